/*
 * Central constants for the data layer: cache keys, cache lifetimes in minutes, sign-in page URLs
 * for development and production, web service path fragments, display limits and the preferred
 * tour order. The keys and most lifetimes are internal. The values that outside code reads, such
 * as the content feed lifetime used to force expiry, are public.
 */
using System.Collections.Generic;

namespace CalvaVio.Forms.Data.Resources
{
    public static class Constants
    {
        // Akavache keys
        internal const string ArticleHtmlHeadKey = "ArticleHtmlHead";
        internal const string ContentBaseKey = "ContentKey";
        internal const string ContentFeedKeyBase = "ContentFeed";
        internal const string HomePageFeaturedKey = "HomePageFeatured";
        internal const string HomePageLedeKey = "HomePageLede";
        internal const string HomePageSectionsKey = "HomePageSections";
        internal const string AlertsKey = "Alerts";
        internal const string ActiveEventsSummaryKey = "ActiveEventsSummary";
        internal const string ActiveEventsTopKey = "ActiveEventsTop";
        internal const string MajorsAndSpecialEventsKey = "MajorsAndSpecialEvents";
        internal const string TourAirTimesKey = "TourAirTimes";
        internal const string TourEventsKey = "TourEvents";
        internal const string ToursAllKey = "ToursAll";
        internal const string ToursTopKey = "ToursTop";
        internal const string EventTeeTimeKey = "TeeTimes";
        internal const string FeaturedSheduleKey = "FeaturedShedule";
        internal const string TvScheduleShortKey = "TvScheduleShort";
        internal const string TvScheduleWeekKey = "TvScheduleWeek";
        internal const string FavoriteGolfersKey = "FavoriteGolfers";
        internal const string MyGolfersKey = "MyGolfers";
        /// <summary>
        /// Holds the same value as the public LoginDeepLink below, which is also the deeplink query
        /// value in each sign-in URL.
        /// </summary>
        internal const string LoginDeeplink = "gcmobile://login";
        internal const string AppVersionKey = "AppVersion";

        #region Expiration Minutes
        // ContentFeedExpirationMinutes is publicly accessible to allow force expire on pull-to-refresh
        public const double ContentFeedExpirationMinutes = 4;
        /// <summary>
        /// Every lifetime in this region is 4 minutes. The Watch lifetimes further down are 5.
        /// </summary>
        public const double AlertsExpirationMinutes = 4;
        public const double ContentExpirationMinutes = 4;
        public const double ActiveEventsTopExpirationMinutes = 4;
        internal const double ActiveEventsSummaryExpirationMinutes = 4;
        internal const double AllToursExpirationMinutes = 4;
        internal const double MajorsAndSpecialEventsExpirationMinutes = 4;
        internal const double TopToursExpirationMinutes = 4;
        internal const double TourAirTimesExpirationMinutes = 4;
        internal const double TourEventsExpirationMinutes = 4;
        internal const double EventTeeTimeExpirationMinutes = 4;
        public const double FeaturedSchedulesExpirationMinutes = 4;
        internal const double MyGolfAllGolfersWithContentExpirationMinutes = 4;
        #endregion

        internal const string MyGolfAllGolfersWithContentKey = "MyGolfAllGolfersWithContent";

        
        public const string LoginDeepLink = "gcmobile://login";
        /// <summary>
        /// Each of these holds its own name as text, so they serve as lookup keys rather than as
        /// token values.
        /// </summary>
        public const string GolfIdAccessToken = "GolfIdAccessToken";
        public const string GolfIdRefreshToken = "GolfIdRefreshToken";
        public const string GolfIdPreviousUserKey = "GolfIdPreviousUserKey";

		#region Development GolfId Paths
		/// <summary>
		/// The development and production URLs differ only in their host. Each passes the login
		/// deep link as its deeplink parameter.
		/// </summary>
		public const string MyGolfLoginUrlDev = "https://qa.teebox.example/golfid/login?deeplink=gcmobile://login";
        public const string MyGolfRegisterUrlDev = "https://qa.teebox.example/golfid/new-account?deeplink=gcmobile://login";
        public const string MyGolfLogoutUrlDev = "https://qa.teebox.example/golfid/logout?deeplink=gcmobile://login";
        #endregion

        #region Production GolfId Paths
        public const string MyGolfLoginUrlProd = "https://www.teebox.example/golfid/login?deeplink=gcmobile://login";
        public const string MyGolfRegisterUrlProd = "https://www.teebox.example/golfid/new-account?deeplink=gcmobile://login";
        public const string MyGolfLogoutUrlProd = "https://www.teebox.example/golfid/logout?deeplink=gcmobile://login";
		#endregion

		#region GolfNetwork Web URLS
		/// <summary>
		/// GNUrlSubscriptions begins with a slash and ends in a fixed query string, unlike the two
		/// slash-terminated paths above it.
		/// </summary>
		public const string GNUrlRestCustomers = "rest/Customers/";
        public const string GNUrlRestChannel = "rest/channel/331/customers/";
        public const string GNUrlSubscriptions = "/subscriptions?producttypeid=9";
        #endregion

        public const double TvScheduleExpirationMinutes = 4;

        // Limit for number of players to display in Event Summary (*2 for doubles - *1 in Skey Method)
        internal const int EventSummaryPlayerLimit = 3; 
        internal const int TopToursLimit = 5; // Limit for tours displayed on the far left scoring

        #region Tour IDs
        /// <summary>
        /// Private ids used only to build TopTourIds. That list's order of 1, 5, 4, 2, 3 sets the
        /// tour order, not the numeric values. The field is readonly, but the list behind it can
        /// still be modified through IList.
        /// </summary>
        private const int PgaTourId = 1;
        private const int EuropeanTourId = 5;
        private const int LpgaTourId = 4;
        private const int PgaChampionsTourId = 2;
        private const int WebDotComTourId = 3;
        #endregion

        // Top to tours order
        public static readonly IList<int> TopTourIds = new List<int> {
            PgaTourId,
            EuropeanTourId,
            LpgaTourId,
            PgaChampionsTourId,
            WebDotComTourId
        };

        /// <summary>
        /// Watch cache lifetimes are 5 minutes, one more than the content lifetimes above.
        /// </summary>
        internal const double WatchLiveExpirationMinutes = 5;
        internal const double WatchReplaysExpirationMinutes = 5;
        /// <summary>
        /// Unlike the keys at the top, each Watch key's value is identical to its constant name.
        /// </summary>
        internal const string WatchLiveKey = "WatchLiveKey";
        internal const string WatchFeaturedKey = "WatchFeaturedKey";
        internal const string WatchReplaysKey = "WatchReplaysKey";
        internal const string WatchUpcomingKey = "WatchUpcomingKey";

        public const string NielsenAppId = "YOUR_NIELSEN_APP_ID";
    }
}
