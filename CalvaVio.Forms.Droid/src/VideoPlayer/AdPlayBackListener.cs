/*
 * Receives TVSDK ad break, ad and play-start callbacks and forwards them to the shared player
 * control, Heartbeat, Fennonia, comScore and Audience Manager. The callbacks share state: a break
 * start resets the ad counter and stores the break, each ad start increments the counter and
 * stores the ad, ad completion clears the ad, and break completion clears the break. OnPlayStart
 * flips isPreroll, so breaks that play before the main content count as preroll and later ones as
 * midroll. Ad metadata is built only while both a break and an ad are stored.
 */
using Android.Util;
using Com.Adobe.Mediacore;
using Com.Adobe.Mediacore.Metadata;
using Com.Adobe.Mediacore.Timeline;
using Com.Adobe.Mediacore.Timeline.Advertising;
using Com.Adobe.Primetime.VA.Simple;
using Com.Fennonia.Sdk;
using System;
using System.Collections.Generic;

namespace CalvaVio.Forms.Droid.VideoPlayer
{
    public class AdPlayBackListener : Java.Lang.Object, IAdBreakCompletedEventListener, IAdBreakStartedEventListener, IAdStartedEventListener, IAdCompletedEventListener, IPlayStartEventListener
    {
        readonly MediaPlayer NativePlayer;
        readonly Controls.REPlayerXamarin XamarinPlayer;
        readonly MediaHeartbeat HeartbeatTracker;
        /// <summary>
        /// 1-based position of the current ad within its break. It is reset to 0 at break start and
        /// at break completion and incremented on each ad start, so the third ad of a break reports
        /// 3.
        /// </summary>
        int count = 0;
        AdBreak CurrentAdBreak;
        Ad CurrentAdInstance;
        public FennoniaVideoAnalytics FennoniaVideoAnalytics { get; set; }
        private Data.Models.ContentHeader _currentContent;
        public Data.Models.ContentHeader CurrentContent { get => _currentContent; set => _currentContent = value; }
        private Data.Models.VideoStream _currentStream;
        public Data.Models.VideoStream CurrentStream { get => _currentStream; set => _currentStream = value; }
        /// <summary>
        /// True until OnPlayStart. It selects "preroll" with Heartbeat break position 1, or
        /// "midroll" with position 2, and sets the podSecond metadata value.
        /// </summary>
        public bool isPreroll = true;
        /// <summary>
        /// True only between OnAdStarted and OnAdCompleted, because ad completion clears the ad and
        /// break completion clears the break.
        /// </summary>
        public bool IsPlayingAd { get => (CurrentAdBreak != null && CurrentAdInstance != null) ? true : false; }

        Android.Content.Context Context;
        comScore.Streaming.StreamingAnalytics ComScoreTracker;

        public AdPlayBackListener(MediaPlayer player, Controls.REPlayerXamarin xamarin, MediaHeartbeat heartbeat, Android.Content.Context context, comScore.Streaming.StreamingAnalytics comscore) : base()
        {
            NativePlayer = player;
            XamarinPlayer = xamarin;
            HeartbeatTracker = heartbeat;
            Context = context;
            ComScoreTracker = comscore;
        }
        public void OnAdBreakCompleted(AdBreakPlaybackEvent p0)
        {
            count = 0;
            XamarinPlayer.HandleAdBreakCompleted();
            HeartbeatTracker.TrackEvent(MediaHeartbeat.Event.AdBreakComplete, null, null);
            CurrentAdBreak = null;
            FennoniaVideoAnalytics?.ReportAdBreakEnded();
            // The comScore steps run after the other reporters, so a missing tracker skips only
            // them. They end the ad asset and restart play with content labels built from the
            // app's version name.
            if (ComScoreTracker == null) return;
            ComScoreTracker.NotifyEnd();
            var ver = Context.ApplicationContext.PackageManager.GetPackageInfo(Context.ApplicationContext.PackageName, 0).VersionName;
            var metadataComscoreContent = XamarinPlayer.GetComScoreLabelsForContent(ver);
            ComScoreTracker.PlaybackSession.SetAsset(metadataComscoreContent);
            ComScoreTracker.NotifyPlay();

        }

