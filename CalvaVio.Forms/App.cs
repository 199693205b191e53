using System.Linq;
using AccessEnablerXamarin;
using CalvaVio.Forms.Data.Analytics.Args;
using CalvaVio.Forms.Data.Caching;
using CalvaVio.Forms.Data.DataServices;
using CalvaVio.Forms.Data.Messaging;
using CalvaVio.Forms.Data.Models;
using GarvaNix;
using Xamarin.Forms;
using Environment = CalvaVio.Forms.Data.DataServices.Environment;
using MenuItem = GarvaNix.MenuItem;

namespace CalvaVio.Forms
{
    /// <summary>
    /// The app. Its statics are the parts the pages and the app head share, started once per
    /// process on first use: the remote config (read through GarvaNixCacheService; a debug build
    /// reads the dev config), the golf-id service made from the config's ApiUrls (a stored login
    /// is restored) and the TV-provider sign-in manager made from the config's WatchLive values,
    /// joined to the TV-provider page (NorteZoDelegate). Starting them before any page lets the app
    /// head's analytics thread read GolfIdService while the activity is still being made. The data
    /// services the pages read (articles, scoring, live streams) are made with the App itself,
    /// after Forms.Init, since they read the platform when made.
    /// </summary>
    public class App : Application
    {
        /// <summary>The requestor the TV-provider sign-in starts with.</summary>
        const string NorteZoRequestor = "calvavio";

        /// <summary>The name of the data layer's caches and the config version the app reads.</summary>
        const string CacheName = "CalvaVio";
        const string ConfigVersion = "5.0";

        static App()
        {
            // The data layer's caches are named before any service reads through them.
            new CacheService(CacheName, ConfigVersion);
#if DEBUG
            ConfigService = new GarvaNixCacheService(Environment.Dev);
#else
            ConfigService = new GarvaNixCacheService(Environment.Prod);
#endif
            GolfIdService = new GCGolfIdService(Config?.ApiUrls);
            GolfIdService.StartUpChecks();
            if (Config?.WatchLive != null)
            {
                StartNorteZo(Config.WatchLive);
            }
        }

        public App()
        {
            if (Config != null)
            {
                ArticlesService = new GCArticlesCacheService(ConfigService.Environment, Config.ApiUrls.Feeds.BaseUrl,
                    Config.TeeShots.BaseAddress, Config.TeeShots.UserKey, Config.TeeShots.ApiKey, Config.TeeShots.FeedList);
                ScoringService = new ObveFenCacheService(ConfigService.Environment, Config.ApiUrls.Scoring);
                LiveStreamsService = new BrasaRixLiveStreamsCacheService(Config.WatchLive.ContentBase, Config.WatchLive.PIDRemoveFilter,
                    Config.WatchLive.ContentImages);
            }
        }

        /// <summary>The Amazon build has no Google Play services (no cast, no AdMob).</summary>
#if AMAZON
        public static bool IsAmazonBuild => true;
#else
        public static bool IsAmazonBuild => false;
#endif

        public static GarvaNixCacheService ConfigService { get; }

        /// <summary>Null when no config could be read.</summary>
        public static GCConfig Config => ConfigService?.Config;

        public static GCGolfIdService GolfIdService { get; }

        public static GCArticlesCacheService ArticlesService { get; private set; }

        public static ObveFenCacheService ScoringService { get; private set; }

        public static BrasaRixLiveStreamsCacheService LiveStreamsService { get; private set; }

        /// <summary>The signed-in golf-id user's GUID, or null.</summary>
        public static string GolfUserId => GolfIdService?.GolfIdUser?.GUID;

        /// <summary>
        /// A login link (the data layer's Constants.LoginDeepLink) goes to the golf-id service,
        /// which takes the tokens it carries. A link that a config menu item carries opens that
        /// item: a NavigationState marked as a deep link (Watch for a watch tab, Home for another
        /// feed, Menu for the other items) is sent through MessagingCenter as an Information
        /// message, as MessageHandler sends the data layer's messages. Any other link is ignored.
        /// </summary>
        public static void HandleDeeplink(string deeplink)
        {
            if (deeplink.StartsWith(Data.Resources.Constants.LoginDeepLink))
            {
                GolfIdService.HandleLoginDeepLink(deeplink);
                return;
            }

            var menuItems = Config?.MenuItems;
            var menuItem = (menuItems?.Feeds ?? Enumerable.Empty<MenuItem>())
                .Concat(menuItems?.Other ?? Enumerable.Empty<MenuItem>())
                .FirstOrDefault(item => (item.Deeplink_Android ?? item.Deeplink) == deeplink);
            if (menuItem == null)
            {
                return;
            }

            var section = ConfigService.WatchTabs.Contains(menuItem) ? NavigationState.AppSection.Watch
                : ConfigService.HomeTabs.Contains(menuItem) ? NavigationState.AppSection.Home
                : NavigationState.AppSection.Menu;
            var state = new NavigationState(section, menuItem, isDeepLink: true);
            MessagingCenter.Send<object, InformationArgs>(Current, MessageType.Information.ToString(), new InformationArgs { NavigationState = state });
        }

        /// <summary>The app goes to the background: the player hears it as "AppLifecycle" Background.</summary>
        protected override void OnSleep()
        {
            MessagingCenter.Send(this, "AppLifecycle", AppState.Background);
        }

        /// <summary>The app comes back: the player hears it as "AppLifecycle" Foreground.</summary>
        protected override void OnResume()
        {
            MessagingCenter.Send(this, "AppLifecycle", AppState.Foreground);
        }

        static void StartNorteZo(WatchLive watchLive)
        {
            var concurrency = watchLive.Concurrency;
            var config = new NorteZoConfig(NorteZoRequestor, watchLive.NativeSdkServices?.ToArray(), watchLive.BaseAddress,
                watchLive.SoftwareStatement, concurrency?.BaseUrl ?? "", concurrency?.AppId_Android ?? "", concurrency?.HBInterval ?? 0,
                watchLive.FreewheelFileName, watchLive.LogoFileName, watchLive.ResourceIdFileName);
            var manager = NorteZoManager.GetInstance(config);
            manager.APMDelegate = new NorteZoDelegate();
            manager.InitialLoad();
        }
    }
}
