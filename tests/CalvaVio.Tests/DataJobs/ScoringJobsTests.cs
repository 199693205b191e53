/*
 * Calls the started app's scoring cache service against the test server. It checks the active
 * event with its leaders, tee times and stats, a leaderboard after a score change, the menu,
 * tours, air times and tour events, and the favourite golfers. The once-per-process reset awaited
 * before each test also invalidates the secure FavoriteGolfers entry, so the favourites test
 * starts from an empty list.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reactive.Linq;
using System.Threading.Tasks;
using Akavache;
using BelveTec.Models.App;
using CalvaVio.Tests.App;
using Xunit;

namespace CalvaVio.Tests.DataJobs
{
    /// <summary>The scoring jobs of 014 ObveFenCacheService with the app started.</summary>
    [Collection("SignIn")]
    public class ScoringJobsTests : IClassFixture<AppStart>, IAsyncLifetime
    {
        readonly Forms.Data.DataServices.ObveFenCacheService scoring = Forms.App.ScoringService;

        readonly StandIn.StandInServer server;

        public ScoringJobsTests(AppStart app)
        {
            // Kept so a test can change scores on the server.
            server = app.Server;
        }

        public Task InitializeAsync() => DataLayer.Start();

        public Task DisposeAsync() => Task.CompletedTask;

        [Fact]
        public async Task ActiveEventWithItsLeadersTeeTimesAndStats()
        {
            // Exactly one active event is expected. playerLimit 3 cuts its leaderboard to the
            // three golfers asserted below.
            var open = Assert.Single(await scoring.GetActiveEventsTop(playerLimit: 3));
            var teeTimes = await scoring.GetEventTeeTimes(open);
            var stats = await scoring.GetTournamentStats(201, 104);

            Assert.Equal(new[] { 104 }, scoring.ActiveEvents);
            Assert.Equal(EventScoringType.StrokePlay, open.EventScoringType);
            Assert.Equal(new uint[] { 201, 202, 205 }, open.StrokePlayLeaderboard.GolferList.Select(g => g.GolferId));
            // Tee times are grouped by round and then by group; the first entry in each round
            // gives the round number.
            Assert.Equal(new[] { 1, 2 }, teeTimes.Select(round => round[0][0].Round));
            Assert.Equal(new[] { "Birdie", "Albatross" }, teeTimes[0][0][0].Golfers.Select(g => g.LastName));
            Assert.Equal(new[] { "Driving Distance", "Greens in Regulation" }, stats["1"].Select(s => s.StatDescription));
        }

        [Fact]
        public async Task ChangedScoreReordersTheLeaderboard()
        {
            // Setting golfer 201 to -13 at event 103 moves that golfer to first place. The finally
            // block restores -9 so other tests see the original scores.
            server.SetScore(103, 201, -13);
            try
            {
                // The assertions rely on this call seeing the changed score rather than an earlier
                // cached leaderboard.
                var golfers = (await scoring.GetEventById(103)).StrokePlayLeaderboard.GolferList;

                Assert.Equal(new uint[] { 201, 203, 206 }, golfers.Select(g => g.GolferId));
                Assert.Equal(new[] { "1", "2", "3" }, golfers.Select(g => g.Position));
            }
            finally
            {
                server.SetScore(103, 201, -9);
            }
        }

        [Fact]
        public async Task MenuToursAirTimesAndEventsOfTheTour()
        {
            var menu = await scoring.GetMajorsAndSpecialEvents();
            var topTours = await scoring.GetTopTours();
            var airTimes = await scoring.GetTourAirTimes(1);
            var events = await scoring.GetTourEvents(1);

            Assert.Equal(new[] { "Majors", "Team Events" }, menu.Select(g => g.Grouping));
            Assert.Equal(104, menu[0].Years[0].MajorEvents.Single().EventKey);
            // Tour 9 is served too, but only the config's TourIDs are top tours.
            Assert.Equal(new[] { 1, 5 }, topTours.Select(t => t.Key));
            // One a day from now on: today's drops off once it has begun.
            var keys = airTimes.Select(day => Assert.Single(day).Key).ToList();
            // Days whose air time has begun drop off the front, so keys may be {1,2,3}, {2,3} or
            // {3}. Skip trims the expected list to the same length; for example, two keys give
            // Skip(1), which is {2,3}.
            Assert.Equal(new[] { 1, 2, 3 }.Skip(3 - keys.Count), keys);
            Assert.Contains(3, keys);
            Assert.Contains(104, events.Select(e => e.EventDetails.Id));
        }

        [Fact]
        public async Task FavouriteGolfersAreKeptInTheSecureStore()
        {
            // Empty because the reset invalidated the secure FavoriteGolfers entry.
            Assert.Empty(await scoring.GetFavoriteGolfersLocally());

            await scoring.SaveFavoriteGolfersLocally(new List<uint> { 205, 201 });

            Assert.Equal(new uint[] { 205, 201 }, await scoring.GetFavoriteGolfersLocally());
            // Read back directly from the secure cache, which shows the list is stored there in
            // the given order.
            Assert.Equal(new uint[] { 205, 201 }, await BlobCache.Secure.GetObject<List<uint>>("FavoriteGolfers"));
        }
    }
}
