// Part of the stand-in server (see StandInServer.cs): the Tagboard API 018 TagboardService calls,
// GET {server}/tagboard/featured/{id}?count=&post_type= with the tgb-api-key and tgb-user-key
// headers (401 without the keys of data/tagboard.json). Boards come from the same file.
using System.Linq;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Http;
using Newtonsoft.Json.Linq;

namespace StandIn
{
    static class TagboardRoutes
    {
        public static void Map(WebApplication app, Data data)
        {
            var tagboard = data.Load("tagboard");

            // The board's newest posts of post_type (all types without one), at most count.
            app.MapGet("/tagboard/featured/{id}", (string id, HttpRequest r) =>
            {
                if (r.Headers["tgb-api-key"] != (string)tagboard["apiKey"] || r.Headers["tgb-user-key"] != (string)tagboard["userKey"])
                    return Results.Unauthorized();
                var board = tagboard["boards"][id];
                if (board == null) return Results.NotFound();
                var type = Http.Query(r, "post_type");
                var matching = board["posts"].Children<JObject>().Where(p => type == null || (string)p["post_type"] == type)
                    .OrderByDescending(p => (long)p["post_time"]).ToList();
                var posts = matching.Take(Http.QueryInt(r, "count") ?? 25).ToList();
                return Http.Json(r, new JObject
                {
                    ["tagboard"] = board["tagboard"], ["posts"] = new JArray(posts),
                    ["meta"] = new JObject { ["count"] = posts.Count, ["total"] = matching.Count },
                });
            });
        }
    }
}
