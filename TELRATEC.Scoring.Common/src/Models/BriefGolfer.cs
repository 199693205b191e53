/*
 * Compact golfer identity used inside tee-time groups and as the base of LeaderboardGolfer: name,
 * image, represented country and pro date.
 */
using System;
using System.Runtime.Serialization;

namespace TELRATEC.Scoring.Common.Models
{
    [DataContract]
    public class BriefGolfer
    {
        [DataMember]
        public int? GolferId { get; set; }
        [DataMember]
        public string FirstName { get; set; }
        [DataMember]
        public string LastName { get; set; }
        [DataMember]
        public Uri ImageUrl { get; set; }
        [DataMember]
        public string RepresentsCountryName { get; set; }
        [DataMember]
        public Uri RepresentsCountryUrl { get; set; }
        [DataMember]
        public int? RepresentsCountryUrlId { get; set; }
        [DataMember]
        public DateTime? ProDate { get; set; }
        /// <summary>
        /// Age is carried as text rather than computed from a birth date in this type.
        /// </summary>
        [DataMember]
        public string Age { get; set; }
    }
}
