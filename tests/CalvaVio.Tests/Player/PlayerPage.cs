using System;
using System.IO;
using System.Linq;
using System.Threading;
using CalvaVio.Forms.Controls;
using CalvaVio.Forms.Data.Models;
using CalvaVio.Forms.PageModels;
using CalvaVio.Tests.App;
using CalvaVio.Tests.SignIn;
using Com.Adobe.Mediacore;
using Java.Interop;
using Xamarin.Forms.Platform.Android;
using FormsApp = CalvaVio.Forms.App;

namespace CalvaVio.Tests.VideoPlayer
{
    /// <summary>
    /// Does the video page's part for the player tests: renders a REPlayerXamarin through the
    /// Forms platform (its renderer made as the device makes it) and asks its page model
    /// (VideoPageModel) to play. For a stream the viewer signs in with a TV provider first.
    /// </summary>
    public sealed class PlayerPage : IDisposable
    {
        public const string Provider = "StandInFiber";

        readonly SignInHost signIn;

        public PlayerPage(AppStart app, SignInHost signIn, string siteSection = "calvavio_live")
        {
            this.signIn = signIn;
            Player = new REPlayerXamarin { SiteSectionID = siteSection };
            Model = new VideoPageModel(Player);
            OnMain(() => Renderer = Platform.CreateRendererWithContext(Player, app.Activity));
            OnMain(Player.OnAppearing);
        }

        public REPlayerXamarin Player { get; }
        public VideoPageModel Model { get; }
        public IVisualElementRenderer Renderer { get; private set; }
        public MediaPlayer Native => ((MediaPlayerView)((Android.Views.ViewGroup)Renderer.View).GetChildAt(0)).Player;

        /// <summary>A stream on now or a replay, as the app's live-streams service lists it.</summary>
        public static VideoStream Stream(string pid)
        {
            FormsApp.LiveStreamsService.LoadLiveStreams().Wait();
            FormsApp.LiveStreamsService.LoadReplays().Wait();
            return FormsApp.LiveStreamsService.GetStream(pid);
        }

        /// <summary>The viewer signs in with the provider and the page model plays the stream; returns the stream.</summary>
        public VideoStream PlayStream(string pid)
        {
            signIn.Reset();
            signIn.SignIn(Provider);
            Xunit.Assert.True(Model.PlayStream(pid).Result);
            return Player.CurrentStream;
        }

        /// <summary>A clip from a playlist of tests/CalvaVio.Tests/Player/media, as a cached video.</summary>
        public ContentHeader PlayMedia(string file, string title)
        {
            var clip = new ContentHeader(new Uri(Path.Combine(AppContext.BaseDirectory, "Player", "media", file)).AbsoluteUri) { Title = title, ExternalAdId = "ad-" + file };
            Model.PlayClip(clip).Wait();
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
