/*
 * Serializable record tying a series id to an event, a year, and start and end dates.
 */
using System;
using System.Runtime.Serialization;

namespace TELRATEC.Scoring.Common.Models.GolfEventModel
{
    [DataContract]
    public class Series
    {
        [DataMember]
        public int SeriesId { get; set; }

        [DataMember]
        public int EventId { get; set; }

        [DataMember]
        public int Year { get; set; }

        /// <summary>
        /// Unlike AllEvent, these dates are non-nullable, so an unset date holds DateTime.MinValue.
        /// </summary>
        [DataMember]
        public DateTime StartDate { get; set; }

        [DataMember]
        public DateTime EndDate { get; set; }
    }
}
