/*
 * Reports a video start with its title, integer duration and live-stream flag.
 */
namespace CalvaVio.Forms.Data.Analytics
{
    public interface IKochavaTracker
    {
        void TrackVideoStart(string title, int duration, bool isLiveStream);
    }
}
