/*
 * A sponsor's name, numeric id and site as a Uri, for serialization.
 */
using System;
using System.Runtime.Serialization;

namespace TELRATEC.Scoring.Common.Models
{
    [DataContract]
    public class Sponsor
    {
        [DataMember]
        public string Name { get; set; }

        [DataMember]
        public int ID { get; set; }

        [DataMember]
        public Uri Site { get; set; }
    }
}
