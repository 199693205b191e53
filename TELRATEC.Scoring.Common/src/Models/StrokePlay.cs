/*
 * A stroke-play leaderboard entry that extends Leaderboard with a golfer id, totals, position and
 * per-round totals.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace TELRATEC.Scoring.Common.Models
{
	[DataContract]
	public class StrokePlay : Leaderboard
    {
        public StrokePlay()
        {
            RoundTotals = new Dictionary<string, int>();
        }

        [DataMember]
		public int GolferId { get; set; }

        /// <summary>
        /// Total is a short, which limits it to the range -32768 to 32767; Today is nullable for a
        /// golfer with no score that day.
        /// </summary>
        [DataMember]
		public short Total { get; set; }

        [DataMember]
		public short? Today { get; set; }

        [DataMember]
		public string Thru { get; set; }

        [DataMember]
		public int EventWinnings { get; set; }

        [DataMember]
		public int Position { get; set; }

        [DataMember]
		public int? PreviousPosition { get; set; }

        /// <summary>
        /// RoundTotals is keyed by string and starts empty.
        /// </summary>
        [DataMember]
		public Dictionary<string, int> RoundTotals { get; set; }
	}
}
