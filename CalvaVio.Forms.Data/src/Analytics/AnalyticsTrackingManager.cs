/*
 * Builds analytics payloads as string-keyed dictionaries and hands them to the IADBMobile service
 * resolved through DependencyService; manually raised events also go to App Center. Every tracking
 * method starts from GetBasicParams, which fills the network, sport, app and platform keys plus
 * optional user and pass status. Each method then layers event-specific keys on top and composes a
 * colon-separated title beginning with the GCM prefix. Keys go in with Dictionary.Add, so adding a
 * key that is already present throws ArgumentException; helpers that add shared keys must work on
 * a dictionary that lacks them, or the caller must remove them first. Most events go out as
 * actions; the home leaderboard selection and the first half of ProcessAnalyticsMessage go out as
 * states.
 */
using System;
using System.Collections.Generic;
using VelviVel.Models.Responses.Common;
using BelveTec.Models.App;
using CalvaVio.Forms.Data.Analytics.Args;
using CalvaVio.Forms.Data.DataServices;
using static CalvaVio.Forms.Data.DataServices.GCGolfIdService;
using CalvaVio.Forms.Data.Messaging;
using CalvaVio.Forms.Data.Models;
using Microsoft.AppCenter.Analytics;
using TELRATEC.Scoring.Common.Models;
using Xamarin.Forms;
using Environment = CalvaVio.Forms.Data.DataServices.Environment;
using GolfEvent = BelveTec.Models.App.GolfEvent;

namespace CalvaVio.Forms.Data.Analytics
{
    public static class AnalyticsTrackingManager
    {
        #region Constants

        //Constant strings
        public const string kPrefix = "GCM:";
        /// <summary>
        /// Lowercase flag value used for every boolean key except kFavKey; the provider handler
        /// also accepts "YES" as a success value alongside it.
        /// </summary>
        public const string kTrue = "true";
        public const string kLeaderboard = "Leaderboard";
        public const string kFullLeaderboard = "Full Leaderboard";
        public const string kAirtimes = "Airtimes";
        public const string kPassPrefix = "Pass:";

        //Provider Strings
        public const string kProviderList = "Provider List:";
        public const string kProviderLogin = "MVPD Credentials";
        public const string kAuthN = "Authenticate";
        public const string kAuthZ = "Authorize";
        public const string kSuccess = "Success";
        public const string kFail = "Fail";

        //Favorites
        public const string kFavorites = "Favorites";
        public const string kViewFav = "View Favorites";

        //Adobe Analytics/Omniture Keys
        public const string kSection = "nbcs.section";
        public const string kSubSection = "nbcs.subsection";
        public const string kSubSectionDetail = "nbcs.subsectiondetail";
        public const string kContentType = "nbcs.contenttype";
        public const string kSubGame = "nbcs.subgame";
        public const string kPassNetwork = "nbcs.passnetwork";
        public const string kPassLogin = "nbcs.passlogin";
        public const string kPassMVPD = "nbcs.passmvpd";
        public const string kPassGUID = "nbcs.passguid";
        public const string kPassAuthN = "nbcs.passauthen";
        public const string kPassAuthZ = "nbcs.passauthorize";
        public const string kPassSelected = "nbcs.passselected";
        public const string kPassAuthNSuccess = "nbcs.passauthensuccess";
        public const string kPassAuthNFail = "nbcs.passauthenfail";
        public const string kPassAuthZSuccess = "nbcs.passauthorizesuccess";
        public const string kPassAuthZFail = "nbcs.passauthorizefail";
        public const string kLeague = "nbcs.league";
        public const string kGame = "nbcs.game";
        public const string kPlayer = "nbcs.player";
        public const string kAssetId = "nbcs.assetid";
        public const string kAssetTitle = "nbcs.assettitle";
        public const string kProduct = "nbcs.product";
        public const string kNetwork = "nbcs.network";
        public const string kSport = "nbcs.sport";
        public const string kAppName = "nbcs.app";
        public const string kPlaform = "nbcs.platform";
        public const string kFavKey = "nbcs.favorite";
        public const string kUserId = "nbcs.userid";
        public const string kLoginStatus = "nbcs.loginstatus";
        public const string kLogin = "nbcs.login";
        public const string kAuthor = "nbcs.author";
        public const string kPublishDate = "nbcs.publishdate";
        public const string kTourYear = "nbcs.touryear";
        public const string kInVideo = "nbcs.invideo";
        public const string kLoginFailure = "nbcs.loginfail";
        public const string kLoginSuccess = "nbcs.loginsuccess";
        public const string kLogout = "nbcs.logout";

