/*
 * Fetches the last session's crash report from App Center Crashes, blocking the calling thread on
 * Task.Run until the asynchronous call completes.
 */
using System;
using System.Threading.Tasks;
using CalvaVio.Forms.Data.Analytics.Args;
using Microsoft.AppCenter.Crashes;

namespace CalvaVio.Forms.Data.Analytics
{
    public class CrashReporting
    {
         public static void ProcessCrashReports(CrashArgs args)
         {
            
            SendCrashReportsToAppCenter(args);
         }

        private static void SendCrashReportsToAppCenter(CrashArgs args)
        {
            var task = Task.Run(async () => { return await Crashes.GetLastSessionCrashReportAsync(); }).Result;
        }
    }
}
