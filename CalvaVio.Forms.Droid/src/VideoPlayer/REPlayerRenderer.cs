/*
 * Plays video for the shared player control on Android through an Adobe Primetime MediaPlayer. It
 * loads HLS streams or clips with ad settings, feeds several analytics trackers and hands playback
 * to a Chromecast device. Element events (stream or clip load, play/pause, stop, caption language,
 * appearing) drive the native player. Each load first rebuilds the player listeners and trackers
 * in AddObservers, then builds ad metadata, which also pushes Fennonia data to those listeners,
 * and replaces the player resource. A cast connection pauses local playback and sends media info
 * and config to the receiver, whose state messages come back through OnMessageReceived. Dispose
 * tears this down: analytics, trackers, listeners, cast callbacks, subscriptions, then the player.
 */
using System;
using System.Collections.Generic;

using Android;
using Android.Views;
using Android.Content;
using Android.Runtime;
using Android.Util;
using Android.OS;
using Android.Provider;
using Com.Adobe.Primetime.VA.Simple;
using Android.Gms.Cast;
using Android.Gms.Cast.Framework;
using Android.Gms.Cast.Framework.Media;
using Java.Lang;
using Org.Json;

using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;

using AccessEnablerXamarin;

using Com.Adobe.Mediacore;
using Com.Adobe.Mediacore.Info;
using Com.Adobe.Mediacore.Metadata;
using Com.Adobe.Mobile;
using Com.Moat.Analytics.Mobile.Nby;
using Com.Fennonia.Sdk;

using comScore.Streaming;

using CalvaVio.Forms.DependencyServices;
using CalvaVio.Forms.Data.Models;
using CalvaVio.Forms.Controls;
using CalvaVio.Forms.Data.Messaging;
using CalvaVio.Forms.Droid.DependencyServices;
using CalvaVio.Forms.PageModels;

using AAndroid = Android;
using AContent = Android.Content;
using Object = Java.Lang.Object;

[assembly: ExportRenderer(typeof(CalvaVio.Forms.Controls.REPlayerXamarin), typeof(CalvaVio.Forms.Droid.VideoPlayer.REPlayerRenderer))]


namespace CalvaVio.Forms.Droid.VideoPlayer
{
    /// <summary>
    /// Besides rendering the control, it receives messages on the app's cast namespace while a
    /// session is attached to it, and it serves as Fennonia's callback so Fennonia can pull
    /// playback metrics through Update.
    /// </summary>
    public class REPlayerRenderer : ViewRenderer<REPlayerXamarin, MediaPlayerView>, CastClass.IMessageReceivedCallback, FennoniaExperienceAnalytics.ICallback
    {
        /// <summary>
        /// The Primetime player that backs the control; it is created once in CreatePlayer and kept
        /// until Dispose releases it.
        /// </summary>
        private MediaPlayer NativePlayer;
        /// <summary>
        /// The forms element whose events drive this renderer; UI state such as playing, paused,
        /// buffering or casting is reported back through it.
        /// </summary>
        private REPlayerXamarin XamarinPlayer;

		/// <summary>
		/// The four listeners are rebuilt on every load by AddObservers and unregistered by
		/// RemoveObservers; LoadPID and LoadClip set their stream or content right after they are
		/// built.
		/// </summary>
		private PlayBackListener PlayBackListener;
		private AdPlayBackListener AdPlayBackListener;
		private QosListener QosListener;
        private DRMListener DRMListener;

		/// <summary>
		/// Heartbeat tracking and its delegate live for one loaded item; StopTracking ends and
		/// disposes both before the next load or on Dispose.
		/// </summary>
		private MediaHeartbeat HeartbeatTracker;
		private FennoniaVideoAnalytics FennoniaVideoAnalytics;
		private VideoAnalyticsProvider HeartbeatDelegate;
		/// <summary>
		/// Created per load in AddObservers; StopTracking stops it through JNI before disposing it.
		/// </summary>
		private IPTTrackerManager MoatTracker;
		/// <summary>
		/// Created once in CreatePlayer; each load opens a new playback session on it rather than a
		/// new tracker.
		/// </summary>
		private StreamingAnalytics ComScoreTracker;
		/// <summary>
		/// Rebuilt by CreateAdMetadata on each successful call and then read by SetPlayerWithURl
		/// for the item config, so the order of those two steps matters.
		/// </summary>
		private AuditudeAdFactory AdFactory;

        /// <summary>
        /// Both values are read from the element on every access, so the builders below always see
        /// the element's latest stream or clip.
        /// </summary>
        private ContentHeader CurrentContent => Element.CurrentContent;
        private VideoStream CurrentStream => Element.CurrentStream;

        private NorteZoManager NorteZoManager => NorteZoManager.GetInstance(null);
        /// <summary>
        /// Starts true and becomes false when a load happens while a cast session is connected or
        /// connecting. The receiver gets it through the media config and the custom data.
        /// </summary>
        private bool didStartOnDevice = true;

