/*
 * Reports and changes push notification state by combining the Airship push flag with the
 * system-level notification setting for the app, so notifications count as enabled only when both
 * are on. Toggling writes only the Airship flag and then reads the combined state again. The
 * result can therefore stay false after turning on if the user blocked notifications in system
 * settings, which OpenAppSettings lets them change on the app's details screen.
 */
using System;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Net;
using AndroidX.Core.App;
using CalvaVio.Forms.Data.Messaging;
using ElnoNix;

[assembly: Xamarin.Forms.Dependency(typeof(CalvaVio.Forms.Droid.DependencyServices.NotificationSettingsService))]

namespace CalvaVio.Forms.Droid.DependencyServices
{
    public class NotificationSettingsService : CalvaVio.Forms.DependencyServices.INotificationSettingsService
    {
        public bool IsNotificationsEnabled()
        {
            var airshipSetting = UAirship.Shared().PushManager.PushEnabled;
            var systemSetting = NotificationManagerCompat.From(Application.Context).AreNotificationsEnabled();
            return airshipSetting && systemSetting;
        }

        public void OpenAppSettings()
        {
            string packageName = Android.App.Application.Context.PackageName;
            Android.Content.Intent settingsIntent = new Android.Content.Intent("android.settings.APPLICATION_DETAILS_SETTINGS");
            // NewTask is required because the activity is started from the application context
            // rather than from an activity.
            settingsIntent.AddFlags(ActivityFlags.NewTask);

            Android.Net.Uri uri = Android.Net.Uri.Parse("package:" + packageName);

            settingsIntent.SetData(uri);
            Android.App.Application.Context.StartActivity(settingsIntent);
        }

        public bool ToggleNotifications(bool _turnOn)
        {
            try
            {
                var systemSetting = NotificationManagerCompat.From(Application.Context).AreNotificationsEnabled();
                UAirship.Shared().PushManager.PushEnabled = _turnOn;
            }
            catch (Exception ex)
            {
                // The failure is reported and not rethrown, so the caller still receives the
                // current combined state below.
                MessageHandler.SendErrorMessage(ex);
            }


            return IsNotificationsEnabled();
        }
    }
}
