/*
 * Fetches board 4101 from the shared server's /tagboard path with fixed API and user keys, asking
 * for 25 photo posts. It checks the hashtag, the post order, a medium photo URL built on the
 * server's own address, and the total count.
 */
using System.Linq;
using System.Threading.Tasks;
using TagboardApi;
using Xunit;

namespace CalvaVio.Tests.Services
{
    [Collection("server")]
    public class TagboardServiceTests
    {
        readonly ServerFixture _server;
        public TagboardServiceTests(ServerFixture server) => _server = server;

        [Fact]
        public async Task PhotoPostsOfAFeaturedBoard()
        {
            var service = new TagboardService(_server.Url + "/tagboard", "tgb-standin-api-key", "tgb-standin-user-key");

            var board = await service.GetTagboard("4101", 25, "photo");

            Assert.Equal("standinopen", board.Tagboard.Hashtag);
            // Posts are compared in the order the server gives, 41010003 before 41010001, and the
            // total of 2 matches those two posts.
            Assert.Equal(new[] { "41010003", "41010001" }, board.Posts.Select(p => p.PostId));
            Assert.Equal(_server.Url + "/static/tagboard/p3_m.jpg", board.Posts[0].Photos[0].M.ToString());
            Assert.Equal(2, board.Meta.Total);
        }
    }
}
