/*
 * Holds one logo manifest entry: name, ID, status, background colors, picker and top bar image
 * fields for sized slots, a URL and a concurrency flag. The DataMember names are the exact JSON
 * keys, spaces and odd hyphens included, so a key spelled differently leaves its property unset.
 */
using System.Runtime.Serialization;

namespace ManifestLoaders
{
	[DataContract]
	public class MVPD_Logo
	{
		[DataMember(Name = "MVPD NAME")]
		public string Name { get; set; }
		
		[DataMember(Name = "ADOBE PASS MVPD ID")]
		public string ID { get; set; }
		
		[DataMember(Name = "STATUS")]
		public string Status { get; set; }
		
		[DataMember(Name = "Background Color - Tablet")]
		public string BKGColorTablet { get; set; }
		
		/// <summary>
		/// From here down the string properties start as empty text, so an absent key leaves ""
		/// rather than null. Name, ID, Status and BKGColorTablet have no initializer and stay null
		/// when absent.
		/// </summary>
		[DataMember(Name = "Background Color - phone")]
		public string BKGColorPhone { get; set; } = "";
		
		[DataMember(Name = "Picker- 122x60 Max")]
		public string Picker122x60 { get; set; } = "";

		[DataMember(Name = "Picker - iPad3 244x120")]
		public string Picker244x120 { get; set; } = "";
		
		[DataMember(Name = "Picker - iPhone 104x60")]
		public string Picker104x60 { get; set; } = "";
		
		[DataMember(Name = "Picker - iPhone 4 208x120")]
		public string Picker208x120 { get; set; } = "";

		[DataMember(Name = "Picker - Android Phones 156x90")]
		public string Picker156x90 { get; set; } = "";
		
		[DataMember(Name = "Top Bar - iPad2 52x30")]
		public string TopBar52x30 { get; set; } = "";
		
		[DataMember(Name = "Top Bar - iPad3 104x60")]
		public string TopBar104x60 { get; set; } = "";
		
		[DataMember(Name = "Top Bar - iPhone 60x16")]
		public string TopBar60x16 { get; set; } = "";
		
		[DataMember(Name = "Top Bar- iPhone4 120x30")]
		public string TopBar120x30 { get; set; } = "";
		
		[DataMember(Name = "Top Bar - Android Phone 90x24")]
		public string TopBar90x24 { get; set; } = "";
		
		[DataMember(Name = "MVPD URL")]
		public string URL { get; set; } = "";
		
		/// <summary>
		/// Stays false when the key is missing.
		/// </summary>
		[DataMember(Name = "concurrencyCheckEnabled")]
		public bool ConcurrencyCheckEnabled { get; set; }
	}
}
