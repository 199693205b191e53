/*
 * Hosts the Xamarin.Forms app on Android as the launcher activity. OnCreate starts the platform
 * helpers, ads, analytics, popups, Forms and the image library, asks for location permission, and
 * loads App. It then hooks Google Cast sessions unless App.IsAmazonBuild is set, and routes any
 * deep-link intent. Analytics start on a thread-pool worker, and inside that worker the Adobe step
 * sets AdId before comScore reads it, so their order matters. OnResume repeats the ad-ID lookup to
 * refresh a comScore label. Cast session callbacks send the receiver config over the custom
 * channel, raise DidConnectToDevice and ask ICastService to refresh its status.
 */
using System;
using System.Collections.Generic;
using System.Threading;

using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Android.Gms.Ads;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Com.Adobe.Mobile;
using Com.Moat.Analytics.Mobile.Nby;
using Xamarin.Forms;
using FormsAppCompatActivity = Xamarin.Forms.Platform.Android.FormsAppCompatActivity;
using Google.Ads.Identifier;
using FFImageLoading;
using FFImageLoading.Forms.Platform;
using FFImageLoading.Config;
using Android.Gms.Cast.Framework;
using Android.Gms.Cast;
using Xamarin.Essentials;

using CalvaVio.Forms.DependencyServices;

using AndroidX.Core.Content;
using AndroidX.Core.App;

using Rg.Plugins.Popup;
using CalvaVio.Forms.Data.Messaging;
using PanCardView.Droid;
using CalvaVio.Forms.Resources;
using CalvaVio.Forms.Data.DataServices;
using CalvaVio.Forms.Logging;
using FFImageLoading.Svg.Forms;
using Com.Fennonia.Sdk;

namespace CalvaVio.Forms.Droid
{
	/// <summary>
	/// With SingleTop, a launch while this activity is already on top goes to OnNewIntent instead
	/// of creating a new instance. The listed configuration changes stop a rotation from recreating
	/// it. The intent filter lets browsable gcmobile: links open this activity.
	/// </summary>
	[Activity(Icon = "@mipmap/ic_launcher", RoundIcon = "@mipmap/ic_launcher_round", Theme = "@style/MainTheme", MainLauncher = true, LaunchMode = LaunchMode.SingleTop, ConfigurationChanges = ConfigChanges.ScreenSize | ConfigChanges.Orientation)]
	[IntentFilter(new[] { Intent.ActionView }, DataScheme = "gcmobile", Categories = new[] { Intent.CategoryDefault, Intent.CategoryBrowsable })]
    public class MainActivity : FormsAppCompatActivity, Android.Gms.Cast.Framework.ISessionManagerListener, Android.Gms.Cast.CastClass.IMessageReceivedCallback
    {
        /// <summary>The cast receiver's custom channel: the receiver config and the player's messages.</summary>
        public const string kCastMessageNamespace = "urn:x-cast:com.nbcsports.leap-player";

        // Set in OnCreate to the newest activity so code outside it can reach the activity without
        // a reference.
        internal static MainActivity Instance { get; private set; }
        // Filled by StartChromecast, so it stays null when App.IsAmazonBuild is true.
        public CastContext CastContext;
        // Stays empty until StartAdobeAnalytics gets an ID with limit-ad-tracking off; it is never
        // set to "optout".
        public string AdId { get; private set; } = "";
        bool initialAnalyticSetUp = true;

        // Raised with the session when SetupChannel finds a current session, and with null when a
        // session ends, so handlers must accept null.
        public event ChromecastSessionHandler DidConnectToDevice;
        public delegate void ChromecastSessionHandler(CastSession session);

        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);

