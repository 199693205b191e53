/*
 * A team with an id, name, flag Uri, abbreviation, colour and its member golfers.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace TELRATEC.Scoring.Common.Models
{
	[DataContract]
	public class Team
	{
        public Team()
        {
            // TeamMembers starts as an empty list, while TeamFlag stays null until set.
            TeamMembers = new List<Golfer>();
        }

        [DataMember]
		public int TeamID { get; set; }

        [DataMember]
		public string TeamName { get; set; }

        [DataMember]
		public Uri TeamFlag { get; set; }

        [DataMember]
		public string TeamAbbreviation { get; set; }

        [DataMember]
		public string TeamColor { get; set; }

        [DataMember]
		public List<Golfer> TeamMembers { get; set; }
	}
}
