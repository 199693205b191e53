using System;

namespace CalvaVio.Forms.DependencyServices
{
    /// <summary>
    /// The platform's cast session, as the shared pages see it: its status, play and pause on the
    /// receiver, the expanded controls, and events for status changes and for the video now cast.
    /// </summary>
    public interface ICastService
    {
        event EventHandler<CastStatus> CastDidUpdateEvent;
        event EventHandler<CastVideo> CastingVideoEvent;

        CastStatus CastStatus();
        bool IsCasting();
        void PauseVideo();
        void PlayVideo();
        void ShowFullScreenControls();
        void UpdateCastStatus();
        void UpdateCastVideo(string title, string thumbnail, string info);
    }

    public enum CastStatus
    {
        Playing,
        Paused,
        Buffering,
        Connected,
        Disconnected
    }

    /// <summary>The video being cast, as the cast controls show it.</summary>
    public class CastVideo
    {
        public string Title { get; set; }
        public string Thumbnail { get; set; }
        public string Info { get; set; }
    }
}
