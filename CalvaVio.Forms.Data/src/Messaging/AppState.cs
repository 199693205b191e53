namespace CalvaVio.Forms.Data.Messaging
{
    /// <summary>
    /// Lifecycle states, named after the Xamarin.Forms Application callbacks; Background and
    /// Foreground are the names the app head reads for sleep and resume.
    /// </summary>
    public enum AppState
    {
        OnSleep,
        OnResume,
        OnStart,
        Background = OnSleep,
        Foreground = OnResume
    }
}
