/*
 * Drives the started app's single golf-id service through the web login and through a deep-link
 * login, then checks the user and favourites it reads from the test server. It also checks that
 * analytics calls and a handled error show up as logged lines. Both login tests log out, because a
 * user left signed in would change what the next test sees.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.Net.Http;
using System.Threading.Tasks;
using AndroidLibraries;
using CalvaVio.Forms.Data.Analytics;
using CalvaVio.Forms.Data.Analytics.Args;
using CalvaVio.Forms.Data.DataServices;
using CalvaVio.Forms.Data.Messaging;
using CalvaVio.Tests.App;
using Xamarin.Essentials;
using Xunit;
using FormsApp = CalvaVio.Forms.App;

namespace CalvaVio.Tests.DataJobs
{
    /// <summary>The golf-id login of the started app (App.GolfIdService) and the analytics and error reporting.</summary>
    [Collection("SignIn")]
    public class GolfIdAndAnalyticsTests : IClassFixture<AppStart>, IAsyncLifetime
    {
        /// <summary>
        /// The fixture is taken only so the app is started before the tests; the instance is not
        /// kept.
        /// </summary>
        public GolfIdAndAnalyticsTests(AppStart app)
        {
        }

        public Task InitializeAsync() => DataLayer.Start();

        public Task DisposeAsync() => Task.CompletedTask;

        [Fact]
        public async Task WebLoginReadsTheUserKeepsFavouritesAndLogoutForgetsIt()
        {
            var golfId = FormsApp.GolfIdService;
            var articles = Forms.App.ArticlesService;

            var server = Services.ServerFixture.SharedServer;
            const string subscriptions = "GET /golfid/api/rest/channel/331/customers/jdoe/subscriptions?producttypeid=9 200";
            // Counts the subscription checks already logged, so the wait below sees a check made
            // by this login and not an earlier one.
            var checks = server.Requests.Count(r => r == subscriptions);
            golfId.StartWebLogin();
            // Login completes asynchronously. Waiting on both conditions makes sure the
            // subscription was read before IsGolfPass is asserted.
            Wait.Until(() => golfId.LoggedIn && server.Requests.Count(r => r == subscriptions) > checks);
            Assert.False(golfId.GolfIdUser.IsGolfPass);
            // The subscription is active only once the test's own call sets it.
            server.SetSubscription("jdoe", 9, true);
            golfId.Logout();
            golfId.StartWebLogin();
            Wait.Until(() => golfId.LoggedIn && golfId.GolfIdUser.IsGolfPass);
            server.SetSubscription("jdoe", 9, false);

            var user = golfId.GolfIdUser;
            Assert.Equal(("jdoe", "9b2f6d1e-4c1a-4f0b-8f57-2d9e5a6c7b10", "JD"), (user.Username, user.GUID, user.GetInitials()));
            // The expiry is checked within a window of 23 to 25 hours from now, which allows for
            // request time.
            Assert.InRange(user.Expires, DateTime.UtcNow.AddHours(23), DateTime.UtcNow.AddHours(25));
            Assert.NotEmpty(Preferences.Get("GolfIdAccessToken", ""));

            // The server starts with players 201 and 203. The update then replaces both the
            // players and the tournaments.
            Assert.Equal(new uint[] { 201, 203 }, (await articles.GetGolfIdFavorites(FormsApp.GolfUserId)).favoritePlayers);
            Assert.True(await articles.UpdateGolfIdFavorites(FormsApp.GolfUserId, new List<uint> { 203, 205 }, new List<uint> { 104, 105 }));
            var favourites = await articles.GetGolfIdFavorites(FormsApp.GolfUserId);
            Assert.Equal(new uint[] { 203, 205 }, favourites.favoritePlayers);
            Assert.Equal(new uint[] { 104, 105 }, favourites.favoriteTournaments);

            // Logout clears the login flag, the app's golf user id and the stored access token.
            golfId.Logout();
            Assert.False(golfId.LoggedIn);
            Assert.Null(FormsApp.GolfUserId);
            Assert.Equal("", Preferences.Get("GolfIdAccessToken", ""));
        }

        [Fact]
        public async Task UserSignedInByTheLoginLinkIsStillSignedInAfterARestart()
        {
            var golfId = FormsApp.GolfIdService;
            // Starts signed out, so only the deep link can sign the user in.
            golfId.Logout();
            // Redirects are turned off so the login URL's redirect target can be read from the
            // Location header and handed to the app as a deep link.
            using var browser = new HttpClient(new HttpClientHandler { AllowAutoRedirect = false });
            var login = await browser.GetAsync(DataLayer.Config.ApiUrls.MyGolfLoginUrl);

            FormsApp.HandleDeeplink(login.Headers.Location.OriginalString);
            Wait.Until(() => golfId.LoggedIn);
            // A new service over the same API URLs acts as the app after a restart. StartUpChecks
            // has to sign it in from what the first login stored.
            var restarted = new GCGolfIdService(DataLayer.Config.ApiUrls);
            restarted.StartUpChecks();
            Wait.Until(() => restarted.LoggedIn);
            golfId.Logout();
        }

        [Fact]
        public void TrackedStateAndActionReachAdobeAndAHandledErrorTheCrashReporter()
        {
            // GetBasicParams supplies the network, sport, app name and platform pairs that make up
            // "basic" in the expected lines.
            AnalyticsTrackingManager.ProcessAnalyticsMessage(new AnalyticsArgs { State = "GCM:Watch:Live", Data = AnalyticsTrackingManager.GetBasicParams() });
            AnalyticsTrackingManager.ProcessMenuLink("TV Schedule", "unknown");
            var error = new InvalidOperationException("Leaderboard refresh failed");
            // Data on the exception is expected in the crash line as {"eventId"=104}.
            error.Data["eventId"] = 104;
            MessageHandler.SendErrorMessage(error);

            var basic = $"{AnalyticsTrackingManager.kNetwork}=CalvaVio, {AnalyticsTrackingManager.kSport}=Golf, {AnalyticsTrackingManager.kAppName}=CalvaVio, {AnalyticsTrackingManager.kPlaform}=Android";
            Assert.Contains($"[adobe] Analytics.trackState(\"GCM:Watch:Live\", {{{basic}}})", StandInLog.Lines);
            // The same state also produces exactly one App Center event line.
            Assert.Equal(1, DataLayer.AppCenter($"Analytics.TrackEvent: GCM:Watch:Live {{{basic}}}"));
            Assert.Contains($"[adobe] Analytics.trackAction(\"GCM:Menu:Links:TV Schedule\", {{{basic}, {AnalyticsTrackingManager.kUserId}=unknown, {AnalyticsTrackingManager.kLoginStatus}=Logged-Out, {AnalyticsTrackingManager.kSubSection}=Links, {AnalyticsTrackingManager.kSubSectionDetail}=TV Schedule}})", StandInLog.Lines);
            Assert.Equal(1, DataLayer.AppCenter("Crashes.TrackError: InvalidOperationException: Leaderboard refresh failed {\"eventId\"=104}"));
        }
    }
}
