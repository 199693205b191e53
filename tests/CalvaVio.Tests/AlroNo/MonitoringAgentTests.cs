using System.Collections.Generic;
using System.Linq;
using AlroNo.Android;
using Java.Interop;
using JavaAgent = MonitoringAgent.Agent;
using Xunit;

namespace CalvaVio.Tests.AlroNo
{
    /// <summary>
    /// The monitoring agent binding (016) as a library caller uses it: NewRelic's builder and
    /// static record calls go through the JNI binding to the Java side of the agent.
    /// </summary>
    public class MonitoringAgentTests
    {
        const string AgentClass = "com/newrelic/agent/android/NewRelic";

        [Fact]
        public void StartWithTokenAndRecordedEventReachTheAgent()
        {
            JavaHost.Register(typeof(JavaAgent).Assembly);

            NewRelic.WithApplicationToken("test-application-token").Start(global::Android.App.Application.Context);
            var recorded = NewRelic.RecordCustomEvent("ScreenView", new Dictionary<string, Java.Lang.Object> { ["screen"] = "leaderboard" });

            Assert.True(NewRelic.IsStarted);
            Assert.Equal("test-application-token", JavaAgent.Token);
            Assert.True(recorded);
            var screenView = Assert.Single(JavaAgent.Events, e => e.EventType == "ScreenView");
            Assert.Equal("leaderboard", screenView.Attributes["screen"]);
            var calls = JavaHost.Calls.Where(c => c.Class == AgentClass).Select(c => c.Method).ToList();
            Assert.Equal(new[] { "withApplicationToken", "start", "recordCustomEvent", "isStarted" }, calls);
        }
    }
}
