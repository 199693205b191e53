// Stand-in for the Google Cast framework (Play services cast): the shared CastContext, its
// SessionManager with session listeners, CastSession (its device, custom-channel messages and
// message callbacks, media client) and CastDevice. No cast device is on the network here:
// SessionManager.StartSession stands for the user picking a device with the cast button. The
// session then connects and the listeners hear OnSessionStarting and OnSessionStarted on the
// main looper, as the framework calls them; EndCurrentSession ends it the same way. Messages the
// app sends to the receiver are kept in CastSession.SentMessages. The receiver reports its player
// state when it loads, plays or pauses media, on the app's custom channel (the namespace the app
// sends it messages on): {"event":"playerState","data":{"state":...}}, heard by the message
// callback set for that namespace on the main looper.
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Gms.Cast.Framework.Media;

namespace Android.Gms.Cast
{
    [Register("com/google/android/gms/cast/CastDevice", DoNotGenerateAcw = true)]
    public class CastDevice : Java.Lang.Object
    {
        public CastDevice(string deviceId, string friendlyName)
        {
            DeviceId = deviceId;
            FriendlyName = friendlyName;
        }

        public string DeviceId { get; }
        public string FriendlyName { get; }
    }

    /// <summary>com.google.android.gms.cast.Cast.</summary>
    public sealed class CastClass
    {
        [Register("com/google/android/gms/cast/Cast$MessageReceivedCallback", DoNotGenerateAcw = true)]
        public interface IMessageReceivedCallback : IJavaObject
        {
            void OnMessageReceived(CastDevice castDevice, string @namespace, string message);
        }
    }
}

namespace Android.Gms.Cast.Framework
{
    [Register("com/google/android/gms/cast/framework/SessionManagerListener", DoNotGenerateAcw = true)]
    public interface ISessionManagerListener : IJavaObject
    {
        void OnSessionEnded(Java.Lang.Object session, int error);
        void OnSessionEnding(Java.Lang.Object session);
        void OnSessionResumed(Java.Lang.Object session, bool wasSuspended);
        void OnSessionResumeFailed(Java.Lang.Object session, int error);
        void OnSessionResuming(Java.Lang.Object session, string sessionId);
        void OnSessionStarted(Java.Lang.Object session, string sessionId);
        void OnSessionStartFailed(Java.Lang.Object session, int error);
        void OnSessionStarting(Java.Lang.Object session);
        void OnSessionSuspended(Java.Lang.Object session, int reason);
    }

    [Register("com/google/android/gms/cast/framework/Session", DoNotGenerateAcw = true)]
    public class Session : Java.Lang.Object
    {
        public bool IsConnected { get; internal set; }
        public bool IsConnecting { get; internal set; }
        public string SessionId { get; } = Guid.NewGuid().ToString("N");
    }

    [Register("com/google/android/gms/cast/framework/CastSession", DoNotGenerateAcw = true)]
    public class CastSession : Session
    {
        readonly Dictionary<string, CastClass.IMessageReceivedCallback> callbacks = new Dictionary<string, CastClass.IMessageReceivedCallback>();
        readonly List<(string Namespace, string Message)> sent = new List<(string, string)>();

        internal CastSession(CastDevice device)
        {
            CastDevice = device;
            RemoteMediaClient = new RemoteMediaClient(this);
        }

        public CastDevice CastDevice { get; }

        public RemoteMediaClient RemoteMediaClient { get; }

        public void SendMessage(string @namespace, string message)
        {
            if (!IsConnected)
                return;
            lock (sent)
                sent.Add((@namespace, message));
        }

        public void SetMessageReceivedCallbacks(string @namespace, CastClass.IMessageReceivedCallback callback)
        {
            lock (callbacks)
                callbacks[@namespace] = callback;
        }

        public void RemoveMessageReceivedCallbacks(string @namespace)
        {
            lock (callbacks)
                callbacks.Remove(@namespace);
        }

        /// <summary>The receiver's report of its player state: "loading", "playing" or "paused".</summary>
        internal void ReportPlayerState(string state)
        {
            string[] namespaces;
            lock (sent)
                namespaces = sent.Select(m => m.Namespace).Distinct().ToArray();
            var message = "{\"event\":\"playerState\",\"data\":{\"state\":\"" + state + "\"}}";
            new Handler(Looper.MainLooper).Post(() =>
            {
                foreach (var @namespace in namespaces)
                {
                    CastClass.IMessageReceivedCallback callback;
                    lock (callbacks)
                        callbacks.TryGetValue(@namespace, out callback);
                    if (IsConnected)
                        callback?.OnMessageReceived(CastDevice, @namespace, message);
                }
            });
        }

