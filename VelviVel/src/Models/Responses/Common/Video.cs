/*
 * Holds a video reference read from JSON by property name. Platform is parsed into a Uri, and the
 * debugger shows only that Uri for each instance.
 */
using System;
using Newtonsoft.Json;

namespace VelviVel.Models.Responses.Common
{
	[System.Diagnostics.DebuggerDisplay("{DebuggerDisplay,nq}")]
    public class Video
    {
		private string DebuggerDisplay => $"{Platform}";

		[JsonProperty("mediaId")]
		public string MediaId { get; set; }

		[JsonProperty("mediaPid")]
		public string MediaPid { get; set; }

		[JsonProperty("sitecoreKey")]
		public string SitecoreKey { get; set; }

		[JsonProperty("externalAdvertiserId")]
		public string ExternalAdvertiserId { get; set; }

		[JsonProperty("platform")]
		public Uri Platform { get; set; }
    
	}
}
