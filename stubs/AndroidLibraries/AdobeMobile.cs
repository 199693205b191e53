// Stand-in for the Adobe Mobile SDK (Com.Adobe.Mobile): Config (context and lifecycle data),
// Analytics (tracking id, states and actions), Visitor (Marketing Cloud id) and AudienceManager
// (ids and signals). The ids are made at random once per install, as the SDK makes them. Audience
// Manager has no segments for this visitor: a signal's callback hears none (null). Each call
// writes one line (StandInLog).
using System;
using System.Collections.Generic;
using System.Linq;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using AndroidLibraries;

namespace Com.Adobe.Mobile
{
    public static class Config
    {
        public static void SetContext(Context context)
        {
            StandInLog.Write("adobe", "Config.setContext(" + context?.PackageName + ")");
        }

        public static void CollectLifecycleData(Activity activity, IDictionary<string, Java.Lang.Object> contextData)
        {
            StandInLog.Write("adobe", "Config.collectLifecycleData(" + activity?.GetType().Name + ", " + StandInLog.Describe(contextData) + ")");
        }

        public static void PauseCollectingLifecycleData()
        {
            StandInLog.Write("adobe", "Config.pauseCollectingLifecycleData()");
        }
    }

    public static class Analytics
    {
        /// <summary>The analytics visitor id: two 16-digit hex halves.</summary>
        public static string TrackingIdentifier { get; } = Hex(16) + "-" + Hex(16);

        public static void TrackState(string state, IDictionary<string, Java.Lang.Object> contextData)
        {
            StandInLog.Write("adobe", "Analytics.trackState(\"" + state + "\", " + StandInLog.Describe(contextData) + ")");
        }

        public static void TrackAction(string action, IDictionary<string, Java.Lang.Object> contextData)
        {
            StandInLog.Write("adobe", "Analytics.trackAction(\"" + action + "\", " + StandInLog.Describe(contextData) + ")");
        }

        static string Hex(int digits) => string.Concat(Enumerable.Range(0, digits).Select(_ => Random.Shared.Next(16).ToString("X")));
    }

    public static class Visitor
    {
        /// <summary>The Marketing Cloud visitor id: 38 decimal digits.</summary>
        public static string MarketingCloudId { get; } = string.Concat(Enumerable.Range(0, 38).Select(i => Random.Shared.Next(i == 0 ? 1 : 0, 10)));
    }

    public static class AudienceManager
    {
        public static void SetDpidAndDpuuid(string dpid, string dpuuid)
        {
            StandInLog.Write("adobe", "AudienceManager.setDpidAndDpuuid(\"" + dpid + "\", \"" + dpuuid + "\")");
        }

        /// <summary>The callback hears the visitor's segments on the main looper once the signal is answered.</summary>
        public static void SignalWithData(IDictionary<string, Java.Lang.Object> data, IAudienceManagerCallback callback)
        {
            StandInLog.Write("adobe", "AudienceManager.signalWithData(" + StandInLog.Describe(data) + ")");
            if (callback != null)
                new Handler(Looper.MainLooper).Post(() => callback.Call(null));
        }

        [Register("com/adobe/mobile/AudienceManager$AudienceManagerCallback", DoNotGenerateAcw = true)]
        public interface IAudienceManagerCallback : IJavaObject
        {
            void Call(Java.Lang.Object p0);
        }
    }
}
