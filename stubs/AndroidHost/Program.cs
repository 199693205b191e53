// Stand-in for the Android launcher starting the app (the start): `dotnet run --project
// stubs/AndroidHost [-- <deep link>]`. Starts the stand-in server in-process, points the app's one
// config setting (CALVAVIO_CONFIG_URL) at it, starts the app as Android does (AppHost) and drives
// the launcher activity: create, resume, the deep link given on the command line (if any), pause,
// destroy. It prints what reaches the Java side (JavaHost's call record), the stand-ins' lines, the
// requests the server answered and the navigation the app asks for (for the TV-provider page, the
// providers' ids or the login URL it is sent).
using System;
using System.Linq;
using System.Threading;
using CalvaVio.Forms.Data.Analytics.Args;
using CalvaVio.Forms.Data.Messaging;
using CalvaVio.Forms.Data.Models;
using Java.Interop;
using Xamarin.Forms;

namespace AndroidHost
{
    static class Program
    {
        static int shownRequests;

        static int Main(string[] args)
        {
            var deepLink = args.FirstOrDefault();
            using var server = StandIn.StandInServer.Start();
            Environment.SetEnvironmentVariable("CALVAVIO_CONFIG_URL", server.BaseUrl);
            Console.WriteLine("[host] stand-in server at " + server.BaseUrl);
            JavaHost.Log = Console.Out;

            // The pages that would act on the app's navigation are not in the repo: the host shows it.
            var observer = new object();
            MessagingCenter.Subscribe<object, InformationArgs>(observer, MessageType.Information.ToString(), (sender, e) =>
                Console.WriteLine("[app] navigation to " + e.NavigationState.AppSectionSelected + ": " + Payload(e.NavigationState) +
                    (e.NavigationState.IsDeepLink ? " (deep link)" : "")));

            var host = AppHost.Start();
            Console.WriteLine("[host] process of " + host.Package + " started; launcher activity " + host.Activity.GetType().FullName);

            Step("onCreate", host.Create, server);
            Step("onResume", host.Resume, server);
            if (deepLink != null)
            {
                Step("open " + deepLink, () => host.OpenLink(deepLink), server);
            }
            Step("onPause", host.Pause, server);
            Step("onDestroy", host.Destroy, server);

            foreach (var intent in Android.Content.Context.StartedActivities)
                Console.WriteLine("[host] the app started " + intent);
            Console.WriteLine("[host] done");
            return 0;
        }

        /// <summary>The menu item, or for the TV-provider page the providers' ids by list or the login URL.</summary>
        static string Payload(NavigationState state)
        {
            if (state.AppSectionSelected != NavigationState.AppSection.NorteZo)
                return state.MenuPageItem?.Label;
            return state.MVPDs == null ? state.UrlDestinationStr
                : string.Join("; ", state.MVPDs.Select(list => list.Key + " " + string.Join(", ", list.Value.Select(mvpd => mvpd.Id))));
        }

        static void Step(string name, Action step, StandIn.StandInServer server)
        {
            Console.WriteLine("[host] " + name);
            step();
            Settle(server);
        }

        /// <summary>Waits until the app's background work has gone quiet (no new Java call, stand-in line or request for half a second, at most 10 s), then shows the server's new requests.</summary>
        static void Settle(StandIn.StandInServer server)
        {
            var until = DateTime.UtcNow.AddSeconds(10);
            var last = Activity(server);
            var quietSince = DateTime.UtcNow;
            while (DateTime.UtcNow < until && DateTime.UtcNow - quietSince < TimeSpan.FromMilliseconds(500))
            {
                Thread.Sleep(50);
                var now = Activity(server);
                if (now != last)
                {
                    last = now;
                    quietSince = DateTime.UtcNow;
                }
            }
            var requests = server.Requests;
            foreach (var request in requests.Skip(shownRequests))
                Console.WriteLine("[server] " + request);
            shownRequests = requests.Count;
        }

        static int Activity(StandIn.StandInServer server) =>
            JavaHost.Calls.Count + AndroidLibraries.StandInLog.Lines.Count + server.Requests.Count;
    }
}
