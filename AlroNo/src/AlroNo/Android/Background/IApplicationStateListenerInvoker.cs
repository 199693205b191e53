/*
 * Lets managed code call into a Java object that implements the state-listener interface, and lets
 * Java call into managed implementers. The invoker checks that the handle is an instance of the
 * interface, keeps a global reference to the object's concrete Java class, and looks up each
 * method ID on first use before calling through JNI. The static n_ methods go the other way: they
 * map Java handles to managed peers and forward to the managed ApplicationBackgrounded or
 * ApplicationForegrounded. Two EventArgs classes each carry one event for managed event handlers.
 */
using Android.Runtime;
using System;
using Java.Interop;
using Java.Util;
using AlroNo.Android.Background;





namespace AlroNo.Android.Background {
	/// <summary>
	/// Registered under the Java interface name, so the runtime uses this invoker when it must wrap
	/// a Java listener that has no managed peer.
	/// </summary>
	[global::Android.Runtime.Register ("com/newrelic/agent/android/background/ApplicationStateListener", DoNotGenerateAcw=true)]
	internal class IApplicationStateListenerInvoker : global::Java.Lang.Object, IApplicationStateListener {

		/// <summary>
		/// The peer table is keyed by the interface name; java_class_ref, used by Validate, comes
		/// from it.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/newrelic/agent/android/background/ApplicationStateListener", typeof (IApplicationStateListenerInvoker));

		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Unlike most bindings this returns the per-instance concrete class, not the interface
		/// class.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// A global reference to the wrapped object's concrete class, created in the constructor
		/// and deleted in Dispose.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Returns an existing managed peer for the handle or a new wrapper, with ownership given
		/// by transfer.
		/// </summary>
		public static IApplicationStateListener GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IApplicationStateListener> (handle, transfer);
		}

		/// <summary>
		/// Runs while the base constructor's arguments are evaluated, so a handle that is not a
		/// listener throws InvalidCastException before the wrapper is built.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.newrelic.agent.android.background.ApplicationStateListener"));
			return handle;
		}

		/// <summary>
		/// Deletes the class global reference once and zeroes it, so a second Dispose does not
		/// delete it again.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IApplicationStateListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference; it is promoted to a global one so it
			// outlives the current JNI frame, then the local is deleted.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Cached so the native delegate is built once and reused on every later request.
		/// </summary>
		static Delegate cb_applicationBackgrounded_Lcom_newrelic_agent_android_background_ApplicationStateEvent_;
