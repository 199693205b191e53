// Part of the stand-in server (see StandInServer.cs): TheTake's API as 020 TheTakeService calls
// it, GET {server}/thetake/v1/... with apiKey, userId and deviceId in the query (401 for another
// key). Media, characters, categories, products and outfits come from data/thetake.json; each
// product is joined with its media, character and category names; images are named after ids.
using System.Collections.Generic;
using System.Linq;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Http;
using Newtonsoft.Json.Linq;

namespace StandIn
{
    static class TheTakeRoutes
    {
        public static void Map(WebApplication app, Data data)
        {
            var take = data.Load("thetake");
            var media = take["media"].Children<JObject>().ToList();
            var characters = take["characters"].Children<JObject>().ToList();
            var products = take["products"].Children<JObject>().ToList();
            var categoryNames = ((JArray)take["categories"]).Descendants().OfType<JObject>().Where(c => c["categoryId"] != null)
                .ToDictionary(c => (long)c["categoryId"], c => (string)c["categoryName"]);

            JObject Character(JObject c, bool details)
            {
                var character = new JObject
                {
                    ["characterId"] = c["characterId"], ["characterName"] = c["characterName"], ["characterImage"] = Headshots((long)c["characterId"]),
                };
                if (details) character["details"] = new JObject { ["golferId"] = c["golferId"] };
                return character;
            }
            JObject Product(JObject p, bool comps)
            {
                var product = (JObject)p.DeepClone();
                var character = characters.First(c => (long)c["characterId"] == (long)p["characterId"]);
                product["mediaName"] = media.First(m => (long)m["mediaId"] == (long)p["mediaId"])["mediaName"];
                product["characterName"] = character["characterName"];
                product["characterGender"] = character["gender"];
                product["characterImage"] = Headshots((long)p["characterId"]);
                foreach (var level in new[] { "primary", "secondary", "tertiary" })
                {
                    if (p[level + "CategoryId"] is JToken id && categoryNames.TryGetValue((long)id, out var name)) product[level + "CategoryName"] = name;
                }
                var image = "{server}/static/thetake/products/" + (long)p["productId"];
                product["productImage"] = new JObject { ["50pxLink"] = image + "_50.png", ["250pxLink"] = image + "_250.png", ["500pxLink"] = image + "_500.png", ["fullSizeLink"] = image + ".png" };
                if (!comps) product.Remove("compProducts");
                return product;
            }
            bool InCategory(JObject p, int? category) => category == null || new[] { "primary", "secondary", "tertiary" }.Any(l => (long?)p[l + "CategoryId"] == category);
            IEnumerable<JObject> Page(IEnumerable<JObject> items, HttpRequest r) => items.Skip(Http.QueryInt(r, "start") ?? 0).Take(Http.QueryInt(r, "limit") ?? int.MaxValue);

            var api = app.MapGroup("/thetake/v1");
            api.AddEndpointFilter(async (context, next) =>
                Http.Query(context.HttpContext.Request, "apiKey") == (string)take["apiKey"] ? await next(context) : Results.Unauthorized());

            api.MapGet("/movies/checkShoppable", (HttpRequest r) =>
            {
                var m = media.FirstOrDefault(x => (string)x["contentId"] == Http.Query(r, "contentId") && (string)x["contentIdSource"] == Http.Query(r, "contentIdSource"));
                return Http.Json(r, m == null ? new JObject { ["success"] = false } : new JObject { ["success"] = true, ["mediaId"] = m["mediaId"], ["mediaName"] = m["mediaName"] });
            });

            api.MapGet("/products/listProducts", (HttpRequest r) =>
            {
                int? mediaId = Http.QueryInt(r, "media"), character = Http.QueryInt(r, "character");
                var chosen = products.Where(p => (long)p["mediaId"] == mediaId && (character == null || (long)p["characterId"] == character) && InCategory(p, Http.QueryInt(r, "category")));
                return Http.Json(r, new JArray(Page(chosen, r).Select(p => Product(p, Http.QueryInt(r, "includeComps") == 1))));
            });

            // The products on screen at time (or frame), or those shown between startTime and
            // endTime; timingOnly=1 gives ids and times only.
            api.MapGet("/frameProducts/listFrameProducts", (HttpRequest r) =>
            {
                var inMedia = products.Where(p => (long)p["mediaId"] == Http.QueryInt(r, "media")).ToList();
                var at = Http.QueryInt(r, "time") ?? Http.QueryInt(r, "frame");
                List<JObject> chosen;
                if (at != null)
                {
                    var shown = inMedia.Where(p => (long)p["frameTime"] <= at).Select(p => (long?)p["frameTime"]).Max();
                    chosen = inMedia.Where(p => (long?)p["frameTime"] == shown).ToList();
                }
                else
                {
                    int? from = Http.QueryInt(r, "startTime"), to = Http.QueryInt(r, "endTime");
                    chosen = inMedia.Where(p => (long)p["frameTime"] >= from && (long)p["frameTime"] <= to).ToList();
                }
                var timingOnly = Http.QueryInt(r, "timingOnly") == 1;
                return Http.Json(r, new JArray(chosen.Select(p => timingOnly
                    ? new JObject { ["productId"] = p["productId"], ["characterId"] = p["characterId"], ["frameTime"] = p["frameTime"] }
                    : Product(p, false))));
            });

            api.MapGet("/products/listOutfits", (HttpRequest r) =>
                Http.Json(r, new JArray(take["outfits"].Children<JObject>().Where(o => (long)o["mediaId"] == Http.QueryInt(r, "media"))
                    .Select(o => { var outfit = (JObject)o.DeepClone(); outfit.Remove("mediaId"); return outfit; }))));

            // Characters of the media, those with products in category or on screen in
            // [startTime, endTime] when asked.
            api.MapGet("/characters/listCharacters", (HttpRequest r) =>
            {
                int? mediaId = Http.QueryInt(r, "media"), category = Http.QueryInt(r, "category"), from = Http.QueryInt(r, "startTime"), to = Http.QueryInt(r, "endTime");
                var chosen = characters.Where(c => (long)c["mediaId"] == mediaId && (category == null && from == null && to == null
                    || products.Any(p => (long)p["characterId"] == (long)c["characterId"] && InCategory(p, category)
                        && (from == null || (long)p["frameTime"] >= from) && (to == null || (long)p["frameTime"] <= to))));
                return Http.Json(r, new JArray(Page(chosen, r).Select(c => Character(c, Http.QueryInt(r, "includeDetails") == 1))));
            });

            api.MapGet("/products/productDetails", (HttpRequest r) =>
            {
                var p = products.FirstOrDefault(x => (string)x["productId"] == Http.Query(r, "product"));
                return p == null ? Results.NotFound() : Http.Json(r, Product(p, true));
            });

            // All categories, or those the media's products use.
            api.MapGet("/categories/listCategories", (HttpRequest r) =>
            {
                var mediaId = Http.QueryInt(r, "media");
                var used = products.Where(p => mediaId == null || (long)p["mediaId"] == mediaId)
                    .SelectMany(p => new[] { (long?)p["primaryCategoryId"], (long?)p["secondaryCategoryId"], (long?)p["tertiaryCategoryId"] }).ToHashSet();
                return Http.Json(r, new JArray(take["categories"].Children<JObject>().Where(c =>
                    c.DescendantsAndSelf().OfType<JObject>().Any(x => used.Contains((long?)x["categoryId"])))));
            });
        }

        static JObject Headshots(long characterId)
        {
            var image = "{server}/static/thetake/characters/" + characterId;
            return new JObject
            {
                ["500pxCharacterHeadshotLink"] = image + "_500.png", ["250pxCharacterHeadshotLink"] = image + "_250.png",
                ["125pxCharacterHeadshotLink"] = image + "_125.png", ["50pxCharacterHeadshotLink"] = image + "_50.png",
            };
        }
    }
}
