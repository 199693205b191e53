// Part of the stand-in server (see StandInServer.cs): the resource services 017 calls. Affiliates
// by stream (GET {server}/resources/affiliates_{pid}.json), the caller's market (GET
// {server}/geo/, by the caller's address), signed stream URLs (POST {server}/resources/token) and
// low-TTL redirect notifications (GET {server}/resources/lowttl/notifications_{pid}.json), from
// data/resources.json.
using System;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Http;
using Newtonsoft.Json.Linq;

namespace StandIn
{
    static class ResourceRoutes
    {
        public static void Map(WebApplication app, Data data)
        {
            var resources = data.Load("resources");

            app.MapGet("/resources/affiliates_{pid}.json", (string pid, HttpRequest r) =>
                resources["affiliates"][pid] is JArray list ? Http.Json(r, new JObject { ["affiliates"] = list }) : Results.NotFound());

            // No notice for a stream is an empty list.
            app.MapGet("/resources/lowttl/notifications_{pid}.json", (string pid, HttpRequest r) =>
                Http.Json(r, new JObject { ["notifications"] = resources["redirects"][pid] ?? new JArray() }));

            // The market of the caller's address; other addresses get the default market.
            app.MapGet("/geo/", (HttpContext c) =>
            {
                var address = c.Connection.RemoteIpAddress;
                var ip = (address != null && address.IsIPv4MappedToIPv6 ? address.MapToIPv4() : address)?.ToString();
                var market = resources["geo"]["addresses"][ip ?? ""] ?? resources["geo"]["default"];
                return Http.Json(c.Request, new JObject { ["dma"] = market });
            });

            // Signs the source URL for the cdn asked for. Authenticated streams need a known
            // requestor and the viewer's token; the signature covers expiry, pid and URL.
            app.MapPost("/resources/token", async (HttpRequest r) =>
            {
                JObject body;
                try { body = JObject.Parse(await Http.Text(r)); }
                catch (Newtonsoft.Json.JsonReaderException) { return Http.Json(r, new JObject { ["error"] = "malformed request" }, 400); }
                var token = resources["token"];
                if (!token["applications"].Values<string>().Contains((string)body["application"]))
                    return Http.Json(r, new JObject { ["error"] = "unknown application" }, 403);
                var auth = body["authInfo"];
                if ((string)auth?["authenticationType"] != "unauth")
                {
                    if (!token["requestors"].Values<string>().Contains((string)auth?["requestorId"]))
                        return Http.Json(r, new JObject { ["error"] = "unknown requestor" }, 403);
                    if (string.IsNullOrEmpty((string)auth["token"]))
                        return Http.Json(r, new JObject { ["error"] = "missing authorization token" }, 401);
                }
                var cdn = body["cdns"]?.First;
                var url = (string)cdn?["url"];
                if (string.IsNullOrEmpty(url)) return Http.Json(r, new JObject { ["error"] = "no source url" }, 400);
                var expires = DateTimeOffset.UtcNow.AddSeconds((int)token["ttlSeconds"]).ToUnixTimeSeconds();
                using var hmac = new HMACSHA256(Encoding.UTF8.GetBytes((string)token["secret"]));
                var signature = Convert.ToHexString(hmac.ComputeHash(Encoding.UTF8.GetBytes($"{expires}|{body["pid"]}|{url}"))).ToLowerInvariant();
                var hdnts = $"exp={expires}~acl=/*~hmac={signature}";
                return Http.Json(r, new JObject
                {
                    [(string)cdn["name"] ?? "akamai"] = new JArray(new JObject
                    {
                        ["tokenizedUrl"] = url + (url.Contains('?') ? "&" : "?") + "hdnts=" + hdnts, ["token"] = hdnts, ["sourceUrl"] = url,
                    }),
                });
            });
        }
    }
}
