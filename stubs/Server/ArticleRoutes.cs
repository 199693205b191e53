// Part of the stand-in server (see StandInServer.cs): the article API 009 TorraRix calls, under
// /articles/api/v1 (config ApiUrls.Feeds.BaseUrl = {server}/articles). Feeds, the home page and
// MyGolf content are built from data/articles.json nodes; favourites are those of the golf-id
// accounts, stored by PATCH.
using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Http;
using Newtonsoft.Json.Linq;

namespace StandIn
{
    static class ArticleRoutes
    {
        const string Api = "/articles/api/v1";

        public static void Map(WebApplication app, Data data, GolfIdAccounts accounts)
        {
            var articles = data.Load("articles");
            var nodes = articles["nodes"].Children<JObject>().OrderByDescending(n => (DateTimeOffset)n["publishedDate"]).ToList();
            var feeds = (JObject)articles["feeds"];

            app.MapGet(Api + "/feeds/homepage", (HttpRequest r) => Http.Json(r, new JObject
            {
                ["title"] = "Home", ["description"] = "The full home page",
                ["entries"] = new JObject { ["lede"] = Lede(nodes), ["sections"] = Sections(nodes, feeds), ["featured"] = Featured(nodes) },
            }));
            app.MapGet(Api + "/homepage/featured", (HttpRequest r) => Http.Json(r, Page("Featured", Featured(nodes))));
            app.MapGet(Api + "/homepage/lede", (HttpRequest r) => Http.Json(r, Page("Lede", Lede(nodes))));
            app.MapGet(Api + "/homepage/sections", (HttpRequest r) => Http.Json(r, Page("Sections", Sections(nodes, feeds))));

            app.MapGet(Api + "/feeds/{key}", (string key, HttpRequest r) =>
            {
                if (feeds[key] == null) return Results.NotFound();
                var type = Http.Query(r, "type");
                var inFeed = nodes.Where(n => n["feeds"].Values<string>().Contains(key) && (type == null || (string)n["type"] == type));
                return Http.Json(r, Paged(r, (string)feeds[key]["title"], (string)feeds[key]["description"], inFeed));
            });

            app.MapGet(Api + "/node/{id}", (long id, HttpRequest r) =>
            {
                var node = nodes.FirstOrDefault(n => (long)n["id"] == id);
                return node == null ? Results.NotFound() : Http.Json(r, Entry(node, fullData: true));
            });

            // MyGolf: content naming any of the players asked for (ids=1,2,3).
            app.MapGet(Api + "/player", (HttpRequest r) =>
            {
                var ids = (Http.Query(r, "ids") ?? "").Split(',', StringSplitOptions.RemoveEmptyEntries).Select(long.Parse).ToList();
                var tagged = nodes.Where(n => n["playersIds"].Values<long>().Any(ids.Contains));
                return Http.Json(r, Paged(r, "MyGolf", "Content about your players", tagged));
            });

            app.MapGet(Api + "/players-tagged-in-content", (HttpRequest r) =>
            {
                var entries = nodes.SelectMany(n => n["playersIds"].Values<long>().Select(p => (player: p, node: n)))
                    .GroupBy(x => x.player).OrderBy(g => g.Key)
                    .Select(g => new JObject
                    {
                        ["player"] = g.Key, ["totalContent"] = g.Count(),
                        ["tours"] = new JArray(g.SelectMany(x => x.node["toursIds"].Values<long>()).Distinct().OrderBy(t => t)),
                    });
                return Http.Json(r, new JObject { ["title"] = "Players in content", ["entries"] = new JArray(entries) });
            });

            app.MapGet(Api + "/mygolf/{guid}", (string guid, HttpRequest r) =>
            {
                var customer = accounts.ByGuid(guid);
                return customer == null ? Results.NotFound() : Http.Json(r, UserInfo(customer));
            });
            app.MapGet(Api + "/mygolf/{guid}/favorites", (string guid, HttpRequest r) =>
            {
                var customer = accounts.ByGuid(guid);
                return customer == null ? Results.NotFound() : Http.Json(r, Favorites(customer));
            });
            // The body replaces both lists; the answer is the user entity with its relationships.
            app.MapPatch(Api + "/mygolf/{guid}/favorites", async (string guid, HttpRequest r) =>
            {
                var customer = accounts.ByGuid(guid);
                if (customer == null) return Results.NotFound();
                var body = JObject.Parse(await Http.Text(r));
                lock (customer)
                {
                    if (body["favoritePlayers"] is JArray players) customer["favoritePlayers"] = players;
                    if (body["favoriteTournaments"] is JArray tournaments) customer["favoriteTournaments"] = tournaments;
                    var attributes = UserInfo(customer);
                    attributes["customerGuid"] = guid;
                    attributes["status"] = true;
                    return Http.Json(r, new JObject
                    {
                        ["type"] = "user--user", ["id"] = guid, ["attributes"] = attributes,
                        ["relationships"] = new JObject
                        {
                            ["favorite_players"] = Related("node--player", customer["favoritePlayers"]),
                            ["favorite_tournaments"] = Related("node--tournament", customer["favoriteTournaments"]),
                        },
                    });
                }
            });

            app.MapGet(Api + "/featured-players-schedule/{eventId}", (int eventId, HttpRequest r) =>
            {
                var page = new JObject { ["title"] = "Featured groups", ["description"] = $"Event {eventId}" };
                var schedule = articles["featuredPlayersSchedules"][eventId.ToString()];
                if (schedule != null) page["entries"] = schedule;
                return Http.Json(r, page);
            });

            // start/end (yyyy-MM-dd, both days included) pick by start date; without them, what
            // has not ended yet. Sorted by start, at most limit.
            app.MapGet(Api + "/tv-schedule", (HttpRequest r) =>
            {
                var now = DateTimeOffset.UtcNow;
                var from = DateTime.TryParse(Http.Query(r, "start"), out var s) ? s.Date : (DateTime?)null;
                var to = DateTime.TryParse(Http.Query(r, "end"), out var e) ? e.Date.AddDays(1) : (DateTime?)null;
                var limit = Http.QueryInt(r, "limit") ?? int.MaxValue;
                var entries = articles["tvSchedule"].Children<JObject>()
                    .Select(x => (entry: (JObject)x.DeepClone(), start: (DateTimeOffset)x["schedule"]["start"]["utc"], end: (DateTimeOffset)x["schedule"]["end"]["utc"]))
                    .Where(x => from == null && to == null ? x.end > now : (from == null || x.start.UtcDateTime >= from) && (to == null || x.start.UtcDateTime < to))
                    .OrderBy(x => x.start).Take(limit)
                    .Select(x => { x.entry["schedule"]["onNow"] = x.start <= now && now < x.end; return x.entry; });
                return Http.Json(r, new JArray(entries));
            });

            // Alerts that have not ended, links as deep links of the scheme asked for.
            app.MapGet(Api + "/alert-bar", (HttpRequest r) =>
            {
                var scheme = Http.Query(r, "deeplinks");
                var alerts = articles["alerts"].Children<JObject>()
                    .Where(a => (DateTimeOffset)a["time"]["end"] > DateTimeOffset.UtcNow)
                    .Select(a =>
                    {
                        var alert = (JObject)a.DeepClone();
                        alert["link"] = scheme == null ? "{server}/static" + (string)a["link"] : scheme + ":/" + (string)a["link"];
                        return alert;
                    });
                return Http.Json(r, new JObject { ["title"] = "Alerts", ["description"] = "Alert bar", ["entries"] = new JArray(alerts) });
            });
        }

