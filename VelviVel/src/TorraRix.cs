/*
 * Wraps the Refit interface IVelviVelRefit in async methods that build query parameter objects,
 * pick a client by Fusillade Priority and return the decoded responses. The constructor sets up
 * Newtonsoft date handling, creates the explicit client eagerly, and sets up three rate-limited
 * clients lazily; with printHttpLog set, the clients use HttpLoggingHandler instead of NetCache
 * handlers. Most calls choose their client through API(priority). Most methods catch an exception,
 * tag it with BaseUrl and the catch site via SaveExceptionLocation, and rethrow it. The schedule
 * helpers turn a day count into a date window, then into date strings, and send one GetSchedules
 * request.
 */
using System;
using System.Net.Http;
using System.Threading.Tasks;
using VelviVel.Logging;
using VelviVel.Models.Responses;
using Fusillade;
using Newtonsoft.Json;
using Refit;
using Newtonsoft.Json.Converters;
using System.Globalization;
using System.Collections.Generic;
using VelviVel.Models.Responses.Common;
using System.Linq;
using System.Runtime.CompilerServices;
using VelviVel.Models.Requests;
using System.Collections;

namespace VelviVel
{
    public class TorraRix
    {
        public enum PlayersSchedulesType
        {
            GolfPass,
            PgaTourLive
        }
        
        /// <summary>
        /// Shared by all instances; it is TimeZoneInfo.Utc itself, with zero offset and no daylight
        /// rules.
        /// </summary>
        public static TimeZoneInfo UniversalTimeZone { get; } = TimeZoneInfo.Utc;

        public string BaseUrl { get; }
        /// <summary>
        /// Client used for Priority.Explicit and for any priority that API does not map; built in
        /// the constructor and not wrapped in a RateLimitedHttpMessageHandler.
        /// </summary>
        private readonly IVelviVelRefit _api;
        /// <summary>
        /// Custom format for date-only query values; GetSchedulesFor uses it for both window ends,
        /// which drops the time of day.
        /// </summary>
        private const string IsoShortFormat = "yyyy-MM-dd";

        /// <summary>
        /// BaseUrl is set first because the createClient lambda reads it whenever a lazy client is
        /// built. The lazy clients build their Uri only on first access, so a bad URL can fail from
        /// Background, UserInitiated or Speculative, outside this try block.
        /// </summary>
        public TorraRix(string baseUrl, bool printHttpLog = false)
        {
            try
            {
                this.BaseUrl = baseUrl;

                // Set on the serializer so that date strings in responses are read as DateTime
                // values with UTC zone handling.
                var jsonSerializerSettings = new JsonSerializerSettings()
                {
                    DateTimeZoneHandling = DateTimeZoneHandling.Utc,
                    DateParseHandling = DateParseHandling.DateTime,
                    DateFormatHandling = DateFormatHandling.IsoDateFormat,
                };

                // Writes DateTime values with a numeric offset; for example, a time two hours
                // ahead of UTC ends in +02:00. AssumeLocal treats a parsed string that has no
                // offset as local time.
                jsonSerializerSettings.Converters.Add(new IsoDateTimeConverter
                    { DateTimeStyles = DateTimeStyles.AssumeLocal, DateTimeFormat = "yyyy-MM-ddTHH:mm:sszzz" });
                // One RefitSettings instance is shared by all four clients, so they all serialize
                // and deserialize the same way.
                var refitSettings = new RefitSettings(new NewtonsoftJsonContentSerializer(jsonSerializerSettings));

                // Builds a client over the given handler chain; the lazy factories capture it, so
                // each one wraps its own handler in a fresh HttpClient.
                Func<HttpMessageHandler, IVelviVelRefit> createClient = messageHandler => RestService.For<IVelviVelRefit>(new HttpClient(messageHandler)
                {
                    BaseAddress = new Uri(BaseUrl)
                }, refitSettings);

                // With logging on, every client's handler chain uses HttpLoggingHandler and none
                // uses NetCache.
                if (printHttpLog)
                {
                    HttpClient httpClient = new HttpClient(new HttpLoggingHandler()) { BaseAddress = new Uri(BaseUrl) };
                    _api = RestService.For<IVelviVelRefit>(httpClient, refitSettings);
                    // A Lazy built from a factory is thread-safe by default, so each priority gets
                    // exactly one client, created on first access.
                    _background = new Lazy<IVelviVelRefit>(() =>
                        createClient(new RateLimitedHttpMessageHandler(
                            new HttpLoggingHandler(),
                            Priority.Background)));
                    _userInitiated = new Lazy<IVelviVelRefit>(() =>
                        createClient(new RateLimitedHttpMessageHandler(
                            new HttpLoggingHandler(),
                            Priority.UserInitiated)));
                    _speculative = new Lazy<IVelviVelRefit>(() =>
                        createClient(new RateLimitedHttpMessageHandler(
                            new HttpLoggingHandler(),
                            Priority.Speculative)));
                }
                else
                {
                    // Refit builds the HttpClient from the URL string here, with no rate limiter
                    // in the chain.
                    _api = RestService.For<IVelviVelRefit>(baseUrl, refitSettings);
                    // NetCache supplies a separate inner handler for each priority, and the
                    // Fusillade rate limiter wraps it at that same priority.
                    _background = new Lazy<IVelviVelRefit>(() =>
                        createClient(new RateLimitedHttpMessageHandler(NetCache.Background, Priority.Background)));
                    _userInitiated = new Lazy<IVelviVelRefit>(() =>
                        createClient(new RateLimitedHttpMessageHandler(NetCache.UserInitiated, Priority.UserInitiated)));
                    _speculative = new Lazy<IVelviVelRefit>(() =>
                        createClient(new RateLimitedHttpMessageHandler(NetCache.Speculative, Priority.Speculative)));
                }
            }
            catch (Exception e)
            {
                // The bare throw rethrows the same exception object, so the original stack trace
                // and the new Data entries both reach the caller.
                SaveExceptionLocation(e);
                throw;
            }

        }

