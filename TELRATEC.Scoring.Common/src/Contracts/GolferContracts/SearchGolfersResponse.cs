/*
 * Response that holds brief golfer records for a search, together with a total count.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using TELRATEC.Scoring.Common.Models;

namespace TELRATEC.Scoring.Common.Contracts.GolferContracts {
	[DataContract]
	public class SearchGolfersResponse {

		/// <summary>
		/// The list starts empty, and TotalGolfers is set on its own rather than computed from
		/// Golfers.Count.
		/// </summary>
		public SearchGolfersResponse() {
			Golfers = new List<BriefGolfer>();
		}

		[DataMember]
		public List<BriefGolfer> Golfers { get; set; }

		[DataMember]
		public int TotalGolfers { get; set; }
	}
}
