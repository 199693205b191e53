/*
 * Request for shotlink data for one golfer in one event, which can be narrowed to a single round.
 */
using System;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;

namespace TELRATEC.Scoring.Common.Contracts.GolfEventContracts {

    [DataContract]
    public class GetShotlinkRequest {

        /// <summary>
        /// Both IDs must be at least 1, and an omitted ID stays 0 and fails Range.
        /// </summary>
        [DataMember]
        [Required]
        [Range(1, int.MaxValue)]
        public int EventID { get; set; }

        [DataMember]
        [Required]
        [Range(1, int.MaxValue)]
        public int GolferID { get; set; }

        /// <summary>
        /// Nullable and not Required, so null passes Range while 0 is rejected.
        /// </summary>
        [DataMember]
        [Range(1, int.MaxValue)]
        public int? Round { get; set; }
    }
}
