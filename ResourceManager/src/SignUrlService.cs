/*
 * Gets a tokenized stream URL by POSTing a hand-built JSON body to a token service and returning
 * the first tokenized URL in the reply. The constructor replaces each setting passed as null or
 * empty with a built-in default. GetEncodedURL gets its body from CreateParamsFromContent, which
 * embeds a Base64 RSS resource from ResourceManager.ToRssString and a Base64 token for
 * authenticated streams. An Error field in the reply becomes an exception, and a reply without
 * entries yields an empty string.
 */
using System;
using System.Text;
using System.Net.Http;
using System.Net.Http.Headers;
using Refit;
using Newtonsoft.Json;
using ResourceServices.Models;


namespace ResourceManager
{
    public class SignUrlService
    {
        private string baseUrl;
        private string application;
        private string cdn;
        private string requestorId;
        private string platform;
        private string authType;

        /// <summary>
        /// An empty string falls back to the default just as null does, so it cannot clear a
        /// setting.
        /// </summary>
        public SignUrlService(string url=null , string app=null, string cdn1 = null, string requestor = null, string platform1 = null, string authType1 = null)
        {
            baseUrl = string.IsNullOrEmpty(url) ?"https://tokens.tokenservice.example":url;
			application = string.IsNullOrEmpty(app) ? "YOUR_APPLICATION_ID" : app;
			cdn = string.IsNullOrEmpty(cdn1) ? "akamai" : cdn1;
			requestorId = string.IsNullOrEmpty(requestor) ? "YOUR_REQUESTOR_ID" : requestor;
			platform = string.IsNullOrEmpty(platform1) ? "ios" : platform1;
			authType = string.IsNullOrEmpty(authType1) ? "adobe-pass" : authType1;
        }

		/// <summary>
		/// Gets the encoded UR.
		/// </summary>
		/// <returns>The encoded UR.</returns>
		/// <param name="id">Identifier.</param>
		/// <param name="pid">Pid.</param>
		/// <param name="title">Title.</param>
		/// <param name="channel">Channel.</param>
		/// <param name="token">Token.</param>
		/// <param name="url">URL.</param>
		/// <param name="isAuthStream">If set to <c>true</c> is auth stream.</param>
        /// <example>Sample creation to make the encoding service call<code>SignUrlService signedUrlSrv = new SignUrlService();string url = signedUrlSrv.GetEncodedURL(item.Id,item.PID,item.Title,channel,token,item.SourceUrl,isAuth);</code></example>

        public string GetEncodedURL(string id , string pid , string title , string channel , string token, string url , bool isAuthStream=true)
        {
            // A new client on each call asks for JSON and sends no-cache.
            var client = new HttpClient()
            {
                DefaultRequestHeaders = {Accept = {new MediaTypeWithQualityHeaderValue("application/json")}},
            };
            client.DefaultRequestHeaders.CacheControl = new CacheControlHeaderValue() { NoCache = true };

            StringContent paramContent = CreateParamsFromContent(id, pid, title, channel, token,url,isAuthStream);
            // Blocks on Result and posts to baseUrl itself; a non-success HTTP status does not
            // throw here, so the body is deserialized anyway.
            HttpResponseMessage result = client.PostAsync(this.baseUrl, paramContent).Result;
            var signedUrl = JsonConvert.DeserializeObject<SignedUrlResponse>(result.Content.ReadAsStringAsync().Result);
            // Error is checked first, so a reply with an error throws even if it also lists URLs.
            if (!string.IsNullOrEmpty(signedUrl.Error))
            {
                throw new Exception(signedUrl.Error);
            }
            if (signedUrl.Akamai != null && signedUrl.Akamai.Count > 0)
            {
                // Only the first entry's TokenizedUrl is returned.
                return signedUrl.Akamai[0].TokenizedUrl;
            }

            return "";
        }

        private StringContent CreateParamsFromContent(string Id, string Pid, string Title, string Channel, string token, string url , bool isAuthStream)
        {
            UTF8Encoding encoder = new System.Text.UTF8Encoding();

            // The rating element is always added, whatever the caller wants.
            string rssString = ResourceManager.ToRssString(Channel, Id,Title,true);
            var encodedRssString = System.Convert.ToBase64String(encoder.GetBytes(rssString));

            // Runs even for unauthenticated streams, so token must not be null, because GetBytes
            // throws on null.
            var encodedtoken = Convert.ToBase64String(encoder.GetBytes(token));
            // Both branches end with "}," to close authInfo before the cdns array.
            var authInfoField = isAuthStream? "\"authenticationType\":\""+authType+"\",\"requestorId\":\"" + requestorId + "\",\"resourceId\":\"" + encodedRssString+ "\",\"token\":\"" + encodedtoken + "\"},": "\"authenticationType\":\"unauth\"},";

            // For an unauthenticated stream this gives {"application" :
            // "…","authInfo":{"authenticationType":"unauth"},"cdns":[{"name":"…","url":"…"}],"platform"
            // : "…","pid":"…"}.
            string result = "{\"application\" : \"" + application + "\",\"authInfo\":{" + authInfoField + "\"cdns\":[{\"name\":\"" + cdn + "\",\"url\":\"" + url + "\"}],\"platform\" : \"" + platform + "\",\"pid\":\"" + Pid + "\"}";
            return new StringContent(result, Encoding.UTF8, "application/json"); 
        }
    }
}
