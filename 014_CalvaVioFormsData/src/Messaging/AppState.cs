namespace CalvaVio.Forms.Data.Messaging
{
    /// <summary>
    /// Lifecycle states, named after the Xamarin.Forms Application callbacks.
    /// </summary>
    public enum AppState
    {
        OnSleep,
        OnResume,
        OnStart
    }
}
