/*
 * Holds one resource lookup entry, with Newtonsoft key mappings. Premium and Standard are text,
 * not booleans, so callers must interpret their contents.
 */
using Newtonsoft.Json;

namespace ManifestLoaders
{
	public class MVPD_Resource
	{
		[JsonProperty(PropertyName = "resourceID")]
		public string ResourceID { get; set; }

		[JsonProperty(PropertyName = "requestorID")]
		public string RequestorID { get; set; }

		[JsonProperty(PropertyName = "Signed Requestor ID")]
		public string SignedID { get; set; }

		[JsonProperty(PropertyName = "mvpdPremium")]
		public string Premium { get; set; }

		[JsonProperty(PropertyName = "mvpdStandard")]
		public string Standard { get; set; }
	}
}
