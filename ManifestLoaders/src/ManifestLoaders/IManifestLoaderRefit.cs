/*
 * Refit client contract that fetches three JSON lists, each by GET of a file name under the
 * client's base address.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using Refit;

namespace ManifestLoaders
{
	public interface IManifestLoaderRefit
	{
		[Get("/{filename}")]
		Task<List<MVPD_FW>> GetFreeWheelHashes(string filename);

		[Get("/{filename}")]
		Task<List<MVPD_Resource>> GetResources(string filename);

		[Get("/{filename}")]
		Task<List<MVPD_Logo>> GetLogoURLs(string filename);
	}
}
