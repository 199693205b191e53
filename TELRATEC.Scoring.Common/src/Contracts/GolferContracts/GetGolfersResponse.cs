/*
 * Response that lists full golfer records.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using TELRATEC.Scoring.Common.Models;

namespace TELRATEC.Scoring.Common.Contracts.GolferContracts {
	[DataContract]
	public class GetGolfersResponse {

		/// <summary>
		/// Golfers is an empty list rather than null on a new instance.
		/// </summary>
		public GetGolfersResponse() {
			Golfers = new List<Golfer>();
		}

		[DataMember]
		public List<Golfer> Golfers { get; set; }
	}
}
