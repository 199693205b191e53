/*
 * Holds one FreeWheel entry, mapping the JSON keys mvpdName, mvpdId and freewheelMd5Hash onto
 * properties.
 */
using System.Runtime.Serialization;

namespace ManifestLoaders
{
	[DataContract]
	public class MVPD_FW
	{
		[DataMember(Name = "mvpdName")]
		public string Name { get; set; }

		[DataMember(Name = "mvpdId")]
		public string Id { get; set; }

		[DataMember(Name = "freewheelMd5Hash")]
		public string Hash { get; set; }
	}
}
