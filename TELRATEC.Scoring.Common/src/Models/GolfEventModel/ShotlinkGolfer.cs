/*
 * Nested shot data for one golfer in one event. A golfer holds rounds, a round holds holes, and a
 * hole holds shots. Each container's constructor creates its child list empty, so a newly built
 * tree can be filled level by level without null checks. All four classes are data contracts with
 * no behaviour, and each list keeps whatever order its filler adds items in.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace TELRATEC.Scoring.Common.Models.GolfEventModel
{
    [DataContract]
    public class ShotlinkGolfer
    {
        public ShotlinkGolfer()
        {
            Rounds = new List<ShotlinkRound>();
        }

        [DataMember]
        public int EventID { get; set; }

        [DataMember]
        public int GolferID { get; set; }

        [DataMember]
        public List<ShotlinkRound> Rounds { get; set; }
    }

    [DataContract]
    public class ShotlinkHole
    {
        public ShotlinkHole()
        {
            Shots = new List<ShotlinkShot>();
        }

        [DataMember]
        public int Hole { get; set; }

        [DataMember]
        public List<ShotlinkShot> Shots { get; set; }
    }

    [DataContract]
    public class ShotlinkRound
    {
        public ShotlinkRound()
        {
            Holes = new List<ShotlinkHole>();
        }

        [DataMember]
        public int Round { get; set; }

        [DataMember]
        public int CourseID { get; set; }

        /// <summary>
        /// StartHole is stored apart from the Holes list, and nothing here checks the list's order
        /// against it.
        /// </summary>
        [DataMember]
        public int StartHole { get; set; }

        [DataMember]
        public List<ShotlinkHole> Holes { get; set; }
    }

    [DataContract]
    public class ShotlinkShot
    {
        [DataMember]
        public int Number { get; set; }

        [DataMember]
        public int Distance { get; set; }

        /// <summary>
        /// X, Y and Z are decimals, kept exactly as received; this class does not define their
        /// units.
        /// </summary>
        [DataMember]
        public decimal X { get; set; }

        [DataMember]
        public decimal Y { get; set; }

        [DataMember]
        public decimal Z { get; set; }

        [DataMember]
        public string Location { get; set; }

        [DataMember]
        public string PlayByPlay { get; set; }
    }
}