		protected override void OnElementChanged(ElementChangedEventArgs<REPlayerXamarin> e)
		{
			base.OnElementChanged(e);
            // Handlers are detached from the previous element so an element that has been swapped
            // out no longer drives this player.
            if(e.OldElement != null)
            {
                e.OldElement.PlayPIDResource -= LoadPID;
                e.OldElement.PlayClipResource -= LoadClip;
                e.OldElement.PlayOrPause -= Handle_PlayOrPause;
                e.OldElement.StopEvent -= HandleStopEvent;
                e.OldElement.SetCCLanguage -= SetCCLanguage;
                e.OldElement.IsAppearingEvent -= NewElement_IsAppearingEvent;
            }

			// The native player and all subscriptions are created only once per renderer, when no
			// control exists yet; later element changes reuse them.
			if (Control == null)
			{
				// CreatePlayer also subscribes to cast connection, sets up Fennonia and creates
				// the comScore tracker, so these exist before any load event can arrive.
				SetNativeControl(CreatePlayer(e.NewElement));
				if(e.NewElement != null)
				{
					e.NewElement.PlayPIDResource += LoadPID;
					e.NewElement.PlayClipResource += LoadClip;
					e.NewElement.PlayOrPause += Handle_PlayOrPause;
					e.NewElement.StopEvent += HandleStopEvent;
					e.NewElement.SetCCLanguage += SetCCLanguage;
					e.NewElement.IsAppearingEvent += NewElement_IsAppearingEvent;

					XamarinPlayer = e.NewElement;
					// Only replays report to Fennonia; normal seeks are left to the player
					// listeners. The seek itself is not performed by this handler.
					XamarinPlayer.SeekToTime += (double time, Action<bool> action, bool isReplay) =>
					{
						if (isReplay)
						{
							FennoniaVideoAnalytics?.ReportPlaybackRequested(CreateFennoniaMetadata());
							FennoniaVideoAnalytics?.ReportPlaybackMetric("Fennonia.playback_state", FennoniaSdkConstants.PlayerState.Buffering);
						}
					};

					// Backgrounding is only reported. On foreground, unless casting, a suspended
					// player is restored first, so that a paused top-most player can then resume.
					// Any exception here is reported without rethrowing.
					MessagingCenter.Subscribe(this, "AppLifecycle", (App arg1, AppState arg2) =>
					{
                        switch(arg2)
                        {
                            case AppState.Background:
                                FennoniaAnalytics.ReportAppBackgrounded();
                                break;
                            case AppState.Foreground:
                                try
                                {
                                    FennoniaAnalytics.ReportAppForegrounded();
                                    if (NativePlayer != null && XamarinPlayer != null && !DependencyService.Get<ICastService>().IsCasting())
                                    {
                                        if(NativePlayer.Status == MediaPlayerStatus.Suspended)
                                        {
                                            NativePlayer.Restore();
                                        }

                                        if (NativePlayer.Status == MediaPlayerStatus.Paused && XamarinPlayer.IsTopVideoPlayer())
                                        {
                                            NativePlayer.Play();
                                        }
                                    }

                                }
                                catch (System.Exception exception)
                                {
                                    MessageHandler.SendErrorMessage(exception, false);
                                }
                                break;
                            default:
                                break;
                        }
					});

					// A page-level playback failure is reported with its message, and the current
					// stream or clip metadata is attached when the dictionary has entries.
					MessagingCenter.Subscribe(this, "VideoLifecycle", (VideoPageModel arg1, string arg2) =>
					{
						var metaData = CreateFennoniaMetadata();
						if(metaData == null || metaData.Count == 0){
							FennoniaVideoAnalytics?.ReportPlaybackFailed(arg2);
						}else
						{
							FennoniaVideoAnalytics?.ReportPlaybackFailed(arg2, metaData);
						}
					});
				}
			}
		}

		/// <summary>
		/// Teardown only runs when disposing. A failure at any step is reported and skips the steps
		/// after it, but base.Dispose is still called.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
            try
            {
                if (disposing)
                {
                    // The Fennonia session is ended before its client is released, because nothing
                    // can be reported after release.
                    FennoniaVideoAnalytics?.ReportPlaybackEnded();
                    FennoniaVideoAnalytics?.Release();

                    StopTracking();

                    RemoveObservers();

                    // Cast message callbacks on an open session are handed back to MainActivity so
                    // the session keeps a receiver once this renderer is gone.
                    if (!App.IsAmazonBuild)
                    {
                        CastSession session = CastContext.GetSharedInstance(Context).SessionManager?.CurrentCastSession;
                        if (session != null)
                        {
                            session.RemoveMessageReceivedCallbacks(MainActivity.kCastMessageNamespace);
                            session.SetMessageReceivedCallbacks(MainActivity.kCastMessageNamespace, MainActivity.Instance);
                        }
                    }

                    // Undoes the subscription made in CreatePlayer; otherwise a later cast
                    // connection would call into a disposed renderer.
                    MainActivity.Instance.DidConnectToDevice -= Instance_DidConnectToDevice;

                    MessagingCenter.Unsubscribe<App, AppState>(this, "AppLifecycle");
                    MessagingCenter.Unsubscribe<VideoPageModel, string>(this, "VideoLifecycle");

                    if (NativePlayer != null)
                    {
                        NativePlayer?.Release();
                        NativePlayer?.Dispose();
                    }

                    // The concurrency session is ended last, after the player has been released.
                    NorteZoManager.TerminateConcurrencySession();
                }
            }
            catch (System.Exception ex)
            {
                MessageHandler.SendErrorMessage(ex, false);
            }

			base.Dispose(disposing);
		}

		/// <summary>
		/// Handles JSON from the cast receiver in the form {"event":...,"data":{"state":...}} on
		/// the app namespace; messages on other channels are ignored.
		/// </summary>
		public void OnMessageReceived(CastDevice castDevice, string channel, string message)
        {
            if (channel == MainActivity.kCastMessageNamespace)
            {
                try
                {
                    // org.json throws when a key is missing, so a message without "event" or
                    // "data" ends in the catch and is only reported.
                    var jsonObj = new JSONObject(message);
                    var eventType = jsonObj.GetString("event");
                    var data = jsonObj.GetJSONObject("data");

                    if (eventType != null)
                    {
                        if (eventType == "playerState")
                        {
                            // The state comes with a namespace prefix that is stripped, so a value
                            // like prefix + "playing" matches the cases below. Unknown states are
                            // ignored.
                            var playerState = data?.GetString("state").Replace("com.elvavel.leap-player:", "");
                            if (!string.IsNullOrEmpty(playerState))
                            {
                                switch (playerState)
                                {
                                    case "playing":
                                        // Each handled state updates the forms element first, then
                                        // refreshes the cast status shown by the cast service.
                                        XamarinPlayer.VideoPlaying();
                                        DependencyService.Get<ICastService>().UpdateCastStatus();
                                        break;
                                    case "paused":
                                        XamarinPlayer.VideoPaused();
                                        DependencyService.Get<ICastService>().UpdateCastStatus();
                                        break;
                                    case "loading":
                                        XamarinPlayer.HandleBufferChange(true);
                                        DependencyService.Get<ICastService>().UpdateCastStatus();
                                        break;
                                }
                            }
                        }
                    }
                }
                catch (System.Exception ex)
                {
                    MessageHandler.SendErrorMessage(ex, false);
                }
            }
        }

		MediaPlayerView CreatePlayer(REPlayerXamarin temp)
		{
			// Creates the player and applies its buffer and ABR parameters before it is used; no
			// resource is loaded here.
			MediaPlayer player = new MediaPlayer(Context);
            var watchLiveSettings = App.Config?.WatchLive;
            // The dual buffer is set only when both live settings are above zero; missing config
            // or a zero bound leaves the player default.
            if (watchLiveSettings?.BufferMin > 0 && watchLiveSettings?.BufferMax > 0)
            {
                player.BufferControlParameters = BufferControlParameters.CreateDual((int)watchLiveSettings.BufferMin, (int)watchLiveSettings.BufferMax);
            }

            player.ABRControlParameters = new ABRControlParameters(0, 0, 7000000, Com.Adobe.Mediacore.ABRControlParameters.ABRPolicy.AbrModerate, 0, 0, 0, 1d); // 7 Mbps
            NativePlayer = player;

            // Cast connections reported by MainActivity go to Instance_DidConnectToDevice for as
            // long as this renderer lives.
            MainActivity.Instance.DidConnectToDevice += Instance_DidConnectToDevice;

			SetupFennonia();
			ComScoreTracker = new StreamingAnalytics();

			return player.View;
		}

