// Stand-in for the Java side of the monitoring agent that 016 binds (the Java class behind
// AlroNo.Android.NewRelic). A plain agent: withApplicationToken makes a builder that keeps the
// token, start(context) starts the agent with it, and the record calls keep what they are given
// (metrics, custom events, handled exceptions) while the agent runs; before a start they are
// refused, and the event and exception calls answer false. It sends nothing anywhere and prints
// one line per call.
using System;
using System.Collections.Generic;
using System.Linq;
using Java.Interop;

namespace MonitoringAgent
{
	[JavaStandIn ("com/newrelic/agent/android/NewRelic")]
	public class Agent
	{
		static readonly object gate = new object ();
		static string runningToken;

		readonly string token;

		Agent (string token)
		{
			this.token = token;
		}

		/// <summary>The token the running agent was started with, or null when it is not running.</summary>
		public static string Token {
			get { lock (gate) return runningToken; }
		}

		public static List<(string Name, string Category)> Metrics { get; } = new List<(string, string)> ();
		public static List<(string EventType, IDictionary<string, object> Attributes)> Events { get; } = new List<(string, IDictionary<string, object>)> ();
		public static List<Exception> HandledExceptions { get; } = new List<Exception> ();

		static void Print (string line) => Console.WriteLine ("[monitoring agent] " + line);

		public static Agent withApplicationToken (string token)
		{
			Print ("application token " + token);
			return new Agent (token);
		}

		public void start (object context)
		{
			lock (gate) {
				if (string.IsNullOrEmpty (token)) {
					Print ("not started: no application token");
					return;
				}
				runningToken = token;
			}
			Print ("started with token " + token);
		}

		public static bool isStarted ()
		{
			var started = Token != null;
			Print ("started: " + (started ? "yes" : "no"));
			return started;
		}

		public static void recordMetric (string name, string category)
		{
			lock (gate) {
				if (runningToken == null) {
					Print ("metric " + category + "/" + name + " dropped: agent not started");
					return;
				}
				Metrics.Add ((name, category));
			}
			Print ("metric " + category + "/" + name);
		}

		public static bool recordCustomEvent (string eventType, IDictionary<string, object> attributes)
		{
			attributes = attributes ?? new Dictionary<string, object> ();
			lock (gate) {
				if (runningToken == null) {
					Print ("event " + eventType + " dropped: agent not started");
					return false;
				}
				Events.Add ((eventType, attributes));
			}
			Print ("event " + eventType + " {" + string.Join (", ", attributes.Select (a => a.Key + "=" + JavaHost.ToJavaString (a.Value))) + "}");
			return true;
		}

		public static bool recordHandledException (Exception exception)
		{
			lock (gate) {
				if (runningToken == null || exception == null) {
					Print ("handled exception dropped: " + (exception == null ? "no exception" : "agent not started"));
					return false;
				}
				HandledExceptions.Add (exception);
			}
			Print ("handled exception " + exception.GetType ().FullName + ": " + exception.Message);
			return true;
		}
	}
}
