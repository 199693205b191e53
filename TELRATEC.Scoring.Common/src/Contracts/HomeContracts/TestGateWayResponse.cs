/*
 * Reply to the gateway test, echoing text back in ReplayMessage.
 */
using System.Runtime.Serialization;

namespace TELRATEC.Scoring.Common.Contracts.HomeContracts
{
    [DataContract]
    public class TestGateWayResponse
    {

        /// <summary>
        /// The defaults mean failure: an empty message and MessageWorked false until both are set.
        /// </summary>
        public TestGateWayResponse()
        {
            ReplayMessage = "";
            MessageWorked = false;
        }

        [DataMember]
        public string ReplayMessage { get; set; }

        [DataMember]
        public bool MessageWorked { get; set; }
    }
}
