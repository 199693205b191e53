/*
 * A course layout with optional nine-hole and total par and yardage figures, plus a per-hole list
 * that starts empty.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace TELRATEC.Scoring.Common.Models
{
    [DataContract]
    public class GolfCourse
    {
        public GolfCourse()
        {
            Holes = new List<Hole>();
        }
        [DataMember]
        public int CourseID { get; set; }
        [DataMember]
        public string Name { get; set; }
        /// <summary>
        /// Nullable, so a course with no recorded nine totals serializes null rather than zero.
        /// </summary>
        [DataMember]
        public int? FrontNine { get; set; }
        [DataMember]
        public int? BackNine { get; set; }
        [DataMember]
        public int? TotalPar { get; set; }
        [DataMember]
        public int? TotalYardage { get; set; }
        [DataMember]
        public List<Hole> Holes { get; set; }
    }
}
