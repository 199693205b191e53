/*
 * Wraps a single Scorecard, which stays null until set.
 */
using System.Runtime.Serialization;

namespace TELRATEC.Scoring.Common.Models
{
	[DataContract]
	public class Score
	{
        [DataMember]
		public Scorecard Scorecard { get; set; }
	}
}
