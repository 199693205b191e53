using System;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;

namespace TELRATEC.Scoring.Common.Contracts.StatContracts
{
    /// <summary>
    /// Request object for GetTournamentStats
    /// </summary>
    [DataContract]
    public class GetTournamentStatsRequest
    {
        /// <summary>
        /// Event Identifier
        /// </summary>
        [DataMember]
        [Required]
        [Range(1, int.MaxValue)]
        public int EventID { get; set; }

        /// <summary>
        /// Golfer Identifier
        /// </summary>
        [DataMember]
        [Range(1, int.MaxValue)]
        public int? GolferID { get; set; }

        /// <summary>
        /// Stat Identifier
        /// </summary>
        [DataMember]
        [Range(1, int.MaxValue)]
        public int? StatID { get; set; }

        /// <summary>
        /// Round Identifier
        /// </summary>
        [DataMember]
        [Range(1, int.MaxValue)]
        public int? Round { get; set; }
    }
}
