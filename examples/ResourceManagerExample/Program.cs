// Example for 017 ResourceManager: the market's affiliate station of a stream, a signed stream
// URL and a redirect notice. Runs against the stand-in server started here, or the one whose URL
// is given: dotnet run --project examples/ResourceManagerExample [-- http://127.0.0.1:PORT]
using System;
using ResourceManager;
using StandIn;

var server = args.Length == 0 ? StandInServer.Start() : null;
var url = server?.BaseUrl ?? args[0].TrimEnd('/');
Console.WriteLine($"Server: {url}");

var manager = new ResourceManager.ResourceManager(url + "/resources/affiliates_${ID}.json", url + "/geo/");
Console.WriteLine($"Market (DMA) of this machine: {manager.GetDma()}");
foreach (var pid in new[] { "LIVE1", "LIVE2" })
{
    var station = manager.LoadAffiliateCode(pid);
    Console.WriteLine($"Affiliate station for {pid}: {(station == "" ? "(none in this market)" : station)}");
}

var signer = new SignUrlService(url + "/resources/token", "calvavio", null, "calvavio", "android");
Console.WriteLine("Signed URL for LIVE1: " + signer.GetEncodedURL("9001", "LIVE1", "Featured Groups", "GOLF", "viewer-token", url + "/static/streams/LIVE1/master.m3u8"));

foreach (var pid in new[] { "LIVE2", "LIVE1" })
{
    using var checker = new RedirectChecker(pid, url + "/resources/lowttl/notifications_[PID].json");
    var redirected = false;
    checker.HandlePIDRedirect += (target, forced) =>
    {
        redirected = true;
        Console.WriteLine($"Redirect notice for {pid}: go to {target}{(forced ? " now" : " when the viewer agrees")}");
    };
    checker.TestNow();
    if (!redirected) Console.WriteLine($"Redirect notice for {pid}: none");
}

server?.Dispose();
