// Stand-in for the media player SDK (Com.Adobe.Mediacore and its Info, Metadata, Timeline,
// Timeline.Advertising, Timeline.Generators, Qos and Utils namespaces): a renderer-level player,
// not a decoder. ReplaceCurrentResource loads the resource's HLS playlist (http(s) or a file) and
// walks the statuses Initializing -> Initialized; PrepareToPlay configures the item's
// opportunity generators (the content factory's) and reaches Prepared; Play plays in real time
// (the playhead follows the clock), to Complete at the end of a playlist with #EXT-X-ENDLIST (a
// live playlist has none: its range grows as the live edge moves, and it never completes). From
// the playlist it takes the duration (#EXTINF), the closed-caption tracks (#EXT-X-MEDIA
// TYPE=CLOSED-CAPTIONS or SUBTITLES) and, as timed metadata, the subscribed and ad tags at the
// time they stand at (their attribute list as metadata). An opportunity a generator resolves goes
// to the ad server (the stand-in below: it fills a placement that has a duration with ads of at
// most 15 s) and becomes an ad break on the timeline, played when the playhead reaches it (the
// break replaces that much content). The events go to the listeners registered for them, on the
// main looper, as the SDK raises them; a listener registered for an event whose listener
// interface it does not implement fails with a cast exception when that event comes, as in Java.
// A playlist that can't be loaded or isn't one ends in the Error status. Ad requests write one
// line each (StandInLog, "[auditude]").
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using Android.Content;
using Android.OS;
using Android.Runtime;
using AndroidLibraries;
using Com.Adobe.Mediacore.Info;
using Com.Adobe.Mediacore.Metadata;
using Com.Adobe.Mediacore.Timeline;
using Com.Adobe.Mediacore.Timeline.Advertising;
using Com.Adobe.Mediacore.Timeline.Generators;
using Com.Adobe.Mediacore.Utils;

namespace Com.Adobe.Mediacore
{
    /// <summary>The player's statuses (a Java enum: compare by reference).</summary>
    public sealed class MediaPlayerStatus : Java.Lang.Object
    {
        /// <summary>
        /// A generation counter ties the load, prepare and tick callbacks and each generator client
        /// to one load; ReplaceCurrentResource and Release raise it, so work left over from an
        /// earlier resource sees a different number and stops. Every status change goes through
        /// SetStatus, which raises STATUS_CHANGED. PrepareToPlay gives the factory's generators a
        /// GeneratorClient whose Resolve calls Place, which turns an opportunity into an AdBreak.
        /// The Play loop calls Advance every 100 ms to move the playhead, to enter and play breaks,
        /// and to update the generators.
        /// </summary>
        public static readonly MediaPlayerStatus Idle = new MediaPlayerStatus("IDLE");
        public static readonly MediaPlayerStatus Initializing = new MediaPlayerStatus("INITIALIZING");
        public static readonly MediaPlayerStatus Initialized = new MediaPlayerStatus("INITIALIZED");
        public static readonly MediaPlayerStatus Preparing = new MediaPlayerStatus("PREPARING");
        public static readonly MediaPlayerStatus Prepared = new MediaPlayerStatus("PREPARED");
        public static readonly MediaPlayerStatus Playing = new MediaPlayerStatus("PLAYING");
        public static readonly MediaPlayerStatus Paused = new MediaPlayerStatus("PAUSED");
        public static readonly MediaPlayerStatus Suspended = new MediaPlayerStatus("SUSPENDED");
        public static readonly MediaPlayerStatus Complete = new MediaPlayerStatus("COMPLETE");
        public static readonly MediaPlayerStatus Released = new MediaPlayerStatus("RELEASED");
        public static readonly MediaPlayerStatus Error = new MediaPlayerStatus("ERROR");

        MediaPlayerStatus(string name)
        {
            Name = name;
        }

        public string Name { get; }

        public override string ToString() => Name;
    }

    /// <summary>The events a listener registers for, each with the listener interface it is delivered through.</summary>
    public sealed class MediaPlayerEvent : Java.Lang.Object
    {
        public static readonly MediaPlayerEvent StatusChanged = new MediaPlayerEvent("STATUS_CHANGED");
        public static readonly MediaPlayerEvent CaptionsUpdated = new MediaPlayerEvent("CAPTIONS_UPDATED");
        public static readonly MediaPlayerEvent TimelineUpdated = new MediaPlayerEvent("TIMELINE_UPDATED");
        public static readonly MediaPlayerEvent RatePlaying = new MediaPlayerEvent("RATE_PLAYING");
        public static readonly MediaPlayerEvent PlayStart = new MediaPlayerEvent("PLAY_START");
        public static readonly MediaPlayerEvent AdBreakStart = new MediaPlayerEvent("AD_BREAK_START");
        public static readonly MediaPlayerEvent AdBreakComplete = new MediaPlayerEvent("AD_BREAK_COMPLETE");
        public static readonly MediaPlayerEvent AdStart = new MediaPlayerEvent("AD_START");
        public static readonly MediaPlayerEvent AdComplete = new MediaPlayerEvent("AD_COMPLETE");
        public static readonly MediaPlayerEvent BufferingBegin = new MediaPlayerEvent("BUFFERING_BEGIN");
        public static readonly MediaPlayerEvent BufferingEnd = new MediaPlayerEvent("BUFFERING_END");
        public static readonly MediaPlayerEvent SeekBegin = new MediaPlayerEvent("SEEK_BEGIN");
        public static readonly MediaPlayerEvent SeekEnd = new MediaPlayerEvent("SEEK_END");
        public static readonly MediaPlayerEvent DrmMetadata = new MediaPlayerEvent("DRM_METADATA");

        MediaPlayerEvent(string name)
        {
            Name = name;
        }

        public string Name { get; }

