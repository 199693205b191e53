/*
 * Carries out seeks that the shared player control requests, and reports the player's buffering
 * and seek events to the control, Heartbeat and Fennonia. The constructor hooks SeekToTime on the
 * control. A request stores its callback in seekAction, seeks the native player in milliseconds
 * and reports the start to Fennonia. When the player later raises seek end, Heartbeat is told the
 * seek completed and the stored callback runs with true. Buffering begin and end each send a
 * Heartbeat event, flip the control's buffering state and report a Fennonia playback state.
 */
using Com.Adobe.Mediacore;
using Com.Adobe.Mediacore.Metadata;
using Com.Adobe.Primetime.VA.Simple;
using Com.Fennonia.Sdk;
using System;

namespace CalvaVio.Forms.Droid.VideoPlayer
{
    /// <summary>
    /// Reports buffering and seek changes to the control and analytics, and carries out seeks
    /// requested by the control.
    /// </summary>
    public class QosListener : Java.Lang.Object, INotificationEventListener, IBufferingBeginEventListener, IBufferingEndEventListener, ISeekBeginEventListener, ISeekEndEventListener
    {
        readonly MediaPlayer NativePlayer;
        readonly Controls.REPlayerXamarin XamarinPlayer;
        /// <summary>
        /// Only the latest request's callback is kept; it is replaced on each SeekToTime and never
        /// reset here, so it can run again on a later seek end.
        /// </summary>
        Action<bool> seekAction;
        readonly MediaHeartbeat HeartbeatTracker;
        public FennoniaVideoAnalytics FennoniaVideoAnalytics { get; set; }

        public QosListener(MediaPlayer player, Controls.REPlayerXamarin xamarin, MediaHeartbeat heartbeat) : base()
        {
            NativePlayer = player;
            XamarinPlayer = xamarin;
            // PlayBackListener subscribes to the same event for replay handling; this handler is
            // the one that moves the native player.
            XamarinPlayer.SeekToTime += SeekToTime;
            HeartbeatTracker = heartbeat;
        }
        public void OnNotification(NotificationEvent p0)
        {
            var notification = p0.Notification;
            var type = notification.GetType();
            var metadata = notification.Metadata;
            if (metadata != null)
            {
                var keys = metadata.KeySet();
                foreach (var key in keys)
                {

                }
            }
            var inner = notification.InnerNotification;
            if (inner != null)
            {
                var metadata2 = inner.Metadata;
                if (metadata2 != null)
                {
                    var keys = metadata2.KeySet();
                    foreach (var key in keys)
                    {

                    }
                }

            }
        }
        public void OnBufferingBegin(BufferEvent p0)
        {
            // Buffering end reports Fennonia Playing regardless of whether the player was paused
            // before.
            HeartbeatTracker.TrackEvent(MediaHeartbeat.Event.BufferStart, null, null);
            // Passing true marks buffering as started in the control; buffering end passes false
            // to mark it over.
            XamarinPlayer.HandleBufferChange(true);
            FennoniaVideoAnalytics?.ReportPlaybackMetric("Fennonia.playback_state", FennoniaSdkConstants.PlayerState.Buffering);
        }

        public void OnBufferingEnd(BufferEvent p0)
        {
            HeartbeatTracker.TrackEvent(MediaHeartbeat.Event.BufferComplete, null, null);
            XamarinPlayer.HandleBufferChange(false);
            FennoniaVideoAnalytics?.ReportPlaybackMetric("Fennonia.playback_state", FennoniaSdkConstants.PlayerState.Playing);
        }

        public void OnSeekBegin(SeekEvent p0)
        {
            HeartbeatTracker.TrackEvent(MediaHeartbeat.Event.SeekStart, null, null);
        }

        public void OnSeekEnd(SeekEvent p0)
        {
            HeartbeatTracker.TrackEvent(MediaHeartbeat.Event.SeekComplete, null, null);
			// The callback from the last seek request is reported as succeeded when any seek ends.
			if (seekAction != null) seekAction(true);
            FennoniaVideoAnalytics?.ReportPlaybackMetric("Fennonia.playback_seek_ended");
        }

        private void SeekToTime(double time, Action<bool> action, bool isReplay = false)
        {
            seekAction = action;
            // The cast truncates to whole milliseconds, so 12.7 seconds seeks to 12700 ms.
            NativePlayer?.Seek((long)(time * 1000));
			// Fennonia instead gets whole seconds from the int cast, so 12.7 seconds is reported
			// as 12.
			FennoniaVideoAnalytics?.ReportPlaybackMetric("Fennonia.playback_seek_started", new Java.Lang.Integer((int)time));
        }
    }
}
