/*
 * Fetches the app config by file key from the shared server. It checks that the feeds, scoring and
 * concurrency base URLs all point back at that same server, along with one video id and the feed
 * menu labels.
 */
using System.Linq;
using System.Threading.Tasks;
using GarvaNix;
using Xunit;

namespace CalvaVio.Tests.Services
{
    [Collection("server")]
    public class RemoteConfigTests
    {
        readonly ServerFixture _server;
        public RemoteConfigTests(ServerFixture server) => _server = server;

        [Fact]
        public async Task ConfigByKeyPointsTheAppAtTheServer()
        {
            var config = await new RemoteConfigService(_server.Url).GetGCConfig("GC_config_5.0_dev.json");

            Assert.Equal(_server.Url + "/articles", config.ApiUrls.Feeds.BaseUrl);
            Assert.Equal(_server.Url + "/scoring", config.ApiUrls.Scoring.BaseUrl);
            Assert.Equal(_server.Url + "/concurrency/", config.WatchLive.Concurrency.BaseUrl);
            Assert.Equal("101", config.Vod.SfidAndroid);
            // Labels are lowered first, so the two checks need at least one feed label containing
            // "video" and at least one without it, in any letter case.
            var labels = config.MenuItems.Feeds.Select(f => f.Label.ToLower()).ToList();
            Assert.Contains(labels, l => l.Contains("video"));
            Assert.Contains(labels, l => !l.Contains("video"));
        }
    }
}
