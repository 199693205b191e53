/*
 * Builds Refit clients for the stream feed endpoint and routes GetStreams calls to one of them by
 * Fusillade priority. The constructor makes one plain client and three lazily built clients. Each
 * of the three wraps its HttpClient in a rate-limited handler for the background, user-initiated
 * or speculative priority. GetStreams fills a StreamRequest from its arguments, tags it for
 * staging when the service was built that way, and sends it through the client that API picks.
 */
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Threading.Tasks;
using Fusillade;
using ValtaBex.Models;
using Refit;

namespace ValtaBex
{
    public class BrasaRixLiveStreamService
    {
        readonly IBrasaRixLiveStreamAPIRefit api;
        readonly Lazy<IBrasaRixLiveStreamAPIRefit> _background;
        readonly Lazy<IBrasaRixLiveStreamAPIRefit> _speculative;
        readonly Lazy<IBrasaRixLiveStreamAPIRefit> _userInitiated;
        /// <summary>
        /// Fixed at construction; when true, every request sent by GetStreams carries env=staging.
        /// </summary>
        bool stageEnv = false;

        /// <summary>
        /// Explicit, and any value not matched below, returns the plain client, which has no
        /// rate-limited handler; the other three build their client on first use.
        /// </summary>
        public IBrasaRixLiveStreamAPIRefit API(Priority priority = Priority.Explicit)
        {

            switch (priority)
            {
                case Priority.Background:
                    return _background.Value;
                case Priority.UserInitiated:
                    return _userInitiated.Value;
                case Priority.Speculative:
                    return _speculative.Value;
                default:
                    return api;
            }
        }

        public BrasaRixLiveStreamService(string baseUrl, bool stage = false)
        {
            // Make a function to create instances of the API with different
            // priorities. This will let us create multiple instances of API with
            // different priorities that all share the same priority queue
            stageEnv = stage;
            // Each client gets its own HttpClient with BaseAddress set, so Refit routes resolve
            // against baseUrl.
            Func<HttpMessageHandler, IBrasaRixLiveStreamAPIRefit> createClient = messageHandler =>
                RestService.For<IBrasaRixLiveStreamAPIRefit>(new HttpClient(messageHandler)
                { BaseAddress = new Uri(baseUrl) }, new RefitSettings(new NewtonsoftJsonContentSerializer()));

            api = RestService.For<IBrasaRixLiveStreamAPIRefit>(baseUrl, new RefitSettings(new NewtonsoftJsonContentSerializer()));

            _background = new Lazy<IBrasaRixLiveStreamAPIRefit>(() => createClient(new RateLimitedHttpMessageHandler(NetCache.Background, Priority.Background)));
            _userInitiated = new Lazy<IBrasaRixLiveStreamAPIRefit>(() => createClient(new RateLimitedHttpMessageHandler(NetCache.UserInitiated, Priority.UserInitiated)));
            _speculative = new Lazy<IBrasaRixLiveStreamAPIRefit>(() => createClient(new RateLimitedHttpMessageHandler(NetCache.Speculative, Priority.Speculative)));
        }

        public async Task<List<Streams>> GetStreams(string key, string application, string sections, string platform, string format, string compat, Priority priority = Priority.Explicit)
        {
            // The key argument is sent as the statuses parameter; the other arguments keep their
            // own names.
            var m = new StreamRequest
            {
                Application = application,
                Sections = sections,
                Statuses = key,
                Platform = platform,
                Format = format,
                Compat = compat
            
            };
            if (stageEnv)
                m.Enviroment = "staging";

            return await API(priority).GetStreams(m);
        }
    }
}
