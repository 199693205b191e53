using VelviVel.Models.Responses.Common;
using Newtonsoft.Json;
using Refit;

namespace VelviVel.Models.Requests
{
	public class GetSchedulesParameters
	{
		/// <summary>
		/// The dates are sent as raw strings, so the caller decides their format.
		/// </summary>
		[AliasAs("start")]
		public string StartDate{ get; set; }

		[AliasAs("end")]
		public string EndDate { get; set; }

		/// <summary>
		/// The number of items to return
		/// </summary>
		[AliasAs("limit")]
		public int Limit { get; set; }
	}
}
