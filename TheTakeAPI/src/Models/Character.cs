/*
 * Models a character from the character listing, using Newtonsoft attributes to map JSON field
 * names onto shorter property names.
 */
using Newtonsoft.Json;
using System;

namespace TheTakeAPI.Models
{
    public class Character
    {
        [JsonProperty(PropertyName = "characterId")] public long Id { get; set;  }

        [JsonProperty(PropertyName = "characterName")]public string Name { get; set; }

        [JsonProperty(PropertyName = "characterImage")] public CharacterImage Image { get; set; }

        [JsonProperty(PropertyName = "details")] public Details Details { get; set; }
    }

    public class CharacterImage
    {
        /// <summary>
        /// These JSON keys start with a digit, which a C# identifier cannot, so each property takes
        /// a The prefix; each links to a headshot of that pixel size.
        /// </summary>
        [JsonProperty(PropertyName = "500pxCharacterHeadshotLink")]
        public Uri The500Px { get; set; }

        [JsonProperty(PropertyName = "250pxCharacterHeadshotLink")]
        public Uri The250Px { get; set; }

        [JsonProperty(PropertyName = "125pxCharacterHeadshotLink")]
        public Uri The125Px { get; set; }

        [JsonProperty(PropertyName = "50pxCharacterHeadshotLink")]
        public Uri The50Px { get; set; }
    }

    public class Details
    {
        /// <summary>
        /// Filled from the details object's golferId field, and left at 0 when the field is absent.
        /// </summary>
        [JsonProperty(PropertyName = "golferId")]
        public long GolferId { get; set; }
    }
}