        public override string ToString() => Name;
    }

    public interface IEventListener : IJavaObject
    {
    }

    public interface IStatusChangeEventListener : IEventListener { void OnStatusChanged(MediaPlayerStatusChangeEvent p0); }
    public interface ICaptionsUpdatedEventListener : IEventListener { void OnCaptionsUpdated(MediaPlayerItemEvent p0); }
    public interface ITimelineUpdatedEventListener : IEventListener { void OnTimelineUpdated(TimelineEvent p0); }
    public interface IPlaybackRatePlayingEventListener : IEventListener { void OnRatePlaying(PlaybackRateEvent p0); }
    public interface IPlayStartEventListener : IEventListener { void OnPlayStart(); }
    public interface IAdBreakStartedEventListener : IEventListener { void OnAdBreakStarted(AdBreakPlaybackEvent p0); }
    public interface IAdBreakCompletedEventListener : IEventListener { void OnAdBreakCompleted(AdBreakPlaybackEvent p0); }
    public interface IAdStartedEventListener : IEventListener { void OnAdStarted(AdPlaybackEvent p0); }
    public interface IAdCompletedEventListener : IEventListener { void OnAdCompleted(AdPlaybackEvent p0); }
    public interface IBufferingBeginEventListener : IEventListener { void OnBufferingBegin(BufferEvent p0); }
    public interface IBufferingEndEventListener : IEventListener { void OnBufferingEnd(BufferEvent p0); }
    public interface ISeekBeginEventListener : IEventListener { void OnSeekBegin(SeekEvent p0); }
    public interface ISeekEndEventListener : IEventListener { void OnSeekEnd(SeekEvent p0); }
    public interface IDRMMetadataInfoEventListener : IEventListener { void OnDRMMetadataInfo(DRMMetadataInfoEvent p0); }
    public interface INotificationEventListener : IEventListener { void OnNotification(NotificationEvent p0); }

    public class MediaPlayerEventBase : Java.Lang.Object
    {
    }

    public sealed class MediaPlayerStatusChangeEvent : MediaPlayerEventBase
    {
        internal MediaPlayerStatusChangeEvent(MediaPlayerStatus status, Metadata.Metadata metadata)
        {
            Status = status;
            Metadata = metadata ?? new Metadata.Metadata();
        }

        public MediaPlayerStatus Status { get; }
        public Metadata.Metadata Metadata { get; }
    }

    public sealed class MediaPlayerItemEvent : MediaPlayerEventBase
    {
        internal MediaPlayerItemEvent(IMediaPlayerItem item) { Item = item; }
        public IMediaPlayerItem Item { get; }
    }

    public sealed class TimelineEvent : MediaPlayerEventBase
    {
        internal TimelineEvent(IList<AdBreak> adBreaks) { AdBreaks = adBreaks; }
        public IList<AdBreak> AdBreaks { get; }
    }

    public sealed class PlaybackRateEvent : MediaPlayerEventBase
    {
        internal PlaybackRateEvent(float rate) { Rate = rate; }
        public float Rate { get; }
    }

    public sealed class AdBreakPlaybackEvent : MediaPlayerEventBase
    {
        internal AdBreakPlaybackEvent(AdBreak adBreak) { AdBreak = adBreak; }
        public AdBreak AdBreak { get; }
    }

    public sealed class AdPlaybackEvent : MediaPlayerEventBase
    {
        internal AdPlaybackEvent(AdBreak adBreak, Ad ad)
        {
            AdBreak = adBreak;
            Ad = ad;
        }

        public AdBreak AdBreak { get; }
        public Ad Ad { get; }
    }

    public sealed class BufferEvent : MediaPlayerEventBase
    {
        internal BufferEvent(long time) { Time = time; }
        public long Time { get; }
    }

    public sealed class SeekEvent : MediaPlayerEventBase
    {
        internal SeekEvent(long position) { ActualPosition = position; }
        public long ActualPosition { get; }
    }

    public sealed class DRMMetadataInfoEvent : MediaPlayerEventBase
    {
    }

    public sealed class NotificationEvent : MediaPlayerEventBase
    {
        internal NotificationEvent(MediaPlayerNotification notification) { Notification = notification; }
        public MediaPlayerNotification Notification { get; }
    }

    public class MediaPlayerNotification : Java.Lang.Object
    {
        public Metadata.Metadata Metadata { get; internal set; }
        public MediaPlayerNotification InnerNotification { get; internal set; }
    }

    public class MediaPlayerException : Java.Lang.Exception
    {
        public MediaPlayerException(string message) : base(message)
        {
        }
    }

    /// <summary>The view the player renders into.</summary>
    public class MediaPlayerView : Android.Views.View
    {
        /// <summary>
        /// The view draws nothing, so no video or captions appear in it, unlike the SDK's view,
        /// which shows the decoded frames.
        /// </summary>
        internal MediaPlayerView(Context context, MediaPlayer player) : base(context)
        {
            Player = player;
        }

        /// <summary>Stand-in only: the player rendering into this view.</summary>
        public MediaPlayer Player { get; }
    }

    public sealed class BufferControlParameters : Java.Lang.Object
    {
        BufferControlParameters(long initial, long playing)
        {
            InitialBufferTime = initial;
            PlayBufferTime = playing;
        }

        public long InitialBufferTime { get; }
        public long PlayBufferTime { get; }

        /// <summary>Buffer times in milliseconds: to start playing, and to keep while playing; the second must not be smaller.</summary>
        public static BufferControlParameters CreateDual(long initialBufferTime, long playBufferTime)
        {
            if (initialBufferTime < 0 || playBufferTime < initialBufferTime)
                throw new Java.Lang.IllegalArgumentException("Invalid buffer times " + initialBufferTime + ", " + playBufferTime);
            return new BufferControlParameters(initialBufferTime, playBufferTime);
        }
    }