		/// <summary>
		/// Loads a signed stream URL or a clip URL into the player as HLS, with ad settings,
		/// content tags and ad tags. Errors are reported, not thrown.
		/// </summary>
		void SetPlayerWithURl(string url)
		{
            try
            {
                // Must run before the config is filled in: it creates the AdFactory read two lines
                // down and pushes Fennonia metadata to the freshly built listeners.
                var adSettings = CreateAdMetadata();
                MediaPlayerItemConfig playerItemConfig = new MediaPlayerItemConfig(Context);
                playerItemConfig.AdSignalingMode = AdSignalingMode.ManifestCues;
                playerItemConfig.AdvertisingMetadata = (AdvertisingMetadata) adSettings;
                playerItemConfig.AdvertisingFactory = (ContentFactory) AdFactory;
                playerItemConfig.SetSubscribeTags(REPlayerXamarin.ContentTags.ToArray());
                playerItemConfig.SetAdTags(REPlayerXamarin.AdTags.ToArray());

                var resource = new MediaResource(url, MediaResource.Type.Hls, adSettings);
                // The resource swap runs on the main thread; the player may be null by the time it
                // runs, in which case nothing is loaded.
                Xamarin.Forms.Device.BeginInvokeOnMainThread(() => NativePlayer?.ReplaceCurrentResource(resource, playerItemConfig));

                // Amazon builds have no cast framework, so the cast check below is skipped there.
                if (App.IsAmazonBuild) return;

                var session = CastContext.GetSharedInstance(Context).SessionManager.CurrentCastSession;
                if (session != null)
                {
                    // If a cast session already exists when content loads, playback is handed to the
                    // device once the player is prepared (PlayBackListener) and flagged as not
                    // started locally.
                    if (session.IsConnected || session.IsConnecting)
                    {
                        didStartOnDevice = false;
                    }
                }
            }
            catch(System.Exception ex)
            {
                MessageHandler.SendErrorMessage(ex, false);
            }
		}

		/// <summary>
		/// Resets per-load state: it detaches old listeners and ends old tracking sessions, then
		/// creates new heartbeat, comScore, listener and Moat objects bound to the element. Nothing
		/// happens if the player is missing.
		/// </summary>
		private void AddObservers(REPlayerXamarin temp)
		{
			if (NativePlayer == null) return;

			// Removing before adding keeps one set of listeners per event; without it, reloads
			// would fire every handler several times.
			RemoveObservers();
			StopTracking();

			var config = new MediaHeartbeatConfig();
			config.TrackingServer = "analytics.hb.example";
			// The heartbeat channel is the stream's display logo for streams and a fixed name for
			// clips.
			config.Channel = (CurrentStream != null) ? CurrentStream.Stream.DisplayLogo : "CalvaVio VOD";
			// Heartbeat gets the numeric version code, while comScore below gets the version name
			// string.
			config.AppVersion = Context.ApplicationContext.PackageManager.GetPackageInfo(Context.ApplicationContext.PackageName, 0).VersionCode.ToString();
			config.PlayerName = "Primetime Player v3.12.0.43 (Xamarin)";
			config.Ssl = new Java.Lang.Boolean(true);
			HeartbeatDelegate = new VideoAnalyticsProvider(NativePlayer, Context);
			HeartbeatTracker = new MediaHeartbeat(HeartbeatDelegate, config);

			var appVersion = Context.ApplicationContext.PackageManager.GetPackageInfo(Context.ApplicationContext.PackageName, 0).VersionName;
			var comScoreContentMetaData = temp.GetComScoreLabelsForContent(appVersion);
			// Each load opens a new comScore playback session with the element's content labels
			// and marks it as playing right away.
			ComScoreTracker.CreatePlaybackSession();
			ComScoreTracker.PlaybackSession.SetAsset(comScoreContentMetaData);
			ComScoreTracker.NotifyPlay();

			this.PlayBackListener = new PlayBackListener(NativePlayer, temp, HeartbeatTracker, Context, ComScoreTracker);
			// After the player prepares while casting, the listener raises this event to start the
			// same cast hand-off as a live connection.
			this.PlayBackListener.DidPrepareForDevice += Instance_DidConnectToDevice;
			this.AdPlayBackListener = new AdPlayBackListener(NativePlayer, temp, HeartbeatTracker, Context, ComScoreTracker);
			this.QosListener = new QosListener(NativePlayer, temp, HeartbeatTracker);
            this.DRMListener = new DRMListener();

			NativePlayer.AddEventListener(MediaPlayerEvent.StatusChanged, PlayBackListener);
			NativePlayer.AddEventListener(MediaPlayerEvent.CaptionsUpdated, PlayBackListener);
			NativePlayer.AddEventListener(MediaPlayerEvent.TimelineUpdated, PlayBackListener);
			NativePlayer.AddEventListener(MediaPlayerEvent.RatePlaying, PlayBackListener);

			NativePlayer.AddEventListener(MediaPlayerEvent.AdStart, AdPlayBackListener);
			NativePlayer.AddEventListener(MediaPlayerEvent.AdComplete, AdPlayBackListener);
			NativePlayer.AddEventListener(MediaPlayerEvent.AdBreakStart, AdPlayBackListener);
			NativePlayer.AddEventListener(MediaPlayerEvent.AdBreakComplete, AdPlayBackListener);
			NativePlayer.AddEventListener(MediaPlayerEvent.PlayStart, AdPlayBackListener);

			NativePlayer.AddEventListener(MediaPlayerEvent.BufferingBegin, QosListener);
			NativePlayer.AddEventListener(MediaPlayerEvent.BufferingEnd, QosListener);
			NativePlayer.AddEventListener(MediaPlayerEvent.SeekBegin, QosListener);
			NativePlayer.AddEventListener(MediaPlayerEvent.SeekEnd, QosListener);

			NativePlayer.AddEventListener(MediaPlayerEvent.DrmMetadata, DRMListener);

			// The Moat tracker is cast to its manager interface so StopTracking can call
			// stopTracking on its Java handle.
			var moatTracker = MoatFactory.Create().CreateCustomTracker(new PTMoatPlugin(App.Config.Analytics.MoatPartnerCode, NativePlayer));
			MoatTracker = moatTracker.JavaCast<IPTTrackerManager>();
		}

