using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading.Tasks;
using AccessEnablerXamarin;
using GarvaNix;
using Java.Interop;
using Xunit;

namespace CalvaVio.Tests.SignIn
{
    /// <summary>
    /// Does the Android host's part for the sign-in chain: installs the Java side of the sign-in
    /// SDK and creates NorteZoManager from the WatchLive section of a config, as the app does.
    /// The MVPD manifests' base address is a closed loopback port (no manifest server here).
    /// </summary>
    public sealed class SignInHost
    {
        public const string Requestor = "calvavio";

        public NorteZoManager Manager { get; }
        public Apm Apm { get; } = new Apm();

        public SignInHost()
        {
            JavaHost.Register(typeof(SignInSdk.AccessEnabler).Assembly);
            var local = "http://127.0.0.1:" + ClosedPort();
            var watchLive = new WatchLive
            {
                BaseAddress = local + "/mvpd",
                SoftwareStatement = "software-statement",
                FreewheelFileName = "freewheelHashes.json",
                LogoFileName = "mvpd_logos_doc.json",
                ResourceIdFileName = "Requestor_ID_Lookup_doc.json",
                NativeSdkServices = new List<string> { local + "/adobe-services" },
            };
            var config = new NorteZoConfig(Requestor, watchLive.NativeSdkServices.ToArray(), watchLive.BaseAddress,
                watchLive.SoftwareStatement, freewheelFileName: watchLive.FreewheelFileName,
                logoFileName: watchLive.LogoFileName, resourceIdFileName: watchLive.ResourceIdFileName);
            Manager = NorteZoManager.GetInstance(config);
            Manager.APMDelegate = Apm;
        }

        static int ClosedPort()
        {
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            var port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            return port;
        }

        /// <summary>Signed out, requestor set, and every answer of the SDK before this one handled.</summary>
        public void Reset()
        {
            Manager.Logout();
            var login = NextLogin(e => e.RequestorId == Requestor);
            Manager.InitialLoad();
            Assert.False(Wait(login).IsLoggedIn);
        }

        /// <summary>Signs in with the provider and waits until the SDK has answered the three metadata requests that follow.</summary>
        public void SignIn(string providerId)
        {
            var answered = MetadataAnswers();
            var login = NextLogin(e => e.IsLoggedIn);
            Manager.SetSelectedMVPD(new MVPD { Id = providerId });
            Wait(login);
            Eventually(() => MetadataAnswers() >= answered + 3);
        }

        static int MetadataAnswers() => JavaHost.Calls.Count(c => c.Method == "setMetadataStatus" && c.Answered);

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

        public static T Wait<T>(Task<T> task)
        {
            Assert.True(task.Wait(TimeSpan.FromSeconds(10)), "no answer from the sign-in chain");
            return task.Result;
        }

        public static void Eventually(Func<bool> condition)
        {
            var until = DateTime.UtcNow.AddSeconds(10);
            while (!condition() && DateTime.UtcNow < until)
                System.Threading.Thread.Sleep(10);
            Assert.True(condition());
        }
    }

    /// <summary>The host UI's side of NorteZoManager: records what it is asked to show.</summary>
    public sealed class Apm : IAPMDelegate
    {
        public ConcurrentQueue<string> LoginUrls { get; } = new ConcurrentQueue<string>();
        public ConcurrentQueue<(int Event, List<string> Data)> Tracking { get; } = new ConcurrentQueue<(int, List<string>)>();

        public void DisplayMVPDList(List<MVPD> premiumList, List<MVPD> standardList) { }
        public void DisplayProviderLogin(string url) => LoginUrls.Enqueue(url);
        public void HandleTrackingData(List<string> data, int @event) => Tracking.Enqueue((@event, data));
    }
}
