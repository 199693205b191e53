/*
 * Response that lists special events.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using TELRATEC.Scoring.Common.Models;

namespace TELRATEC.Scoring.Common.Contracts.GolfEventContracts {
    [DataContract]
    public class GetSpecialEventsReponse {

		/// <summary>
		/// SpecialEvents is an empty list rather than null on a new instance, so handlers can add
		/// to it without checking first.
		/// </summary>
		public GetSpecialEventsReponse() {
			SpecialEvents = new List<Special>();
		}

        [DataMember]
        public List<Special> SpecialEvents { get; set; }
    }
}
