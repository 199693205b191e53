/*
 * Response that lists shotlink golfers.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using TELRATEC.Scoring.Common.Models.GolfEventModel;

namespace TELRATEC.Scoring.Common.Contracts.GolfEventContracts {
	[DataContract]
	public class GetShotlinkResponse {

		/// <summary>
		/// Golfers is an empty list rather than null on a new instance, so callers can add to it
		/// without checking first.
		/// </summary>
		public GetShotlinkResponse() {
			Golfers = new List<ShotlinkGolfer>();
		}

		[DataMember]
		public List<ShotlinkGolfer> Golfers { get; set; }
	}
}