    public sealed class ABRControlParameters : Java.Lang.Object
    {
        public enum ABRPolicy { AbrConservative, AbrModerate, AbrAggressive }

        /// <summary>
        /// Only the bitrates and the policy are kept; the trick-play limits, the bandwidth share
        /// and the playout rate are dropped, while the SDK's class keeps them.
        /// </summary>
        public ABRControlParameters(int initialBitRate, int minBitRate, int maxBitRate, ABRPolicy policy, int minTrickPlayBitRate, int maxTrickPlayBitRate, int maxTrickPlayBandwidthUsage, double maxPlayoutRate)
        {
            InitialBitRate = initialBitRate;
            MinBitRate = minBitRate;
            MaxBitRate = maxBitRate;
            Policy = policy;
        }

        public int InitialBitRate { get; }
        public int MinBitRate { get; }
        /// <summary>0: no cap.</summary>
        public int MaxBitRate { get; }
        public ABRPolicy Policy { get; }
    }

    public sealed class MediaResource : Java.Lang.Object
    {
        public sealed class Type : Java.Lang.Object
        {
            public static readonly Type Hls = new Type("HLS");
            public static readonly Type Dash = new Type("DASH");

            Type(string name) { Name = name; }
            public string Name { get; }
            public override string ToString() => Name;
        }

        public MediaResource(string url, Type type, Metadata.Metadata metadata)
        {
            Url = url;
            ResourceType = type;
            Metadata = metadata;
        }

        public string Url { get; }
        public Type ResourceType { get; }
        public Metadata.Metadata Metadata { get; }
    }

    /// <summary>Makes the opportunity generators of an item.</summary>
    public abstract class ContentFactory : Java.Lang.Object
    {
        public abstract IList<IOpportunityGenerator> RetrieveGenerators(IMediaPlayerItem item);
    }

    public class DefaultContentFactory : ContentFactory
    {
        public override IList<IOpportunityGenerator> RetrieveGenerators(IMediaPlayerItem item) =>
            new List<IOpportunityGenerator> { new AdSignalingModeOpportunityGenerator() };
    }

    public sealed class MediaPlayerItemConfig : Java.Lang.Object
    {
        string[] subscribeTags = Array.Empty<string>();
        string[] adTags = Array.Empty<string>();

        public MediaPlayerItemConfig(Context context)
        {
        }

        public AdSignalingMode AdSignalingMode { get; set; } = AdSignalingMode.Default;
        public AdvertisingMetadata AdvertisingMetadata { get; set; }
        public ContentFactory AdvertisingFactory { get; set; }

        public void SetSubscribeTags(string[] tags) => subscribeTags = tags ?? Array.Empty<string>();
        public string[] GetSubscribeTags() => subscribeTags;
        public void SetAdTags(string[] tags) => adTags = tags ?? Array.Empty<string>();
        public string[] GetAdTags() => adTags;
    }

    public interface IMediaPlayerItem : IJavaObject
    {
        MediaResource Resource { get; }
        MediaPlayerItemConfig Config { get; }
        bool IsLive { get; }
        bool HasTimedMetadata { get; }
        IList<TimedMetadata> TimedMetadata { get; }
        IList<ClosedCaptionsTrack> ClosedCaptionsTracks { get; }
        ClosedCaptionsTrack SelectedClosedCaptionsTrack { get; }
        bool SelectClosedCaptionsTrack(ClosedCaptionsTrack track);
        AudioTrack SelectedAudioTrack { get; }
    }

    sealed class MediaPlayerItem : Java.Lang.Object, IMediaPlayerItem
    {
        public MediaResource Resource { get; init; }
        public MediaPlayerItemConfig Config { get; init; }
        public bool IsLive { get; init; }
        public List<TimedMetadata> Metadata { get; init; }
        public bool HasTimedMetadata => Metadata.Count > 0;
        public IList<TimedMetadata> TimedMetadata => Metadata.ToList();
        public List<ClosedCaptionsTrack> Captions { get; init; }
        public IList<ClosedCaptionsTrack> ClosedCaptionsTracks => Captions.ToList();
        public ClosedCaptionsTrack SelectedClosedCaptionsTrack { get; private set; }
        public AudioTrack SelectedAudioTrack { get; init; }

        public bool SelectClosedCaptionsTrack(ClosedCaptionsTrack track)
        {
            if (!Captions.Contains(track))
                return false;
            SelectedClosedCaptionsTrack = track;
            return true;
        }

        public void SelectDefaultCaptions() => SelectedClosedCaptionsTrack = Captions.FirstOrDefault(c => c.IsDefault) ?? Captions.FirstOrDefault();
    }

    /// <summary>A media playlist as the player reads it.</summary>
    sealed class Playlist
    {
        static readonly Regex Attribute = new Regex("([A-Z0-9-]+)=(\"[^\"]*\"|[^,]*)");

        public long Duration;
        public long TargetDuration = 6000;
        public bool Ended;
        public readonly List<(long Time, string Name, string Content, Dictionary<string, string> Attributes)> Tags = new();
        public readonly List<Dictionary<string, string>> Media = new();

