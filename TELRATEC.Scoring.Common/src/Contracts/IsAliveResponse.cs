/*
 * Health-check reply giving whether the service is alive, a current-date string, the deployed
 * version and ParitalKey.
 */
using System;
using System.Runtime.Serialization;

namespace TELRATEC.Scoring.Common.Contracts
{
    [DataContract]
    public class IsAliveResponse
    {
        public IsAliveResponse()
        {
            IsAlive = false;
            // ToShortTimeString keeps only the time of day, so this default is midnight in the
            // current culture's short time pattern, with no date.
            CurrentDate = (new DateTime(1900, 1, 1,0,0,0,0)).ToShortTimeString();
            DeployedVersion = "0.0.0.0";
            ParitalKey = "";
        }

        [DataMember]
        public bool IsAlive { get; set; }

        [DataMember]
        public string CurrentDate { get; set; }

        [DataMember]
        public string DeployedVersion { get; set; }

        [DataMember]
        public string ParitalKey { get; set; }
    }
}
