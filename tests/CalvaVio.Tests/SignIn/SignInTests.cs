using System.Collections.Concurrent;
using System.Linq;
using AccessEnablerXamarin;
using Xunit;

namespace CalvaVio.Tests.SignIn
{
    /// <summary>
    /// The TV-provider sign-in chain as the app joins it: NorteZoManager (005) -> AccessEnabler
    /// (001) -> the JNI binding (003) -> the Java side of the SDK, and back through
    /// DelegateImpl. NorteZoManager is one per process, so these run one after another, in one
    /// collection with the concurrency tests.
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
            while (host.Apm.LoginUrls.TryDequeue(out _)) { }
            while (host.Apm.Tracking.TryDequeue(out _)) { }

            var login = host.NextLogin(e => e.IsLoggedIn);
            manager.SetSelectedMVPD(new MVPD { Id = "StandInSatellite" });
            var signedIn = SignInHost.Wait(login);

            Assert.Equal(SignInHost.Requestor, signedIn.RequestorId);
            Assert.True(manager.GetAuthStatus());
            Assert.Contains(host.Apm.LoginUrls, url => url.Contains("mvpd_id=StandInSatellite") && url.Contains("requestor_id=" + SignInHost.Requestor));
            // The authentication tracking event carries the viewer's id, kept as GUID.
            Wait.Until(() => host.Apm.Tracking.Any(t => t.Event == 0 && t.Data[0] == "true"));
            Assert.Equal(host.Apm.Tracking.First(t => t.Event == 0 && t.Data[0] == "true").Data[2], manager.GUID);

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
            while (host.Apm.ProviderLists.TryDequeue(out _)) { }

            // Signed out, authentication asks the viewer to pick a provider.
            manager.GetAuthentication();
            Wait.Until(() => !host.Apm.ProviderLists.IsEmpty);
            host.Apm.ProviderLists.TryDequeue(out var lists);

            // The served manifests: which list each provider is in, and its logo (the top-bar logo
            // where there is one, else the picker logo).
            var logos = host.Server.BaseUrl + "/static/mvpd/";
            Assert.Equal(new[] { ("StandInCable", logos + "StandInCable_104x60.png"), ("StandInFiber", logos + "StandInFiber_104x60.png") },
                lists.Premium.Select(m => (m.Id, m.LogoUrl)));
            Assert.Equal(new[] { ("StandInSatellite", logos + "StandInSatellite_244x120.png"), ("StandInStream", logos + "StandInStream_104x60.png") },
                lists.Standard.Select(m => (m.Id, m.LogoUrl)));
        }

        [Fact]
        public void TokenForResourceWhenSignedIn()
        {
            host.SignIn("StandInCable");

            var token = host.NextToken();
            manager.GetAuthToken(SignInHost.Requestor, Resource);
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
