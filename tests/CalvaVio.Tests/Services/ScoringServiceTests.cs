/*
 * Exercises ObveFenService against the shared server's /scoring endpoints with one fixed
 * credential and one time zone. It covers active events with a trimmed leaderboard, events by id,
 * a request refused with 400, the majors menu and tee times. It also covers golfer lookups,
 * tournament stats, tours, air times and tour events. Unlike the other classes here, the service
 * is built per test instance and the fixture itself is not kept. The last test takes its dates
 * from the clock, so its window moves with the day it runs.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using BelveTec;
using BelveTec.Models.App;
using Xunit;

namespace CalvaVio.Tests.Services
{
    [Collection("server")]
    public class ScoringServiceTests
    {
        /// <summary>
        /// Passed to every call that takes a zone, as an IANA zone name.
        /// </summary>
        const string TimeZone = "America/New_York";
        readonly ObveFenService _scoring;

        // The app hands the config's APIUser (a Basic credential) to the service.
        public ScoringServiceTests(ServerFixture server) =>
            _scoring = new ObveFenService(server.Url + "/scoring", "Y2FsdmF2aW86c3RhbmRpbg==", "Android", false);

        [Fact]
        public async Task ActiveEventsCarryTheTopOfTheLeaderboard()
        {
            // playerLimit 3 keeps the top three: 201 in first place, then 202 and 205 tied, both
            // shown as T2.
            var events = await _scoring.GetActiveEvents(TimeZone, playerLimit: 3);

            var open = Assert.Single(events);
            Assert.Equal(104, open.EventDetails.Id);
            Assert.Equal(EventScoringType.StrokePlay, open.EventScoringType);
            Assert.Equal(new uint[] { 201, 202, 205 }, open.StrokePlayLeaderboard.GolferList.Select(g => g.GolferId));
            Assert.Equal(new[] { "1", "T2", "T2" }, open.StrokePlayLeaderboard.GolferList.Select(g => g.Position));
        }

        [Fact]
        public async Task EventByIdFetchesItsFullLeaderboard()
        {
            var open = await _scoring.GetEvent(104, TimeZone);
            // An unknown event id gives null rather than an exception.
            var unknown = await _scoring.GetEvent(999, TimeZone);

            var golfers = open.StrokePlayLeaderboard.GolferList;
            Assert.Equal(5, golfers.Count);
            // The full leaderboard has all 5 golfers, and the last one's position is WD rather
            // than a place.
            Assert.Equal("WD", golfers.Last().Position);
            Assert.Equal(65, golfers.First().ScoreCards.Single().Total);
            Assert.Equal("Sunny", open.StrokePlayLeaderboard.LatestWeather.Summary);
            Assert.Null(unknown);
        }

        [Fact]
        public async Task RequestThatTheContractRefusesAnswers400()
        {
            // 019's ValidateInteger takes event ids of 1 or more only.
            var refused = await Assert.ThrowsAsync<Refit.ApiException>(() => _scoring.GetEvents(new List<int> { 104, 0 }, TimeZone));

            // Refit raises ApiException for the non-success reply, and its StatusCode carries the
            // 400.
            Assert.Equal(System.Net.HttpStatusCode.BadRequest, refused.StatusCode);
        }

        [Fact]
        public async Task MajorsAndSpecialEventsMenu()
        {
            var menu = await _scoring.GetMajorsAndSpecialEvents();

            // Groupings come in server order and years newest first. In 2025 the majors group
            // holds event 104 and the special events hold 105.
            Assert.Equal(new[] { "Majors", "Team Events" }, menu.Select(g => g.Grouping));
            var majors = menu[0].Years;
            Assert.Equal(new[] { 2025, 2024 }, majors.Select(y => y.Year));
            Assert.Equal(104, majors[0].MajorEvents.Single().EventKey);
            Assert.Equal(105, majors[0].SpecialEvents.Single().EventKey);
        }

        [Fact]
        public async Task TeeTimesByRoundAndTime()
        {
            var all = await _scoring.GetEventTeeTimes(104, TimeZone);
            var ofOneGolfer = await _scoring.GetEventTeeTimes(104, TimeZone, 203);

            // Tee times are three levels of lists. The whole event has 2 entries at the top and 3
            // under the first.
            Assert.Equal(2, all.Count);
            Assert.Equal(3, all[0].Count);
            Assert.Equal(new[] { "Birdie", "Albatross" }, all[0][0][0].Golfers.Select(g => g.LastName));
            // Passing golfer 203 narrows every level to one entry that holds only that golfer.
            Assert.Equal(203, ofOneGolfer.Single().Single().Single().Golfers.Single().GolferId);
        }

        [Fact]
        public async Task GolfersByIdSearchAndTour()
        {
            var golfer = await _scoring.GetGolfer(201, includeBio: true);
            // The unknown id 999 is dropped, so only golfer 203 comes back.
            var golfers = await _scoring.GetGolfers(new List<int> { 203, 999 });
            var found = await _scoring.SearchGolfers("b");
            var byTour = await _scoring.GetGolfersForTours(new List<int> { 5 });

            Assert.Equal("Austin", golfer.Bio.BirthCity);
            Assert.Equal("Eagle", golfers.Single().LastName);
            // The search for "b" must return these three golfers in exactly this order.
            Assert.Equal(new[] { "Birdie", "Bogey", "Bunker" }, found.Select(g => g.LastName));
            // The result maps each tour to its golfers. With one tour asked for, Single takes that
            // tour's entry.
            Assert.Equal(new int?[] { 202, 203, 206 }, byTour.Single().Value.Select(g => g.GolferId));
        }

        [Fact]
        public async Task TournamentStatsOfAGolfer()
        {
            var stats = await _scoring.GetTournamentStats(104, 201);

            var rounds = stats.TournamentStats.TournamentStat.Single().Stats;
            Assert.Equal("The Stand-in Open", stats.Event.Name);
            Assert.Equal(new[] { "Driving Distance", "Greens in Regulation" }, rounds.Single().Stats.Select(s => s.StatDescription));
        }

        [Fact]
        public async Task ToursAirTimesAndTourEvents()
        {
            var tours = await _scoring.GetTours();
            var today = DateTime.UtcNow.Date;
            // The window runs from two days before to seven days after today (UTC). The air times
            // come back as 3 days whose keys, taken in order across the days, are 1, 2 and 3.
            var airTimes = await _scoring.GetLocalAirTimesByDate(1, TimeZone, today.AddDays(-2), today.AddDays(7));
            var years = await _scoring.GetTourYearsAvailable(1);
            var events = await _scoring.GetTourEvents(1, today.Year, TimeZone);

            Assert.Equal(new[] { 1, 5, 9 }, tours.Select(t => t.Key));
            Assert.Equal(new[] { 1, 2, 3 }, airTimes.SelectMany(day => day).Select(a => a.Key));
            Assert.Equal(3, airTimes.Count);
            Assert.Contains(today.Year, years);
            Assert.Contains(104, events.Select(e => e.EventDetails.Id));
            // Tour 1's events this year include 104 but must not include 105, the special event
            // seen in the menu test.
            Assert.DoesNotContain(105, events.Select(e => e.EventDetails.Id));
        }
    }
}