        /// <summary>
        /// A master playlist is read as if it were a media playlist: its #EXT-X-STREAM-INF lines
        /// land in Tags and its variant URIs are skipped. With no #EXTINF its duration is 0, and
        /// without #EXT-X-ENDLIST it counts as live, whereas the SDK goes on to load a variant's
        /// media playlist.
        /// </summary>
        public static Playlist Parse(string text)
        {
            var lines = text.Replace("\r", "").Split('\n').Select(l => l.Trim()).Where(l => l.Length > 0).ToList();
            if (lines.Count == 0 || lines[0] != "#EXTM3U")
                return null;
            var playlist = new Playlist();
            foreach (var line in lines.Skip(1))
            {
                if (!line.StartsWith("#"))
                    continue;
                var colon = line.IndexOf(':');
                var name = colon < 0 ? line : line.Substring(0, colon);
                var content = colon < 0 ? "" : line.Substring(colon + 1);
                switch (name)
                {
                    case "#EXTINF":
                        playlist.Duration += (long)(double.Parse(content.Split(',')[0], CultureInfo.InvariantCulture) * 1000);
                        break;
                    case "#EXT-X-TARGETDURATION":
                        playlist.TargetDuration = long.Parse(content, CultureInfo.InvariantCulture) * 1000;
                        break;
                    case "#EXT-X-ENDLIST":
                        playlist.Ended = true;
                        break;
                    case "#EXT-X-MEDIA":
                        playlist.Media.Add(Attributes(content));
                        break;
                    default:
                        playlist.Tags.Add((playlist.Duration, name, content, Attributes(content)));
                        break;
                }
            }
            return playlist;
        }

        static Dictionary<string, string> Attributes(string content) =>
            Attribute.Matches(content).Cast<Match>().GroupBy(m => m.Groups[1].Value)
                .ToDictionary(g => g.Key, g => g.First().Groups[2].Value.Trim('"'));
    }

    public class MediaPlayer : Java.Lang.Object
    {
        public enum Visibility { Visible, Invisible }

        static readonly HttpClient Http = new HttpClient();
        const long Tick = 100;

        readonly Context context;
        readonly Dictionary<MediaPlayerEvent, List<IEventListener>> listeners = new Dictionary<MediaPlayerEvent, List<IEventListener>>();
        readonly Handler main = new Handler(Looper.MainLooper);
        readonly List<PlacedBreak> breaks = new List<PlacedBreak>();
        MediaPlayerView view;
        MediaPlayerItem item;
        Playlist playlist;
        List<IOpportunityGenerator> generators = new List<IOpportunityGenerator>();
        MediaPlayerStatus statusBeforeSuspend;
        int generation;
        long position;
        long liveExtra;
        long loadStarted;
        long startedAfter = -1;
        bool contentStarted;
        bool captionsAnnounced;
        PlacedBreak playingBreak;
        int playingAd;
        long adElapsed;

        sealed class PlacedBreak
        {
            public AdBreak AdBreak;
            public bool Played;
        }

        public MediaPlayer(Context context)
        {
            this.context = context;
        }

        public MediaPlayerStatus Status { get; private set; } = MediaPlayerStatus.Idle;
        public BufferControlParameters BufferControlParameters { get; set; }
        public ABRControlParameters ABRControlParameters { get; set; }
        public Visibility CCVisibility { get; set; } = Visibility.Invisible;
        public IMediaPlayerItem CurrentItem => item;
        public MediaPlayerView View => view ??= new MediaPlayerView(context, this);

        /// <summary>The playhead in milliseconds.</summary>
        public long CurrentTime
        {
            get
            {
                if (Status == MediaPlayerStatus.Released)
                    throw new MediaPlayerException("The player is released.");
                return position;
            }
        }

        /// <summary>Null until a resource is loaded; a live range grows as the live edge moves.</summary>
        public TimeRange PlaybackRange => playlist == null ? null : TimeRange.CreateRange(0, playlist.Duration + liveExtra);

        internal long TimeToStart => startedAfter;

        public void AddEventListener(MediaPlayerEvent type, IEventListener listener)
        {
            lock (listeners)
            {
                if (!listeners.TryGetValue(type, out var list))
                    listeners[type] = list = new List<IEventListener>();
                list.Add(listener);
            }
        }

        public void RemoveEventListener(MediaPlayerEvent type, IEventListener listener)
        {
            lock (listeners)
                if (listeners.TryGetValue(type, out var list))
                    list.Remove(listener);
        }

        /// <summary>Loads the resource's playlist (off the main thread) and reports INITIALIZING, then INITIALIZED or ERROR.</summary>
        public void ReplaceCurrentResource(MediaResource resource, MediaPlayerItemConfig config)
        {
            Live();
            var load = ++generation;
            item = null;
            playlist = null;
            breaks.Clear();
            position = liveExtra = 0;
            startedAfter = -1;
            contentStarted = captionsAnnounced = false;
            playingBreak = null;
            loadStarted = Environment.TickCount64;
            config ??= new MediaPlayerItemConfig(context);
            SetStatus(MediaPlayerStatus.Initializing);
            Task.Run(async () =>
            {
                string text = null;
                string failure = null;
                try
                {
                    var uri = new Uri(resource.Url);
                    if (uri.IsFile)
                    {
                        text = File.ReadAllText(uri.LocalPath);
                    }
                    else
                    {
                        using var response = await Http.GetAsync(uri);
                        text = await response.Content.ReadAsStringAsync();
                        if (!response.IsSuccessStatusCode)
                            failure = "HTTP " + (int)response.StatusCode;
                    }
                }
                catch (Exception e) when (e is HttpRequestException || e is IOException || e is UriFormatException || e is UnauthorizedAccessException)
                {
                    failure = e.Message;
                }
                var parsed = failure == null ? Playlist.Parse(text) : null;
                main.Post(() =>
                {
                    if (load != generation || Status == MediaPlayerStatus.Released)
                        return;
                    if (parsed == null)
                    {
                        Fail(resource.Url, failure ?? "not an HLS playlist");
                        return;
                    }
                    playlist = parsed;
                    var subscribed = new HashSet<string>(config.GetSubscribeTags().Concat(config.GetAdTags()));
                    // Only playlist tags become timed metadata; ID3 data inside segments, which
                    // the SDK also reports, is never read, because no segment is fetched.
                    item = new MediaPlayerItem
                    {
                        Resource = resource,
                        Config = config,
                        IsLive = !parsed.Ended,
                        Metadata = parsed.Tags.Where(t => subscribed.Contains(t.Name)).Select((t, i) =>
                            new TimedMetadata(Metadata.TimedMetadata.Type.Tag, t.Time, i, t.Name, t.Content, ToMetadata(t.Attributes))).ToList(),
                        Captions = parsed.Media.Where(m => m.GetValueOrDefault("TYPE") == "CLOSED-CAPTIONS" || m.GetValueOrDefault("TYPE") == "SUBTITLES")
                            .Select(m => new ClosedCaptionsTrack(m.GetValueOrDefault("NAME") ?? "", m.GetValueOrDefault("LANGUAGE") ?? "", m.GetValueOrDefault("DEFAULT") == "YES")).ToList(),
                        SelectedAudioTrack = parsed.Media.Where(m => m.GetValueOrDefault("TYPE") == "AUDIO")
                            .Select(m => new AudioTrack(m.GetValueOrDefault("NAME") ?? "", m.GetValueOrDefault("LANGUAGE") ?? "")).FirstOrDefault(),
                    };
                    item.SelectDefaultCaptions();
                    if (item.IsLive)
                        position = Math.Max(0, parsed.Duration - 3 * parsed.TargetDuration);
                    SetStatus(MediaPlayerStatus.Initialized);
                });
            });
        }

