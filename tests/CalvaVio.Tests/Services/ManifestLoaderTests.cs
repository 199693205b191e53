/*
 * Loads the provider manifest from the shared server's /mvpd path, then runs three lookups on it.
 * These are a requestor's premium and standard provider lists, a provider's logo entry, and a
 * provider's hash entry. Load is called before any lookup, and an unknown requestor gives null.
 */
using System;
using System.Security.Cryptography;
using System.Text;
using System.Threading.Tasks;
using ManifestLoaders;
using Xunit;

namespace CalvaVio.Tests.Services
{
    [Collection("server")]
    public class ManifestLoaderTests
    {
        readonly ServerFixture _server;
        public ManifestLoaderTests(ServerFixture server) => _server = server;

        [Fact]
        public async Task ResourceLogoAndFreewheelLookups()
        {
            var manager = new ManifestLoaderManager(_server.Url + "/mvpd");
            manager.Load();

            var resource = await manager.GetResource("calvavio");
            var logo = await manager.GetLogo("StandInFiber");
            var freewheel = await manager.GetFreewheelInfo("standinfiber");

            Assert.Equal("StandInCable,StandInFiber", resource.Premium);
            Assert.Equal("StandInSatellite,StandInStream", resource.Standard);
            Assert.True(logo.ConcurrencyCheckEnabled);
            // Logo URLs are absolute and built on the server's own address.
            Assert.Equal(_server.Url + "/static/mvpd/StandInFiber_104x60.png", logo.TopBar104x60);
            // The expected hash is the lowercase hex MD5 of the provider name's UTF-8 bytes,
            // computed here. The lookup key above is the lowercase name.
            Assert.Equal(Convert.ToHexString(MD5.HashData(Encoding.UTF8.GetBytes("StandInFiber"))).ToLowerInvariant(), freewheel.Hash);
            Assert.Null(await manager.GetResource("unknown-requestor"));
        }
    }
}
