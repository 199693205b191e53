// Part of the stand-in server (see StandInServer.cs): the live-stream feed 012
// BrasaRixLiveStreamService reads, GET {server}/streams/feeds/assets?application=&sections=
// &statuses=&platform=&format=&compat=[&env=]. Streams come from data/streams.json.
using System;
using System.Linq;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Http;
using Newtonsoft.Json.Linq;

namespace StandIn
{
    static class StreamRoutes
    {
        /// <summary>The feed's status names and the Status codes they stand for.</summary>
        static readonly (string name, int code)[] Statuses = { ("highlight", 0), ("upcoming", 1), ("live", 3), ("replay", 5) };

        public static void Map(WebApplication app, Data data)
        {
            var streams = data.Load("streams");

            // Streams of the application and section asked for, made for the platform, whose
            // status is among those asked ("featured" picks the featured ones); staging (env)
            // also lists the streams marked as staging-only.
            app.MapGet("/streams/feeds/assets", (HttpRequest r) =>
            {
                var application = Http.Query(r, "application");
                var sections = (Http.Query(r, "sections") ?? "").Split(',', StringSplitOptions.RemoveEmptyEntries);
                var statuses = (Http.Query(r, "statuses") ?? "").Split(',', StringSplitOptions.RemoveEmptyEntries);
                var platform = Http.Query(r, "platform");
                var staging = Http.Query(r, "env") == "staging";
                var chosen = streams["assets"].Children<JObject>().Where(s =>
                        (string)s["application"] == application && sections.Contains((string)s["section"])
                        && (platform == null || s["platforms"].Values<string>().Contains(platform))
                        && (staging || (bool?)s["stagingOnly"] != true)
                        && statuses.Any(st => st == "featured" ? (bool?)s["featured"] == true : Statuses.Any(x => x.name == st && x.code == (int)s["Status"])))
                    .Select(s =>
                    {
                        var stream = (JObject)s.DeepClone();
                        foreach (var own in new[] { "application", "section", "platforms", "featured", "stagingOnly" }) stream.Remove(own);
                        return stream;
                    });
                return Http.Json(r, new JArray(chosen));
            });
        }
    }
}
