using System.Collections.Generic;
using System.Net.Http;
using System.Threading.Tasks;
using Fusillade;
using VelviVel.Models.Requests;
using VelviVel.Models.Responses;
using VelviVel.Models.Responses.Common;
using Refit;

namespace VelviVel
{
    /// <summary>
    /// This is the client-facing contract; the Refit attributes live on IVelviVelRefit so that
    /// callers can use this interface in tests.
    /// </summary>
    public interface IVelviVel
    {
        /// <summary>
        /// Retrieves the full homepage feed. This contains all the data available in the featured, lede, and sections
        /// endpoints combined into a single response.
        /// </summary>
        /// <returns>The home page items.</returns>
        Task<HomePageFull> GetHomePageFull();

		/// <summary>
		/// Retrieves the featured content (Stone data, Ryder Cup, or Rolex Series)
		/// </summary>
		/// <returns>The home page featured.</returns>
		Task<HomePageFeatured> GetHomePageFeatured();

		/// <summary>
		/// Retrieves the lede section of the home page feed
		/// </summary>
		/// <returns>The home page lede.</returns>
		Task<HomePageLede> GetHomePageLede();

		/// <summary>
		/// Retrieves the remaining sections of the homepage, following the lede.
		/// </summary>
		/// <returns>The home page sections.</returns>
		Task<HomePageSections> GetHomePageSections();

		/// <summary>
		/// Retrieves a sorted list of content entries for a specified key title.
		/// </summary>
		/// <returns>The contents.</returns>
		/// <param name="key">Key.</param>
		/// <param name="parameters">Parameters.</param>
		Task<Feed> GetContents(string key, GetContentsParameters parameters);

		/// <summary>
		/// Gets the content by the content ID. Depending on it's type it may contain various components:
		/// Article: Body, Videos, Deeplinks, Tags
		/// Gallery: Photos, Tags
		/// Video: VideoCaption (single video)
		/// Link: Relatedlinks, Deeplinks
		/// Leaderboard: Drupal Leaderboard Info, TagEscalationInfo
		/// SilverError: Error code and message for improper IDs
		/// </summary>
		/// <returns>The content.</returns>
		/// <param name="id">Identifier.</param>
		/// <param name="parameters">Parameters.</param>
		Task<ContentEntry> GetContent(long id, GetContentParameters parameters);

		/// <summary>
		/// Retrieves a list of content related to a list of supplied players.
		/// </summary>
		/// <returns>The my golf content.</returns>
		/// <param name="ids">Identifiers.</param>
		/// <param name="parameters">Parameters.</param>
		Task<Feed> GetMyGolfContent(long[] ids, GetMyGolfParameters parameters);

		/// <summary>
		/// Retrieves a list of golfers that have content written about them.
		/// </summary>
		/// <returns>The golfers having content.</returns>
		Task<GolfersHavingContentFeed> GetGolfersHavingContent();

		/// <summary>
		/// Get the list of user favorited player IDs for an authenticate user 
		/// </summary>
		/// <returns>A list of user favorited player ids</returns>
		/// <param name="userGUID">The user ID from the GolfID login profile</param>
		Task<GolfIdFavorites> GetGolfIdFavorites(string userGUID);

		/// <summary>
		/// Get the New User profile information additional favorite players and tabs for an authenticate user 
		/// </summary>
		/// <returns>A GolfIdUserInfo that represents the user information</returns>
		/// <param name="userGUID">The user ID from the GolfID login profile</param>
		Task<GolfIdUserInfo> GetGolfIdUserInfo(string userGUID);

		/// <summary>
		///  Updates the GolfID profile to include (or remove) a player to the user's favorites
		/// then returns the new favorites list
		/// </summary>
		/// <returns>A list of all players the user has favorited</returns>
		/// <param name="userGUID">The user ID from the GolfID login profile</param>
		/// <param name="newFavorites">The new list of the user's selected favorite player</param>
		Task<GolfIdPatchResponse> PatchGolfIdFavorites(string userGUID, GolfIdFavorites newFavorites);

		/// <summary>
		/// Retrieve the schedule events during the day that the player is our airing golf
		/// </summary>
		/// <returns>The featured players schedules.</returns>
		/// <param name="eventId">Event identifier.</param>
		Task<FeaturedPlayersSchedules> GetFeaturedPlayersSchedules(int eventId);

