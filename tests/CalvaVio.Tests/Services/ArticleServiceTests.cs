/*
 * Checks the client on the shared server's /articles path against the fixed data that server
 * returns. The areas covered are home page pieces, a paged feed, single items, per-player feeds,
 * TV schedules, alerts, featured-player schedules and a favourites round trip. Every test reaches
 * the one server through the "server" collection, so the expected ids and texts come from that
 * server's data. The favourites test is the only one that writes: it stores favourites and then
 * reads them back. Each test calls the client first and then asserts on the returned models.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using VelviVel;
using VelviVel.Models.Responses.Common;
using Xunit;

namespace CalvaVio.Tests.Services
{
    [Collection("server")]
    public class ArticleServiceTests
    {
        readonly ServerFixture _server;
        readonly TorraRix _articles;

        public ArticleServiceTests(ServerFixture server)
        {
            _server = server;
            // The client gets the server root plus "/articles", so every call below goes to the
            // same article endpoints.
            _articles = new TorraRix(server.Url + "/articles");
        }

        [Fact]
        public async Task HomePageHasLedeSectionsAndFeatured()
        {
            var lede = await _articles.GetHomePageLede();
            var sections = await _articles.GetHomePageSections();
            var featured = await _articles.GetHomePageFeatured();

            Assert.Equal(1001, lede.Lede.Content.Nid);
            Assert.Equal(ContentType.article, lede.Lede.Content.Type);
            // The section titles and the first section's content group are compared as ordered
            // sequences, so a server that returns the same items in another order fails here.
            Assert.Equal(new[] { "News", "Features", "Latest Videos", "Instruction Video" }, sections.Sections.Select(s => s.Title));
            Assert.Equal(new long?[] { 1008, 1002, 1007 }, sections.Sections[0].Content.ContentGroup.Select(e => e.Nid));
            Assert.Equal(new long?[] { 1001, 1003 }, featured.Featured.Select(e => e.Nid));
        }

        [Fact]
        public async Task FeedPageIsTheSecondPageOfTheFeed()
        {
            // The page comes back as number 2 of a 4-entry feed and holds 1002 and 1007.
            var page = await _articles.GetContents("news", 2, 2);

            Assert.Equal(2, page.Page);
            Assert.Equal(4, page.Total);
            Assert.Equal(new long?[] { 1002, 1007 }, page.Entries.Select(e => e.Id));
            Assert.Equal(ContentType.external, page.Entries[1].Type);
            // Entries of a feed list carry no body, unlike the single item fetched by id in the
            // next test.
            Assert.Null(page.Entries[0].Body);
        }

        [Fact]
        public async Task ArticleByIdHasItsBodyAndGalleryItsPhotos()
        {
            var article = await _articles.GetContent(1001);
            var gallery = await _articles.GetContent(1003);

            Assert.Equal("Birdie leads by two after the opening round", article.Title);
            // Only part of the body is checked, so the text around the score can change without
            // breaking the test.
            Assert.Contains("65", article.Body);
            Assert.Equal("Rob Fairway", article.Author.FullName);
            Assert.Equal(new long[] { 201, 202 }, article.PlayerIds);
            Assert.Equal(new long?[] { 6001, 6002 }, gallery.Media.Select(p => p.MediaId));
        }

        [Fact]
        public async Task MyGolfContentIsStampedWithEachPlayer()
        {
            // One entry comes back for each id passed, in the order of the ids, and each entry is
            // stamped in MyGolfId with the player it was picked for: 202 gives 1004 and 204 gives
            // 1003.
            var feed = await _articles.GetMyGolfTopContentForEach(new long[] { 202, 204 }, 1, 1);
            var golfers = await _articles.GetGolfersHavingContent();

            Assert.Equal(new long?[] { 1004, 1003 }, feed.Entries.Select(e => e.Id));
            Assert.Equal(new long?[] { 202, 204 }, feed.Entries.Select(e => e.MyGolfId));
            // Single throws unless exactly one golfer with id 201 is in the list, so a duplicate
            // player fails the test as well.
            Assert.Equal(4, golfers.Single(g => g.PlayerId == 201).TotalContent);
        }

        [Fact]
        public async Task TvScheduleForTheWeekAndWhatIsNext()
        {
            var week = await _articles.GetWeekSchedule(1000);
            var next = await _articles.GetShortSchedule(3);

            // The week list is checked by exact ids, while the short list depends on the clock. It
            // is checked only for size (1 to 3), entries not yet ended, and ascending start order.
            Assert.Equal(new[] { "tv-1", "tv-2", "tv-3", "tv-4" }, week.Select(e => e.Id));
            Assert.InRange(next.Count, 1, 3);
            Assert.All(next, e => Assert.True(e.Schedule.End.Utc > DateTimeOffset.UtcNow));
            Assert.Equal(next.OrderBy(e => e.Schedule.Start.Utc).Select(e => e.Id), next.Select(e => e.Id));
        }

        [Fact]
        public async Task AlertsInForceNowAreActive()
        {
            var alerts = await _articles.GetAlerts();

            // GetActiveAlerts filters by the current time, so of the alerts served only 71 must be
            // in force when the test runs.
            var active = alerts.GetActiveAlerts();
            Assert.Equal(new[] { 71 }, active.Select(a => a.Id));
            Assert.Equal("gcmobile://node/1001", active[0].Link);
        }

        [Fact]
        public async Task FeaturedPlayersScheduleOfTheEvent()
        {
            var schedule = await _articles.GetFeaturedPlayersSchedules(104);
            // An event id with no schedule gives null rather than an exception.
            var none = await _articles.GetFeaturedPlayersSchedules(999);

            Assert.Equal(new long[] { 201, 202, 205 }, schedule.Players);
            Assert.Null(none);
        }

        [Fact]
        public async Task FavouritesRoundTrip()
        {
            // The user is identified by this fixed guid. The empty check before the update relies
            // on nothing else in the run storing favourites for it earlier.
            const string guid = "3c8e7a52-0d6b-4a9e-b1f4-6e2c9d0a8f21";

            var user = await _articles.GetGolfIdUserInfo(guid);
            Assert.Empty((await _articles.GetGolfIdFavorites(guid)).favoritePlayers);
            // The update reports success as true, and the next read must return the same players
            // and tournaments in the order they were sent.
            var stored = await _articles.UpdateGolfIdFavorites(guid, new List<uint> { 201, 205 }, new List<uint> { 104 });
            var favourites = await _articles.GetGolfIdFavorites(guid);

            Assert.Equal("Sam", user.FirstName);
            Assert.True(stored);
            Assert.Equal(new uint[] { 201, 205 }, favourites.favoritePlayers);
            Assert.Equal(new uint[] { 104 }, favourites.favoriteTournaments);
        }
    }
}
