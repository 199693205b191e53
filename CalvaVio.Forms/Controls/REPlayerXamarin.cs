using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;
using AccessEnablerXamarin;
using CalvaVio.Forms.Data.Models;
using Newtonsoft.Json.Linq;
using Xamarin.Forms;

namespace CalvaVio.Forms.Controls
{
    /// <summary>
    /// The video player of the shared pages. The page asks it to play a stream (by PID, with the
    /// URL signed for the viewer) or a clip, to pause or play, stop, seek, show captions, and tells
    /// it when the page appears or goes; the platform renderer does the playing and calls back with
    /// the player's state (playing, paused, buffering, position, captions, ads, casting, the end or
    /// an error), which the control keeps for the page to bind to. It also answers the renderer's
    /// questions that depend on the app rather than the platform: analytics labels, the cast
    /// receiver's media config, the ad request's user agent and FreeWheel parameters, and the ad
    /// cues' payloads.
    /// </summary>
    public class REPlayerXamarin : View
    {
        public delegate void SeekToTimeHandler(double time, Action<bool> completion, bool isReplay);

        /// <summary>The players whose pages are showing, the last one on top.</summary>
        static readonly List<REPlayerXamarin> Showing = new List<REPlayerXamarin>();

        public static readonly BindableProperty IsPlayingProperty = BindableProperty.Create(nameof(IsPlaying), typeof(bool), typeof(REPlayerXamarin), false);
        public static readonly BindableProperty IsBufferingProperty = BindableProperty.Create(nameof(IsBuffering), typeof(bool), typeof(REPlayerXamarin), false);

        public event Action<VideoStream, string> PlayPIDResource;
        public event Action<ContentHeader> PlayClipResource;
        public event Action PlayOrPause;
        public event Action StopEvent;
        /// <summary>Answers whether captions show afterwards.</summary>
        public event Func<string, bool> SetCCLanguage;
        /// <summary>True when the page goes (the viewing ends), false when it appears.</summary>
        public event Action<bool> IsAppearingEvent;
        public event SeekToTimeHandler SeekToTime;

        public ContentHeader CurrentContent { get; private set; }
        public VideoStream CurrentStream { get; private set; }
        public string SiteSectionID { get; set; }
        /// <summary>The viewer's local affiliate station for the stream (017 ResourceManager.LoadAffiliateCode), or empty.</summary>
        public string AffiliateCode { get; set; }

        public bool IsPlaying
        {
            get => (bool)GetValue(IsPlayingProperty);
            private set => SetValue(IsPlayingProperty, value);
        }

        public bool IsBuffering
        {
            get => (bool)GetValue(IsBufferingProperty);
            private set => SetValue(IsBufferingProperty, value);
        }

        /// <summary>Playhead and playable range, in seconds.</summary>
        public double Position { get; private set; }
        public int RangeBegin { get; private set; }
        public int RangeEnd { get; private set; }

        /// <summary>The caption languages the content offers; null when it has none.</summary>
        public List<string> CaptionLanguages { get; private set; }
        public bool CaptionsShowing { get; private set; }

        public bool IsPlayingAd { get; private set; }
        public int AdCount { get; private set; }
        public int AdNumber { get; private set; }
        /// <summary>The ad break's length in seconds.</summary>
        public int AdBreakDuration { get; private set; }

        public bool IsCasting { get; private set; }
        public string CastDeviceName { get; private set; }

        public bool IsComplete { get; private set; }
        /// <summary>Set when the player gave up; the page shows it and closes the player.</summary>
        public string ErrorMessage { get; private set; }

        // ---- what the page asks ----

        /// <summary>Plays a stream from its signed URL; the stream carries the viewer's authorization token and resource.</summary>
        public void PlayPID(VideoStream stream, string signedUrl)
        {
            CurrentStream = stream;
            CurrentContent = null;
            Reset();
            PlayPIDResource?.Invoke(stream, signedUrl);
        }

        public void PlayClip(ContentHeader content)
        {
            CurrentContent = content;
            CurrentStream = null;
            Reset();
            PlayClipResource?.Invoke(content);
        }

        public void TogglePlayPause() => PlayOrPause?.Invoke();

        public void Stop() => StopEvent?.Invoke();

