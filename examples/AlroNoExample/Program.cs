// Example for 016 AlroNo, the monitoring agent binding: starts the agent with an application
// token and records a metric, a custom event and a handled exception through the binding. The
// calls reach the Java side of the agent (stubs/MonitoringAgent) through the Android host
// stand-in, whose record of Java calls is printed at the end:
// dotnet run --project examples/AlroNoExample [-- TOKEN]
using System;
using System.Collections.Generic;
using AlroNo.Android;
using Java.Interop;

JavaHost.Register(typeof(MonitoringAgent.Agent).Assembly);
var token = args.Length > 0 ? args[0] : "example-application-token";

NewRelic.WithApplicationToken(token).Start(global::Android.App.Application.Context);
Console.WriteLine($"Agent started: {NewRelic.IsStarted}");

NewRelic.RecordMetric("ArticleFeedLoad", "Custom");
var recorded = NewRelic.RecordCustomEvent("ScreenView", new Dictionary<string, Java.Lang.Object> { ["screen"] = "leaderboard" });
Console.WriteLine($"Event recorded: {recorded}");
try
{
    throw new Java.Lang.Exception("scoring feed unavailable");
}
catch (Java.Lang.Exception e)
{
    Console.WriteLine($"Exception recorded: {NewRelic.RecordHandledException(e)}");
}

Console.WriteLine("Java calls:");
foreach (var call in JavaHost.Calls)
    Console.WriteLine("  " + call);
