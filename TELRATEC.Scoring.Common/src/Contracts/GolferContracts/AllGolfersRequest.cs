/*
 * Paged request for all golfers.
 */
using System;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;

namespace TELRATEC.Scoring.Common.Contracts.GolferContracts {
    [DataContract]
    public class AllGolfersRequest {

        /// <summary>
        /// An omitted page number is 0, so it fails Range and returns this message.
        /// </summary>
        [DataMember]
        [Range(1, int.MaxValue, ErrorMessage = "Page number must be higher than 0")]
        public int PageNumber { get; set; }

        /// <summary>
        /// Capped at 100: a page size of 100 passes, while 101 or 0 fails with the message.
        /// </summary>
        [DataMember]
        [Range(1, 100, ErrorMessage = "Page size must be between 1 and 100")]
        public int PageSize { get; set; }

    }
}
