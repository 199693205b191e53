// Stand-in for the Fusillade library (priority-ordered, rate-limited HTTP), which no package
// registry here serves. Only the members the parts call: Priority, NetCache's handlers and
// RateLimitedHttpMessageHandler. Requests of every rate-limited handler share one queue that lets
// a few run at once and starts waiting ones in priority order (highest first, then first come).
using System.Collections.Generic;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;

namespace Fusillade
{
    /// <summary>How urgent a request is; a larger value runs sooner.</summary>
    public enum Priority
    {
        Explicit = 0,
        Speculative = 10,
        Background = 20,
        UserInitiated = 100,
    }

    /// <summary>The shared inner handlers, one per priority.</summary>
    public static class NetCache
    {
        public static HttpMessageHandler Background { get; } = new HttpClientHandler();
        public static HttpMessageHandler UserInitiated { get; } = new HttpClientHandler();
        public static HttpMessageHandler Speculative { get; } = new HttpClientHandler();
    }

    /// <summary>Sends each request through the shared priority queue before the inner handler.</summary>
    public class RateLimitedHttpMessageHandler : DelegatingHandler
    {
        /// <summary>How many requests may be under way at once.</summary>
        public const int MaxConcurrent = 4;

        static readonly object Gate = new object();
        static readonly List<(int Priority, long Order, TaskCompletionSource<bool> Start)> Waiting = new List<(int, long, TaskCompletionSource<bool>)>();
        static int running;
        static long arrivals;

        readonly Priority priority;

        public RateLimitedHttpMessageHandler(HttpMessageHandler handler, Priority basePriority) : base(handler)
        {
            priority = basePriority;
        }

        protected override async Task<HttpResponseMessage> SendAsync(HttpRequestMessage request, CancellationToken cancellationToken)
        {
            await Enter((int)priority).ConfigureAwait(false);
            try
            {
                return await base.SendAsync(request, cancellationToken).ConfigureAwait(false);
            }
            finally
            {
                Leave();
            }
        }

        static Task Enter(int priority)
        {
            lock (Gate)
            {
                if (running < MaxConcurrent && Waiting.Count == 0)
                {
                    running++;
                    return Task.CompletedTask;
                }
                var start = new TaskCompletionSource<bool>(TaskCreationOptions.RunContinuationsAsynchronously);
                Waiting.Add((priority, arrivals++, start));
                return start.Task;
            }
        }

        static void Leave()
        {
            TaskCompletionSource<bool> next = null;
            lock (Gate)
            {
                if (Waiting.Count == 0)
                {
                    running--;
                    return;
                }
                var best = 0;
                for (var i = 1; i < Waiting.Count; i++)
                {
                    if (Waiting[i].Priority > Waiting[best].Priority ||
                        (Waiting[i].Priority == Waiting[best].Priority && Waiting[i].Order < Waiting[best].Order))
                        best = i;
                }
                next = Waiting[best].Start;
                Waiting.RemoveAt(best);
            }
            next.SetResult(true);
        }
    }
}
