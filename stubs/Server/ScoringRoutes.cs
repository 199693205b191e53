// Part of the stand-in server (see StandInServer.cs): the scoring API 011 ObveFenService calls,
// POST {server}/scoring/api/{Controller}/{Action} with a JSON body and Basic auth (401 without a
// known credential). Answers are the scoring API's own contract types (019) built from
// data/scoring.json; golfer names and pictures are joined in from its golfers, and leaderboard
// positions are worked out from the scores. Each request body is read into its 019 contract and
// checked with 019's rules (its converters and validation attributes); a refusal answers 400.
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Text;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Routing;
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
        public static void Map(WebApplication app, JObject scoring)
        {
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
            Leaderboard Board(GolfEvent e, int limit, string sort, bool? scorecards, bool? weather, bool? playOffs)
            {
                var board = e.Leaderboard;
                board.Golfers.ForEach(g => Brief(g));
                Rank(board.Golfers);
                IEnumerable<LeaderboardGolfer> sorted = sort switch
                {
                    "surname" => board.Golfers.OrderBy(g => g.LastName).ThenBy(g => g.FirstName),
                    "tee time" => board.Golfers.OrderBy(g => DateTime.TryParse(g.TeeTime?.Replace(" ET", ""), out var t) ? t.TimeOfDay : TimeSpan.MaxValue),
                    _ => board.Golfers.OrderBy(g => g.SortHelp ?? int.MaxValue).ThenBy(g => g.OverallPar),
                };
                board.Golfers = sorted.Take(limit).ToList();
                var shown = board.Golfers.Select(g => g.GolferId ?? 0).ToHashSet();
                board.Scorecards = scorecards == true ? board.Scorecards.Where(s => shown.Contains(s.GolferId)).ToList() : new List<Scorecard>();
                board.HasWeather = weather == true && board.EventWeather != null;
                if (!board.HasWeather) board.EventWeather = null;
                if (playOffs != true) board.PlayOff = null;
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
            Post<GetEventsRequest>(api, "/Events/GetEvents", (r, body) =>
            {
                var events = Events().Where(e => body.EventIDs.Contains(e.Key)).ToList();
                events.ForEach(e => Board(e, 0, null, false, body.IncludeAllWeather, true));
                return Http.Json(r, new GetEventsResponse { Events = events });
            });

            // Events on today, each with its leaderboard's first ScoreLimit golfers in SortType order.
            Post<GetActiveEventsRequest>(api, "/Events/GetActiveEvents", (r, body) =>
            {
                var events = Events().Where(Active).ToList();
                var limit = body.BriefOnly == true ? 0 : body.ScoreLimit;
                events.ForEach(e => Board(e, limit, body.SortType, false, body.IncludeAllWeather, false));
                return Http.Json(r, new GetActiveEventsResponse { Events = events });
            });

            Post<GetLeaderboardRequest>(api, "/Events/GetLeaderboard", (r, body) =>
            {
                var e = Events().FirstOrDefault(x => x.Key == body.EventID);
                if (e == null) return Results.NotFound();
                var board = Board(e, int.MaxValue, "score", body.IncludeScorecards, body.IncludeAllWeather, body.IncludePlayOffs);
                return Http.Json(r, new GetLeaderboardResponse { Leaderboard = board });
            });

            Post<GetMajorsRequest>(api, "/Events/GetMajors", (r, body) => Http.Json(r, new GetMajorsResponse { Majors = scoring["majors"].ToObject<List<Major>>() }));
            Post<GetSpecialEventsRequest>(api, "/Events/GetSpecialEvents", (r, body) => Http.Json(r, new GetSpecialEventsReponse { SpecialEvents = scoring["specials"].ToObject<List<Special>>() }));

            // Groups of the event, only those with GolferID when one is given.
            Post<GetEventTeetimeRequest>(api, "/Events/GetEventTeetime", (r, body) =>
            {
                var eventId = body.EventID;
                var golferId = body.GolferID;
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

            Post<GetGolferRequest>(api, "/Golfer/GetGolfer", (r, body) =>
            {
                var golfer = GolferOf(body.GolferID);
                return golfer == null ? Results.NotFound() : Http.Json(r, new GetGolferResponse { Golfer = Trim(golfer, body.IncludeBio, body.IncludeStats, body.IncludePerformance, body.IncludeTours, body.IncludeTourExtendedBio) });
            });

            Post<GetGolfersRequest>(api, "/Golfer/GetGolfers", (r, body) =>
            {
                var found = body.GolferIDs.Select(GolferOf).Where(g => g != null);
                return Http.Json(r, new GetGolfersResponse { Golfers = found.Select(g => Trim(g, body.IncludeBio, body.IncludeStats, body.IncludePerformance, body.IncludeTours, body.IncludeTourExtendedBio)).ToList() });
            });

            // Names starting with those given, by surname, one page of PageSize.
            Post<SearchGolfersRequest>(api, "/Golfer/SearchGolfers", (r, body) =>
            {
                bool Starts(JToken name, string part) => string.IsNullOrEmpty(part) || ((string)name).StartsWith(part, StringComparison.OrdinalIgnoreCase);
                var matches = golfers.Where(g => Starts(g["LastName"], body.LastName) && Starts(g["FirstName"], body.FirstName))
                    .OrderBy(g => (string)g["LastName"]).Select(g => Brief(new BriefGolfer { GolferId = (int)g["Key"] })).ToList();
                return Http.Json(r, new SearchGolfersResponse { Golfers = matches.Skip((body.PageNumber - 1) * body.PageSize).Take(body.PageSize).ToList(), TotalGolfers = matches.Count });
            });

            // The golfer's stats in the event, by round; Round and StatID narrow them.
            Post<GetTournamentStatsRequest>(api, "/Stat/GetTournamentStats", (r, body) =>
            {
                var e = Events().FirstOrDefault(x => x.Key == body.EventID);
                if (e == null) return Results.NotFound();
                int? golferId = body.GolferID, round = body.Round, statId = body.StatID;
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

            Post<GetToursRequest>(api, "/Tour/GetTours", (r, body) => Http.Json(r, new GetToursResponse { Tours = tours.OrderBy(t => t.Priority).ToList() }));

            // The tour's air times starting inside [StartTime, EndTime].
            Post<GetAirTimesRequest>(api, "/Tour/GetAirTimes", (r, body) =>
            {
                var from = body.StartTime ?? DateTime.MinValue;
                var to = body.EndTime ?? DateTime.MaxValue;
                var airTimes = scoring["airTimes"].ToObject<List<AirTime>>()
                    .Where(a => a.TourKey == body.TourId && a.StartTime >= from && a.StartTime <= to).ToList();
                return Http.Json(r, new GetAirTimesResponse { AirTimes = airTimes });
            });

            // The tour's events of Year, each with its first Top golfers.
            Post<GetEventsByTourRequest>(api, "/Tour/GetTourEvents", (r, body) =>
            {
                var events = Events().Where(e => e.Tours.Any(t => t.Key == body.TourID) && e.StartDate?.Year == body.Year).ToList();
                events.ForEach(e => Board(e, body.Top, "score", false, false, false));
                return Http.Json(r, new GetEventsResponse { Events = events });
            });

            Post<GetGolfersByTourRequest>(api, "/Tour/GetGolfersByTour", (r, body) =>
            {
                var members = golfers.Where(g => g["TourKeys"].Values<int>().Contains(body.TourId))
                    .Select(g => Brief(new BriefGolfer { GolferId = (int)g["Key"] })).ToList();
                return Http.Json(r, new GetGolfersByTourResponse { Golfers = members });
            });

            Post<GetGolfersByTourRequest>(api, "/Tour/GetTourYears", (r, body) =>
            {
                var years = Events().Where(e => e.Tours.Any(t => t.Key == body.TourId) && e.StartDate != null)
                    .Select(e => e.StartDate.Value.Year).Distinct().OrderBy(y => y).ToList();
                return Http.Json(r, new GetTourYearsResponse { TourYears = years });
            });
        }

        /// <summary>
        /// A route whose body is read into its 019 contract T and checked with 019's rules: its
        /// converters while reading, then Validator with all properties. A refusal answers 400.
        /// </summary>
        static void Post<T>(RouteGroupBuilder api, string route, Func<HttpRequest, T, IResult> answer) where T : new()
        {
            api.MapPost(route, async (HttpRequest r) =>
            {
                T request;
                try
                {
                    var text = await Http.Text(r);
                    request = string.IsNullOrWhiteSpace(text) ? new T() : JsonConvert.DeserializeObject<T>(text);
                    Validator.ValidateObject(request, new ValidationContext(request), validateAllProperties: true);
                }
                catch (Exception e)
                {
                    return Results.BadRequest(e.Message);
                }
                return answer(r, request);
            });
        }

        /// <summary>
        /// Positions from the scores: the lowest total to par leads, golfers level share a
        /// position ("T2") and the next position skips past them; golfers with a status (WD, CUT)
        /// come after all the others, with no position.
        /// </summary>
        static void Rank(List<LeaderboardGolfer> golfers)
        {
            var playing = golfers.Where(g => string.IsNullOrEmpty(g.Status)).ToList();
            foreach (var golfer in golfers)
            {
                if (!playing.Contains(golfer))
                {
                    golfer.SortHelp = 999;
                    golfer.Position = "";
                    continue;
                }
                golfer.SortHelp = 1 + playing.Count(g => g.OverallPar < golfer.OverallPar);
                var tied = playing.Count(g => g.OverallPar == golfer.OverallPar) > 1;
                golfer.Position = (tied ? "T" : "") + golfer.SortHelp;
            }
        }

        /// <summary>The golfer with only the parts the request includes.</summary>
        static Golfer Trim(Golfer golfer, bool bio, bool stats, bool performance, bool tours, bool tourBio)
        {
            if (!bio) golfer.Bio = null;
            if (!stats) golfer.Stats = new List<GolferStats>();
            if (!performance) golfer.Performances = null;
            if (!tours) golfer.RecentTours = null;
            if (!tourBio) golfer.TourExtendedBio = new List<TELRATEC.Scoring.Common.Models.GolferModel.TourBio>();
            return golfer;
        }

        static string Decode(string base64)
        {
            try { return Encoding.ASCII.GetString(Convert.FromBase64String(base64)); }
            catch (FormatException) { return null; }
        }
    }
}
