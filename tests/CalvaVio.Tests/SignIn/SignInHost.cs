using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Text;
using System.Threading.Tasks;
using AccessEnablerXamarin;
using GarvaNix;
using Java.Interop;
using Newtonsoft.Json.Linq;
using StandIn;
using Xunit;

namespace CalvaVio.Tests.SignIn
{
    /// <summary>
    /// Does the Android host's part for the sign-in chain: starts the stand-in server, installs
    /// the Java side of the sign-in SDK and creates NorteZoManager from the WatchLive section of
    /// the served config, as the app does. So the MVPD manifests and the concurrency sessions
    /// come from the server.
    /// </summary>
    public sealed class SignInHost : IDisposable
    {
        public const string Requestor = "calvavio";
        /// <summary>The config 014 GarvaNixCacheService fetches in its Dev environment.</summary>
        const string ConfigKey = "GC_config_5.0_dev.json";
        /// <summary>Used instead of the served heartbeat interval (60 s), so that a test sees a beat.</summary>
        public const int HeartbeatMs = 400;

        public StandInServer Server { get; }
        public NorteZoManager Manager { get; }
        public Apm Apm { get; } = new Apm();

        readonly HttpClient sessions;
        readonly ConcurrentDictionary<(string Mvpd, string Subject), bool> signedIn = new ConcurrentDictionary<(string, string), bool>();

        public SignInHost()
        {
            JavaHost.Register(typeof(SignInSdk.AccessEnabler).Assembly);
            // NorteZoManager is one per process and builds its concurrency service when first
            // created: the server runs before it.
            Server = Services.ServerFixture.SharedServer;
            var watchLive = new RemoteConfigService(Server.ConfigUrl).GetGCConfig(ConfigKey).Result.WatchLive;
            var concurrency = watchLive.Concurrency;
            var config = new NorteZoConfig(Requestor, watchLive.NativeSdkServices.ToArray(), watchLive.BaseAddress,
                watchLive.SoftwareStatement, concurrency.BaseUrl, concurrency.AppId_Android, HeartbeatMs,
                watchLive.FreewheelFileName, watchLive.LogoFileName, watchLive.ResourceIdFileName);
            Manager = NorteZoManager.GetInstance(config);
            Manager.APMDelegate = Apm;

            // The viewer's other devices (the iOS app) reach the same concurrency service.
            sessions = new HttpClient { BaseAddress = new Uri(concurrency.BaseUrl + "v2/sessions/") };
            sessions.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue("Basic",
                Convert.ToBase64String(Encoding.ASCII.GetBytes(concurrency.AppId_iOS + ":")));
        }

        /// <summary>
        /// No concurrency session left by the test before, signed out, requestor set, and every
        /// answer of the SDK before this one handled.
        /// </summary>
        public void Reset()
        {
            EndSessions();
            Manager.Logout();
            var login = NextLogin(e => e.RequestorId == Requestor);
            Manager.InitialLoad();
            Assert.False(Wait(login).IsLoggedIn);
        }

        void EndSessions()
        {
            Manager.TerminateConcurrencySession();
            foreach (var (mvpd, subject) in signedIn.Keys)
                Tests.Wait.Until(() => Sessions(mvpd, subject).Count == 0);
        }

        /// <summary>Signs in with the provider and waits until the SDK has answered the three metadata requests that follow.</summary>
        public void SignIn(string providerId)
        {
            var answered = MetadataAnswers();
            var login = NextLogin(e => e.IsLoggedIn);
            Manager.SetSelectedMVPD(new MVPD { Id = providerId });
            Wait(login);
            Tests.Wait.Until(() => MetadataAnswers() >= answered + 3);
            signedIn[(providerId, Manager.UpstreamUserID)] = true;
        }

        static int MetadataAnswers() => JavaHost.Calls.Count(c => c.Method == "setMetadataStatus" && c.Answered);

        /// <summary>The ids of the live concurrency sessions the server holds for the viewer.</summary>
        public List<string> Sessions(string mvpd, string subject) =>
            JArray.Parse(sessions.GetStringAsync(mvpd + "/" + subject).Result).Select(s => (string)s["sessionId"]).ToList();

        /// <summary>A session opened by another of the viewer's devices; returns its id.</summary>
        public string OpenSessionElsewhere(string mvpd, string subject)
        {
            var form = new FormUrlEncodedContent(new Dictionary<string, string> { ["hba_status"] = "false" });
            var response = sessions.PostAsync(mvpd + "/" + subject, form).Result;
            Assert.Equal(201, (int)response.StatusCode);
            return response.Headers.Location.ToString();
        }

        public void CloseSessionElsewhere(string mvpd, string subject, string id) =>
            sessions.DeleteAsync(mvpd + "/" + subject + "/" + id).Wait();

        /// <summary>Server request lines ("METHOD /path STATUS") equal to the given one.</summary>
        public int Requests(string line) => Server.Requests.Count(r => r == line);

        public Task<AdobeLoginEventArgs> NextLogin(Func<AdobeLoginEventArgs, bool> match)
        {
            var next = new TaskCompletionSource<AdobeLoginEventArgs>(TaskCreationOptions.RunContinuationsAsynchronously);
            AdobeLoginEventHandler handler = null;
            handler = e => { if (match(e)) { Manager.LoginEvent -= handler; next.TrySetResult(e); } };
            Manager.LoginEvent += handler;
            return next.Task;
        }

        public Task<TokenEventArgs> NextToken()
        {
            var next = new TaskCompletionSource<TokenEventArgs>(TaskCreationOptions.RunContinuationsAsynchronously);
            TokenReceivedHandler handler = null;
            handler = e => { Manager.TokenEvent -= handler; next.TrySetResult(e); };
            Manager.TokenEvent += handler;
            return next.Task;
        }

        public Task<AdobeEventArgs> NextConcurrencyFailure()
        {
            var next = new TaskCompletionSource<AdobeEventArgs>(TaskCreationOptions.RunContinuationsAsynchronously);
            ConcurrencyEventHandler handler = null;
            handler = e => { Manager.ConcurrencyFailedEvent -= handler; next.TrySetResult(e); };
            Manager.ConcurrencyFailedEvent += handler;
            return next.Task;
        }

        public static T Wait<T>(Task<T> task)
        {
            Assert.True(task.Wait(TimeSpan.FromSeconds(10)), "no answer from the sign-in chain");
            return task.Result;
        }


        /// <summary>Ends the manager's session (and so its heartbeats) before the server stops.</summary>
        public void Dispose()
        {
            EndSessions();
            sessions.Dispose();
        }
    }

    [CollectionDefinition("SignIn")]
    public class SignInCollection : ICollectionFixture<SignInHost>
    {
    }

    /// <summary>The host UI's side of NorteZoManager: records what it is asked to show.</summary>
    public sealed class Apm : IAPMDelegate
    {
        public ConcurrentQueue<(List<MVPD> Premium, List<MVPD> Standard)> ProviderLists { get; } = new ConcurrentQueue<(List<MVPD>, List<MVPD>)>();
        public ConcurrentQueue<string> LoginUrls { get; } = new ConcurrentQueue<string>();
        public ConcurrentQueue<(int Event, List<string> Data)> Tracking { get; } = new ConcurrentQueue<(int, List<string>)>();

        public void DisplayMVPDList(List<MVPD> premiumList, List<MVPD> standardList) => ProviderLists.Enqueue((premiumList, standardList));
        public void DisplayProviderLogin(string url) => LoginUrls.Enqueue(url);
        public void HandleTrackingData(List<string> data, int @event) => Tracking.Enqueue((@event, data));
    }
}