        /// <summary>
        /// Ends the heartbeat session and Moat tracking of the loaded content and disposes their
        /// trackers; a later load makes new ones.
        /// </summary>
        private void StopTracking()
        {
            if (HeartbeatTracker != null)
            {
                HeartbeatTracker.TrackSessionEnd();
                HeartbeatTracker.Dispose();
                HeartbeatTracker = null;
            }

            if (HeartbeatDelegate != null)
            {
                HeartbeatDelegate.Dispose();
                HeartbeatDelegate = null;
            }

            if (MoatTracker != null)
            {
                // The method is looked up by name and the "()V" signature (no arguments, void
                // return), then invoked on the tracker's handle before the managed wrapper is
                // disposed.
                IntPtr c = JNIEnv.FindClass("com/moat/analytics/mobile/nby/PTTrackerManager");
                IntPtr mid = JNIEnv.GetMethodID(c, "stopTracking", "()V");
                JNIEnv.CallVoidMethod(MoatTracker.Handle, mid);

                MoatTracker.Dispose();
                MoatTracker = null;
            }
        }

        /// <summary>
        /// Unregisters each listener from exactly the events AddObservers gave it, then disposes
        /// it. Listeners never created are skipped, and a missing player skips everything.
        /// </summary>
        private void RemoveObservers()
        {
            if (NativePlayer == null) return;

            if (this.PlayBackListener != null)
            {
                NativePlayer.RemoveEventListener(MediaPlayerEvent.StatusChanged, PlayBackListener);
                NativePlayer.RemoveEventListener(MediaPlayerEvent.CaptionsUpdated, PlayBackListener);
                NativePlayer.RemoveEventListener(MediaPlayerEvent.TimelineUpdated, PlayBackListener);
                NativePlayer.RemoveEventListener(MediaPlayerEvent.RatePlaying, PlayBackListener);
                this.PlayBackListener.Dispose();
            }

            if (this.AdPlayBackListener != null)
            {
                NativePlayer.RemoveEventListener(MediaPlayerEvent.PlayStart, AdPlayBackListener);
                NativePlayer.RemoveEventListener(MediaPlayerEvent.AdStart, AdPlayBackListener);
                NativePlayer.RemoveEventListener(MediaPlayerEvent.AdComplete, AdPlayBackListener);
                NativePlayer.RemoveEventListener(MediaPlayerEvent.AdBreakStart, AdPlayBackListener);
                NativePlayer.RemoveEventListener(MediaPlayerEvent.AdBreakComplete, AdPlayBackListener);
                this.AdPlayBackListener.Dispose();
            }

            if (this.QosListener != null)
            {
                NativePlayer.RemoveEventListener(MediaPlayerEvent.BufferingBegin, QosListener);
                NativePlayer.RemoveEventListener(MediaPlayerEvent.BufferingEnd, QosListener);
                NativePlayer.RemoveEventListener(MediaPlayerEvent.SeekBegin, QosListener);
                NativePlayer.RemoveEventListener(MediaPlayerEvent.SeekEnd, QosListener);
                this.QosListener?.Dispose();
            }

            if (this.DRMListener != null)
            {
                NativePlayer.RemoveEventListener(MediaPlayerEvent.DrmMetadata, DRMListener);
                this.DRMListener?.Dispose();
            }
        }

		/// <summary>
		/// Called with a session when a cast device connects or the player prepares for one, and
		/// with null on disconnect. The connected path moves playback to the device; the other path
		/// resumes locally.
		/// </summary>
		void Instance_DidConnectToDevice(CastSession session)
		{
            // A session with no player does nothing on the connect path; it takes the else branch,
            // which reports a new Fennonia request and marks the element disconnected.
            if (session != null && NativePlayer != null)
            {
                // Pause locally playing stream if chromecast just connected
                if (NativePlayer.Status == MediaPlayerStatus.Playing)
                {
                    NativePlayer.Pause();
                }

                // Load the media correctly initializing the player/qos state machine
                var playheadStart = NativePlayer.CurrentTime / 1000; // In seconds
                // Live streams send -1 as length because they have no fixed duration; otherwise
                // the playback range duration in seconds is sent.
                var contentLength = ((CurrentStream?.IsLive ?? false) ? -1 : NativePlayer.PlaybackRange.Duration / 1000); // In seconds
                var mediaInfo = CreateMediaInfo(playheadStart, contentLength);
                // The config is sent over the custom channel before the media is loaded, and the
                // renderer registers as message receiver so state updates from the receiver reach
                // OnMessageReceived.
                var json = XamarinPlayer.GetMediaConfig((double) contentLength, (double) playheadStart, didStartOnDevice, Visitor.MarketingCloudId, MainActivity.Instance.AdId);
                session.SendMessage(MainActivity.kCastMessageNamespace, json);
                session.SetMessageReceivedCallbacks(MainActivity.kCastMessageNamespace, this);
                session.RemoteMediaClient?.Load(mediaInfo);

                // Update UI
                XamarinPlayer.ChromecastConnectionChanged(true, session.CastDevice.FriendlyName);
                // Streams supply title and image from the stream, clips from the content header
                // and its thumbnail URI.
                var title = CurrentStream != null ? CurrentStream.Stream.Title : CurrentContent.Title;
                var subTitle = $"Casting to {session.CastDevice.FriendlyName}";
                var imageUrl = CurrentStream != null ? CurrentStream.Stream.Image : CurrentContent.Thumbnail?.Uri?.AbsoluteUri;
                DependencyService.Get<ICastService>().UpdateCastVideo(title, imageUrl, subTitle);

                // The local Fennonia session ends because playback continues on the cast device.
                FennoniaVideoAnalytics?.ReportPlaybackEnded();
            }
            else
            {
                // On disconnect a new Fennonia session is requested since local playback resumes.
                FennoniaVideoAnalytics?.ReportPlaybackRequested(CreateFennoniaMetadata());

                // The element hears about the disconnect before the player check, so the UI
                // updates even without a player.
                XamarinPlayer.ChromecastConnectionChanged(false, "");
                if (NativePlayer == null) return;

                // if still initializing the video player, do not call play() to avoid crashes
                if (!(NativePlayer.Status == MediaPlayerStatus.Initializing
                    || NativePlayer.Status == MediaPlayerStatus.Preparing
                    || NativePlayer.Status == MediaPlayerStatus.Suspended))
                {
                    NativePlayer.Play();
                }
            }
		}

