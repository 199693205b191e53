/*
 * Paged search for golfers by last name, with an optional first name.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;

namespace TELRATEC.Scoring.Common.Contracts.GolferContracts {
	[DataContract]
	public class SearchGolfersRequest {

		/// <summary>
		/// Has no attributes, so a null or empty first name passes.
		/// </summary>
		[DataMember]
		public string FirstName { get; set; }

		/// <summary>
		/// Rejects a last name that is null, empty or only whitespace.
		/// </summary>
		[DataMember]
		[Required(AllowEmptyStrings=false)]
		public string LastName { get; set; }

		[DataMember]
		[Range(1, int.MaxValue, ErrorMessage = "Page number must be higher than 0")]
		public int PageNumber { get; set; }

		/// <summary>
		/// Unlike AllGolfersRequest, the page size has no upper limit below int.MaxValue.
		/// </summary>
		[DataMember]
		[Range(1, int.MaxValue, ErrorMessage = "Page size must be higher than 0")]
		public int PageSize { get; set; }
	}
}
