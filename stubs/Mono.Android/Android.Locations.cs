// Stand-in for Android.Locations (Mono.Android): the "location" system service and its last known
// fix, as the app head's ad placement (013 VideoPlayer) reads it. The device's network provider
// has one fix (the phone has not moved); reading it needs a location permission, as on Android.
using System;
using Android.Content.PM;
using Android.Runtime;

namespace Android.Locations
{
	[Register ("android/location/LocationManager", DoNotGenerateAcw = true)]
	public sealed class LocationManager : Java.Lang.Object
	{
		internal static readonly LocationManager Instance = new LocationManager ();

		public const string NetworkProvider = "network";
		public const string GpsProvider = "gps";

		static readonly Location NetworkFix = new Location (NetworkProvider) { Latitude = 40.7484, Longitude = -73.9857 };

		/// <summary>The provider's last fix, or null where it has none; without a location permission it throws SecurityException.</summary>
		public Location GetLastKnownLocation (string provider)
		{
			var context = Android.App.Application.Context;
			if (context.CheckSelfPermission (Android.Manifest.Permission.AccessFineLocation) != Permission.Granted
				&& context.CheckSelfPermission (Android.Manifest.Permission.AccessCoarseLocation) != Permission.Granted)
				throw new Java.Lang.SecurityException ("\"" + provider + "\" location provider requires ACCESS_COARSE_LOCATION or ACCESS_FINE_LOCATION permission.");
			return provider == NetworkProvider ? NetworkFix : null;
		}
	}

	[Register ("android/location/Location", DoNotGenerateAcw = true)]
	public class Location : Java.Lang.Object
	{
		public Location (string provider)
		{
			Provider = provider;
		}

		public string Provider { get; }
		public double Latitude { get; set; }
		public double Longitude { get; set; }
	}
}

namespace Java.Lang
{
	[Register ("java/lang/SecurityException", DoNotGenerateAcw = true)]
	public class SecurityException : Exception
	{
		public SecurityException (string message) : base (message)
		{
		}
	}
}
