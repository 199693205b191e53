/*
 * Builds a Refit client for IGeoLocationLoaderRefit that uses Newtonsoft JSON deserialization.
 */
using System;
using System.Net.Http;
using Refit;

namespace ResourceManager
{
    public class GeoLocationService
    {

        /// <summary>
        /// Gets the get loader interface
        /// </summary>
        public IGeoLocationLoaderRefit GetApi(string url)
        {
            // Each call creates a new HttpClient; new Uri throws if url is null or not absolute.
            return RestService.For<IGeoLocationLoaderRefit>(new HttpClient()
            {
                BaseAddress = new Uri(url)
            }, new RefitSettings(new NewtonsoftJsonContentSerializer()));
        }
    }
}
