/*
 * Wraps a Java object that implements a harvest lifecycle interface with eleven argument-less void
 * callbacks, so managed code can call it through IHarvestLifecycleAware. On construction the
 * handle is checked against the interface, and a global reference to the object's actual class is
 * kept. Each On… method looks up its method ID on that class the first time it is called, caches
 * it, and then makes a void JNI call. The static n_* callbacks serve the opposite direction: Java
 * reaches a managed implementation through them. Dispose releases the class reference.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace AlroNo.Android.Harvests {
	/// <summary>
	/// Invoker type that stands in for any Java object implementing the interface when that object
	/// is handed to managed code.
	/// </summary>
	[global::Android.Runtime.Register ("com/newrelic/agent/android/harvest/HarvestLifecycleAware", DoNotGenerateAcw=true)]
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.newrelic.agent.android.harvest']/interface[@name='HarvestLifecycleAware']"
	internal class IHarvestLifecycleAwareInvoker : Java.Lang.Object, global::AlroNo.Android.Harvests.IHarvestLifecycleAware {

		/// <summary>
		/// Global reference to the concrete class of the wrapped object, not the interface. Method
		/// IDs are resolved on it. This instance owns it and frees it in Dispose.
		/// </summary>
		IntPtr class_ref;
		/// <summary>
		/// Cached delegate for onHarvest, built on the first request.
		/// </summary>
		static Delegate cb_onHarvest;
#pragma warning disable 0169
		static Delegate GetOnHarvestHandler ()
		{
			if (cb_onHarvest == null)
				cb_onHarvest = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnHarvest);
			return cb_onHarvest;
		}

		/// <summary>
		/// Maps the Java `this` to its managed IHarvestLifecycleAware and calls OnHarvest on it.
		/// DoNotTransfer leaves the caller's reference alone.
		/// </summary>
		static void n_OnHarvest (IntPtr jnienv, IntPtr native__this)
		{
			global::AlroNo.Android.Harvests.IHarvestLifecycleAware __this = global::Java.Lang.Object.GetObject<global::AlroNo.Android.Harvests.IHarvestLifecycleAware> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnHarvest ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for onHarvest; it stays zero until OnHarvest first runs.
		/// </summary>
		IntPtr id_onHarvest;

		/// <summary>
		/// Class handle of the interface itself, taken from _members. Validate checks against it,
		/// while calls go through class_ref.
		/// </summary>
		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Returns the concrete class held in class_ref rather than the interface.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Returns the managed IHarvestLifecycleAware for a Java handle, using transfer to decide
		/// ownership of that handle.
		/// </summary>
		public static global::AlroNo.Android.Harvests.IHarvestLifecycleAware GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::AlroNo.Android.Harvests.IHarvestLifecycleAware> (handle, transfer);
		}

		/// <summary>
		/// Runs before the base constructor because it is passed as the base argument. Any handle
		/// whose object does not implement the interface throws InvalidCastException, and the
		/// message names the object's actual Java class.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.newrelic.agent.android.harvest.HarvestLifecycleAware"));
			return handle;
		}

		/// <summary>
		/// Deletes the global class reference at most once. Zeroing the field means a second
		/// Dispose skips the delete.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// GetObjectClass returns a local reference, which would become invalid once the current
		/// JNI frame ends. It is promoted to a global reference for the lifetime of the invoker,
		/// and the local reference is dropped.
		/// </summary>
		public IHarvestLifecycleAwareInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Cached delegate for onHarvestBefore.
		/// </summary>
		static Delegate cb_onHarvestBefore;
#pragma warning disable 0169
		static Delegate GetOnHarvestBeforeHandler ()
		{
			if (cb_onHarvestBefore == null)
				cb_onHarvestBefore = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnHarvestBefore);
			return cb_onHarvestBefore;
		}

		/// <summary>
		/// Forwards a Java onHarvestBefore call to the managed implementation.
		/// </summary>
		static void n_OnHarvestBefore (IntPtr jnienv, IntPtr native__this)
		{
			global::AlroNo.Android.Harvests.IHarvestLifecycleAware __this = global::Java.Lang.Object.GetObject<global::AlroNo.Android.Harvests.IHarvestLifecycleAware> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnHarvestBefore ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for onHarvestBefore, resolved lazily; onHarvestComplete's delegate cache
		/// follows.
		/// </summary>
		IntPtr id_onHarvestBefore;
		static Delegate cb_onHarvestComplete;
#pragma warning disable 0169
		static Delegate GetOnHarvestCompleteHandler ()
		{
			if (cb_onHarvestComplete == null)
				cb_onHarvestComplete = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnHarvestComplete);
			return cb_onHarvestComplete;
		}

		/// <summary>
		/// Forwards onHarvestComplete to the managed implementation.
		/// </summary>
		static void n_OnHarvestComplete (IntPtr jnienv, IntPtr native__this)
		{
			global::AlroNo.Android.Harvests.IHarvestLifecycleAware __this = global::Java.Lang.Object.GetObject<global::AlroNo.Android.Harvests.IHarvestLifecycleAware> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnHarvestComplete ();
		}
#pragma warning restore 0169

		IntPtr id_onHarvestComplete;
		static Delegate cb_onHarvestConnected;
#pragma warning disable 0169
		static Delegate GetOnHarvestConnectedHandler ()
		{
			if (cb_onHarvestConnected == null)
				cb_onHarvestConnected = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnHarvestConnected);
			return cb_onHarvestConnected;
		}

		/// <summary>
		/// Forwards onHarvestConnected to the managed implementation.
		/// </summary>
		static void n_OnHarvestConnected (IntPtr jnienv, IntPtr native__this)
		{
			global::AlroNo.Android.Harvests.IHarvestLifecycleAware __this = global::Java.Lang.Object.GetObject<global::AlroNo.Android.Harvests.IHarvestLifecycleAware> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnHarvestConnected ();
		}
#pragma warning restore 0169

		IntPtr id_onHarvestConnected;
		static Delegate cb_onHarvestDisabled;
#pragma warning disable 0169
		static Delegate GetOnHarvestDisabledHandler ()
		{
			if (cb_onHarvestDisabled == null)
				cb_onHarvestDisabled = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnHarvestDisabled);
			return cb_onHarvestDisabled;
		}

		/// <summary>
		/// Forwards onHarvestDisabled to the managed implementation.
		/// </summary>
		static void n_OnHarvestDisabled (IntPtr jnienv, IntPtr native__this)
		{
			global::AlroNo.Android.Harvests.IHarvestLifecycleAware __this = global::Java.Lang.Object.GetObject<global::AlroNo.Android.Harvests.IHarvestLifecycleAware> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnHarvestDisabled ();
		}
#pragma warning restore 0169

		IntPtr id_onHarvestDisabled;
		static Delegate cb_onHarvestDisconnected;
#pragma warning disable 0169
		static Delegate GetOnHarvestDisconnectedHandler ()
		{
			if (cb_onHarvestDisconnected == null)
				cb_onHarvestDisconnected = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnHarvestDisconnected);
			return cb_onHarvestDisconnected;
		}

		/// <summary>
		/// Forwards onHarvestDisconnected to the managed implementation.
		/// </summary>
		static void n_OnHarvestDisconnected (IntPtr jnienv, IntPtr native__this)
		{
			global::AlroNo.Android.Harvests.IHarvestLifecycleAware __this = global::Java.Lang.Object.GetObject<global::AlroNo.Android.Harvests.IHarvestLifecycleAware> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnHarvestDisconnected ();
		}
#pragma warning restore 0169

		IntPtr id_onHarvestDisconnected;
		static Delegate cb_onHarvestError;
#pragma warning disable 0169
		static Delegate GetOnHarvestErrorHandler ()
		{
			if (cb_onHarvestError == null)
				cb_onHarvestError = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnHarvestError);
			return cb_onHarvestError;
		}

		/// <summary>
		/// Forwards onHarvestError to the managed implementation.
		/// </summary>
		static void n_OnHarvestError (IntPtr jnienv, IntPtr native__this)
		{
			global::AlroNo.Android.Harvests.IHarvestLifecycleAware __this = global::Java.Lang.Object.GetObject<global::AlroNo.Android.Harvests.IHarvestLifecycleAware> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnHarvestError ();
		}
#pragma warning restore 0169

		IntPtr id_onHarvestError;
		static Delegate cb_onHarvestFinalize;
#pragma warning disable 0169
		static Delegate GetOnHarvestFinalizeHandler ()
		{
			if (cb_onHarvestFinalize == null)
				cb_onHarvestFinalize = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnHarvestFinalize);
			return cb_onHarvestFinalize;
		}

		/// <summary>
		/// Forwards onHarvestFinalize to the managed implementation.
		/// </summary>
		static void n_OnHarvestFinalize (IntPtr jnienv, IntPtr native__this)
		{
			global::AlroNo.Android.Harvests.IHarvestLifecycleAware __this = global::Java.Lang.Object.GetObject<global::AlroNo.Android.Harvests.IHarvestLifecycleAware> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnHarvestFinalize ();
		}
#pragma warning restore 0169

		IntPtr id_onHarvestFinalize;
		static Delegate cb_onHarvestSendFailed;
#pragma warning disable 0169
		static Delegate GetOnHarvestSendFailedHandler ()
		{
			if (cb_onHarvestSendFailed == null)
				cb_onHarvestSendFailed = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnHarvestSendFailed);
			return cb_onHarvestSendFailed;
		}

		/// <summary>
		/// Forwards onHarvestSendFailed to the managed implementation.
		/// </summary>
		static void n_OnHarvestSendFailed (IntPtr jnienv, IntPtr native__this)
		{
			global::AlroNo.Android.Harvests.IHarvestLifecycleAware __this = global::Java.Lang.Object.GetObject<global::AlroNo.Android.Harvests.IHarvestLifecycleAware> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnHarvestSendFailed ();
		}
#pragma warning restore 0169

		IntPtr id_onHarvestSendFailed;
		static Delegate cb_onHarvestStart;
#pragma warning disable 0169
		static Delegate GetOnHarvestStartHandler ()
		{
			if (cb_onHarvestStart == null)
				cb_onHarvestStart = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnHarvestStart);
			return cb_onHarvestStart;
		}

		/// <summary>
		/// Forwards onHarvestStart to the managed implementation.
		/// </summary>
		static void n_OnHarvestStart (IntPtr jnienv, IntPtr native__this)
		{
			global::AlroNo.Android.Harvests.IHarvestLifecycleAware __this = global::Java.Lang.Object.GetObject<global::AlroNo.Android.Harvests.IHarvestLifecycleAware> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnHarvestStart ();
		}
#pragma warning restore 0169

		IntPtr id_onHarvestStart;
		static Delegate cb_onHarvestStop;
#pragma warning disable 0169
		static Delegate GetOnHarvestStopHandler ()
		{
			if (cb_onHarvestStop == null)
				cb_onHarvestStop = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnHarvestStop);
			return cb_onHarvestStop;
		}

		/// <summary>
		/// Forwards onHarvestStop to the managed implementation.
		/// </summary>
		static void n_OnHarvestStop (IntPtr jnienv, IntPtr native__this)
		{
			global::AlroNo.Android.Harvests.IHarvestLifecycleAware __this = global::Java.Lang.Object.GetObject<global::AlroNo.Android.Harvests.IHarvestLifecycleAware> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnHarvestStop ();
		}
#pragma warning restore 0169

		IntPtr id_onHarvestStop;

		/// <summary>
		/// Member table for the interface's JNI name. It supplies java_class_ref, JniPeerMembers
		/// and ThresholdType.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/newrelic/agent/android/harvest/HarvestLifecycleAware", typeof (IHarvestLifecycleAwareInvoker));

		/// <summary>
		/// The first call resolves onHarvest()V on the concrete class and stores the ID. Later
		/// calls reuse it and invoke the method on Handle.
		/// </summary>
		public void OnHarvest ()
		{
			if (id_onHarvest == IntPtr.Zero)
				id_onHarvest = JNIEnv.GetMethodID (class_ref, "onHarvest", "()V");
			JNIEnv.CallVoidMethod  (Handle, id_onHarvest);
		}

		/// <summary>
		/// Same lazy lookup, for onHarvestBefore()V.
		/// </summary>
		public void OnHarvestBefore ()
		{
			if (id_onHarvestBefore == IntPtr.Zero)
				id_onHarvestBefore = JNIEnv.GetMethodID (class_ref, "onHarvestBefore", "()V");
			JNIEnv.CallVoidMethod  (Handle, id_onHarvestBefore);
		}

		/// <summary>
		/// Same lazy lookup, for onHarvestComplete()V.
		/// </summary>
		public void OnHarvestComplete ()
		{
			if (id_onHarvestComplete == IntPtr.Zero)
				id_onHarvestComplete = JNIEnv.GetMethodID (class_ref, "onHarvestComplete", "()V");
			JNIEnv.CallVoidMethod  (Handle, id_onHarvestComplete);
		}

		/// <summary>
		/// Same lazy lookup, for onHarvestConnected()V.
		/// </summary>
		public void OnHarvestConnected ()
		{
			if (id_onHarvestConnected == IntPtr.Zero)
				id_onHarvestConnected = JNIEnv.GetMethodID (class_ref, "onHarvestConnected", "()V");
			JNIEnv.CallVoidMethod  (Handle, id_onHarvestConnected);
		}

		/// <summary>
		/// Same lazy lookup, for onHarvestDisabled()V.
		/// </summary>
		public void OnHarvestDisabled ()
		{
			if (id_onHarvestDisabled == IntPtr.Zero)
				id_onHarvestDisabled = JNIEnv.GetMethodID (class_ref, "onHarvestDisabled", "()V");
			JNIEnv.CallVoidMethod  (Handle, id_onHarvestDisabled);
		}

		/// <summary>
		/// Same lazy lookup, for onHarvestDisconnected()V.
		/// </summary>
		public void OnHarvestDisconnected ()
		{
			if (id_onHarvestDisconnected == IntPtr.Zero)
				id_onHarvestDisconnected = JNIEnv.GetMethodID (class_ref, "onHarvestDisconnected", "()V");
			JNIEnv.CallVoidMethod  (Handle, id_onHarvestDisconnected);
		}

		/// <summary>
		/// Same lazy lookup, for onHarvestError()V.
		/// </summary>
		public void OnHarvestError ()
		{
			if (id_onHarvestError == IntPtr.Zero)
				id_onHarvestError = JNIEnv.GetMethodID (class_ref, "onHarvestError", "()V");
			JNIEnv.CallVoidMethod  (Handle, id_onHarvestError);
		}

		/// <summary>
		/// Same lazy lookup, for onHarvestFinalize()V.
		/// </summary>
		public void OnHarvestFinalize ()
		{
			if (id_onHarvestFinalize == IntPtr.Zero)
				id_onHarvestFinalize = JNIEnv.GetMethodID (class_ref, "onHarvestFinalize", "()V");
			JNIEnv.CallVoidMethod  (Handle, id_onHarvestFinalize);
		}

		/// <summary>
		/// Same lazy lookup, for onHarvestSendFailed()V.
		/// </summary>
		public void OnHarvestSendFailed ()
		{
			if (id_onHarvestSendFailed == IntPtr.Zero)
				id_onHarvestSendFailed = JNIEnv.GetMethodID (class_ref, "onHarvestSendFailed", "()V");
			JNIEnv.CallVoidMethod  (Handle, id_onHarvestSendFailed);
		}

		/// <summary>
		/// Same lazy lookup, for onHarvestStart()V.
		/// </summary>
		public void OnHarvestStart ()
		{
			if (id_onHarvestStart == IntPtr.Zero)
				id_onHarvestStart = JNIEnv.GetMethodID (class_ref, "onHarvestStart", "()V");
			JNIEnv.CallVoidMethod  (Handle, id_onHarvestStart);
		}

		/// <summary>
		/// Same lazy lookup, for onHarvestStop()V. Like the others, it uses class_ref, so it must
		/// not run after Dispose has zeroed that field.
		/// </summary>
		public void OnHarvestStop ()
		{
			if (id_onHarvestStop == IntPtr.Zero)
				id_onHarvestStop = JNIEnv.GetMethodID (class_ref, "onHarvestStop", "()V");
			JNIEnv.CallVoidMethod  (Handle, id_onHarvestStop);
		}

	}
}
