/*
 * Declares a Refit GET that fetches a GCConfig from path /{key}.
 */
using System.Threading.Tasks;
using Refit;

namespace GarvaNix
{
    public interface IRemoteConfigRefitAPI
    {
        [Get("/{key}")]
        Task<GCConfig> GetGCConfig(string key);
    }
}
