using System.Runtime.Serialization;
using VelviVel.Converters;
using Newtonsoft.Json;

namespace VelviVel.Models.Responses.Common
{
	/// <summary>
	/// The enum-level converter takes the place of the EnumMember values when Newtonsoft serializes
	/// or deserializes it.
	/// </summary>
	[DataContract]
	[JsonConverter(typeof(ContentTypeEnumConverter))]
	public enum ContentType
	{
		/// <summary>
		/// unknown is also the result for unrecognised or empty values, and is the default for an
		/// uninitialised field.
		/// </summary>
		unknown = 0,
		[EnumMember(Value = "article")]
		article = 1,
		[EnumMember(Value = "external_links")]
		external = 2,
		[EnumMember(Value = "gallery")]
		gallery = 3,
		[EnumMember(Value = "leaderboard")]
		leaderboard = 4,
		[EnumMember(Value = "tv_schedule")]
		tvSchedule = 5,
		[EnumMember(Value = "video")]
		video = 6,
		/// <summary>
		/// The converter never produces these two values when reading.
		/// </summary>
		videoLead = 7,
		livevideo = 8,
		/// <summary>
		/// Home page element kinds the app maps (ContentHeader); the converter does not read them.
		/// </summary>
		golfer = 9,
		tournament = 10,
		schedule = 11,
		widget = 12
	};
}
