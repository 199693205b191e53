// Stand-in for Xamarin.Essentials.Platform, the Android flavour's hook into the app's activity.
// Only the members the app calls: Init(Activity, Bundle), OnResume and OnRequestPermissionsResult.
// It keeps the application context and the current activity, as Essentials' Android APIs read
// them. A permission answer completes the Essentials permission requests waiting for it; the app
// makes none through Essentials, so none waits.
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.OS;

namespace Xamarin.Essentials
{
    public static class Platform
    {
        public static Context AppContext { get; private set; }

        public static Activity CurrentActivity { get; private set; }

        public static void Init(Activity activity, Bundle bundle)
        {
            AppContext = activity.ApplicationContext;
            CurrentActivity = activity;
        }

        public static void OnResume(Activity activity = null)
        {
            if (activity != null)
                CurrentActivity = activity;
        }

        public static void OnRequestPermissionsResult(int requestCode, string[] permissions, Permission[] grantResults)
        {
        }
    }
}
