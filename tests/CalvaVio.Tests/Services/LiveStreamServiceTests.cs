/*
 * Checks the stream lists BrasaRixLiveStreamService returns by key from the shared server's
 * /streams data, using the same fixed arguments as the app. The live key gives only Live streams.
 * The featured key gives LIVE1 and UP1. The stage flag adds TEST1 to the live list.
 */
using System.Linq;
using System.Threading.Tasks;
using ValtaBex;
using Xunit;

namespace CalvaVio.Tests.Services
{
    [Collection("server")]
    public class LiveStreamServiceTests
    {
        readonly ServerFixture _server;
        public LiveStreamServiceTests(ServerFixture server) => _server = server;

        // The arguments the app's live-stream cache passes.
        Task<System.Collections.Generic.List<Streams>> Get(BrasaRixLiveStreamService service, string key) =>
            service.GetStreams(key, "CalvaVio", "calvavio", "android", "v1", "true");

        [Fact]
        public async Task LiveAndFeaturedStreamsForTheApp()
        {
            var service = new BrasaRixLiveStreamService(_server.Url + "/streams");

            var live = await Get(service, "live");
            var featured = await Get(service, "featured");

            Assert.Equal(new[] { "LIVE1", "LIVE2" }, live.Select(s => s.Pid));
            // Every entry of the live list must be of type Live, not just the two ids checked
            // above.
            Assert.All(live, s => Assert.Equal(StreamType.Live, s.Type));
            Assert.True(live[0].RequiresAuth);
            Assert.Equal(new[] { "LIVE1", "UP1" }, featured.Select(s => s.Pid));
        }

        [Fact]
        public async Task StagingAlsoListsStagingStreams()
        {
            // With stage set, the same key gives the production list with TEST1 after it.
            var live = await Get(new BrasaRixLiveStreamService(_server.Url + "/streams", stage: true), "live");

            Assert.Equal(new[] { "LIVE1", "LIVE2", "TEST1" }, live.Select(s => s.Pid));
        }
    }
}
