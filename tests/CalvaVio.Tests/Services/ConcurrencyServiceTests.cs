/*
 * Drives ConcurrencyService against the shared server's /concurrency/ endpoints. The session life
 * cycle is checked through the request lines the server records: creation, heartbeats, deletion,
 * the per-viewer limit of a provider, creation again after expiry, and failure once the server is
 * gone. Service builds a client for an application id with a heartbeat interval in milliseconds.
 * WaitForRequest then polls the recorded lines with a regular expression. Each test uses its own
 * viewer name, so sessions left by another test never count against its limit.
 */
using System.Threading.Tasks;
using AdobeConcurrencyService;
using StandIn;
using Xunit;
using static AdobeConcurrencyService.ConcurrencyService;

namespace CalvaVio.Tests.Services
{
    [Collection("server")]
    public class ConcurrencyServiceTests
    {
        const string Sessions = "/concurrency/v2/sessions/";
        readonly ServerFixture _server;
        public ConcurrencyServiceTests(ServerFixture server) => _server = server;

        /// <summary>
        /// The default interval of 60000 ms keeps heartbeats out of the tests that don't wait for
        /// them; the tests that watch beats pass a short interval.
        /// </summary>
        ConcurrencyService Service(string appId = "calvavio-android", double heartbeatMs = 60000) =>
            new ConcurrencyService(appId, _server.Url + "/concurrency/", false, heartbeatMs);

        [Fact]
        public async Task CreatedSessionIsKeptAliveByHeartbeats()
        {
            var service = Service(heartbeatMs: 300);

            var result = await service.CreateSession("StandInCable", "viewer-heartbeat");
            // The pattern is method, path ending in a session id of word characters, then status.
            // A 202 here is a heartbeat accepted for the live session.
            var beat = _server.WaitForRequest($"^POST {Sessions}StandInCable/viewer-heartbeat/\\w+ 202$");
            service.TerminateSession();

            Assert.Equal(CMResult.Authorized, result);
            Assert.NotNull(beat);
        }

        [Fact]
        public async Task SessionPastTheProvidersLimitIsRestricted()
        {
            var first = Service();
            var second = Service();
            var third = Service();

            Assert.Equal(CMResult.Authorized, await first.CreateSession("StandInFiber", "viewer-limit"));
            Assert.Equal(CMResult.Authorized, await second.CreateSession("StandInFiber", "viewer-limit"));
            // StandInFiber allows two sessions for this viewer, so the third create is refused and
            // its error message names that limit.
            var refused = await third.CreateSession("StandInFiber", "viewer-limit");
            // The two accepted sessions are ended so they don't stay open at the server after the
            // test.
            first.TerminateSession();
            second.TerminateSession();

            Assert.Equal(CMResult.NotAuthorized, refused);
            Assert.Contains("2 devices with StandInFiber", third.GetErrorMessage());
        }

        [Fact]
        public async Task TerminatedSessionFreesItsPlace()
        {
            var first = Service();
            var second = Service();
            await first.CreateSession("StandInFiber", "viewer-terminate");
            await second.CreateSession("StandInFiber", "viewer-terminate");

            first.TerminateSession();
            // The test waits for the 204 DELETE before the third service is created. Without that
            // wait, the third create could still find two sessions at the server and be refused.
            var deleted = _server.WaitForRequest($"^DELETE {Sessions}StandInFiber/viewer-terminate/\\w+ 204$");
            var third = Service();
            var result = await third.CreateSession("StandInFiber", "viewer-terminate");
            second.TerminateSession();
            third.TerminateSession();

            Assert.NotNull(deleted);
            Assert.Equal(CMResult.Authorized, result);
        }

        [Fact]
        public async Task ExpiredSessionIsCreatedAgain()
        {
            // Sessions of this application live one second; the heartbeat comes later.
            var service = Service("calvavio-short-lived", 1500);

            await service.CreateSession("StandInCable", "viewer-expired");
            var gone = _server.WaitForRequest($"^POST {Sessions}StandInCable/viewer-expired/\\w+ 410$");
            // occurrence 2 skips the first 201 creation, so this is the session created again
            // after the heartbeat got 410.
            var again = _server.WaitForRequest($"^POST {Sessions}StandInCable/viewer-expired 201$", occurrence: 2);
            service.TerminateSession();

            Assert.NotNull(gone);
            Assert.NotNull(again);
        }

        [Fact]
        public async Task ServerLostDuringTheSessionEndsItOnTheDevice()
        {
            // A separate server is started so that disposing it leaves the shared server running
            // for the other tests.
            var lost = StandInServer.Start();
            var service = new ConcurrencyService("calvavio-android", lost.BaseUrl + "/concurrency/", false, 200);
            Assert.Equal(CMResult.Authorized, await service.CreateSession("StandInCable", "viewer-lost"));
            lost.Dispose();

            // The next heartbeats and the end of the session meet no server.
            await Task.Delay(500);
            service.TerminateSession();
            await Task.Delay(200);

            // With nothing answering at that address, a new create ends in Error rather than
            // NotAuthorized.
            Assert.Equal(CMResult.Error, await service.CreateSession("StandInCable", "viewer-lost"));
        }
    }
}
