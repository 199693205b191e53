/*
 * Summary shape of a golf event, used for serialization through data contracts, so only members
 * marked DataMember are written or read. It holds the event's dates, purse and currency details,
 * champion and winner references, and flags for air times and tee times. It also holds nested
 * club, tour and air-time lists. GolfEvent derives from it and adds the detailed fields.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace TELRATEC.Scoring.Common.Models
{
    [DataContract]
    public class BriefGolfEvent
    {
        /// <summary>
        /// Only GolfClubs and Tours start as empty lists here, so a plain BriefGolfEvent has
        /// AirTimes null until something assigns it.
        /// </summary>
        public BriefGolfEvent()
        {
            GolfClubs = new List<GolfClub>();
            Tours = new List<Tour>();
        }
        [DataMember]
        public int Key { get; set; }
        [DataMember]
        public string Name { get; set; }
        [DataMember]
        public string Synopsis { get; set; }
        /// <summary>
        /// Dates, purse, rounds and the champion and winner keys are nullable, so an event with
        /// unknown values serializes them as null rather than a default zero or minimum date.
        /// </summary>
        [DataMember]
        public DateTime? StartDate { get; set; }
        [DataMember]
        public DateTime? EndDate { get; set; }
        [DataMember]
        public decimal? Purse { get; set; }
        [DataMember]
        public string CurrencySymbol { get; set; }
        [DataMember]
        public string CurrencyCode { get; set; }
        [DataMember]
        public string CurrencyDescription { get; set; }
        [DataMember]
        public string CurrencyISO { get; set; }
        [DataMember]
        public int? DefendingChampionKey { get; set; }
        [DataMember]
        public Uri DefendingChampFlagImageURL { get; set; }
        [DataMember]
        public string DefendingChampionName { get; set; }
        [DataMember]
        public int? WinnerKey { get; set; }
        [DataMember]
        public string WinnerName { get; set; }
        [DataMember]
        public int SeriesKey { get; set; }
        [DataMember]
        public int? Rounds { get; set; }
        /// <summary>
        /// HasAirtimes and HasTeetimes are separate flags that are set independently of whether the
        /// AirTimes list holds anything.
        /// </summary>
        [DataMember]
        public bool HasAirtimes { get; set; }
        [DataMember]
        public bool HasTeetimes { get; set; }
        [DataMember]
        public List<GolfClub> GolfClubs { get; set; }
        [DataMember]
        public int? ScoringType { get; set; }
        [DataMember]
        public List<Tour> Tours { get; set; }
        [DataMember]
        public List<AirTime> AirTimes { get; set; }
    }
}
