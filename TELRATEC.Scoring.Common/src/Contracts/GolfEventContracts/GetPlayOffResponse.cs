/*
 * Holds one PlayOff object for an event; with no constructor, PlayOffs stays null until it is set.
 */
using System;
using System.Runtime.Serialization;
using TELRATEC.Scoring.Common.Models;

namespace TELRATEC.Scoring.Common.Contracts.GolfEventContracts
{
    /// <summary>
    /// PlayOff Response Object
    /// </summary>
    [DataContract]
    public class GetPlayOffResponse
    {
        [DataMember]
        public PlayOff PlayOffs { get; set; }
    }
}
