// Stand-in for App Center Crashes (Microsoft.AppCenter.Crashes), whose service is not reachable
// here. Only the members the app calls: TrackError prints one line per handled error;
// GetLastSessionCrashReportAsync answers the crash of the previous run, which this stand-in
// records itself: an unhandled exception is written to a file, and the next run reads it once.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading.Tasks;

namespace Microsoft.AppCenter.Crashes
{
    /// <summary>A crash of an earlier run.</summary>
    public class ErrorReport
    {
        public DateTimeOffset AppErrorTime { get; internal set; }
        public string StackTrace { get; internal set; }
    }

    public static class Crashes
    {
        static readonly string CrashFile = Path.Combine(
            Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData, Environment.SpecialFolderOption.Create), "AppCenter", "last-crash.txt");

        static readonly ErrorReport LastSessionReport;

        static Crashes()
        {
            if (File.Exists(CrashFile))
            {
                LastSessionReport = new ErrorReport
                {
                    AppErrorTime = new DateTimeOffset(File.GetLastWriteTimeUtc(CrashFile)),
                    StackTrace = File.ReadAllText(CrashFile)
                };
                File.Delete(CrashFile);
            }

            AppDomain.CurrentDomain.UnhandledException += (sender, e) =>
            {
                Directory.CreateDirectory(Path.GetDirectoryName(CrashFile));
                File.WriteAllText(CrashFile, e.ExceptionObject.ToString());
            };
        }

        public static void TrackError(Exception exception, IDictionary<string, string> properties = null)
        {
            var props = properties == null || properties.Count == 0
                ? ""
                : " {" + string.Join(", ", properties.Select(p => $"{p.Key}={p.Value}")) + "}";
            Console.WriteLine($"AppCenter Crashes.TrackError: {exception.GetType().Name}: {exception.Message}{props}");
        }

        public static Task<ErrorReport> GetLastSessionCrashReportAsync()
        {
            Console.WriteLine($"AppCenter Crashes.GetLastSessionCrashReportAsync: {(LastSessionReport == null ? "no crash" : "crash at " + LastSessionReport.AppErrorTime)}");
            return Task.FromResult(LastSessionReport);
        }
    }
}
