/*
 * A match as a list of Team entries, created empty by the constructor.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace TELRATEC.Scoring.Common.Models
{
    [DataContract]
    public class Match
    {
        public Match()
        {
            Teams = new List<Team>();
        }
        [DataMember]
        public List<Team> Teams { get; set; }
    }
}
