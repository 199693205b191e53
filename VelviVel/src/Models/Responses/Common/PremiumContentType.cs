/*
 * Marks premium content. Its converter reads anything other than golfpass_exclusive as unknown.
 */
using System.Runtime.Serialization;
using VelviVel.Converters;
using Newtonsoft.Json;

namespace VelviVel.Models.Responses.Common
{
	[DataContract]
	[JsonConverter(typeof(PremiumContentTypeEnumConverter))]
	public enum PremiumContentType
	{
		unknown = 0,
		[EnumMember(Value = "GOLFPASS_EXCLUSIVE")]
		golfpass_exclusive
	};
}
