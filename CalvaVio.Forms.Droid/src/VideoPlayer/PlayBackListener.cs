/*
 * Drives playback from TVSDK status events. Initialized asks the player to prepare and reports
 * captions. Prepared opens a Heartbeat session, starts a one-second progress timer, and either
 * plays locally or hands off to a cast device. Later states are forwarded to the control and the
 * trackers. CurrentStream or CurrentContent must be set before Prepared, because session setup
 * reads titles and ids from them. Prepared and Dispose share a generation counter that lets only
 * the newest progress timer keep running, and the seconds that timer counts are reported to the
 * Kochava tracker on Dispose.
 */
using Com.Adobe.Mediacore;
using Com.Adobe.Mediacore.Info;
using Com.Adobe.Mediacore.Metadata;
using Com.Adobe.Mediacore.Timeline;
using Com.Adobe.Primetime.VA.Simple;
using Com.Fennonia.Sdk;
using System;
using System.Collections.Generic;
using AEDispatch = AccessEnablerXamarin.NorteZoManager;

namespace CalvaVio.Forms.Droid.VideoPlayer
{
    /// <summary>
    /// Bridges TVSDK player status, caption, timeline and bitrate events to the shared player
    /// control and to Heartbeat, Fennonia, comScore and stream concurrency reporting.
    /// </summary>
    public class PlayBackListener : Java.Lang.Object, IStatusChangeEventListener, ICaptionsUpdatedEventListener, ITimelineUpdatedEventListener, IPlaybackRatePlayingEventListener
    {
        readonly MediaPlayer Player;
        readonly Controls.REPlayerXamarin XamarinPlayer;
        readonly MediaHeartbeat HeartbeatTracker;
        readonly Android.Content.Context Context;
        /// <summary>
        /// Incremented once per progress tick while the player is Playing, so it approximates
        /// seconds watched. HandleKochavaTracking reads it.
        /// </summary>
        private int VideoDuration;
        /// <summary>
        /// Generation number for the progress timer. Each Prepared and each Dispose increments it,
        /// and any timer holding an older number stops at its next tick.
        /// </summary>
        private int _progressTimerId;
        private comScore.Streaming.StreamingAnalytics ComScoreTracker;
        private Data.Models.ContentHeader _currentContent;
        public Data.Models.ContentHeader CurrentContent { get => _currentContent; set => _currentContent = value; }
        private Data.Models.VideoStream _currentStream;
        public Data.Models.VideoStream CurrentStream { get => _currentStream; set => _currentStream = value; }
        private IDictionary<string, Java.Lang.Object> _fennoniaMetadata;
        public IDictionary<string, Java.Lang.Object> FennoniaMetadata { get => _fennoniaMetadata; set => _fennoniaMetadata = value; }

        /// <summary>
        /// Fetched through GetInstance(null) on every use rather than stored.
        /// </summary>
        AEDispatch NorteZoManager => AEDispatch.GetInstance(null);
        public FennoniaVideoAnalytics FennoniaVideoAnalytics { get; set; }
        /// <summary>Raised on Prepared while a cast session runs: the content goes to the device instead.</summary>
        public event MainActivity.ChromecastSessionHandler DidPrepareForDevice;

        public PlayBackListener(MediaPlayer player, Controls.REPlayerXamarin xamarin, MediaHeartbeat heartbeat, Android.Content.Context context, comScore.Streaming.StreamingAnalytics comscore) : base()
        {
            Player = player;
            XamarinPlayer = xamarin;
            XamarinPlayer.SeekToTime += XamarinPlayer_SeekToTime;
            HeartbeatTracker = heartbeat;
            Context = context;
            ComScoreTracker = comscore;
        }
        /// <summary>
        /// Only replay seeks restart Heartbeat: the current session is ended and a new one is
        /// started with the same content. Ordinary seeks pass through without any tracking here.
        /// </summary>
        private void XamarinPlayer_SeekToTime(double time, Action<bool> action, bool isReplay = false)
        {
            if (isReplay)
            {
                HeartbeatTracker.TrackSessionEnd();
                StartHBSession();
            }
        }

