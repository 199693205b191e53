using System.Collections.Generic;
using System.Runtime.Serialization;
using TELRATEC.Scoring.Common.Models;

namespace TELRATEC.Scoring.Common.Contracts.GolfEventContracts
{
    /// <summary>
    /// Response For GetMatchScorecards
    /// </summary>
    [DataContract]
    public class GetMatchScorecardsResponse
    {
        /// <summary>
        /// DataContractSerializer does not run this constructor, so deserialized lists may be null.
        /// </summary>
        public GetMatchScorecardsResponse()
        {
            // Both lists start empty; MatchPlay has no default and stays null until set.
            Scorecards = new List<Scorecard>();
            MatchPlayTeams = new List<MatchPlayTeam>();
        }

        /// <summary>
        /// Match Play object
        /// </summary>
        [DataMember]
        public MatchPlay MatchPlay { get; set; }

        /// <summary>
        /// Team grouping of scorecards, filled separately from the flat Scorecards list.
        /// </summary>
        [DataMember]
        /// <summary>
        /// List of match play team/scorecard objects
        /// </summary>
        public List<MatchPlayTeam> MatchPlayTeams { get; set; }

        [DataMember]
        /// <summary>
        /// List of Scorecards
        /// </summary>
        public List<Scorecard> Scorecards { get; set; }
    }
}