        public void OnAdBreakStarted(AdBreakPlaybackEvent p0)
        {
            // A null event or break returns before any state changes.
            if (p0 == null || p0.AdBreak == null) return;
            count = 0;
            // Defaults to 1 when the break reports no ad list.
            int totalAds = 1;
            if (p0.AdBreak.Ads != null)
            {
                totalAds = p0.AdBreak.Ads.Count;
            }
            CurrentAdBreak = p0.AdBreak;

            // Report time in seconds
            int totalDuration = (int)p0.AdBreak.Duration / 1000;
            // totalDuration is in whole seconds because the int cast comes before the division, so
            // a 30,500 ms break gives 30.
            XamarinPlayer.HandleAdBreakStarted(totalAds, totalDuration);
            var type = isPreroll ? "preroll" : "midroll";
            var mObj = MediaHeartbeat.CreateAdBreakObject(type, new Java.Lang.Long(isPreroll ? 1 : 2), new Java.Lang.Double(p0.AdBreak.Duration / 1000));
            
            HeartbeatTracker.TrackEvent(MediaHeartbeat.Event.AdBreakStart, mObj, null);

            FennoniaVideoAnalytics?.ReportAdBreakStarted(FennoniaSdkConstants.AdPlayer.Separate, FennoniaSdkConstants.AdType.ClientSide);
            if (ComScoreTracker == null) return;
            // The content asset is ended, and a new asset labelled with the break type and the
            // break duration in milliseconds is played for the length of the break.
            var stringDict = new Dictionary<string, string>();
            var adBreakType = XamarinPlayer.GetComScoreAdBreakType();
            stringDict.Add("ns_st_ct", adBreakType);
            stringDict.Add("ns_st_cl", p0.AdBreak.Duration.ToString());
            ComScoreTracker.NotifyEnd();
            ComScoreTracker.PlaybackSession.SetAsset(stringDict);
            ComScoreTracker.NotifyPlay();
        }

        public void OnAdStarted(AdPlaybackEvent p0)
        {
            // The counter is incremented before use, so the first ad of a break gets position 1 in
            // both the Heartbeat ad object and podPosition.
            count++;
            CurrentAdBreak = p0.AdBreak;
            CurrentAdInstance = p0.Ad;
            XamarinPlayer.HandleAdStartedPlaying(count);
            var asset = p0.Ad.PrimaryAsset;
            var mObj = MediaHeartbeat.CreateAdObject("unknown", asset.Id, new Java.Lang.Long(count), new Java.Lang.Double(p0.Ad.Duration / 1000));
            var metaData = CreateAdMetadata();
            HeartbeatTracker.TrackEvent(MediaHeartbeat.Event.AdStart, mObj, metaData);
            // pev3 is added after TrackEvent, so only the Audience Manager signal carries it and
            // the Heartbeat ad-start metadata does not.
            metaData.Add("pev3", "videoAd");
            // Audience Manager
            Com.Adobe.Mobile.AudienceManager.SignalWithData(ADBMobile_Android.ToNative(metaData), new AudienceManagerCallback());

        }

        public void OnAdCompleted(AdPlaybackEvent p0)
        {
            XamarinPlayer.HandleAdFinishedPlaying();
            HeartbeatTracker.TrackEvent(MediaHeartbeat.Event.AdComplete, null, null);
            // Only the ad is cleared here; the break stays stored until OnAdBreakCompleted.
            CurrentAdInstance = null;
        }

        public void OnPlayStart()
        {
            isPreroll = false;
        }

        /// <summary>
        /// Returns null unless a break and an ad are both stored. Otherwise it extends the
        /// control's Heartbeat metadata with ad fields. The user agent takes the form
        /// "com.example.app 2.1 (45)", and the language is empty when no audio track is selected.
        /// </summary>
        Dictionary<string, string> CreateAdMetadata()
        {
            if (CurrentAdBreak!=null && CurrentAdInstance != null)
            {
                var appPkgInfo = Context.ApplicationContext.PackageManager.GetPackageInfo(Context.ApplicationContext.PackageName, 0);
                var pkgName = appPkgInfo.PackageName;
                var appVersion = appPkgInfo.VersionName;
                var appVersionCode = appPkgInfo.VersionCode;
                var UserAgent = string.Format("{0} {1} ({2})", pkgName, appVersion, appVersionCode);
                var lang = NativePlayer.CurrentItem.SelectedAudioTrack == null ? "" : NativePlayer.CurrentItem.SelectedAudioTrack.Language;

                var dict = XamarinPlayer.CreateHearbeatMetadata(UserAgent, lang, CurrentStream, CurrentContent);
                // adID and pod both carry the ad id, and length is the ad duration divided by
                // 1000.
                dict.Add("adID", CurrentAdInstance.Id.ToString());
                dict.Add("podSecond", isPreroll?"preroll":"midroll");
                dict.Add("pod", CurrentAdInstance.Id.ToString());
                dict.Add("podPosition", count.ToString());
                dict.Add("length", (CurrentAdInstance.Duration / 1000).ToString());
                return dict;
            }

            return null;
            
        }
    }
}
