using System;
using Refit;
using Newtonsoft.Json;

namespace ResourceManager
{
    /// <summary>
    /// Manage Resource Management
    /// </summary>
    public class ResourceManager
    {
        private string AUrl;
        private string GUrl;


        /// <summary>
        /// Initializes a new instance of the <see cref="T:ResourceManager.ResourceManager"/> class.
        /// </summary>
        /// <param name="aUrl">A URL.</param>
        /// <param name="gUrl">G URL.</param>
        public ResourceManager(string aUrl , string gUrl)
        {
            // ${ID} is replaced with the pid in LoadAffiliateCode, so a custom URL needs the same
            // placeholder to vary by pid.
            AUrl = string.IsNullOrEmpty(aUrl)?"https://stream.sportsstream.example/data/affiliates_${ID}.json":aUrl;
            GUrl = string.IsNullOrEmpty(gUrl)?"https://geo.sportsstream.example/":gUrl;
        }

		/// <summary>
		/// Loads the affiliate code.
		/// </summary>
		/// <returns>The affiliate code.</returns>
		/// <param name="pid">Pid.</param>
		public string LoadAffiliateCode(string pid)
        {
            // A null pid throws here, since Replace rejects a null replacement only when a match
            // exists; with no placeholder the URL is used as is.
            string url = AUrl.Replace("${ID}", pid);

            ResourceService resourceSrv = new ResourceService();
            // Blocks on the async call; a null AffiliateList makes the loop below throw.
            Affiliates affiliateObject = resourceSrv.GetApi(url).GetAffiliates().Result;

            // One geolocation request per call, made after the affiliate fetch.
            var dma = GetDma();

            foreach (Affiliate affiliate in affiliateObject.AffiliateList)
            {
                // The first matching affiliate wins, so duplicate DMA codes resolve by list order.
                if (affiliate.DmaCode.CompareTo(dma) == 0)
                {
                    return affiliate.Station;
                }
            }

            // Empty string, not null, signals no station for this market.
            return "";
        }
		/// <summary>
		/// Gets the Nielsen DMA Code.
		/// </summary>
		/// <returns>The DMA code.</returns>
		public string GetDma()
		{
            string url = GUrl;

            GeoLocationService geoSrv = new GeoLocationService();
            // Blocks on the async request; failures surface as AggregateException.
            GeoLocation geoLocation = geoSrv.GetApi(url).GetLocation().Result;

            return geoLocation.Dma;
		}

		/// <summary>
		/// Easier way to create and format an RSS feed for use with Akamai Media Acceleration (MA)
		/// </summary>
		/// <returns>Raw RSS String</returns>
        /// <example>Sample construction of an RSS string for using Media Acceleration. Pass result to SignUrlService to retrieve the encoded URL<code>var rssString = "<rss version=\"2.0\" xmlns:media=\"http://search.yahoo.com/mrss/\">" + "<channel>" + "<title>" + myChannel + "</title>" + "<item>" + "<title>" + myTitle + "</title>" + "<guid>" + myID + "</guid>"  + rssString +  "</item></channel></rss>"; </code></example>
		/// <param name="channel">Channel.</param>
		/// <param name="id">Identifier.</param>
		/// <param name="title">Title.</param>
		/// <param name="addRating">If set to <c>true</c> add rating.</param>
		public static string ToRssString(string channel, string id, string title, bool addRating)
		{
			// & and ñ will break the URL
			title = title.Replace("&","").Replace("ñ","");

			string rssString = "<rss version=\"2.0\" xmlns:media=\"http://search.yahoo.com/mrss/\">";
			rssString += "<channel>";
			rssString = rssString + "<title>" + channel + "</title>";
			rssString += "<item>";
			rssString = rssString + "<title>" + title + "</title>";
			rssString = rssString + "<guid>" + id + "</guid>";
			if(addRating)
			{
			    // The rating value is fixed; callers cannot choose another.
			    rssString += "<media:rating scheme=\"urn:vchip\">TV-PG</media:rating>";
			}
			rssString += "</item></channel></rss>";

			return rssString;
		}
    }
}