        private readonly Lazy<IVelviVelRefit> _background;

        public IVelviVelRefit Background => _background.Value;

        private readonly Lazy<IVelviVelRefit> _userInitiated;

        public IVelviVelRefit UserInitiated => _userInitiated.Value;

        private readonly Lazy<IVelviVelRefit> _speculative;

        public IVelviVelRefit Speculative => _speculative.Value;

        /// <summary>
        /// Maps a priority to its client; Explicit and any value not listed fall through to _api.
        /// Reading Background, UserInitiated or Speculative here builds that client on its first
        /// use.
        /// </summary>
        public IVelviVelRefit API(Priority priority = Priority.Explicit)
        {
            switch (priority)
            {
                case Priority.Background:
                    return Background;

                case Priority.UserInitiated:
                    return UserInitiated;

                case Priority.Speculative:
                    return Speculative;
            }

            return _api;
        }

        public async Task<HomePageFull> GetHomePageFull(Priority priority = Priority.Explicit)
        {
            try
            {
                return await API(priority).GetHomePageFull();
            }
            catch (Exception e)
            {
                SaveExceptionLocation(e);
                throw;
            }
        }
        
        public async Task<HomePageFeatured> GetHomePageFeatured(Priority priority = Priority.Explicit)
        {
            try
            {
                return await API(priority).GetHomePageFeatured();
            }
            catch (Exception e)
            {
                SaveExceptionLocation(e);
                throw;
            }
        }
        
        public async Task<HomePageLede> GetHomePageLede(Priority priority = Priority.Explicit)
        {
            try
            {
                return await API(priority).GetHomePageLede();
            }
            catch (Exception e)
            {
                SaveExceptionLocation(e);
                throw;
            }
        }
        
        public async Task<HomePageSections> GetHomePageSections(Priority priority = Priority.Explicit)
        {
            try
            {
                return await API(priority).GetHomePageSections();
            }
            catch (Exception e)
            {
                SaveExceptionLocation(e);
                throw;
            }
        }

        /// <summary>
        /// hasDeepLinks defaults to true; passing null sends "false" rather than leaving the value
        /// out, because NullableBoolToString maps null to "false".
        /// </summary>
        public async Task<ContentEntry> GetContent(long id, bool? hasDeepLinks = true, Priority priority = Priority.Explicit)
        {
            try
            {
                var getContentParameters = new GetContentParameters
                {
                    HasDeepLinks = NullableBoolToString(hasDeepLinks)
                };

                return await API(priority).GetContent(id, getContentParameters);
            }
            catch (Exception e)
            {
                SaveExceptionLocation(e);
                throw;
            }
        }

        /// <summary>
        /// A null hasDeepLinks or hasFullData is sent as "false"; contentType is passed through
        /// unchanged, including null.
        /// </summary>
        public async Task<Feed> GetContents(string key, int page, int count = 10, bool? hasDeepLinks = true, bool? hasFullData = null, ContentType? contentType = null, Priority priority = Priority.Explicit)
        {
            try
            {
                GetContentsParameters getContentsParameters = new GetContentsParameters
                {
                    Page = page,
                    Count = count,
                    HasDeepLinks = NullableBoolToString(hasDeepLinks),
                    HasFullData = NullableBoolToString(hasFullData),
                    ContentType = contentType
                };
                return await _api.GetContents(key, getContentsParameters);
            }
            catch (Exception e)
            {
                SaveExceptionLocation(e);
                throw;
            }
        }