        public const string kShop = "Shop";
        public const string kVideo = "Video";
        public const string kGolf = "Golf";
        public const string kCalvaVio = "CalvaVio";
        public const string kPlayercards = "Player Cards";
        public const string kNorteZo = "Adobe Pass";
        #endregion

        #region Executors
        /// <summary>
        /// Process Analytics Message Where Event Is Triggered Manually From Xamarin Code Instead Of Being
        /// Triggered Automatically By Navigation
        /// </summary>
        /// <param name="args"></param>
        public static void ProcessAnalyticsMessage(AnalyticsArgs args)
        {
            // The IADBMobile call runs first and outside any try block, so an exception there
            // propagates to the caller and App Center never receives the event.
            ProcessAdobeOmnitureAnalytics(args);
            ProcessAppCenterAnalytics(args);
        }

        private static void ProcessAdobeOmnitureAnalytics(AnalyticsArgs analyticsArgs)
        {
            var staticsArgs = analyticsArgs.Data;
            var state = analyticsArgs.State;

            // The service is looked up afresh on every call, here as in every tracking method
            // below.
            var def = DependencyService.Get<IADBMobile>();
            def.TrackState(state, staticsArgs);
        }

        private static void ProcessAppCenterAnalytics(AnalyticsArgs args)
        {
            try
            {
                var parsedData = new Dictionary<string, string>();
                foreach (var key in args.Data.Keys)
                {
                    // The cast requires every Data value to be a string or null; any other type
                    // throws InvalidCastException, which skips TrackEvent and lands in the catch
                    // below.
                    parsedData.Add(key, (string) args.Data[key]);
                }

                Microsoft.AppCenter.Analytics.Analytics.TrackEvent(args.State, parsedData);
            }
            catch (Exception e)
            {
                // The failure stops here instead of reaching the caller, including a null Data;
                // only the IADBMobile state from the first step is recorded for this event.
                MessageHandler.SendErrorMessage(e, false);
            }
        }
        #endregion

        #region Set From MVPD Page
        /// <summary>
        /// Track Data From An MVPD
        /// </summary>
        /// <param name="data">A list to determine the event</param>
        /// <param name="event">0 = Login Authentication, 1 = Login Authorization, 2 = Provider Selection</param>
        /// <param name="golfid"></param>
        /// <param name="passguid"></param>
        public static void HandleAdobeTrackingData(List<string> data, int @event, string golfid = "",
            string passguid = "")
        {
            // Expected data layout: for events 0 and 1, data[0] is the result flag, data[1] the
            // kPassMVPD value and data[2] the pass GUID, so a shorter list throws. Event 2 reads
            // only data[0], as the provider name.
            var eventData = GetBasicParams(golfid, passguid);
            eventData.Add(kPassNetwork, "CalvaVio");
            eventData.Add(kSection, kNorteZo);

            string eventTitle = "GCM:Adobe Pass:";
            switch (@event)
            {
                case 0:
                    {
                        // GetBasicParams adds kPassGUID and kPassAuthN for a non-empty passguid,
                        // so both must be removed before the Add calls below, or those calls throw
                        // ArgumentException for a duplicate key; kPassMVPD never comes from
                        // GetBasicParams and needs no removal.
                        eventData.Add(kPassMVPD, data[1]);

                        //If We See A kPassGUID Remove It So It Can Be Replaced
                        if (eventData.ContainsKey(kPassGUID))
                        {
                            eventData.Remove(kPassGUID);
                        }

                        //If We See A kPassAuthN Remove It So It Can Be Replaced
                        if (eventData.ContainsKey(kPassAuthN))
                        {
                            eventData.Remove(kPassAuthN);
                        }

                        eventData.Add(kPassGUID, data[2]);

                        string key = data[0];
                        // Only the exact strings "true" or "YES" count as success; anything else,
                        // including "True" or "yes", takes the other branch. For example, data[0]
                        // = "YES" gives a title ending in Authenticate:Success.
                        if (key == kTrue || key == "YES")
                        {
                            eventTitle += "Authenticate:Success";
                            eventData.Add(kPassAuthNSuccess, kTrue);
                            eventData.Add(kPassAuthN, "Authenticated");
                        }
                        else
                        {
                            // A failed authentication is titled Logout rather than Fail, while
                            // still setting the authentication-fail flag and the Not Authenticated
                            // status.
                            eventTitle += "Logout";
                            eventData.Add(kPassAuthNFail, kTrue);
                            eventData.Add(kPassAuthN, "Not Authenticated");
                        }
                    }
                    break;
                // Only kPassGUID needs clearing in this branch, because the kPassAuthZ keys it
                // sets are never added by GetBasicParams; any kPassAuthN from GetBasicParams stays
                // in the payload unchanged.
                case 1:
                {
                    eventTitle += "Authorize:";
                    eventData.Add(kPassMVPD, data[1]);

                    //If We See A kPassGUID Remove It So It Can Be Replaced
                    if (eventData.ContainsKey(kPassGUID))
                    {
                        eventData.Remove(kPassGUID);
                    }

                    eventData.Add(kPassGUID, data[2]);
                    // Uses the same success test as event 0; for example, data[0] = "NO" gives a
                    // title ending in Authorize:Fail and sets the authorization-fail flag.
                    if (data[0] == kTrue || data[0] == "YES")
                    {
                        eventTitle += kSuccess;
                        eventData.Add(kPassAuthZ, "Authorized");
                        eventData.Add(kPassAuthZSuccess, kTrue);
                    }
                    else
                    {
                        eventTitle += kFail;
                        eventData.Add(kPassAuthZ, "Not Authorized");
                        eventData.Add(kPassAuthZFail, kTrue);
                    }
                        break;
                    }
                case 2:
                    {
                        var provider = data[0];
                        eventTitle += "Select:" + provider;
                        eventData.Add(kPassMVPD, provider);
                        // A provider literally named None marks no selection and sends "false";
                        // any other value, even an empty string, sends "true".
                        eventData.Add(kPassSelected, provider == "None" ? "false" : kTrue);
                    }

                    break;
                // An unrecognised event code still sends an action, carrying only the base keys,
                // the pass network and the section, under the bare prefix title.
                default:
                    break;
            }

            var def = DependencyService.Get<IADBMobile>();
            def.TrackAction(eventTitle, eventData);
        }
        #endregion

