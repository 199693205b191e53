/*
 * One tee-time group for an event round: course, round number, starting hole and the golfers in
 * the group, with the golfer list starting empty.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace TELRATEC.Scoring.Common.Models
{
    [DataContract]
    public class EventTeetime
    {
        public EventTeetime()
        {
            Golfers = new List<BriefGolfer>();
        }
        [DataMember]
        public int EventID { get; set; }
        [DataMember]
        public int CourseId { get; set; }
        [DataMember]
        public string CourseName { get; set; }
        [DataMember]
        public int Round { get; set; }
        /// <summary>
        /// Held as a string, so any time parsing or time-zone conversion happens wherever the value
        /// is consumed.
        /// </summary>
        [DataMember]
        public string TeetimeUTC { get; set; }
        [DataMember]
        public int StartHole { get; set; }
        [DataMember]
        public List<BriefGolfer> Golfers { get; set; }
    }
}
