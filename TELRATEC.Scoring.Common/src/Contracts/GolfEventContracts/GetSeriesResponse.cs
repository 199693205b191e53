/*
 * Response that maps integer keys to series strings.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace TELRATEC.Scoring.Common.Contracts.GolfEventContracts {
    [DataContract]
    public class GetSeriesResponse {

		/// <summary>
		/// The dictionary starts empty, and its keys are unique: calling Add with a repeated key
		/// throws ArgumentException.
		/// </summary>
		public GetSeriesResponse() {
			Series = new Dictionary<int, string>();
		}

        [DataMember]
        public Dictionary<int, string> Series { get; set; }
    }
}
