/*
 * Serializable bio section for one tour, grouping five lists of bio entries under a tour id.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace TELRATEC.Scoring.Common.Models.GolferModel
{
    [DataContract]
    public class TourBio
    {
        public TourBio()
        {
            // All five lists start empty. A bio with no entries of one kind then serializes an
            // empty list instead of null, provided this constructor has run.
            TourBioHighlights = new List<TourBioHighlight>();
            TourBioSpecialInterests = new List<TourBioSpecialInterest>();
            TourBioExemptions = new List<TourBioExemption>();
            TourBioGolferPersonal = new List<TourBioGolferPersonal>();
            TourBioTeams = new List<TourBioTeam>();
        }

        [DataMember]
        public int TourId { get; set; }

        [DataMember]
        public List<TourBioHighlight> TourBioHighlights { get; set; }

        [DataMember]
        public List<TourBioSpecialInterest> TourBioSpecialInterests { get; set; }

        [DataMember]
        public List<TourBioExemption> TourBioExemptions { get; set; }

        /// <summary>
        /// Unlike the other lists, this property's name is singular, and that name is also its
        /// serialized member name.
        /// </summary>
        [DataMember]
        public List<TourBioGolferPersonal> TourBioGolferPersonal { get; set; }

        [DataMember]
        public List<TourBioTeam> TourBioTeams { get; set; }
    }
}