        public void OnStatusChanged(MediaPlayerStatusChangeEvent p0)
        {
            var state = p0.Status;
            // On Initialized the player is asked to prepare, and caption tracks are reported
            // straight away from the current item.
            if (state == MediaPlayerStatus.Initialized)
            {
                if (Player != null)
                {
                    Player.PrepareToPlay();
                    var item = Player.CurrentItem;
                    if (item != null)
                    {
                        CheckSubtitles(item);
                    }
                }
            }
            else if (state == MediaPlayerStatus.Prepared)
            {
                StartHBSession();
                // The id is captured per timer. For example, a second Prepared raises the counter
                // to 2, so the first timer, which holds 1, returns false and stops.
                var timerId = ++_progressTimerId;
                Xamarin.Forms.Device.StartTimer(TimeSpan.FromSeconds(1), () =>
                {
                    if (timerId != _progressTimerId)
                    {
                        return false;
                    }
                    try
                    {
                        if (XamarinPlayer != null && Player != null && Player.Status == MediaPlayerStatus.Playing)
                        {
                            VideoDuration++;
                            var time = Player.CurrentTime;
                            var range = Player.PlaybackRange;
                            // Current time is converted to fractional seconds. The range bounds
                            // are cast to int before dividing, so an end of 3,605,500 ms becomes
                            // 3605.
                            XamarinPlayer.CurrentTime(time / 1000d, (int)range.Begin / 1000, (int)range.End / 1000);
                            return true;
                        }
                    }
                    catch (Exception e) { }
                    // Returning true keeps the timer alive through pauses and buffering; it stops
                    // once the control is gone, a newer Prepared starts another, or the listener
                    // is disposed.
                    return XamarinPlayer != null;
                });

                // Amazon builds play locally without checking for a cast session. Other builds
                // play locally only when there is no session or it is neither connected nor
                // connecting; otherwise DidPrepareForDevice receives the session and local
                // playback is not started.
                if (!App.IsAmazonBuild)
                {
                    var sess = Android.Gms.Cast.Framework.CastContext.GetSharedInstance(Context).SessionManager.CurrentCastSession;
                    if (sess == null || (!sess.IsConnected && !sess.IsConnecting))
                    {
                        Player?.Play();
                    }
                    else
                    {
                        DidPrepareForDevice?.Invoke(sess);
                    }
                }
                else
                {
                    Player?.Play();
                }
            }
            else if (state == MediaPlayerStatus.Paused)
            {
                XamarinPlayer.VideoPaused();
                HeartbeatTracker.TrackPause();
                FennoniaVideoAnalytics?.ReportPlaybackMetric("Fennonia.playback_state", FennoniaSdkConstants.PlayerState.Paused);
                NorteZoManager.UpdatePlayStatusForConcurrency(false);
                ComScoreTracker?.NotifyPause();
            }
            else if (state == MediaPlayerStatus.Playing)
            {
                XamarinPlayer.VideoPlaying();
                HeartbeatTracker.TrackPlay();
                FennoniaVideoAnalytics?.ReportPlaybackMetric("Fennonia.playback_state", FennoniaSdkConstants.PlayerState.Playing);
                // Streams that are not live set the comScore length label to the playback range
                // duration in milliseconds before NotifyPlay. This applies only when the duration
                // is positive and a tracker exists.
                if (CurrentStream == null || !CurrentStream.IsLive)
                {
                    if (Player?.PlaybackRange?.Duration > 0 && ComScoreTracker != null)
                    {
                        var len = Player.PlaybackRange.Duration;
                        ComScoreTracker.PlaybackSession?.GetAsset().SetLabel("ns_st_cl", string.Format("{0}", len));
                    }
                }
                NorteZoManager.UpdatePlayStatusForConcurrency(true);
                ComScoreTracker?.NotifyPlay();
            }
            else if (state == MediaPlayerStatus.Error)
            {
                ComScoreTracker?.NotifyError();
                var str = "";
                string DescriptionKey = "DESCRIPTION";
                try
                {
                    if (p0.Metadata.ContainsKey(DescriptionKey))
                    {
                        //Description not properly returned, Android does not transfer all the properties for some reason.
                        var descObjVal = p0.Metadata.GetValue(DescriptionKey);
                        if (!string.IsNullOrEmpty(descObjVal))
                        {

                            // Extracts the text between the "description" key and the next
                            // quote-comma from the DESCRIPTION string. The offset 16 is the length
                            // of the searched prefix, so an input such as {"code": 1,
                            // "description": "Not allowed", ...} yields "Not allowed". A match at
                            // index 0 is skipped because the check requires a start above 0.
                            var descriptionStart = descObjVal.IndexOf("\"description\": \"");
                            //See if we got the beginning of Description JSON
                            if (descriptionStart > 0)
                            {
                                //Move past the prefix JSON
                                var str2 = descObjVal.Substring(descriptionStart + 16);
                                var descEnd = str2.IndexOf("\",");

                                //Cut off the end of Description JSON
                                if (descEnd > 0)
                                {
                                    var str3 = str2.Substring(0, descEnd);
                                    if (!string.IsNullOrEmpty(str3))
                                    {
                                        str = str3;
                                    }
                                }
                            }
                        }
                    }
                    // When no description is found, a generic message is built and any PSDK or
                    // native error codes are appended, for example "Please Try Again
                    // Later.\n\nPSDK Error Code: 3300". Other metadata keys are ignored.
                    if (string.IsNullOrEmpty(str))
                    {
                        str = "Please Try Again Later.\n";
                        var keyValuePairs = p0.Metadata.KeySet();
                        foreach (var keyvaluePair in keyValuePairs)
                        {
                            var val = p0.Metadata.GetValue(keyvaluePair);
                            if (keyvaluePair == "PSDK_ERROR_CODE")
                            {
                                str += $"\nPSDK Error Code: {val}";
                            }
                            else if (keyvaluePair == "NATIVE_ERROR_CODE")
                            {
                                str += $"\nNative Error Code: {val}";
                            }
                        }
                    }
                }
                catch (Exception e)
                {
                    // A parsing failure is reported, and str keeps whatever it held at that point,
                    // possibly empty, which is then used in the reports below.
                    Data.Messaging.MessageHandler.SendErrorMessage(e, false);
                }
                // Fennonia is given the extra metadata only when some is set.
                if (FennoniaMetadata == null || FennoniaMetadata.Count == 0)
                {
                    FennoniaVideoAnalytics?.ReportPlaybackFailed(str);
                }
                else
                {
                    FennoniaVideoAnalytics?.ReportPlaybackFailed(str, FennoniaMetadata);
                }

                // The control is dismissed with the same message that Heartbeat records, and the
                // stream is marked as not playing for concurrency.
                XamarinPlayer.HandlePlayerDismiss(true, str);
                HeartbeatTracker.TrackError(str);
                NorteZoManager.UpdatePlayStatusForConcurrency(false);
            }
            else if (state == MediaPlayerStatus.Complete)
            {
                // Completion closes out Heartbeat, the control, Fennonia and comScore, then clears
                // the concurrency play status.
                HeartbeatTracker.TrackComplete();
                XamarinPlayer.HandlePlaybackComplete();
                FennoniaVideoAnalytics?.ReportPlaybackEnded();
                ComScoreTracker?.NotifyEnd();
                NorteZoManager.UpdatePlayStatusForConcurrency(false);
            }
        }

