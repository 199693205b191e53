// Stand-in for Android.Provider (Mono.Android): Settings.Secure, as the app head's player (013
// VideoPlayer) reads the device's android_id. The device has one id for this app, 16 hex digits
// made at random once (as Android makes it per app signing key and user).
using System;
using System.Linq;
using Android.Content;

namespace Android.Provider
{
	public sealed class Settings
	{
		public sealed class Secure
		{
			public const string AndroidId = "android_id";

			static readonly string DeviceAndroidId = string.Concat (Enumerable.Range (0, 16).Select (_ => Random.Shared.Next (16).ToString ("x")));

			/// <summary>The secure setting of that name, or null where the device has none.</summary>
			public static string GetString (ContentResolver resolver, string name) => name == AndroidId ? DeviceAndroidId : null;
		}
	}
}
