/*
 * Loads the app's remote configuration once, while the object is built, choosing the file by
 * environment or building mock data for Mock, and splits the feed menu into Home and Watch tabs.
 * The constructor blocks while it fetches, retrying up to three times, and then broadcasts
 * CONFIG_LOADED through MessagingCenter. The other members read values from the loaded config and
 * return fixed fallbacks when a value is missing.
 */
using GarvaNix;
using CalvaVio.Forms.Data.Messaging;
using CalvaVio.Forms.Data.Resources;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Xamarin.Forms;
using MenuItem = GarvaNix.MenuItem;

namespace CalvaVio.Forms.Data.DataServices
{
    public class GarvaNixCacheService
    {
        /// <summary>
        /// An environment variable, when set, overrides the built-in base location for all config
        /// files.
        /// </summary>
        private static string BaseConfigUrl => System.Environment.GetEnvironmentVariable("CALVAVIO_CONFIG_URL") ?? "https://static.sportsnet.example/MobileApps/configs/CalvaVio/5.0";
        private const string DevKey = "GC_config_5.0_dev.json";
        private const string ProdKey = "GC_config_5.0_prod.json";
        /// <summary>
        /// Stage uses the same file name as Dev.
        /// </summary>
        private const string StageKey = "GC_config_5.0_dev.json";

        private RemoteConfigService _configService;

        public const string CONFIG_LOADED = "ConfigLoaded";

        public GarvaNixCacheService(Environment environment)
        {
            try
            {
                MapConfig(environment);

                int attempts = 0;
                // Each attempt blocks the constructing thread on Task.Run(...).Result.
                // GetConfigAsync catches its own errors and returns null, so a failed fetch leads
                // to another try, up to three in all.
                while (Config == null && attempts < 3)
                {
                    attempts++;
                    Config = Task.Run(GetConfigAsync).Result;
                }
                if (Config != null)
                {
                    HomeTabs = new List<MenuItem>();
                    WatchTabs = new List<MenuItem>();
                    foreach (var menuItem in Config.MenuItems.Feeds)
                    {
                        // Feeds whose label contains "video" in any letter case go to WatchTabs
                        // and all others to HomeTabs. When no config loads, both lists stay null.
                        if (menuItem.Label.ToLower().Contains("video"))
                        {
                            WatchTabs.Add(menuItem);
                        }
                        else
                        {
                            HomeTabs.Add(menuItem);
                        }
                    }
                }
                // The message is sent even when Config is still null, so subscribers must check
                // it. It is skipped only when an exception escapes the steps above.
                MessagingCenter.Send(this, CONFIG_LOADED);
            }
            catch (Exception e)
            {
                MessageHandler.SendErrorMessage(e);
            }
        }


        public GCConfig Config
        {
            get; private set;
        }
        public string ConfigUrl
        {
            get; private set;
        }
        
        public Environment Environment{get;private set;}

        public List<MenuItem> HomeTabs { get; private set; }
        public List<MenuItem> WatchTabs { get; private set; }

        public string GolfPassLink
        {
            get
            {
                // Any platform other than iOS gets the Android link. An empty configured value
                // falls back to the store address.
                if (Device.RuntimePlatform == "iOS")
                {
                    if (string.IsNullOrEmpty(Config?.ApiUrls?.Scoring?.GolfPass_iOS))
                    {
                        return "https://apps.apple.com/app/apple-store/id<APP_STORE_ID>?pt=<PROVIDER_TOKEN>&ct=CalvaVio&mt=8";
                    }
                    return Config?.ApiUrls?.Scoring?.GolfPass_iOS;
                }
                else
                {
                    if (string.IsNullOrEmpty(Config?.ApiUrls?.Scoring?.GolfPass_Android))
                    {
                        return "https://play.google.com/store/apps/details?id=<ANDROID_PACKAGE_ID>";
                    }
                    return Config?.ApiUrls?.Scoring?.GolfPass_Android;
                }
            }
        }

        public string GetBaseFeedUrl()
        {
            return Config?.ApiUrls?.Feeds?.BaseUrl;
        }

        public StartupAdvertisement GetSponsorAndPlayerImage()
        {
            return Config?.Advertisement?.StartupAdvertisement;
        }

        /// <summary>
        /// Each configured ID is cast to int into a new list. Only a missing list falls back to
        /// Constants.TopTourIds; an empty one is returned empty.
        /// </summary>
        public IList<int> GetTopTourIds()
        {
            var ids = Config?.ApiUrls?.Scoring?.TourIDs;
            if (ids == null) return Constants.TopTourIds;

            var list = new List<int>();
            foreach (var id in ids)
            {
                list.Add((int) id);
            }

            return list;
        }

        /// <summary>
        /// Dev, Stage and Prod each set ConfigUrl to the base plus the file name and create the
        /// remote service with the base URL only. Mock creates no service. An unknown value throws,
        /// is reported, and leaves Environment unset.
        /// </summary>
        private void MapConfig(Environment environment)
        {
            try
            {
                switch (environment)
                {
                    case Environment.Dev:
                        ConfigUrl = $"{BaseConfigUrl}/{DevKey}";
                        _configService = new RemoteConfigService(BaseConfigUrl);
                        break;

                    case Environment.Stage:
                        ConfigUrl = $"{BaseConfigUrl}/{StageKey}";
                        _configService = new RemoteConfigService(BaseConfigUrl);
                        break;

                    case Environment.Prod:
                        ConfigUrl = $"{BaseConfigUrl}/{ProdKey}";
                        _configService = new RemoteConfigService(BaseConfigUrl);
                        break;

                    case Environment.Mock:
                        break;

                    default:
                        throw new ArgumentOutOfRangeException(nameof(environment), environment, null);
                }

                this.Environment = environment;
            }
            catch (Exception e)
            {
                MessageHandler.SendErrorMessage(e);
            }
        }

        private async Task<GCConfig> GetConfigAsync()
        {
            GCConfig config = null;
            try
            {
                // Reads the Environment stored by MapConfig, so MapConfig must run first. Mock
                // returns locally built advertisement, menu and API sections without a network
                // call.
                switch (Environment)
                {
                    case Environment.Dev:
                        config = await _configService.GetGCConfig(DevKey);
                        break;

                    case Environment.Stage:
                        config = await _configService.GetGCConfig(DevKey);
                        break;

                    case Environment.Prod:
                        config = await _configService.GetGCConfig(ProdKey);
                        break;

                    case Environment.Mock:
                        config = new GCConfig
                        {
                            Advertisement = MockDataService.CreateConfigAdvertisement(),
                            MenuItems = MockDataService.CreateConfigMenuItems(),
                            ApiUrls = MockDataService.CreateConfigApiUrls()
                        };
                        break;

                    default:
                        throw new ArgumentOutOfRangeException("Environment", Environment, "Unable to load config");
                }
            }
            catch (Exception e)
            {
                MessageHandler.SendErrorMessage(e);
            }
            return config;
        }
    }
}