        /// <summary>Configures the item's opportunity generators (the content factory's) and reports PREPARING, then PREPARED.</summary>
        public void PrepareToPlay() => PrepareToPlay(0);

        public void PrepareToPlay(long position)
        {
            Live();
            if (Status != MediaPlayerStatus.Initialized)
                throw new MediaPlayerException("PrepareToPlay in status " + Status);
            SetStatus(MediaPlayerStatus.Preparing);
            var load = generation;
            main.Post(() =>
            {
                if (load != generation || Status != MediaPlayerStatus.Preparing)
                    return;
                var factory = item.Config.AdvertisingFactory ?? new DefaultContentFactory();
                generators = (factory.RetrieveGenerators(item) ?? new List<IOpportunityGenerator>()).ToList();
                var client = new GeneratorClient(this, load);
                foreach (var generator in generators)
                    generator.Configure(item, context, client, item.Config.AdSignalingMode, this.position, PlaybackRange);
                SetStatus(MediaPlayerStatus.Prepared);
                Raise(MediaPlayerEvent.TimelineUpdated, (ITimelineUpdatedEventListener l) => l.OnTimelineUpdated(new TimelineEvent(AdBreaks())));
            });
        }

        public void Play()
        {
            Live();
            if (Status == MediaPlayerStatus.Playing)
                return;
            if (Status != MediaPlayerStatus.Prepared && Status != MediaPlayerStatus.Paused && Status != MediaPlayerStatus.Complete)
                throw new MediaPlayerException("Play in status " + Status);
            if (Status == MediaPlayerStatus.Complete)
            {
                position = 0;
                foreach (var b in breaks)
                    b.Played = false;
            }
            if (startedAfter < 0)
            {
                // The buffer fills before the first frame.
                Raise(MediaPlayerEvent.BufferingBegin, (IBufferingBeginEventListener l) => l.OnBufferingBegin(new BufferEvent(position)));
                // No data is fetched between these two events, so play starts at once; the SDK
                // raises BUFFERING_END only once enough media has downloaded.
                Raise(MediaPlayerEvent.BufferingEnd, (IBufferingEndEventListener l) => l.OnBufferingEnd(new BufferEvent(position)));
                startedAfter = Environment.TickCount64 - loadStarted;
            }
            SetStatus(MediaPlayerStatus.Playing);
            Raise(MediaPlayerEvent.RatePlaying, (IPlaybackRatePlayingEventListener l) => l.OnRatePlaying(new PlaybackRateEvent(1f)));
            if (!captionsAnnounced && item.Captions.Count > 0)
            {
                captionsAnnounced = true;
                Raise(MediaPlayerEvent.CaptionsUpdated, (ICaptionsUpdatedEventListener l) => l.OnCaptionsUpdated(new MediaPlayerItemEvent(item)));
            }
            var load = generation;
            var last = Environment.TickCount64;
            Action tick = null;
            tick = () =>
            {
                if (load != generation || Status != MediaPlayerStatus.Playing)
                    return;
                var now = Environment.TickCount64;
                Advance(now - last);
                last = now;
                if (Status == MediaPlayerStatus.Playing)
                    main.PostDelayed(tick, Tick);
            };
            Advance(0);
            if (Status == MediaPlayerStatus.Playing)
                main.PostDelayed(tick, Tick);
        }

        public void Pause()
        {
            Live();
            if (Status == MediaPlayerStatus.Playing)
                SetStatus(MediaPlayerStatus.Paused);
        }

        /// <summary>Moves the playhead (milliseconds, kept inside the range); the buffer refills there.</summary>
        public void Seek(long position)
        {
            Live();
            if (playlist == null)
                throw new MediaPlayerException("Seek with no resource");
            var range = PlaybackRange;
            var target = Math.Clamp(position, range.Begin, Math.Max(range.Begin, range.End - 1));
            Raise(MediaPlayerEvent.SeekBegin, (ISeekBeginEventListener l) => l.OnSeekBegin(new SeekEvent(target)));
            this.position = target;
            Raise(MediaPlayerEvent.BufferingBegin, (IBufferingBeginEventListener l) => l.OnBufferingBegin(new BufferEvent(target)));
            // As in Play, the refill after a seek takes no time here.
            Raise(MediaPlayerEvent.BufferingEnd, (IBufferingEndEventListener l) => l.OnBufferingEnd(new BufferEvent(target)));
            UpdateGenerators();
            Raise(MediaPlayerEvent.SeekEnd, (ISeekEndEventListener l) => l.OnSeekEnd(new SeekEvent(target)));
        }

