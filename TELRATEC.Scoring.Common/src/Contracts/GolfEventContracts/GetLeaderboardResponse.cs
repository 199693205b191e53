using System;
using System.Runtime.Serialization;
using TELRATEC.Scoring.Common.Models;

namespace TELRATEC.Scoring.Common.Contracts.GolfEventContracts
{
    /// <summary>
    /// Leaderboard Response Object
    /// </summary>
    [DataContract]
    public class GetLeaderboardResponse
    {
        /// <summary>
        /// Leaderboard object consists of complete event, player stroke, teeitmes etc.
        /// </summary>
        [DataMember]
        public Leaderboard Leaderboard { get; set; }
    }
}
