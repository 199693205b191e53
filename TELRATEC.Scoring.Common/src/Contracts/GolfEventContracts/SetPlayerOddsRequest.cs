/*
 * Request that uploads a player-odds file for one event.
 */
using System;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;
using Microsoft.AspNetCore.Http;

namespace TELRATEC.Scoring.Common.Contracts.GolfEventContracts {

    [DataContract]
    public class SetPlayerOddsRequest {

        /// <summary>
        /// Unlike the other event IDs in these contracts, this range starts at 0, so an EventId of
        /// 0 passes.
        /// </summary>
        [DataMember]
        [Required]
        [Range(0, int.MaxValue)]
        public int EventId { get; set; }

        /// <summary>
        /// IFormFile is the ASP.NET Core type for a file uploaded with a form.
        /// </summary>
        [DataMember]
        [Required]
        public IFormFile PlayerOdds { get; set; }
    }
}
