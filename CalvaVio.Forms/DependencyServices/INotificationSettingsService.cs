namespace CalvaVio.Forms.DependencyServices
{
    /// <summary>The app's push notification setting and the system settings page for it.</summary>
    public interface INotificationSettingsService
    {
        bool IsNotificationsEnabled();
        void OpenAppSettings();
        /// <summary>Returns whether notifications are enabled afterwards.</summary>
        bool ToggleNotifications(bool turnOn);
    }
}
