/*
 * One hole's layout and scoring: par and yardage always have a value, while strokes and the to-par
 * figures are nullable for holes not yet played.
 */
using System.Runtime.Serialization;

namespace TELRATEC.Scoring.Common.Models
{
    [DataContract]
    public class Hole
    {
        [DataMember]
        public int Number { get; set; }
        [DataMember]
        public int? Strokes { get; set; }

        [DataMember]
        public int Par { get; set; }
        /// <summary>
        /// Three separate to-par values are stored: for the hole, overall and round. None of them
        /// is derived from Strokes and Par in this type.
        /// </summary>
        [DataMember]
        public int? ToPar { get; set; }
        [DataMember]
        public int? OverallToPar { get; set; }
        [DataMember]
        public int? RoundToPar { get; set; }

        [DataMember]
        public int Yardage { get; set; }
    }
}
