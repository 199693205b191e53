/*
 * Response to an odds upload: a message, plus a map from string keys to lists of strings.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace TELRATEC.Scoring.Common.Contracts.GolfEventContracts {
    [DataContract]
    public class SetPlayerOddsResponse {

		/// <summary>
		/// Only the outer dictionary is created here, so each inner list must be created when its
		/// key is added.
		/// </summary>
		public SetPlayerOddsResponse() {
			MissedPlayers = new Dictionary<string, List<string>>();
		}

        [DataMember]
        public string UploadMessage { get; set; }

        [DataMember]
        public Dictionary<string, List<string>> MissedPlayers { get; set; }
    }
}
