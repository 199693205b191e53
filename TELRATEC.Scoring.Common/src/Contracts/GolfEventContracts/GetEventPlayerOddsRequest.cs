using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using Newtonsoft.Json;
using TELRATEC.Scoring.API.Filters;
using TELRATEC.Scoring.Common.Contracts.BaseContract;

namespace TELRATEC.Scoring.Common.Contracts.GolfEventContracts
{
    /// <summary>
    /// Get Event Player Odds Request
    /// </summary>
    [DataContract]
    public class GetEventPlayerOddsRequest : BaseRequest
    {
        /// <summary>
        /// Event Identifier
        /// </summary>
        [DataMember]
        [Required]
        [Range(0, int.MaxValue)]
        public int EventId { get; set; }

        /// <summary>
        /// TPS Golfer Identifier
        /// </summary>
        [DataMember]
        [Range(1, int.MaxValue)]
        public int? GolferId { get; set; } //Optional
    }
}