        /// <summary>
        /// Makes one request for all the ids together, for countTotal entries in all.
        /// </summary>
        public async Task<Feed> GetMyGolfTopContentForAll(IEnumerable<long> myGolfIds, int page, int countTotal = 10,
            bool? hasFullData = false, bool? hasDeepLinks = false, Priority priority = Priority.Explicit)
        {
            try
            {
                var parameters = new GetMyGolfParameters
                {
                    Page = page,
                    Count = countTotal,
                    HasFullData = NullableBoolToString(hasFullData),
                    HasDeepLinks = NullableBoolToString(hasDeepLinks)
                };
                // The ids are copied into an array, so a lazy sequence is enumerated once;
                // countTotal limits the combined result, not each id.
                return await API(priority).GetMyGolfContent(myGolfIds.ToArray(), parameters);
            }
            catch (Exception e)
            {
                SaveExceptionLocation(e);
                throw;
            }
        }

        /// <summary>
        /// Sends one request per id, one after another, each asking for countEach entries, and
        /// merges the results into one feed. For example, ids {5, 9} with countEach 1 make two
        /// requests, and the entries come back tagged with MyGolfId 5 and 9. An empty id list makes
        /// no request and returns null.
        /// </summary>
        public async Task<Feed> GetMyGolfTopContentForEach(IEnumerable<long> myGolfIds, int page, int countEach = 1,
            bool? hasFullData = false, bool? hasDeepLinks = false, Priority priority = Priority.Explicit)
        {
            try
            {
                Feed feedForAll = null;
                // The one parameter object is reused for every request, so the same page number
                // applies to each id.
                var parameters = new GetMyGolfParameters
                {
                    Page = page,
                    Count = countEach,
                    HasFullData = NullableBoolToString(hasFullData),
                    HasDeepLinks = NullableBoolToString(hasDeepLinks)
                };

                foreach (var myGolfId in myGolfIds)
                {
                    var feed = await API(priority).GetMyGolfContent(new[] {myGolfId}, parameters);
                    foreach (var contentEntry in feed.Entries)
                    {
                        // Entries are tagged before merging because, once AddRange has run, the
                        // combined list no longer shows which request each entry came from.
                        contentEntry.MyGolfId = myGolfId;
                    }

                    // The first response becomes the result object, so every Feed field other than
                    // Entries comes from the first id's response; later responses add only their
                    // entries.
                    if (feedForAll == null)
                    {
                        feedForAll = feed;
                    }
                    else
                    {
                        feedForAll.Entries.AddRange(feed.Entries);
                    }
                }

                return feedForAll;
            }
            catch (Exception e)
            {
                SaveExceptionLocation(e);
                throw;
            }
        }

        public async Task<IList<GolferHavingContent>> GetGolfersHavingContent(Priority priority = Priority.Explicit)
        {
            try
            {
                var response = await API(priority).GetGolfersHavingContent();
                // A null response gives null rather than an empty list.
                return response?.GolfersHavingContent;
            }
            catch (Exception e)
            {
                SaveExceptionLocation(e);
                throw;
            }
        }
        
        public async Task<GolfIdFavorites> GetGolfIdFavorites(string userId, Priority priority = Priority.Explicit)
        {
            try
            {
                return await API(priority).GetGolfIdFavorites(userId);
            }
            catch (Exception e)
            {
                SaveExceptionLocation(e);
                throw;
            }
        }

        public async Task<GolfIdUserInfo> GetGolfIdUserInfo(string userId, Priority priority = Priority.Explicit)
        {
            try
            {
                return await API(priority).GetGolfIdUserInfo(userId);
            }
            catch (Exception e)
            {
                SaveExceptionLocation(e);
                throw;
            }
        }

        /// <summary>
        /// Sends a patch built from both lists and reports whether the counts in the response match
        /// the sizes sent. For example, three players and NumberOfFavoritePlayers 3 gives true.
        /// With both lists null, no comparison runs and the result is false.
        /// </summary>
        public async Task<bool> UpdateGolfIdFavorites(string userId, List<uint> players = null, List<uint> tournaments = null, Priority priority = Priority.Explicit)
        {
            try
            {
                var patch = new GolfIdFavorites(players, tournaments);
                var result = await API(priority).PatchGolfIdFavorites(userId, patch);
                var passed = false;
                if (players != null)
                {
                    passed = players.Count == result.NumberOfFavoritePlayers;
                }
                if (tournaments != null)
                {
                    passed = tournaments.Count == result.NumberOfFavoriteTournaments;
                }
                return passed;
            }
            catch (Exception e)
            {
                SaveExceptionLocation(e);
                throw;
            }
        }