        /// <summary>Back from SUSPENDED to the status before it.</summary>
        public void Restore()
        {
            Live();
            if (Status == MediaPlayerStatus.Suspended)
                SetStatus(statusBeforeSuspend == MediaPlayerStatus.Playing ? MediaPlayerStatus.Paused : statusBeforeSuspend);
        }

        public void Release()
        {
            if (Status == MediaPlayerStatus.Released)
                return;
            generation++;
            foreach (var generator in generators)
                generator.Cleanup();
            generators.Clear();
            SetStatus(MediaPlayerStatus.Released);
        }

        void Live()
        {
            if (Status == MediaPlayerStatus.Released)
                throw new MediaPlayerException("The player is released.");
        }

        void Fail(string url, string reason)
        {
            var metadata = new Metadata.Metadata();
            metadata.SetValue("PSDK_ERROR_CODE", "101000");
            metadata.SetValue("NATIVE_ERROR_CODE", "2");
            metadata.SetValue("DESCRIPTION", "{\"url\": \"" + url + "\", \"description\": \"Playlist load failed: " + reason + "\", \"code\": 101000}");
            SetStatus(MediaPlayerStatus.Error, metadata);
        }

        /// <summary>The playhead moves on by elapsed milliseconds of play: an ad break that it reaches plays first, and a finished playlist completes.</summary>
        void Advance(long elapsed)
        {
            // The live edge moves only with play time, and only while Advance runs. The playlist
            // is never fetched again, so segments, tags and cues added to a live stream later
            // never appear, whereas the SDK reloads a live playlist as it plays.
            if (item.IsLive && elapsed > 0)
                liveExtra += elapsed;
            if (playingBreak != null)
            {
                adElapsed += elapsed;
                PlayBreak();
                return;
            }
            var next = breaks.Where(b => !b.Played && b.AdBreak.Time >= position && b.AdBreak.Time <= position + elapsed).OrderBy(b => b.AdBreak.Time).FirstOrDefault();
            if (next != null)
            {
                position = next.AdBreak.Time;
                StartBreak(next);
                return;
            }
            if (!contentStarted)
            {
                contentStarted = true;
                Raise(MediaPlayerEvent.PlayStart, (IPlayStartEventListener l) => l.OnPlayStart());
            }
            position += elapsed;
            UpdateGenerators();
            if (!item.IsLive && position >= playlist.Duration)
            {
                position = playlist.Duration;
                SetStatus(MediaPlayerStatus.Complete);
            }
        }

        void StartBreak(PlacedBreak placed)
        {
            playingBreak = placed;
            playingAd = 0;
            adElapsed = 0;
            var adBreak = placed.AdBreak;
            Raise(MediaPlayerEvent.AdBreakStart, (IAdBreakStartedEventListener l) => l.OnAdBreakStarted(new AdBreakPlaybackEvent(adBreak)));
            Raise(MediaPlayerEvent.AdStart, (IAdStartedEventListener l) => l.OnAdStarted(new AdPlaybackEvent(adBreak, adBreak.Ads[0])));
        }

        /// <summary>The ads of the break play one after another; at its end the content goes on after the content the break replaced.</summary>
        void PlayBreak()
        {
            var adBreak = playingBreak.AdBreak;
            while (adElapsed >= adBreak.Ads[playingAd].Duration)
            {
                var ad = adBreak.Ads[playingAd];
                adElapsed -= ad.Duration;
                Raise(MediaPlayerEvent.AdComplete, (IAdCompletedEventListener l) => l.OnAdCompleted(new AdPlaybackEvent(adBreak, ad)));
                if (++playingAd < adBreak.Ads.Count)
                {
                    var next = adBreak.Ads[playingAd];
                    Raise(MediaPlayerEvent.AdStart, (IAdStartedEventListener l) => l.OnAdStarted(new AdPlaybackEvent(adBreak, next)));
                    continue;
                }
                playingBreak.Played = true;
                playingBreak = null;
                position = Math.Min(adBreak.Time + adBreak.Duration, playlist.Duration + liveExtra);
                Raise(MediaPlayerEvent.AdBreakComplete, (IAdBreakCompletedEventListener l) => l.OnAdBreakCompleted(new AdBreakPlaybackEvent(adBreak)));
                UpdateGenerators();
                return;
            }
        }

        void UpdateGenerators()
        {
            if (item == null || item.Config.AdSignalingMode != AdSignalingMode.ManifestCues)
                return;
            foreach (var generator in generators.ToList())
                generator.Update(position, PlaybackRange);
        }

        IList<AdBreak> AdBreaks() => breaks.Select(b => b.AdBreak).OrderBy(b => b.Time).ToList();

        /// <summary>The ad server's answer to an opportunity, placed on the timeline.</summary>
        void Place(Opportunity opportunity)
        {
            var placement = opportunity.Placement;
            var settings = opportunity.Settings as AuditudeSettings;
            var custom = settings?.CustomParameters;
            var ads = new List<Ad>();
            // A placement without a duration, such as the SERVER_MAP one at 0 for 0 ms, gets no
            // ads, and then no break is placed; the real ad server answers a server-map request
            // with the breaks for the whole item.
            for (long filled = 0; placement.Duration > 0 && filled < placement.Duration; filled += 15000)
                ads.Add(new Ad(Ad.NextId(), Math.Min(15000, placement.Duration - filled), new AdAsset(opportunity.Id + "-" + (ads.Count + 1))));
            // The request is only logged: nothing is sent to the ad server, and the domain, media
            // ids and targeting info of the settings are not read.
            StandInLog.Write("auditude", "resolve(" + opportunity.Id + ", " + placement.PlacementType + " at " + placement.Time + " ms for " + placement.Duration + " ms, zone " + settings?.ZoneId
                + ", SITE_SECTION_ID=" + custom?.GetValue("SITE_SECTION_ID") + ", AD_OPPORTUNITY_ID=" + custom?.GetValue("AD_OPPORTUNITY_ID") + ", FW_PARAMS=" + custom?.GetValue("FW_PARAMS")
                + ") -> " + ads.Count + " ads");
            if (ads.Count == 0)
                return;
            breaks.Add(new PlacedBreak { AdBreak = new AdBreak(placement.Time, ads) });
            Raise(MediaPlayerEvent.TimelineUpdated, (ITimelineUpdatedEventListener l) => l.OnTimelineUpdated(new TimelineEvent(AdBreaks())));
        }

