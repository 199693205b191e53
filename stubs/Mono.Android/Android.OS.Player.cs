// Stand-in for Android.OS (Mono.Android), continued: Build (the device's model and Android
// release, a phone here) and a Bundle's string values, as the app head's player and banner ads
// (013 VideoPlayer) use them.
using System.Collections.Generic;

namespace Android.OS
{
	public static class Build
	{
		public static string Model => "Pixel 4a";

		public static class VERSION
		{
			public static string Release => "11";
			public static int SdkInt => 30;
		}
	}

	public sealed partial class Bundle
	{
		readonly Dictionary<string, string> strings = new Dictionary<string, string> ();

		public Bundle ()
		{
		}

		public void PutString (string key, string value) => strings [key] = value;

		public string GetString (string key) => strings.TryGetValue (key, out var value) ? value : null;

		public ICollection<string> KeySet () => strings.Keys;
	}
}
