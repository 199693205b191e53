/*
 * Request that gives one odds entry, chosen by OddsId, a new value sent as a string.
 */
using System;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;

namespace TELRATEC.Scoring.Common.Contracts.GolfEventContracts {

    [DataContract]
    public class UpdatePlayerOddRequest {

        /// <summary>
        /// Range rejects 0 and negative IDs.
        /// </summary>
        [DataMember]
        [Range(1, int.MaxValue)]
        public int OddsId { get; set; }

        /// <summary>
        /// Required rejects new odds that are null, empty or only whitespace.
        /// </summary>
        [DataMember]
        [Required]
        public string NewOdds { get; set; }
    }
}
