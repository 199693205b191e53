/*
 * Describes one course record with its name, position, facility id, status text and public flag.
 */
using System.Runtime.Serialization;

namespace TELRATEC.Scoring.Common.Models.GolfClubModel
{
    [DataContract]
    public class GolfNowCourse
    {
        [DataMember]
        public string CourseName { get; set; }

        /// <summary>
        /// Decimal stores coordinates in base ten, so a value such as 40.7128 keeps its exact
        /// digits.
        /// </summary>
        [DataMember]
        public decimal Latitude { get; set; }

        [DataMember]
        public decimal Longitude { get; set; }

        [DataMember]
        public int PlayFacilityId { get; set; }

        [DataMember]
        public string Status { get; set; }

        [DataMember]
        public bool IsPublic { get; set; }
    }
}