		/// <summary>
		/// Loads a signed stream. AddObservers must run first because it creates the listeners that
		/// receive the stream; the URL then goes through the shared load path.
		/// </summary>
		private void LoadPID(VideoStream stream, string SignedUrl)
		{
			try
			{
				AddObservers(XamarinPlayer);
				this.PlayBackListener.CurrentStream = stream;
				this.AdPlayBackListener.CurrentStream = stream;
				SetPlayerWithURl(SignedUrl);
			}
			catch (System.Exception ex)
			{
				MessageHandler.SendErrorMessage(ex, false);
			}
		}

		/// <summary>
		/// Same order as LoadPID, but the listeners receive the clip header and the clip's own URL
		/// is loaded.
		/// </summary>
		private void LoadClip(ContentHeader content)
		{
			try
			{
				AddObservers(XamarinPlayer);
				this.PlayBackListener.CurrentContent = content;
				this.AdPlayBackListener.CurrentContent = content;
				SetPlayerWithURl(content.Url);
			}
			catch (System.Exception ex)
			{
				MessageHandler.SendErrorMessage(ex, false);
			}
		}

		/// <summary>
		/// Stop only pauses a playing player; the resource and listeners stay loaded so playback
		/// can continue later.
		/// </summary>
		void HandleStopEvent()
		{
			try
			{
				if (NativePlayer != null && NativePlayer.Status == MediaPlayerStatus.Playing)
				{
					NativePlayer.Pause();
				}
			}
			catch (System.Exception ex)
			{
				MessageHandler.SendErrorMessage(ex, false);
			}
		}

		/// <summary>
		/// Toggles playback on the cast device when a remote media client exists, and on the local
		/// player otherwise.
		/// </summary>
		void Handle_PlayOrPause()
		{
			// Local toggle: a playing player pauses, and every status except Idle and Initializing
			// plays. Those two do nothing because the player is not ready.
			void NativeCheck()
			{
				try
				{
					if (NativePlayer == null)
					{
						return;
					}
					else if (NativePlayer.Status == MediaPlayerStatus.Playing)
					{
						NativePlayer.Pause();
					}
					else if (NativePlayer.Status == MediaPlayerStatus.Paused
							|| (NativePlayer.Status != MediaPlayerStatus.Idle && NativePlayer.Status != MediaPlayerStatus.Initializing))
					{
						NativePlayer.Play();
					}
				}
				catch (MediaPlayerException ex)
				{
					MessageHandler.SendErrorMessage(ex, false);
				}
				catch (System.Exception ex)
				{
					MessageHandler.SendErrorMessage(ex, false);
				}
			}

            if (App.IsAmazonBuild)
            {
                NativeCheck();
                return;
            }

			// Buffering, playing or playing an ad all count as active on the device, so the toggle
			// pauses; any other remote state plays.
			RemoteMediaClient client = CastContext.GetSharedInstance(Context).SessionManager?.CurrentCastSession?.RemoteMediaClient;
            if (client != null)
            {
                if (client.IsBuffering || client.IsPlaying || client.IsPlayingAd)
                {
                    client.Pause();
                }
                else
                {
                    client.Play();
                }
            }
            else
            {
                NativeCheck();
            }
		}

		/// <summary>
		/// Selects every caption track whose language, or name when the language is empty, equals
		/// the requested value, so with several matches the last one stays selected. Captions are
		/// shown for any non-empty language; the return value is the resulting visibility.
		/// </summary>
		bool SetCCLanguage(string language)
		{
			if (NativePlayer == null) return false;

			var currentTrack = NativePlayer.CurrentItem.SelectedClosedCaptionsTrack;
			foreach (var track in NativePlayer.CurrentItem.ClosedCaptionsTracks)
			{
				var title = string.IsNullOrEmpty(track.Language) ? track.Name : track.Language;
				if (title.CompareTo(language) == 0)
				{
					NativePlayer.CurrentItem.SelectClosedCaptionsTrack(track);
				}
			}
			// An empty or null language hides captions and returns false, even when a track was
			// selected above.
			NativePlayer.CCVisibility = !string.IsNullOrEmpty(language) ? MediaPlayer.Visibility.Visible : MediaPlayer.Visibility.Invisible;
			return NativePlayer.CCVisibility == MediaPlayer.Visibility.Visible;
		}

		/// <summary>
		/// The flag ends the Fennonia session when true and restarts content info when false.
		/// </summary>
		void NewElement_IsAppearingEvent(bool isBufering)
		{
			if (isBufering)
			{
				FennoniaVideoAnalytics?.ReportPlaybackEnded();
			}
			else
			{
				StartFennonia();
			}
		}