        public async Task<EventSchedule> GetFeaturedPlayersSchedules(int eventId, Priority priority = Priority.Explicit)
        {
            try
            {
                var response = await API(priority).GetFeaturedPlayersSchedules(eventId);
                // A null response gives null.
                return response?.EventSchedule;
            }
            catch (Exception e)
            {
                SaveExceptionLocation(e);
                throw;
            }
        }

        public async Task<List<ScheduleEntry>> GetSchedulesFor(DateTime start, DateTime end, int limit, Priority priority = Priority.Explicit)
        {
            try
            {
                // Only the date part of each bound is sent; the time of day and the DateTime Kind
                // are dropped by the yyyy-MM-dd format.
                string startStr = start.ToString(IsoShortFormat);
                string endStr = end.ToString(IsoShortFormat);
                return await GetSchedules(startStr, endStr, limit, priority);
            }
            catch (Exception e)
            {
                SaveExceptionLocation(e);
                throw;
            }
        } 
        
        public async Task<List<ScheduleEntry>> GetWeekSchedule(int limit, Priority priority = Priority.Explicit)
        {
            // Has no catch of its own; the inner calls tag any exception. With today's UTC date D,
            // the request covers D-1 through D+8.
            return await GetScheduleForNextXDays(8, limit, priority);
        }

        public async Task<List<ScheduleEntry>> GetScheduleForNextXDays(int days, int limit, Priority priority = Priority.Explicit)
        {
            try
            {
                // The window is based on UTC, so near midnight its dates can differ from the local
                // calendar day. Starting one day back keeps yesterday in range; with days 3, the
                // request covers D-1 to D+3.
                var start = DateTime.UtcNow;
                var startShifted = start.AddDays(-1);
                var end = start.AddDays(days);
                return await GetSchedulesFor(startShifted, end, limit, priority);
            }
            catch (Exception e)
            {
                SaveExceptionLocation(e);
                throw;
            }
        }

        public async Task<List<ScheduleEntry>> GetShortSchedule(int limit, Priority priority = Priority.Explicit)
        {
            try
            {
                GetSchedulesParameters getSchedulesParameters = new GetSchedulesParameters
                {
                    Limit = limit
                };
                // Take(limit) also trims the list on the client side, so at most limit entries are
                // returned; a limit of zero or less gives an empty list.
                return (await API(priority).GetSchedules(getSchedulesParameters)).Take(limit).ToList();
            }
            catch (Exception e)
            {
                SaveExceptionLocation(e);
                throw;
            }
        }

        private async Task<List<ScheduleEntry>> GetSchedules(string startDate, string endDate, int limit, Priority priority = Priority.Explicit)
        {
            try
            {
                GetSchedulesParameters getSchedulesParameters = new GetSchedulesParameters
                {
                    StartDate = startDate,
                    EndDate = endDate,
                    Limit = limit
                };
                // Innermost step of the date-window chain, so an exception tagged here keeps this
                // member name. For example, a failure under GetWeekSchedule reports Member Name
                // GetSchedules.
                return await API(priority).GetSchedules(getSchedulesParameters);
            }
            catch (Exception e)
            {
                SaveExceptionLocation(e);
                throw;
            }
        }

        public async Task<Alerts> GetAlerts(Priority priority = Priority.Explicit)
        {
            try
            {
                // Passes a fixed literal as the request argument.
                return await API(priority).GetAlerts("gcmobile");
            }
            catch (Exception e)
            {
                SaveExceptionLocation(e);
                throw;
            }
        }

        /// <summary>
        /// Caller attributes fill in the calling member, file and line, so the rethrown exception
        /// shows where it was caught. An exception already tagged by a nested call keeps its tags.
        /// </summary>
        private void SaveExceptionLocation(Exception exception, [CallerMemberName] string memberName = "", [CallerFilePath] string sourceFilePath = "", [CallerLineNumber] int sourceLineNumber = 0)
        {
            // Data.Add throws on a duplicate key, so this check stops the outer catch blocks in a
            // chain from replacing the original exception with an ArgumentException.
            if (exception.Data.Contains("Base URL")) return;
            exception.Data.Add("Base URL", BaseUrl);
            exception.Data.Add("Member Name", memberName);
            exception.Data.Add("Source File Path", sourceFilePath);
            exception.Data.Add("Source Line Number", sourceLineNumber);
        }

        private string NullableBoolToString(bool? boolValue)
        {
            // Only true gives "true"; false and null both give "false", so these flags always
            // carry a value.
            return boolValue == true ? "true" : "false";
        }
    }
}
