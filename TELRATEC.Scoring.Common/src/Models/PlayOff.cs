/*
 * Play-off data: a description, a list of holes, and per-golfer rounds that each list that
 * golfer's holes.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace TELRATEC.Scoring.Common.Models
{
	[DataContract]
	public class PlayOff
	{
        public PlayOff()
        {
            Holes = new List<PlayOffHole>();
            PlayOffRounds = new List<PlayOffRound>();
        }

        [DataMember]
        public string Description { get; set; }

        [DataMember]
        public List<PlayOffHole> Holes { get; set; }

        [DataMember]
        public List<PlayOffRound> PlayOffRounds { get; set; }
	}

	[DataContract]
	public class PlayOffHole
	{
        /// <summary>
        /// Hole, Par and Score are strings, so this type holds display values rather than numbers
        /// to add up.
        /// </summary>
        [DataMember]
		public string Hole { get; set; }

        [DataMember]
		public string Par { get; set; }

        [DataMember]
		public string Score { get; set; }
	}

	[DataContract]
	public class PlayOffRound
	{
        public PlayOffRound()
        {
            // This property is a list despite its singular name; it starts empty, while
            // BriefGolfer stays null until set.
            PlayOffHole = new List<PlayOffHole>();
        }

        [DataMember]
		public BriefGolfer BriefGolfer { get; set; }

        [DataMember]
		public List<PlayOffHole> PlayOffHole { get; set; }
	}
}
