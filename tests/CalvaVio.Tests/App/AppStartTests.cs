using System;
using System.Linq;
using System.Net.Http;
using System.Threading.Tasks;
using AccessEnablerXamarin;
using Android.Gms.Cast;
using Android.Gms.Cast.Framework;
using AndroidLibraries;
using CalvaVio.Forms.Data.Analytics;
using CalvaVio.Forms.Data.Analytics.Args;
using CalvaVio.Forms.Data.Messaging;
using CalvaVio.Forms.Data.Models;
using CalvaVio.Forms.DependencyServices;
using CalvaVio.Forms.Droid;
using Newtonsoft.Json.Linq;
using Xamarin.Forms;
using Xunit;
using FormsApp = CalvaVio.Forms.App;

namespace CalvaVio.Tests.App
{
    /// <summary>
    /// The app head's start (013 MainActivity with the shared App) and the jobs it sets up, with
    /// the app started as the Android host starts it. NorteZoManager is one per process, shared
    /// with the sign-in tests, so these run in their collection.
    /// </summary>
    [Collection("SignIn")]
    public class AppStartTests : IClassFixture<AppStart>
    {
        /// <summary>
        /// One fixture instance for the whole class: its constructor forces the single start, so
        /// every test sees the same activity and server.
        /// </summary>
        readonly AppStart app;

        public AppStartTests(AppStart app)
        {
            this.app = app;
        }

        [Fact]
        public void StartLoadsTheConfigAndStartsTheParts()
        {
            // The server logs each request as method, path and status, so the prefix match also
            // fails if the config was served with any status other than 200.
            Assert.Contains(app.Server.Requests, r => r.StartsWith("GET /GC_config_5.0_dev.json 200"));
            // Tab labels must come out in the config's order for both the home and the watch tabs.
            Assert.Equal(new[] { "News", "Features", "Tee Shots" }, FormsApp.ConfigService.HomeTabs.Select(t => t.Label));
            Assert.Equal(new[] { "Latest Videos", "Instruction Video" }, FormsApp.ConfigService.WatchTabs.Select(t => t.Label));
            Assert.IsType<FormsApp>(Application.Current);
            Assert.True(FormsApp.GolfIdService.DidInitialCheck);
            // The watch-live base address from the loaded config must have reached the manager's
            // own config.
            Assert.Equal(FormsApp.Config.WatchLive.BaseAddress, NorteZoManager.GetInstance(null).Config.baseAddress);
            // Both Forms flags reach Xamarin.Forms (one SetFlags call: a second one replaces the first).
            Assert.Equal(new[] { "FastRenderers_Experimental", "UseLegacyRenderers" }, Device.Flags);

            // The analytics start: Adobe with the ad id that MainActivity keeps, then Kochava with
            // Adobe's ids, then comScore.
            var adId = DependencyService.Get<IADBMobile>().AdId();
            // An ad id other than the opt-out marker shows that an id was actually obtained.
            Assert.NotEqual("optout", adId);
            // In the interpolated string `}}` is an escaped brace, so the expected line ends with
            // ".did=" then the id then "})".
            Assert.Contains(StandInLog.Lines, l => l.StartsWith("[adobe] Config.collectLifecycleData(MainActivity, {") && l.EndsWith($".did={adId}}})"));
            Assert.Contains(StandInLog.Lines, l => l.StartsWith("[kochava] Tracker.configure(") && l.Contains("adobevisitorid=" + Com.Adobe.Mobile.Analytics.TrackingIdentifier));
            Assert.Contains("[comscore] Configuration.addClient(YOUR_COMSCORE_PUBLISHER_ID, {cs_ucfr=1})", StandInLog.Lines);
        }

        /// <summary>
        /// Each row pairs a link with the section and menu label the app should open.
        /// </summary>
        [Theory]
        [InlineData("gcmobile://feed/news", NavigationState.AppSection.Home, "News")]
        [InlineData("gcmobile://feed/videos", NavigationState.AppSection.Watch, "Latest Videos")]
        [InlineData("gcmobile://tvschedule", NavigationState.AppSection.Menu, "TV Schedule")]
        public async Task MenuDeepLinkOpensItsSection(string link, NavigationState.AppSection section, string label)
        {
            // Continuations run asynchronously, so the awaiting test never resumes inside the
            // messaging center's callback.
            var opened = new TaskCompletionSource<NavigationState>(TaskCreationOptions.RunContinuationsAsynchronously);
            var subscriber = new object();
            // TrySetResult keeps a second information message from throwing on an already
            // completed source.
            MessagingCenter.Subscribe<object, InformationArgs>(subscriber, MessageType.Information.ToString(), (s, e) => opened.TrySetResult(e.NavigationState));
            try
            {
                app.Host.OpenLink(link);
                // WaitAsync throws a TimeoutException after ten seconds if no navigation message
                // arrives.
                var state = await opened.Task.WaitAsync(TimeSpan.FromSeconds(10));
                Assert.Equal(section, state.AppSectionSelected);
                Assert.Equal(label, state.MenuPageItem.Label);
                Assert.True(state.IsDeepLink);
            }
            finally
            {
                // Keyed on the same subscriber object, so the handler does not outlive this test.
                MessagingCenter.Unsubscribe<object, InformationArgs>(subscriber, MessageType.Information.ToString());
            }
        }

