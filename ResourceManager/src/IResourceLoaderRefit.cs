using System.Threading.Tasks;
using System.Net.Http;
using System.Net.Http.Headers;
using Refit;


namespace ResourceManager
{
	/// <summary>
	/// I resource loader refit.
	/// </summary>
	public partial interface IResourceLoaderRefit
	{
		/// <summary>
		/// Gets the affiliates.
		/// </summary>
		/// <returns>The affiliates.</returns>
		[Get("")]
		Task<Affiliates> GetAffiliates();


	}
	/// <param name="PID">PID.</param>
	/// <param name="forced">If set to <c>true</c> forced.</param>
	public delegate void HandlePIDRedirect(string PID, bool forced);
}
