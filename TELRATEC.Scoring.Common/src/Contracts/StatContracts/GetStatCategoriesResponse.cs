/*
 * Reply for stat categories: a Tour, a Year and a map from category id to name, each given a
 * default in the constructor.
 */
using System;
using System.Runtime.Serialization;
using System.Collections.Generic;
using TELRATEC.Scoring.Common.Models;

namespace TELRATEC.Scoring.Common.Contracts.StatContracts
{
    [DataContract]
    /// <summary>
    /// GetStatCategories response
    /// </summary>
    public class GetStatCategoriesResponse
    {
        public GetStatCategoriesResponse()
        {
            StatCategories = new Dictionary<int, string>();
            // Key 0 with the name "No Tour" is the default, so Tour is not null unless it is set
            // to null.
            Tour = new Tour(){Key = 0, Name = "No Tour"};
            // Read in UTC when the object is built, so around New Year it can differ from the
            // local year; Year is nullable but starts with a value.
            Year = DateTime.UtcNow.Year;
        }

        /// <summary>
        /// Tour Object
        /// </summary>
        [DataMember]
        public Tour Tour { get; set; }

        [DataMember]
        /// <summary>
        /// Year of Stats
        /// </summary>
        public int? Year { get; set; }

        [DataMember]
        /// <summary>
        /// Categories 
        /// </summary>
        public Dictionary<int, string> StatCategories { get; set; }
    }
}