            try
            {
                // Done first because GetAdID, run later from the analytics worker, stores its
                // result through Xamarin.Essentials Preferences.
                Platform.Init(this, bundle);

                Instance = this;

				RequestedOrientation = ScreenOrientation.Nosensor;

                // setup adMob
                MobileAds.Initialize(this.ApplicationContext);

                // setup analytics
                ThreadPool.QueueUserWorkItem(o => StartAnalytics());

                // moat setup
                MoatOptions moatOptions = new MoatOptions();
                MoatAnalytics.Instance.Start(moatOptions, Application);

                Popup.Init(this);

                // Forms.SetFlags only works before Forms.Init, and each call replaces the flags of
                // the one before, so both flags go in one call above the Init call.
                Xamarin.Forms.Forms.SetFlags("FastRenderers_Experimental", "UseLegacyRenderers");
                Xamarin.Forms.Forms.Init(this, bundle);
                // Referencing the renderer keeps the linker from stripping it, since nothing else
                // in this file names it.
                PanCardView.Droid.CardsViewRenderer.Preserve();

                // Runs after Forms.Init and before LoadApplication, so cached-image views are set
                // up before the first page is built.
                InitializeImageLibrary();

                // Asks only when fine or coarse location is not yet granted. The answer comes back
                // through OnRequestPermissionsResult with request code 123.
                if (ContextCompat.CheckSelfPermission(this, Android.Manifest.Permission.AccessFineLocation) != Permission.Granted || ContextCompat.CheckSelfPermission(this, Android.Manifest.Permission.AccessCoarseLocation) != Permission.Granted)
                {
                    ActivityCompat.RequestPermissions(this, new string[] { Android.Manifest.Permission.AccessFineLocation, Android.Manifest.Permission.AccessCoarseLocation }, 123);
                }

                LoadApplication(new App());

				//don't start chromecast in amazon build
				if (!App.IsAmazonBuild)
				{
					StartChromecast();
				}

				//deeplinking
				//only performs action if it's a deeplink intent
				CheckIntentForDeepLink(Intent);
            }
            catch (Exception ex)
            {
                // A throw at any step skips every later step in OnCreate; for example, a failure
                // in the permission check means LoadApplication never runs.
                MessageHandler.SendErrorMessage(ex);
            }
        }

        protected override void OnResume()
        {
            base.OnResume();

            try
            {
                Platform.OnResume(null);

                // Runs off the main thread because it repeats the ad-ID lookup, which picks up a
                // limit-ad-tracking change made while the app was in the background.
                ThreadPool.QueueUserWorkItem(o => UpdateComScore());

            }
            catch(Exception ex)
            {
                MessageHandler.SendErrorMessage(ex);
            }
        }

        protected override void OnPause()
        {
            base.OnPause();

            try
            {
                // Pairs with the CollectLifecycleData call in StartAdobeAnalytics, so Adobe
                // lifecycle tracking pauses whenever the activity leaves the foreground.
                Config.PauseCollectingLifecycleData();
            }
            catch (Exception ex)
            {
                MessageHandler.SendErrorMessage(ex);
            }
        }

        protected override void OnDestroy()
        {
            base.OnDestroy();

            try
            {
                FennoniaAnalytics.Release();
            }
            catch (Exception ex)
            {
                MessageHandler.SendErrorMessage(ex);
            }

        }

        protected override void OnNewIntent(Intent intent)
        {
            // With SingleTop, a link that arrives while this activity is on top lands here and not
            // in OnCreate. The Intent property keeps the first intent, so the new one is passed in
            // directly.
            base.OnNewIntent(intent);

			//check to see if deeplink
			//only performs action if a deeplink intent
			CheckIntentForDeepLink(intent);
        }

        public override void OnRequestPermissionsResult(int requestCode, string[] permissions, [GeneratedEnum] Permission[] grantResults)
        {
            // Xamarin.Essentials sees the result first so its pending permission requests
            // complete, then the base activity handles it.
            Platform.OnRequestPermissionsResult(requestCode, permissions, grantResults);

            base.OnRequestPermissionsResult(requestCode, permissions, grantResults);
        }

        public void OnMessageReceived(CastDevice castDevice, string channel, string message)
        {
            // Only messages on kCastMessageNamespace arrive here, once SetupChannel has registered
            // this callback. A plain substring match decides, so any message holding "timeUpdate"
            // anywhere refreshes the cast status.
            if (message.Contains("playerState") || message.Contains("timeUpdate"))
            {
                DependencyService.Get<ICastService>().UpdateCastStatus();
            }
        }

        public void OnSessionEnded(Java.Lang.Object session, int error)
        {
            // Null tells DidConnectToDevice listeners that no device is connected any more.
            DidConnectToDevice?.Invoke(null);
            DependencyService.Get<ICastService>().UpdateCastStatus();
        }

        public void OnSessionEnding(Java.Lang.Object session)
        {
        }

        public void OnSessionResumed(Java.Lang.Object session, bool wasSuspended)
        {
            // A resumed session needs the channel set up again, the same as a newly started one;
            // the other session callbacks do nothing.
            SetupChannel();
        }

        public void OnSessionResumeFailed(Java.Lang.Object session, int error)
        {
        }

        public void OnSessionResuming(Java.Lang.Object session, string sessionId)
        {
        }

        public void OnSessionStarted(Java.Lang.Object session, string sessionId)
        {
            SetupChannel();
        }

        public void OnSessionStartFailed(Java.Lang.Object session, int error)
        {
        }

        public void OnSessionStarting(Java.Lang.Object session)
        {
        }

        public void OnSessionSuspended(Java.Lang.Object session, int reason)
        {
        }

        private void SetupChannel()
        {
            // Does nothing unless the shared CastContext has a current session. Otherwise it sends
            // the receiver config for that device first, then registers this activity for replies
            // on the same namespace.
            var context = Android.Gms.Cast.Framework.CastContext.GetSharedInstance(this);

            var castSession = context.SessionManager.CurrentCastSession;

            if (castSession != null)
            {
                var receiverConfig = Constants.GetReceiverConfig(castSession.CastDevice.DeviceId);

                castSession.SendMessage(kCastMessageNamespace, receiverConfig);
                castSession.SetMessageReceivedCallbacks(kCastMessageNamespace, this);
                DidConnectToDevice?.Invoke(castSession);
                DependencyService.Get<ICastService>().UpdateCastStatus();
            }
        }

        private void StartChromecast()
        {

            var castId = App.Config?.Vod?.ChromecastAppId;

            if (string.IsNullOrEmpty(castId))
            {
                castId = "YOUR_CHROMECAST_APP_ID";
            }

            // Registers this activity as the session listener, so session start, resume and end
            // drive SetupChannel and the status updates.
            CastContext = CastContext.GetSharedInstance(ApplicationContext);
            SessionManager sessionManager = CastContext.SessionManager;
            sessionManager.AddSessionManagerListener(this);
        }

		void CheckIntentForDeepLink(Android.Content.Intent intent)
		{
            //init
            if (intent == null || intent.DataString == null || !intent.DataString.Contains(Constants.deepLinkBase))
            {
                return;
            }

            try
			{
                App.HandleDeeplink(intent.DataString);
			}
			catch (Exception ex)
			{
                // A failing deep link is reported and dropped, not rethrown, so OnCreate or
                // OnNewIntent carries on.
                MessageHandler.SendErrorMessage(ex);
				return;
			}
		}

		private static void InitializeImageLibrary()
        {
            CachedImageRenderer.Init(true);
            // Naming the SVG type keeps the linker from removing the SvgCachedImage code, even
            // though no SVG view is built here.
            _ = typeof(SvgCachedImage);
            // Verbose logging is turned off, and any remaining image-library output goes to
            // CustomImageLogger.
            var config = new Configuration
            {
                VerboseLogging = false,
                VerbosePerformanceLogging = false,
                VerboseMemoryCacheLogging = false,
                VerboseLoadingCancelledLogging = false,
                Logger = new CustomImageLogger()
            };
            ImageService.Instance.Initialize(config);
        }

        private string GetAdID()
        {
            try
            {
                AdvertisingIdClient.Info adInfo = AdvertisingIdClient.GetAdvertisingIdInfo(this.ApplicationContext);
                // With limit-ad-tracking on, the ID is withheld: the preference becomes "optout"
                // and null is returned. Any exception returns null and leaves the preference
                // unchanged.
                var adID = adInfo.IsLimitAdTrackingEnabled ? null : adInfo.Id;
                Preferences.Set("userAdId", adID ?? "optout");
                return adID;
            }
            catch (Android.Gms.Common.GooglePlayServicesNotAvailableException)
            {
                //returned when Google Play services is not installed, up-to-date or enabled.
            }
            catch (Exception)
            {
            }
            return null;
        }

        private void StartAnalytics()
        {
            // Adobe runs first because it sets AdId, which StartComScoreAnalytics reads. Kochava
            // then reads the Adobe visitor identifiers.
            StartAdobeAnalytics();
            StartKochavaAnalytics();
            StartComScoreAnalytics();
        }

        private void StartKochavaAnalytics()
        {
            try
            {
                Kochava.Tracker.Configuration configuration = new Kochava.Tracker.Configuration();

                var idLink = new Dictionary<string, string>();
                idLink.Add("adobevisitorid", Com.Adobe.Mobile.Analytics.TrackingIdentifier);
                idLink.Add("marketingcloudvisitorid", Com.Adobe.Mobile.Visitor.MarketingCloudId);

                // If the login check has already finished and the user is logged in, golf_id goes
                // into the first configuration. Otherwise a handler sends it later through
                // SetIdentityLink the first time a login event reports true.
                if (App.GolfIdService.DidInitialCheck && App.GolfIdService.LoggedIn)
                {
                    idLink.Add("golf_id", App.GolfUserId);
                }
                else
                {
                    App.GolfIdService.LoginChangeEvent += isLoggedIn =>
                    {
                        if (isLoggedIn)
                        {
                            var idLink2 = new Dictionary<string, string>();
                            idLink2.Add("golf_id", App.GolfUserId);
                            Kochava.Tracker.Client.SetIdentityLink(idLink2);
                        }
                    };
                }

                configuration.IdentityLink = idLink;
                configuration.AndroidAppGuid = Constants.Kochava_Android_Prod;
                Kochava.Tracker.Client.Configure(configuration);
            }
            catch (Exception ex)
            {
                MessageHandler.SendErrorMessage(ex);
            }
        }

        private void StartAdobeAnalytics()
        {
            try
            {
                string accountID = GetAdID();

                // A null or empty ID is sent as nbcs.did "optout", and AdId keeps its empty value.
                if (!string.IsNullOrEmpty(accountID))
                    AdId = accountID;
                else
                    accountID = "optout";

                var adobeData = new Dictionary<string, Java.Lang.Object>{
                { "nbcs.did", accountID }
                };

                // The context is set before lifecycle collection starts.
                Config.SetContext(this.ApplicationContext);
                Config.CollectLifecycleData(this, adobeData);

            }
            catch (Exception ex)
            {
                MessageHandler.SendErrorMessage(ex);
            }
        }

        private void StartComScoreAnalytics()
        {
            var hasAdId = !string.IsNullOrEmpty(AdId);
            var persistentLabels = new Dictionary<string, string>();
            // "1" when StartAdobeAnalytics stored an ad ID, otherwise "0".
            persistentLabels.Add("cs_ucfr", hasAdId ? "1" : "0");

            var configuration = comScore.PublisherConfiguration.Builder()
                .PublisherId("YOUR_COMSCORE_PUBLISHER_ID")
                .PublisherSecret("YOUR_COMSCORE_PUBLISHER_SECRET")
                .PersistentLabels(persistentLabels)
                .Build();
            comScore.Analytics.Configuration.AddClient(configuration);
            comScore.Analytics.Start();
        }

        private void UpdateComScore()
        {
            var publisherConfig = comScore.Analytics.Configuration.GetPublisherConfiguration("YOUR_COMSCORE_PUBLISHER_ID");
            // Returns when the comScore client is not configured yet, for example on a resume
            // before the analytics worker has finished.
            if (publisherConfig == null) return;

            var adId = GetAdID();
            var ucfr = string.IsNullOrEmpty(adId) ? "0" : "1";

            var hasUcfrKey = publisherConfig.ContainsPersistentLabel("cs_ucfr");
            // When the label is missing, currentUcfr is "", which differs from both "0" and "1",
            // so the label gets written. For example, turning on limit-ad-tracking makes adId null
            // and ucfr "0"; a stored "1" is then replaced and a hidden event reports the change.
            var currentUcfr = (hasUcfrKey) ? comScore.Analytics.Configuration.GetPublisherConfiguration("YOUR_COMSCORE_PUBLISHER_ID").GetPersistentLabel("cs_ucfr") : "";
            if (ucfr != currentUcfr)
            {
                comScore.Analytics.Configuration.GetPublisherConfiguration("YOUR_COMSCORE_PUBLISHER_ID").SetPersistentLabel("cs_ucfr", ucfr);
                comScore.Analytics.NotifyHiddenEvent();
            }
        }
    }
}
