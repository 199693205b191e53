/*
 * Wraps a Refit client bound to one config base URL and returns the GCConfig fetched for a key.
 */
using System.Threading.Tasks;
using Refit;

namespace GarvaNix
{
    /// <summary>
    /// Remote config service
    /// </summary>
    public class RemoteConfigService
    {
        private readonly IRemoteConfigRefitAPI remoteConfigAPI;

        public RemoteConfigService(string configURL)
        {
            // Json.NET honours DataMember names such as "key" when mapping the JSON.
            remoteConfigAPI = RestService.For<IRemoteConfigRefitAPI>(configURL, new RefitSettings(new NewtonsoftJsonContentSerializer()));
        }

        /// <summary>
        /// Errors from the request propagate to the caller.
        /// </summary>
        public virtual async Task<GCConfig> GetGCConfig(string key)
        {
            return await remoteConfigAPI.GetGCConfig(key);
        }
    }
}
