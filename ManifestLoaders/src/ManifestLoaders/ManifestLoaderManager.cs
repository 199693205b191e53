/*
 * Fetches three JSON manifests over HTTP and answers lookups against them. The constructor builds
 * the Refit client and stores the file names. Load starts all three requests without waiting and
 * keeps their tasks. Each Get method awaits the stored task and searches the list, returning null
 * on any failure.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace ManifestLoaders
{
    public class ManifestLoaderManager
    {
        private Task<List<MVPD_FW>> FreewheelHashesTask;

        private readonly IManifestLoaderRefit Api;


        public Task<List<MVPD_Logo>> LogosTask;

        private Task<List<MVPD_Resource>> ResourcesTask;

        private string FreewheelFileName;
        private string LogoFileName;
        private string ResourceIdFileName;


        /// <summary>
        /// Each file name fills the "/{filename}" route, so it is fetched relative to the base URL.
        /// </summary>
        public ManifestLoaderManager(string url = "https://stream.example/data/mobile", string freewheelFileName = "freewheelHashes.json", string logoFileName = "mvpd_logos_doc.json", string resourceIdFileName = "Requestor_ID_Lookup_doc.json")
        {
            var service = new ManifestLoaderService();
            Api = service.GetApi(url);
            FreewheelFileName = freewheelFileName;
            LogoFileName = logoFileName;
            ResourceIdFileName = resourceIdFileName;
        }

        /// <summary>
        /// Calling Load again replaces all three tasks with new requests. Lookups before any Load
        /// await a null task, which throws, and they return null.
        /// </summary>
        public void Load()
        {
            try
            {
                // The tasks are not awaited, so the three downloads overlap. A failed download
                // surfaces only when a lookup awaits its task.
                FreewheelHashesTask = GetHashes();

                LogosTask = GetLogos();

                ResourcesTask = GetResources();

            }
            catch (Exception)
            {
                // do nothing here.
            }
        }


        /// <summary>
        /// Matches RequestorID exactly and case-sensitively and returns the first match. No match
        /// or a failed download gives null.
        /// </summary>
        public async Task<MVPD_Resource> GetResource(string requestorId)
        {
            try
            {
                // Every lookup awaits the same stored task, so one Load fetches the file once and
                // later calls reuse the list.
                var tempResourcesList = await ResourcesTask;
                var specifiedResource = tempResourcesList?.FirstOrDefault(resource => resource.RequestorID == requestorId);

                return specifiedResource;
            }
            catch (Exception)
            {
                // do nothing here.
            }

            return null;
        }


        public async Task<MVPD_Logo> GetLogo(string mvpdId)
        {
            try
            {
                var logoList = await LogosTask;

                // An empty or null list falls through to the null return.
                if (logoList != null && logoList.Count > 0)
                {
                    var logo = logoList.Where(logo => logo.ID == mvpdId)?.FirstOrDefault();

                    return logo;
                }
            }
            catch (Exception)
            {
                // do nothing here.
            }

            return null;
        }


        public async Task<MVPD_FW> GetFreewheelInfo(string mvpdId)
        {
            try
            {
                // Both sides are lowercased, so "ABC" matches an entry with Id "abc". A null
                // mvpdId throws here and is caught, giving null.
                mvpdId = mvpdId.ToLower();

                var hash = await FreewheelHashesTask;

                var mvpdHash = hash?.Where(logo => logo.Id.ToLower() == mvpdId)?.FirstOrDefault();

                return mvpdHash;
            }
            catch (Exception)
            {
                // do nothing here.
            }

            return null;
        }



        /// <summary>
        /// Starts one Refit request for the configured file name and yields its deserialized list.
        /// </summary>
        async Task<List<MVPD_FW>> GetHashes()
        {
            var task = Api.GetFreeWheelHashes(FreewheelFileName);

            task.ContinueWith((_) =>
            {
                return;
            });

            return await task;
        }


        async Task<List<MVPD_Logo>> GetLogos()
        {
            var task = Api.GetLogoURLs(LogoFileName);

            task.ContinueWith((_) =>
            {
                return;
            });

            return await task;
        }



        async Task<List<MVPD_Resource>> GetResources()
        {
            var task = Api.GetResources(ResourceIdFileName);

            task.ContinueWith((_) =>
            {
                return;
            });

            return await task;
        }

    }
}
