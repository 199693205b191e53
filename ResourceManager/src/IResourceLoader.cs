using System.Threading.Tasks;
using Refit;

namespace ResourceManager
{
	/// <summary>
	/// I resource loader.
	/// </summary>
	public interface IResourceLoader
	{
		#region Endpoints

		/// <summary>
		/// Gets the affiliates.
		/// </summary>
		/// <returns>The affiliates.</returns>
        Task<Affiliates> GetAffiliates();

		#endregion
	}
}
