/*
 * Request that removes one player-odds entry by its ID.
 */
using System;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;

namespace TELRATEC.Scoring.Common.Contracts.GolfEventContracts {

    [DataContract]
    public class RemovePlayerOddRequest {

        /// <summary>
        /// There is no Required here, but Range alone rejects 0, so an omitted ID still fails.
        /// </summary>
        [DataMember]
        [Range(1, int.MaxValue)]
        public int OddsId { get; set; }
    }
}
