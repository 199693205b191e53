// Part of the stand-in server (see StandInServer.cs): the scoring API 011 ObveFenService calls,
// POST {server}/scoring/api/{Controller}/{Action} with a JSON body and Basic auth (401 without a
// known credential). Answers are the scoring API's own contract types (019) built from
// data/scoring.json; golfer names and pictures are joined in from its golfers. Request bodies are
// read as plain JSON.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Http;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using TELRATEC.Scoring.Common.Contracts;
using TELRATEC.Scoring.Common.Contracts.GolfEventContracts;
using TELRATEC.Scoring.Common.Contracts.GolferContracts;
using TELRATEC.Scoring.Common.Contracts.StatContracts;
using TELRATEC.Scoring.Common.Contracts.TourContracts;
using TELRATEC.Scoring.Common.Models;
using TELRATEC.Scoring.Common.Models.GolfStatModel;

namespace StandIn
{
    static class ScoringRoutes
    {
        public static void Map(WebApplication app, Data data)
        {
            var scoring = data.Load("scoring");
            var credentials = scoring["apiUsers"].Values<string>().ToList();
            var tours = scoring["tours"].ToObject<List<Tour>>();
            var golfers = scoring["golfers"].Children<JObject>().ToList();
            var today = DateTime.UtcNow.Date;

            // A fresh copy per request, so trimming one answer never changes the data.
            List<GolfEvent> Events()
            {
                var events = scoring["events"].ToObject<List<GolfEvent>>();
                var airTimes = scoring["airTimes"].ToObject<List<AirTime>>();
                events.ForEach(e => e.AirTimes = airTimes.Where(a => a.EventKey == e.Key).ToList());
                return events;
            }
            Golfer GolferOf(int id) => golfers.FirstOrDefault(g => (int)g["Key"] == id)?.ToObject<Golfer>();
            T Brief<T>(T brief) where T : BriefGolfer
            {
                var golfer = GolferOf(brief.GolferId ?? 0);
                if (golfer == null) return brief;
                brief.FirstName = golfer.FirstName;
                brief.LastName = golfer.LastName;
                brief.ImageUrl = golfer.BioImageUrl;
                brief.RepresentsCountryName = golfer.RepresentsCountryName;
                brief.RepresentsCountryUrl = golfer.RepresentsCountryImageUrl;
                brief.ProDate = golfer.ProDate;
                brief.Age = golfer.Age;
                return brief;
            }
            // The leaderboard of an event as asked: golfers in the sort asked for, at most limit.
            Leaderboard Board(GolfEvent e, int limit, string sort, bool scorecards, bool weather, bool playOffs)
            {
                var board = e.Leaderboard;
                board.Golfers.ForEach(g => Brief(g));
                IEnumerable<LeaderboardGolfer> sorted = sort switch
                {
                    "surname" => board.Golfers.OrderBy(g => g.LastName).ThenBy(g => g.FirstName),
                    "tee time" => board.Golfers.OrderBy(g => DateTime.TryParse(g.TeeTime?.Replace(" ET", ""), out var t) ? t.TimeOfDay : TimeSpan.MaxValue),
                    _ => board.Golfers.OrderBy(g => g.SortHelp ?? int.MaxValue).ThenBy(g => g.OverallPar),
                };
                board.Golfers = sorted.Take(limit).ToList();
                var shown = board.Golfers.Select(g => g.GolferId ?? 0).ToHashSet();
                board.Scorecards = scorecards ? board.Scorecards.Where(s => shown.Contains(s.GolferId)).ToList() : new List<Scorecard>();
                board.HasWeather = weather && board.EventWeather != null;
                if (!board.HasWeather) board.EventWeather = null;
                if (!playOffs) board.PlayOff = null;
                return board;
            }
            bool Active(GolfEvent e) => e.StartDate?.Date <= today && today <= e.EndDate?.Date;

            var api = app.MapGroup("/scoring/api");
            api.AddEndpointFilter(async (context, next) =>
            {
                var header = context.HttpContext.Request.Headers.Authorization.ToString();
                var known = header.StartsWith("Basic ") && credentials.Contains(Decode(header.Substring(6)));
                return known ? await next(context) : Results.Unauthorized();
            });

            // Events carry their leaderboard's status and type; the golfers come from GetLeaderboard.
            api.MapPost("/Events/GetEvents", async (HttpRequest r) =>
            {
                var body = await Body(r);
                var ids = body["EventIDs"]?.Values<int>().ToList() ?? new List<int>();
                var events = Events().Where(e => ids.Contains(e.Key)).ToList();
                events.ForEach(e => Board(e, 0, null, false, Flag(body, "IncludeAllWeather"), true));
                return Http.Json(r, new GetEventsResponse { Events = events });
            });

            // Events on today, each with its leaderboard's first ScoreLimit golfers in SortType order.
            api.MapPost("/Events/GetActiveEvents", async (HttpRequest r) =>
            {
                var body = await Body(r);
                var events = Events().Where(Active).ToList();
                var limit = Flag(body, "BriefOnly") ? 0 : (int?)body["ScoreLimit"] ?? 0;
                events.ForEach(e => Board(e, limit, (string)body["SortType"], false, Flag(body, "IncludeAllWeather"), false));
                return Http.Json(r, new GetActiveEventsResponse { Events = events });
            });

            api.MapPost("/Events/GetLeaderboard", async (HttpRequest r) =>
            {
                var body = await Body(r);
                var e = Events().FirstOrDefault(x => x.Key == (int?)body["EventID"]);
                if (e == null) return Results.NotFound();
                var board = Board(e, int.MaxValue, "score", Flag(body, "IncludeScorecards"), Flag(body, "IncludeAllWeather"), Flag(body, "IncludePlayOffs"));
                return Http.Json(r, new GetLeaderboardResponse { Leaderboard = board });
            });

            api.MapPost("/Events/GetMajors", (HttpRequest r) => Http.Json(r, new GetMajorsResponse { Majors = scoring["majors"].ToObject<List<Major>>() }));
            api.MapPost("/Events/GetSpecialEvents", (HttpRequest r) => Http.Json(r, new GetSpecialEventsReponse { SpecialEvents = scoring["specials"].ToObject<List<Special>>() }));

            // Groups of the event, only those with GolferID when one is given.
            api.MapPost("/Events/GetEventTeetime", async (HttpRequest r) =>
            {
                var body = await Body(r);
                var eventId = (int?)body["EventID"];
                var golferId = (int?)body["GolferID"];
                var groups = scoring["teeTimes"].Children<JObject>()
                    .Where(g => (int)g["EventID"] == eventId && (golferId == null || g["GolferIds"].Values<int>().Contains(golferId.Value)))
                    .Select(g =>
                    {
                        var group = g.ToObject<EventTeetime>();
                        group.Golfers = g["GolferIds"].Values<int>().Select(id => Brief(new BriefGolfer { GolferId = id })).ToList();
                        return group;
                    }).ToList();
                return Http.Json(r, new GetEventTeetimeResponse { EventTeeTimes = groups });
            });

            api.MapPost("/Golfer/GetGolfer", async (HttpRequest r) =>
            {
                var body = await Body(r);
                var golfer = GolferOf((int?)body["GolferID"] ?? 0);
                return golfer == null ? Results.NotFound() : Http.Json(r, new GetGolferResponse { Golfer = Trim(golfer, body) });
            });

            api.MapPost("/Golfer/GetGolfers", async (HttpRequest r) =>
            {
                var body = await Body(r);
                var found = (body["GolferIDs"]?.Values<int>() ?? Enumerable.Empty<int>()).Select(GolferOf).Where(g => g != null);
                return Http.Json(r, new GetGolfersResponse { Golfers = found.Select(g => Trim(g, body)).ToList() });
            });

            // Names starting with those given, by surname, one page of PageSize.
            api.MapPost("/Golfer/SearchGolfers", async (HttpRequest r) =>
            {
                var body = await Body(r);
                bool Starts(JToken name, string part) => string.IsNullOrEmpty(part) || ((string)name).StartsWith(part, StringComparison.OrdinalIgnoreCase);
                var matches = golfers.Where(g => Starts(g["LastName"], (string)body["LastName"]) && Starts(g["FirstName"], (string)body["FirstName"]))
                    .OrderBy(g => (string)g["LastName"]).Select(g => Brief(new BriefGolfer { GolferId = (int)g["Key"] })).ToList();
                var size = Math.Max(1, (int?)body["PageSize"] ?? 10);
                var page = Math.Max(1, (int?)body["PageNumber"] ?? 1);
                return Http.Json(r, new SearchGolfersResponse { Golfers = matches.Skip((page - 1) * size).Take(size).ToList(), TotalGolfers = matches.Count });
            });

            // The golfer's stats in the event, by round; Round and StatID narrow them.
            api.MapPost("/Stat/GetTournamentStats", async (HttpRequest r) =>
            {
                var body = await Body(r);
                var e = Events().FirstOrDefault(x => x.Key == (int?)body["EventID"]);
                if (e == null) return Results.NotFound();
                int? golferId = (int?)body["GolferID"], round = (int?)body["Round"], statId = (int?)body["StatID"];
                var rows = scoring["stats"].Children<JObject>().Where(s => (int)s["EventID"] == e.Key
                    && (golferId == null || (int)s["GolferID"] == golferId) && (round == null || (int)s["Round"] == round) && (statId == null || (int)s["StatKey"] == statId));
                var stats = new TournamentStats
                {
                    TournamentStat = rows.GroupBy(s => (int)s["GolferID"]).Select(g => new TournamentStat
                    {
                        Golfer = Brief(new BriefGolfer { GolferId = g.Key }),
                        Stats = g.GroupBy(s => (int)s["Round"]).OrderBy(x => x.Key).Select(x => new RoundStats
                        {
                            RoundNumber = x.Key.ToString(), Stats = x.Select(s => s.ToObject<Stat>()).ToList(),
                        }).ToList(),
                    }).ToList(),
                };
                e.Leaderboard = null;
                e.AirTimes = null;
                return Http.Json(r, new GetTournamentStatsResponse { Event = e, TournamentStats = stats });
            });

            api.MapPost("/Home/IsAlive", (HttpRequest r) => Http.Json(r, new IsAliveResponse
            {
                IsAlive = true, CurrentDate = DateTime.UtcNow.ToString("u"), DeployedVersion = "stand-in",
            }));

            api.MapPost("/Tour/GetTours", (HttpRequest r) => Http.Json(r, new GetToursResponse { Tours = tours.OrderBy(t => t.Priority).ToList() }));

            // The tour's air times starting inside [StartTime, EndTime].
            api.MapPost("/Tour/GetAirTimes", async (HttpRequest r) =>
            {
                var body = await Body(r);
                var from = (DateTime?)body["StartTime"] ?? DateTime.MinValue;
                var to = (DateTime?)body["EndTime"] ?? DateTime.MaxValue;
                var airTimes = scoring["airTimes"].ToObject<List<AirTime>>()
                    .Where(a => a.TourKey == (int?)body["TourId"] && a.StartTime >= from && a.StartTime <= to).ToList();
                return Http.Json(r, new GetAirTimesResponse { AirTimes = airTimes });
            });

            // The tour's events of Year, each with its first Top golfers.
            api.MapPost("/Tour/GetTourEvents", async (HttpRequest r) =>
            {
                var body = await Body(r);
                var events = Events().Where(e => e.Tours.Any(t => t.Key == (int?)body["TourID"]) && e.StartDate?.Year == (int?)body["Year"]).ToList();
                events.ForEach(e => Board(e, (int?)body["Top"] ?? 0, "score", false, false, false));
                return Http.Json(r, new GetEventsResponse { Events = events });
            });

            api.MapPost("/Tour/GetGolfersByTour", async (HttpRequest r) =>
            {
                var body = await Body(r);
                var members = golfers.Where(g => g["TourKeys"].Values<int>().Contains((int?)body["TourId"] ?? 0))
                    .Select(g => Brief(new BriefGolfer { GolferId = (int)g["Key"] })).ToList();
                return Http.Json(r, new GetGolfersByTourResponse { Golfers = members });
            });

            api.MapPost("/Tour/GetTourYears", async (HttpRequest r) =>
            {
                var body = await Body(r);
                var years = Events().Where(e => e.Tours.Any(t => t.Key == (int?)body["TourId"]) && e.StartDate != null)
                    .Select(e => e.StartDate.Value.Year).Distinct().OrderBy(y => y).ToList();
                return Http.Json(r, new GetTourYearsResponse { TourYears = years });
            });
        }

