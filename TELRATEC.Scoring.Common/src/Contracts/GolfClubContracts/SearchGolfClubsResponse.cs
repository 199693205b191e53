/*
 * Response that holds the golf clubs a search matched.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using TELRATEC.Scoring.Common.Models;

namespace TELRATEC.Scoring.Common.Contracts.GolfClubContracts {
	[DataContract()]
	public class SearchGolfClubsResponse {

		/// <summary>
		/// A new response starts with an empty list, so handlers can add clubs without a null
		/// check.
		/// </summary>
		public SearchGolfClubsResponse() {
			GolfClubs = new List<GolfClub>();
		}

		[DataMember]
		public List<GolfClub> GolfClubs { get; set; }
	}
}
