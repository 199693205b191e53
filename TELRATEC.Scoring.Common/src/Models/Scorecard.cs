/*
 * One golfer's scorecard for an event round: out, in and total counts, plus ScorecardScore entries
 * for each hole. Scores starts empty, and every other member is carried as given.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace TELRATEC.Scoring.Common.Models
{
	[DataContract]
	public class Scorecard
	{
        public Scorecard()
        {
            Scores = new List<ScorecardScore>();
        }

        [DataMember]
		public string Type { get; set; }

        [DataMember]
		public int EventId { get; set; }

        [DataMember]
		public string EventName { get; set; }

        [DataMember]
		public int GolferId { get; set; }

        [DataMember]
		public int Round { get; set; }

        /// <summary>
        /// Out, In and Total are stored values; the class does not add them up or check them
        /// against Scores.
        /// </summary>
        [DataMember]
		public int Out { get; set; }

        [DataMember]
		public int In { get; set; }

        [DataMember]
		public int Total { get; set; }

        /// <summary>
        /// The nullable members, starting with StartHole, let a card be sent without a start hole,
        /// holes-played count, match, stats or position.
        /// </summary>
        [DataMember]
		public Nullable<Int32> StartHole { get; set; }

        [DataMember]
		public Nullable<Int32> HolesPlayed { get; set; }

        [DataMember]
		public Nullable<Int32> MatchId { get; set; }

        [DataMember]
		public int CourseKey { get; set; }

        [DataMember]
		public Nullable<Int32> Stats { get; set; }

        [DataMember]
		public Nullable<Int32> Position { get; set; }

        [DataMember]
		public List<ScorecardScore> Scores { get; set; }
	}

	[DataContract]
	public class ScorecardScore
	{
        [DataMember]
		public int Hole { get; set; }

        /// <summary>
        /// HoleOrder is a separate field from Hole, so the order entries appear in need not follow
        /// hole numbers.
        /// </summary>
        [DataMember]
		public int HoleOrder { get; set; }

        [DataMember]
		public Nullable<Int32> Par { get; set; }

        /// <summary>
        /// Score is text, so a hole's entry can be blank or non-numeric; Par and Yardage are
        /// nullable.
        /// </summary>
        [DataMember]
		public string Score { get; set; }

        [DataMember]
		public Nullable<Int32> Yardage { get; set; }
	}
}
