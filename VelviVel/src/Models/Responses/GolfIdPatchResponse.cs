/*
 * Maps the response to a GolfId profile update: a typed resource with attributes and
 * relationships. Attributes extends GolfIdUserInfo, so the name, first and last name and email
 * come along with the record fields. Relationships holds the favorite players and favorite
 * tournaments, each a list of Dat items carrying a type string and a Guid id, and the response
 * counts those lists.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;

namespace VelviVel.Models.Responses
{
    [DebuggerDisplay("{" + nameof(DebuggerDisplay) + ",nq}")]
    public class GolfIdPatchResponse
    {
        public string Type { get; set; }
        public string Id { get; set; }
        public Attributes Attributes { get; set; }
        public Relationships Relationships { get; set; }

        /// <summary>
        /// Each count falls back to 0 when any link in the chain is null, so a response without
        /// relationships reports no favorites.
        /// </summary>
        public int NumberOfFavoritePlayers => Relationships?.FavoritePlayers?.Data?.Count ?? 0;
        public int NumberOfFavoriteTournaments => Relationships?.FavoriteTournaments?.Data?.Count ?? 0;

        public override string ToString() => DebuggerDisplay;

        /// <summary>
        /// base.ToString() gives the full type name, so the text reads as that name followed by the
        /// Id, or by "No Id".
        /// </summary>
        string DebuggerDisplay => base.ToString() + " - " + (Id ?? "No Id");
    }
    public class Attributes : GolfIdUserInfo
    {
        public Int64 DrupalInternalId { get; set; }
        public Int64 DrupalInternalVid { get; set; }
        public string Langcode { get; set; }
        public DateTimeOffset RevisionCreated { get; set; }
        public object RevisionLogMessage { get; set; }
        public bool Status { get; set; }
        public DateTimeOffset Created { get; set; }
        public DateTimeOffset Changed { get; set; }
        public bool RevisionTranslationAffected { get; set; }
        public bool DefaultLangcode { get; set; }
        public object Metatag { get; set; }
        public string CustomerGuid { get; set; }
    }

    public class Relationships
    {
        [Newtonsoft.Json.JsonProperty("favorite_players")]
        public Favorite FavoritePlayers { get; set; }

        [Newtonsoft.Json.JsonProperty("favorite_tournaments")]
        public Favorite FavoriteTournaments { get; set; }
    }
    public class Favorite
    {
        public List<Dat> Data { get; set; }
    }

    public class Dat
    {
        public string Type { get; set; }
        public Guid Id { get; set; }
    }
}
