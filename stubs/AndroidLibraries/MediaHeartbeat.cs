// Stand-in for the media heartbeat SDK (Com.Adobe.Primetime.VA.Simple): MediaHeartbeat with its
// delegate and config, media objects, and the session calls. It keeps the session a tracker is in
// (tracking calls outside a session are dropped, as the SDK drops them) and reads the playhead from
// the delegate at each call, as the SDK does for its pings. Each call writes one line
// (StandInLog, "[heartbeat]").
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using Android.Runtime;
using AndroidLibraries;

namespace Com.Adobe.Primetime.VA.Simple
{
    /// <summary>
    /// Its factory methods turn their arguments into MediaObjects of named string values, with
    /// "null" for a missing one. Each MediaHeartbeat keeps at most one session: TrackSessionStart
    /// opens it and TrackSessionEnd clears it. Every other tracking call goes through InSession,
    /// which logs it with the delegate's playhead or drops it when no session is open.
    /// </summary>
    public class MediaObject : Java.Lang.Object
    {
        internal readonly Dictionary<string, string> Values = new Dictionary<string, string>();

        internal MediaObject(string kind)
        {
            Kind = kind;
        }

        internal string Kind { get; }

        public override string ToString() => Kind + StandInLog.Describe(Values);
    }

    public class MediaHeartbeatConfig : Java.Lang.Object
    {
        public string TrackingServer { get; set; }
        public string Channel { get; set; }
        public string AppVersion { get; set; }
        public string PlayerName { get; set; }
        public Java.Lang.Boolean Ssl { get; set; }
        public Java.Lang.Boolean Debug { get; set; }
    }

    public class MediaHeartbeat : Java.Lang.Object
    {
        [Register("com/adobe/primetime/va/simple/MediaHeartbeat$MediaHeartbeatDelegate", DoNotGenerateAcw = true)]
        public interface IMediaHeartbeatDelegate : IJavaObject
        {
            Java.Lang.Double CurrentPlaybackTime { get; }
            MediaObject QoSObject { get; }
        }

        public sealed class Event : Java.Lang.Object
        {
            public static readonly Event AdBreakStart = new Event("AdBreakStart");
            public static readonly Event AdBreakComplete = new Event("AdBreakComplete");
            public static readonly Event AdStart = new Event("AdStart");
            public static readonly Event AdComplete = new Event("AdComplete");
            public static readonly Event AdSkip = new Event("AdSkip");
            public static readonly Event BufferStart = new Event("BufferStart");
            public static readonly Event BufferComplete = new Event("BufferComplete");
            public static readonly Event SeekStart = new Event("SeekStart");
            public static readonly Event SeekComplete = new Event("SeekComplete");
            public static readonly Event ChapterStart = new Event("ChapterStart");
            public static readonly Event ChapterComplete = new Event("ChapterComplete");

            Event(string name) { Name = name; }
            public string Name { get; }
            public override string ToString() => Name;
        }

        readonly IMediaHeartbeatDelegate mediaDelegate;
        readonly MediaHeartbeatConfig config;
        MediaObject session;

        public MediaHeartbeat(IMediaHeartbeatDelegate mediaDelegate, MediaHeartbeatConfig config)
        {
            this.mediaDelegate = mediaDelegate;
            this.config = config;
            Write("new MediaHeartbeat(server=" + config?.TrackingServer + ", channel=" + config?.Channel + ", player=" + config?.PlayerName + ")");
        }

        /// <summary>Stand-in only: the media object of the session being tracked, or null.</summary>
        public MediaObject Session => session;

        public static MediaObject CreateMediaObject(string name, string mediaId, Java.Lang.Double length, string streamType) =>
            Object("media", ("name", name), ("id", mediaId), ("length", Text(length)), ("streamType", streamType));

        public static MediaObject CreateAdBreakObject(string name, Java.Lang.Long position, Java.Lang.Double startTime) =>
            Object("adBreak", ("name", name), ("position", Text(position)), ("startTime", Text(startTime)));

        public static MediaObject CreateAdObject(string name, string adId, Java.Lang.Long position, Java.Lang.Double length) =>
            Object("ad", ("name", name), ("id", adId), ("position", Text(position)), ("length", Text(length)));

        public static MediaObject CreateQoSObject(Java.Lang.Long bitrate, Java.Lang.Double startupTime, Java.Lang.Double fps, Java.Lang.Long droppedFrames) =>
            Object("qos", ("bitrate", Text(bitrate)), ("startupTime", Text(startupTime)), ("fps", Text(fps)), ("droppedFrames", Text(droppedFrames)));

        public void TrackSessionStart(MediaObject mediaInfo, IDictionary<string, string> contextData)
        {
            if (session != null)
            {
                Write("trackSessionStart(" + mediaInfo + ") dropped: a session is running");
                return;
            }
            session = mediaInfo;
            Write("trackSessionStart(" + mediaInfo + ", " + StandInLog.Describe(contextData) + ")");
        }

        public void TrackSessionEnd() => InSession("trackSessionEnd()", () => session = null);

        public void TrackPlay() => InSession("trackPlay()");

        public void TrackPause() => InSession("trackPause()");

        public void TrackComplete() => InSession("trackComplete()");

        public void TrackError(string errorId) => InSession("trackError(\"" + errorId + "\")");

        public void TrackEvent(Event @event, MediaObject info, IDictionary<string, string> contextData) =>
            InSession("trackEvent(" + @event + (info != null ? ", " + info : "") + (contextData != null ? ", " + StandInLog.Describe(contextData) : "") + ")");

        void InSession(string call, Action then = null)
        {
            if (session == null)
            {
                Write(call + " dropped: no session");
                return;
            }
            // Calls are only logged: no heartbeat pings go to the tracking server, which the SDK
            // contacts at intervals while a session runs.
            Write(call + " at " + Text(mediaDelegate?.CurrentPlaybackTime) + " s");
            then?.Invoke();
        }

        static MediaObject Object(string kind, params (string Key, string Value)[] values)
        {
            var media = new MediaObject(kind);
            foreach (var (key, value) in values)
                media.Values[key] = value;
            return media;
        }

        static string Text(Java.Lang.Object value) => value == null ? "null" : Java.Interop.JavaHost.ToJavaString(Java.Interop.JavaHost.FromHandle(value.Handle));

        static void Write(string call) => StandInLog.Write("heartbeat", call);
    }
}
