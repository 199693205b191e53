/*
 * Reads premium-content flags without regard to case, so "GOLFPASS_EXCLUSIVE" becomes
 * golfpass_exclusive, while null, empty or unknown strings become unknown. Writing emits the
 * lowercase enum name.
 */
using System;
using VelviVel.Models.Responses.Common;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace VelviVel.Converters
{
	public class PremiumContentTypeEnumConverter : StringEnumConverter
	{
		public override object ReadJson(JsonReader reader, Type objectType, object existingValue, JsonSerializer serializer)
		{
			var value = (string)reader.Value;
			if(string.IsNullOrEmpty(value))
			{
				return PremiumContentType.unknown;
			}
			value = value.ToLower();

			switch (value)
			{
				case "golfpass_exclusive": 
					return PremiumContentType.golfpass_exclusive;
			}

			return PremiumContentType.unknown;
		}

		public override void WriteJson(JsonWriter writer, object value, JsonSerializer serializer)
		{
			var premiumContentType = (PremiumContentType)value;

			// Writes "golfpass_exclusive" in lowercase, not the uppercase form given in the enum's
			// EnumMember attribute.
			var lower = premiumContentType.ToString().ToLower();
			writer.WriteValue(lower);
		}
	}
}
