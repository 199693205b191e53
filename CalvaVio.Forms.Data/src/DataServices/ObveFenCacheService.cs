/*
 * Wraps the scoring service with a local cache and error handling for events, tours, tee times,
 * air times, golfers and stats. Most getters build a cache key from their arguments and call
 * CacheService.GetOrFetchObject with an expiry, so the service is called only on a miss.
 * GetEventById, GetTournamentStats, GetGolfers and GetGolfer skip the cache and always call the
 * service. Every public method catches exceptions and passes them to
 * MessageHandler.SendErrorMessage. After an error, most return null, the favorites getter returns
 * an empty list, and the save method returns with nothing written. Favorite golfers are kept in
 * the Secure cache location, and everything else is kept in LocalMachine.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Fusillade;
using GarvaNix;
using CalvaVio.Forms.Data.Caching;
using CalvaVio.Forms.Data.Helpers;
using CalvaVio.Forms.Data.Messaging;
using CalvaVio.Forms.Data.Models;
using CalvaVio.Forms.Data.Resources;
using BelveTec;
using BelveTec.Models.App;
using TELRATEC.Scoring.Common.Contracts;
using TELRATEC.Scoring.Common.Models;
using Xamarin.Essentials;
using Environment = CalvaVio.Forms.Data.DataServices.Environment;
using GolfEvent = BelveTec.Models.App.GolfEvent;
using AirTime = BelveTec.Models.App.AirTime;
using GolfStatModel = TELRATEC.Scoring.Common.Models.GolfStatModel;
using Xamarin.Forms;

namespace CalvaVio.Forms.Data.DataServices
{
    public class ObveFenCacheService
    {
        /// <summary>
        /// Set only by a successful GetActiveEventsTop, as event ids in the order the service
        /// returned them; an error leaves the previous value.
        /// </summary>
        public IList<int> ActiveEvents { get; set; }
        public string BaseUrl { get; }
        public Scoring Config { get; }
        public Environment Environment { get; }

        private readonly ObveFenService _scoringService;

        public ObveFenCacheService(Environment environment, Scoring config)
        {
            Environment = environment;
            Config = config;
            BaseUrl = Config.BaseUrl;
            DateTimes.PrintCurrentTimeZoneInfo();
            // The service is built once, from the configured base URL and API user and the runtime
            // platform name, and is shared by every method.
            _scoringService = new ObveFenService(BaseUrl, Config.APIUser,
                Device.RuntimePlatform, true);
        }

        public async Task<IList<GolfEvent>> GetActiveEventsTop(
            ObveFenService.ActiveEventSortType sortType = ObveFenService.ActiveEventSortType.Favorites, 
            int playerLimit = 3, 
            bool includeScorecards = false,
            bool includeWeather = false, 
            Priority priority = Priority.UserInitiated)
        {
            try
            {
                // With the defaults, the key is ActiveEventsTopKey followed by
                // "3-Favorites-False-False", because the enum and the bools add their ToString
                // text.
                var expiration = DateTimeOffset.Now.AddMinutes(Constants.ActiveEventsTopExpirationMinutes);
                // The cache key changes with playerLimit, sort type, scorecards and weather, so
                // each combination is cached separately.
                var activeEvents = await CacheService.GetOrFetchObject(Constants.ActiveEventsTopKey + playerLimit
                    + "-" + sortType + "-" + includeScorecards + "-" + includeWeather,
                    Location.LocalMachine,
                    async () => await _scoringService.GetActiveEvents(
                        TimeZoneInfo.Local.Id, playerLimit, 0, sortType,
                        includeScorecards, includeWeather, false, priority), expiration);
                ActiveEvents = activeEvents.Select(@event => @event.EventDetails.Id).ToList();
                return activeEvents;
            }
            catch (Exception ex)
            {
                MessageHandler.SendErrorMessage(ex);
                return null;
            }
        }

        public async Task<GolfEvent> GetEventById(int eventId, Priority priority = Priority.UserInitiated)
        {
            try
            {
                // Not cached, so every call reaches the service, passing the device's local time
                // zone id.
                return await _scoringService.GetEvent(eventId, TimeZoneInfo.Local.Id, true, true, 0,
                    false, priority);
            }
            catch (Exception ex)
            {
                MessageHandler.SendErrorMessage(ex);
                return null;
            }
        }

        public async Task<IList<MenuGrouping>> GetMajorsAndSpecialEvents(
            Priority priority = Priority.UserInitiated)
        {
            try
            {
                var expiration = DateTimeOffset.Now.AddMinutes(Constants.MajorsAndSpecialEventsExpirationMinutes);
                // A single fixed key, so every caller shares one cached list until it expires.
                return await CacheService.GetOrFetchObject(Constants.MajorsAndSpecialEventsKey,
                    Location.LocalMachine,
                    async () => await _scoringService.GetMajorsAndSpecialEvents(priority), expiration);
            }
            catch (Exception ex)
            {
                MessageHandler.SendErrorMessage(ex);
                return null;
            }
        }

        public async Task<IList<List<List<TeeTimeGroup>>>> GetEventTeeTimes(GolfEvent golfEvent,
            Priority priority = Priority.UserInitiated)
        {
            try
            {
                var expiration = DateTimeOffset.Now.AddMinutes(Constants.EventTeeTimeExpirationMinutes);
                // Keyed by event id, so each event keeps its own cached tee times.
                var teeTimes = await CacheService.GetOrFetchObject(Constants.EventTeeTimeKey + golfEvent.EventDetails.Id, Location.LocalMachine,
                    async () =>
                    {
                        var fullTeeTimes = await _scoringService.GetEventTeeTimes(golfEvent.EventDetails.Id,
                            TimeZoneInfo.Local.Id, null, priority);
                        // The list is trimmed inside the fetch, so the cached value is already
                        // trimmed. With five entries and TotalRounds 4 it keeps four, and with
                        // TotalRounds null it keeps them all.
                        return fullTeeTimes.Take(golfEvent.EventDetails.TotalRounds ?? fullTeeTimes.Count)
                            .ToList();
                    }, expiration);
                return teeTimes;
            }
            catch (Exception ex)
            {
                MessageHandler.SendErrorMessage(ex);
                return null;
            }
        }

        public async Task<List<int>> GetTourYears(int tourId,
            Priority priority = Priority.UserInitiated)
        {
            try
            {
                // A fixed four-minute expiry rather than a Constants value.
                var expiration = DateTimeOffset.Now.AddMinutes(4);
                // Years before 2000 are dropped before caching, so the cached list is already
                // filtered.
                var years = await CacheService.GetOrFetchObject($"tourYears-{tourId}", Location.LocalMachine,
                    async () => (await _scoringService.GetTourYearsAvailable(tourId, priority))
                        .Where(year => year >= 2000)
                        .ToList(), expiration);
                return years;
            }
            catch (Exception ex)
            {
                MessageHandler.SendErrorMessage(ex);
                return null;
            }
        }

        public async Task<IList<Tour>> GetTopTours(Priority priority = Priority.UserInitiated)
        {
            try
            {
                var expiration = DateTimeOffset.Now.AddMinutes(Constants.TopToursExpirationMinutes);
                // GetAllTours has its own cache, so on a miss here the full tour list may still
                // come from its cache rather than the service.
                var topTours = await CacheService.GetOrFetchObject(Constants.ToursTopKey,
                    Location.LocalMachine,
                    async () =>
                    {
                        var allTours = await GetAllTours(priority);
                        var topTourIds = Config.TourIDs;
                        // Keeps only tours whose Key is in Config.TourIDs; the ?. gives null when
                        // GetAllTours returned null after its own error.
                        return allTours?.Where(tour => topTourIds.Contains(tour.Key)).ToList();
                    },
                    expiration);
                return topTours;
            }
            catch (Exception ex)
            {
                MessageHandler.SendErrorMessage(ex);
                return null;
            }
        }

        public async Task<IList<GolfEvent>> GetTourEvents(int tourId, int? year = null,
            Priority priority = Priority.UserInitiated)
        {
            try
            {
                // A null year resolves to the current local year before the key is built, so
                // passing null and passing that year explicitly share one cache entry.
                var tourYear = year ?? DateTime.Now.Year;
                // The spaces around the hyphens are part of the key, for example "<TourEventsKey>
                // - 1 - <year>" for tour 1.
                var cacheKey = $"{Constants.TourEventsKey} - {tourId} - {tourYear}";
                var expiration = DateTimeOffset.Now.AddMinutes(Constants.TourEventsExpirationMinutes);
                var tourEvents = await CacheService.GetOrFetchObject(cacheKey, Location.LocalMachine,
                    async () => await _scoringService.GetTourEvents(tourId, tourYear, TimeZoneInfo.Local.Id,
                        int.MaxValue, 3, priority),
                    expiration);
                return tourEvents;
            }
            catch (Exception ex)
            {
                MessageHandler.SendErrorMessage(ex);
                return null;
            }
        }

        public async Task<IList<List<AirTime>>> GetTourAirTimes(int tourId,
            Priority priority = Priority.UserInitiated)
        {
            try
            {
                // The key holds only the tour id, while the fetch uses the current local time, so
                // within the expiry callers get the list as of the first fetch.
                var cacheKey = $"{Constants.TourAirTimesKey} - {tourId}";
                var expiration = DateTimeOffset.Now.AddMinutes(Constants.TourAirTimesExpirationMinutes);
                var airTimes = await CacheService.GetOrFetchObject(cacheKey,
                    Location.LocalMachine,
                    async () => await _scoringService.GetLocalAirTimesByDate(tourId,
                        TimeZoneInfo.Local.Id, DateTimeOffset.Now.LocalDateTime, null, priority),
                    expiration);
                return airTimes;
            }
            catch (Exception ex)
            {
                MessageHandler.SendErrorMessage(ex);
                return null;
            }
        }

        public async Task<IList<uint>> GetFavoriteGolfersLocally()
        {
            try
            {
                // No expiry is passed; on a miss the fetch produces an empty list.
                var favoriteGolfers = await CacheService.GetOrFetchObject(Constants.FavoriteGolfersKey,
                    Location.Secure, async () => await Task.FromResult(new List<uint>()));
                return favoriteGolfers;
            }
            catch (Exception ex)
            {
                MessageHandler.SendErrorMessage(ex);
                // Returns an empty list instead of null, so callers can enumerate the result
                // without a check.
                return new List<uint>();
            }
        }

        public async Task SaveFavoriteGolfersLocally(IList<uint> favoriteGolfers)
        {
            try
            {
                // Errors are reported and swallowed, so the caller cannot tell whether the save
                // happened.
                await CacheService.UpdateObject("FavoriteGolfers", Location.Secure, favoriteGolfers);
            }
            catch (Exception ex)
            {
                MessageHandler.SendErrorMessage(ex);
            }
        }

        public async Task<Dictionary<string, List<GolfStatModel.Stat>>> GetTournamentStats(
            int golferId, int eventId, Priority priority = Priority.UserInitiated)
        {
            try
            {
                var response = await _scoringService.GetTournamentStats(eventId, golferId, null, null, priority);
                // Only the first entry is read; an empty TournamentStat throws on [0], which the
                // catch reports before the method returns null.
                var tournamentStat = response?.TournamentStats?.TournamentStat?[0];
                // A result for a different golfer than requested gives null.
                if (tournamentStat != null && tournamentStat.Golfer.GolferId == golferId)
                {
                    var dict = new Dictionary<string, List<GolfStatModel.Stat>>();
                    foreach (var stat in tournamentStat.Stats)
                    {
                        // Keyed by RoundNumber, so a repeated round number makes Add throw, which
                        // ends in the catch and a null result.
                        dict.Add(stat.RoundNumber, stat.Stats);
                    }
                    return dict;
                }
            }
            catch (Exception ex)
            {
                MessageHandler.SendErrorMessage(ex);
            }
            return null;
        }

        public async Task<IList<Golfer>> GetGolfers(IList<int> golferIDs, bool includeTours = false,
            Priority priority = Priority.UserInitiated)
        {
            try
            {
                // Not cached, so every call reaches the service, with includeTours forwarded.
                return await _scoringService.GetGolfers(golferIDs, false, false, false, false, false,
                    includeTours, priority);
            }
            catch (Exception ex)
            {
                MessageHandler.SendErrorMessage(ex);
                return null;
            }
        }

        public async Task<Golfer> GetGolfer(int golferId, Priority priority = Priority.UserInitiated)
        {
            try
            {
                return await _scoringService.GetGolfer(golferId, true, true, true, false, true, false, priority);
            }
            catch (Exception ex)
            {
                MessageHandler.SendErrorMessage(ex);
                return null;
            }
        }

        /// <summary>
        /// Used only by GetTopTours; it caches the full tour list under ToursAllKey and returns
        /// null on error.
        /// </summary>
        private async Task<IList<Tour>> GetAllTours(Priority priority = Priority.UserInitiated)
        {
            try
            {
                var expiration = DateTimeOffset.Now.AddMinutes(Constants.AllToursExpirationMinutes);
                var allTours = await CacheService.GetOrFetchObject(Constants.ToursAllKey, Location.LocalMachine,
                    async () => await _scoringService.GetTours(priority), expiration);
                return allTours;
            }
            catch (Exception ex)
            {
                MessageHandler.SendErrorMessage(ex);
                return null;
            }
        }
    }
}
