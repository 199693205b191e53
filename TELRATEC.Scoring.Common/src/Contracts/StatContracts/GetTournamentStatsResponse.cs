using System.Runtime.Serialization;
using TELRATEC.Scoring.Common.Models;
using TELRATEC.Scoring.Common.Models.GolfEventModel;
using TELRATEC.Scoring.Common.Models.GolfStatModel;

namespace TELRATEC.Scoring.Common.Contracts.StatContracts
{
    /// <summary>
    /// Response for GetTournamentStats method call
    /// </summary>
    [DataContract]
    public class GetTournamentStatsResponse
    {
        /// <summary>
        /// Event brief data
        /// </summary>
        [DataMember]
        public BriefGolfEvent Event { get; set; }

        /// <summary>
        /// Event tournament stats
        /// </summary>
        [DataMember]
        public TournamentStats TournamentStats { get; set; }
    }
}