        /// <summary>Stand-in only: what the receiver was sent on its custom channels, oldest first.</summary>
        public IReadOnlyList<(string Namespace, string Message)> SentMessages
        {
            get { lock (sent) return sent.ToArray(); }
        }
    }

    [Register("com/google/android/gms/cast/framework/SessionManager", DoNotGenerateAcw = true)]
    public class SessionManager : Java.Lang.Object
    {
        readonly List<ISessionManagerListener> listeners = new List<ISessionManagerListener>();

        public CastSession CurrentCastSession { get; private set; }

        public void AddSessionManagerListener(ISessionManagerListener listener)
        {
            lock (listeners)
                if (!listeners.Contains(listener))
                    listeners.Add(listener);
        }

        public void RemoveSessionManagerListener(ISessionManagerListener listener)
        {
            lock (listeners)
                listeners.Remove(listener);
        }

        /// <summary>Stand-in only: the user picks this device with the cast button. Any session before it ends first.</summary>
        public void StartSession(CastDevice device)
        {
            Main(() =>
            {
                if (CurrentCastSession != null)
                    End(CurrentCastSession);
                var session = new CastSession(device) { IsConnecting = true };
                CurrentCastSession = session;
                foreach (var listener in Listeners())
                    listener.OnSessionStarting(session);
                session.IsConnecting = false;
                session.IsConnected = true;
                foreach (var listener in Listeners())
                    listener.OnSessionStarted(session, session.SessionId);
            });
        }

        public void EndCurrentSession(bool stopCasting)
        {
            Main(() =>
            {
                if (CurrentCastSession != null)
                    End(CurrentCastSession);
            });
        }

        void End(CastSession session)
        {
            foreach (var listener in Listeners())
                listener.OnSessionEnding(session);
            session.IsConnected = false;
            CurrentCastSession = null;
            foreach (var listener in Listeners())
                listener.OnSessionEnded(session, 0);
        }

        ISessionManagerListener[] Listeners()
        {
            lock (listeners)
                return listeners.ToArray();
        }

        static void Main(Action action) => new Handler(Looper.MainLooper).Post(action);
    }

    [Register("com/google/android/gms/cast/framework/CastContext", DoNotGenerateAcw = true)]
    public partial class CastContext : Java.Lang.Object
    {
        static CastContext shared;

        CastContext()
        {
        }

        public static CastContext GetSharedInstance(Context context)
        {
            lock (typeof(CastContext))
            {
                if (shared == null)
                {
                    var made = new CastContext();
                    made.ReadOptions(context);
                    shared = made;
                }
                return shared;
            }
        }

        public SessionManager SessionManager { get; } = new SessionManager();
    }
}

namespace Android.Gms.Cast.Framework.Media
{
    /// <summary>The media channel of a session: play and pause the receiver's media, once some is loaded.</summary>
    [Register("com/google/android/gms/cast/framework/media/RemoteMediaClient", DoNotGenerateAcw = true)]
    public partial class RemoteMediaClient : Java.Lang.Object
    {
        readonly CastSession session;

        internal RemoteMediaClient(CastSession session)
        {
            this.session = session;
        }

        /// <summary>Null until media is loaded on the receiver.</summary>
        public MediaStatus MediaStatus { get; private set; }

        public void Play()
        {
            if (MediaStatus == null)
                return;
            MediaStatus.PlayerState = MediaStatus.PlayerStatePlaying;
            session.ReportPlayerState("playing");
        }

        public void Pause()
        {
            if (MediaStatus == null)
                return;
            MediaStatus.PlayerState = MediaStatus.PlayerStatePaused;
            session.ReportPlayerState("paused");
        }
    }

    [Register("com/google/android/gms/cast/MediaStatus", DoNotGenerateAcw = true)]
    public class MediaStatus : Java.Lang.Object
    {
        public const int PlayerStateUnknown = 0;
        public const int PlayerStateIdle = 1;
        public const int PlayerStatePlaying = 2;
        public const int PlayerStatePaused = 3;
        public const int PlayerStateBuffering = 4;

        public int PlayerState { get; internal set; } = PlayerStateIdle;
    }
}
