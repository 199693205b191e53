using System.Threading.Tasks;
using Refit;

namespace ResourceManager
{
	/// <summary>
	/// I geo location loader.
	/// </summary>
	public interface IGeoLocationLoader
	{
		#region Endpoints

		/// <summary>
		/// Gets the location.
		/// </summary>
		/// <returns>The location.</returns>
        Task<GeoLocation> GetLocation();

		#endregion
	}
}
