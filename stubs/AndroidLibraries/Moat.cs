// Stand-in for the Moat analytics SDK (Com.Moat.Analytics.Mobile.Nby): MoatOptions and
// MoatAnalytics.Instance.Start. Each call writes one line (StandInLog).
using Android.App;
using AndroidLibraries;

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
}
