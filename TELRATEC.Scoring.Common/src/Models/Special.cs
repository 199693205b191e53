/*
 * A named, yearly grouping of events, each with a key, an image and a tour key. SpecialEvents
 * starts empty.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace TELRATEC.Scoring.Common.Models
{
    [DataContract]
    public class Special
    {
        public Special()
        {
            SpecialEvents = new List<SpecialEvent>();
        }

        [DataMember]
        public string Grouping { get; set; }

        [DataMember]
        public int Year { get; set; }

        [DataMember]
        public List<SpecialEvent> SpecialEvents { get; set; }
    }

    [DataContract]
    public class SpecialEvent
    {
        [DataMember]
        public string EventName { get; set; }

        [DataMember]
        public int EventKey { get; set; }

        /// <summary>
        /// EventImage is a string here, where other models use Uri for images.
        /// </summary>
        [DataMember]
        public string EventImage { get; set; }

        /// <summary>
        /// TourKey is text here, while Tour and Performance use int keys, so matching them needs a
        /// conversion.
        /// </summary>
        [DataMember]
        public string TourKey { get; set; }
    }
}
