// Part of the stand-in server (see StandInServer.cs): the MVPD manifests 015 ManifestLoaderManager
// loads, GET {server}/mvpd/{filename} (config WatchLive.BaseAddress = {server}/mvpd). The
// requestor file and the logo file are data/mvpd.json's; the ad file lists each provider with
// the MD5 hash of its id.
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Http;
using Newtonsoft.Json.Linq;

namespace StandIn
{
    static class MvpdRoutes
    {
        public static void Map(WebApplication app, Data data)
        {
            var mvpd = data.Load("mvpd");
            var files = (JObject)mvpd["files"];

            app.MapGet("/mvpd/{filename}", (string filename, HttpRequest r) =>
            {
                if (filename == (string)files["freewheel"])
                {
                    var hashes = mvpd["logos"].Children<JObject>().Select(l => new JObject
                    {
                        ["mvpdName"] = l["MVPD NAME"], ["mvpdId"] = l["ADOBE PASS MVPD ID"],
                        ["freewheelMd5Hash"] = Md5((string)l["ADOBE PASS MVPD ID"]),
                    });
                    return Http.Json(r, new JArray(hashes));
                }
                if (filename == (string)files["logos"]) return Http.Json(r, mvpd["logos"]);
                if (filename == (string)files["resources"]) return Http.Json(r, mvpd["resources"]);
                return Results.NotFound();
            });
        }

        static string Md5(string text) => System.Convert.ToHexString(MD5.HashData(Encoding.UTF8.GetBytes(text))).ToLowerInvariant();
    }
}