        public void OnTimelineUpdated(TimelineEvent p0)
        {
			// Duration is only known once the timeline exists, so content info is resent with it
			// on each update; a copy is used so FennoniaMetadata itself never gains the duration
			// key.
			if (FennoniaVideoAnalytics != null && FennoniaMetadata != null && Player != null && Player.PlaybackRange != null)
			{
                var mtd = new Dictionary<string, Java.Lang.Object>(FennoniaMetadata);
                mtd.Add("Fennonia.duration", Player.PlaybackRange.Duration);
                FennoniaVideoAnalytics.SetContentInfo(mtd);
            }
        }
        public void OnCaptionsUpdated(MediaPlayerItemEvent p0)
        {
            if (p0.Item != null)
            {
                CheckSubtitles(p0.Item);
            }
        }
        public void OnRatePlaying(PlaybackRateEvent p0) 
        {
            // The event's Rate value is passed through unchanged as the bitrate metric.
            FennoniaVideoAnalytics?.ReportPlaybackMetric("Fennonia.playback_bitrate", p0.Rate);
        }

        /// <summary>
        /// Builds one label per caption track, using the language or the track name when the
        /// language is empty. With no tracks the control receives null rather than an empty list.
        /// </summary>
        void CheckSubtitles(IMediaPlayerItem item)
        {
            var tracks = item.ClosedCaptionsTracks;
            if (tracks.Count > 0)
            {
                List<string> CCList = new List<string>();
                foreach (var track in tracks)
                {
                    var lang = string.IsNullOrEmpty(track.Language) ? track.Name : track.Language;
                    CCList.Add(lang);
                }
                XamarinPlayer.HandleClosedCaption(CCList);
            }
            else
            {
                XamarinPlayer.HandleClosedCaption(null);
            }
        }