		/// <summary>
		/// Builds ad settings for the current stream or clip. On any failure it still starts
		/// Fennonia and returns empty settings, so loading continues without the ad configuration.
		/// </summary>
		private AuditudeSettings CreateAdMetadata()
		{
			try
			{
				var result = new AuditudeSettings();
				string partialOpportunityId = "";
				var customParameters = new Com.Adobe.Mediacore.Metadata.Metadata();
				var targetingInfo = new Com.Adobe.Mediacore.Metadata.Metadata();

				var ssID = XamarinPlayer.SiteSectionID;
				var appVersion = Context.ApplicationContext.PackageManager.GetPackageInfo(Context.ApplicationContext.PackageName, 0).VersionName;
                var versionCode = Context.ApplicationContext.PackageManager.GetPackageInfo(Context.ApplicationContext.PackageName, 0).VersionCode;
				var userAgent = XamarinPlayer.GetUserAgent(Build.Model, Build.VERSION.Release, appVersion, versionCode.ToString());
                var currentAdIdentifier = MainActivity.Instance.AdId;
				// A missing advertising id is sent as "optout" and sets lat to "1"; lat "0"
				// becomes the true flag passed to GetFWParams.
				var LADFullAdvertisingID = !string.IsNullOrEmpty(currentAdIdentifier) ? currentAdIdentifier : "optout";
                var lat = LADFullAdvertisingID == "optout" ? "1" : "0";

				// android_id is read once here and passed into the FreeWheel parameters along with
				// the device model and app version.
				var androidId = Settings.Secure.GetString(Android.App.Application.Context.ContentResolver, "android_id");

				if (CurrentStream != null)
				{
					switch (CurrentStream.Stream.Status)
					{
                        case 0:

							partialOpportunityId = "vod";
							result.SetValue(MetadataKeys.SignalingMode.Value, AdSignalingMode.ServerMap.Value);

							break;
						
                        case 5:
						
							partialOpportunityId = "fer"; // For Event Replay
							result.SetValue(MetadataKeys.SignalingMode.Value, AdSignalingMode.ManifestCues.Value);

							break;

						default:
						
							partialOpportunityId = "preroll";
							result.SetValue(MetadataKeys.SignalingMode.Value, AdSignalingMode.ManifestCues.Value);
							break;
					}
				}
				else if (CurrentContent != null)
				{
					partialOpportunityId = "vod";
					result.SetValue(MetadataKeys.SignalingMode.Value, AdSignalingMode.ManifestCues.Value);
				}
						
				var app = App.Config.Vod;

				result.ZoneId = "YOUR_AUDITUDE_ZONE_ID";
                result.Domain = "auditude.com";
				result.MediaId = "YOUR_AUDITUDE_MEDIA_ID";
				result.DefaultMediaId = "YOUR_AUDITUDE_MEDIA_ID";
				result.UserAgent = userAgent;
                result.CreativeRepackagingEnabled = true;
                result.CreativeRepackagingFormat = "application/x-mpegURL";
                result.FallbackOnInvalidCreative = true;
				var mvpd = NorteZoManager.GetFWTarget();
				var profile = XamarinPlayer.GetFWParams(Build.Model, Build.VERSION.Release, appVersion, versionCode.ToString(), lat == "0", currentAdIdentifier, androidId, Build.Model, "");
				profile.Replace("optout", "");
				// The MVPD value joins the MVPD target and the profile string with "&".
				customParameters.SetValue("MVPD", mvpd + "&" + profile);
				customParameters.SetValue("DEVICE_ID", "devid," + LADFullAdvertisingID);
				customParameters.SetValue("PROFILE_ID", "YOUR_FREEWHEEL_PROFILE_ID");
				customParameters.SetValue("NW_ID", app.NetworkId);
				customParameters.SetValue("AF_ID", "YOUR_FREEWHEEL_AF_ID");
				// ASSET_ID and SF_ID follow the same split: the stream id with the live Android
				// site id, or the clip's external ad id with the VOD site id.
				customParameters.SetValue("ASSET_ID", (CurrentStream != null) ? CurrentStream.Stream.Id : CurrentContent.ExternalAdId);
				customParameters.SetValue("SF_ID", (CurrentStream != null) ? app.SfidAndroid : app.SfidAndroidVOD);
				customParameters.SetValue("SITE_SECTION_ID", ssID);
				customParameters.SetValue("POS_ID", "0");
				customParameters.SetValue("TIME_POSITION", "0.000000");
				customParameters.SetValue("AD_OPPORTUNITY_ID", partialOpportunityId);

				string applicationIdentifier;
				// Phones are tagged "android" and every other idiom "androidtab" in the targeting
				// info.
				if (Xamarin.Forms.Device.Idiom == Xamarin.Forms.TargetIdiom.Phone)
				{
					applicationIdentifier = "android";
				}
				else
				{
					applicationIdentifier = "androidtab";
				}

				targetingInfo.SetValue("AD_OPPORTUNITY_ID", partialOpportunityId);
				targetingInfo.SetValue("device", applicationIdentifier);
				result.CustomParameters = customParameters;
				result.TargetingInfo = targetingInfo;
				var affiliate = "";
				var isLive = false;
				// Affiliate code is read only for streams and inside its own try, so a failure
				// there is reported without dropping the ad settings; clips pass an empty
				// affiliate to the factory.
				if (CurrentStream != null)
				{
					try
					{
						affiliate = XamarinPlayer.AffiliateCode;
						isLive = CurrentStream.IsLive;
					}
					catch (System.Exception ex)
					{
						MessageHandler.SendErrorMessage(ex, false);
					}
				}

				// Fennonia is started on both the success and failure paths, so playback analytics
				// do not depend on ad setup.
				StartFennonia();

				AdFactory = new AuditudeAdFactory(Context, affiliate, ssID);

				return result;
			}
			catch (System.Exception ex)
			{
				MessageHandler.SendErrorMessage(ex, false);
			}

			StartFennonia();
			return new AuditudeSettings();
		}

		/// <summary>
		/// A Fennonia session is only requested when not casting, because a cast device reports its
		/// own playback.
		/// </summary>
		void SetupFennonia()
		{
			try
			{
				// Fennonia is initialized and its video client built once per renderer from
				// CreatePlayer; registering this renderer as callback enables the Update polling
				// below.
				FennoniaAnalytics.Init(Context.ApplicationContext, "YOUR_FENNONIA_CUSTOMER_KEY");
                FennoniaVideoAnalytics = FennoniaAnalytics.BuildVideoAnalytics(Context);
                FennoniaVideoAnalytics.SetCallback(this);
                // Amazon builds have no cast framework, so the request is always made there.
                if(App.IsAmazonBuild) 
                {
                    FennoniaVideoAnalytics.ReportPlaybackRequested(CreateFennoniaMetadata());
                }
                else 
                {
                    var session = CastContext.GetSharedInstance(Context).SessionManager.CurrentCastSession;
                    if (session == null || (!session.IsConnected && !session.IsConnecting))
                    {
                        FennoniaVideoAnalytics.ReportPlaybackRequested(CreateFennoniaMetadata());
                    }
                }
			}
			catch (System.Exception ex)
            {
                MessageHandler.SendErrorMessage(ex, false);
            }
		}

