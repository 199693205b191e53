using System.Collections.Generic;
using System.Threading.Tasks;
using ValtaBex.Models;
using Refit;

namespace ValtaBex
{
    /// <summary>
    /// This has the same signature as the Refit interface but without the route attribute.
    /// BrasaRixLiveStreamService does not implement it.
    /// </summary>
    public interface IBrasaRixLiveStreamAPI
    {
        Task<List<Streams>> GetStreams(StreamRequest request);
    }

    public interface IBrasaRixLiveStreamAPIRefit
    {
        /// <summary>
        /// Every request is a GET to this path relative to the base URL.
        /// </summary>
        [Get("/feeds/assets")]
        Task<List<Streams>> GetStreams(StreamRequest request);
    }
}
