/*
 * Wraps a Java object that implements the Java interface registered below, so managed code can
 * call it through the managed IMeasuredActivity interface. The constructor checks the handle's
 * type and keeps a global reference to the object's runtime class. Each member looks up its JNI
 * method ID on first use, caches it in an id_ field, then calls the Java method and converts the
 * result to a managed value. The static n_ methods carry calls the other way, from Java into a
 * managed implementation, and the matching Get...Handler methods build and cache the delegates for
 * them. Dispose releases the class reference.
 */
using System;
using Android.Runtime;

namespace AlroNo.Android.Activity
{
	/// <summary>
	/// DoNotGenerateAcw=true stops the Android build from producing a Java callable wrapper for
	/// this class. It only binds to the existing Java type named here.
	/// </summary>
	[global::Android.Runtime.Register ("com/newrelic/agent/android/activity/MeasuredActivity", DoNotGenerateAcw=true)]
	internal class IMeasuredActivityInvoker : global::Java.Lang.Object, global::AlroNo.Android.Activity.IMeasuredActivity {

		/// <summary>
		/// Peer members are keyed by the Java interface name. They supply the interface class
		/// handle used by Validate and the managed type reported by ThresholdType.
		/// </summary>
		internal static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/newrelic/agent/android/activity/MeasuredActivity", typeof (IMeasuredActivityInvoker));

		/// <summary>
		/// This is the interface class, not the object's concrete class. Validate tests against it,
		/// while method IDs are looked up on class_ref.
		/// </summary>
		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Returns the concrete runtime class captured in the constructor, so the base type
		/// resolves members against the real class of the wrapped object.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// A JNI global reference owned by this instance. It is created in the constructor, deleted
		/// in Dispose, and is IntPtr.Zero after disposal.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Cached method IDs, one per Java method, with IntPtr.Zero meaning not yet looked up. They
		/// are per instance and resolved against class_ref, so each new wrapper pays one
		/// GetMethodID per member it uses.
		/// </summary>
		IntPtr id_getBackgroundMetricName;
		IntPtr id_getEndTime;
		IntPtr id_getEndingMeasurement;
		IntPtr id_getEndingThread;
		IntPtr id_isAutoInstrumented;
		IntPtr id_isFinished;
		IntPtr id_getMeasurementPool;
		IntPtr id_getMetricName;
		IntPtr id_getName;
		IntPtr id_setName_Ljava_lang_String_;
		IntPtr id_getStartTime;
		IntPtr id_getStartingMeasurement;
		IntPtr id_getStartingThread;
		IntPtr id_finish;

		/// <summary>
		/// Returns the managed peer for a raw handle. The transfer argument decides whether the
		/// caller's JNI reference is taken over or left alone.
		/// </summary>
		public static global::AlroNo.Android.Activity.IMeasuredActivity GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::AlroNo.Android.Activity.IMeasuredActivity> (handle, transfer);
		}

