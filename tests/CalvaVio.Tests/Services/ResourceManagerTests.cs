/*
 * Tests three classes from ResourceManager against the shared server. ResourceManager gives the
 * caller's market code and a stream's affiliate station. SignUrlService signs a stream URL, or
 * throws the error text when refused. RedirectChecker hands on a stream's redirect notice. All
 * calls here are synchronous.
 */
using System;
using ResourceManager;
using Xunit;

namespace CalvaVio.Tests.Services
{
    [Collection("server")]
    public class ResourceManagerTests
    {
        readonly ServerFixture _server;
        public ResourceManagerTests(ServerFixture server) => _server = server;

        [Theory]
        [InlineData("LIVE1", "WSTN")]
        [InlineData("LIVE2", "")]
        public void AffiliateOfTheCallersMarket(string pid, string station)
        {
            // The geo URL gives market 501 here. LIVE1 has station WSTN in that market, while
            // LIVE2 has none and comes back as an empty string.
            var manager = new ResourceManager.ResourceManager(_server.Url + "/resources/affiliates_${ID}.json", _server.Url + "/geo/");

            Assert.Equal("501", manager.GetDma());
            Assert.Equal(station, manager.LoadAffiliateCode(pid));
        }

        [Fact]
        public void SignedUrlForAnAuthenticatedStream()
        {
            var source = _server.Url + "/static/streams/LIVE1/master.m3u8";
            var signer = new SignUrlService(_server.Url + "/resources/token", "calvavio", null, "calvavio", "android");

            // The signed URL keeps the source as given and adds a query that starts with
            // hdnts=exp= and contains ~hmac=.
            var signed = signer.GetEncodedURL("9001", "LIVE1", "Featured Groups", "GOLF", "viewer-token", source);

            Assert.StartsWith(source + "?hdnts=exp=", signed);
            Assert.Contains("~hmac=", signed);
        }

        [Fact]
        public void SignedUrlErrorIsThrown()
        {
            // With nobody as requestor the token endpoint refuses, and GetEncodedURL throws a
            // plain Exception carrying the server's message.
            var signer = new SignUrlService(_server.Url + "/resources/token", "calvavio", null, "nobody", "android");

            var error = Assert.Throws<Exception>(() => signer.GetEncodedURL("9001", "LIVE1", "Featured Groups", "GOLF", "viewer-token", _server.Url + "/x.m3u8"));

            Assert.Equal("unknown requestor", error.Message);
        }

        [Theory]
        [InlineData("LIVE2", "LIVE1", false)]
        [InlineData("UP1", "LIVE1", true)]
        public void RedirectNotificationIsHandedOn(string pid, string target, bool forced)
        {
            // [PID] in the notifications URL stands for the stream's pid. The checker is disposed
            // when the test ends.
            using var checker = new RedirectChecker(pid, _server.Url + "/resources/lowttl/notifications_[PID].json");
            (string pid, bool forced)? redirect = null;
            checker.HandlePIDRedirect += (p, f) => redirect = (p, f);

            // TestNow runs a check at once. The handler must then have received the target pid and
            // whether the redirect is forced: LIVE2 moves to LIVE1 unforced, UP1 moves to LIVE1
            // forced.
            checker.TestNow();

            Assert.Equal((target, forced), redirect);
        }
    }
}
