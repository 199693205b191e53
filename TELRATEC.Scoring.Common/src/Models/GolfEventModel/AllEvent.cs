/*
 * Serializable data-contract types for an event summary and for a golfer whose rank moved. They
 * hold values only and have no logic. Every property marked DataMember is part of the serialized
 * shape, and BiggestMoverGolfer adds its rank fields to those of BriefGolfer.
 */
using System;
using System.Runtime.Serialization;

namespace TELRATEC.Scoring.Common.Models.GolfEventModel
{
    [DataContract]
    public  class AllEvent
    {
        [DataMember]
        public string EventName { get; set; }

        [DataMember]
        public int EventId { get; set; }

        [DataMember]
        public Uri TournamentLogo { get; set; }

        [DataMember]
        public int TourId { get; set; }

        [DataMember]
        public int Year { get; set; }

        /// <summary>
        /// StartDate and EndDate are nullable, so an event can be sent without dates.
        /// </summary>
        [DataMember]
        public DateTime? StartDate { get; set; }

        [DataMember]
        public DateTime? EndDate { get; set; }
    }

    [DataContract]
    public class BiggestMoverGolfer : BriefGolfer
    {
        [DataMember]
        public int CurrentRank { get; set; }

        [DataMember]
        public int PreviousRank { get; set; }

        /// <summary>
        /// Movement is stored as given; this class does not compute it from CurrentRank and
        /// PreviousRank, so whoever fills it must keep Movement, Direction and both ranks
        /// consistent.
        /// </summary>
        [DataMember]
        public int Movement { get; set; }

        [DataMember]
        public string Direction { get; set; }
    }
}
