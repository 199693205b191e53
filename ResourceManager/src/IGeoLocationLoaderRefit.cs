using System.Threading.Tasks;
using System.Net.Http;
using System.Net.Http.Headers;
using Refit;


namespace ResourceManager
{
	/// <summary>
	/// I geo location loader refit.
	/// </summary>
	public partial interface IGeoLocationLoaderRefit
	{
		/// <summary>
		/// Gets the location.
		/// </summary>
		/// <returns>The location.</returns>
		[Get("")]
		Task<GeoLocation> GetLocation();


	}
}