        #region Menu
        /// <summary>
        /// Handled By Android/Xamarin Ensure The Menu Link Was Tapped Before Calling This
        /// </summary>
        public static void ProcessMenuLink(string menu, string golfid = "", string passguid = "")
        {
            // The menu text serves as both the detail and the last title segment; for example,
            // menu "Settings" gives the title GCM:Menu:Links:Settings.
            var eventData = GetBasicParams(golfid, passguid);
            eventData.Add(kSubSection, "Links");
            eventData.Add(kSubSectionDetail, menu);

            string eventTitle = "GCM:Menu:Links:" + menu;
            var def = DependencyService.Get<IADBMobile>();
            def.TrackAction(eventTitle, eventData);
        }

        /// <summary>
        /// Handled By Android/Xamarin Ensure The Menu Link Was Tapped Before Calling This
        /// </summary>
        public static void ProcessAboutLink(string menu, string golfid = "", string passguid = "")
        {
            // Same shape as ProcessMenuLink but with the About subsection; for example, menu
            // "Privacy" gives GCM:Menu:About:Privacy.
            var eventData = GetBasicParams(golfid, passguid);
            eventData.Add(kSubSection, "About");
            eventData.Add(kSubSectionDetail, menu);

            string eventTitle = "GCM:Menu:About:" + menu;
            var def = DependencyService.Get<IADBMobile>();
            def.TrackAction(eventTitle, eventData);
        }
        #endregion

        #region Alerts
        public static void ProcessAlerts(string section, string alert, string subSection = "", string golfid = "",
            string passguid = "")
        {
            var eventData = GetBasicParams(golfid, passguid);
            eventData.Add(kSection, section);
            eventData.Add("nbcs.alert", kTrue);
            eventData.Add(kSubSectionDetail, alert);
            var eventTitle = kPrefix + section;
            // The subsection joins the title only when non-empty, between section and alert. For
            // example, section Scores with alert Tee Times gives GCM:Scores:Tee Times; adding
            // subsection Live gives GCM:Scores:Live:Tee Times.
            if (!string.IsNullOrEmpty(subSection))
            {
                eventData.Add(kSubSection, subSection);
                eventTitle += ":" + subSection;
            }

            eventTitle += ":" + alert;

            var def = DependencyService.Get<IADBMobile>();
            def.TrackAction(eventTitle, eventData);
        }
        #endregion

