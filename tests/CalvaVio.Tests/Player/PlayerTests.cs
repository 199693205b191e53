/*
 * Plays streams and clips through the app's video player as rendered on Android, with PlayerPage
 * creating the renderer and driving the page model. Results are checked in the native player's
 * state, the server's request log and the lines logged by the analytics and ad libraries. Stream
 * tests sign in with a TV provider through SignInHost first. Cast tests start a session on the
 * shared Cast context and end it in a finally block. View work runs on the main looper through
 * PlayerPage.OnMain, and Wait.Until polls because playback events arrive asynchronously.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using Android.Gms.Cast;
using Android.Gms.Cast.Framework;
using AndroidLibraries;
using CalvaVio.Forms.Data.Ads;
using CalvaVio.Forms.DependencyServices;
using CalvaVio.Forms.Droid.Ads;
using CalvaVio.Tests.App;
using CalvaVio.Tests.SignIn;
using Com.Adobe.Mediacore;
using Com.Adobe.Mediacore.Metadata;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;
using Xunit;
using FormsApp = CalvaVio.Forms.App;

namespace CalvaVio.Tests.VideoPlayer
{
    /// <summary>
    /// The app head's video player (013 VideoPlayer) with the app started as the Android host
    /// starts it: a REPlayerXamarin rendered through the Forms platform by its exported renderer,
    /// playing on the media player stand-in, reporting to the control and to the analytics
    /// stand-ins. NorteZoManager and the app's statics are one per process, so these run in the
    /// sign-in tests' collection.
    /// </summary>
    [Collection("SignIn")]
    public class PlayerTests : IClassFixture<AppStart>
    {
        readonly AppStart app;
        readonly SignInHost signIn;

        public PlayerTests(AppStart app, SignInHost signIn)
        {
            this.app = app;
            this.signIn = signIn;
        }

        /// <summary>
        /// Lines from earlier tests also match, so tests that need only new lines skip past a count
        /// taken beforehand.
        /// </summary>
        static bool Logged(string start) => StandInLog.Lines.Any(l => l.StartsWith(start));

        [Fact]
        public void LiveStreamByPidPlaysWithItsAdSettingsAndSession()
        {
            // The page is disposed before the last wait, so that wait sees the session end once
            // the player is released.
            using (var page = new PlayerPage(app, signIn))
            {
                // PlayStream signs in first, so the page model can get the signed URL.
                var stream = page.PlayStream("LIVE1");
                Wait.Until(() => page.Player.IsPlaying);

                // The signed URL reached the stream's host, and the resource carries the ad settings.
                Assert.Contains(app.Server.Requests, r => r.StartsWith("GET /static/streams/LIVE1/master.m3u8?hdnts=") && r.EndsWith(" 200"));
                var item = page.Native.CurrentItem;
                Assert.True(item.IsLive);
                // Live ads are signalled by cues in the manifest.
                Assert.Same(AdSignalingMode.ManifestCues, item.Config.AdSignalingMode);
                var custom = ((AuditudeSettings)item.Resource.Metadata).CustomParameters;
                Assert.Equal("calvavio_live", custom.GetValue("SITE_SECTION_ID"));
                Assert.Equal("preroll", custom.GetValue("AD_OPPORTUNITY_ID"));
                Assert.Equal("9001", custom.GetValue("ASSET_ID"));
                Assert.Equal(FormsApp.Config.Vod.SfidAndroid, custom.GetValue("SF_ID"));
                // The MVPD value starts with the sign-in manager's targeting string, followed by
                // the device model.
                Assert.StartsWith(signIn.Manager.GetFWTarget() + "&_fw_devicemodel=", custom.GetValue("MVPD"));
                Assert.Equal("WSTN", page.Player.AffiliateCode);

                // The viewer's concurrency session runs while the stream plays.
                Assert.Single(signIn.Sessions(PlayerPage.Provider, page.Subject));

                // Playing reached the analytics: heartbeat, comScore and the video analytics (its
                // playback state and the rate the player plays at).
                Assert.True(Logged("[heartbeat] trackSessionStart(media{name=" + stream.Title + ", id=9001, length=-1, streamType=linear}"));
                Wait.Until(() => Logged("[heartbeat] trackPlay()"));
                Assert.True(Logged("[comscore] StreamingAnalytics.notifyPlay() asset {ns_st_ci=9001"));
                // The playback state metric's value is a list holding the single item PLAYING.
                Wait.Until(() => PlayerPage.Calls("reportPlaybackMetric", a => a[0] as string == "Fennonia.playback_state" && a[1] is System.Collections.IList v && v.Count == 1 && v[0]?.ToString() == "PLAYING") > 0);
                Wait.Until(() => PlayerPage.Calls("reportPlaybackMetric", a => a[0] as string == "Fennonia.playback_bitrate") > 0);

                // The live edge moves on while it plays.
                var range = page.Native.PlaybackRange.End;
                Wait.Until(() => page.Native.PlaybackRange.End > range + 2000);
                Assert.True(page.Player.IsPlaying);
            }
            // After the page is disposed, the viewer's session must end; the wait allows for that
            // to happen asynchronously.
            Wait.Until(() => signIn.Sessions(PlayerPage.Provider, signIn.Manager.UpstreamUserID).Count == 0);
        }

        [Fact]
        public void UnsignedStreamIsRefusedAndThePlayerGivesUp()
        {
            using var page = new PlayerPage(app, signIn);
            // Stream looks the stream up without signing in. PlayPID therefore gets the bare
            // StreamPath, and the server refuses it with 403.
            var stream = PlayerPage.Stream("LIVE1");
            PlayerPage.OnMain(() => page.Player.PlayPID(stream, stream.Stream.StreamPath));

            Wait.Until(() => page.Player.ErrorMessage != null);
            Assert.Equal("Playlist load failed: HTTP 403", page.Player.ErrorMessage);
            Assert.False(page.Player.IsPlaying);
            // The same error text is also reported as a playback failure.
            Assert.True(PlayerPage.Calls("reportPlaybackFailed", a => a[0] as string == "Playlist load failed: HTTP 403") > 0);
        }

        [Fact]
        public void StreamRefusedOnTheWayIsReportedAsAPlaybackFailure()
        {
            // Reset signs the viewer out, so PlayStream fails before loading anything and reports
            // that reason.
            signIn.Reset();
            using var page = new PlayerPage(app, signIn);

            Assert.False(page.Model.PlayStream("LIVE1").Result);

            Assert.True(PlayerPage.Calls("reportPlaybackFailed", a => a[0] as string == "Not signed in with a TV provider") > 0);
            Assert.False(page.Player.IsPlaying);
        }

        [Fact]
        public void ClipPlaysToTheEnd()
        {
            using var page = new PlayerPage(app, signIn, "calvavio_vod");
            // A clip served by the test server; its length of 3 appears in the session-start line.
            var clip = new CalvaVio.Forms.Data.Models.ContentHeader(app.Server.BaseUrl + "/static/video/v1004") { Title = "Round one highlights", ExternalAdId = "ad-1004" };
            page.Model.PlayClip(clip).Wait();

            Wait.Until(() => page.Player.IsPlaying);
            Assert.Equal("vod", ((AuditudeSettings)page.Native.CurrentItem.Resource.Metadata).CustomParameters.GetValue("AD_OPPORTUNITY_ID"));
            // Playing to the end sets IsComplete and leaves the native player in Complete.
            Wait.Until(() => page.Player.IsComplete);
            Assert.False(page.Player.IsPlaying);
            Assert.Same(MediaPlayerStatus.Complete, page.Native.Status);
            Assert.True(Logged("[heartbeat] trackSessionStart(media{name=Round one highlights, id=ad-1004, length=3, streamType=vod}"));
            Assert.True(Logged("[heartbeat] trackComplete()"));
            Wait.Until(() => Logged("[comscore] StreamingAnalytics.notifyEnd() asset {ns_st_ci=0, ns_st_pr=Round one highlights"));
        }

        [Fact]
        public void SecondClipInThePlayerEndsTheFirstClipsTracking()
        {
            using var page = new PlayerPage(app, signIn, "calvavio_vod");
            page.PlayMedia("vod.m3u8", "First of two clips");
            Wait.Until(() => page.Player.IsPlaying);
            // Lines logged from here on belong to the second clip; the checks below look only past
            // this count.
            var before = StandInLog.Lines.Count;
            page.PlayMedia("vod.m3u8", "Second of two clips");
            Wait.Until(() => Logged("[heartbeat] trackSessionStart(media{name=Second of two clips,") && page.Player.IsPlaying);

            PlayerPage.OnMain(page.Player.TogglePlayPause);
            Wait.Until(() => StandInLog.Lines.Skip(before).Any(l => l.StartsWith("[heartbeat] trackPause()")));
            var since = StandInLog.Lines.Skip(before).ToList();
            // Exactly one session end since the second clip started: loading it ended the first
            // clip's tracking, and the pause added no further end.
            Assert.Single(since, l => l.StartsWith("[heartbeat] trackSessionEnd()"));
            Assert.Single(since, l => l.StartsWith("[heartbeat] trackPause()"));
        }

        [Fact]
        public void PauseSeekAndStop()
        {
            using var page = new PlayerPage(app, signIn, "calvavio_vod");
            page.PlayMedia("vod.m3u8", "Range session");
            Wait.Until(() => page.Player.IsPlaying);

            PlayerPage.OnMain(page.Player.TogglePlayPause);
            Wait.Until(() => !page.Player.IsPlaying);
            Assert.Same(MediaPlayerStatus.Paused, page.Native.Status);
            Wait.Until(() => Logged("[heartbeat] trackPause()"));

            // RunContinuationsAsynchronously keeps continuations of this task off the main looper
            // thread that completes it.
            var seeked = new TaskCompletionSource<bool>(TaskCreationOptions.RunContinuationsAsynchronously);
            // Seek takes seconds: 12.7 becomes a CurrentTime of 12700 ms.
            PlayerPage.OnMain(() => page.Player.Seek(12.7, done => seeked.TrySetResult(done)));
            Assert.True(seeked.Task.Wait(TimeSpan.FromSeconds(10)) && seeked.Task.Result);
            Assert.Equal(12700, page.Native.CurrentTime);
            Assert.True(Logged("[heartbeat] trackEvent(SeekComplete)"));

            PlayerPage.OnMain(page.Player.TogglePlayPause);
            Wait.Until(() => page.Player.IsPlaying);
            Wait.Until(() => page.Player.Position >= 12);

            // Stop pauses; the content stays loaded.
            PlayerPage.OnMain(page.Player.Stop);
            // Stop only pauses, so the current item stays loaded.
            Wait.Until(() => page.Native.Status == MediaPlayerStatus.Paused);
            Assert.False(page.Player.IsPlaying);
            Assert.NotNull(page.Native.CurrentItem);
        }

        [Fact]
        public void ClosedCaptionsOfTheContentCanBeShown()
        {
            using var page = new PlayerPage(app, signIn, "calvavio_vod");
            page.PlayMedia("vod.m3u8", "Captioned lesson");
            // Null until the content's caption tracks have loaded.
            Wait.Until(() => page.Player.CaptionLanguages != null);
            Assert.Equal(new[] { "en", "es" }, page.Player.CaptionLanguages);

            bool shown = false;
            // Selecting "es" shows the Spanish track and makes captions visible. Selecting null
            // hides them and returns false.
            PlayerPage.OnMain(() => shown = page.Player.SelectCaptions("es"));
            Assert.True(shown);
            Assert.Equal("Spanish", page.Native.CurrentItem.SelectedClosedCaptionsTrack.Name);
            Assert.Equal(MediaPlayer.Visibility.Visible, page.Native.CCVisibility);

            PlayerPage.OnMain(() => shown = page.Player.SelectCaptions(null));
            Assert.False(shown);
            Assert.Equal(MediaPlayer.Visibility.Invisible, page.Native.CCVisibility);
        }

        [Fact]
        public void CueInTheContentPlaysAnAdBreak()
        {
            using var page = new PlayerPage(app, signIn, "calvavio_vod");
            // Taken before playing, since earlier tests may already have reported breaks.
            var breaks = PlayerPage.Calls("reportAdBreakStarted");
            page.PlayMedia("cue.m3u8", "Cued clip");

            Wait.Until(() => page.Player.IsComplete);
            // The cue (a splice-out of 1 s at 1 s, its CAID naming an affiliate break with pos=mid1)
            // became a mid-roll request with the cue's key-value and the device's location.
            Assert.Contains("[auditude] resolve(brk1, MidRoll at 1000 ms for 1000 ms, zone YOUR_AUDITUDE_ZONE_ID, SITE_SECTION_ID=calvavio_vod, "
                + "AD_OPPORTUNITY_ID=midroll, FW_PARAMS=pos=mid1&ltlg=40.7484,-73.9857) -> 1 ads", StandInLog.Lines);
            Assert.True(Logged("[heartbeat] trackEvent(AdBreakStart, adBreak{name=midroll, position=2"));
            Assert.True(Logged("[heartbeat] trackEvent(AdStart, ad{name=unknown, id=brk1-1, position=1, length=1}"));
            Assert.True(Logged("[heartbeat] trackEvent(AdBreakComplete)"));
            // Exactly one new ad break report, from the single cue.
            Assert.Equal(breaks + 1, PlayerPage.Calls("reportAdBreakStarted"));
            Assert.False(page.Player.IsPlayingAd);
        }

        [Fact]
        public void CastSessionLoadsTheStreamOnTheReceiver()
        {
            var sessionManager = CastContext.GetSharedInstance(Android.App.Application.Context).SessionManager;
            using var page = new PlayerPage(app, signIn);
            var stream = page.PlayStream("LIVE1");
            Wait.Until(() => page.Player.IsPlaying);

            // Started while the stream plays on the phone; the finally block always ends it so
            // later tests find no session.
            sessionManager.StartSession(new CastDevice("device-9", "Living Room TV"));
            try
            {
                Wait.Until(() => page.Player.IsCasting);
                var session = sessionManager.CurrentCastSession;
                var media = session.RemoteMediaClient.MediaInfo;
                // The receiver is given the player's config URL for LIVE1 as the content id.
                Assert.Equal(page.Player.GetLeapConfigUrl("LIVE1"), media.ContentId);
                Assert.EndsWith("/static/cast/leap/LIVE1", media.ContentId);
                Assert.Equal(MediaInfo.StreamTypeLive, media.StreamType);
                Assert.Equal("LIVE1", media.CustomData.GetString("pid"));
                Assert.Equal(stream.AdobeSerializedToken, media.CustomData.GetString("token"));
                Assert.Equal(stream.Title, media.Metadata.GetString(MediaMetadata.KeyTitle));
                Assert.Equal("Living Room TV", page.Player.CastDeviceName);
                Assert.Contains(session.SentMessages, m => m.Namespace == CalvaVio.Forms.Droid.MainActivity.kCastMessageNamespace && m.Message.Contains("\"event\":\"mediaConfig\""));
                // The phone stops playing while the receiver plays.
                Wait.Until(() => page.Native.Status == MediaPlayerStatus.Paused);
                Wait.Until(() => DependencyService.Get<ICastService>().CastStatus() == CastStatus.Playing);
            }
            finally
            {
                sessionManager.EndCurrentSession(true);
            }
            // After the session ends, casting stops and the phone resumes playing.
            Wait.Until(() => !page.Player.IsCasting && page.Native.Status == MediaPlayerStatus.Playing);
        }

        /// <summary>The user picks a cast device before any player page is open; the session ends after the test.</summary>
        static void WhileCasting(Action<CastSession> test)
        {
            var sessionManager = CastContext.GetSharedInstance(Android.App.Application.Context).SessionManager;
            sessionManager.StartSession(new CastDevice("device-9", "Living Room TV"));
            try
            {
                // Waits until the session is connected, so the page opened inside the test sees an
                // active session from the start.
                Wait.Until(() => sessionManager.CurrentCastSession?.IsConnected == true);
                test(sessionManager.CurrentCastSession);
            }
            finally
            {
                sessionManager.EndCurrentSession(true);
            }
        }

        [Fact]
        public void ReplayStartedWhileCastingLoadsOnTheReceiverWithItsLength()
        {
            WhileCasting(session =>
            {
                using var page = new PlayerPage(app, signIn, "calvavio_vod");
                page.PlayStream("REP1");

                Wait.Until(() => session.RemoteMediaClient.MediaInfo != null);
                var media = session.RemoteMediaClient.MediaInfo;
                Assert.Equal(MediaInfo.StreamTypeBuffered, media.StreamType);
                Assert.Equal("REP1", media.CustomData.GetString("pid"));
                Assert.Equal("Stand-in Tour", media.CustomData.GetString("league"));
                // The replay's length reaches the receiver as the string "60".
                Assert.Equal("60", media.CustomData.GetString("length"));
                Assert.Equal("false", media.CustomData.GetString("didStreamStartOnDevice"));
                Assert.True(page.Player.IsCasting);
                // The receiver plays it; the phone stays prepared.
                Wait.Until(() => page.Player.IsPlaying);
                // IsPlaying follows the receiver here, while the native player stays only
                // prepared.
                Assert.Same(MediaPlayerStatus.Prepared, page.Native.Status);
            });
        }

        [Fact]
        public void ReceiverStatesReachTheControl()
        {
            WhileCasting(session =>
            {
                using var page = new PlayerPage(app, signIn, "calvavio_vod");
                var entry = new VelviVel.Models.Responses.Common.ContentEntry
                {
                    Id = 1004, Title = "Round one highlights", PublishedDate = DateTimeOffset.UtcNow, Url = app.Server.BaseUrl + "/static/video/v1004",
                    Thumbnail = new VelviVel.Models.Responses.Common.ImageSizedUriWithId { Image = new VelviVel.Models.Responses.Common.ImageSizedUri { Uri = new Uri(app.Server.BaseUrl + "/static/image/1004.jpg") } },
                };
                // A ContentHeader built from the entry; its Url must reach the receiver as the
                // ContentId.
                page.Model.PlayClip(new CalvaVio.Forms.Data.Models.ContentHeader(entry, 0, 0)).Wait();
                Wait.Until(() => page.Player.IsPlaying);
                Assert.Equal(entry.Url, session.RemoteMediaClient.MediaInfo.ContentId);

                PlayerPage.OnMain(page.Player.TogglePlayPause);
                Wait.Until(() => !page.Player.IsPlaying);
                // Pausing in the player pauses the receiver too.
                Assert.Equal(Android.Gms.Cast.Framework.Media.MediaStatus.PlayerStatePaused, session.RemoteMediaClient.MediaStatus.PlayerState);

                PlayerPage.OnMain(page.Player.TogglePlayPause);
                Wait.Until(() => page.Player.IsPlaying);
            });
        }

        [Fact]
        public void BannerAdLoadsWithItsAdUnit()
        {
            var ad = new GCBannerAd { AdUnitId = "ca-app-pub-3940256099/6300978111", ArticleId = "1004" };
            IVisualElementRenderer renderer = null;
            // Renderers are created on the main looper, as views require.
            PlayerPage.OnMain(() => renderer = Platform.CreateRendererWithContext(ad, app.Activity));
            var banner = Assert.IsType<GCBannerAdRenderer>(renderer);

            PlayerPage.OnMain(ad.RequestLoad);
            Wait.Until(() => banner.AdLoaded);
            Assert.Contains("[admob] AdView.loadAd(ca-app-pub-3940256099/6300978111, BANNER 320x50, testDevices [TEST_DEVICE_ID_1, TEST_DEVICE_ID_2], "
                + "extras {app=calvavio, type=android, articleid=1004}) -> loaded", StandInLog.Lines);
            // Tracking starts after the load, so the test waits for it.
            Wait.Until(() => StandInLog.Lines.Contains("[moat] WebAdTracker(AdView).startTracking()"));

            // OnMain waits for the dispose to finish, so stopTracking can be checked right after.
            PlayerPage.OnMain(renderer.Dispose);
            Assert.Contains("[moat] WebAdTracker(AdView).stopTracking()", StandInLog.Lines);
        }

        [Fact]
        public void AppVersionComesFromTheInstalledPackage()
        {
            var version = DependencyService.Get<IAppVersionService>();

            Assert.Equal("CalvaVio", version.GetApplicationName());
            Assert.Equal("5.0.0", version.GetVersionNumber());
            Assert.Equal("1", version.GetBuildNumber());
            // ForceCrashApp is expected to throw InvalidOperationException.
            Assert.Throws<InvalidOperationException>(version.ForceCrashApp);
        }
    }
}