        /// <summary>A language from CaptionLanguages shows its captions; null or empty hides them.</summary>
        public bool SelectCaptions(string language)
        {
            CaptionsShowing = SetCCLanguage?.Invoke(language) ?? false;
            return CaptionsShowing;
        }

        /// <summary>Seconds from the start of the range; a replay starts the viewing again from there.</summary>
        public void Seek(double time, Action<bool> completion = null, bool isReplay = false)
        {
            IsComplete = false;
            SeekToTime?.Invoke(time, completion, isReplay);
        }

        public void OnAppearing()
        {
            lock (Showing)
            {
                Showing.Remove(this);
                Showing.Add(this);
            }
            IsAppearingEvent?.Invoke(false);
        }

        public void OnDisappearing()
        {
            lock (Showing)
                Showing.Remove(this);
            IsAppearingEvent?.Invoke(true);
        }

        void Reset()
        {
            IsComplete = false;
            ErrorMessage = null;
            IsPlaying = false;
            Position = 0;
            CaptionLanguages = null;
            CaptionsShowing = false;
            IsPlayingAd = false;
        }

        // ---- what the renderer reports ----

        public bool IsTopVideoPlayer()
        {
            lock (Showing)
                return Showing.LastOrDefault() == this;
        }

        public void VideoPlaying()
        {
            IsPlaying = true;
            IsBuffering = false;
        }

        public void VideoPaused() => IsPlaying = false;

        public void HandleBufferChange(bool isBuffering) => IsBuffering = isBuffering;

        public void CurrentTime(double time, int rangeBegin, int rangeEnd)
        {
            Position = time;
            RangeBegin = rangeBegin;
            RangeEnd = rangeEnd;
        }

        public void HandleClosedCaption(List<string> languages) => CaptionLanguages = languages;

        public void HandleAdBreakStarted(int totalAds, int totalDuration)
        {
            IsPlayingAd = true;
            AdCount = totalAds;
            AdNumber = 0;
            AdBreakDuration = totalDuration;
        }

        public void HandleAdStartedPlaying(int adNumber) => AdNumber = adNumber;

        public void HandleAdFinishedPlaying()
        {
        }

        public void HandleAdBreakCompleted()
        {
            IsPlayingAd = false;
            AdCount = AdNumber = AdBreakDuration = 0;
        }

        public void ChromecastConnectionChanged(bool connected, string deviceName)
        {
            IsCasting = connected;
            CastDeviceName = connected ? deviceName : null;
        }

        public void HandlePlaybackComplete()
        {
            IsComplete = true;
            IsPlaying = false;
        }

        /// <summary>The player can't go on: with showError the page shows the message.</summary>
        public void HandlePlayerDismiss(bool showError, string message)
        {
            IsPlaying = false;
            ErrorMessage = showError ? message : null;
        }

        // ---- what the renderer asks ----

        /// <summary>
        /// comScore's content labels: id, program and episode titles, station, genre, content
        /// type (live, or on-demand long or short form), length in milliseconds where known, and
        /// the app's version.
        /// </summary>
        public Dictionary<string, string> GetComScoreLabelsForContent(string appVersion)
        {
            var labels = new Dictionary<string, string>();
            if (CurrentStream != null)
            {
                var stream = CurrentStream.Stream;
                labels["ns_st_ci"] = stream.Id ?? "";
                labels["ns_st_pr"] = stream.League ?? "";
                labels["ns_st_ep"] = stream.Title ?? "";
                labels["ns_st_st"] = stream.Channel ?? "";
                labels["ns_st_ge"] = stream.SportName ?? "";
                labels["ns_st_ct"] = CurrentStream.IsLive ? "vc13" : "vc12";
                labels["ns_st_cl"] = "0";
            }
            else if (CurrentContent != null)
            {
                labels["ns_st_ci"] = CurrentContent.Id.ToString(CultureInfo.InvariantCulture);
                labels["ns_st_pr"] = CurrentContent.Title ?? "";
                labels["ns_st_ep"] = CurrentContent.Title ?? "";
                labels["ns_st_ge"] = "Golf";
                labels["ns_st_ct"] = "vc11";
                labels["ns_st_cl"] = "0";
            }
            labels["ns_ap_ver"] = appVersion ?? "";
            return labels;
        }

