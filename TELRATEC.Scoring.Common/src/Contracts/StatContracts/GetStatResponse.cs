/*
 * Reply for a stat query: the Tour it concerns and a PlayerStat list, both given defaults by the
 * constructor.
 */
using System;
using System.Runtime.Serialization;
using System.Collections.Generic;
using TELRATEC.Scoring.Common.Models;

namespace TELRATEC.Scoring.Common.Contracts.StatContracts
{
    /// <summary>
    /// GetStat response
    /// </summary>
    [DataContract]
    public class GetStatResponse
    {
        public GetStatResponse()
        {
            PlayerStats = new List<PlayerStat>();
            // Same default tour as the categories reply, Key 0 named "No Tour", which is sent
            // until a real tour is assigned.
            Tour = new Tour(){Key = 0, Name = "No Tour"};
        }

        /// <summary>
        /// Tour Object
        /// </summary>
        [DataMember]
        public Tour Tour { get; set; }

        [DataMember]
        /// <summary>
        /// Player Stats
        /// </summary>
        public List<PlayerStat> PlayerStats { get; set; }
    }
}
