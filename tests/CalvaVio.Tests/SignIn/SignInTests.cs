using System.Collections.Concurrent;
using System.Linq;
using AccessEnablerXamarin;
using AndroidLibraries;
using CalvaVio.Forms.Data.Analytics;
using Xunit;

namespace CalvaVio.Tests.SignIn
{
    /// <summary>
    /// The TV-provider sign-in chain as the app joins it: the App's NorteZoManager (005) ->
    /// AccessEnabler (001) -> the JNI binding (003) -> the Java side of the SDK, and back through
    /// DelegateImpl to the app's NorteZoDelegate. NorteZoManager is one per process, so these run
    /// one after another, in one collection with the concurrency tests.
    /// </summary>
    [Collection("SignIn")]
    public class SignInTests
    {
        const string Resource = "<rss><channel><title>live</title></channel></rss>";

        readonly SignInHost host;
        readonly NorteZoManager manager;

        public SignInTests(SignInHost host)
        {
            this.host = host;
            manager = host.Manager;
            host.Reset();
        }

        [Fact]
        public void SignInWithPickedProviderShowsItsLoginAndSignsIn()
        {
            Assert.False(manager.GetAuthStatus());
            host.NorteZoPages.Clear();

            var login = host.NextLogin(e => e.IsLoggedIn);
            manager.SetSelectedMVPD(new MVPD { Id = "StandInSatellite" });
            var signedIn = SignInHost.Wait(login);

            Assert.Equal(SignInHost.Requestor, signedIn.RequestorId);
            Assert.True(manager.GetAuthStatus());
            // The login page went to the TV-provider page.
            var url = Assert.Single(host.NorteZoPages).UrlDestinationStr;
            Assert.Contains("mvpd_id=StandInSatellite", url);
            Assert.Contains("requestor_id=" + SignInHost.Requestor, url);
            // The authentication tracking event reaches the analytics with the viewer's id, kept as GUID.
            Wait.Until(() => !string.IsNullOrEmpty(manager.GUID));
            Wait.Until(() => StandInLog.Lines.Any(l => l.StartsWith("[adobe] Analytics.trackAction(\"GCM:Adobe Pass:Authenticate:Success\"")
                && l.Contains(AnalyticsTrackingManager.kPassMVPD + "=StandInSatellite") && l.Contains(AnalyticsTrackingManager.kPassGUID + "=" + manager.GUID)));

            // On a later start the app knows no provider yet: the SDK names the signed-in one.
            manager.Mvpd = null;
            manager.GetAuthentication();
            Wait.Until(() => manager.Mvpd != null);
            Assert.Equal("StandInSatellite", manager.Mvpd.Id);
            Assert.Equal("Stand-in Satellite", manager.Mvpd.DisplayName);
        }

        [Fact]
        public void ProviderDialogSplitsPremiumAndStandardWithLogos()
        {
            host.NorteZoPages.Clear();

            // Signed out, authentication sends the TV-provider page the providers to pick from.
            manager.GetAuthentication();
            Wait.Until(() => !host.NorteZoPages.IsEmpty);
            host.NorteZoPages.TryDequeue(out var page);

            // The served manifests: which list each provider is in, and its logo (the top-bar logo
            // where there is one, else the picker logo).
            var logos = host.Server.BaseUrl + "/static/mvpd/";
            Assert.Equal(new[] { ("StandInCable", logos + "StandInCable_104x60.png"), ("StandInFiber", logos + "StandInFiber_104x60.png") },
                page.MVPDs["Premium"].Select(m => (m.Id, m.LogoUrl)));
            Assert.Equal(new[] { ("StandInSatellite", logos + "StandInSatellite_244x120.png"), ("StandInStream", logos + "StandInStream_104x60.png") },
                page.MVPDs["Standard"].Select(m => (m.Id, m.LogoUrl)));
        }

        [Theory]
        [InlineData(SignInHost.Requestor)]
        [InlineData("")]
        public void TokenForResourceWhenSignedIn(string requestor)
        {
            host.SignIn("StandInCable");

            var token = host.NextToken();
            manager.GetAuthToken(requestor, Resource);
            var answer = SignInHost.Wait(token);

            Assert.False(answer.IsError);
            Assert.Equal(Resource, answer.Resource);
            Assert.False(string.IsNullOrEmpty(answer.Token));
        }

        [Fact]
        public void TokenRequestFailsWhenTheProviderSessionHasEnded()
        {
            host.SignIn("StandInStream");
            AccessEnabler.Instance.Logout();

            var token = host.NextToken();
            manager.GetAuthToken(SignInHost.Requestor, Resource);
            var answer = SignInHost.Wait(token);

            Assert.True(answer.IsError);
            Assert.Equal("User Not Authenticated Error", answer.Token);
        }

        [Fact]
        public void TokenForAnotherRequestorSwitchesRequestorFirst()
        {
            host.SignIn("StandInCable");

            var switched = host.NextLogin(e => e.RequestorId == "calvavio-events");
            var token = host.NextToken();
            manager.GetAuthToken("calvavio-events", Resource);

            Assert.True(SignInHost.Wait(switched).IsLoggedIn);
            var answer = SignInHost.Wait(token);
            Assert.False(answer.IsError);
            Assert.Equal(Resource, answer.Resource);
        }

        [Fact]
        public void MetadataGivesHomeStatusAndUpstreamUserId()
        {
            host.SignIn("StandInCable");
            // The token request waits until the user ids have been answered.
            var token = host.NextToken();
            manager.GetAuthToken(SignInHost.Requestor, Resource);
            SignInHost.Wait(token);

            Assert.True(manager.HBA_Status);
            Assert.False(string.IsNullOrEmpty(manager.UpstreamUserID));
            // The upstream id wins over the sign-in service's own user id (the GUID).
            Wait.Until(() => !string.IsNullOrEmpty(manager.GUID));
            Assert.NotEqual(manager.GUID, manager.UpstreamUserID);
        }

        [Fact]
        public void LogoutSignsOutHereAndAtTheProvider()
        {
            host.SignIn("StandInStream");
            var events = new ConcurrentQueue<AdobeLoginEventArgs>();
            AdobeLoginEventHandler record = events.Enqueue;
            manager.LoginEvent += record;

            manager.Logout();
            Assert.False(manager.GetAuthStatus());
            Assert.Null(manager.Mvpd);
            Assert.Equal("", manager.UpstreamUserID);

            // Asked again after a restart, the SDK too says nobody is signed in; its own
            // "Logout" answer in between raises no event.
            var check = host.NextLogin(e => e.RequestorId == SignInHost.Requestor);
            manager.InitialLoad();
            Assert.False(SignInHost.Wait(check).IsLoggedIn);
            manager.LoginEvent -= record;

            Assert.Equal(new[] { (false, ""), (false, SignInHost.Requestor) },
                events.Select(e => (e.IsLoggedIn, e.RequestorId)).ToArray());
        }
    }
}
