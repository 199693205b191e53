/*
 * Carries the Scorecard list for a scorecard query, which may narrow by event, golfer and round.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using TELRATEC.Scoring.Common.Models;

namespace TELRATEC.Scoring.Common.Contracts.GolfEventContracts
{
    /// <summary>
    /// Response object for GetScorecard
    /// </summary>
    [DataContract]
    public class GetScorecardResponse
    {
        public GetScorecardResponse()
        {
            // Created empty so a query that matches no cards returns an empty list.
            Scorecards = new List<Scorecard>();
        }

        [DataMember]
        public List<Scorecard> Scorecards { get; set; }
    }
}