        static async System.Threading.Tasks.Task<JObject> Body(HttpRequest r)
        {
            var text = await Http.Text(r);
            return string.IsNullOrWhiteSpace(text) ? new JObject() : JObject.Parse(text);
        }

        static bool Flag(JObject body, string name)
        {
            var value = body[name];
            return value != null && value.Type != JTokenType.Null && (value.Type == JTokenType.String ? bool.Parse((string)value) : (bool)value);
        }

        /// <summary>The golfer with only the parts the request includes.</summary>
        static Golfer Trim(Golfer golfer, JObject body)
        {
            if (!Flag(body, "IncludeBio")) golfer.Bio = null;
            if (!Flag(body, "IncludeStats")) golfer.Stats = new List<GolferStats>();
            if (!Flag(body, "IncludePerformance")) golfer.Performances = null;
            if (!Flag(body, "IncludeTours")) golfer.RecentTours = null;
            if (!Flag(body, "IncludeTourExtendedBio")) golfer.TourExtendedBio = new List<TELRATEC.Scoring.Common.Models.GolferModel.TourBio>();
            return golfer;
        }

        static string Decode(string base64)
        {
            try { return Encoding.ASCII.GetString(Convert.FromBase64String(base64)); }
            catch (FormatException) { return null; }
        }
    }
}
