/*
 * Builds a Refit client for IResourceLoaderRefit; its GET route is empty, so the affiliates
 * document is fetched from exactly the URL passed in.
 */
using System;
using System.Net.Http;
using Refit;


namespace ResourceManager
{
    public class ResourceService
    {
        /// <summary>
        /// Gets the get loader interface
        /// </summary>
        public IResourceLoaderRefit GetApi(string url)
        {
                return RestService.For<IResourceLoaderRefit>(new HttpClient()
            {
                BaseAddress = new Uri(url)
            }, new RefitSettings(new NewtonsoftJsonContentSerializer()));
        }       
    }
}