        /// <summary>comScore's type of an ad break: in live content, else before the content (nothing watched yet) or within it.</summary>
        public string GetComScoreAdBreakType()
        {
            if (CurrentStream?.IsLive == true)
                return "va21";
            return Position < 1 ? "va11" : "va12";
        }

        /// <summary>
        /// The cast receiver's message for the media now cast, in its message form {"event":
        /// ..., "data": {...}}: the content's length and start (seconds; -1 for live), where playback
        /// began, the visitor and advertising ids, and the ad settings the receiver asks its ads with.
        /// </summary>
        public string GetMediaConfig(double contentLength, double playheadStart, bool didStartOnDevice, string marketingCloudId, string advertisingId)
        {
            var vod = App.Config?.Vod;
            var message = new JObject
            {
                ["event"] = "mediaConfig",
                ["data"] = new JObject
                {
                    ["pid"] = CurrentStream?.Stream?.Pid ?? "-1",
                    ["isLive"] = CurrentStream?.IsLive ?? false,
                    ["length"] = contentLength,
                    ["start"] = playheadStart,
                    ["didStreamStartOnDevice"] = didStartOnDevice,
                    ["mcid"] = marketingCloudId ?? "",
                    ["adId"] = string.IsNullOrEmpty(advertisingId) ? "optout" : advertisingId,
                    ["networkId"] = vod?.NetworkId,
                    ["csid"] = CurrentStream?.IsLive == true && IsMainLiveStream(CurrentStream.Stream.Pid) ? vod?.CsidLinear : vod?.Csid,
                    ["appId"] = CurrentStream?.IsLive == true ? vod?.Chromecast_Live : vod?.Chromecast_VOD,
                    ["siteSection"] = SiteSectionID ?? "",
                    ["affiliate"] = AffiliateCode ?? "",
                },
            };
            return message.ToString(Newtonsoft.Json.Formatting.None);
        }

        /// <summary>The receiver's player config of a stream: the config's Vod.ChromecastLeapConfigUrl with "{pid}" filled in.</summary>
        public string GetLeapConfigUrl(string pid) =>
            (App.Config?.Vod?.ChromecastLeapConfigUrl ?? "").Replace("{pid}", Uri.EscapeDataString(pid ?? ""));

        /// <summary>The user agent of the player's ad requests.</summary>
        public string GetUserAgent(string deviceModel, string osVersion, string appVersion, string buildNumber) =>
            $"CalvaVio/{appVersion} ({buildNumber}) (Linux; Android {osVersion}; {deviceModel})";

        /// <summary>
        /// The FreeWheel key-values of the viewer's device, joined with '&amp;': model, OS version,
        /// app version and build, the limit-ad-tracking flag, the advertising id ("optout" when
        /// there is none or tracking is limited), the device id and name, then any extra pairs.
        /// </summary>
        public string GetFWParams(string deviceModel, string osVersion, string appVersion, string buildNumber, bool trackingAllowed,
            string advertisingId, string deviceId, string deviceName, string extraParams)
        {
            var adId = trackingAllowed && !string.IsNullOrEmpty(advertisingId) ? advertisingId : "optout";
            var pairs = new List<string>
            {
                "_fw_devicemodel=" + Uri.EscapeDataString(deviceModel ?? ""),
                "_fw_osversion=" + Uri.EscapeDataString(osVersion ?? ""),
                "_fw_appversion=" + Uri.EscapeDataString((appVersion ?? "") + "." + (buildNumber ?? "")),
                "_fw_is_lat=" + (trackingAllowed ? "0" : "1"),
                "_fw_did=google_advertising_id:" + adId,
                "_fw_deviceid=" + Uri.EscapeDataString(deviceId ?? ""),
                "_fw_devicename=" + Uri.EscapeDataString(deviceName ?? ""),
            };
            if (!string.IsNullOrEmpty(extraParams))
                pairs.Add(extraParams);
            return string.Join("&", pairs);
        }

