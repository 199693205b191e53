/*
 * A golfer's results grouped by tour and year. Performance holds a list of PerformanceEvent
 * entries, and each event holds its scorecards plus match-play and medal-play records. The
 * constructors create every list empty, so a new tree can be filled without null checks.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace TELRATEC.Scoring.Common.Models
{
	[DataContract]
	public class Performance
	{
        public Performance()
        {
            PerformanceEvents = new List<PerformanceEvent>();
        }

        [DataMember]
		public string TourName { get; set; }

        [DataMember]
		public int TourKey { get; set; }

        [DataMember]
		public int Year { get; set; }

        [DataMember]
		public List<PerformanceEvent> PerformanceEvents { get; set; }
	}

	[DataContract]
	public class PerformanceEvent
	{
        public PerformanceEvent()
        {
            Scorecards = new List<Scorecard>();
            MatchPlays = new List<MatchPlay>();
            MedalPlays = new List<MedalPlay>();
        }

        [DataMember]
		public string EventName { get; set; }

        [DataMember]
		public int EventKey { get; set; }

        /// <summary>
        /// EventPosition and ThruHole are text, so values that are not plain numbers fit.
        /// </summary>
        [DataMember]
		public string EventPosition { get; set; }

        /// <summary>
        /// OverallToPar and RoundToPar are non-nullable ints, so an unset value reads as 0 rather
        /// than missing.
        /// </summary>
        [DataMember]
		public int OverallToPar { get; set; }

        [DataMember]
		public int RoundToPar { get; set; }

        [DataMember]
		public string ThruHole { get; set; }

        [DataMember]
		public int Score { get; set; }

        [DataMember]
		public List<Scorecard> Scorecards { get; set; }

        [DataMember]
        public List<MatchPlay> MatchPlays { get; set; }

        [DataMember]
        public List<MedalPlay> MedalPlays { get; set; }
    }
}
