/*
 * Response that carries one golfer; Golfer stays null until a handler sets it.
 */
using System.Runtime.Serialization;
using TELRATEC.Scoring.Common.Models;

namespace TELRATEC.Scoring.Common.Contracts.GolferContracts {

	[DataContract]
	public class GetGolferResponse {

		[DataMember]
		public Golfer Golfer { get; set; }
	}
}
