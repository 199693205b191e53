/*
 * Groups major events by a grouping label and year. MajorEvent gives each event's name, key, image
 * and tour key, and Major holds a list of them that starts empty.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace TELRATEC.Scoring.Common.Models
{
    [DataContract]
    public class MajorEvent
    {
        [DataMember]
        public string EventName { get; set; }
        [DataMember]
        public int EventKey { get; set; }
        [DataMember]
        public string EventImage { get; set; }
        /// <summary>
        /// TourKey is a string here while tour keys elsewhere, such as AirTime.TourKey, are ints.
        /// </summary>
        [DataMember]
        public string TourKey { get; set; }
    }
    [DataContract]
    public class Major
    {
        public Major()
        {
            MajorEvents = new List<MajorEvent>();
        }
        [DataMember]
        public string Grouping { get; set; }
        [DataMember]
        public int Year { get; set; }
        [DataMember]
        public List<MajorEvent> MajorEvents { get; set; }
    }
}
