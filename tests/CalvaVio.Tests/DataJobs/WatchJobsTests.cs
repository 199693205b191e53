/*
 * Checks the started app's live-stream service and a shoppable-media service against the test
 * server. The stream lists must be filtered by platform and config, each with an image URL built
 * from the config's template, and the replay feed must be fetched once and then read from the
 * cache. For the media service, golfers in a stream are built together with their outfit and gear
 * products.
 */
using System.Linq;
using System.Threading.Tasks;
using CalvaVio.Forms.Data.Models;
using CalvaVio.Tests.App;
using TheTakeAPI;
using Xunit;

namespace CalvaVio.Tests.DataJobs
{
    /// <summary>The watch jobs: 014's live-stream lists and TheTake's golfers with their products.</summary>
    [Collection("SignIn")]
    public class WatchJobsTests : IClassFixture<AppStart>, IAsyncLifetime
    {
        readonly AppStart app;

        public WatchJobsTests(AppStart app) => this.app = app;

        public Task InitializeAsync() => DataLayer.Start();

        public Task DisposeAsync() => Task.CompletedTask;

        [Fact]
        public async Task LiveUpcomingAndReplayListsAreFilteredAndTheirImagesMadeOnce()
        {
            var streams = Forms.App.LiveStreamsService;
            // Builds an expected image URL by putting the name in place of {image} in the config's
            // ContentImages template.
            string Image(string name) => DataLayer.Config.WatchLive.ContentImages.Replace("{image}", name);

            // Counts replay feed requests by their fixed query prefix. The starting count is taken
            // first because other tests may already have fetched the feed.
            int Replays() => app.Server.Requests.Count(r => r.StartsWith("GET /streams/feeds/assets?application=CalvaVio&sections=calvavio&statuses=replay&"));
            var before = Replays();

            // The first round fetches anew (other pages of the app may have filled the cache); the
            // second is read from the cache.
            for (var load = 0; load < 2; load++)
            {
                // Bypasses the cache only on the first round, so the second round must be answered
                // from the cache.
                await streams.LoadLiveStreams(bypassCache: load == 0);
                await streams.LoadUpcoming(bypassCache: load == 0);
                await streams.LoadReplays(bypassCache: load == 0);

                // LIVE3 is made for iOS only; of the replays, REP2 is the on-course league and the
                // config filters REP3.
                Assert.Equal(new[] { "LIVE1", "LIVE2" }, streams.LiveStreams.Select(s => s.Stream.Pid));
                Assert.Equal(new[] { Image("live1"), Image("live2") }, streams.LiveStreams.Select(s => s.Image));
                Assert.Equal(Image("up1"), Assert.Single(streams.UpcomingStreams).Image);
                Assert.Equal(new[] { ("REP1", Image("rep1")) }, streams.ReplayStreams.Select(s => (s.Stream.Pid, s.Image)));
            }
            // One replay request across both rounds shows the second load used the cache.
            Assert.Equal(before + 1, Replays());
            // The lookup returns the very object held in the replay list.
            Assert.Same(streams.ReplayStreams[0], streams.GetStream("REP1"));
        }

        [Fact]
        public async Task GolfersOfTheStreamWithTheirGearAndOutfits()
        {
            var take = new TheTakeService("viewer-1", "device-1", "thetake-standin-key", DataLayer.Config.ApiUrls.TheTakeBaseUrl);
            // The media id of stream LIVE1 is the key for the characters and products below.
            var media = (int)(await take.CheckShoppable("LIVE1")).MediaId;

            var golfers = (await take.GetCharacters(media)).Select(c => new CharactersWithProducts(c)).ToList();
            foreach (var golfer in golfers)
                Assert.True(golfer.AddProducts((await take.GetProducts(media, character: (int)golfer.Id)).Values.Single()));

            Assert.Equal(new[] { "Ada Birdie", "Kim Albatross" }, golfers.Select(g => g.Name));
            Assert.Equal(new long[] { 90001, 90002 }, golfers[0].OutfitProducts.Select(p => p.ProductId));
            Assert.False(golfers[0].HasGear);
            Assert.Equal((90003, false), (golfers[1].GetGearProduct.ProductId, golfers[1].HasOutfit));
            Assert.Equal(app.Server.BaseUrl + "/static/thetake/products/90003_250.png", golfers[1].GetGearImage.ToString());
            Assert.Equal(300000, golfers[1].UpdatedFrameTime);
        }
    }
}
