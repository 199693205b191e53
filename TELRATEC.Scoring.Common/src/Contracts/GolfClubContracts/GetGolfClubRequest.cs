/*
 * Request that names one golf club by its ID.
 */
using System;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;

namespace TELRATEC.Scoring.Common.Contracts.GolfClubContracts {

    [DataContract]
    public class GetGolfClubRequest {

		/// <summary>
		/// Range rejects 0, which is the value an omitted int keeps, so a missing ID fails
		/// validation.
		/// </summary>
		[DataMember]
		[Required]
		[Range(1, int.MaxValue)]
		public int GolfClubID { get; set; }
	}
}