#pragma warning disable 0169
		static Delegate GetApplicationBackgrounded_Lcom_newrelic_agent_android_background_ApplicationStateEvent_Handler ()
		{
			if (cb_applicationBackgrounded_Lcom_newrelic_agent_android_background_ApplicationStateEvent_ == null)
				cb_applicationBackgrounded_Lcom_newrelic_agent_android_background_ApplicationStateEvent_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_ApplicationBackgrounded_Lcom_newrelic_agent_android_background_ApplicationStateEvent_);
			return cb_applicationBackgrounded_Lcom_newrelic_agent_android_background_ApplicationStateEvent_;
		}

		/// <summary>
		/// Java-to-managed entry: both handles belong to the Java caller, so DoNotTransfer wraps
		/// them without taking ownership, then the call goes to the managed implementation.
		/// </summary>
		static void n_ApplicationBackgrounded_Lcom_newrelic_agent_android_background_ApplicationStateEvent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::AlroNo.Android.Background.IApplicationStateListener __this = global::Java.Lang.Object.GetObject<global::AlroNo.Android.Background.IApplicationStateListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::AlroNo.Android.Background.ApplicationStateEvent p0 = global::Java.Lang.Object.GetObject<global::AlroNo.Android.Background.ApplicationStateEvent> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.ApplicationBackgrounded (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// The method ID is cached per instance and resolved against class_ref on first call.
		/// </summary>
		IntPtr id_applicationBackgrounded_Lcom_newrelic_agent_android_background_ApplicationStateEvent_;
		public unsafe void ApplicationBackgrounded (global::AlroNo.Android.Background.ApplicationStateEvent p0)
		{
			if (id_applicationBackgrounded_Lcom_newrelic_agent_android_background_ApplicationStateEvent_ == IntPtr.Zero)
				id_applicationBackgrounded_Lcom_newrelic_agent_android_background_ApplicationStateEvent_ = JNIEnv.GetMethodID (class_ref, "applicationBackgrounded", "(Lcom/newrelic/agent/android/background/ApplicationStateEvent;)V");
			JValue* __args = stackalloc JValue [1];
			// A null event is passed to Java as a null reference.
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			JNIEnv.CallVoidMethod (Handle, id_applicationBackgrounded_Lcom_newrelic_agent_android_background_ApplicationStateEvent_, __args);
		}

		/// <summary>
		/// Same caching as the backgrounded callback, for the foregrounded callback.
		/// </summary>
		static Delegate cb_applicationForegrounded_Lcom_newrelic_agent_android_background_ApplicationStateEvent_;
#pragma warning disable 0169
		static Delegate GetApplicationForegrounded_Lcom_newrelic_agent_android_background_ApplicationStateEvent_Handler ()
		{
			if (cb_applicationForegrounded_Lcom_newrelic_agent_android_background_ApplicationStateEvent_ == null)
				cb_applicationForegrounded_Lcom_newrelic_agent_android_background_ApplicationStateEvent_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_ApplicationForegrounded_Lcom_newrelic_agent_android_background_ApplicationStateEvent_);
			return cb_applicationForegrounded_Lcom_newrelic_agent_android_background_ApplicationStateEvent_;
		}

		/// <summary>
		/// Mirrors the backgrounded entry point, forwarding to ApplicationForegrounded without
		/// taking ownership of either handle.
		/// </summary>
		static void n_ApplicationForegrounded_Lcom_newrelic_agent_android_background_ApplicationStateEvent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::AlroNo.Android.Background.IApplicationStateListener __this = global::Java.Lang.Object.GetObject<global::AlroNo.Android.Background.IApplicationStateListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::AlroNo.Android.Background.ApplicationStateEvent p0 = global::Java.Lang.Object.GetObject<global::AlroNo.Android.Background.ApplicationStateEvent> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.ApplicationForegrounded (p0);
		}
#pragma warning restore 0169

		IntPtr id_applicationForegrounded_Lcom_newrelic_agent_android_background_ApplicationStateEvent_;
		public unsafe void ApplicationForegrounded (global::AlroNo.Android.Background.ApplicationStateEvent p0)
		{
			// Looked up on first call against this instance's concrete class, then reused for
			// every later call.
			if (id_applicationForegrounded_Lcom_newrelic_agent_android_background_ApplicationStateEvent_ == IntPtr.Zero)
				id_applicationForegrounded_Lcom_newrelic_agent_android_background_ApplicationStateEvent_ = JNIEnv.GetMethodID (class_ref, "applicationForegrounded", "(Lcom/newrelic/agent/android/background/ApplicationStateEvent;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			JNIEnv.CallVoidMethod (Handle, id_applicationForegrounded_Lcom_newrelic_agent_android_background_ApplicationStateEvent_, __args);
		}

	}

	/// <summary>
	/// Carries the event passed to the backgrounded callback; P0 returns the instance given to the
	/// constructor, which may be null.
	/// </summary>
	public class ApplicationBackgroundedEventArgs : global::System.EventArgs {

		public ApplicationBackgroundedEventArgs (global::AlroNo.Android.Background.ApplicationStateEvent p0)
		{
			this.p0 = p0;
		}

		global::AlroNo.Android.Background.ApplicationStateEvent p0;
		public global::AlroNo.Android.Background.ApplicationStateEvent P0 {
			get { return p0; }
		}
	}

	/// <summary>
	/// Carries the event passed to the foregrounded callback, in the same form as
	/// ApplicationBackgroundedEventArgs.
	/// </summary>
	public class ApplicationForegroundedEventArgs : global::System.EventArgs {

		public ApplicationForegroundedEventArgs (global::AlroNo.Android.Background.ApplicationStateEvent p0)
		{
			this.p0 = p0;
		}

		global::AlroNo.Android.Background.ApplicationStateEvent p0;
		public global::AlroNo.Android.Background.ApplicationStateEvent P0 {
			get { return p0; }
		}
	}
}