        #region GolfId
        /// <summary>
        /// Call From The GolfId Class Or Service Layers
        /// </summary>
        public static void ProcessGolfIdLogin(GolfIdErrorEnum errorEnum, string golfid = "", string passguid = "")
        {
            var eventData = GetBasicParams(golfid, passguid);
            eventData.Add(kSection, "Golf ID");
           
            string eventTitle = "GCM:Golf ID";
            // Only Success and LoggedOut have their own branches; every other GolfIdErrorEnum
            // value is tracked as a login failure.
            switch (errorEnum)
            {
                case GolfIdErrorEnum.Success:
                {
                    eventData.Add(kLoginSuccess, kTrue);
                    eventTitle += ":Login:Success";
                }
                    break;
                case GolfIdErrorEnum.LoggedOut:
                {
                    eventData.Add(kLogout, kTrue);
                    eventTitle += ":Logout";
                }

                    break;
                default:
                {
                    eventData.Add(kLoginFailure, kTrue);
                    eventTitle += ":Login:Fail";
                }
                    break;
            }

           
            var def = DependencyService.Get<IADBMobile>();
            def.TrackAction(eventTitle, eventData);
            
        }
        #endregion

        #region Home
        public static void ProcessHomeLeaderboardSelectionEvent(GolfEvent golfEvent)
        {
            // No golfid or passguid is taken here, so the payload never carries user or pass
            // status; a null golfEvent simply leaves out the game keys.
            var eventData = GetBasicParams();
            AddGolfEventBasicParams(eventData, golfEvent);
            eventData.Add(kSection, "Home");
            eventData.Add(kSubSection, kLeaderboard);
            eventData.Add(kContentType, "Partial Leaderboard");
            string eventTitle = "GCM:Home:Leaderboard";
            var def = DependencyService.Get<IADBMobile>();
            def.TrackState(eventTitle, eventData);
        }
        #endregion

        #region Favorites
        public static void ProcessFavorite(string section, string subSection, string name, bool isAdding = true,
            bool isPlayercard = false, GolfEvent golfEvent = null, string golfid = "", string passguid = "")
        {
            var eventData = GetBasicParams(golfid, passguid);
            // The game, league and year keys are optional and are left out when no event is given.
            if (golfEvent != null)
            {
                AddGolfEventBasicParams(eventData, golfEvent);
            }

            var eventTitle = kPrefix + section;
            
            if (!string.IsNullOrWhiteSpace(subSection))
            {
                eventTitle += ":" + subSection;
            }

            // For example, section Scores, subsection Leaderboard and isAdding true give
            // GCM:Scores:Leaderboard:Player Add. A blank subsection drops out of the title but is
            // still stored under kSubSection, even when it is null.
            eventTitle += ":Player ";
            eventTitle += isAdding ? "Add" : "Remove";

            eventData.Add(kSection, section);
            eventData.Add(kSubSection, subSection);

            if (!string.IsNullOrEmpty(name))
            {
                eventData.Add(kPlayer, name);
            }

            // bool.ToString yields "True" or "False", capitalised, unlike the lowercase kTrue that
            // the other flags use.
            eventData.Add(kFavKey, isAdding.ToString());
            
            if (isPlayercard)
            {
                eventData.Add(kSubSectionDetail, kPlayercards);
            }

            var def = DependencyService.Get<IADBMobile>();
            def.TrackAction(eventTitle, eventData);
        }
        #endregion

        #region Mappings
        public static string GetSection(NavigationState.AppSection section)
        {
            // Unlisted sections map to N/A, and the NorteZo section returns the kNorteZo label
            // rather than its enum name.
            switch (section)
            {
                case NavigationState.AppSection.Splash:
                    return "Splash";
                case NavigationState.AppSection.Home:
                    return "Home";
                case NavigationState.AppSection.MyGolf:
                    return "MyGolf";
                case NavigationState.AppSection.Watch:
                    return "Watch";
                case NavigationState.AppSection.Scores:
                    return "Scores";
                case NavigationState.AppSection.Menu:
                    return "Menu";
                case NavigationState.AppSection.Modal:
                    return "Modal";
                case NavigationState.AppSection.NorteZo:
                    return kNorteZo;
                default:
                    return "N/A";
            }
        }

        public static string GetScoringType(EventScoringType type)
        {
            var result = "";
            // Unmatched scoring types leave the result as an empty string; Stableford is labelled
            // StablefordPlay rather than by its enum name.
            switch (type)
            {
                case EventScoringType.StrokePlay:
                    result = "StrokePlay";
                    break;
                case EventScoringType.MatchPlay:
                    result = "MatchPlay";
                    break;
                case EventScoringType.MedalPlay:
                    result = "MedalPlay";
                    break;
                case EventScoringType.Stableford:
                    result = "StablefordPlay";
                    break;
            }

            return result;
        }

