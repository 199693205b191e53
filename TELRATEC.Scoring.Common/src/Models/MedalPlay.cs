/*
 * Data contracts for a medal-play result and a team summary. They have the same members as
 * MatchPlay and MatchPlayTeam but are separate types, so changing one set of members does not
 * change the other. Values are carried as given, with no checks between them.
 */
using System;
using System.Runtime.Serialization;

namespace TELRATEC.Scoring.Common.Models
{
	[DataContract]
	public class MedalPlay
	{
        [DataMember]
		public int MatchId { get; set; }

        [DataMember]
		public int RoundNumber { get; set; }

        [DataMember]
		public int MatchNumber { get; set; }

        [DataMember]
		public Nullable<Int32> CourseID { get; set; }

        [DataMember]
        public BriefGolfer Golfer1 { get; set; }

        /// <summary>
        /// Golfer1B and Golfer2B are optional extra golfer references for each side and stay null
        /// unless set.
        /// </summary>
        [DataMember]
        public BriefGolfer Golfer1B { get; set; }

        [DataMember]
        public BriefGolfer Golfer2 { get; set; }

        [DataMember]
        public BriefGolfer Golfer2B { get; set; }

        [DataMember]
		public Nullable<Int32> Team1Id { get; set; }
    
        [DataMember]
		public string Team1Name { get; set; }

        [DataMember]
		public Nullable<Int32> Team2Id { get; set; }

        [DataMember]
		public string Team2Name { get; set; }

        /// <summary>
        /// Score is text and Advantage is an int, each set on its own.
        /// </summary>
        [DataMember]
		public string Score { get; set; }

        /// <summary>
        /// CourseID and Hole are nullable, so a record can omit them.
        /// </summary>
        [DataMember]
		public Nullable<Int32> Hole { get; set; }

        [DataMember]
		public int Advantage { get; set; }

        [DataMember]
		public string Label { get; set; }
	}

	[DataContract]
	public class MedalPlayTeam
	{
        [DataMember]
		public int TeamId { get; set; }

        [DataMember]
		public string TeamName { get; set; }

        [DataMember]
        public string TeamScore { get; set; }

        [DataMember]
        public Uri ImageURL { get; set; }

        [DataMember]
        public string LeaderboardColor { get; set; }
    }
}
