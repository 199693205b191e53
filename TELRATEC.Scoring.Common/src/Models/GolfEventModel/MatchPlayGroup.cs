/*
 * Serializable shape of a match-play group: a group number and the golfers in it. Each golfer
 * extends BriefGolfer with a won, lost and halved record, points and a winner flag.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace TELRATEC.Scoring.Common.Models.GolfEventModel
{
    [DataContract]
    public class MatchPlayGroup
    {
        public MatchPlayGroup()
        {
            // A new group starts with an empty, non-null golfer list.
            Golfers = new List<MatchPlayGroupGolfer>();
        }

        [DataMember]
        public int Group { get; set; }

        [DataMember]
        public List<MatchPlayGroupGolfer> Golfers { get; set; }
    }

    [DataContract]
    public class MatchPlayGroupGolfer : BriefGolfer
    {
        [DataMember]
        public int Won { get; set; }

        [DataMember]
        public int Lost { get; set; }

        [DataMember]
        public int Halved { get; set; }

        /// <summary>
        /// Points is decimal, so fractional values are kept exactly; it is set on its own and is
        /// not derived from Won, Lost or Halved.
        /// </summary>
        [DataMember]
        public decimal Points { get; set; }

        [DataMember]
        public bool Winner { get; set; }
    }
}
