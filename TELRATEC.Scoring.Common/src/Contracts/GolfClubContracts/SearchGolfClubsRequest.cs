/*
 * Request that searches golf clubs by name.
 */
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;

namespace TELRATEC.Scoring.Common.Contracts.GolfClubContracts {
	[DataContract]
	public class SearchGolfClubsRequest {

		/// <summary>
		/// Required rejects a name that is null, empty or only whitespace.
		/// </summary>
		[DataMember]
		[Required]
		public string SearchName { get; set; }
	}
}