        sealed class GeneratorClient : Java.Lang.Object, IOpportunityGeneratorClient
        {
            readonly MediaPlayer player;
            readonly int load;

            public GeneratorClient(MediaPlayer player, int load)
            {
                this.player = player;
                this.load = load;
            }

            public void Resolve(Opportunity opportunity)
            {
                if (load == player.generation)
                    player.Place(opportunity);
            }
        }

        void SetStatus(MediaPlayerStatus status, Metadata.Metadata metadata = null)
        {
            if (status == MediaPlayerStatus.Suspended)
                statusBeforeSuspend = Status;
            Status = status;
            Raise(MediaPlayerEvent.StatusChanged, (IStatusChangeEventListener l) => l.OnStatusChanged(new MediaPlayerStatusChangeEvent(status, metadata)));
        }

        /// <summary>Delivers the event to its listeners on the main looper; a listener without the event's interface fails the cast, as in Java.</summary>
        void Raise<TListener>(MediaPlayerEvent type, Action<TListener> deliver) where TListener : IEventListener
        {
            IEventListener[] targets;
            lock (listeners)
                targets = listeners.TryGetValue(type, out var list) ? list.ToArray() : Array.Empty<IEventListener>();
            if (targets.Length == 0)
                return;
            main.Post(() =>
            {
                foreach (var target in targets)
                    deliver((TListener)target);
            });
        }

        static Metadata.Metadata ToMetadata(Dictionary<string, string> values)
        {
            var metadata = new Metadata.Metadata();
            foreach (var pair in values)
                metadata.SetValue(pair.Key, pair.Value);
            return metadata;
        }
    }
}

namespace Com.Adobe.Mediacore.Info
{
    public sealed class ClosedCaptionsTrack : Java.Lang.Object
    {
        internal ClosedCaptionsTrack(string name, string language, bool isDefault)
        {
            Name = name;
            Language = language;
            IsDefault = isDefault;
        }

        public string Name { get; }
        public string Language { get; }
        public bool IsDefault { get; }
    }

    public sealed class AudioTrack : Java.Lang.Object
    {
        internal AudioTrack(string name, string language)
        {
            Name = name;
            Language = language;
        }

        public string Name { get; }
        public string Language { get; }
    }
}

namespace Com.Adobe.Mediacore.Metadata
{
    /// <summary>String keys and values.</summary>
    public class Metadata : Java.Lang.Object
    {
        readonly Dictionary<string, string> values = new Dictionary<string, string>();

        public void SetValue(string key, string value) => values[key] = value;
        public string GetValue(string key) => values.TryGetValue(key, out var value) ? value : null;
        public bool ContainsKey(string key) => values.ContainsKey(key);
        public ICollection<string> KeySet() => values.Keys.ToList();
        public bool IsEmpty => values.Count == 0;
    }

    public class AdvertisingMetadata : Metadata
    {
    }

    /// <summary>The ad server settings of a resource.</summary>
    public class AuditudeSettings : AdvertisingMetadata
    {
        public string ZoneId { get; set; }
        public string Domain { get; set; }
        public string MediaId { get; set; }
        public string DefaultMediaId { get; set; }
        public string UserAgent { get; set; }
        public bool CreativeRepackagingEnabled { get; set; }
        public string CreativeRepackagingFormat { get; set; }
        public bool FallbackOnInvalidCreative { get; set; }
        public Metadata CustomParameters { get; set; }
        public Metadata TargetingInfo { get; set; }
    }

    public sealed class AdSignalingMode : Java.Lang.Object
    {
        public static readonly AdSignalingMode Default = new AdSignalingMode("default");
        public static readonly AdSignalingMode ManifestCues = new AdSignalingMode("manifest_cues");
        public static readonly AdSignalingMode ServerMap = new AdSignalingMode("server_map");
        public static readonly AdSignalingMode Custom = new AdSignalingMode("custom_time_ranges");

        AdSignalingMode(string value) { Value = value; }
        public string Value { get; }
        public override string ToString() => Value;
    }

    public sealed class MetadataKeys : Java.Lang.Object
    {
        public static readonly MetadataKeys SignalingMode = new MetadataKeys("signalingMode");

        MetadataKeys(string value) { Value = value; }
        public string Value { get; }
    }

    /// <summary>A tag of the playlist at its time (milliseconds); ordered by time.</summary>
    public sealed class TimedMetadata : Java.Lang.Object, IComparable<TimedMetadata>
    {
        public enum Type { Tag, Id3 }

        public TimedMetadata(Type type, long time, long id, string name, string content, Metadata metadata)
        {
            MetadataType = type;
            Time = time;
            Id = id;
            Name = name;
            Content = content;
            Metadata = metadata;
        }

        public Type MetadataType { get; }
        public long Time { get; }
        public long Id { get; }
        public string Name { get; }
        public string Content { get; }
        public Metadata Metadata { get; }

        public int CompareTo(TimedMetadata other) => other == null ? 1 : Time.CompareTo(other.Time);
    }
}

