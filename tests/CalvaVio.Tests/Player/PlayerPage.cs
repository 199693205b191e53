using System;
using System.IO;
using System.Linq;
using System.Threading;
using AccessEnablerXamarin;
using CalvaVio.Forms.Controls;
using CalvaVio.Forms.Data.Models;
using CalvaVio.Tests.App;
using CalvaVio.Tests.SignIn;
using Com.Adobe.Mediacore;
using Java.Interop;
using ResourceManager;
using ValtaBex;
using Xamarin.Forms.Platform.Android;
using FormsApp = CalvaVio.Forms.App;

namespace CalvaVio.Tests.VideoPlayer
{
    /// <summary>
    /// Does the video page's part for the player tests: renders a REPlayerXamarin through the
    /// Forms platform (its renderer made as the device makes it), asks it to play on the main
    /// thread, and for a stream runs the sign-in chain first: the viewer's authorization token for
    /// the stream's resource (with the concurrency session the provider needs) and the URL signed
    /// with it, as the page does before it plays.
    /// </summary>
    public sealed class PlayerPage : IDisposable
    {
        public const string Provider = "StandInFiber";

        readonly AppStart app;
        readonly SignInHost signIn;

        public PlayerPage(AppStart app, SignInHost signIn, string siteSection = "calvavio_live")
        {
            this.app = app;
            this.signIn = signIn;
            Player = new REPlayerXamarin { SiteSectionID = siteSection };
            OnMain(() => Renderer = Platform.CreateRendererWithContext(Player, app.Activity));
            OnMain(Player.OnAppearing);
        }

        public REPlayerXamarin Player { get; }
        public IVisualElementRenderer Renderer { get; private set; }
        public MediaPlayer Native => ((MediaPlayerView)((Android.Views.ViewGroup)Renderer.View).GetChildAt(0)).Player;

        /// <summary>A stream on now, as the live streams service lists it for the app.</summary>
        public VideoStream Stream(string pid)
        {
            var streams = new BrasaRixLiveStreamService(app.Server.BaseUrl + "/streams").GetStreams("live", "CalvaVio", "calvavio", "android", "v1", "true").Result;
            return new VideoStream(streams.Single(s => s.Pid == pid));
        }

        /// <summary>Signs the viewer in with the provider, gets the stream's token and signed URL, and plays it; returns the stream.</summary>
        public VideoStream PlayStream(string pid)
        {
            signIn.Reset();
            signIn.SignIn(Provider);
            var stream = Stream(pid);
            var resource = ResourceManager.ResourceManager.ToRssString(stream.Stream.Channel, stream.Stream.Id, stream.Title, false);
            var token = signIn.NextToken();
            signIn.Manager.GetAuthToken(SignInHost.Requestor, resource);
            var answer = SignInHost.Wait(token);
            Xunit.Assert.False(answer.IsError, answer.Token);
            stream.AdobeSerializedToken = answer.Token;
            stream.ResourceRss = resource;

            var watchLive = FormsApp.Config.WatchLive;
            Player.AffiliateCode = new ResourceManager.ResourceManager(watchLive.AffiliateUrl, watchLive.GeoUrl).LoadAffiliateCode(pid);
            var signed = new SignUrlService(watchLive.TokenURL, "calvavio", null, SignInHost.Requestor, "android")
                .GetEncodedURL(stream.Stream.Id, pid, stream.Title, stream.Stream.Channel, answer.Token, stream.Stream.StreamPath);
            OnMain(() => Player.PlayPID(stream, signed));
            return stream;
        }

        /// <summary>A clip from a playlist of tests/CalvaVio.Tests/Player/media, as a cached video.</summary>
        public ContentHeader PlayMedia(string file, string title)
        {
            var clip = new ContentHeader(new Uri(Path.Combine(AppContext.BaseDirectory, "Player", "media", file)).AbsoluteUri) { Title = title, ExternalAdId = "ad-" + file };
            OnMain(() => Player.PlayClip(clip));
            return clip;
        }

        /// <summary>Runs the action on the app's main looper and waits for it (its exception is thrown here).</summary>
        public static void OnMain(Action action)
        {
            Exception error = null;
            using var done = new ManualResetEventSlim();
            new Android.OS.Handler(Android.OS.Looper.MainLooper).Post(() =>
            {
                try { action(); }
                catch (Exception e) { error = e; }
                finally { done.Set(); }
            });
            Xunit.Assert.True(done.Wait(TimeSpan.FromSeconds(10)), "the main looper did not run the action");
            if (error != null)
                throw new InvalidOperationException("failed on the main thread", error);
        }

        public string Subject => signIn.Manager.UpstreamUserID;

        public static int Calls(string method, Func<object[], bool> args = null) =>
            JavaHost.Calls.Count(c => c.Method == method && (args == null || args(c.Args)));

        /// <summary>The page goes: the renderer is disposed (the player released, the concurrency session ended).</summary>
        public void Dispose()
        {
            OnMain(() =>
            {
                Player.OnDisappearing();
                Renderer.Dispose();
            });
        }
    }
}
