using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Android.App;
using Com.Fennonia.Sdk;
using Java.Interop;
using Xunit;

namespace CalvaVio.Tests.Bindings
{
    /// <summary>
    /// The video-analytics binding (008) as the player uses it: FennoniaAnalytics builds a video
    /// tracker, and the playback request, a playback-state metric and the release reach the SDK's
    /// Java side through JNI, with the content info and the enum constant the player passed.
    /// </summary>
    public class VideoAnalyticsTests
    {
        [Fact]
        public void PlaybackReportsReachTheSdkThroughTheBinding()
        {
            JavaHost.Register(typeof(FennoniaSdk.VideoAnalytics).Assembly);
            FennoniaAnalytics.Init(Application.Context, "customer-key");
            var tracker = FennoniaAnalytics.BuildVideoAnalytics(Application.Context);
            Assert.NotNull(tracker);

            tracker.ReportPlaybackRequested(new Dictionary<string, Java.Lang.Object> { ["Fennonia.assetName"] = new Java.Lang.String("Round 1") });
            tracker.ReportPlaybackMetric("Fennonia.playback_state", FennoniaSdkConstants.PlayerState.Playing);
            tracker.Release();

            var calls = JavaHost.Calls.Where(c => c.Class.StartsWith("com/fennonia/sdk/")).ToList();
            var requested = Assert.Single(calls, c => c.Method == "reportPlaybackRequested");
            Assert.True(requested.Answered);
            Assert.Equal("Round 1", ((IDictionary)requested.Args[0])["Fennonia.assetName"]);
            var metric = Assert.Single(calls, c => c.Method == "reportPlaybackMetric");
            Assert.True(metric.Answered);
            Assert.Equal("Fennonia.playback_state", metric.Args[0]);
            Assert.Equal("PLAYING", JavaHost.ToJavaString(Assert.Single((object[])metric.Args[1])));
            Assert.Contains(calls, c => c.Method == "release" && c.Class == "com/fennonia/sdk/FennoniaExperienceAnalytics" && c.Answered);
        }
    }
}
