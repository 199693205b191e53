using System;
using System.Linq;
using System.Threading;
using AndroidHost;
using AndroidLibraries;
using CalvaVio.Forms.Droid;
using StandIn;
using Xunit;

namespace CalvaVio.Tests.App
{
    /// <summary>
    /// The app started as the Android host starts it (stubs/AndroidHost): the stand-in server
    /// in-process, the app's config setting pointed at it, the process and the launcher activity
    /// made from the manifest, then created and resumed. The app's statics are one per process, so
    /// this is made once and the server is kept for the rest of the run.
    /// </summary>
    public sealed class AppStart
    {
        static readonly Lazy<(StandInServer, AppHost)> Started = new Lazy<(StandInServer, AppHost)>(() =>
        {
            var server = Services.ServerFixture.SharedServer;
            Environment.SetEnvironmentVariable("CALVAVIO_CONFIG_URL", server.BaseUrl);
            var host = AppHost.Start();
            host.Create();
            host.Resume();
            // The analytics start on a worker thread; comScore is the last of them.
            Wait.Until(() => StandInLog.Lines.Contains("[comscore] Analytics.start()"));
            return (server, host);
        });

        public StandInServer Server => Started.Value.Item1;
        public AppHost Host => Started.Value.Item2;
        public MainActivity Activity => (MainActivity)Host.Activity;

        public AppStart()
        {
            _ = Started.Value;
        }

    }
}
