// Part of the stand-in server (see StandInServer.cs): golf-id, as 014 GCGolfIdService uses it.
// Login, register and logout pages (config MyGolfLoginUrl/RegisterUrl/LogoutUrl) answer a GET
// with a redirect to the app's callback (the deeplink query value) carrying access-token and
// refresh-token; the access token is an HS256 JWT whose payload's "data" names the user. The
// customer API (config GIDBase = {server}/golfid/api/) checks that token and the app's
// Username/Password headers. Accounts come from data/golfid.json; registration adds one.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Http;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace StandIn
{
    public sealed class GolfIdAccounts
    {
        readonly JObject _data;
        readonly List<JObject> _customers;

        public GolfIdAccounts(Data data)
        {
            _data = data.Load("golfid");
            _customers = _data["customers"].Children<JObject>().ToList();
        }

        public JToken Settings => _data;

        public JObject ByName(string userName)
        {
            lock (_customers) return _customers.FirstOrDefault(c => string.Equals((string)c["UserName"], userName, StringComparison.OrdinalIgnoreCase));
        }

        public JObject ByGuid(string guid)
        {
            lock (_customers) return _customers.FirstOrDefault(c => string.Equals((string)c["CustomerGuid"], guid, StringComparison.OrdinalIgnoreCase));
        }

        public JObject Add(string userName, string firstName, string lastName)
        {
            var customer = new JObject
            {
                ["UserName"] = userName, ["FirstName"] = firstName, ["LastName"] = lastName,
                ["EMailAddress"] = userName + "@golfid.example", ["CustomerGuid"] = Guid.NewGuid().ToString(),
                ["subscriptions"] = new JArray(), ["favoritePlayers"] = new JArray(), ["favoriteTournaments"] = new JArray(),
            };
            lock (_customers) _customers.Add(customer);
            return customer;
        }

        /// <summary>header.payload.signature, HS256 over the first two with the data's secret.</summary>
        public string IssueToken(string userName, string issuer)
        {
            var now = DateTimeOffset.UtcNow.ToUnixTimeSeconds();
            var userData = new JObject
            {
                ["username"] = userName, ["applicationId"] = _data["applicationId"], ["ttl"] = _data["ttlSeconds"], ["at"] = now,
            };
            var payload = new JObject { ["data"] = userData.ToString(Formatting.None), ["iat"] = now, ["iss"] = issuer, ["sub"] = userName };
            var unsigned = Base64Url("{\"alg\":\"HS256\",\"typ\":\"JWT\"}") + "." + Base64Url(payload.ToString(Formatting.None));
            return unsigned + "." + Sign(unsigned);
        }

        /// <summary>The user a well-signed, unexpired token names, else null.</summary>
        public string UserOf(string token)
        {
            var parts = (token ?? "").Split('.');
            if (parts.Length != 3 || Sign(parts[0] + "." + parts[1]) != parts[2]) return null;
            var payload = JObject.Parse(Encoding.UTF8.GetString(FromBase64Url(parts[1])));
            var userData = JObject.Parse((string)payload["data"]);
            var expires = (long)payload["iat"] + (long)userData["ttl"];
            return expires > DateTimeOffset.UtcNow.ToUnixTimeSeconds() ? (string)userData["username"] : null;
        }

        string Sign(string text)
        {
            using var hmac = new HMACSHA256(Encoding.UTF8.GetBytes((string)_data["secret"]));
            return Base64Url(hmac.ComputeHash(Encoding.UTF8.GetBytes(text)));
        }

        static string Base64Url(string text) => Base64Url(Encoding.UTF8.GetBytes(text));
        static string Base64Url(byte[] bytes) => Convert.ToBase64String(bytes).TrimEnd('=').Replace('+', '-').Replace('/', '_');

        static byte[] FromBase64Url(string text)
        {
            text = text.Replace('-', '+').Replace('_', '/');
            return Convert.FromBase64String(text.PadRight(text.Length + (4 - text.Length % 4) % 4, '='));
        }
    }

    static class GolfIdRoutes
    {
        public static void Map(WebApplication app, GolfIdAccounts accounts)
        {
            var settings = accounts.Settings;

            // Signs in the account named by ?username= (the data's first account when none is
            // named) and sends the browser back to the app with its tokens.
            app.MapGet("/golfid/login", (HttpRequest r) =>
            {
                var customer = accounts.ByName(Http.Query(r, "username") ?? (string)settings["customers"][0]["UserName"]);
                return customer == null ? Results.NotFound() : BackToApp(r, accounts, (string)customer["UserName"]);
            });

            // Creates the account (?username=&first_name=&last_name=) and signs it in.
            app.MapGet("/golfid/new-account", (HttpRequest r) =>
            {
                var userName = Http.Query(r, "username") ?? "golfer" + Guid.NewGuid().ToString("N").Substring(0, 8);
                if (accounts.ByName(userName) != null) return Results.Conflict();
                accounts.Add(userName, Http.Query(r, "first_name") ?? "New", Http.Query(r, "last_name") ?? "Golfer");
                return BackToApp(r, accounts, userName);
            });

            app.MapGet("/golfid/logout", (HttpRequest r) => Results.Redirect(Http.Query(r, "deeplink") ?? "gcmobile://login"));

            app.MapGet("/golfid/api/rest/Customers/{userName}", (string userName, HttpRequest r) =>
            {
                var refused = Check(r, accounts, userName);
                if (refused != null) return refused;
                var customer = accounts.ByName(userName);
                return Http.Json(r, new JObject
                {
                    ["EMailAddress"] = customer["EMailAddress"], ["FirstName"] = customer["FirstName"], ["Gender"] = customer["Gender"],
                    ["LastName"] = customer["LastName"], ["UserName"] = customer["UserName"], ["CustomerGuid"] = customer["CustomerGuid"],
                });
            });

            app.MapGet("/golfid/api/rest/channel/{channel}/customers/{userName}/subscriptions", (int channel, string userName, HttpRequest r) =>
            {
                if (channel != (int)settings["channel"]) return Results.NotFound();
                var refused = Check(r, accounts, userName);
                if (refused != null) return refused;
                var type = Http.QueryInt(r, "producttypeid");
                var subscriptions = accounts.ByName(userName)["subscriptions"].Children<JObject>()
                    .Where(s => type == null || (int)s["productTypeId"] == type)
                    .Select(s => new JObject { ["Product"] = new JObject { ["ProductTypeId"] = s["productTypeId"], ["ProductIsActive"] = s["productIsActive"] } });
                return Http.Json(r, new JArray(subscriptions));
            });
        }

        static IResult BackToApp(HttpRequest r, GolfIdAccounts accounts, string userName)
        {
            var callback = Http.Query(r, "deeplink") ?? "gcmobile://login";
            var refresh = Convert.ToHexString(RandomNumberGenerator.GetBytes(16)).ToLowerInvariant();
            return Results.Redirect($"{callback}?access-token={Uri.EscapeDataString(accounts.IssueToken(userName, Http.BaseUrl(r) + "/golfid"))}&refresh-token={refresh}");
        }

        /// <summary>401 without the app's credentials or a valid token for this user; 404 for an unknown user.</summary>
        static IResult Check(HttpRequest r, GolfIdAccounts accounts, string userName)
        {
            var settings = accounts.Settings;
            if (r.Headers["Username"] != (string)settings["apiUser"] || r.Headers["Password"] != (string)settings["apiHash"])
                return Results.Unauthorized();
            if (accounts.ByName(userName) == null) return Results.NotFound();
            var tokenUser = accounts.UserOf(r.Headers["AuthorizationToken"]);
            return string.Equals(tokenUser, userName, StringComparison.OrdinalIgnoreCase) ? null : Results.Unauthorized();
        }
    }
}
