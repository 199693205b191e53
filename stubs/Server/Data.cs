// Part of the stand-in server (see StandInServer.cs): its data files and the JSON answers.
// The data is written around one day, Anchor; at load every date in it moves by the days from
// Anchor to today (UTC), so "active", "on now" and "upcoming" stay true whenever it runs.
// "{server}" in data stands for the base URL of the request being answered.
using System;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Http;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace StandIn
{
    public sealed class Data
    {
        public static readonly DateTime Anchor = new DateTime(2025, 6, 12);
        public int ShiftDays { get; } = (DateTime.UtcNow.Date - Anchor).Days;

        static readonly Regex IsoDate = new Regex(@"^(\d{4}-\d{2}-\d{2})(.*)$");
        static readonly Regex CompactDate = new Regex(@"^(\d{8})(-\d{4})$");

        /// <summary>data/{name}.json with its dates moved to today; a new copy each call.</summary>
        public JObject Load(string name)
        {
            using var stream = typeof(Data).Assembly.GetManifestResourceStream($"data/{name}.json");
            using var reader = new JsonTextReader(new StreamReader(stream)) { DateParseHandling = DateParseHandling.None };
            var root = JObject.Load(reader);
            foreach (var value in root.Descendants().OfType<JValue>().Where(v => v.Type == JTokenType.String).ToList())
            {
                value.Value = Shift((string)value.Value);
            }
            return root;
        }

        string Shift(string text)
        {
            var m = IsoDate.Match(text);
            if (m.Success && DateTime.TryParseExact(m.Groups[1].Value, "yyyy-MM-dd", null, System.Globalization.DateTimeStyles.None, out var day))
            {
                return day.AddDays(ShiftDays).ToString("yyyy-MM-dd") + m.Groups[2].Value;
            }
            m = CompactDate.Match(text);
            if (m.Success && DateTime.TryParseExact(m.Groups[1].Value, "yyyyMMdd", null, System.Globalization.DateTimeStyles.None, out day))
            {
                return day.AddDays(ShiftDays).ToString("yyyyMMdd") + m.Groups[2].Value;
            }
            return text;
        }
    }

    /// <summary>Answers and request helpers shared by the routes.</summary>
    public static class Http
    {
        public static string BaseUrl(HttpRequest request) => $"{request.Scheme}://{request.Host}{request.PathBase}";

        /// <summary>A JSON answer (Newtonsoft, so DataContract names hold) with {server} filled in.</summary>
        public static IResult Json(HttpRequest request, object value, int status = 200)
        {
            var json = value is JToken token ? token.ToString(Formatting.None) : JsonConvert.SerializeObject(value);
            return Results.Text(json.Replace("{server}", BaseUrl(request)), "application/json", statusCode: status);
        }

        public static async Task<string> Text(HttpRequest request)
        {
            using var reader = new StreamReader(request.Body);
            return await reader.ReadToEndAsync();
        }

        public static string Query(HttpRequest request, string name) => request.Query.TryGetValue(name, out var v) ? v.ToString() : null;

        public static int? QueryInt(HttpRequest request, string name) => int.TryParse(Query(request, name), out var i) ? i : null;
    }
}
