/*
 * Birth, residence and college details of a golfer, embedded in Golfer as Bio. Its numeric keys
 * and BirthDate are non-nullable, so an unset value appears as 0 or DateTime.MinValue, not null.
 * The matching names and abbreviations are separate strings.
 */
using System;
using System.Runtime.Serialization;

namespace TELRATEC.Scoring.Common.Models
{
    [DataContract]
    public class GolferBio
    {
        [DataMember]
        public int ResidenceCountryKey { get; set; }
        [DataMember]
        public string ResidenceCountryName { get; set; }
        [DataMember]
        public string BirthCity { get; set; }
        [DataMember]
        public int BirthStateKey { get; set; }
        [DataMember]
        public string BirthStateName { get; set; }
        [DataMember]
        public int BirthCountryKey { get; set; }
        [DataMember]
        public string BirthCountryName { get; set; }
        [DataMember]
        public string BirthStateAbbreviation { get; set; }
        [DataMember]
        public string ResidenceCity { get; set; }
        [DataMember]
        public int ResidenceStateKey { get; set; }
        [DataMember]
        public string ResidenceStateName { get; set; }
        /// <summary>
        /// An unset birth date serializes as DateTime.MinValue, so a consumer cannot tell it from a
        /// real value by nullness.
        /// </summary>
        [DataMember]
        public DateTime BirthDate { get; set; }
        [DataMember]
        public string BioTeaser { get; set; }
        [DataMember]
        public string College { get; set; }
        [DataMember]
        public int CollegeId { get; set; }
        /// <summary>
        /// Name kept as declared. Like the other keys here it defaults to 0 when never set.
        /// </summary>
        [DataMember]
        public int MartialStatusKey { get; set; }
    }
}
