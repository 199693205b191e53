/*
 * A tour's key, name, acronym, logo Uri and priority, for serialization; nothing here says whether
 * a lower or a higher priority comes first.
 */
using System;
using System.Runtime.Serialization;

namespace TELRATEC.Scoring.Common.Models
{
    [DataContract]
    public class Tour
    {
        [DataMember]
        public int Key { get; set; }

        [DataMember]
        public string Name { get; set; }

        [DataMember]
        public string Acronym { get; set; }

        [DataMember]
        public Uri LogoImage { get; set; }

        [DataMember]
        public int Priority { get; set; }
    }
}
