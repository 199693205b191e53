/*
 * Declares an asynchronous client contract for a media shopping service: each call takes an API
 * key plus user and device identifiers and returns products, outfits, characters or categories for
 * a media item, or one product's details.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using TheTakeAPI.Models;

namespace TheTakeAPI
{
    public interface ITheTakeAPI
    {
        /// <summary>
        /// Here time is required, while frame, startTime, endTime and timingOnly are optional
        /// filters.
        /// </summary>
        Task<List<Product>> GetFrameProducts(string apiKey, int media, int time, string userId, string deviceId, int? frame = null, int? startTime = null, int? endTime = null, int? timingOnly = null);

        Task<List<Product>> GetProducts(string apiKey, int media, string userId, string deviceId, int? category = null, int? character = null, int? limit = null, int? start = null);

        Task<List<Outfit>> GetOutfits(string apiKey, int media, string userId, string deviceId);

        Task<List<Character>> GetCharacters(string apiKey, int media, string userId, string deviceId, int? category = null, int? startTime = null, int? endTime = null, int? limit = null, int? start = null);

        Task<Product> GetProductDetails(string apiKey, string product, string userId, string deviceId);

        Task<List<Category>> GetCategories(string apiKey, string userId, string deviceId, int? media = null);

    }

}
