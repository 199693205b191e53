/*
 * Maps a GolfId user's name, email and first and last names, taking the last two from snake_case
 * JSON keys. The display text puts placeholders in for a missing name or email.
 */
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using Newtonsoft.Json;

namespace VelviVel.Models.Responses
{
    [DebuggerDisplay("{" + nameof(DebuggerDisplay) + ",nq}")]
    public class GolfIdUserInfo
    {
        public string Name { get; set; }

        [JsonProperty("first_name")]
        public string FirstName { get; set; }

        [JsonProperty("last_name")]
        public string LastName { get; set; }
        
        public string Email { get; set; }

        public override string ToString() => DebuggerDisplay;

        string DebuggerDisplay => (Name ?? "No Name") + " - " + (Email ?? "No Email");
    }
}