        /// <summary>
        /// Media heartbeat's context data of the content: the player's user agent and audio
        /// language, the title and id, the stream type and PID, the channel, the viewer's TV
        /// provider and golf-id user.
        /// </summary>
        public Dictionary<string, string> CreateHearbeatMetadata(string userAgent, string language, VideoStream stream, ContentHeader content)
        {
            var data = new Dictionary<string, string>
            {
                ["userAgent"] = userAgent ?? "",
                ["language"] = language ?? "",
            };
            if (stream != null)
            {
                data["videoTitle"] = stream.Title ?? "";
                data["videoId"] = stream.Stream.Id ?? "";
                data["pid"] = stream.Stream.Pid ?? "";
                data["streamType"] = stream.IsLive ? (IsMainLiveStream(stream.Stream.Pid) ? "linear" : "live") : "vod";
                data["channel"] = stream.Stream.Channel ?? "";
            }
            else if (content != null)
            {
                data["videoTitle"] = content.Title ?? "";
                data["videoId"] = content.Id.ToString(CultureInfo.InvariantCulture);
                data["streamType"] = "vod";
                data["channel"] = "CalvaVio VOD";
            }
            data["mvpd"] = NorteZoManager.GetInstance(null).Mvpd?.Id ?? "";
            data["golfId"] = App.GolfUserId ?? "";
            return data;
        }

        // ---- statics ----

        /// <summary>The playlist tags the player reports as timed metadata (the config's WatchLive.ContentTags).</summary>
        public static List<string> ContentTags => App.Config?.WatchLive?.ContentTags ?? new List<string>();

        /// <summary>The playlist tags that mark ad opportunities (the config's WatchLive.AdTags).</summary>
        public static List<string> AdTags => App.Config?.WatchLive?.AdTags ?? new List<string>();

        /// <summary>The config's main live stream (WatchLive.MainStreamPID), reported as linear rather than live.</summary>
        public static bool IsMainLiveStream(string pid) =>
            !string.IsNullOrEmpty(pid) && pid == App.Config?.WatchLive?.MainStreamPID;

        /// <summary>
        /// The payload of an ad cue's CAID: hex digits (an optional "0x" first) of ASCII text
        /// "name=value" pairs joined by '&amp;' or ';' (cueType, key, value). Text that is not
        /// such hex gives no pairs.
        /// </summary>
        public static Dictionary<string, string> DecodeCAIDString(string caid)
        {
            var values = new Dictionary<string, string>();
            var text = FromHex(caid);
            if (text == null)
                return values;
            foreach (var pair in text.Split('&', ';'))
            {
                var equals = pair.IndexOf('=');
                if (equals > 0)
                    values[pair.Substring(0, equals).Trim()] = pair.Substring(equals + 1).Trim();
            }
            return values;
        }

        /// <summary>A SCTE-35 segmentation UPID with the same payload as a CAID; null when it has no cue type.</summary>
        public static UPID ParseUPIDString(string upid)
        {
            var values = DecodeCAIDString(upid);
            if (!values.TryGetValue("cueType", out var cueType))
                return null;
            return new UPID
            {
                CueData = new CueData
                {
                    CueType = cueType,
                    Key = values.TryGetValue("key", out var key) ? key : "",
                    Value = values.TryGetValue("value", out var value) ? value : "",
                },
            };
        }

        /// <summary>
        /// SCTE-35 segmentation types that open an ad slot: provider and distributor advertisement
        /// starts (0x30, 0x32) and placement opportunity starts (0x34, 0x36), in hex or decimal.
        /// </summary>
        public static bool IsValidSCTEType(string type)
        {
            if (string.IsNullOrEmpty(type))
                return false;
            int value;
            var parsed = type.StartsWith("0x", StringComparison.OrdinalIgnoreCase)
                ? int.TryParse(type.Substring(2), NumberStyles.HexNumber, CultureInfo.InvariantCulture, out value)
                : int.TryParse(type, NumberStyles.None, CultureInfo.InvariantCulture, out value);
            return parsed && (value == 0x30 || value == 0x32 || value == 0x34 || value == 0x36);
        }

        static string FromHex(string hex)
        {
            if (string.IsNullOrEmpty(hex))
                return null;
            if (hex.StartsWith("0x", StringComparison.OrdinalIgnoreCase))
                hex = hex.Substring(2);
            if (hex.Length == 0 || hex.Length % 2 != 0)
                return null;
            var bytes = new byte[hex.Length / 2];
            for (int i = 0; i < bytes.Length; i++)
                if (!byte.TryParse(hex.AsSpan(2 * i, 2), NumberStyles.HexNumber, CultureInfo.InvariantCulture, out bytes[i]))
                    return null;
            return Encoding.ASCII.GetString(bytes);
        }
    }
}
