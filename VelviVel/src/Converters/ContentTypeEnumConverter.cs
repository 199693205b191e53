/*
 * Turns JSON strings into ContentType values by matching names without regard to case, and writes
 * values back as lowercase names. Null, empty or unrecognised strings become unknown rather than
 * throwing. ContentType's JsonConverter attribute makes this the converter for every ContentType
 * property.
 */
using System;
using VelviVel.Models.Responses.Common;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace VelviVel.Converters
{
	public class ContentTypeEnumConverter : StringEnumConverter
	{
		public override object ReadJson(JsonReader reader, Type objectType, object existingValue, JsonSerializer serializer)
		{
			var value = (string)reader.Value;
			if (string.IsNullOrEmpty(value))
			{
				return ContentType.unknown;
			}
			value = value.ToLower();

			switch (value)
			{
				case "article": return ContentType.article;
				case "gallery": return ContentType.gallery;
				case "leaderboard": return ContentType.leaderboard;
				// WriteJson treats tvSchedule as a special case, because ToString().ToLower()
				// would give "tvschedule" rather than "tv_schedule".
				case "tv_schedule": return ContentType.tvSchedule;
				case "video":
				case "video_page":
					return ContentType.video;
			}
			// Runs only after the exact matches fail. For example, "external_links" or
			// "watch_live_event" both become external.
			if (value.Contains("external") || value.Contains("link") || value.Contains("watch_live"))
			{
				return ContentType.external;
			}

			return ContentType.unknown;
		}

		public override void WriteJson(JsonWriter writer, object value, JsonSerializer serializer)
		{
			var contentType = (ContentType)value;
			if (contentType == ContentType.tvSchedule)
			{
				writer.WriteValue("tv_schedule");
				return;
			}

			var lower = contentType.ToString().ToLower();
			writer.WriteValue(lower);
		}
	}
}
