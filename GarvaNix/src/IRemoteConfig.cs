using System.Threading.Tasks;

namespace GarvaNix
{
    /// <summary>
    /// Interface for Remote config
    /// </summary>
    public interface IRemoteConfig
    {
        /// <summary>
        /// Mirrors the Refit method's signature. RemoteConfigService does not declare this
        /// interface.
        /// </summary>
        Task<GCConfig> GetGCConfig(string key);
    }
}
