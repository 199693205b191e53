/*
 * Full event detail built on BriefGolfEvent. It adds SEO text, cut line, logo, major and
 * qualifying flags, status and an embedded Leaderboard. Base members are inherited and still
 * serialized as part of the same contract.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace TELRATEC.Scoring.Common.Models
{
    [DataContract]
    public class GolfEvent:BriefGolfEvent
    {
        /// <summary>
        /// The base constructor runs first and fills GolfClubs and Tours, then this fills AirTimes,
        /// so a new GolfEvent has all three lists non-null.
        /// </summary>
        public GolfEvent()
        {
            AirTimes = new List<AirTime>();
        }
        [DataMember]
        public string SEODescription { get; set; }
        [DataMember]
        public int? CutLineScore { get; set; }
        [DataMember]
        public int? CutLinePosition { get; set; }
        [DataMember]
        public int? ProgEventKey { get; set; }
        [DataMember]
        public Uri TournamentLogo { get; set; }
        [DataMember]
        public bool Major { get; set; }
        [DataMember]
        public bool Qualifying { get; set; }
        [DataMember]
        public int? StatusKey { get; set; }
        [DataMember]
        public string StatusShort { get; set; }
        [DataMember]
        public string StatusLong { get; set; }
        /// <summary>
        /// Not created by the constructor, so it stays null until a leaderboard is assigned.
        /// </summary>
        [DataMember]
        public Leaderboard Leaderboard { get; set; }
        [DataMember]
        public bool HasPlayOffs { get; set; }
        [DataMember]
        public bool HasRoundReport { get; set; }
    }
}
