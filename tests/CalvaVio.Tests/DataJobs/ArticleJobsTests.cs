/*
 * Checks the started app's articles cache service against the test server: what each call returns,
 * and how often it reaches the server or raises the app's analytics events. Every test first
 * awaits DataLayer.Start, which empties the caches only once per process, so the first fetch of a
 * key in a run reaches the server and later calls are counted against that. Request counts come
 * from the server's request log, and event counts from the console lines DataLayer collects. The
 * error test therefore reads its starting count first, because other tests may already have logged
 * the same line.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using CalvaVio.Forms.Data.Caching;
using CalvaVio.Tests.App;
using VelviVel.Models.Responses.Common;
using Xunit;

namespace CalvaVio.Tests.DataJobs
{
    /// <summary>The article jobs of 014 GCArticlesCacheService with the app started.</summary>
    [Collection("SignIn")]
    public class ArticleJobsTests : IClassFixture<AppStart>, IAsyncLifetime
    {
        readonly AppStart app;
        /// <summary>
        /// Read from the app's static ArticlesService when the class is constructed.
        /// </summary>
        readonly Forms.Data.DataServices.GCArticlesCacheService articles = Forms.App.ArticlesService;

        public ArticleJobsTests(AppStart app) => this.app = app;

        /// <summary>
        /// Awaits the one-time cache reset. The Lazy in DataLayer returns the same finished task on
        /// later calls, so the caches are not emptied again between tests.
        /// </summary>
        public Task InitializeAsync() => DataLayer.Start();

        public Task DisposeAsync() => Task.CompletedTask;

        /// <summary>
        /// Counts logged requests that start with the given text. Each entry begins with the method
        /// and path, so a prefix picks out one endpoint and query.
        /// </summary>
        int Requests(string start) => app.Server.Requests.Count(r => r.StartsWith(start));

        [Fact]
        public async Task HomePageAndFeedPageAreFetchedOnceAndAgainWhenExpired()
        {
            // Other tests ask the server for the home page too, so its fetches are counted by the
            // app's own "Query - key" events (one per fetch that is stored).
            const string feedPage = "GET /articles/api/v1/feeds/features?page=1&count=3&";
            // Two rounds with the same asserts. The counts must still be one after the second
            // round, which shows that round was served from the cache.
            for (var call = 0; call < 2; call++)
            {
                var lede = await articles.GetHomePageLede();
                var featured = await articles.GetHomePageFeatured();
                var sections = await articles.GetHomePageSections();
                var page = await articles.GetFeedContentsForPage("features", 1, 3);

                Assert.Equal(1001, lede.Lede.Content.Nid);
                Assert.Equal(new long?[] { 1001, 1003 }, featured.Featured.Select(e => e.Nid));
                Assert.Equal(new[] { "News", "Features", "Latest Videos", "Instruction Video" }, sections.Sections.Select(s => s.Title));
                Assert.Equal(new long?[] { 1003, 1005 }, page.Entries.Select(e => e.Id));
                foreach (var key in new[] { "HomePageLede", "HomePageFeatured", "HomePageSections" })
                    Assert.Equal(1, DataLayer.AppCenter("Analytics.TrackEvent: Query - " + key + " "));
                // The trailing "&" in the prefix keeps other count values, such as count=30, from
                // matching this page.
                Assert.Equal(1, Requests(feedPage));
            }

            // Writes the cached lede back with an expiry one second in the past, so the next read
            // treats it as expired and fetches it again.
            await CacheService.UpdateObject("HomePageLede", Location.LocalMachine, await articles.GetHomePageLede(), DateTimeOffset.Now.AddSeconds(-1));
            // The key is built from the feed name, "all", the page and the count. It has to equal
            // the service's own key, or the expiry write below would not touch the cached page.
            var pageKey = "ContentFeed-features-all-1-3";
            await CacheService.UpdateObject(pageKey, Location.LocalMachine, await articles.GetFeedContentsForPage("features", 1, 3), DateTimeOffset.Now.AddSeconds(-1));

            Assert.Equal(1001, (await articles.GetHomePageLede()).Lede.Content.Nid);
            // A total of 2 matches the two entries, 1003 and 1005, returned in the loop.
            Assert.Equal(2, (await articles.GetFeedContentsForPage("features", 1, 3)).Total);
            // Both counts rise to exactly 2: each expired entry was fetched once more and then
            // cached again.
            Assert.Equal(2, DataLayer.AppCenter("Analytics.TrackEvent: Query - HomePageLede "));
            Assert.Equal(2, Requests(feedPage));
        }

        [Fact]
        public async Task ArticleDetailIsRenderedIntoItsHtmlPage()
        {
            var article = await articles.GetContent(ContentType.article, 1001);
            var video = await articles.GetContent(ContentType.video, 1008);

            // The article page is the shared head, then the title, author, timestamp, image and
            // closing tags. The timestamp is formatted from the article's own value in local time,
            // so the assertion holds in any time zone.
            Assert.Equal(await articles.GetArticleHtmlHead()
                + "<h1 class=\"articleTitle\">Birdie leads by two after the opening round</h1><div><div><p class=\"authorName\">By Rob Fairway</p>"
                + $"<p class=\"timeStamp\">{article.Timestamp.ToLocalTime():MMM d, yyyy hh:mm tt}</p></div></div><br>"
                + $"<img src=\"{app.Server.BaseUrl}/static/images/5001.jpg\" class=\"articleImg\"/><p>Ada Birdie shot 65 on Thursday.</p></body></html>", article.Html);
            Assert.Contains($"<a href=\"gcmobile://leadvideotapped\"><img src=\"{app.Server.BaseUrl}/static/images/5008.jpg\" class=\"articleImg\"/></a>", video.Html);
        }

        [Fact]
        public async Task MyGolfFeedOfSeveralPlayersAndTheGolfersWithContent()
        {
            // The top item for each of two ids (limit 1 each), then the top three across another
            // id set.
            var topOfEach = await articles.GetMyGolfTopContentForEach(new long[] { 202, 204 }, 1);
            var topOfAll = await articles.GetMyGolfTopContentForAll(new long[] { 203, 204 }, 1, 3);

            // Items follow the order of the requested ids: 1004 comes with 202 and 1003 with 204.
            Assert.Equal(new[] { 1004, 1003 }, topOfEach.Items.Select(i => i.Id));
            Assert.Equal(new long?[] { 202, 204 }, topOfEach.Items.Select(i => i.MyGolfId));
            Assert.Equal(new long?[] { 1004, 1002, 1003 }, topOfAll.Entries.Select(e => e.Id));
            Assert.Equal(new[] { 201, 202, 203, 204 }, await articles.GetGolfersWithContent());
        }

        [Fact]
        public async Task WeekOfTvScheduleAlertsAndFeaturedPlayers()
        {
            var week = await articles.GetWeekSchedule();
            var alerts = await articles.GetAlerts();
            var featuredPlayers = await articles.GetFeaturedSchedules(104);

            // Shows that have ended today drop off the front; next week's preview (tv-5) is out.
            var ids = week.Entries.Select(e => e.Id).ToList();
            Assert.Equal(new[] { "tv-1", "tv-2", "tv-3", "tv-4" }.Skip(4 - ids.Count), ids);
            Assert.Contains("tv-4", ids);
            Assert.All(week.Entries, e => Assert.True(e.End > DateTime.Now));
            Assert.Equal(new[] { 71 }, alerts.Select(a => a.Id));
            Assert.Equal("gcmobile://node/1001", alerts[0].Link);
            Assert.Equal(new long[] { 201, 202, 205 }, featuredPlayers.Players);
        }

        [Fact]
        public async Task TeeShotGalleriesAreMadeFromTheTagboardFeeds()
        {
            var page = await articles.GetFeedContentsForPage("teeshots", 1);

            Assert.Equal(new[] { "Practice Round", "Fans on the Course" }, page.Entries.Select(e => e.Title));
            Assert.All(page.Entries, e => Assert.Equal(ContentType.gallery, e.Type));
            var practice = page.Entries[0];
            Assert.Equal(4101, practice.Id);
            Assert.Equal(DateTimeOffset.FromUnixTimeSeconds(1749740400), practice.PublishedDate);
            Assert.Equal(app.Server.BaseUrl + "/static/tagboard/p3_m.jpg", practice.Thumbnail.Image.Uri.ToString());
            Assert.Equal(new long?[] { 41010003, 41010001 }, practice.Media.Select(p => p.MediaId));
            Assert.Equal(app.Server.BaseUrl + "/static/tagboard/p3_l.jpg", practice.Media[0].Image.Uri.ToString());
        }

        [Fact]
        public async Task ApiErrorGivesNothingIsReportedAndIsNotKept()
        {
            // Read before the calls, since earlier tests may already have logged this 404 line.
            var reported = DataLayer.AppCenter("Crashes.TrackError: ApiException: Response status code does not indicate success: 404");

            Assert.Null(await articles.GetContent(ContentType.article, 9999));
            // A feed key the server does not know: asked for again on the next call.
            Assert.Null(await articles.GetFeedContentsForPage("no-such-feed", 1));
            // The same call again. The failed fetch was not kept, so it reaches the server a
            // second time.
            Assert.Null(await articles.GetFeedContentsForPage("no-such-feed", 1));

            // Three new 404 reports: one for the content call and one for each feed call.
            Assert.Equal(reported + 3, DataLayer.AppCenter("Crashes.TrackError: ApiException: Response status code does not indicate success: 404"));
            // The cache reports a failed fetch as its key's error event.
            Assert.Equal(1, DataLayer.AppCenter("Analytics.TrackEvent: Error - ContentKey-9999"));
            // Two requests for the unknown feed, matching the two calls.
            Assert.Equal(2, Requests("GET /articles/api/v1/feeds/no-such-feed?"));
        }
    }
}
