/*
 * Response that carries one golf club; GolfClub stays null until a handler sets it.
 */
using System.Runtime.Serialization;
using TELRATEC.Scoring.Common.Models;

namespace TELRATEC.Scoring.Common.Contracts.GolfClubContracts {
	[DataContract]
	public class GetGolfClubResponse {

		[DataMember]
		public GolfClub GolfClub { get; set; }
	}

}
