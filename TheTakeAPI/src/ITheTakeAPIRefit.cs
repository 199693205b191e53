/*
 * Describes the HTTP GET endpoints that Refit turns into a generated client. Each attribute gives
 * the path appended to the client's base address, and each parameter becomes a query-string value.
 * Parameters marked AliasAs are sent under the given name; the rest, such as apiKey and media, go
 * out under their own parameter names. Responses are deserialized into this library's model types.
 */
using Refit;
using System.Collections.Generic;
using System.Threading.Tasks;
using TheTakeAPI.Models;

namespace TheTakeAPI
{
    public interface ITheTakeAPIRefit
    {
        [Get("/movies/checkShoppable")]
        Task<CheckShoppable> CheckShoppable(
            string apiKey,
            [AliasAs("contentId")] string contentId,
            [AliasAs("contentIdSource")] string contentIdSource,
            [AliasAs("userId")]string userId,
            [AliasAs("deviceId")]string deviceId);

        /// <summary>
        /// Unlike the public contract, time is optional here, so the caller decides whether to send
        /// time, frame or the startTime/endTime range.
        /// </summary>
        [Get("/frameProducts/listFrameProducts")]
        Task<List<Product>> GetFrameProducts(
            string apiKey,
            int media,
            [AliasAs("userId")]string userId,
            [AliasAs("deviceId")]string deviceId,
            int? time = null,
            int? frame= null,
            int? startTime = null, 
            int? endTime = null,
            int? timingOnly = null);

        /// <summary>
        /// includeComps appears only on this interface, not on the public contract.
        /// </summary>
        [Get("/products/listProducts")]
        Task<List<Product>> GetProducts(
            string apiKey,
            int media,
            [AliasAs("userId")]string userId,
            [AliasAs("deviceId")]string deviceId,
            int? category = null,
            int? character = null,
            int? limit = null,
            int? start = null,
            int? includeComps = null);

        [Get("/products/listOutfits")]
        Task<List<Outfit>> GetOutfits(
            string apiKey,
            int media,
            [AliasAs("userId")]string userId,
            [AliasAs("deviceId")]string deviceId);

        /// <summary>
        /// includeDetails defaults to 1, so details are requested unless a caller passes another
        /// value.
        /// </summary>
        [Get("/characters/listCharacters")]
        Task<List<Character>> GetCharacters(
            string apiKey,
            int media,
            [AliasAs("userId")]string userId,
            [AliasAs("deviceId")]string deviceId,
            int? category = null,
            int? startTime = null,
            int? endTime = null,
            int? limit = null,
            int? start = null,
            int? includeDetails = 1);
 
        [Get("/products/productDetails")]
        Task<Product> GetProductDetails(
            string apiKey,
            string product,
            [AliasAs("userId")]string userId,
            [AliasAs("deviceId")]string deviceId);

        [Get("/categories/listCategories")]
        Task<List<Category>> GetCategories(
            string apiKey,
            [AliasAs("userId")]string userId,
            [AliasAs("deviceId")]string deviceId,
            int? media = null);
    }
}
