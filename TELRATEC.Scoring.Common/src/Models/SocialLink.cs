/*
 * Names a social link and holds its target as a Uri.
 */
using System;
using System.Runtime.Serialization;

namespace TELRATEC.Scoring.Common.Models
{
    [DataContract]
    public class SocialLink
    {
        [DataMember]
        public string Name { get; set; }

        [DataMember]
        public Uri SocialUri { get; set; }
    }
}
