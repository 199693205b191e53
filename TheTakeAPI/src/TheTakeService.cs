/*
 * Wraps the generated Refit client so callers pass only per-request values, while the API key,
 * user id and device id fixed at construction are added to every call. Each public method awaits
 * one endpoint. On any exception it attaches the base URL and calling location to the exception's
 * Data and rethrows it. The two product methods reshape the flat product list into a dictionary
 * keyed by character id, and they return null when nothing comes back.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using TheTakeAPI.Models;

namespace TheTakeAPI
{
    public class TheTakeService
    { 
        private readonly ITheTakeAPIRefit _api;
        private readonly string _apiKey;
         
        private readonly string _userId; 
        private readonly string _deviceId; 
        private readonly string _baseUrl;

        /// <summary>
        /// A null or empty apiKey or baseUrl falls back to a built-in default, while userId and
        /// deviceId are stored as given, even when null. A baseUrl that is not an absolute URI
        /// makes the Uri constructor throw here.
        /// </summary>
        public TheTakeService(string userId, string deviceId, string apiKey = "", string baseUrl = "")
        {
            if(string.IsNullOrEmpty(baseUrl))
            {
                baseUrl = "https://api.thetake.com/v1";
            }

            if (string.IsNullOrEmpty(apiKey))
            {
                apiKey = "YOUR_API_KEY";
            }

            _apiKey = apiKey; 
            _userId = userId;
            _deviceId = deviceId;
            _baseUrl = baseUrl;
            HttpClient apiClient = new HttpClient { BaseAddress = new Uri(baseUrl) };
            // Uses Newtonsoft's serializer so that the JsonProperty attributes on the models
            // control deserialization.
            _api = Refit.RestService.For<ITheTakeAPIRefit>(apiClient, new Refit.RefitSettings(new Refit.NewtonsoftJsonContentSerializer()));
        }

        public async System.Threading.Tasks.Task<CheckShoppable> CheckShoppable(string contentId, string contentIdSource = "calvavio")
        {
            try
            {
                return await _api.CheckShoppable(_apiKey, contentId, contentIdSource, _userId, _deviceId);
            }
            catch (Exception ex)
            {
                // Records where the failure surfaced; the bare throw then rethrows the original
                // exception with its stack trace intact.
                SaveExceptionLocation(ex);
                throw;
            }
        }
         
        public async System.Threading.Tasks.Task<List<Character>> GetCharacters(int media, int? category = null, int? startTime = null, int? endTime = null, int? limit = null , int? start= null, int? includeDetails = 1)
        {
            try
            {
                return await _api.GetCharacters(_apiKey, media, _userId, _deviceId, category, startTime, endTime, limit, start, includeDetails);
            }
            catch (Exception ex)
            {
                SaveExceptionLocation(ex);
                throw;
            }
        } 

        /// <summary>
        /// Provide time or frame to retrieve frame products for a given video
        /// </summary>
        public async System.Threading.Tasks.Task<Dictionary<long, List<Product>>> GetFrameProducts(int media, int? time = null, int? frame = null, int? startTime = null, int? endTime = null, int? timingOnly = null)
        {
            try
            {
                // The call needs time, frame, or both ends of the range. For example, startTime 10
                // with no endTime, time or frame is rejected. The ArgumentException is thrown
                // inside the try, so it also gets location data before it leaves.
                if (time is null && frame is null && (startTime is null || endTime is null))
                {
                    throw new ArgumentException("No time/frame parameter specified");
                }

                List<Product> products = await _api.GetFrameProducts(_apiKey, media, _userId, _deviceId, time, frame, startTime, endTime, timingOnly);
                if (products != null && products.Count > 0)
                {
                    
                    // Groups products by CharacterId and keeps each group in response order:
                    // character ids 7, 9, 7 yield {7: [first, third], 9: [second]}.
                    return products.GroupBy(product => product.CharacterId).ToDictionary(grouping => grouping.Key, grouping => grouping.ToList());
                }
            }
            catch (Exception ex)
            {
                SaveExceptionLocation(ex);
                throw;
            }

            // Reached only when the response is null or empty, so callers get null rather than an
            // empty dictionary.
            return null;
        }

        /// <summary>
        /// Provide start/limit to retrieve products for a given video
        /// </summary>
        public async System.Threading.Tasks.Task<Dictionary<long, List<Product>>> GetProducts(int media, int? category = null, int? character = null, int? limit = null, int? start = null, int includeComps = 1)
        {
            try
            {
                // includeComps defaults to 1 and, being non-nullable, always carries a value,
                // unlike the other filters.
                List<Product> products = await _api.GetProducts(_apiKey, media, _userId, _deviceId, category, character, limit, start, includeComps);
                if (products != null && products.Count > 0)
                {

                    return products.GroupBy(product => product.CharacterId).ToDictionary(grouping => grouping.Key, grouping => grouping.ToList()); 
                } 
            }
            catch (Exception ex)
            {
                SaveExceptionLocation(ex);
                throw;
            }

            return null;
        } 

        public async System.Threading.Tasks.Task<List<Outfit>> GetOutfits(int media)
        {
            try
            {
                return await _api.GetOutfits(_apiKey, media, _userId, _deviceId);
            }
            catch (Exception ex)
            {
                SaveExceptionLocation(ex);
                throw;
            }
        }


        public async System.Threading.Tasks.Task<Product> GetProductDetails(string product)
        {
            try
            {
                return await _api.GetProductDetails(_apiKey, product, _userId, _deviceId);
            }
            catch (Exception ex)
            {
                SaveExceptionLocation(ex);
                throw;
            }
        }

        /// <summary>
        /// Returns the whole category list; when media is omitted, it is passed through as null.
        /// </summary>
        public async System.Threading.Tasks.Task<List<Category>> GetCategory(int? media = null)
        {
            try
            {
                return await _api.GetCategories(_apiKey, _userId, _deviceId, media);
            }
            catch (Exception ex)
            {
                SaveExceptionLocation(ex);
                throw;
            }
        }

        /// <summary>
        /// The compiler fills the caller attributes with the calling method's name, source path and
        /// line number, so each catch block records its own location without passing them
        /// explicitly.
        /// </summary>
        private void SaveExceptionLocation(Exception exception, [System.Runtime.CompilerServices.CallerMemberName] string memberName = "", [System.Runtime.CompilerServices.CallerFilePath] string sourceFilePath = "", [System.Runtime.CompilerServices.CallerLineNumber] int sourceLineNumber = 0)
        {
            exception.Data.Add("Base URL", _baseUrl);
            exception.Data.Add("Member Name", memberName);
            exception.Data.Add("Source File Path", sourceFilePath);
            exception.Data.Add("Source Line Number", sourceLineNumber);
        }

    }
}
