using System.Collections.Generic;
using System.Threading;
using AccessEnablerXamarin;
using Xunit;

namespace CalvaVio.Tests.SignIn
{
    /// <summary>
    /// Limited streams through NorteZoManager: a provider whose served logo entry enables
    /// concurrency checks (StandInFiber, at most 2 sessions a viewer) gets a session at the
    /// stand-in server's concurrency service before the token, and the player's pause, resume
    /// and stop reach that session.
    /// </summary>
    [Collection("SignIn")]
    public class ConcurrencyTests
    {
        const string Provider = "StandInFiber";
        const string Resource = "<rss><channel><title>live</title></channel></rss>";
        const string Sessions = "/concurrency/v2/sessions/" + Provider + "/";

        readonly SignInHost host;
        readonly NorteZoManager manager;

        public ConcurrencyTests(SignInHost host)
        {
            this.host = host;
            manager = host.Manager;
            host.Reset();
            host.SignIn(Provider);
        }

        string Subject => manager.UpstreamUserID;

        /// <summary>Asks for the token and waits for it; returns the id of the session the server then holds.</summary>
        string Play()
        {
            var token = host.NextToken();
            manager.GetAuthToken(SignInHost.Requestor, Resource);
            Assert.False(SignInHost.Wait(token).IsError);
            return Assert.Single(host.Sessions(Provider, Subject));
        }

        [Fact]
        public void TokenComesOnlyAfterTheSessionIsCreated()
        {
            Assert.Empty(host.Sessions(Provider, Subject));
            List<string> atToken = null;
            TokenReceivedHandler look = e => atToken = atToken ?? host.Sessions(Provider, Subject);
            manager.TokenEvent += look;
            try
            {
                Play();
            }
            finally
            {
                manager.TokenEvent -= look;
            }

            Assert.Single(atToken);
        }

        [Fact]
        public void PastTheProvidersLimitPlaybackIsRefused()
        {
            var elsewhere = new[] { host.OpenSessionElsewhere(Provider, Subject), host.OpenSessionElsewhere(Provider, Subject) };
            try
            {
                var refused = host.NextConcurrencyFailure();
                var token = host.NextToken();
                manager.GetAuthToken(SignInHost.Requestor, Resource);

                var failure = SignInHost.Wait(refused);
                Assert.True(failure.IsError);
                Assert.Contains("2 devices with " + Provider, failure.ErrorMessage);
                Assert.False(token.Wait(300), "a token despite the refused session");
            }
            finally
            {
                foreach (var id in elsewhere)
                    host.CloseSessionElsewhere(Provider, Subject, id);
            }
        }

        [Fact]
        public void PauseStopsHeartbeatsAndResumeStartsThemAgain()
        {
            var session = Play();
            var beat = "POST " + Sessions + Subject + "/" + session + " 202";

            // Paused, no beat comes for several intervals.
            manager.UpdatePlayStatusForConcurrency(false);
            // A beat already on its way when paused may still land: count after it.
            Thread.Sleep(SignInHost.HeartbeatMs);
            var paused = host.Requests(beat);
            Thread.Sleep(3 * SignInHost.HeartbeatMs);
            Assert.Equal(paused, host.Requests(beat));

            manager.UpdatePlayStatusForConcurrency(true);
            Wait.Until(() => host.Requests(beat) > paused);
        }

        [Fact]
        public void TerminateEndsTheSessionAtTheService()
        {
            var session = Play();

            manager.TerminateConcurrencySession();

            Wait.Until(() => host.Requests("DELETE " + Sessions + Subject + "/" + session + " 204") == 1);
            Assert.Empty(host.Sessions(Provider, Subject));
        }
    }
}
