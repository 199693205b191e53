/*
 * One round of scoring on a course: the starting hole, the hole list, stored totals and a tee
 * time.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace TELRATEC.Scoring.Common.Models
{
	[DataContract]
	public class Round
	{
        public Round()
        {
            // Holes starts empty; TeeTime stays null until set.
            Holes = new List<Hole>();
        }

        [DataMember]
		public int RoundID { get; set; }

        [DataMember]
        public int CourseID { get; set; }

        [DataMember]
        public int StartingHole { get; set; }

        [DataMember]
        public List<Hole> Holes { get; set; }

        [DataMember]
        public int TotalStrokes { get; set; }

        [DataMember]
        public int TotalYardage { get; set; }

        /// <summary>
        /// FrontNine and BackNine are stored totals; nothing here checks that they sum to
        /// TotalStrokes or match the Holes list.
        /// </summary>
        [DataMember]
        public int FrontNine { get; set; }

        [DataMember]
        public int BackNine { get; set; }

        [DataMember]
        public TeeTime TeeTime { get; set; }
	}
}