		/// <summary>
		/// Retieves a list of upcoming schedule events sorted according to the time they occur.
		/// </summary>
		/// <returns>The schedules.</returns>
		/// <param name="parameters">Parameters.</param>
		Task<List<ScheduleEntry>> GetSchedules(GetSchedulesParameters parameters);

		/// <summary>
		/// Retrieves current alerts for the alert bar, if there are any currently active alerts
		/// </summary>
		/// <returns>The alerts.</returns>
		Task<Alerts> GetAlerts(string deeplinks = "gcmobile");
    }

    /// <summary>
    /// Refit generates its client from this interface; each "new" member adds the HTTP route to the
    /// base member.
    /// </summary>
    public interface IVelviVelRefit : IVelviVel
    {
        #region Homepage

        /// <summary>
        /// Retrieves the full homepage feed. This contains all the data available in the featured, lede, and sections
        /// endpoints combined into a single response.
        /// </summary>
        /// <returns>The home page items.</returns>
        [Get ("/api/v1/feeds/homepage")]
		new Task<HomePageFull> GetHomePageFull();

		/// <summary>
		/// Retrieves the featured content (Stone data, Ryder Cup, or Rolex Series)
		/// </summary>
		/// <returns>The home page featured.</returns>
		[Get("/api/v1/homepage/featured")]
		new Task<HomePageFeatured> GetHomePageFeatured();

		/// <summary>
		/// Retrieves the lede section of the home page feed
		/// </summary>
		/// <returns>The home page lede.</returns>
		[Get("/api/v1/homepage/lede")]
		new Task<HomePageLede> GetHomePageLede();

		/// <summary>
		/// Retrieves the remaining sections of the homepage, following the lede.
		/// </summary>
		/// <returns>The home page sections.</returns>
		[Get("/api/v1/homepage/sections")]
		new Task<HomePageSections> GetHomePageSections();
		#endregion

		/// <summary>
		/// The key is put into the path, and the parameter object's properties become the query
		/// string.
		/// </summary>
		[Get("/api/v1/feeds/{key}")]
		new Task<Feed> GetContents(string key, GetContentsParameters parameters);

		[Get("/api/v1/node/{id}")]
		new Task<ContentEntry> GetContent(long id, GetContentParameters parameters);

		/// <summary>
		/// The ids are sent as a single comma-separated query value, for example ids=1,2,3.
		/// </summary>
		[Get("/api/v1/player")]
		new Task<Feed> GetMyGolfContent([Query(CollectionFormat.Csv)] long[] ids, GetMyGolfParameters parameters);

		[Get("/api/v1/players-tagged-in-content")]
		new Task<GolfersHavingContentFeed> GetGolfersHavingContent();

		/// <summary>
		/// userGUID is placed into the route, so it must be a value that is valid in a URL path.
		/// </summary>
		[Get("/api/v1/mygolf/{userGUID}/favorites")]
		new Task<GolfIdFavorites> GetGolfIdFavorites(string userGUID);

		[Get("/api/v1/mygolf/{userGUID}")]
		new Task<GolfIdUserInfo> GetGolfIdUserInfo(string userGUID);

		/// <summary>
		/// The whole favorites object is sent as the JSON body, replacing the list instead of
		/// adding to it.
		/// </summary>
		[Patch("/api/v1/mygolf/{userGUID}/favorites")]
		new Task<GolfIdPatchResponse> PatchGolfIdFavorites(string userGUID, [Body] GolfIdFavorites newFavorites);


		/// <summary>
		/// Retrieve the schedule events during the day that the player is our airing golf
		/// </summary>
		/// <returns>The featured players schedules.</returns>
		/// <param name="eventId">Event identifier.</param>
		[Get("/api/v1/featured-players-schedule/{eventId}")]
		new Task<FeaturedPlayersSchedules> GetFeaturedPlayersSchedules(int eventId);

		[Get("/api/v1/tv-schedule")]
		new Task<List<ScheduleEntry>> GetSchedules(GetSchedulesParameters parameters);

		/// <summary>
		/// Retrieves current alerts for the alert bar, if there are any currently active alerts
		/// </summary>
		/// <returns>The alerts.</returns>
		[Get("/api/v1/alert-bar")]
		new Task<Alerts> GetAlerts(string deeplinks = "gcmobile");
    }
}
