using System.Linq;
using System.Threading.Tasks;
using TheTakeAPI;
using Xunit;

namespace CalvaVio.Tests.Services
{
    /// <summary>
    /// Shares the single ServerFixture, so this class calls the same in-process server as every
    /// other test.
    /// </summary>
    [Collection("server")]
    public class TheTakeServiceTests
    {
        readonly ServerFixture _server;
        public TheTakeServiceTests(ServerFixture server) => _server = server;

        [Fact]
        public async Task ProductsOfTheMediaByCharacter()
        {
            var service = new TheTakeService("user-1", "device-1", "thetake-standin-key", _server.Url + "/thetake/v1");

            var all = await service.GetProducts(7001);
            // Passing character 801 should leave exactly one entry, which Single() below checks.
            var ofOne = await service.GetProducts(7001, character: 801);

            // The keys are sorted first, so the check does not depend on the order the dictionary
            // returns them in.
            Assert.Equal(new long[] { 801, 802 }, all.Keys.OrderBy(k => k));
            var products = ofOne.Single().Value;
            Assert.Equal(new long[] { 90001, 90002 }, products.Select(p => p.ProductId));
            Assert.Equal("Ada Birdie", products[0].CharacterName);
            Assert.Equal("Polos", products[0].TertiaryCategoryName);
            var compImage = products[0].CompProducts.Single().CompProductImage;
            Assert.EndsWith("_50.png", compImage.The50PxCompLink.AbsolutePath);
            Assert.EndsWith("_500.png", compImage.The500PxCompLink.AbsolutePath);
        }
    }
}
