/*
 * Bridges shared cast commands to the Google Cast session on Android. The session and its remote
 * media client are looked up again on every access through the main activity's cast context, so
 * nothing is cached between calls. The status query maps the receiver's player state onto the
 * shared CastStatus values. Play and pause act only while a session is connected or connecting and
 * has a media client. The two events reach shared code only when UpdateCastStatus or
 * UpdateCastVideo is called.
 */
using System;
using Android.Content;
using Android.Gms.Cast.Framework;
using Android.Gms.Cast.Framework.Media;
using CalvaVio.Forms.DependencyServices;
using CalvaVio.Forms.Droid.VideoPlayer;
using Xamarin.Forms;

[assembly: Xamarin.Forms.Dependency(typeof(CalvaVio.Forms.Droid.DependencyServices.CastService_Android))]

namespace CalvaVio.Forms.Droid.DependencyServices
{
    public class CastService_Android : ICastService
    {
        /// <summary>
        /// Null whenever the cast context, its session manager or a current session is missing, so
        /// every caller must allow for no session.
        /// </summary>
        CastSession _session => MainActivity.Instance.CastContext?.SessionManager?.CurrentCastSession;
        RemoteMediaClient _client => _session?.RemoteMediaClient;

        public event EventHandler<CastStatus> CastDidUpdateEvent;
        public event EventHandler<CastVideo> CastingVideoEvent;

        public CastStatus CastStatus()
        {
            if (IsCasting())
            {
                // MediaStatus can be null before any media is loaded, in which case the method
                // falls through to Connected.
                if (_client != null && _client.MediaStatus != null)
                {
                    switch (_client.MediaStatus.PlayerState)
                    {
                        case MediaStatus.PlayerStatePlaying:
                            return CalvaVio.Forms.DependencyServices.CastStatus.Playing;
                        case MediaStatus.PlayerStatePaused:
                            return CalvaVio.Forms.DependencyServices.CastStatus.Paused;
                        case MediaStatus.PlayerStateBuffering:
                            return CalvaVio.Forms.DependencyServices.CastStatus.Buffering;
                    }
                }
                // Also reached for player states not listed above, such as idle, so a session with
                // nothing playing reports Connected.
                return CalvaVio.Forms.DependencyServices.CastStatus.Connected;
            }
            return CalvaVio.Forms.DependencyServices.CastStatus.Disconnected;
        }

        /// <summary>
        /// A session that is still connecting counts as casting, so status and commands treat it
        /// like a live one.
        /// </summary>
        public bool IsCasting() => _session != null && (_session.IsConnected || _session.IsConnecting);

        public void PauseVideo()
        {
            if (IsCasting() && _client != null)
            {
                _client.Pause();
            }
        }

        public void PlayVideo()
        {
            if (IsCasting() && _client != null)
            {
                _client.Play();
            }
        }

        public void ShowFullScreenControls()
        {
            // CastActivity is started on top of the main activity, whether or not a session
            // exists.
            Intent castIntent = new Intent(MainActivity.Instance.ApplicationContext, typeof(CastActivity));
            MainActivity.Instance.StartActivity(castIntent);
        }

        public void UpdateCastStatus()
        {
            // The status is computed at call time, and handlers receive it even when it has not
            // changed.
            CastDidUpdateEvent?.Invoke(this, CastStatus());
        }

        public void UpdateCastVideo(string title, string thumbnail, string info)
        {
            var video = new CastVideo
            {
                Title = title,
                Thumbnail = thumbnail,
                Info = info,
            };
            // With no subscribers the video details are discarded.
            CastingVideoEvent?.Invoke(this, video);
        }        
    }
}
