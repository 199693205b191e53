/*
 * Builds the Refit client for a base URL, using Newtonsoft so the JSON key attributes on the entry
 * classes apply.
 */
using System;
using System.Net.Http;
using Refit;

namespace ManifestLoaders
{
    public class ManifestLoaderService
    {
        public IManifestLoaderRefit GetApi(string url)
        {
            IManifestLoaderRefit api;

            HttpClient client;

            // Each call creates a new HttpClient bound to that address.
            client = new HttpClient { BaseAddress = new Uri(url) };

            api = RestService.For<IManifestLoaderRefit>(client, new RefitSettings(new NewtonsoftJsonContentSerializer()));

            return api;
        }
    }
}
