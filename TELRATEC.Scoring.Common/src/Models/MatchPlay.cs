/*
 * Data contracts for a match-play result and a team summary. A match has two sides, each with a
 * golfer slot and a B slot, plus optional team ids and names. Score, hole, advantage and label are
 * carried as given, and no rules are enforced between them.
 */
using System;
using System.Runtime.Serialization;

namespace TELRATEC.Scoring.Common.Models
{
	[DataContract]
	public class MatchPlay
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
        /// The B slots are extra golfer references; nothing requires them to be set, and they stay
        /// null otherwise.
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
        /// Score is text and Advantage is an int; the class does not derive one from the other.
        /// </summary>
        [DataMember]
		public string Score { get; set; }

        /// <summary>
        /// Hole is nullable, so a match can be sent without a current hole.
        /// </summary>
        [DataMember]
		public Nullable<Int32> Hole { get; set; }

        [DataMember]
		public int Advantage { get; set; }

        [DataMember]
		public string Label { get; set; }
	}

	[DataContract]
	public class MatchPlayTeam
	{
        [DataMember]
		public int TeamId { get; set; }

        [DataMember]
		public string TeamName { get; set; }

        /// <summary>
        /// TeamScore is text, so it holds a display value rather than a number to add.
        /// </summary>
        [DataMember]
		public string TeamScore { get; set; }

        [DataMember]
		public Uri ImageURL { get; set; }

        [DataMember]
        public string LeaderboardColor { get; set; }
    }
}