        [Obsolete]
        void StartHBSession()
        {
            // Stream data takes precedence over content data. When CurrentStream is null,
            // CurrentContent must be set, or these reads throw.
            var contentTitle = CurrentStream != null ? CurrentStream.Title : CurrentContent.Title;
            var contentId = CurrentStream != null ? CurrentStream.Stream.Id : CurrentContent.ExternalAdId;

            var contentType = "vod";
            if (CurrentStream != null && CurrentStream.IsLive)
            {
                // Live streams are typed "linear" when they are the main live stream and "live"
                // otherwise. Everything else is "vod".
                contentType = Controls.REPlayerXamarin.IsMainLiveStream(CurrentStream.Stream.Pid) ? "linear" : "live";
            }
            // For vod the length is the range duration in whole seconds (5,400,000 ms gives 5400),
            // or 0 when no range exists. Live types send -1.
            var len = (contentType == "vod") ? (Player?.PlaybackRange?.Duration ?? 0) / 1000 : -1;

            var mObj = MediaHeartbeat.CreateMediaObject(contentTitle, contentId, new Java.Lang.Double((double)len), contentType);
            var metaData = CreateVideoMetadata();
            HeartbeatTracker.TrackSessionStart(mObj, metaData);
            // pev3 is added after TrackSessionStart, so only the Audience Manager signal carries
            // it.
            metaData.Add("pev3", "video");

            // Audience Manager
            Com.Adobe.Mobile.AudienceManager.SignalWithData(ADBMobile_Android.ToNative(metaData), new AudienceManagerCallback());

        }

        /// <summary>
        /// The user agent takes the form "com.example.app 2.1 (45)". The language is empty when
        /// there is no current item or no selected audio track.
        /// </summary>
        private Dictionary<string, string> CreateVideoMetadata()
        {
            var appPkgInfo = Context.ApplicationContext.PackageManager.GetPackageInfo(Context.ApplicationContext.PackageName, 0);
            var pkgName = appPkgInfo.PackageName;
            var appVersion = appPkgInfo.VersionName;
            var appVersionCode = appPkgInfo.VersionCode;
            var UserAgent = string.Format("{0} {1} ({2})", pkgName, appVersion, appVersionCode);
            var lang = Player?.CurrentItem?.SelectedAudioTrack?.Language ?? "";
            return XamarinPlayer.CreateHearbeatMetadata(UserAgent, lang, CurrentStream, CurrentContent);
        }

        void HandleKochavaTracking()
        {
            // Uses the same title precedence as StartHBSession and counts as live only when a
            // stream marked live is set.
            var contentTitle = CurrentStream != null ? CurrentStream.Title : CurrentContent.Title;
            var isLive = CurrentStream != null ? CurrentStream.IsLive : false;

            // VideoDuration holds the number of progress ticks spent Playing, not the media
            // length.
            Xamarin.Forms.DependencyService.Get<Data.Analytics.IKochavaTracker>().TrackVideoStart(contentTitle,VideoDuration, isLive);
        }

        public new IntPtr Handle => base.Handle;

        /// <summary>
        /// Tracking runs before disposal so the title and counters are still readable. Incrementing
        /// the timer id makes the running progress timer stop at its next tick. Because this method
        /// hides rather than overrides the base method, it runs only when called on a
        /// PlayBackListener-typed reference.
        /// </summary>
        public new void Dispose()
        {
            HandleKochavaTracking();
            _progressTimerId++;
            base.Dispose();
        }
    }
}
