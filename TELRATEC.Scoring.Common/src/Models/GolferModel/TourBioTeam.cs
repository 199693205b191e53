/*
 * One team entry of a player's bio, with its type, title and year.
 */
using System.Runtime.Serialization;

namespace TELRATEC.Scoring.Common.Models.GolferModel
{
    /// <summary>
    /// Table bio team for players.
    /// </summary>
    [DataContract]
    public class TourBioTeam
    {
        [DataMember]
        public string TeamType { get; set; }

        [DataMember]
        public string TeamTitle { get; set; }

        /// <summary>
        /// A plain int, so a missing year reads as 0.
        /// </summary>
        [DataMember]
        public int Year { get; set; }

    }
}