		/// <summary>
		/// Runs before the base constructor because it is evaluated as the base(...) argument. A
		/// handle whose object does not implement the interface throws InvalidCastException and
		/// never gets wrapped.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.newrelic.agent.android.activity.MeasuredActivity"));
			return handle;
		}

		/// <summary>
		/// Deletes the global class reference before base disposal. Resetting it to zero makes a
		/// second Dispose skip the delete instead of freeing the same reference twice.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// GetObjectClass returns a local reference, valid only in the current JNI frame. It is
		/// promoted to a global reference so later calls on any thread can use it, then the local
		/// one is deleted so it does not occupy the local reference table.
		/// </summary>
		public IMeasuredActivityInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// CallObjectMethod returns a new local reference to a Java string. TransferLocalRef lets
		/// GetString release it after copying the text into a managed string.
		/// </summary>
		public string BackgroundMetricName {
			get {
				if (id_getBackgroundMetricName == IntPtr.Zero)
					id_getBackgroundMetricName = JNIEnv.GetMethodID (class_ref, "getBackgroundMetricName", "()Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getBackgroundMetricName), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// "()J" is the JNI descriptor for a no-argument method returning long. The value comes
		/// back as a primitive, so there is no reference to free.
		/// </summary>
		public long EndTime {
			get {
				if (id_getEndTime == IntPtr.Zero)
					id_getEndTime = JNIEnv.GetMethodID (class_ref, "getEndTime", "()J");
				return JNIEnv.CallLongMethod  (Handle, id_getEndTime);
			}
		}

		/// <summary>
		/// The returned local reference is handed to GetObject with TransferLocalRef. The managed
		/// wrapper takes over that reference rather than leaking it.
		/// </summary>
		public global::AlroNo.Android.Measurements.IMeasurement EndingMeasurement {
			get {
				if (id_getEndingMeasurement == IntPtr.Zero)
					id_getEndingMeasurement = JNIEnv.GetMethodID (class_ref, "getEndingMeasurement", "()Lcom/newrelic/agent/android/measurement/Measurement;");
				return global::Java.Lang.Object.GetObject<global::AlroNo.Android.Measurements.IMeasurement> (JNIEnv.CallObjectMethod  (Handle, id_getEndingMeasurement), JniHandleOwnership.TransferLocalRef);
			}
		}

		public global::AlroNo.Android.Measurements.ThreadInfo EndingThread {
			get {
				if (id_getEndingThread == IntPtr.Zero)
					id_getEndingThread = JNIEnv.GetMethodID (class_ref, "getEndingThread", "()Lcom/newrelic/agent/android/measurement/ThreadInfo;");
				return global::Java.Lang.Object.GetObject<global::AlroNo.Android.Measurements.ThreadInfo> (JNIEnv.CallObjectMethod  (Handle, id_getEndingThread), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// "()Z" is the JNI descriptor for a boolean return.
		/// </summary>
		public bool IsAutoInstrumented {
			get {
				if (id_isAutoInstrumented == IntPtr.Zero)
					id_isAutoInstrumented = JNIEnv.GetMethodID (class_ref, "isAutoInstrumented", "()Z");
				return JNIEnv.CallBooleanMethod  (Handle, id_isAutoInstrumented);
			}
		}

		public bool IsFinished {
			get {
				if (id_isFinished == IntPtr.Zero)
					id_isFinished = JNIEnv.GetMethodID (class_ref, "isFinished", "()Z");
				return JNIEnv.CallBooleanMethod  (Handle, id_isFinished);
			}
		}

		public global::AlroNo.Android.Measurements.MeasurementPool MeasurementPool {
			get {
				if (id_getMeasurementPool == IntPtr.Zero)
					id_getMeasurementPool = JNIEnv.GetMethodID (class_ref, "getMeasurementPool", "()Lcom/newrelic/agent/android/measurement/MeasurementPool;");
				return global::Java.Lang.Object.GetObject<global::AlroNo.Android.Measurements.MeasurementPool> (JNIEnv.CallObjectMethod  (Handle, id_getMeasurementPool), JniHandleOwnership.TransferLocalRef);
			}
		}

		public string MetricName {
			get {
				if (id_getMetricName == IntPtr.Zero)
					id_getMetricName = JNIEnv.GetMethodID (class_ref, "getMetricName", "()Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getMetricName), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// unsafe is required only by the setter's stackalloc argument buffer.
		/// </summary>
		public unsafe string Name {
			get {
				if (id_getName == IntPtr.Zero)
					id_getName = JNIEnv.GetMethodID (class_ref, "getName", "()Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getName), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (id_setName_Ljava_lang_String_ == IntPtr.Zero)
					id_setName_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setName", "(Ljava/lang/String;)V");
				// NewString makes a local reference to a Java copy of value. It is deleted once
				// the call returns.
				IntPtr native_value = JNIEnv.NewString (value);
				// JNI takes arguments as a JValue array; setName has one parameter, so the array
				// has one slot.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_value);
				JNIEnv.CallVoidMethod (Handle, id_setName_Ljava_lang_String_, __args);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		public long StartTime {
			get {
				if (id_getStartTime == IntPtr.Zero)
					id_getStartTime = JNIEnv.GetMethodID (class_ref, "getStartTime", "()J");
				return JNIEnv.CallLongMethod  (Handle, id_getStartTime);
			}
		}

		public global::AlroNo.Android.Measurements.IMeasurement StartingMeasurement {
			get {
				if (id_getStartingMeasurement == IntPtr.Zero)
					id_getStartingMeasurement = JNIEnv.GetMethodID (class_ref, "getStartingMeasurement", "()Lcom/newrelic/agent/android/measurement/Measurement;");
				return global::Java.Lang.Object.GetObject<global::AlroNo.Android.Measurements.IMeasurement> (JNIEnv.CallObjectMethod  (Handle, id_getStartingMeasurement), JniHandleOwnership.TransferLocalRef);
			}
		}

		public global::AlroNo.Android.Measurements.ThreadInfo StartingThread {
			get {
				if (id_getStartingThread == IntPtr.Zero)
					id_getStartingThread = JNIEnv.GetMethodID (class_ref, "getStartingThread", "()Lcom/newrelic/agent/android/measurement/ThreadInfo;");
				return global::Java.Lang.Object.GetObject<global::AlroNo.Android.Measurements.ThreadInfo> (JNIEnv.CallObjectMethod  (Handle, id_getStartingThread), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// "()V" is a void, no-argument method, so nothing is converted back.
		/// </summary>
		public void Finish ()
		{
			if (id_finish == IntPtr.Zero)
				id_finish = JNIEnv.GetMethodID (class_ref, "finish", "()V");
			JNIEnv.CallVoidMethod  (Handle, id_finish);
		}

		/// <summary>
		/// Delegate caches are static and shared by all instances. Each is built on the first
		/// request to its Get...Handler and reused afterwards.
		/// </summary>
		static Delegate cb_getBackgroundMetricName;
		/// <summary>
		/// CreateDelegate wraps n_GetBackgroundMetricName in a delegate with the JNI calling shape
		/// (env, this) -&gt; jobject, for Java to call into managed code.
		/// </summary>
		static Delegate GetGetBackgroundMetricNameHandler ()
		{
			if (cb_getBackgroundMetricName == null)
				cb_getBackgroundMetricName = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetBackgroundMetricName);
			return cb_getBackgroundMetricName;
		}

		/// <summary>
		/// Java's reference to the object is only borrowed, so DoNotTransfer leaves it untouched.
		/// The managed string is returned to Java as a new local reference from NewString.
		/// </summary>
		static IntPtr n_GetBackgroundMetricName (IntPtr jnienv, IntPtr native__this)
		{
			global::AlroNo.Android.Activity.IMeasuredActivity __this = global::Java.Lang.Object.GetObject<global::AlroNo.Android.Activity.IMeasuredActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.BackgroundMetricName);
		}

		static Delegate cb_getEndTime;
		static Delegate GetGetEndTimeHandler ()
		{
			if (cb_getEndTime == null)
				cb_getEndTime = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_GetEndTime);
			return cb_getEndTime;
		}

		/// <summary>
		/// A long passes across JNI unchanged, so the property value is returned directly.
		/// </summary>
		static long n_GetEndTime (IntPtr jnienv, IntPtr native__this)
		{
			global::AlroNo.Android.Activity.IMeasuredActivity __this = global::Java.Lang.Object.GetObject<global::AlroNo.Android.Activity.IMeasuredActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.EndTime;
		}

		static Delegate cb_getEndingMeasurement;
		static Delegate GetGetEndingMeasurementHandler ()
		{
			if (cb_getEndingMeasurement == null)
				cb_getEndingMeasurement = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetEndingMeasurement);
			return cb_getEndingMeasurement;
		}

		static IntPtr n_GetEndingMeasurement (IntPtr jnienv, IntPtr native__this)
		{
			global::AlroNo.Android.Activity.IMeasuredActivity __this = global::Java.Lang.Object.GetObject<global::AlroNo.Android.Activity.IMeasuredActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle turns the managed measurement into a new local reference that the
			// Java caller receives.
			return JNIEnv.ToLocalJniHandle (__this.EndingMeasurement);
		}

		static Delegate cb_getEndingThread;
		static Delegate GetGetEndingThreadHandler ()
		{
			if (cb_getEndingThread == null)
				cb_getEndingThread = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetEndingThread);
			return cb_getEndingThread;
		}

		static IntPtr n_GetEndingThread (IntPtr jnienv, IntPtr native__this)
		{
			global::AlroNo.Android.Activity.IMeasuredActivity __this = global::Java.Lang.Object.GetObject<global::AlroNo.Android.Activity.IMeasuredActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.EndingThread);
		}

		static Delegate cb_isAutoInstrumented;
		static Delegate GetIsAutoInstrumentedHandler ()
		{
			if (cb_isAutoInstrumented == null)
				cb_isAutoInstrumented = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsAutoInstrumented);
			return cb_isAutoInstrumented;
		}

		/// <summary>
		/// The managed bool is returned as the JNI boolean result.
		/// </summary>
		static bool n_IsAutoInstrumented (IntPtr jnienv, IntPtr native__this)
		{
			global::AlroNo.Android.Activity.IMeasuredActivity __this = global::Java.Lang.Object.GetObject<global::AlroNo.Android.Activity.IMeasuredActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsAutoInstrumented;
		}

		static Delegate cb_isFinished;
		static Delegate GetIsFinishedHandler ()
		{
			if (cb_isFinished == null)
				cb_isFinished = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsFinished);
			return cb_isFinished;
		}

		static bool n_IsFinished (IntPtr jnienv, IntPtr native__this)
		{
			global::AlroNo.Android.Activity.IMeasuredActivity __this = global::Java.Lang.Object.GetObject<global::AlroNo.Android.Activity.IMeasuredActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsFinished;
		}

		static Delegate cb_getMeasurementPool;
		static Delegate GetGetMeasurementPoolHandler ()
		{
			if (cb_getMeasurementPool == null)
				cb_getMeasurementPool = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetMeasurementPool);
			return cb_getMeasurementPool;
		}

		static IntPtr n_GetMeasurementPool (IntPtr jnienv, IntPtr native__this)
		{
			global::AlroNo.Android.Activity.IMeasuredActivity __this = global::Java.Lang.Object.GetObject<global::AlroNo.Android.Activity.IMeasuredActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Same pattern as the other object-returning callbacks: resolve the peer without
			// taking ownership, then hand back a fresh local reference.
			return JNIEnv.ToLocalJniHandle (__this.MeasurementPool);
		}

		static Delegate cb_getMetricName;
		static Delegate GetGetMetricNameHandler ()
		{
			if (cb_getMetricName == null)
				cb_getMetricName = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetMetricName);
			return cb_getMetricName;
		}

		static IntPtr n_GetMetricName (IntPtr jnienv, IntPtr native__this)
		{
			global::AlroNo.Android.Activity.IMeasuredActivity __this = global::Java.Lang.Object.GetObject<global::AlroNo.Android.Activity.IMeasuredActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// MetricName is converted to a new Java string, as in the other string callbacks.
			return JNIEnv.NewString (__this.MetricName);
		}

		static Delegate cb_getName;
		static Delegate GetGetNameHandler ()
		{
			if (cb_getName == null)
				cb_getName = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetName);
			return cb_getName;
		}

		static IntPtr n_GetName (IntPtr jnienv, IntPtr native__this)
		{
			global::AlroNo.Android.Activity.IMeasuredActivity __this = global::Java.Lang.Object.GetObject<global::AlroNo.Android.Activity.IMeasuredActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.Name);
		}

		static Delegate cb_setName_Ljava_lang_String_;
		static Delegate GetSetName_Ljava_lang_String_Handler ()
		{
			if (cb_setName_Ljava_lang_String_ == null)
				cb_setName_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetName_Ljava_lang_String_);
			return cb_setName_Ljava_lang_String_;
		}

		/// <summary>
		/// Both incoming references belong to the Java caller, so both are read with DoNotTransfer.
		/// GetString copies the text into a managed string before it is assigned to Name.
		/// </summary>
		static void n_SetName_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::AlroNo.Android.Activity.IMeasuredActivity __this = global::Java.Lang.Object.GetObject<global::AlroNo.Android.Activity.IMeasuredActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Name = p0;
		}

		static Delegate cb_getStartTime;
		static Delegate GetGetStartTimeHandler ()
		{
			if (cb_getStartTime == null)
				cb_getStartTime = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_GetStartTime);
			return cb_getStartTime;
		}

		static long n_GetStartTime (IntPtr jnienv, IntPtr native__this)
		{
			global::AlroNo.Android.Activity.IMeasuredActivity __this = global::Java.Lang.Object.GetObject<global::AlroNo.Android.Activity.IMeasuredActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// StartTime is a primitive long and crosses JNI without conversion.
			return __this.StartTime;
		}

		static Delegate cb_getStartingMeasurement;
		static Delegate GetGetStartingMeasurementHandler ()
		{
			if (cb_getStartingMeasurement == null)
				cb_getStartingMeasurement = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetStartingMeasurement);
			return cb_getStartingMeasurement;
		}

		static IntPtr n_GetStartingMeasurement (IntPtr jnienv, IntPtr native__this)
		{
			global::AlroNo.Android.Activity.IMeasuredActivity __this = global::Java.Lang.Object.GetObject<global::AlroNo.Android.Activity.IMeasuredActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.StartingMeasurement);
		}

		static Delegate cb_getStartingThread;
		static Delegate GetGetStartingThreadHandler ()
		{
			if (cb_getStartingThread == null)
				cb_getStartingThread = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetStartingThread);
			return cb_getStartingThread;
		}

		static IntPtr n_GetStartingThread (IntPtr jnienv, IntPtr native__this)
		{
			global::AlroNo.Android.Activity.IMeasuredActivity __this = global::Java.Lang.Object.GetObject<global::AlroNo.Android.Activity.IMeasuredActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// StartingThread is converted to a local JNI reference for the Java caller.
			return JNIEnv.ToLocalJniHandle (__this.StartingThread);
		}

		static Delegate cb_finish;
		static Delegate GetFinishHandler ()
		{
			if (cb_finish == null)
				cb_finish = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Finish);
			return cb_finish;
		}

		/// <summary>
		/// Runs the managed Finish for a call from Java. It has no return value, so only the peer
		/// lookup is needed.
		/// </summary>
		static void n_Finish (IntPtr jnienv, IntPtr native__this)
		{
			global::AlroNo.Android.Activity.IMeasuredActivity __this = global::Java.Lang.Object.GetObject<global::AlroNo.Android.Activity.IMeasuredActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Finish ();
		}

	}
}
