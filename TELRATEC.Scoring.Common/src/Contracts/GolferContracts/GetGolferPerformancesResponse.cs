/*
 * Response that lists performances.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using TELRATEC.Scoring.Common.Models;

namespace TELRATEC.Scoring.Common.Contracts.GolferContracts {

	[DataContract]
	public class GetGolferPerformancesResponse {

		/// <summary>
		/// Performances is an empty list rather than null on a new instance, so handlers can add to
		/// it without checking first.
		/// </summary>
		public GetGolferPerformancesResponse() {
			Performances = new List<Performance>();
		}

		[DataMember]
		public List<Performance> Performances { get; set; }
	}
}
