/*
 * Carries what a navigation request needs: the target app section, plus whichever optional payload
 * that destination uses. Payloads include a content header, video stream, provider list, golf
 * event, schedule, tour, golfer, page title, player ids or URL. Callers pass only the named
 * arguments that matter for the destination and leave the rest null. Most values are fixed at
 * construction. A few stay settable, so the receiving page can adjust the state it was given.
 */
using AccessEnablerXamarin;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using VelviVel.Models.Responses;
using GarvaNix;
using BelveTec.Models.App;
using CalvaVio.Forms.Data.Models;
using TELRATEC.Scoring.Common.Models;
using GolfEvent = BelveTec.Models.App.GolfEvent;

namespace CalvaVio.Forms.Data.Models
{
	public class NavigationState
	{
		/// <summary>
		/// Values are explicit, so each section keeps its number even if the members are reordered.
		/// </summary>
		public enum AppSection
		{
			Splash = 0,
			Home = 1,
			MyGolf = 2,
			Watch = 3,
			Scores = 4,
			Menu = 5,
			Modal = 6,
            NorteZo = 7
        }

        /// <summary>
        /// Public fields, not properties. Both can be changed after construction.
        /// </summary>
        public bool IsDeepLink;
        public bool ShowingTeeTimes;

        /// <summary>
        /// Every parameter except appSection is optional. The flags default to false, and every
        /// reference argument defaults to null.
        /// </summary>
        public NavigationState(AppSection appSection, MenuItem menuItem = null, ContentHeader contentHeader = null,
            VideoStream videoStream = null, Dictionary<string, List<MVPD>> mvpdList = null, string url = null, GolfEvent golfEvent = null,
            EventSchedule featuredSchedules = null, Tour tour = null, StrokePlayGolfer golfer = null, string pageTitle = null, 
            bool isDeepLink = false, bool isSchedule = false, ContentDetail detail = null,
            List<int> playerIds = null)
        {
            try
            {
                AppSectionSelected = appSection;
                MenuPageItem = menuItem;
                ContentSelected = contentHeader;
                StreamSelected = videoStream;
                MVPDs = mvpdList;
                UrlDestinationStr = url;
                GolfEvent = golfEvent;
                FeaturedSchedule = featuredSchedules;
                Tour = tour;
                Golfer = golfer;
                PageTitle = pageTitle;
                IsDeepLink = isDeepLink;
                IsSchedule = isSchedule;
                PlayerIds = playerIds;
            }
            catch (System.Exception)
            {
                /*no-op*/
            }
        }

        public AppSection AppSectionSelected { get; }
        public MenuItem MenuPageItem { get; }
        /// <summary>
        /// Settable after construction, unlike the section, menu item, URL, tour and golfer.
        /// </summary>
        public ContentHeader ContentSelected { get; set; }
        public VideoStream StreamSelected { get; set; }
        public Dictionary<string, List<MVPD>> MVPDs { get; set; }
        public string UrlDestinationStr { get; }
        public GolfEvent GolfEvent { get; set; }
        public EventSchedule FeaturedSchedule { get; }
        public Tour Tour { get; }
        public StrokePlayGolfer Golfer { get; }
        public string PageTitle { get; }
        public string TabTitle { get; set; }
        public bool IsSchedule { get; set; }
        public List<int> PlayerIds { get; private set; }

        /// <summary>
        /// Splash, Modal and NorteZo have no matching flag; each flag compares against exactly
        /// one section.
        /// </summary>
        public bool HomeSectionSelected => (AppSectionSelected == AppSection.Home );
        public bool MyGolfSectionSelected => (AppSectionSelected == AppSection.MyGolf );
        public bool WatchSectionSelected => (AppSectionSelected == AppSection.Watch );
        public bool ScoresSectionSelected => (AppSectionSelected == AppSection.Scores );
        public bool MenuSectionSelected => (AppSectionSelected == AppSection.Menu );

    }
}
