/*
 * Sends a Kochava event when video playback starts, naming it by whether the stream is live.
 */
using CalvaVio.Forms.Droid;

using Kochava.Tracker;

[assembly: Xamarin.Forms.Dependency(typeof(CalvaVio.Forms.Droid.KochavaTracker_Android))]

namespace CalvaVio.Forms.Droid
{
    public class KochavaTracker_Android : CalvaVio.Forms.Data.Analytics.IKochavaTracker
    {
        public void TrackVideoStart(string title, int duration, bool isLiveStream) {

            Event kochavaEvent = new Event(isLiveStream ? "livestream_start" : "video_start");
            kochavaEvent.SetCustomValue("title", title);
            // The duration is sent as a double; an int of 90 becomes 90.0.
            kochavaEvent.SetCustomValue("duration", (double)duration);

            Client.SendEvent(kochavaEvent);
        }
    }
}
