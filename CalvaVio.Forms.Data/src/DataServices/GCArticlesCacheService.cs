/*
 * Serves articles, content feeds, home page blocks, alerts, TV and featured schedules, and GolfId
 * favourites and user info. Most results pass through CacheService.GetOrFetchObject, each under
 * its own key and expiry, with a TorraRix call as the fetch step. A fetched article is cached raw
 * and then rendered as a full HTML page from a cached head, a built header block and the article
 * body. A feed key of "teeshots" is answered instead by a gallery feed merged from several
 * tagboards fetched in parallel. Most public methods catch every exception, report it through
 * MessageHandler.SendErrorMessage and return null or false, so callers must treat those values as
 * failure.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using CalvaVio.Forms.Data.Models;
using System.Threading;
using System.Threading.Tasks;
using CalvaVio.Forms.Data.Caching;
using CalvaVio.Forms.Data.Messaging;
using CalvaVio.Forms.Data.Resources;
using VelviVel;
using VelviVel.Models.Responses;
using VelviVel.Models.Responses.Common;
using GarvaNix;
using Akavache;
using Fusillade;
using TagboardApi;
using Feed = VelviVel.Models.Responses.Feed;
using Photo = VelviVel.Models.Responses.Common.Photo;

namespace CalvaVio.Forms.Data.DataServices
{
    public class GCArticlesCacheService
    {
        /// <summary>
        /// Source for all non-tee-shot remote data; built once in the constructor from the base
        /// URL.
        /// </summary>
        private readonly TorraRix _articleService;
        private readonly TagboardService _tagboardService;

        private const int DefaultFeedPageSize = 10;
        /// <summary>
        /// Tagboards that make up the tee shots feed, in the order their entries appear; the list
        /// passed to the constructor is kept as is.
        /// </summary>
        private readonly List<FeedList> TeeShotsFeeds;
        
        private const int PgaTourKey = 1;
        private const int EuropeanTourKey = 5;
        /// <summary>
        /// Default limit for GetShortSchedule; GetWeekSchedule defaults to the much larger limit
        /// below and then filters by date.
        /// </summary>
        private const int TvEntriesLimitForShortSchedule = 3;
        private const int TvEntriesLimitForWeek = 1000;


        /// <summary>
        /// The tagboard URL, apiKey and userKey go only to TagboardService, which receives apiKey
        /// before userKey. Environment decides whether GetContent uses the cache and service or
        /// mock data.
        /// </summary>
        public GCArticlesCacheService(Environment environment, string baseUrl, string tagboardUrl, string userKey,
            string apiKey, List<FeedList> feeds, bool printHttpLog = false)
        {
            Environment = environment;
            BaseUrl = baseUrl;
            _articleService = new TorraRix(baseUrl, printHttpLog);
            _tagboardService = new TagboardService(tagboardUrl, apiKey, userKey);
            TeeShotsFeeds = feeds;
        }

        public Environment Environment { get; }
        public string BaseUrl { get; }

	    /// <summary>
	    /// A reset first invalidates the cached head so the next read rebuilds it. If the cache
	    /// fails, the error is reported and the head is built directly, so this path still returns
	    /// markup instead of null.
	    /// </summary>
	    public async Task<string> GetArticleHtmlHead(bool resetCache = false)
	    {
		    try
		    {
			    if (resetCache)
			    {
				    await CacheService.InvalidateObject<string>(Constants.ArticleHtmlHeadKey, Location.LocalMachine);
			    }

			    return await CacheService.GetOrFetchObject<string>(Constants.ArticleHtmlHeadKey, Location.LocalMachine, () => Task.FromResult(BuildArticleHtmlHead()));
		    }
		    catch (Exception ex)
		    {
				MessageHandler.SendErrorMessage(ex, false);
			    return BuildArticleHtmlHead();
		    }
	    }

        /// <summary>
        /// Dev, Stage and Prod read the raw article through the cache and render its HTML. Mock
        /// builds content from MockDataService with no cache. Any other value throws, and the catch
        /// below turns that into a reported error and a null result.
        /// </summary>
        public async Task<ContentDetail> GetContent(ContentType contentType, int id, Priority priority = Priority.UserInitiated)
        {
            try
            {
                ContentDetail contentDetail;

                switch (Environment)
                {
                    case Environment.Dev:
                    case Environment.Stage:
                    case Environment.Prod:
                    {
                        // One cache entry per article id, e.g. id 42 gives ContentBaseKey-42,
                        // shared by every content type.
                        var key = $"{Constants.ContentBaseKey}-{id}";
                        var cacheExpires = DateTimeOffset.Now.AddMinutes(Constants.ContentExpirationMinutes);
                        var article = await CacheService.GetOrFetchObject(key,
                            Location.LocalMachine,
                            async () => await _articleService.GetContent(id, true, priority), cacheExpires);
                        if (article == null)
                            return null;

                        contentDetail = new ContentDetail(article);
                        // Only the raw article is cached, so the HTML page is rebuilt on every
                        // call from the cached head and current article fields.
                        contentDetail.Html = await GenerateHtmlDocument(contentDetail);
                        break;
                    }
                    case Environment.Mock:
                        contentDetail = MockDataService.CreateContent(contentType, id);
                        break;
                    default:
                        throw new ArgumentOutOfRangeException(nameof(Environment), Environment, null);
                }

                return contentDetail;
            }
            catch (Exception e)
            {
                MessageHandler.SendErrorMessage(e, false);
                return null;
            }
        }

        /// <summary>
        /// Returns null on any error, including cancellation, because the catch below also catches
        /// the exception thrown by ThrowIfCancellationRequested.
        /// </summary>
        public async Task<Feed> GetFeedContentsForPage(string feedKey, int page, int pageSize = DefaultFeedPageSize, ContentType? contentType = null, Priority priority = Priority.UserInitiated, CancellationToken? ct = null)
        {
            try
            {
                var typeKey = contentType != null ? contentType.ToString() : "all";
                // The key separates feed, type filter, page and page size. For example, feed
                // "news" with no type, page 2 and size 10 gives ContentFeedKeyBase-news-all-2-10.
                string key = $"{Constants.ContentFeedKeyBase}-{feedKey}-{typeKey}-{page}-{pageSize}";

                var cacheExpires = DateTimeOffset.Now.AddMinutes(Constants.ContentFeedExpirationMinutes);
                var feed = await CacheService.GetOrFetchObject(key,
                    Location.LocalMachine,
                    async () => await GetContents(feedKey, page, pageSize, contentType, priority, ct), cacheExpires);
                // The token is checked only after the cache call returns, so a cancelled request
                // still fills the cache.
                ct?.ThrowIfCancellationRequested();

                return feed;
            }
            catch (Exception e)
            {
                MessageHandler.SendErrorMessage(e, false);
                return null;
            }

        }

        /// <summary>
        /// The lede, featured and sections methods each use a fixed key and a hard-coded 4-minute
        /// expiry, and return null after reporting any error.
        /// </summary>
        public async Task<HomePageLede> GetHomePageLede(Priority priority = Priority.UserInitiated)
        {
            try
            {
                var cacheExpires = DateTimeOffset.Now.AddMinutes(4);
                return await CacheService.GetOrFetchObject(Constants.HomePageLedeKey,
                    Location.LocalMachine,
                    async () => await _articleService.GetHomePageLede(priority),
                    cacheExpires);
            }
            catch (Exception e)
            {
                MessageHandler.SendErrorMessage(e, false);
                return null;
            }
        }

        public async Task<HomePageFeatured> GetHomePageFeatured(Priority priority = Priority.UserInitiated)
        {
            try
            {
                var cacheExpires = DateTimeOffset.Now.AddMinutes(4);
                return await CacheService.GetOrFetchObject(Constants.HomePageFeaturedKey,
                    Location.LocalMachine,
                    async () => await _articleService.GetHomePageFeatured(priority), cacheExpires);
            }
            catch (Exception e)
            {
                MessageHandler.SendErrorMessage(e, false);
                return null;
            }
        }

        public async Task<HomePageSections> GetHomePageSections(Priority priority = Priority.UserInitiated)
        {
            try
            {
                var cacheExpires = DateTimeOffset.Now.AddMinutes(4);
                return await CacheService.GetOrFetchObject(Constants.HomePageSectionsKey,
                    Location.LocalMachine,
                    async () => await _articleService.GetHomePageSections(priority),
                    cacheExpires);
            }
            catch (Exception e)
            {
                MessageHandler.SendErrorMessage(e, false);
                return null;
            }
        }

        /// <summary>
        /// Only active alerts are returned. A missing or empty alerts response gives an empty list;
        /// null comes only from the catch.
        /// </summary>
        public async Task<List<Alert>> GetAlerts(Priority priority = Priority.UserInitiated)
        {
            try
            {
                var cacheExpires = DateTimeOffset.Now.AddMinutes(Constants.AlertsExpirationMinutes);
                var alerts = await CacheService.GetOrFetchObject(Constants.AlertsKey, Location.LocalMachine,
                    async () => await _articleService.GetAlerts(priority), cacheExpires);

                var alertsList = new List<Alert>();
                // Entries is read only after the null check, so a null cached response does not
                // reach GetActiveAlerts.
                if (alerts != null && alerts.Entries.Count > 0)
                {
                    foreach (var alert in alerts.GetActiveAlerts())
                        alertsList.Add(alert);
                }

                return alertsList;
            }
            catch (Exception e)
            {
                MessageHandler.SendErrorMessage(e, false);
                return null;
            }
        }

        /// <summary>
        /// No cache and no try/catch here, so service errors reach the caller. The token is not
        /// passed to the service and is checked only after the response arrives.
        /// </summary>
        public async Task<Feed> GetMyGolfTopContentForAll(long[] playerIds, int page, int countTotal = 10,
            Priority priority = Priority.UserInitiated, CancellationToken? ct = null)
        {
            var feed = await _articleService.GetMyGolfTopContentForAll(playerIds, page, countTotal, priority: priority);
            ct?.ThrowIfCancellationRequested();

            return feed;
        }

        /// <summary>
        /// Wraps the raw response in the app's own Feed model under the name "MyGolf"; like the
        /// method above, it neither caches nor catches.
        /// </summary>
        public async Task<Models.Feed> GetMyGolfTopContentForEach(long[] playerIds, int page, int countEach = 1,
            Priority priority = Priority.UserInitiated)
        {
            var feed = await _articleService.GetMyGolfTopContentForEach(playerIds, page, countEach, priority: priority);
            return new Models.Feed(feed, "MyGolf");
        }

        public async Task<List<int>> GetGolfersWithContent(Priority priority = Priority.UserInitiated)
        {
            try
            {
                const string key = Constants.MyGolfAllGolfersWithContentKey;
                var cacheExpires = DateTimeOffset.Now.AddMinutes(Constants.MyGolfAllGolfersWithContentExpirationMinutes);
                var playerContents = await CacheService.GetOrFetchObject(key, Location.LocalMachine,
                    async () => await _articleService.GetGolfersHavingContent(priority), cacheExpires);

                // If the cached value is null, Select throws, and the catch reports it and returns
                // null.
                return playerContents.Select(playerContent => playerContent.PlayerId).ToList();
            }
            catch (Exception e)
            {
                MessageHandler.SendErrorMessage(e, false);
                return null;
            }
        }

        /// <summary>
        /// Favourites and user info are always fetched live with no cache, so each call goes to the
        /// service.
        /// </summary>
        public async Task<GolfIdFavorites> GetGolfIdFavorites(string userId, Priority priority = Priority.UserInitiated)
        {
            try
            {
                return await _articleService.GetGolfIdFavorites(userId, priority);
            }
            catch (Exception e)
            {
                MessageHandler.SendErrorMessage(e, false);
                return null;
            }
        }

        /// <summary>
        /// Null player or tournament lists are handed on unchanged. Any exception gives false, the
        /// same result as a failed update.
        /// </summary>
        public async Task<bool> UpdateGolfIdFavorites(string userId, List<uint> players = null, List<uint> tournaments = null, Priority priority = Priority.UserInitiated)
        {
            try
            {
                return await _articleService.UpdateGolfIdFavorites(userId, players, tournaments, priority);
            }
            catch (Exception e)
            {
                MessageHandler.SendErrorMessage(e, false);
                return false;
            }
        }
  
        public async Task<GolfIdUserInfo> GetGolfIdUserInfo(string userId, Priority priority = Priority.UserInitiated)
        {
            try
            {
                return await _articleService.GetGolfIdUserInfo(userId, priority);
            }
            catch (Exception e)
            {
                MessageHandler.SendErrorMessage(e, false);
                return null;
            }
        }

        /// <summary>
        /// The cache key is fixed and does not include limit, so every limit shares one cached
        /// schedule.
        /// </summary>
        public async Task<TvSchedule> GetShortSchedule(int limit = TvEntriesLimitForShortSchedule, Priority priority = Priority.UserInitiated)
        {
            try
            {
                var cacheExpires = DateTimeOffset.Now.AddMinutes(Constants.TvScheduleExpirationMinutes);
                return await CacheService.GetOrFetchObject(Constants.TvScheduleShortKey,
                    Location.LocalMachine,
                    async () => 
                        new TvSchedule(await _articleService.GetShortSchedule(limit, priority)),
                    cacheExpires);
            }
            catch (Exception e)
            {
                MessageHandler.SendErrorMessage(e, false);
                return null;
            }

        }

        /// <summary>
        /// The date filter runs inside the fetch delegate, so the cached list keeps the window that
        /// applied when it was fetched until the entry expires.
        /// </summary>
        public async Task<TvSchedule> GetWeekSchedule(int limit = TvEntriesLimitForWeek, Priority priority = Priority.UserInitiated)
        {
            try
            {
                var cacheExpires = DateTimeOffset.Now.AddMinutes(Constants.TvScheduleExpirationMinutes);
                return await CacheService.GetOrFetchObject(Constants.TvScheduleWeekKey,
                    Location.LocalMachine,
                    async () =>
                    {
                        var schedule = await _articleService.GetWeekSchedule(limit, priority);

                        // filter out by end and start of week
                        var now = DateTime.Now;
                        var utcNow = now.ToUniversalTime();

                        // The end is local midnight at the start of the day seven days ahead. For
                        // example, a fetch on Tuesday at 15:00 gives an end at 00:00 on the
                        // following Tuesday, which is then converted to UTC for comparison.
                        var endDt = now.AddDays(7).Date;
                        var utcEndOfWeek = endDt.ToUniversalTime();

                        // An entry is kept if it has not yet ended and starts before that end, so
                        // a show already in progress stays in the list.
                        return new TvSchedule(schedule.Where(entry =>
                            entry.Schedule.End.Utc >= utcNow && entry.Schedule.Start.Utc < utcEndOfWeek).ToList());
                    },
                    cacheExpires);
            }
            catch (Exception e)
            {
                MessageHandler.SendErrorMessage(e, false);
                return null;
            }

        }

        /// <summary>
        /// Unlike the other cached reads, this one passes the token into CacheService as well as
        /// checking it afterwards.
        /// </summary>
        public async Task<EventSchedule> GetFeaturedSchedules(int? eventId, Priority priority = Priority.UserInitiated,
            CancellationToken? ct = null)
        {
            try
            {
                // A missing event id gives null without touching the cache and without reporting
                // an error.
                if (!eventId.HasValue)
                {
                    return null;
                }

                // One cache entry per event, e.g. event 7 gives FeaturedSheduleKey-7.
                var key = $"{Constants.FeaturedSheduleKey}-{eventId}";
                var cacheExpires = DateTimeOffset.Now.AddMinutes(Constants.FeaturedSchedulesExpirationMinutes);
                var schedule = await CacheService.GetOrFetchObject(key,
                    Location.LocalMachine,
                    async () =>
                        await _articleService.GetFeaturedPlayersSchedules(eventId.Value, priority),
                    cacheExpires, ct);

                ct?.ThrowIfCancellationRequested();

                return schedule;
            }
            catch (Exception e)
            {
                MessageHandler.SendErrorMessage(e, false);
                return null;
            }
        }

        /// <summary>
        /// Fetch delegate for GetFeedContentsForPage. The tee shots branch ignores pageIndex,
        /// pageSize, contentType, priority and the token, so each page and size key caches the same
        /// merged feed.
        /// </summary>
        private async Task<Feed> GetContents(string key, int pageIndex, int pageSize, ContentType? contentType = null, Priority priority = Priority.UserInitiated, CancellationToken? ct = null)
        {
            // special case for tee shots
            if (key.CompareTo("teeshots") == 0)
            {
                // CompareTo is a culture-aware comparison, and only a result of zero takes this
                // branch.
                return await GetTeeshots();
            }

            var page = await _articleService.GetContents(key, pageIndex, pageSize, true, contentType: contentType, priority: priority);
            ct?.ThrowIfCancellationRequested();

            return page;
        }

        /// <summary>
        /// Starts one tagboard request per configured feed at once and waits for all of them, so a
        /// failure in any request fails the whole feed.
        /// </summary>
        private async Task<Feed> GetTeeshots()
        {
            IList<Task> tasks = new List<Task>();
            var feedPage = new Feed();
            feedPage.Title = "Tee Shots";
            feedPage.Page = 1;
            feedPage.Limit = 25;

            // Total counts configured tagboards, not the entries that survive, so it can be larger
            // than Entries when some tagboards return null.
            feedPage.Total = TeeShotsFeeds.Count;

            foreach (var feed in TeeShotsFeeds)
            {
                var task = GetSingleTagboard(feed);
                tasks.Add(task);
            }

            // The entries are read only after every task has finished, so reading Result below
            // does not block.
            await Task.WhenAll(tasks);

            var entries = new List<ContentEntry>();
            foreach (var task in tasks)
            {
                // Each task in the list came from GetSingleTagboard, so the cast holds. Entries
                // keep the order of TeeShotsFeeds.
                var tagboard = ((Task<ContentEntry>) task).Result;
                if (tagboard != null)
                {
                    entries.Add(tagboard);
                }
            }

            feedPage.Entries = entries;
            return feedPage;
        }

        /// <summary>
        /// Turns one tagboard into a gallery entry. It requests up to 25 photo posts and uses the
        /// tagboard's name and numeric id as the entry's title and id.
        /// </summary>
        private async Task<ContentEntry> GetSingleTagboard(FeedList feed)
        {
            var page = await _tagboardService.GetTagboard(feed.Id, 25, type: "photo");

            var content = new ContentEntry();
            content.Title = feed.Name;
            content.Type = ContentType.gallery;
            // feed.Id must be a decimal integer; otherwise long.Parse throws and, through
            // Task.WhenAll, fails the whole tee shots feed.
            content.Id = long.Parse(feed.Id);
            content.Thumbnail = new ImageSizedUriWithId();
            // The publish date and thumbnail come from the first post; a tagboard with no posts,
            // or whose first post has no photos, is left out of the feed.
            if (!page.Posts.Any() || page.Posts[0].Photos.Count == 0)
                return null;
            // PostTime is read as Unix seconds.
            content.PublishedDate = DateTimeOffset.FromUnixTimeSeconds(page.Posts[0].PostTime);
            content.Thumbnail.Image = new ImageSizedUri();

            content.Thumbnail.Image.Uri = page.Posts[0].Photos[0].M;

            var photos = new List<Photo>();
            // Posts without photos are skipped. Each remaining post adds one gallery photo from
            // its first photo only, with its PostId, which must parse as a long, as the media id.
            foreach (var post in page.Posts)
            {
                if (post.Photos.Count > 0)
                {
                    var photo = new Photo();
                    var postPhoto = post.Photos[0];

                    photo.MediaId = long.Parse(post.PostId);
                    photo.LongTitle = "";
                    photo.Caption = post.Text;
                    photo.Image = new ImageSizedUri();
                    photo.Image.Uri = postPhoto.L;
                    photos.Add(photo);
                }
            }

            content.Media = photos.ToArray();
            return content;
        }

        /// <summary>
        /// Builds the page in order: cached head, title, optional author headshot, optional author
        /// name, timestamp, optional lead image, then the article body. It closes the body and html
        /// elements that the head leaves open.
        /// </summary>
        private async Task<string> GenerateHtmlDocument(ContentDetail article)
        {
            var head =  await GetArticleHtmlHead();
            var html = "<h1 class=\"articleTitle\">" + article.Title + "</h1><div>";
            var headshotUri = article.Author?.Headshot?.Image?.Uri?.ToString();
            if (!string.IsNullOrEmpty(headshotUri))
                html += "<div class=\"authorDiv\">" +
                        "<img src=\"" + headshotUri + "\" class=\"authorImg\"/>" +
                        "</div>";

            // This inner div holds the name and timestamp and is closed together with the outer
            // div opened after the title.
            html += "<div>";

            var authorFullName = article?.Author?.FullName;
            if (!string.IsNullOrWhiteSpace(authorFullName))
                html += "<p class=\"authorName\">By " + authorFullName + "</p>";

            html += "<p class=\"timeStamp\">" + article.FormattedTimestamp + "</p>" +
                    "</div></div><br>";

            var headImageUri = article.Thumbnail?.Uri.ToString();
            if (!string.IsNullOrEmpty(headImageUri))
            {
                var headImg = "<img src=\"" + headImageUri + "\" class=\"articleImg\"/>";
                // A video lead wraps the image in a link to a custom app scheme and stacks a play
                // icon over it inside a relatively positioned div; other leads show the plain
                // image.
                if (article.IsVideoLead)
                {
                    html += "<div style=\"position:relative;padding:0;\">" +
                            "<a href=\"gcmobile://leadvideotapped\">" + headImg + "</a>";
                    html += "<img src=\"https://static.sports-network.example/MobileApps/configs/Mobile/images/play-overlay-opaque-small.svg\" class=\"playOverlayIcon\"/>" +
                            "</div>";
                }
                else
                {
                    html += headImg;
                }
            }

            // The head ends with an open body tag, so the header block and body are joined
            // directly after it.
            return $"{head}{html}{article.Body}</body></html>";
        }

	    /// <summary>
	    /// The head markup is fixed, so building it again gives the same string. It sets a
	    /// device-width viewport and declares Source Sans Pro at normal and 600 weights, loaded
	    /// from the relative Fonts folder.
	    /// </summary>
	    private String BuildArticleHtmlHead()
	    {
		    const string stylingBlock = @"<meta name=""viewport"" content=""width=device-width, initial-scale=1.0, shrink-to-fit=no"">
        <style type=""text/css"">
          @font-face {
            font-family: 'Source Sans Pro';
            src: url('Fonts/SourceSansPro-Regular.ttf');
            font-weight: normal;
            font-style: normal;
          }" +
          @"@font-face {
            font-family: 'Source Sans Pro';
            src: url('Fonts/SourceSansPro-SemiBold.ttf');
            font-weight: 600;
            font-style: normal;
          }
        </style>";

		    // The result deliberately ends inside an open body element; GenerateHtmlDocument
		    // supplies the closing tags.
		    const string sampleHtml = "<!DOCTYPE html>" +
		                              "<head>" + stylingBlock + "</head>" +
		                              "<body>";

		    return sampleHtml;
	    }
    }
}
