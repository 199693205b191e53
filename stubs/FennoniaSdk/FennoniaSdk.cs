// Stand-in for the Java side of the video-analytics SDK that 008 binds (com/fennonia/sdk):
// FennoniaAnalytics (init with the customer key, video trackers, app foreground/background),
// the video tracker and the enum constants the app passes. A tracker keeps one viewing session at
// a time: a playback request starts it with the content info, metrics (playback state, bitrate,
// play head...) and content info update it, an ad break marks it, a failure or the end closes it.
// The tracker keeps the player's callback until it is released; it does not poll it. Analytics
// stand-in: one line per call. JavaHost.Register(assembly) installs it.
using System;
using System.Collections.Generic;
using System.Linq;
using Java.Interop;

namespace FennoniaSdk
{
	[JavaStandIn ("com/fennonia/sdk/FennoniaAnalytics")]
	public static class FennoniaAnalytics
	{
		static string customerKey;
		static bool foreground = true;

		internal static void Log (string line) => Console.WriteLine ("[video-analytics] " + line);

		public static void init (object context, string key)
		{
			customerKey = key;
			Log ("init with customer key " + key);
		}

		public static VideoAnalytics buildVideoAnalytics (object context)
		{
			var tracker = new VideoAnalytics (customerKey);
			Log ("video tracker " + tracker.Id + " built");
			return tracker;
		}

		public static void reportAppBackgrounded ()
		{
			foreground = false;
			Log ("app backgrounded");
		}

		public static void reportAppForegrounded ()
		{
			foreground = true;
			Log ("app foregrounded");
		}

		public static void release ()
		{
			Log ("released (customer key " + customerKey + ", app " + (foreground ? "in foreground" : "in background") + ")");
			customerKey = null;
		}
	}

	/// <summary>Java side of com/fennonia/sdk/FennoniaVideoAnalytics (an experience analytics).</summary>
	[JavaStandIn ("com/fennonia/sdk/FennoniaVideoAnalytics")]
	[JavaStandIn ("com/fennonia/sdk/FennoniaExperienceAnalytics")]
	public class VideoAnalytics
	{
		static int lastId;

		readonly string customerKey;
		readonly Dictionary<string, object> contentInfo = new Dictionary<string, object> ();
		readonly Dictionary<string, string> metrics = new Dictionary<string, string> ();
		object callback;
		int session;
		bool inAdBreak;
		bool released;

		public VideoAnalytics (string customerKey)
		{
			this.customerKey = customerKey;
			Id = System.Threading.Interlocked.Increment (ref lastId);
		}

		public int Id { get; }

		void Log (string line) => FennoniaAnalytics.Log ("tracker " + Id + (released ? " (released)" : "") + ": " + line);

		static string Describe (IDictionary<string, object> map) =>
			"{" + string.Join (", ", map.Select (e => e.Key + "=" + JavaHost.ToJavaString (e.Value))) + "}";

		public void setCallback (object value)
		{
			callback = value;
			Log ("player callback " + (value == null ? "cleared" : "set"));
		}

		public void reportPlaybackRequested (IDictionary<string, object> info)
		{
			session++;
			metrics.Clear ();
			contentInfo.Clear ();
			foreach (var e in info ?? new Dictionary<string, object> ())
				contentInfo [e.Key] = e.Value;
			Log ("session " + session + " started for customer " + customerKey + ": " + Describe (contentInfo));
		}

		public void setContentInfo (IDictionary<string, object> info)
		{
			foreach (var e in info ?? new Dictionary<string, object> ())
				contentInfo [e.Key] = e.Value;
			Log ("session " + session + " content info " + Describe (contentInfo));
		}

		public void reportPlaybackMetric (string key, object[] value)
		{
			metrics [key] = string.Join (",", (value ?? Array.Empty<object> ()).Select (JavaHost.ToJavaString));
			Log ("session " + session + " " + key + " = " + metrics [key]);
		}

		public void reportAdBreakStarted (object adPlayer, object adType)
		{
			inAdBreak = true;
			Log ("session " + session + " ad break started (" + adPlayer + ", " + adType + ")");
		}

		public void reportAdBreakEnded ()
		{
			Log ("session " + session + " ad break ended" + (inAdBreak ? "" : " (none was started)"));
			inAdBreak = false;
		}

		public void reportPlaybackFailed (string errorMessage) => reportPlaybackFailed (errorMessage, null);

		public void reportPlaybackFailed (string errorMessage, IDictionary<string, object> info)
		{
			foreach (var e in info ?? new Dictionary<string, object> ())
				contentInfo [e.Key] = e.Value;
			Log ("session " + session + " failed: " + errorMessage);
		}

		public void reportPlaybackEnded ()
		{
			Log ("session " + session + " ended" + (metrics.Count > 0 ? " after " + string.Join (", ", metrics.Select (e => e.Key + "=" + e.Value)) : ""));
			metrics.Clear ();
			inAdBreak = false;
		}

		public void release ()
		{
			callback = null;
			released = true;
			Log ("released");
		}
	}

	/// <summary>A Java enum constant: Java's toString of it is its name.</summary>
	public abstract class JavaEnum
	{
		protected JavaEnum (string name)
		{
			Name = name;
		}

		public string Name { get; }

		public override string ToString () => Name;
	}

	[JavaStandIn ("com/fennonia/sdk/FennoniaSdkConstants$PlayerState")]
	public sealed class PlayerState : JavaEnum
	{
		public static readonly PlayerState BUFFERING = new PlayerState ("BUFFERING");
		public static readonly PlayerState PLAYING = new PlayerState ("PLAYING");
		public static readonly PlayerState PAUSED = new PlayerState ("PAUSED");

		PlayerState (string name) : base (name)
		{
		}
	}

	[JavaStandIn ("com/fennonia/sdk/FennoniaSdkConstants$AdPlayer")]
	public sealed class AdPlayer : JavaEnum
	{
		public static readonly AdPlayer SEPARATE = new AdPlayer ("SEPARATE");

		AdPlayer (string name) : base (name)
		{
		}
	}

	[JavaStandIn ("com/fennonia/sdk/FennoniaSdkConstants$AdType")]
	public sealed class AdType : JavaEnum
	{
		public static readonly AdType CLIENT_SIDE = new AdType ("CLIENT_SIDE");

		AdType (string name) : base (name)
		{
		}
	}
}