        [Fact]
        public async Task LoginDeepLinkSignsTheGolfIdUserIn()
        {
            // The golf-id login page sends the browser back to the app with its tokens.
            using var browser = new HttpClient(new HttpClientHandler { AllowAutoRedirect = false });
            // Redirects are off so the response's Location header, the app link carrying the
            // tokens, can be read instead of followed.
            var page = await browser.GetAsync(FormsApp.Config.ApiUrls.MyGolfLoginUrl);
            var link = page.Headers.Location.OriginalString;
            Assert.StartsWith("gcmobile://login?access-token=", link);

            app.Host.OpenLink(link);
            // Sign-in finishes asynchronously after the link opens, so the test polls for it.
            Wait.Until(() => FormsApp.GolfIdService.LoggedIn);
            Assert.Equal("9b2f6d1e-4c1a-4f0b-8f57-2d9e5a6c7b10", FormsApp.GolfUserId);

            // Signing out clears the user id and leaves the shared state signed out for the
            // sign-in tests.
            FormsApp.GolfIdService.Logout();
            Assert.Null(FormsApp.GolfUserId);
        }

        [Fact]
        public void NotificationSettingsTogglePush()
        {
            var settings = DependencyService.Get<INotificationSettingsService>();

            // ToggleNotifications returns the resulting state, which must match the push manager's
            // flag after each call.
            Assert.False(settings.ToggleNotifications(false));
            Assert.False(ElnoNix.UAirship.Shared().PushManager.PushEnabled);
            Assert.True(settings.ToggleNotifications(true));
            Assert.True(ElnoNix.UAirship.Shared().PushManager.PushEnabled);
            Assert.True(settings.IsNotificationsEnabled());
        }

        [Fact]
        public void OrientationFollowsTheRequest()
        {
            var orientation = DependencyService.Get<IOrientationService>();
            try
            {
                orientation.TurnLandscape();
                Assert.Equal(DeviceOrientations.Landscape, orientation.GetOrientation());
                orientation.TurnPortrait();
                Assert.Equal(DeviceOrientations.Portrait, orientation.GetOrientation());
                // Turning the sensor on switches the request to the user's orientation.
                orientation.EnableSensor(true);
                Assert.Equal(Android.Content.PM.ScreenOrientation.User, app.Activity.RequestedOrientation);
            }
            finally
            {
                // Runs even if an assertion fails, so later tests get an activity with the sensor
                // off.
                orientation.EnableSensor(false);
            }
            Assert.Equal(Android.Content.PM.ScreenOrientation.Nosensor, app.Activity.RequestedOrientation);
        }

        [Fact]
        public async Task CastSessionGetsTheReceiverConfig()
        {
            var cast = DependencyService.Get<ICastService>();
            var sessionManager = CastContext.GetSharedInstance(Android.App.Application.Context).SessionManager;
            var connected = new TaskCompletionSource<CastSession>(TaskCreationOptions.RunContinuationsAsynchronously);
            // Kept in a local so the same delegate can be removed in the finally block.
            MainActivity.ChromecastSessionHandler handler = session => connected.TrySetResult(session);
            app.Activity.DidConnectToDevice += handler;
            try
            {
                sessionManager.StartSession(new CastDevice("device-7", "Den TV"));
                var session = await connected.Task.WaitAsync(TimeSpan.FromSeconds(10));

                // Exactly one message must be sent on connect; each sent message is a channel and
                // text pair.
                var (channel, message) = Assert.Single(session.SentMessages);
                Assert.Equal(MainActivity.kCastMessageNamespace, channel);
                // The message text is JSON whose data object carries the device id and the
                // receiver config URL.
                var data = JObject.Parse(message)["data"];
                Assert.Equal("device-7", (string)data["deviceId"]);
                Assert.Equal(FormsApp.Config.Vod.ChromecastLeapConfigUrl, (string)data["leapConfigUrl"]);
                Assert.True(cast.IsCasting());
                Assert.Equal(CastStatus.Connected, cast.CastStatus());

                // A fresh source is made before the session ends, so the disconnect callback
                // completes it and not the finished connect source.
                connected = new TaskCompletionSource<CastSession>(TaskCreationOptions.RunContinuationsAsynchronously);
                sessionManager.EndCurrentSession(true);
                // Ending the session raises the handler with a null session.
                Assert.Null(await connected.Task.WaitAsync(TimeSpan.FromSeconds(10)));
                Assert.Equal(CastStatus.Disconnected, cast.CastStatus());
            }
            finally
            {
                app.Activity.DidConnectToDevice -= handler;
            }
        }
    }
}
