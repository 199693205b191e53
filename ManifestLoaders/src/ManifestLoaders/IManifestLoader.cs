/*
 * Declares a contract for fetching three manifest lists asynchronously: FreeWheel hashes,
 * resources and logos.
 */
using System.Threading.Tasks;
using System.Collections.Generic;
using Refit;


namespace ManifestLoaders
{
    public interface IManifestLoader
    {

        Task<List<MVPD_FW>> GetFreeWheelHashes();

        Task<List<MVPD_Resource>> GetResources();

        Task<List<MVPD_Logo>> GetLogoURLs();

    }
}
