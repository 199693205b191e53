/*
 * The current round number, with a status given both as text and as an id that whoever fills them
 * must keep in step.
 */
using System.Runtime.Serialization;

namespace TELRATEC.Scoring.Common.Models
{
	[DataContract]
	public class RoundStatus
	{
        [DataMember]
		public int CurrentRound { get; set; }

        [DataMember]
		public string Status { get; set; }

        [DataMember]
        public int StatusId { get; set; }
	}
}
