using System.Runtime.Serialization;

namespace TELRATEC.Scoring.Common.Models.GolferModel
{
    /// <summary>
    /// Table bio special interest for players.
    /// </summary>
    [DataContract]
    public class TourBioSpecialInterest
    {
        /// <summary>
        /// One interest per instance; callers send a list for several.
        /// </summary>
        [DataMember]
        public string Interest { get; set; }
    }
}
