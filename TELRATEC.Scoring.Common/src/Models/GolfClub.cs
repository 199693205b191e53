/*
 * Describes a golf club and its location, with its time zone, UTC offset and two course lists:
 * GolfCourse entries and GolfNowCourse entries from the GolfClubModel namespace. BriefGolfEvent
 * holds a list of these. The constructor creates both lists empty so callers can add to them
 * directly.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using TELRATEC.Scoring.Common.Models.GolfClubModel;

namespace TELRATEC.Scoring.Common.Models
{
    [DataContract]
    public class GolfClub
    {
        public GolfClub()
        {
            Courses = new List<GolfCourse>();
            GolfNowCourses = new List<GolfNowCourse>();
        }
        [DataMember]
        public int ClubID { get; set; }
        [DataMember]
        public string Name { get; set; }
        [DataMember]
        public string City { get; set; }
        [DataMember]
        public string StateAbbreviation { get; set; }
        [DataMember]
        public string State { get; set; }
        [DataMember]
        public string Country { get; set; }
        [DataMember]
        public string Zipcode { get; set; }
        [DataMember]
        public string Location { get; set; }
        [DataMember]
        public string Timezone { get; set; }
        /// <summary>
        /// The offset is a string, so it is passed through as given and not validated or converted
        /// by this type.
        /// </summary>
        [DataMember]
        public string UTCOffset { get; set; }
        [DataMember]
        public List<GolfCourse> Courses { get; set; }
        [DataMember]
        public List<GolfNowCourse> GolfNowCourses { get; set; }
    }
}
