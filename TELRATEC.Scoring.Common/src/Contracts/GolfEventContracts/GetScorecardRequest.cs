using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using TELRATEC.Scoring.Common.Contracts.BaseContract;

namespace TELRATEC.Scoring.Common.Contracts.GolfEventContracts
{
    /// <summary>
    /// Request method for Scorecard PlayerEvent
    /// </summary>
    [DataContract]
    public class GetScorecardRequest
    {
        /// <summary>
        /// Event Identifier for Scorecard
        /// </summary>
        [DataMember]
        [Required]
        [Range(1, int.MaxValue)]
        public int EventId { get; set; }

        /// <summary>
        /// Golfer Identifier for Scorecard
        /// </summary>
        [DataMember]
        [Range(1, int.MaxValue)]
        public int? GolferId { get; set; }

        /// <summary>
        /// Round in which scorecard played
        /// </summary>
        [DataMember]
        [Range(1, int.MaxValue)]
        public int? Round { get; set; }

        /// <summary>
        /// Delay in Minutes for returning data
        /// </summary>
        [DataMember]
        [Range(0, int.MaxValue)]
        public int? Delay { get; set; }
    }
}
