namespace CalvaVio.Forms.DependencyServices
{
    /// <summary>The installed app's name, version and build, and a forced crash for testing crash reports.</summary>
    public interface IAppVersionService
    {
        string GetApplicationName();
        string GetVersionNumber();
        string GetBuildNumber();
        void ForceCrashApp();
    }
}
