/*
 * Holds a user's favorite player ids and favorite tournament ids as two uint lists, both marked
 * for data contract serialization.
 */
using System.Collections.Generic;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.Serialization;

namespace VelviVel.Models.Responses
{
    [DataContract]
    [DebuggerDisplay("{" + nameof(DebuggerDisplay) + ",nq}")]
    public class GolfIdFavorites
    {
        /// <summary>
        /// An argument left null becomes a new empty list. A list that is passed in is stored as it
        /// is, not copied, so later changes the caller makes to it show here.
        /// </summary>
        public GolfIdFavorites(List<uint> favorites = null, List<uint> tournaments = null)
        {
            if (favorites is null)
            {
                favoritePlayers = new List<uint>();
            }
            else
            {
                favoritePlayers = favorites;
            }

            if(tournaments is null)
            {
                favoriteTournaments = new List<uint>();
            }
            else
            {
                favoriteTournaments = tournaments;
            }
        }

        [DataMember]
        public List<uint> favoritePlayers { get; set; }

        [DataMember]
        public List<uint> favoriteTournaments { get; set; }

        public override string ToString() => DebuggerDisplay;

        /// <summary>
        /// The public setters can still assign null after construction, and the null-conditional
        /// counts allow for that.
        /// </summary>
        string DebuggerDisplay => $"Total Favorites -> Players: {favoritePlayers?.Count} - Tournaments: {favoriteTournaments?.Count}";
    }
}
