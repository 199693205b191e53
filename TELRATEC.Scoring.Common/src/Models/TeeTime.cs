/*
 * When one golfer in an event starts a round, with the starting hole held as a Hole object rather
 * than a number.
 */
using System;
using System.Runtime.Serialization;

namespace TELRATEC.Scoring.Common.Models
{
	[DataContract]
	public class TeeTime
	{
        [DataMember]
		public int EventID { get; set; }

        [DataMember]
		public int GolferID { get; set; }

        [DataMember]
		public int Round { get; set; }

        [DataMember]
		public DateTime Time { get; set; }

        [DataMember]
		public Hole StartingHole { get; set; }
	}
}