namespace Com.Adobe.Mediacore.Timeline
{
    public sealed class Placement : Java.Lang.Object
    {
        public enum Type { PreRoll, MidRoll, PostRoll, ServerMap, Custom }
        public enum Mode { Default, Insert, Replace, Delete, MarkRanges, Freeze }

        public Placement(Type type, long time, long duration, Mode mode)
        {
            PlacementType = type;
            Time = time;
            Duration = duration;
            PlacementMode = mode;
        }

        public Type PlacementType { get; }
        public long Time { get; }
        public long Duration { get; }
        public Mode PlacementMode { get; }
    }

    public sealed class Opportunity : Java.Lang.Object
    {
        public Opportunity(string id, Placement placement, Metadata.Metadata settings, Metadata.Metadata customParameters)
        {
            Id = id;
            Placement = placement;
            Settings = settings;
            CustomParameters = customParameters;
        }

        public string Id { get; }
        public Placement Placement { get; }
        public Metadata.Metadata Settings { get; }
        public Metadata.Metadata CustomParameters { get; }
    }
}

namespace Com.Adobe.Mediacore.Timeline.Advertising
{
    public sealed class AdBreak : Java.Lang.Object
    {
        internal AdBreak(long time, IList<Ad> ads)
        {
            Time = time;
            Ads = ads;
        }

        public long Time { get; }
        public IList<Ad> Ads { get; }
        public long Duration => Ads.Sum(a => a.Duration);
    }

    public sealed class Ad : Java.Lang.Object
    {
        static int lastId;

        internal static int NextId() => System.Threading.Interlocked.Increment(ref lastId);

        internal Ad(int id, long duration, AdAsset asset)
        {
            Id = id;
            Duration = duration;
            PrimaryAsset = asset;
        }

        public int Id { get; }
        public long Duration { get; }
        public AdAsset PrimaryAsset { get; }
    }

    public sealed class AdAsset : Java.Lang.Object
    {
        internal AdAsset(string id) { Id = id; }
        public string Id { get; }
    }
}

namespace Com.Adobe.Mediacore.Timeline.Generators
{
    /// <summary>Finds ad opportunities in an item's content and hands them to the client.</summary>
    public interface IOpportunityGenerator : IJavaObject
    {
        void Configure(IMediaPlayerItem item, Context context, IOpportunityGeneratorClient client, AdSignalingMode mode, long playhead, TimeRange playbackRange);
        void Update(long playhead, TimeRange playbackRange);
        void Cleanup();
    }

    public interface IOpportunityGeneratorClient : IJavaObject
    {
        void Resolve(Opportunity opportunity);
    }

    /// <summary>
    /// The SDK's generator for the signaling mode: with SERVER_MAP the ad server places the breaks
    /// of a VOD item itself (one opportunity for the whole item, at its start); with MANIFEST_CUES
    /// it leaves the cues to the other generators.
    /// </summary>
    public class AdSignalingModeOpportunityGenerator : Java.Lang.Object, IOpportunityGenerator
    {
        public void Configure(IMediaPlayerItem item, Context context, IOpportunityGeneratorClient client, AdSignalingMode mode, long playhead, TimeRange playbackRange)
        {
            if (mode == AdSignalingMode.ServerMap && !item.IsLive)
                client.Resolve(new Opportunity("server-map", new Placement(Placement.Type.ServerMap, 0, 0, Placement.Mode.Insert), item.Config.AdvertisingMetadata, null));
        }

        public void Update(long playhead, TimeRange playbackRange)
        {
        }

        public void Cleanup()
        {
        }
    }
}

namespace Com.Adobe.Mediacore.Qos
{
    public sealed class PlaybackInformation : Java.Lang.Object
    {
        public long BitRate { get; internal set; }
        public float FrameRate { get; internal set; }
        public long DroppedFrameCount { get; internal set; }
        public long TimeToStart { get; internal set; }
        public float EncodedFrameRate { get; internal set; }
        public long BufferLength { get; internal set; }
    }

    /// <summary>The player's quality figures: the bitrate of the profile it plays (the ABR cap; 0 before playing), 30 fps, no dropped frames, the time to the first frame and the buffer kept.</summary>
    public sealed class QOSProvider : Java.Lang.Object
    {
        MediaPlayer player;

        public QOSProvider(Context context)
        {
        }

        public void AttachMediaPlayer(MediaPlayer player) => this.player = player;

        public void DetachMediaPlayer() => player = null;

        public PlaybackInformation PlaybackInformation
        {
            get
            {
                if (player == null)
                    return null;
                var playing = player.Status == MediaPlayerStatus.Playing;
                // These are fixed or configured figures, not measurements; the SDK reports the
                // bitrate, frame rates, dropped frames and buffer length it observes during
                // playback.
                return new PlaybackInformation
                {
                    BitRate = playing ? player.ABRControlParameters?.MaxBitRate ?? 0 : 0,
                    FrameRate = playing ? 30f : 0f,
                    EncodedFrameRate = player.CurrentItem != null ? 30f : 0f,
                    TimeToStart = player.TimeToStart,
                    BufferLength = playing ? player.BufferControlParameters?.PlayBufferTime ?? 0 : 0,
                };
            }
        }
    }
}

namespace Com.Adobe.Mediacore.Utils
{
    public sealed class TimeRange : Java.Lang.Object
    {
        TimeRange(long begin, long end)
        {
            Begin = begin;
            End = end;
        }

        public static TimeRange CreateRange(long begin, long end) => new TimeRange(begin, end);

        public long Begin { get; }
        public long End { get; }
        public long Duration => End - Begin;
    }
}

namespace Java.Lang
{
    public class IllegalArgumentException : Java.Lang.Exception
    {
        public IllegalArgumentException(string message) : base(message)
        {
        }
    }
}
