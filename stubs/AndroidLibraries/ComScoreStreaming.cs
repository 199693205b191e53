// Stand-in for comScore's streaming analytics (comScore.Streaming): StreamingAnalytics with its
// playback session and asset labels, and the play, pause, end and error notifications. It keeps
// the session's asset and the state the notifications move it through; each call writes one line
// (StandInLog, "[comscore]").
using System.Collections.Generic;
using AndroidLibraries;

namespace comScore.Streaming
{
    public class StreamingAnalytics
    {
        public PlaybackSession PlaybackSession { get; private set; }

        /// <summary>Stand-in only: idle, playing, paused or ended.</summary>
        public string State { get; private set; } = "idle";

        public void CreatePlaybackSession()
        {
            PlaybackSession = new PlaybackSession();
            State = "idle";
            StandInLog.Write("comscore", "StreamingAnalytics.createPlaybackSession()");
        }

        public void NotifyPlay() => Notify("playing", "notifyPlay()");
        public void NotifyPause() => Notify("paused", "notifyPause()");
        public void NotifyEnd() => Notify("ended", "notifyEnd()");
        public void NotifyError() => Notify("ended", "notifyError()");

        void Notify(string state, string call)
        {
            State = state;
            StandInLog.Write("comscore", "StreamingAnalytics." + call + " asset " + StandInLog.Describe(PlaybackSession?.GetAsset()?.Labels));
        }
    }

    public class PlaybackSession
    {
        Asset asset = new Asset(new Dictionary<string, string>());

        public Asset GetAsset() => asset;

        public void SetAsset(IDictionary<string, string> labels)
        {
            asset = new Asset(labels);
            StandInLog.Write("comscore", "PlaybackSession.setAsset(" + StandInLog.Describe(labels) + ")");
        }
    }

    public class Asset
    {
        readonly Dictionary<string, string> labels;

        internal Asset(IDictionary<string, string> labels)
        {
            this.labels = new Dictionary<string, string>(labels ?? new Dictionary<string, string>());
        }

        internal IReadOnlyDictionary<string, string> Labels => labels;

        public string GetLabel(string name) => labels.TryGetValue(name, out var value) ? value : null;

        public void SetLabel(string name, string value)
        {
            labels[name] = value;
            StandInLog.Write("comscore", "Asset.setLabel(\"" + name + "\", \"" + value + "\")");
        }
    }
}
