/*
 * One highlight entry of a player's bio, with its type, title, text and year.
 */
using System.Runtime.Serialization;

namespace TELRATEC.Scoring.Common.Models.GolferModel
{
    /// <summary>
    /// Table bio highlights for players.
    /// </summary>
    [DataContract]
    public class TourBioHighlight
    {
        [DataMember]
        public string HighlightType { get; set; }

        [DataMember]
        public string Highlight { get; set; }

        [DataMember]
        public string HighlightTitle { get; set; }

        /// <summary>
        /// Year is a plain int, so an unset year serializes as 0.
        /// </summary>
        [DataMember]
        public int Year { get; set; }
    }
}