		/// <summary>
		/// Pushes the Fennonia client and current metadata to whichever listeners exist; content
		/// info is not sent while a cast session is connected or connecting.
		/// </summary>
		void StartFennonia()
		{
			// The metadata is rebuilt from the element's current stream or clip on every call, so
			// listeners receive the latest values.
			var metaData = CreateFennoniaMetadata();
			// CreateFennoniaMetadata always returns a dictionary, so when the Fennonia client is
			// missing nothing is pushed.
			if(FennoniaVideoAnalytics == null && metaData != null)
			{
			}
			else
			{
                try
                {
                    // Only the playback listener receives the metadata; the ad and QoS listeners
                    // get just the client.
                    if (this.PlayBackListener != null)
                    {
                        this.PlayBackListener.FennoniaVideoAnalytics = FennoniaVideoAnalytics;
                        this.PlayBackListener.FennoniaMetadata = metaData;
                    }

                    if (this.AdPlayBackListener != null)
                    {
                        this.AdPlayBackListener.FennoniaVideoAnalytics = FennoniaVideoAnalytics;
                    }

                    if (this.QosListener != null)
                    {
                        this.QosListener.FennoniaVideoAnalytics = FennoniaVideoAnalytics;
                    }

                    if(!App.IsAmazonBuild)
                    {
                        // The listeners have already been updated at this point, so during casting
                        // only SetContentInfo is skipped.
                        var session = CastContext.GetSharedInstance(Context).SessionManager.CurrentCastSession;
                        if (session != null)
                        {
                            // If Chromecast is connected dont update Fennonia playback state
                            if(session.IsConnected || session.IsConnecting)
                            {
                                return;
                            }
                        }
                    }

                    FennoniaVideoAnalytics?.SetContentInfo(metaData);
                }
                catch(System.Exception ex)
                {
                    MessageHandler.SendErrorMessage(ex, false);
                }
			}
		}

		/// <summary>
		/// Builds the Java-typed dictionary Fennonia expects. Base keys are always present and
		/// content keys are added for the stream, or for the clip when there is no stream.
		/// Dictionary.Add throws on repeated keys, so each key is added on one path only.
		/// </summary>
		IDictionary<string, Object> CreateFennoniaMetadata()
		{
			var metadata = new Dictionary<string, Object>();

			#region Fennonia

			// Adds the descriptive tags shared by streams and clips; id and eventPID are added
			// only when non-empty, and isOlympics is sent as lowercase "true" or "false".
			void AddCustomTags(string Title, string SourceUrl, string ID, string PID, string Channel, string StreamType, string Sport, string AssetId, string Camera, string League, string TrackName, bool isOlympic)
            {
                var appVersion = new AppVersionService();
                metadata.Add("appVersion", new Java.Lang.String(appVersion.GetVersionNumber() + "." + appVersion.GetBuildNumber()));
                metadata.Add("eventTitle", new Java.Lang.String(Title));
                metadata.Add("sourceUrl", new Java.Lang.String(SourceUrl));
                metadata.Add("streamType", new Java.Lang.String(StreamType));
                metadata.Add("isOlympics", new Java.Lang.String(isOlympic.ToString().ToLower()));
                metadata.Add("assetId", new Java.Lang.String(AssetId));
                metadata.Add("camera", new Java.Lang.String(Camera));
                metadata.Add("league", new Java.Lang.String(League));
                metadata.Add("sport", new Java.Lang.String(Sport));
                metadata.Add("channel", new Java.Lang.String(Channel));
                metadata.Add("trackName", new Java.Lang.String(TrackName));

                if (!string.IsNullOrEmpty(ID))
                {
                    metadata.Add("id", new Java.Lang.String(ID));
                }

                if (!string.IsNullOrEmpty(PID))
                {
                    metadata.Add("eventPID", new Java.Lang.String(PID));
                }
            }

			var metadataTvProvider = NorteZoManager?.Mvpd?.DisplayName ?? "";

            // A missing context or empty android_id leaves the viewer id as an empty string.
            var androidId = "";
            if (Context != null)
            {
                androidId = Settings.Secure.GetString(Context.ContentResolver, "android_id");
            }
            if (string.IsNullOrEmpty(androidId))
            {
                androidId = "";
            }
			metadata.Add("Fennonia.playerName", new Java.Lang.String("SportsApp Android"));
            metadata.Add("Fennonia.viewerId", new Java.Lang.String(androidId));
			metadata.Add("Fennonia.defaultResource", new Java.Lang.String("AKAMAI"));
			metadata.Add("Fennonia.framework", new Java.Lang.String("Adobe Primetime Player"));
			metadata.Add("Fennonia.frameworkVersion", new Java.Lang.String("3.12.0.43"));
			metadata.Add("appName", new Java.Lang.String("CalvaVio App"));
			metadata.Add("playerVersion", new Java.Lang.String("3.12.0.43"));

			// Add Account TV Provider
			if (!string.IsNullOrEmpty(metadataTvProvider))
			{
				metadata.Add("provider", new Java.Lang.String(metadataTvProvider));
			}

			// With neither a stream nor a clip, only the base keys are returned, without stream
			// URL, asset name or live flag.
			if (CurrentStream == null && CurrentContent == null) return metadata;

			string streamUrl = "";
			string assetName = "";
			var isLive = new Java.Lang.Boolean(false);

			#region on-demand
			if (CurrentStream != null)
			{
				var currentStream = CurrentStream.Stream;

				var title = currentStream.Title;

				// A stream with a blank title and blank id gets only its PID as eventPID. Stream
				// URL and asset name then stay empty and isLive stays false.
				if (string.IsNullOrWhiteSpace(title) && string.IsNullOrWhiteSpace(currentStream.Id))
				{
					metadata.Add("eventPID", new Java.Lang.String(currentStream.Pid));
				}
				else
				{

					// The asset name joins title and PID with an underscore; for example title
					// "Final" and PID "123" give "Final_123".
					assetName = $"{currentStream.Title}_{currentStream.Pid}";

					AddCustomTags(currentStream.Title,
						currentStream.StreamPath,
						currentStream.Id,
						currentStream.Pid,
						currentStream.Channel,
						CurrentStream.IsLive ? "Live" : "Vod",
						currentStream.Sport,
						currentStream.AssetId,
						currentStream.Camera,
						currentStream.League,
						currentStream.TrackName,
						currentStream.IsOlympic
					);

					streamUrl = CurrentStream.Stream.StreamPath;
					if (CurrentStream.IsLive) isLive = new Java.Lang.Boolean(true);
				}
			}

			#endregion

			#region clips
			else if (CurrentContent != null)
			{
				// Clips follow the same rule using their title. Their external ad id is sent as id
				// and their numeric id as eventPID, and the remaining tags are fixed golf and "NA"
				// values.
				if (string.IsNullOrWhiteSpace(CurrentContent.Title))
				{
					metadata.Add("eventPID", new Java.Lang.String(CurrentContent.Id.ToString()));
				}
				else
				{
					assetName = $"{CurrentContent.Title}_{CurrentContent.Id.ToString()}";
					AddCustomTags(CurrentContent.Title,
						CurrentContent.Url,
						CurrentContent.ExternalAdId,
						CurrentContent.Id.ToString(),
						"Golf",
						"vod",
						"Golf",
						"NA",
						"NA",
						"Golf",
						"NA",
						false);

					streamUrl = CurrentContent.Url;
				}
			}
			#endregion

			// These three keys are added for any stream or clip, with empty strings and false when
			// the branch above added no content tags.
			metadata.Add("Fennonia.streamUrl", new Java.Lang.String(streamUrl));
			metadata.Add("Fennonia.assetName", new Java.Lang.String(assetName));
			metadata.Add("Fennonia.isLive", isLive);

			#endregion

			return metadata;
		}

