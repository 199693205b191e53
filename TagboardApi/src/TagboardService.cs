/*
 * Fetches a featured tagboard over HTTP: the constructor builds an HttpClient carrying two key
 * headers and wraps it in a Refit client, and GetTagboard packs count and type into query values
 * before awaiting the deserialized TagboardBase.
 */
using System;
using System.Threading.Tasks;
using Refit;

namespace TagboardApi
{

    public interface ITagboardAPIRefit
    {
        [Get("/featured/{Id}")]
        Task<TagboardBase> GetTagboard(string id, GetTagboardParameters parameters);
    }

    public interface ITagboardAPI
    {
        Task<TagboardBase> GetTagboard(string id, GetTagboardParameters parameters);
    }

    public class TagboardService
    {
        private readonly ITagboardAPIRefit _api;

        public TagboardService(string baseUrl, string apiKey, string apiUser)
        {
            // baseUrl must be absolute or the Uri constructor throws; these headers go on every
            // request.
            var httpClient = new System.Net.Http.HttpClient() { BaseAddress = new Uri(baseUrl) };
            httpClient.DefaultRequestHeaders.Add("tgb-api-key", apiKey);
            httpClient.DefaultRequestHeaders.Add("tgb-user-key", apiUser);

            _api = RestService.For<ITagboardAPIRefit>(httpClient, new RefitSettings(new NewtonsoftJsonContentSerializer()));
        }

        /// <summary>
        /// Callers passing only id request 25 photo posts.
        /// </summary>
        public async Task<TagboardBase> GetTagboard(string id, int count = 25, string type  = "photo")
        {
            var parameters = new GetTagboardParameters() { Count = count, PostType = type };
            TagboardBase result = await _api.GetTagboard(id, parameters);
            return result;
        }
    }
}
