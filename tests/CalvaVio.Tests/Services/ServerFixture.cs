using System;
using System.Linq;
using System.Threading;
using StandIn;
using Xunit;

namespace CalvaVio.Tests.Services
{
    /// <summary>
    /// One stand-in server for every test of the run, started in-process: the app's statics and
    /// NorteZoManager are one per process, so every fixture points them at the same server. It
    /// stops with the test process.
    /// </summary>
    public sealed class ServerFixture
    {
        static readonly Lazy<StandInServer> Shared = new Lazy<StandInServer>(() => StandInServer.Start());

        public static StandInServer SharedServer => Shared.Value;

        public StandInServer Server => SharedServer;

        public string Url => Server.BaseUrl;

        /// <summary>Waits (up to 10 s) for the nth request line matching the pattern; returns it or null.</summary>
        public string WaitForRequest(string pattern, int occurrence = 1)
        {
            var regex = new System.Text.RegularExpressions.Regex(pattern);
            for (var i = 0; i < 200; i++)
            {
                var line = Server.Requests.Where(r => regex.IsMatch(r)).Skip(occurrence - 1).FirstOrDefault();
                if (line != null) return line;
                Thread.Sleep(50);
            }
            return null;
        }
    }

    [CollectionDefinition("server")]
    public class ServerCollection : ICollectionFixture<ServerFixture>
    {
    }
}
