/*
 * Request that names one event to store, by its ID.
 */
using System;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;

namespace TELRATEC.Scoring.Common.Contracts.GolfEventContracts {

    [DataContract]
    public class StoreEventRequest {

        /// <summary>
        /// An omitted ID keeps the value 0, so it fails Range.
        /// </summary>
        [DataMember]
        [Required]
        [Range(1, int.MaxValue)]
        public int EventID { get; set; }
    }
}
