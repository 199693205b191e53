using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;

namespace TELRATEC.Scoring.Common.Contracts.GolfEventContracts
{
    /// <summary>
    /// MatchScorecards request object
    /// </summary>
    [DataContract]
    public class GetMatchScorecardsRequest
    {
        /// <summary>
        /// Match Identifier
        /// </summary>
        [DataMember]
        [Required]
        [Range(1, int.MaxValue)]
        public int MatchID { get; set; }

        /// <summary>
        /// Delay
        /// </summary>
        [DataMember]
        [Range(0, int.MaxValue)]
        public int? Delay { get; set; }
    }
}
