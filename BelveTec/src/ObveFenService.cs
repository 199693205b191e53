/*
 * Wraps a Refit client for a golf scoring web service and turns its service models into app
 * models, such as GolfEvent objects, grouped tee times and air times, and menu groupings of majors
 * and special events. The constructor builds one explicit client that it creates at once. It also
 * builds three clients that are created on first use, each rate-limited by a Fusillade priority,
 * and API(priority) picks among the four for every call. Methods that return events pass them
 * through ConvertGolfEvents, which may fetch a separate leaderboard for each event and cut it to a
 * player limit. Most public methods record the base URL and the calling member in the exception's
 * Data through SaveExceptionLocation and then rethrow. Each constructor call also sets the static
 * Eastern and UTC time zones that all instances share.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Runtime.CompilerServices;
using System.Text;
using System.Threading.Tasks;
using Fusillade;
using VelviVel.Logging;
using BelveTec.Models.App;
using BelveTec.Models.Extensions;
using BelveTec.Models.Groupers;
using Refit;
using TELRATEC.Scoring.Common.Contracts;
using TELRATEC.Scoring.Common.Contracts.GolferContracts;
using TELRATEC.Scoring.Common.Contracts.GolfEventContracts;
using TELRATEC.Scoring.Common.Contracts.StatContracts;
using TELRATEC.Scoring.Common.Models;
using GolfEvent = BelveTec.Models.App.GolfEvent;
using AirTime = BelveTec.Models.App.AirTime;

namespace BelveTec
{
    /// <summary>
    /// The static time zone properties are overwritten by each constructor call, so the platform
    /// given to the most recently built instance decides their values.
    /// </summary>
    public class ObveFenService
    {
        #region Constants

        const string EasternTimeZoneAndroidIos = "America/New_York";
        const string EasternTimeZoneWindows = "America/New_York";

        #endregion

        #region Public Properties

        /// <summary>
        /// Used as the HttpClient base address for every client, and stored under "Base URL" in the
        /// Data of any exception that gets tagged.
        /// </summary>
        public string BaseUrl { get; }

        /// <summary>
        /// Static and null until the first instance is constructed; SaveApiTimeZones sets it each
        /// time the constructor runs.
        /// </summary>
        public static TimeZoneInfo EasternTimeZone { get; private set; }
        public static TimeZoneInfo UniversalTimeZone { get; private set; }

        #endregion

        #region Private Fields

        /// <summary>
        /// The Explicit-priority client: built eagerly, without a rate limiter, and returned by API
        /// for Explicit or any priority it doesn't map.
        /// </summary>
        readonly IBelveTecRefit _api;
        /// <summary>
        /// These three clients are built only when their property is first read, each through
        /// createClient around a RateLimitedHttpMessageHandler for its priority.
        /// </summary>
        readonly Lazy<IBelveTecRefit> _background;
        readonly Lazy<IBelveTecRefit> _speculative;
        readonly Lazy<IBelveTecRefit> _userInitiated;

        #endregion

        #region Constructors

        /// <summary>
        /// Builds the Basic credential by ASCII-encoding "userName:password" and Base64-encoding
        /// the bytes, so user "a" with password "b" gives "a:b", which becomes "YTpi". Characters
        /// outside ASCII become '?' before encoding.
        /// </summary>
        public ObveFenService(string baseUrl, string userName, string password, string platform = null, bool printHttpLog = false) : this(baseUrl, Convert.ToBase64String(Encoding.ASCII.GetBytes($"{userName}:{password}")), platform, printHttpLog)
        {
        }

        /// <summary>
        /// authParameter must already be the Base64 credential, because it is sent unchanged after
        /// the "Basic" scheme.
        /// </summary>
        public ObveFenService(string baseUrl, string authParameter, string platform = null, bool printHttpLog = false)
        {
            try
            {
                BaseUrl = baseUrl;
                var authHeader = new AuthenticationHeaderValue("Basic", authParameter);
                var mediaTypeHeader = new MediaTypeWithQualityHeaderValue("application/json");

                // Runs before any client is built, so a time zone id the system can't find throws
                // here and goes through the catch below.
                SaveApiTimeZones(platform);

                Func<HttpMessageHandler, IBelveTecRefit> createClient = null;
                var refitSettings = new RefitSettings(new NewtonsoftJsonContentSerializer());

                // Shared factory: each call creates a new HttpClient over the given handler, with
                // the JSON Accept header and the Basic Authorization header objects created above,
                // and wraps it in a Refit proxy that uses the Newtonsoft serializer.
                createClient = messageHandler =>
				{
					var client = new HttpClient(messageHandler)
					{
						BaseAddress = new Uri(BaseUrl)
					};
					client.BaseAddress = new Uri(baseUrl);
					client.DefaultRequestHeaders.Accept.Add(mediaTypeHeader);
					client.DefaultRequestHeaders.Authorization = authHeader;

					return RestService.For<IBelveTecRefit>(client, refitSettings);
				};

                // With logging on, every client, explicit or prioritized, sends through
                // HttpLoggingHandler instead of HttpClientHandler or the NetCache handlers.
                if (printHttpLog)
				{
					var client = new HttpClient(new HttpLoggingHandler()) { BaseAddress = new Uri(BaseUrl) };
					client.BaseAddress = new Uri(baseUrl);

					client.DefaultRequestHeaders.Accept.Add(mediaTypeHeader);

					client.DefaultRequestHeaders.Authorization = authHeader;

					_api = RestService.For<IBelveTecRefit>(client, refitSettings);

					_background = new Lazy<IBelveTecRefit>(() => createClient(new RateLimitedHttpMessageHandler(new HttpLoggingHandler(), Priority.Background)));

					_userInitiated = new Lazy<IBelveTecRefit>(() => createClient(new RateLimitedHttpMessageHandler(new HttpLoggingHandler(), Priority.UserInitiated)));

					_speculative = new Lazy<IBelveTecRefit>(() => createClient(new RateLimitedHttpMessageHandler(new HttpLoggingHandler(), Priority.Speculative)));
				}
				else
				{
					// The explicit client carries the same Accept and Authorization headers as the
					// logging branch and the prioritized clients.
					_api = createClient(new HttpClientHandler());

					// Outside logging mode, each priority's rate limiter wraps the matching
					// NetCache handler, so Background, UserInitiated and Speculative traffic go
					// through different handlers.
					_background = new Lazy<IBelveTecRefit>(() => createClient(new RateLimitedHttpMessageHandler(NetCache.Background, Priority.Background)));

					_userInitiated = new Lazy<IBelveTecRefit>(() => createClient(new RateLimitedHttpMessageHandler(NetCache.UserInitiated, Priority.UserInitiated)));

					_speculative = new Lazy<IBelveTecRefit>(() => createClient(new RateLimitedHttpMessageHandler(NetCache.Speculative, Priority.Speculative)));
				}
            }
            catch (Exception ex)
            {
                // The construction failure is tagged with this constructor as the member name, and
                // the bare throw keeps the original stack trace.
                SaveExceptionLocation(ex);
                throw;
            }
        }

        #endregion

        #region Public Properties

        /// <summary>
        /// Reading this property creates the background client the first time, through the Lazy;
        /// later reads return the same instance.
        /// </summary>
        public IBelveTecRefit Background
		{
			get
			{
				return this._background.Value;
			}
		}

		public IBelveTecRefit UserInitiated
		{
			get
			{
				return this._userInitiated.Value;
			}
		}

		public IBelveTecRefit Speculative
		{
			get
			{
				return this._speculative.Value;
			}
		}
		#endregion

		#region Public Methods

		/// <summary>
		/// Maps a priority to a client: Background, UserInitiated and Speculative return the lazy
		/// clients, and Explicit or any other value returns the eager _api.
		/// </summary>
		public IBelveTecRefit API(Priority priority = Priority.Explicit)
		{
			switch (priority)
			{
				case Priority.Background:
					return this.Background;
				case Priority.UserInitiated:
					return this.UserInitiated;
				case Priority.Speculative:
					return this.Speculative;
				default:
					return this._api;
			}
		}

		/// <summary>
		/// Sends playerLimit as the request's ScoreLimit and maps sortType with
		/// EventSortTypeMapper. There is no try/catch here, so errors propagate without location
		/// data.
		/// </summary>
		public async Task<IList<GolfEvent>> GetActiveEvents(string timeZoneId, int playerLimit = int.MaxValue, int delay = 0, ActiveEventSortType sortType = ActiveEventSortType.Scores, bool includeScoreCards = false, bool includeAllWeather = false, bool briefOnly = false, Priority priority = Priority.Explicit)
		{
			var request = new GetActiveEventsRequest
			{
				ScoreLimit = playerLimit,
				SortType = sortType.EventSortTypeMapper(),
				IncludeAllWeather = includeAllWeather,
				BriefOnly = briefOnly,
				Delay = delay
			};

			var response = await API(priority).GetActiveEvents(request);

			// Passes false for includePlayOffs, so any leaderboard fetched again for these events
			// leaves out playoffs.
			return await ConvertGolfEvents(response.Events, timeZoneId, delay, playerLimit, includeScoreCards, includeAllWeather, false, priority);
		}

		/// <summary>
		/// eventIds is cast to List&lt;int&gt;, so the caller must pass a List&lt;int&gt;. Any
		/// other IList, such as an array, throws InvalidCastException, which is tagged and
		/// rethrown.
		/// </summary>
		public async Task<IList<GolfEvent>> GetEvents(IList<int> eventIds, string timeZoneId, bool includeScoreCards = false, bool includeWeather = true, int delay = 0, bool briefOnly = false, Priority priority = Priority.Explicit)
		{
			try
			{
				var request = new GetEventsRequest
				{
					EventIDs = (List<int>)eventIds,
					IncludeAllWeather = includeWeather,
					BriefOnly = briefOnly,
					Delay = delay,
				};

				var response = await API(priority).GetEvents(request);

				// The conversion uses its own defaults: delay 0, no player limit, all weather,
				// playoffs, and Explicit priority. A leaderboard fetched again here ignores this
				// method's delay, includeWeather and priority.
				return await ConvertGolfEvents(response.Events, timeZoneId, 0, int.MaxValue, includeScoreCards);
			}
			catch (Exception ex)
			{
				SaveExceptionLocation(ex);
				throw;
			}
		}

		/// <summary>
		/// Returns null when the service returns no events for the id, otherwise the first
		/// converted event.
		/// </summary>
		public async Task<GolfEvent> GetEvent(int eventId, string timeZoneId, bool includeScoreCards = true, bool includeWeather = true, int delay = 0, bool briefOnly = false, Priority priority = Priority.Explicit)
		{
			try
			{
				var golfEvents = await GetEvents(new List<int> { eventId }, timeZoneId, includeScoreCards, includeWeather, delay, briefOnly, priority);
				if (golfEvents != null && golfEvents.Count <= 0)
				{
					return null;
				}

				return golfEvents[0];
			}
			catch (Exception ex)
			{
				SaveExceptionLocation(ex);
				throw;
			}
		}

		/// <summary>
		/// Merges majors and special events into one menu. Each grouping seen in either list gets
		/// its years in descending order, and each year holds that grouping's major and special
		/// events sorted by EventKey. For example, a major for grouping G in 2023 and a special for
		/// G in 2024 give G the years 2024 and 2023; 2024 has null major events and 2023 has null
		/// special events.
		/// </summary>
		public async Task<IList<MenuGrouping>> GetMajorsAndSpecialEvents(Priority priority = Priority.Explicit)
		{
			try
			{
				var majorsAndSpecialEvents = new List<MenuGrouping>();

				// The majors request and the special events request run one after the other, not
				// at the same time.
				var groupedMajors = await GetMajors(priority);

				var majorSpecials = await GetSpecialEvents(priority);

				var majorGroupings = groupedMajors.Select(g => g.Grouping).Distinct().ToList();
				var specialGroupings = majorSpecials.Select(g => g.Grouping).Distinct().ToList();

				foreach (var grouping in majorGroupings.Union(specialGroupings))
				{
					var majorYearsForGrouping = groupedMajors.Where(major => major.Grouping == grouping).Select(major => major.Year).Distinct().ToList();
					var specialYearsForGrouping = majorSpecials.Where(special => special.Grouping == grouping).Select(special => special.Year).Distinct().ToList();
					var yearsForGrouping = majorYearsForGrouping.Union(specialYearsForGrouping).OrderByDescending(year => year);

					var majorGroupingYears = new List<MenuGroupingYear>();
					foreach (var year in yearsForGrouping.ToList())
					{
						// FirstOrDefault takes only the first Major entry that matches the year
						// and grouping, so later duplicates are ignored. When there is no match,
						// the null-conditional yields a null list rather than an empty one.
						var majorEvents = groupedMajors.Where(major => major.Year == year).Where(major => major.Grouping == grouping).Select(major => major.MajorEvents).FirstOrDefault()?.OrderBy(majorEvent => majorEvent.EventKey).ToList();
						var specialEvents = majorSpecials.Where(special => special.Year == year).Where(special => special.Grouping == grouping).Select(special => special.SpecialEvents).FirstOrDefault()?.OrderBy(specialEvent => specialEvent.EventKey).ToList();

						var majorGroupingYear = new MenuGroupingYear(year, majorEvents, specialEvents);
						majorGroupingYears.Add(majorGroupingYear);
					}

					var majorGrouping = new MenuGrouping(grouping, majorGroupingYears);
					majorsAndSpecialEvents.Add(majorGrouping);
				}

				return majorsAndSpecialEvents;
			}
			catch (Exception ex)
			{
				SaveExceptionLocation(ex);
				throw;
			}
		}
        /// <summary>
        /// Returns tee times nested three levels deep, as built by TeeTimesGroupers for the given
        /// time zone. A null response or an empty tee time list gives an empty outer list instead
        /// of an exception.
        /// </summary>
        public async Task<IList<List<List<TeeTimeGroup>>>> GetEventTeeTimes(int eventId, string timeZoneId, int? golferId = null, Priority priority = Priority.Explicit)
		{
			try
			{
				var request = new GetEventTeetimeRequest { EventID = eventId, GolferID = golferId };
				var serviceEventTeeTimes = (await API(priority).GetEventTeeTimes(request))?.EventTeeTimes;
				if (serviceEventTeeTimes == null || serviceEventTeeTimes.Count <= 0)
				{
					return new List<List<List<TeeTimeGroup>>>();
				}

				return TeeTimesGroupers.GroupTeeTimesByRoundTimeAndHole(serviceEventTeeTimes, timeZoneId);
			}
			catch (Exception ex)
			{
				SaveExceptionLocation(ex);
				throw;
			}
		}

		public async Task<Golfer> GetGolfer(int golferId, bool includeBio = false, bool includePerformance = false, bool includeStats = false, bool includeScorecards = false, bool includeTourExtendedBio = false, bool includeTours = false, Priority priority = Priority.Explicit)
		{
			try
			{
				var request = new GetGolferRequest
				{
					GolferID = golferId,
					IncludeStats = includeStats,
					IncludeBio = includeBio,
					IncludePerformance = includePerformance,
					IncludeScorecards = includeScorecards,
					IncludeTourExtendedBio = includeTourExtendedBio,
					IncludeTours = includeTours,
				};

				var response = await API(priority).GetGolfer(request);

				return response.Golfer;
			}
			catch (Exception ex)
			{
				SaveExceptionLocation(ex);
				throw;
			}
		}

		/// <summary>
		/// golferIDs has the same rule as eventIds in GetEvents: it must be a List&lt;int&gt;, or
		/// the cast throws.
		/// </summary>
		public async Task<IList<Golfer>> GetGolfers(IList<int> golferIDs, bool includeBio = false, bool includePerformance = false, bool includeScorecards = false, bool includeStats = false, bool includeTourExtendedBio = false, bool includeTours = false, Priority priority = Priority.Explicit)
		{
			try
			{
				var request = new GetGolfersRequest
				{
					GolferIDs = (List<int>)golferIDs,
					IncludeBio = includeBio,
					IncludePerformance = includePerformance,
					IncludeStats = includeStats,
					IncludeTours = includeTours,
					IncludeTourExtendedBio = includeTourExtendedBio,
					IncludeScorecards = includeScorecards,
				};

				var response = await API(priority).GetGolfers(request);
				return response.Golfers;
			}
			catch (Exception ex)
			{
				SaveExceptionLocation(ex);
				throw;
			}
		}

		/// <summary>
		/// firstname defaults to an empty string, not null. Paging starts at page 1 with 10 results
		/// per page.
		/// </summary>
		public async Task<IList<BriefGolfer>> SearchGolfers(string lastName, string firstname = "", int pageSize = 10, int pageNumber = 1, Priority priority = Priority.Explicit)
		{
			try
			{
				var request = new SearchGolfersRequest
				{
					LastName = lastName,
					FirstName = firstname,
					PageNumber = pageNumber,
					PageSize = pageSize,
				};

				var response = await API(priority).SearchGolfers(request);
				return response.Golfers;
			}
			catch (Exception ex)
			{
				SaveExceptionLocation(ex);
				throw;
			}
		}

		public async Task<GetTournamentStatsResponse> GetTournamentStats(int eventId, int golferId, int? round = null, int? statId = null, Priority priority = Priority.Explicit)
		{
			try
			{
				var request = new GetTournamentStatsRequest { EventID = eventId, GolferID = golferId, Round = round, StatID = statId };

				GetTournamentStatsResponse response = await API(priority).GetTournamentStats(request);

				return response;
			}
			catch (Exception ex)
			{
				SaveExceptionLocation(ex);
				throw;
			}
		}

		/// <summary>
		/// A failed call throws after tagging instead of returning false, so false only ever comes
		/// from the service's own answer.
		/// </summary>
		public async Task<bool> IsAlive(Priority priority = Priority.Explicit)
		{
			try
			{
				var response = await API(priority).IsAlive();

				return response.IsAlive;
			}
			catch (Exception ex)
			{
				SaveExceptionLocation(ex);
				throw;
			}
		}

		public async Task<IList<Tour>> GetTours(Priority priority = Priority.Explicit)
		{
			try
			{
				var request = new GetToursRequest();

				var response = await API(priority).GetTours(request);

				return response.Tours;
			}
			catch (Exception ex)
			{
				SaveExceptionLocation(ex);
				throw;
			}
		}

		/// <summary>
		/// A missing start becomes the current local time, and a missing end becomes one year after
		/// the start, whether or not the start was supplied.
		/// </summary>
		public async Task<IList<List<AirTime>>> GetLocalAirTimesByDate(int tourId, string timeZoneId, DateTime? startDateTime = null, DateTime? endDateTime = null, Priority priority = Priority.Explicit)
		{
			try
			{
				if (!startDateTime.HasValue)
				{
					startDateTime = DateTime.Now;
				}

				if (!endDateTime.HasValue)
				{
					endDateTime = startDateTime.Value.AddYears(1);
				}

				var request = new GetAirTimesRequest { TourId = tourId, StartTime = startDateTime, EndTime = endDateTime };

				var response = await API(priority).GetAirTimes(request);

				// The flat air time list is split into per-date lists in the caller's time zone by
				// AirTimesGroupers.
				return AirTimesGroupers.GroupAirTimesByDate(response.AirTimes, timeZoneId);
			}
			catch (Exception ex)
			{
				SaveExceptionLocation(ex);
				throw;
			}
		}

		/// <summary>
		/// playerLimit is sent to the service as Top and is also used later to cut each
		/// leaderboard. eventLimit is applied here only, after sorting by start date, then end
		/// date, then name, so a limit of 3 keeps the three earliest-starting events.
		/// </summary>
		public async Task<IList<GolfEvent>> GetTourEvents(int tourId, int year, string timeZoneId, int eventLimit = int.MaxValue, int playerLimit = int.MaxValue, Priority priority = Priority.Explicit)
		{
			try
			{
				var request = new GetEventsByTourRequest { TourID = tourId, Year = year, Top = playerLimit };
				var response = await API(priority).GetTourEvents(request);

				var serviceGolfEvents = response.Events
					.OrderBy(e => e.StartDate)
					.ThenBy(e => e.EndDate)
					.ThenBy(e => e.Name)
					.Take(eventLimit)
					.ToList();

				return await ConvertGolfEvents(serviceGolfEvents, timeZoneId, 0, playerLimit, priority: priority);
			}
			catch (Exception ex)
			{
				SaveExceptionLocation(ex);
				throw;
			}
		}

		public async Task<IList<BriefGolfer>> GetGolfersByTour(int tourId, Priority priority = Priority.Explicit)
		{
			try
			{
				var request = new GetGolfersByTourRequest { TourId = tourId };

				var response = await API(priority).GetGolfersByTour(request);
				// A null response yields null, not an empty list; GetGolfersForTours checks for
				// both.
				return response?.Golfers;
			}
			catch (Exception ex)
			{
				SaveExceptionLocation(ex);
				throw;
			}
		}

		/// <summary>
		/// Fetches all tours, keeps those whose Key is in tourIds (or all of them when tourIds is
		/// null), and then requests golfers one tour at a time. Tours whose golfer list is null or
		/// empty are left out of the result. Add throws if two selected tours compare equal as
		/// keys.
		/// </summary>
		public async Task<IDictionary<Tour, IList<BriefGolfer>>> GetGolfersForTours(IList<int> tourIds = null, Priority priority = Priority.Explicit)
		{
			var golfersByTour = new Dictionary<Tour, IList<BriefGolfer>>();

			try
			{
				var tours = await GetTours(priority);

				var selectedTours = tourIds != null ? tours.Where(tour => tourIds.Contains(tour.Key)).ToList() : tours;

				foreach (var selectedTour in selectedTours)
				{
					var golfers = await GetGolfersByTour(selectedTour.Key, priority);
					if (golfers != null && golfers.Count > 0)
					{
						golfersByTour.Add(selectedTour, golfers);
					}
				}
			}
			catch (Exception ex)
			{
				SaveExceptionLocation(ex);
				throw;
			}

			return golfersByTour;
		}

		/// <summary>
		/// The service returns the tour's years for a GetGolfersByTourRequest carrying only TourId.
		/// The list is sorted in place newest first, so 2021, 2023, 2022 becomes 2023, 2022, 2021.
		/// </summary>
		public async Task<List<int>> GetTourYearsAvailable(int tourId, Priority priority = Priority.Explicit)
		{
			var request = new GetGolfersByTourRequest { TourId = tourId };
			var response = await API(priority).GetTourYears(request);
			var years = response.TourYears;
			years.Sort((x, y) => y.CompareTo(x));

			return years;
        }
        #endregion
        #region Private Methods

        /// <summary>
        /// Handles events one at a time and awaits each leaderboard fetch in turn. Each incoming
        /// service event has its Leaderboard replaced before it is wrapped in an app GolfEvent for
        /// the given time zone.
        /// </summary>
        async Task<IList<GolfEvent>> ConvertGolfEvents(IEnumerable<TELRATEC.Scoring.Common.Models.GolfEvent> serviceGolfEvents, string timeZoneId, int delay = 0, int playerLimit = int.MaxValue, bool includeScoreCards = false, bool includeAllWeather = true, bool includePlayOffs = true, Priority priority = Priority.Explicit)
		{
			var appGolfEvents = new List<GolfEvent>();

			foreach (var serviceGolfEvent in serviceGolfEvents)
			{
				serviceGolfEvent.Leaderboard = await GetFilteredServiceLeaderboard(serviceGolfEvent, playerLimit, delay, includePlayOffs, includeAllWeather, includeScoreCards, priority);

				var appGolfEvent = new GolfEvent(serviceGolfEvent, timeZoneId);
				appGolfEvents.Add(appGolfEvent);
			}

			return appGolfEvents;
		}

		/// <summary>
		/// After the leaderboard is chosen, its golfer list is cut to playerLimit. With a limit of
		/// 5 and 8 golfers, the first 5 are kept; with a limit of 10, the leaderboard is returned
		/// unchanged. A limit of 0 fetches nothing, and any golfers already there are cut to an
		/// empty list.
		/// </summary>
		async Task<TELRATEC.Scoring.Common.Models.Leaderboard> GetFilteredServiceLeaderboard(TELRATEC.Scoring.Common.Models.GolfEvent golfEvent, int playerLimit = int.MaxValue, int delay = 0, bool includePlayOffs = true, bool includeAllWeather = true, bool includeScoreCards = true, Priority priority = Priority.Explicit)
		{
			// golfersCount is null when the event has no leaderboard at all, but 0 when it has a
			// leaderboard without a golfer list.
			var golfersCount = golfEvent.Leaderboard != null ? golfEvent.Leaderboard.Golfers?.Count ?? 0 : (int?)null;
			var scorecardsCount = golfEvent.Leaderboard?.Scorecards?.Count;

			// A fresh leaderboard is fetched only when players are wanted and the embedded one has
			// no golfers (an empty or null list), or scorecards were asked for and are known to be
			// empty. A null leaderboard, or a null scorecard list, makes the count null, so "<= 0"
			// is false and the embedded leaderboard is kept as it is.
			var serviceLeaderboard = playerLimit > 0 && (golfersCount <= 0 || includeScoreCards && scorecardsCount <= 0) ? await GetServiceLeaderboard(golfEvent.Key, delay, includePlayOffs, includeAllWeather, includeScoreCards, priority) : golfEvent.Leaderboard;

			// A null leaderboard is returned as is. A leaderboard within the limit is not copied,
			// only returned.
			if (serviceLeaderboard == null || playerLimit >= serviceLeaderboard.Golfers.Count)
			{
				return serviceLeaderboard;
			}

			var golfers = serviceLeaderboard.Golfers.Take(playerLimit).ToList();
			serviceLeaderboard.Golfers = golfers;

			return serviceLeaderboard;
		}

		/// <summary>
		/// Sends one leaderboard request per event, with the caller's delay, playoff, weather and
		/// scorecard choices.
		/// </summary>
		async Task<TELRATEC.Scoring.Common.Models.Leaderboard> GetServiceLeaderboard(int eventId, int delay = 0, bool includePlayOffs = true, bool includeAllWeather = true, bool includeScorecards = true, Priority priority = Priority.Explicit)
		{
			var request = new GetLeaderboardRequest { EventID = eventId, IncludePlayOffs = includePlayOffs, Delay = delay, IncludeScorecards = includeScorecards, IncludeAllWeather = includeAllWeather };

			var response = await API(priority).GetLeaderboard(request);

			return response.Leaderboard;
		}

		/// <summary>
		/// Supplies the majors list that GetMajorsAndSpecialEvents groups. Both catch blocks tag
		/// and rethrow in the same way.
		/// </summary>
		async Task<IList<Major>> GetMajors(Priority priority = Priority.Explicit)
		{
			try
			{
				var request = new GetMajorsRequest();
				var response = await API(priority).GetMajors(request);
				return response.Majors;
			}
			catch (AggregateException ex)
			{
				SaveExceptionLocation(ex);
				throw;
			}
			catch (Exception ex)
			{
				SaveExceptionLocation(ex);
				throw;
			}
		}

		/// <summary>
		/// Supplies the special events list that GetMajorsAndSpecialEvents merges with the majors
		/// by grouping and year.
		/// </summary>
		async Task<IList<Special>> GetSpecialEvents(Priority priority = Priority.Explicit)
		{
			try
			{
				var request = new GetSpecialEventsRequest();
				var response = await API(priority).GetSpecialEvents(request);
				return response.SpecialEvents;
			}
			catch (Exception ex)
			{
				SaveExceptionLocation(ex);
				throw;
			}
		}

		#endregion

		#region Private Methods

		/// <summary>
		/// Only the exact, case-sensitive string "UWP" selects the Windows id; null or any other
		/// platform uses the IANA id.
		/// </summary>
		static void SaveApiTimeZones(string platform = null, Priority priority = Priority.Explicit)
		{
			// Windows (UWP) looks up the Windows id; every other platform the IANA id.
			EasternTimeZone = TimeZoneInfo.FindSystemTimeZoneById(platform == "UWP" ? "Eastern Standard Time" : "America/New_York");
			UniversalTimeZone = TimeZoneInfo.Utc;
		}

        /// <summary>
        /// The caller-info attributes fill in the calling member's name, file and line. A key is
        /// added only if it is not already there, so the first tag wins: when GetEvents fails
        /// inside GetEvent, "Member Name" stays "GetEvents" after GetEvent's own catch runs.
        /// </summary>
        void SaveExceptionLocation(Exception exception, [CallerMemberName] string memberName = "", [CallerFilePath] string sourceFilePath = "", [CallerLineNumber] int sourceLineNumber = 0)
        {
            void SaveExceptionValue(string key, object value, bool appendValue)
            {
                if (!exception.Data.Contains(key))
                {
                    exception.Data.Add(key, value);
                }
            }

            SaveExceptionValue("Base URL", BaseUrl, false);
            SaveExceptionValue("Member Name", memberName, false);
            SaveExceptionValue("Source File Path", sourceFilePath, false);
            SaveExceptionValue("Source Line Number", sourceLineNumber, false);
        }

        #endregion

        #region Enums

        /// <summary>
        /// Sort orders for active events, turned into the service's sort type by
        /// EventSortTypeMapper when GetActiveEvents builds its request.
        /// </summary>
        public enum ActiveEventSortType
        {
            Scores,
            Surnames,
            TeeTimes,
            Favorites,
        }

        #endregion
    }
}
