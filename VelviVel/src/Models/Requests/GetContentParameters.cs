using Refit;

namespace VelviVel.Models.Requests
{
	/// <summary>
	/// This holds only the deeplinks flag, since a single node lookup has no paging.
	/// </summary>
	public class GetContentParameters
	{
		/// <summary>
		/// Specifies whether deep links are included in the response
		/// Accepted Values:
		/// null - include deeplinks in response
		/// "true" - only include items that have deep links(same as null)
		/// "false" - only include items that don't have deeplinks
		/// </summary>
		[AliasAs("deeplinks")]
		public string HasDeepLinks { get; set; }
	}
}
