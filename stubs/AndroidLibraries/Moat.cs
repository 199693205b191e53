// Stand-in for the Moat analytics SDK (Com.Moat.Analytics.Mobile.Nby): MoatOptions,
// MoatAnalytics.Instance.Start, and its trackers: MoatFactory makes a video tracker for the media
// player (PTMoatPlugin with the partner code) and a web ad tracker for a banner view. Trackers are
// Java objects: the app starts and stops them through JNI ("startTracking", "stopTracking"), so
// their Java side is here (PTTrackerManager, WebAdTracker) and the bound interfaces reach it
// through their invokers. Each call writes one line (StandInLog).
using System;
using Android.App;
using Android.Runtime;
using AndroidLibraries;
using Java.Interop;

namespace Com.Moat.Analytics.Mobile.Nby
{
    public class MoatOptions
    {
    }

    public abstract class MoatAnalytics
    {
        public static MoatAnalytics Instance { get; } = new Analytics();

        public abstract void Start(MoatOptions options, Application application);

        sealed class Analytics : MoatAnalytics
        {
            bool started;

            /// <summary>Moat starts once per process.</summary>
            public override void Start(MoatOptions options, Application application)
            {
                lock (this)
                {
                    if (started)
                        return;
                    started = true;
                }
                StandInLog.Write("moat", "MoatAnalytics.start(" + application?.PackageName + ")");
            }
        }
    }

    /// <summary>Moat's plugin for the media player: the partner code and the player tracked.</summary>
    public class PTMoatPlugin : Java.Lang.Object
    {
        public PTMoatPlugin(string partnerCode, Com.Adobe.Mediacore.MediaPlayer player)
        {
            PartnerCode = partnerCode;
            Player = player;
        }

        public string PartnerCode { get; }
        public Com.Adobe.Mediacore.MediaPlayer Player { get; }
    }

    public sealed class MoatFactory : Java.Lang.Object
    {
        MoatFactory()
        {
        }

        public static MoatFactory Create() => new MoatFactory();

        /// <summary>The video tracker of the plugin's player (a Java object; cast it to IPTTrackerManager).</summary>
        public Java.Lang.Object CreateCustomTracker(PTMoatPlugin plugin)
        {
            StandInLog.Write("moat", "MoatFactory.createCustomTracker(PTMoatPlugin " + plugin?.PartnerCode + ")");
            return Java.Lang.Object.GetObject<Java.Lang.Object>(JavaHost.ToHandle(new PTTrackerManager(plugin?.PartnerCode)), JniHandleOwnership.DoNotTransfer);
        }

        public IWebAdTracker CreateWebAdTracker(Android.Views.View view)
        {
            StandInLog.Write("moat", "MoatFactory.createWebAdTracker(" + view?.GetType().Name + ")");
            return Java.Lang.Object.GetObject<IWebAdTracker>(JavaHost.ToHandle(new WebAdTracker(view?.GetType().Name)), JniHandleOwnership.DoNotTransfer);
        }
    }

    [Register("com/moat/analytics/mobile/nby/PTTrackerManager", "", "Com.Moat.Analytics.Mobile.Nby.IPTTrackerManagerInvoker")]
    public interface IPTTrackerManager : IJavaObject
    {
    }

    [Register("com/moat/analytics/mobile/nby/PTTrackerManager", DoNotGenerateAcw = true)]
    internal sealed class IPTTrackerManagerInvoker : Java.Lang.Object, IPTTrackerManager
    {
        public IPTTrackerManagerInvoker(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer)
        {
        }
    }

    [Register("com/moat/analytics/mobile/nby/WebAdTracker", "", "Com.Moat.Analytics.Mobile.Nby.IWebAdTrackerInvoker")]
    public interface IWebAdTracker : IJavaObject
    {
    }

    [Register("com/moat/analytics/mobile/nby/WebAdTracker", DoNotGenerateAcw = true)]
    internal sealed class IWebAdTrackerInvoker : Java.Lang.Object, IWebAdTracker
    {
        public IWebAdTrackerInvoker(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer)
        {
        }
    }

    /// <summary>The Java side of a tracker: tracking starts once and stops once.</summary>
    public abstract class Tracker
    {
        readonly string name;

        protected Tracker(string name)
        {
            this.name = name;
        }

        public bool Tracking { get; private set; }

        public void startTracking()
        {
            Tracking = true;
            StandInLog.Write("moat", name + ".startTracking()");
        }

        public void stopTracking()
        {
            StandInLog.Write("moat", name + ".stopTracking()" + (Tracking ? "" : " (not tracking)"));
            Tracking = false;
        }
    }

    [JavaStandIn("com/moat/analytics/mobile/nby/PTTrackerManager")]
    public sealed class PTTrackerManager : Tracker
    {
        /// <summary>A video tracker counts as tracking from its creation, as Moat's player trackers do.</summary>
        public PTTrackerManager(string partnerCode) : base("PTTrackerManager(" + partnerCode + ")")
        {
            startTracking();
        }
    }

    [JavaStandIn("com/moat/analytics/mobile/nby/WebAdTracker")]
    public sealed class WebAdTracker : Tracker
    {
        public WebAdTracker(string view) : base("WebAdTracker(" + view + ")")
        {
        }
    }
}