		#region EventCallback

		/// <summary>
		/// Fennonia polls this for current playback metrics. Values at their unknown markers, 0 for
		/// buffer and -1 for frame rates, are not reported.
		/// </summary>
		public void Update()
		{
			// Nothing is reported until both a heartbeat delegate from a load and the Fennonia
			// client exist.
			if (HeartbeatDelegate == null || FennoniaVideoAnalytics == null) return;

			var buffer = HeartbeatDelegate.BufferLength;
			var playheadTime = HeartbeatDelegate.CurrentPlaybackTime;
			var fps = HeartbeatDelegate.FPS;
			var encodedFramerate = HeartbeatDelegate.EncodedFramerate;
			var bitrate = HeartbeatDelegate.Bitrate;

			if (buffer != 0)
			{
				FennoniaVideoAnalytics.ReportPlaybackMetric("Fennonia.playback_buffer_length", new Java.Lang.Integer((int)buffer));
			}

			// The playhead is truncated to a whole number with LongValue and skipped when null or
			// NaN.
			if (playheadTime != null && !playheadTime.IsNaN)
			{
				FennoniaVideoAnalytics.ReportPlaybackMetric("Fennonia.playback_head_time", new Java.Lang.Long(playheadTime.LongValue()));
			}

			if (fps != -1)
			{
				FennoniaVideoAnalytics.ReportPlaybackMetric("Fennonia.playback_frame_rate", new Java.Lang.Integer((int)fps));
			}

			if (encodedFramerate != -1)
			{
				FennoniaVideoAnalytics.ReportPlaybackMetric("Fennonia.playback_encoded_frame_rate", new Java.Lang.Integer((int)encodedFramerate));
			}

			// Only positive bitrates are reported. The value is cast to int and then divided by
			// 1000, so 4500000 becomes 4500.
			if (bitrate > 0)
			{
				FennoniaVideoAnalytics.ReportPlaybackMetric("Fennonia.playback_bitrate", new Java.Lang.Integer((int)bitrate / 1000));
			}
		}

		public void Update(string p0)
		{
		}
		#endregion

		#region Chromecast

		/// <summary>
		/// Builds what the receiver loads on connect. Clips send their own URL, and streams send
		/// the leap config URL built from the PID. startTime and duration arrive in seconds from
		/// Instance_DidConnectToDevice.
		/// </summary>
		MediaInfo CreateMediaInfo(long startTime, long duration)
		{
			var url = (CurrentStream == null) ? CurrentContent.Url : XamarinPlayer.GetLeapConfigUrl(CurrentStream.Stream.Pid);
			var streamType = CurrentStream?.IsLive ?? false ? MediaInfo.StreamTypeLive : MediaInfo.StreamTypeBuffered;
			// Sport is "golf" for clips, otherwise the stream's sport name or an empty string.
			var sport = CurrentContent != null ? "golf" :  CurrentStream?.Stream?.SportName ?? "";
			var metadata = CreateChromecastMetadata(sport);

			JSONObject customData = new JSONObject();
			// Clip loads send "-1" as PID and empty token and resource; streams send their PID,
			// serialized token and resource feed.
			customData.Put("pid", (CurrentContent != null) ? "-1" : CurrentStream.Stream.Pid);
			customData.Put("token", (CurrentContent != null) ? "" : CurrentStream.AdobeSerializedToken);
			customData.Put("resource", (CurrentContent != null) ? "" : CurrentStream.ResourceRss);
			customData.Put("isLive", CurrentStream?.IsLive ?? false);
			customData.Put("didStreamStartOnDevice", didStartOnDevice);
			customData.Put("adoeMid", Visitor.MarketingCloudId);
			customData.Put("platform", "Android: " + ((Xamarin.Forms.Device.Idiom == Xamarin.Forms.TargetIdiom.Phone) ? "Mobile" : "Tablet"));

			// MVPD name and id fall back to empty strings when no MVPD is set.
			var mvpd = NorteZoManager.Mvpd;
			customData.Put("mvpdName", mvpd?.DisplayName ?? "");
            customData.Put("mvpdId", mvpd?.Id ?? "");

			customData.Put("id", (CurrentContent != null) ? CurrentContent.Id.ToString() : CurrentStream.Stream.Id);
			customData.Put("start", startTime);
			customData.Put("length", duration);
			customData.Put("sport", sport);
			customData.Put("league", (CurrentContent != null) ? "" : CurrentStream.Stream.League);
            var userId = App.GolfUserId;
            // The user id is included only when one is known.
            if (!string.IsNullOrEmpty(userId))
            {
                customData.Put("userid", userId);
            }

			var result = new MediaInfo.Builder(url)
				.SetStreamType(streamType)
				.SetMetadata(metadata)
				.SetCustomData(customData).Build();

			return result;
		}

		/// <summary>
		/// Title and studio (the sport) are always set. The subtitle comes only from non-blank
		/// stream info, and the image is added only when a URL is available.
		/// </summary>
		MediaMetadata CreateChromecastMetadata(string sport)
		{
			MediaMetadata movieMetadata = new MediaMetadata(MediaMetadata.MediaTypeGeneric);
			var title = (CurrentContent != null) ? CurrentContent.Title : CurrentStream.Stream.Title;
			movieMetadata.PutString(MediaMetadata.KeyTitle, title);
			movieMetadata.PutString(MediaMetadata.KeyStudio, sport);
            if (!string.IsNullOrWhiteSpace(CurrentStream?.Stream?.Info))
            {
                movieMetadata.PutString(MediaMetadata.KeySubtitle, CurrentStream.Stream.Info);
            }

			// The image source is the clip thumbnail when there is no stream, otherwise the stream
			// image; it is parsed into an Android URI for the cast image.
			var imageUrl = (CurrentStream == null) ? CurrentContent.Thumbnail?.Uri?.AbsoluteUri : CurrentStream.Stream.Image;
			if (!string.IsNullOrEmpty(imageUrl))
			{
				movieMetadata.AddImage(new Android.Gms.Common.Images.WebImage(Android.Net.Uri.Parse(imageUrl)));
			}
            return movieMetadata;
		}
		#endregion
	}
}
