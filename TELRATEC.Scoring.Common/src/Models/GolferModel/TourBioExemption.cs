using System.Runtime.Serialization;

namespace TELRATEC.Scoring.Common.Models.GolferModel
{
    /// <summary>
    /// Tour bio exemption info for players.
    /// </summary>
    [DataContract]
    public class TourBioExemption
    {
        /// <summary>
        /// Free-text exemption entry; no format is enforced on the string.
        /// </summary>
        [DataMember]
        public string TourExemption { get; set; }
    }
}
