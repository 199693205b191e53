using System.Runtime.Serialization;

namespace TELRATEC.Scoring.Common.Models.GolferModel
{
    /// <summary>
    /// Table bio personal info for players.
    /// </summary>
    [DataContract]
    public class TourBioGolferPersonal
    {
        /// <summary>
        /// Free-text personal entry; null is serialized when unset.
        /// </summary>
        [DataMember]
        public string Personal { get; set; }
    }
}