        public static string GetToursFromEvent(GolfEvent golfEvent)
        {
            string result = "";
            // golfEvent and its Tours must be non-null. Names are joined with a bare comma, so
            // tours A and B give "A,B", and an event with no tours gives an empty string.
            foreach (Tour tour in golfEvent.Tours)
            {
                if (!string.IsNullOrEmpty(result))
                {
                    result += ",";
                }

                result += tour.Name;
            }

            return result;
        }
        #endregion

        #region Helpers
        public static void AddGolfEventBasicParams(Dictionary<string, object> args, GolfEvent golfEvent)
        {
            // Does nothing when either argument is null. kSubGame and kGame go in with Add, so the
            // dictionary must not already hold them; kLeague is skipped if it is already present
            // or if there are no tour names.
            if (args != null && golfEvent != null)
            {
                args.Add(kSubGame, GetScoringType(golfEvent.EventScoringType));
                args.Add(kGame, golfEvent.EventDetails.Name);

                string leagues = GetToursFromEvent(golfEvent);
                if (!string.IsNullOrEmpty(leagues) && !args.ContainsKey(kLeague))
                {
                    args.Add(kLeague, leagues);
                }

                // The tour year prefers the end date's year and falls back to the start date; with
                // neither date set, no year key is written.
                if (golfEvent.EventDetails.EndDate != null)
                {
                    args.Add(kTourYear, golfEvent.EventDetails.EndDate?.Year.ToString());
                }
                else if (golfEvent.EventDetails.StartDate != null)
                {
                    args.Add(kTourYear, golfEvent.EventDetails.StartDate?.Year.ToString());
                }
            }
        }

        public static void AddContentHeaderParams(Dictionary<string, object> args, ContentHeader content)
        {
            // Returns without changes when either argument is null. Title, id and content type are
            // always added with Add, so calling twice on one dictionary throws; unlisted content
            // types are labelled N/A.
            if (content == null || args == null)
            {
                return;
            }

            var contentType = "";
            switch (content.ContentType)
            {
                case ContentType.article:
                    contentType = "Article";
                    break;
                case ContentType.gallery:
                    contentType = "Gallery";
                    break;
                case ContentType.tvSchedule:
                    contentType = "TV Schedule";
                    break;
                case ContentType.video:
                    contentType = kVideo;
                    break;
                case ContentType.leaderboard:
                    contentType = kLeaderboard;
                    break;
                case ContentType.external:
                    contentType = "External Link";
                    break;
                default:
                    contentType = "N/A";
                    break;
            }

            args.Add(kAssetTitle, content.Title);
            args.Add(kAssetId, content.Id.ToString());
            
            // Author and publish date are written only when present, so consumers must cope with
            // their absence.
            if (content.Author != null && !String.IsNullOrEmpty(content.Author.FullName))
                args.Add(kAuthor, content.Author.FullName);

            if (content.Timestamp != null)
                args.Add(kPublishDate, content.Timestamp.ToString());

            args.Add(kContentType, contentType);
        }

        public static Dictionary<string, object> GetBasicParams(string golfid = "", string passguid = "")
        {
            var result = new Dictionary<string, object>();
            // These four keys are present in every payload, so callers must not add them again.
            result.Add(kNetwork, kCalvaVio);
            result.Add(kSport, kGolf);
            result.Add(kAppName, kCalvaVio);
            result.Add(kPlaform, Device.RuntimePlatform);
            if (!string.IsNullOrEmpty(golfid))
            {
                // An empty golfid adds no user keys at all. Exactly "unknown" still records that
                // id, but with Logged-Out status; any other value counts as Logged-In.
                var status = golfid == "unknown" ? "Logged-Out" : "Logged-In";
                result.Add(kUserId, golfid);
                result.Add(kLoginStatus, status);
            }


            if (!string.IsNullOrEmpty(passguid))
            {
                // passguid follows the same rule as golfid: an empty value adds nothing, and
                // "unknown" gives Not Authenticated.
                var status = passguid == "unknown" ? "Not Authenticated" : "Authenticated";
                result.Add(kPassGUID, passguid);
                result.Add(kPassAuthN, status);
            }


            return result;
        }
        #endregion
    }
}
