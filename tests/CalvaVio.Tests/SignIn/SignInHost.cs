using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Text;
using System.Threading.Tasks;
using AccessEnablerXamarin;
using CalvaVio.Forms.Data.Analytics.Args;
using CalvaVio.Forms.Data.Messaging;
using CalvaVio.Forms.Data.Models;
using Java.Interop;
using Newtonsoft.Json.Linq;
using StandIn;
using Xunit;
using FormsApp = CalvaVio.Forms.App;

namespace CalvaVio.Tests.SignIn
{
    /// <summary>
    /// The sign-in chain of the started app (App.AppStart): the NorteZoManager that the App made
    /// from the served config's WatchLive section, joined to the app's TV-provider page, whose
    /// NorteZo navigations are kept here. So the MVPD manifests and the concurrency sessions come
    /// from the server.
    /// </summary>
    public sealed class SignInHost : IDisposable
    {
        public const string Requestor = "calvavio";

        public StandInServer Server { get; }
        public NorteZoManager Manager { get; }

        /// <summary>What the TV-provider page is sent: the provider lists, then the login page.</summary>
        public ConcurrentQueue<NavigationState> NorteZoPages { get; } = new ConcurrentQueue<NavigationState>();

        /// <summary>The debug build's config (the stand-in's dev config) beats often enough for a test to see.</summary>
        public static int HeartbeatMs => (int)FormsApp.Config.WatchLive.Concurrency.HBInterval;

        readonly HttpClient sessions;
        readonly ConcurrentDictionary<(string Mvpd, string Subject), bool> signedIn = new ConcurrentDictionary<(string, string), bool>();

        public SignInHost()
        {
            Server = new App.AppStart().Server;
            Manager = NorteZoManager.GetInstance();
            Xamarin.Forms.MessagingCenter.Subscribe<object, InformationArgs>(this, MessageType.Information.ToString(), (sender, e) =>
            {
                if (e.NavigationState.AppSectionSelected == NavigationState.AppSection.NorteZo)
                    NorteZoPages.Enqueue(e.NavigationState);
            });
            var concurrency = FormsApp.Config.WatchLive.Concurrency;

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
}