        static JObject Page(string title, JToken entries) => new JObject { ["title"] = title, ["description"] = title, ["entries"] = entries };

        /// <summary>page (from 1) of count entries, newest first; full_data=true keeps bodies.</summary>
        static JObject Paged(HttpRequest r, string title, string description, IEnumerable<JObject> nodes)
        {
            var all = nodes.ToList();
            var page = Math.Max(1, Http.QueryInt(r, "page") ?? 1);
            var count = Http.QueryInt(r, "count") is int c && c > 0 ? c : 10;
            var fullData = Http.Query(r, "full_data") == "true";
            return new JObject
            {
                ["title"] = title, ["description"] = description, ["page"] = page, ["limit"] = count, ["total"] = all.Count,
                ["entries"] = new JArray(all.Skip((page - 1) * count).Take(count).Select(n => Entry(n, fullData))),
            };
        }

        /// <summary>A node as a content entry, without the server's own fields.</summary>
        static JObject Entry(JObject node, bool fullData)
        {
            var entry = (JObject)node.DeepClone();
            entry.Remove("feeds");
            entry.Remove("featured");
            entry["path"] = "{server}/static/node/" + (long)node["id"];
            if (!fullData) entry.Remove("body");
            return entry;
        }

        /// <summary>A node as a home page element (thumbnail without sizes).</summary>
        static JObject Element(JObject node) => new JObject
        {
            ["nid"] = node["id"], ["type"] = node["type"], ["title"] = node["title"], ["tabloidHeadline"] = node["seoHeadline"],
            ["premiumContentType"] = node["premiumContentType"], ["publishedDate"] = node["publishedDate"],
            ["url"] = node["url"], ["isVideoLead"] = node["isVideoLead"],
            ["thumbnail"] = new JObject { ["image"] = new JObject { ["mid"] = node["thumbnail"]["mid"], ["uri"] = node["thumbnail"]["image"]["uri"] } },
        };

        /// <summary>The newest article leads.</summary>
        static JObject Lede(List<JObject> nodes) => new JObject
        {
            ["title"] = "Top story", ["content"] = Element(nodes.First(n => (string)n["type"] == "article")),
        };

        /// <summary>One section per feed: its newest node leads, the next three follow.</summary>
        static JArray Sections(List<JObject> nodes, JObject feeds) => new JArray(feeds.Properties()
            .Select(f => (feed: f, items: nodes.Where(n => n["feeds"].Values<string>().Contains(f.Name)).ToList()))
            .Where(x => x.items.Count > 0)
            .Select(x => new JObject
            {
                ["title"] = x.feed.Value["title"], ["moreLink"] = "{server}/articles/api/v1/feeds/" + x.feed.Name,
                ["content"] = new JObject
                {
                    ["contentLead"] = Element(x.items[0]),
                    ["contentGroup"] = new JArray(x.items.Skip(1).Take(3).Select(Element)),
                },
            }));

        static JArray Featured(List<JObject> nodes) => new JArray(nodes.Where(n => (bool?)n["featured"] == true).Select(Element));

        static JObject UserInfo(JObject customer) => new JObject
        {
            ["name"] = customer["UserName"], ["first_name"] = customer["FirstName"],
            ["last_name"] = customer["LastName"], ["email"] = customer["EMailAddress"],
        };

        static JObject Favorites(JObject customer)
        {
            lock (customer)
            {
                return new JObject { ["favoritePlayers"] = customer["favoritePlayers"].DeepClone(), ["favoriteTournaments"] = customer["favoriteTournaments"].DeepClone() };
            }
        }

        /// <summary>Related entities are named by uuid; the uuid of item n ends in n.</summary>
        static JObject Related(string type, JToken ids) => new JObject
        {
            ["data"] = new JArray(ids.Values<long>().Select(id => new JObject { ["type"] = type, ["id"] = $"00000000-0000-0000-0000-{id:D12}" })),
        };
    }
}
