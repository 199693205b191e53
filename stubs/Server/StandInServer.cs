// Stand-in for every remote API the parts call: remote config (010), article feeds and golf-id
// favourites (009), scoring (011), live streams (012), MVPD manifests (015), affiliates, geo,
// signed URLs and redirect notifications (017), Tagboard (018), TheTake (020), concurrency
// sessions (004) and the golf-id login and customer API (014 GCGolfIdService). One loopback HTTP
// server on 127.0.0.1; its data is the small JSON under data/, and every answer is computed from
// the request. Each API lives under its own path prefix, as if on its own host (see README).
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Threading;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Hosting;
using Microsoft.AspNetCore.Hosting.Server;
using Microsoft.AspNetCore.Hosting.Server.Features;
using Microsoft.AspNetCore.Http;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Hosting;
using Microsoft.Extensions.Logging;

namespace StandIn
{
    public sealed class StandInServer : IDisposable
    {
        readonly WebApplication _app;
        readonly List<string> _requests = new List<string>();
        readonly GolfIdAccounts _accounts;
        readonly Newtonsoft.Json.Linq.JObject _scoring;

        /// <summary>http://127.0.0.1:port, no trailing slash.</summary>
        public string BaseUrl { get; }

        /// <summary>The base the config keys are served under (GET {ConfigUrl}/{key}).</summary>
        public string ConfigUrl => BaseUrl;

        /// <summary>"METHOD /path?query STATUS" for every request answered, oldest first.</summary>
        public IReadOnlyList<string> Requests
        {
            get { lock (_requests) return _requests.ToList(); }
        }

        StandInServer(int port)
        {
            var builder = WebApplication.CreateSlimBuilder(new WebApplicationOptions { ContentRootPath = AppContext.BaseDirectory });
            builder.Logging.ClearProviders();
            // The hosting process keeps its own Ctrl+C and SIGTERM handling.
            builder.Services.AddSingleton<IHostLifetime, PlainLifetime>();
            builder.WebHost.UseKestrel(o => o.Listen(IPAddress.Loopback, port));
            _app = builder.Build();
            _app.Use(async (context, next) =>
            {
                await next();
                var line = $"{context.Request.Method} {context.Request.Path}{context.Request.QueryString} {context.Response.StatusCode}";
                lock (_requests) _requests.Add(line);
            });

            var data = new Data();
            var accounts = _accounts = new GolfIdAccounts(data);
            ConfigRoutes.Map(_app, data);
            ArticleRoutes.Map(_app, data, accounts);
            GolfIdRoutes.Map(_app, accounts);
            ScoringRoutes.Map(_app, _scoring = data.Load("scoring"));
            StreamRoutes.Map(_app, data);
            MvpdRoutes.Map(_app, data);
            ResourceRoutes.Map(_app, data);
            TagboardRoutes.Map(_app, data);
            TheTakeRoutes.Map(_app, data);
            ConcurrencyRoutes.Map(_app, data);
            MediaRoutes.Map(_app, data);

            _app.StartAsync().GetAwaiter().GetResult();
            var address = _app.Services.GetRequiredService<IServer>().Features.Get<IServerAddressesFeature>().Addresses.First();
            BaseUrl = address.TrimEnd('/');
        }

        /// <summary>
        /// The golf-id subscriptions answer unpaid: only a test's own call makes one active.
        /// </summary>
        public void SetSubscription(string userName, int productTypeId, bool active)
        {
            foreach (var subscription in _accounts.ByName(userName)["subscriptions"].Children<Newtonsoft.Json.Linq.JObject>())
                if ((int)subscription["productTypeId"] == productTypeId)
                    subscription["productIsActive"] = active;
        }

        /// <summary>A golfer's total to par in an event changes, as it does while a round is played.</summary>
        public void SetScore(int eventKey, int golferId, int overallPar)
        {
            var golfEvent = _scoring["events"].First(e => (int)e["Key"] == eventKey);
            golfEvent["Leaderboard"]["Golfers"].First(g => (int)g["GolferId"] == golferId)["OverallPar"] = overallPar;
        }

        /// <summary>Starts a server on 127.0.0.1, on a free port unless one is given.</summary>
        public static StandInServer Start(int port = 0) => new StandInServer(port);

        public void Dispose()
        {
            _app.StopAsync().GetAwaiter().GetResult();
            ((IDisposable)_app).Dispose();
        }

        /// <summary>`dotnet run --project stubs/Server [-- --port N]`: serves until stopped.</summary>
        public static async Task Main(string[] args)
        {
            var at = Array.IndexOf(args, "--port");
            var port = at >= 0 && at + 1 < args.Length ? int.Parse(args[at + 1]) : 0;
            using var server = Start(port);
            Console.WriteLine($"Stand-in server listening on {server.BaseUrl}");
            Console.WriteLine($"Config: {server.ConfigUrl}/GC_config_5.0_dev.json (set CALVAVIO_CONFIG_URL={server.ConfigUrl})");
            Console.WriteLine("Press Ctrl+C to stop.");
            var stop = new TaskCompletionSource();
            Console.CancelKeyPress += (s, e) => { e.Cancel = true; stop.TrySetResult(); };
            AppDomain.CurrentDomain.ProcessExit += (s, e) => stop.TrySetResult();
            await stop.Task;
        }

        sealed class PlainLifetime : IHostLifetime
        {
            public Task WaitForStartAsync(CancellationToken cancellationToken) => Task.CompletedTask;
            public Task StopAsync(CancellationToken cancellationToken) => Task.CompletedTask;
        }
    }
}
