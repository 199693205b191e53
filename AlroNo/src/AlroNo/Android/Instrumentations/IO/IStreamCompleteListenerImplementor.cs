/*
 * Turns Java stream-listener callbacks into managed events. One Java-visible object implements
 * both listener methods and forwards each call to its matching handler field, passing the stored
 * sender and the Java event wrapped in an EventArgs. A handler field left null makes its callback
 * do nothing, and __IsEmpty lets the owner tell when neither handler is set.
 */
using System;
using Android.Runtime;

namespace AlroNo.Android.Instrumentations.IO
{
	/// <summary>
	/// Registered under its own Java class name, so Java code can hold this object as a listener
	/// and call its two methods.
	/// </summary>
	[global::Android.Runtime.RegisterAttribute ("mono/com/newrelic/agent/android/instrumentation/io/StreamCompleteListenerImplementor")]
	internal sealed class IStreamCompleteListenerImplementor : global::Java.Lang.Object, global::AlroNo.Android.Instrumentations.IO.IStreamCompleteListener
	{
		/// <summary>
		/// The stream that raised the events; it is the sender of every handler call.
		/// </summary>
		object sender;

		/// <summary>
		/// StartCreateInstance creates the Java object through its no-argument constructor, and
		/// TransferLocalRef lets this peer take over that reference; FinishCreateInstance then runs
		/// the Java constructor once the peer is attached to Handle.
		/// </summary>
		public IStreamCompleteListenerImplementor (object sender) :
			base (
				global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/newrelic/agent/android/instrumentation/io/StreamCompleteListenerImplementor", "()V"),
				JniHandleOwnership.TransferLocalRef)
		{
			global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
			this.sender = sender;
		}

		/// <summary>
		/// Public delegate fields rather than events, so the owner can add and remove handlers
		/// directly; both start null.
		/// </summary>
		public EventHandler<StreamCompleteEventArgs> StreamCompleteHandler;

		public EventHandler<StreamErrorEventArgs> StreamErrorHandler;

		public void StreamComplete (global::AlroNo.Android.Instrumentations.IO.StreamCompleteEvent p0)
		{
			// Copied to a local first, so that a handler removed on another thread between the
			// null check and the call cannot make the call hit null.
			var __h = StreamCompleteHandler;
			if (__h != null)
				__h (sender, new StreamCompleteEventArgs (p0));
		}

		public void StreamError (global::AlroNo.Android.Instrumentations.IO.StreamCompleteEvent p0)
		{
			var __h = StreamErrorHandler;
			if (__h != null)
				__h (sender, new StreamErrorEventArgs (p0));
		}

		internal static bool __IsEmpty (IStreamCompleteListenerImplementor value)
		{
			// Both events share this one listener, so it goes only when neither has a handler.
			return value.StreamCompleteHandler == null && value.StreamErrorHandler == null;
		}
	}

	/// <summary>
	/// Carries the Java event object unchanged as P0; StreamErrorEventArgs below does the same for
	/// the error callback and wraps the same event type.
	/// </summary>
	public class StreamCompleteEventArgs : global::System.EventArgs {

		public StreamCompleteEventArgs (global::AlroNo.Android.Instrumentations.IO.StreamCompleteEvent p0)
		{
			this.p0 = p0;
		}

		global::AlroNo.Android.Instrumentations.IO.StreamCompleteEvent p0;
		public global::AlroNo.Android.Instrumentations.IO.StreamCompleteEvent P0 {
			get { return p0; }
		}
	}

	public class StreamErrorEventArgs : global::System.EventArgs {

		public StreamErrorEventArgs (global::AlroNo.Android.Instrumentations.IO.StreamCompleteEvent p0)
		{
			this.p0 = p0;
		}

		global::AlroNo.Android.Instrumentations.IO.StreamCompleteEvent p0;
		public global::AlroNo.Android.Instrumentations.IO.StreamCompleteEvent P0 {
			get { return p0; }
		}
	}
}
