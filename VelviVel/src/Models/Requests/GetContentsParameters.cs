using VelviVel.Models.Responses.Common;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using Refit;

namespace VelviVel.Models.Requests
{
	/// <summary>
	/// Refit turns each property into a query string parameter named by its AliasAs value.
	/// </summary>
	public class GetContentsParameters
	{
		/// <summary>
		/// The page of results to return
		/// </summary>
		[AliasAs("page")]
		public int Page { get; set; }

		/// <summary>
		/// The number of items per page to return
		/// </summary>
		[AliasAs("count")]
		public int Count { get; set; }

		/// <summary>
		/// Specifies whether deep links are included in the response
		/// Accepted Values:
		/// null - include deeplinks in response
		/// "true" - only include items that have deep links(same as null)
		/// "false" - only include items that don't have deeplinks
		/// </summary>
		[AliasAs("deeplinks")]
		public string HasDeepLinks { get; set; }

		/// <summary>
		/// Specifies whether to return article body fields with the index payload
		/// ?full_data=true  //returns full article bodies
		/// ?full_data=false   //returns just the article headers
		/// </summary>
		[AliasAs("full_data")]
		public string HasFullData { get; set; }

		/// <summary>
		/// Specifies whether the results should be filtered by a particular content type
		/// </summary>
		[AliasAs("type")]
		[JsonConverter(typeof(StringEnumConverter))]
		public ContentType? ContentType { get; set; }
	}
}
