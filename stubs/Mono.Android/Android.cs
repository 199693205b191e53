// Stand-in for the Android namespace's own types (Mono.Android): the permission names the app
// head (013) requests.
namespace Android
{
	public sealed class Manifest
	{
		public sealed class Permission
		{
			public const string AccessCoarseLocation = "android.permission.ACCESS_COARSE_LOCATION";
			public const string AccessFineLocation = "android.permission.ACCESS_FINE_LOCATION";
			public const string Internet = "android.permission.INTERNET";
		}
	}
}
