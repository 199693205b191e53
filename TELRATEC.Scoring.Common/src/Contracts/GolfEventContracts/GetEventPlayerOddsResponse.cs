using System.Runtime.Serialization;
using TELRATEC.Scoring.Common.Models.GolfEventModel;

namespace TELRATEC.Scoring.Common.Contracts.GolfEventContracts
{
    [DataContract]
    /// <summary>
    /// Response object for EventPlayerOdds
    /// </summary>
    public class GetEventPlayerOddsResponse
    {
        /// <summary>
        /// Lists of player odds
        /// </summary>
        [DataMember]
        public EventPlayerOdds PlayerOdds { get; set; }
    }
}
