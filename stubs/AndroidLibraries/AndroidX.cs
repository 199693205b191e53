// Stand-in for the AndroidX libraries the app head calls: ContextCompat.CheckSelfPermission,
// ActivityCompat.RequestPermissions and NotificationManagerCompat. Each hands the call to the
// Android platform stand-in (Mono.Android), as the compat helpers do on a recent Android.
using Android.App;
using Android.Content;
using Android.Content.PM;

namespace AndroidX.Core.Content
{
    public static class ContextCompat
    {
        public static Permission CheckSelfPermission(Context context, string permission) => context.CheckSelfPermission(permission);
    }
}

namespace AndroidX.Core.App
{
    public static class ActivityCompat
    {
        public static void RequestPermissions(Activity activity, string[] permissions, int requestCode) =>
            activity.RequestPermissions(permissions, requestCode);
    }

    /// <summary>The system's notification setting for the app, which the user changes in the system settings; it is on after install.</summary>
    public sealed class NotificationManagerCompat
    {
        static readonly bool SystemEnabled = true;

        public static NotificationManagerCompat From(Context context) => new NotificationManagerCompat();

        public bool AreNotificationsEnabled() => SystemEnabled;
    }
}
