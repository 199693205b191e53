using System;
using System.IO;
using System.Runtime.CompilerServices;

namespace CalvaVio.Tests
{
    /// <summary>
    /// Each test run keeps the app's files (caches, preferences, the crash record) in a folder of
    /// its own, as a newly installed app would, so that no earlier run's files change this one.
    /// </summary>
    static class NewInstall
    {
        [ModuleInitializer]
        internal static void Start()
        {
            var folder = Directory.CreateTempSubdirectory("calvavio-tests-").FullName;
            Environment.SetEnvironmentVariable("XDG_DATA_HOME", folder);
            AppDomain.CurrentDomain.ProcessExit += (s, e) => Directory.Delete(folder, true);
        }
    }
}
