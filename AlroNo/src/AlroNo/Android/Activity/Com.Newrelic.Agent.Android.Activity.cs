/*
 * Exposes a Java measured-activity class to C# through JNI and lets C# subclasses override its
 * members. Each property accessor and method builds a "name.signature" key, packs any argument
 * into a one-slot stack buffer, and calls the matching Java method through the shared static
 * _members table. It then turns the returned reference into a managed string or wrapper. In the
 * other direction, the Register attributes name Get...Handler methods that hand the runtime cached
 * delegates to n_ methods. Those n_ methods find the managed peer for the Java "this" and forward
 * to the virtual C# member. The public constructor creates a new Java instance, and the protected
 * one wraps an existing reference.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace AlroNo.Android.Activity
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.newrelic.agent.android.activity']/class[@name='BaseMeasuredActivity']"
	[global::Android.Runtime.Register ("com/newrelic/agent/android/activity/BaseMeasuredActivity", DoNotGenerateAcw=true)]
	public class BaseMeasuredActivity : global::Java.Lang.Object, global::AlroNo.Android.Activity.IMeasuredActivity {

		/// <summary>
		/// Single per-type table shared by every instance. It holds the resolved Java class and
		/// caches method IDs looked up by the "name.signature" strings used below, so each Java
		/// method is resolved once and reused.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/newrelic/agent/android/activity/BaseMeasuredActivity", typeof (BaseMeasuredActivity));

		/// <summary>
		/// Raw JNI class handle taken from the same peer type as _members, for callers inside the
		/// assembly that need the jclass directly.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returning the static table makes every inherited Java.Lang.Object call on this instance
		/// resolve members against this Java class.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType tell the runtime where this binding's Java class and
		/// managed type meet. This lets a call from a managed subclass be told apart from a call on
		/// this exact type.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Because ManagedPeerType is this class, an instance of a subclass has a different runtime
		/// type. The virtual-invoke helpers then call the Java method non-virtually, so an override
		/// that calls base reaches the Java code instead of looping back into itself.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists, for example one returned from a Java call. The
		/// transfer value says whether this wrapper takes over the incoming reference or only
		/// borrows it.
		/// </summary>
		protected BaseMeasuredActivity (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.newrelic.agent.android.activity']/class[@name='BaseMeasuredActivity']/method[@name='getBackgroundMetricName' and count(parameter)=0]"
		public virtual unsafe string BackgroundMetricName {
			// The connector name in each Register attribute is how the runtime finds the handler
			// method further down when a managed subclass overrides this member.
			// "()Ljava/lang/String;" means no arguments and a java.lang.String result.
			[Register ("getBackgroundMetricName", "()Ljava/lang/String;", "GetGetBackgroundMetricNameHandler")]
			get {
				const string __id = "getBackgroundMetricName.()Ljava/lang/String;";
				// A null argument pointer is passed because the Java getter takes no parameters.
				// The result comes back as a JNI local reference.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// TransferLocalRef lets GetString read the Java string and then free the local
				// reference. Without it, repeated calls would pile up local references until the
				// JNI frame ends.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.newrelic.agent.android.activity']/class[@name='BaseMeasuredActivity']/method[@name='getEndTime' and count(parameter)=0]"
		public virtual unsafe long EndTime {
			// "()J" is the JNI descriptor for a method with no arguments returning a Java long,
			// which maps one-to-one onto C# long with no conversion.
			[Register ("getEndTime", "()J", "GetGetEndTimeHandler")]
			get {
				const string __id = "getEndTime.()J";
				long __rm = _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, null);
				return __rm;
			}
			// The setter is bound to Java's setEndTime. The C# value flows straight through:
			// setting EndTime = 1500 puts 1500 into the single argument slot, and Java's
			// setEndTime receives 1500.
			[Register ("setEndTime", "(J)V", "GetSetEndTime_JHandler")]
			set {
				const string __id = "setEndTime.(J)V";
				// The argument array is stack-allocated with exactly one slot for the one Java
				// parameter. This is why the accessors are marked unsafe; the buffer only has to
				// live until the synchronous JNI call returns.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.newrelic.agent.android.activity']/class[@name='BaseMeasuredActivity']/method[@name='getEndingMeasurement' and count(parameter)=0]"
		public virtual unsafe global::AlroNo.Android.Measurements.IMeasurement EndingMeasurement {
			// The Java return type is Measurement and is surfaced as the IMeasurement interface
			// wrapper.
			[Register ("getEndingMeasurement", "()Lcom/newrelic/agent/android/measurement/Measurement;", "GetGetEndingMeasurementHandler")]
			get {
				const string __id = "getEndingMeasurement.()Lcom/newrelic/agent/android/measurement/Measurement;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// GetObject either finds an existing managed peer for the Java object or builds a
				// wrapper of a type assignable to IMeasurement. A null Java result gives a null C#
				// result.
				return global::Java.Lang.Object.GetObject<global::AlroNo.Android.Measurements.IMeasurement> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setEndingMeasurement", "(Lcom/newrelic/agent/android/measurement/Measurement;)V", "GetSetEndingMeasurement_Lcom_newrelic_agent_android_measurement_Measurement_Handler")]
			set {
				const string __id = "setEndingMeasurement.(Lcom/newrelic/agent/android/measurement/Measurement;)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null value is sent as a zero handle, which Java receives as null. Any other
				// value must be a Java.Lang.Object, or the cast throws InvalidCastException before
				// Java is called.
				__args [0] = new JniArgumentValue (value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.newrelic.agent.android.activity']/class[@name='BaseMeasuredActivity']/method[@name='getEndingThread' and count(parameter)=0]"
		public virtual unsafe global::AlroNo.Android.Measurements.ThreadInfo EndingThread {
			// ThreadInfo is a concrete class wrapper, so its setter below can read Handle directly
			// without the cast used for the interface-typed measurement properties.
			[Register ("getEndingThread", "()Lcom/newrelic/agent/android/measurement/ThreadInfo;", "GetGetEndingThreadHandler")]
			get {
				const string __id = "getEndingThread.()Lcom/newrelic/agent/android/measurement/ThreadInfo;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::AlroNo.Android.Measurements.ThreadInfo> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setEndingThread", "(Lcom/newrelic/agent/android/measurement/ThreadInfo;)V", "GetSetEndingThread_Lcom_newrelic_agent_android_measurement_ThreadInfo_Handler")]
			set {
				const string __id = "setEndingThread.(Lcom/newrelic/agent/android/measurement/ThreadInfo;)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Only the handle is passed, so Java sees the same Java object the wrapper refers
				// to. Null becomes a Java null.
				__args [0] = new JniArgumentValue (value == null ? IntPtr.Zero : value.Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.newrelic.agent.android.activity']/class[@name='BaseMeasuredActivity']/method[@name='isAutoInstrumented' and count(parameter)=0]"
		public virtual unsafe bool IsAutoInstrumented {
			// The flag is read by calling Java's isAutoInstrumented, and "()Z" marks a boolean
			// return. It can be changed only through SetAutoInstrumented, since this property has
			// no setter.
			[Register ("isAutoInstrumented", "()Z", "GetIsAutoInstrumentedHandler")]
			get {
				const string __id = "isAutoInstrumented.()Z";
				bool __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				return __rm;
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.newrelic.agent.android.activity']/class[@name='BaseMeasuredActivity']/method[@name='isFinished' and count(parameter)=0]"
		public virtual unsafe bool IsFinished {
			// The value comes from Java's isFinished each time it is read and is not cached on the
			// C# side. Finish, or a Java-side change, shows up on the next read.
			[Register ("isFinished", "()Z", "GetIsFinishedHandler")]
			get {
				const string __id = "isFinished.()Z";
				bool __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				return __rm;
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.newrelic.agent.android.activity']/class[@name='BaseMeasuredActivity']/method[@name='getMeasurementPool' and count(parameter)=0]"
		public virtual unsafe global::AlroNo.Android.Measurements.MeasurementPool MeasurementPool {
			// Reads and writes the Java field through getMeasurementPool and setMeasurementPool.
			// Successive gets of the same Java pool should resolve to the same managed peer once
			// one is registered.
			[Register ("getMeasurementPool", "()Lcom/newrelic/agent/android/measurement/MeasurementPool;", "GetGetMeasurementPoolHandler")]
			get {
				const string __id = "getMeasurementPool.()Lcom/newrelic/agent/android/measurement/MeasurementPool;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::AlroNo.Android.Measurements.MeasurementPool> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setMeasurementPool", "(Lcom/newrelic/agent/android/measurement/MeasurementPool;)V", "GetSetMeasurementPool_Lcom_newrelic_agent_android_measurement_MeasurementPool_Handler")]
			set {
				const string __id = "setMeasurementPool.(Lcom/newrelic/agent/android/measurement/MeasurementPool;)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null pool is passed to Java as null. What Java then does with it is decided by
				// the Java setter.
				__args [0] = new JniArgumentValue (value == null ? IntPtr.Zero : value.Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.newrelic.agent.android.activity']/class[@name='BaseMeasuredActivity']/method[@name='getMetricName' and count(parameter)=0]"
		public virtual unsafe string MetricName {
			// Read-only on the C# side because Java exposes no matching setter. Like
			// BackgroundMetricName, the Java string is copied into a new managed string on every
			// read.
			[Register ("getMetricName", "()Ljava/lang/String;", "GetGetMetricNameHandler")]
			get {
				const string __id = "getMetricName.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.newrelic.agent.android.activity']/class[@name='BaseMeasuredActivity']/method[@name='getName' and count(parameter)=0]"
		public virtual unsafe string Name {
			// Name is the only string property with a setter, so its setter must build a Java
			// string and clean it up itself.
			[Register ("getName", "()Ljava/lang/String;", "GetGetNameHandler")]
			get {
				const string __id = "getName.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setName", "(Ljava/lang/String;)V", "GetSetName_Ljava_lang_String_Handler")]
			set {
				// NewString creates a Java string as a local reference that this code owns. It
				// must be released after the call.
				IntPtr native_name = JNIEnv.NewString (value);
				const string __id = "setName.(Ljava/lang/String;)V";
				// The try/finally ensures the local reference is deleted even if the Java setter
				// throws. Otherwise a failing call would leak one local reference per attempt.
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_name);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_name);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.newrelic.agent.android.activity']/class[@name='BaseMeasuredActivity']/method[@name='getStartTime' and count(parameter)=0]"
		public virtual unsafe long StartTime {
			// Paired with EndTime. Both are plain Java longs with no unit or range checking on the
			// C# side, so any long value, including negative ones, is passed through unchanged.
			[Register ("getStartTime", "()J", "GetGetStartTimeHandler")]
			get {
				const string __id = "getStartTime.()J";
				long __rm = _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, null);
				return __rm;
			}
			[Register ("setStartTime", "(J)V", "GetSetStartTime_JHandler")]
			set {
				const string __id = "setStartTime.(J)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.newrelic.agent.android.activity']/class[@name='BaseMeasuredActivity']/method[@name='getStartingMeasurement' and count(parameter)=0]"
		public virtual unsafe global::AlroNo.Android.Measurements.IMeasurement StartingMeasurement {
			// Mirrors EndingMeasurement: same Java type, same null handling, and the same
			// requirement that a non-null value derive from Java.Lang.Object.
			[Register ("getStartingMeasurement", "()Lcom/newrelic/agent/android/measurement/Measurement;", "GetGetStartingMeasurementHandler")]
			get {
				const string __id = "getStartingMeasurement.()Lcom/newrelic/agent/android/measurement/Measurement;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::AlroNo.Android.Measurements.IMeasurement> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setStartingMeasurement", "(Lcom/newrelic/agent/android/measurement/Measurement;)V", "GetSetStartingMeasurement_Lcom_newrelic_agent_android_measurement_Measurement_Handler")]
			set {
				const string __id = "setStartingMeasurement.(Lcom/newrelic/agent/android/measurement/Measurement;)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Same cast as the ending-measurement setter. A value that implements IMeasurement
				// without deriving from Java.Lang.Object throws InvalidCastException here.
				__args [0] = new JniArgumentValue (value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.newrelic.agent.android.activity']/class[@name='BaseMeasuredActivity']/method[@name='getStartingThread' and count(parameter)=0]"
		public virtual unsafe global::AlroNo.Android.Measurements.ThreadInfo StartingThread {
			// Mirrors EndingThread: wrapper produced by GetObject, null passed as a zero handle.
			[Register ("getStartingThread", "()Lcom/newrelic/agent/android/measurement/ThreadInfo;", "GetGetStartingThreadHandler")]
			get {
				const string __id = "getStartingThread.()Lcom/newrelic/agent/android/measurement/ThreadInfo;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::AlroNo.Android.Measurements.ThreadInfo> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setStartingThread", "(Lcom/newrelic/agent/android/measurement/ThreadInfo;)V", "GetSetStartingThread_Lcom_newrelic_agent_android_measurement_ThreadInfo_Handler")]
			set {
				const string __id = "setStartingThread.(Lcom/newrelic/agent/android/measurement/ThreadInfo;)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value == null ? IntPtr.Zero : value.Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.newrelic.agent.android.activity']/class[@name='BaseMeasuredActivity']/method[@name='finish' and count(parameter)=0]"
		[Register ("finish", "()V", "GetFinishHandler")]
		public virtual unsafe void Finish ()
		{
			// A parameterless void call. What finishing changes is decided in Java, and IsFinished
			// reads that result back.
			const string __id = "finish.()V";
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.newrelic.agent.android.activity']/class[@name='BaseMeasuredActivity']/method[@name='setAutoInstrumented' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("setAutoInstrumented", "(Z)V", "GetSetAutoInstrumented_ZHandler")]
		public virtual unsafe void SetAutoInstrumented (bool autoInstrumented)
		{
			// Exposed as a method rather than a property setter because the Java side pairs
			// isAutoInstrumented with setAutoInstrumented, which does not form a get/set pair on a
			// single property here. "(Z)V" is boolean in, void out.
			const string __id = "setAutoInstrumented.(Z)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (autoInstrumented);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Cache for the delegate handed to the runtime. It is created on first request and reused
		/// afterwards, so the same delegate instance stays alive and is never collected while Java
		/// may call it.
		/// </summary>
		static Delegate cb_getBackgroundMetricName;
#pragma warning disable 0169
		/// <summary>
		/// The Register attribute on BackgroundMetricName names this method. The runtime calls it
		/// when binding the Java method to a managed override, not from C# code.
		/// </summary>
		static Delegate GetGetBackgroundMetricNameHandler ()
		{
			// Lazy creation without a lock: two threads racing here could each build a delegate,
			// and the later assignment simply wins. Both wrap the same target method.
			if (cb_getBackgroundMetricName == null)
				cb_getBackgroundMetricName = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetBackgroundMetricName);
			return cb_getBackgroundMetricName;
		}

		/// <summary>
		/// Entry point when Java calls getBackgroundMetricName on an object backed by managed code.
		/// It receives the JNI environment and the Java "this" as raw pointers.
		/// </summary>
		static IntPtr n_GetBackgroundMetricName (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer is used because the "this" reference belongs to the JNI call frame,
			// not to this method. GetObject only looks up or creates the managed peer and must not
			// free it.
			global::AlroNo.Android.Activity.BaseMeasuredActivity __this = global::Java.Lang.Object.GetObject<global::AlroNo.Android.Activity.BaseMeasuredActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Calls the possibly overridden C# property and returns a new Java string as a local
			// reference. Java takes it as the method's return value, so it is not deleted here.
			return JNIEnv.NewString (__this.BackgroundMetricName);
		}
#pragma warning restore 0169

		static Delegate cb_getEndTime;
#pragma warning disable 0169
		static Delegate GetGetEndTimeHandler ()
		{
			if (cb_getEndTime == null)
				cb_getEndTime = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_GetEndTime);
			return cb_getEndTime;
		}

		/// <summary>
		/// Forwards Java's getEndTime to the virtual EndTime getter. The long result needs no
		/// conversion going back.
		/// </summary>
		static long n_GetEndTime (IntPtr jnienv, IntPtr native__this)
		{
			global::AlroNo.Android.Activity.BaseMeasuredActivity __this = global::Java.Lang.Object.GetObject<global::AlroNo.Android.Activity.BaseMeasuredActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.EndTime;
		}
#pragma warning restore 0169

		static Delegate cb_setEndTime_J;
#pragma warning disable 0169
		static Delegate GetSetEndTime_JHandler ()
		{
			if (cb_setEndTime_J == null)
				cb_setEndTime_J = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, long>) n_SetEndTime_J);
			return cb_setEndTime_J;
		}

		/// <summary>
		/// Java's setEndTime(long) arrives here with the value already as a C# long. An incoming
		/// 1500 is assigned as EndTime = 1500, which runs a managed override if one exists.
		/// </summary>
		static void n_SetEndTime_J (IntPtr jnienv, IntPtr native__this, long endTime)
		{
			global::AlroNo.Android.Activity.BaseMeasuredActivity __this = global::Java.Lang.Object.GetObject<global::AlroNo.Android.Activity.BaseMeasuredActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.EndTime = endTime;
		}
#pragma warning restore 0169

		static Delegate cb_getEndingMeasurement;
#pragma warning disable 0169
		static Delegate GetGetEndingMeasurementHandler ()
		{
			if (cb_getEndingMeasurement == null)
				cb_getEndingMeasurement = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetEndingMeasurement);
			return cb_getEndingMeasurement;
		}

		/// <summary>
		/// Same pattern for the measurement getter: resolve the peer, then read the virtual
		/// property.
		/// </summary>
		static IntPtr n_GetEndingMeasurement (IntPtr jnienv, IntPtr native__this)
		{
			global::AlroNo.Android.Activity.BaseMeasuredActivity __this = global::Java.Lang.Object.GetObject<global::AlroNo.Android.Activity.BaseMeasuredActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle returns a fresh local reference for Java to own as the return
			// value. A null property value becomes a zero handle, which Java sees as null.
			return JNIEnv.ToLocalJniHandle (__this.EndingMeasurement);
		}
#pragma warning restore 0169

		static Delegate cb_setEndingMeasurement_Lcom_newrelic_agent_android_measurement_Measurement_;
#pragma warning disable 0169
		static Delegate GetSetEndingMeasurement_Lcom_newrelic_agent_android_measurement_Measurement_Handler ()
		{
			if (cb_setEndingMeasurement_Lcom_newrelic_agent_android_measurement_Measurement_ == null)
				cb_setEndingMeasurement_Lcom_newrelic_agent_android_measurement_Measurement_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetEndingMeasurement_Lcom_newrelic_agent_android_measurement_Measurement_);
			return cb_setEndingMeasurement_Lcom_newrelic_agent_android_measurement_Measurement_;
		}

		/// <summary>
		/// Java's setEndingMeasurement passes the measurement as a raw reference that must be
		/// wrapped before the C# setter can use it.
		/// </summary>
		static void n_SetEndingMeasurement_Lcom_newrelic_agent_android_measurement_Measurement_ (IntPtr jnienv, IntPtr native__this, IntPtr native_endingMeasurement)
		{
			global::AlroNo.Android.Activity.BaseMeasuredActivity __this = global::Java.Lang.Object.GetObject<global::AlroNo.Android.Activity.BaseMeasuredActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The incoming argument reference is borrowed from Java, so DoNotTransfer keeps the
			// wrapper from deleting it. A null reference yields a null C# value.
			global::AlroNo.Android.Measurements.IMeasurement endingMeasurement = global::Java.Lang.Object.GetObject<global::AlroNo.Android.Measurements.IMeasurement> (native_endingMeasurement, JniHandleOwnership.DoNotTransfer);
			__this.EndingMeasurement = endingMeasurement;
		}
#pragma warning restore 0169

		static Delegate cb_getEndingThread;
#pragma warning disable 0169
		static Delegate GetGetEndingThreadHandler ()
		{
			if (cb_getEndingThread == null)
				cb_getEndingThread = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetEndingThread);
			return cb_getEndingThread;
		}

		static IntPtr n_GetEndingThread (IntPtr jnienv, IntPtr native__this)
		{
			global::AlroNo.Android.Activity.BaseMeasuredActivity __this = global::Java.Lang.Object.GetObject<global::AlroNo.Android.Activity.BaseMeasuredActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.EndingThread);
		}
#pragma warning restore 0169

		static Delegate cb_setEndingThread_Lcom_newrelic_agent_android_measurement_ThreadInfo_;
#pragma warning disable 0169
		static Delegate GetSetEndingThread_Lcom_newrelic_agent_android_measurement_ThreadInfo_Handler ()
		{
			if (cb_setEndingThread_Lcom_newrelic_agent_android_measurement_ThreadInfo_ == null)
				cb_setEndingThread_Lcom_newrelic_agent_android_measurement_ThreadInfo_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetEndingThread_Lcom_newrelic_agent_android_measurement_ThreadInfo_);
			return cb_setEndingThread_Lcom_newrelic_agent_android_measurement_ThreadInfo_;
		}

		/// <summary>
		/// Same shape as the measurement setter callback, but the argument becomes a ThreadInfo
		/// wrapper.
		/// </summary>
		static void n_SetEndingThread_Lcom_newrelic_agent_android_measurement_ThreadInfo_ (IntPtr jnienv, IntPtr native__this, IntPtr native_endingThread)
		{
			global::AlroNo.Android.Activity.BaseMeasuredActivity __this = global::Java.Lang.Object.GetObject<global::AlroNo.Android.Activity.BaseMeasuredActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wrap the borrowed thread reference without taking ownership, then hand it to the
			// virtual setter.
			global::AlroNo.Android.Measurements.ThreadInfo endingThread = global::Java.Lang.Object.GetObject<global::AlroNo.Android.Measurements.ThreadInfo> (native_endingThread, JniHandleOwnership.DoNotTransfer);
			__this.EndingThread = endingThread;
		}
#pragma warning restore 0169

		static Delegate cb_isAutoInstrumented;
#pragma warning disable 0169
		static Delegate GetIsAutoInstrumentedHandler ()
		{
			if (cb_isAutoInstrumented == null)
				cb_isAutoInstrumented = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsAutoInstrumented);
			return cb_isAutoInstrumented;
		}

		/// <summary>
		/// Returns the virtual IsAutoInstrumented value to Java, where the bool is marshaled as a
		/// JNI boolean.
		/// </summary>
		static bool n_IsAutoInstrumented (IntPtr jnienv, IntPtr native__this)
		{
			global::AlroNo.Android.Activity.BaseMeasuredActivity __this = global::Java.Lang.Object.GetObject<global::AlroNo.Android.Activity.BaseMeasuredActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsAutoInstrumented;
		}
#pragma warning restore 0169

		static Delegate cb_isFinished;
#pragma warning disable 0169
		static Delegate GetIsFinishedHandler ()
		{
			if (cb_isFinished == null)
				cb_isFinished = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsFinished);
			return cb_isFinished;
		}

		/// <summary>
		/// Lets a managed override of IsFinished answer Java's isFinished calls.
		/// </summary>
		static bool n_IsFinished (IntPtr jnienv, IntPtr native__this)
		{
			global::AlroNo.Android.Activity.BaseMeasuredActivity __this = global::Java.Lang.Object.GetObject<global::AlroNo.Android.Activity.BaseMeasuredActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsFinished;
		}
#pragma warning restore 0169

		static Delegate cb_getMeasurementPool;
#pragma warning disable 0169
		static Delegate GetGetMeasurementPoolHandler ()
		{
			if (cb_getMeasurementPool == null)
				cb_getMeasurementPool = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetMeasurementPool);
			return cb_getMeasurementPool;
		}

		/// <summary>
		/// Java asks for the pool, and the managed getter's answer is converted back to a Java
		/// reference.
		/// </summary>
		static IntPtr n_GetMeasurementPool (IntPtr jnienv, IntPtr native__this)
		{
			global::AlroNo.Android.Activity.BaseMeasuredActivity __this = global::Java.Lang.Object.GetObject<global::AlroNo.Android.Activity.BaseMeasuredActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// A fresh local reference is created for the return value, and null maps to a zero
			// handle.
			return JNIEnv.ToLocalJniHandle (__this.MeasurementPool);
		}
#pragma warning restore 0169

		static Delegate cb_setMeasurementPool_Lcom_newrelic_agent_android_measurement_MeasurementPool_;
#pragma warning disable 0169
		static Delegate GetSetMeasurementPool_Lcom_newrelic_agent_android_measurement_MeasurementPool_Handler ()
		{
			if (cb_setMeasurementPool_Lcom_newrelic_agent_android_measurement_MeasurementPool_ == null)
				cb_setMeasurementPool_Lcom_newrelic_agent_android_measurement_MeasurementPool_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetMeasurementPool_Lcom_newrelic_agent_android_measurement_MeasurementPool_);
			return cb_setMeasurementPool_Lcom_newrelic_agent_android_measurement_MeasurementPool_;
		}

		static void n_SetMeasurementPool_Lcom_newrelic_agent_android_measurement_MeasurementPool_ (IntPtr jnienv, IntPtr native__this, IntPtr native_measurementPool)
		{
			global::AlroNo.Android.Activity.BaseMeasuredActivity __this = global::Java.Lang.Object.GetObject<global::AlroNo.Android.Activity.BaseMeasuredActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::AlroNo.Android.Measurements.MeasurementPool measurementPool = global::Java.Lang.Object.GetObject<global::AlroNo.Android.Measurements.MeasurementPool> (native_measurementPool, JniHandleOwnership.DoNotTransfer);
			__this.MeasurementPool = measurementPool;
		}
#pragma warning restore 0169

		static Delegate cb_getMetricName;
#pragma warning disable 0169
		static Delegate GetGetMetricNameHandler ()
		{
			if (cb_getMetricName == null)
				cb_getMetricName = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetMetricName);
			return cb_getMetricName;
		}

		/// <summary>
		/// Backs Java's getMetricName with the managed MetricName property. It has no setter
		/// counterpart because Java declares none.
		/// </summary>
		static IntPtr n_GetMetricName (IntPtr jnienv, IntPtr native__this)
		{
			global::AlroNo.Android.Activity.BaseMeasuredActivity __this = global::Java.Lang.Object.GetObject<global::AlroNo.Android.Activity.BaseMeasuredActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The C# string is copied into a new Java string each time. Ownership passes to Java
			// as the return value.
			return JNIEnv.NewString (__this.MetricName);
		}
#pragma warning restore 0169

		static Delegate cb_getName;
#pragma warning disable 0169
		static Delegate GetGetNameHandler ()
		{
			if (cb_getName == null)
				cb_getName = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetName);
			return cb_getName;
		}

		/// <summary>
		/// Java's getName comes through here to the virtual Name getter.
		/// </summary>
		static IntPtr n_GetName (IntPtr jnienv, IntPtr native__this)
		{
			global::AlroNo.Android.Activity.BaseMeasuredActivity __this = global::Java.Lang.Object.GetObject<global::AlroNo.Android.Activity.BaseMeasuredActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Unlike the Name setter, which deletes its local reference, this string is returned
			// to Java and so must stay alive.
			return JNIEnv.NewString (__this.Name);
		}
#pragma warning restore 0169

		static Delegate cb_setName_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetName_Ljava_lang_String_Handler ()
		{
			if (cb_setName_Ljava_lang_String_ == null)
				cb_setName_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetName_Ljava_lang_String_);
			return cb_setName_Ljava_lang_String_;
		}

		/// <summary>
		/// Java's setName(String) lands here with a borrowed string reference.
		/// </summary>
		static void n_SetName_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_name)
		{
			global::AlroNo.Android.Activity.BaseMeasuredActivity __this = global::Java.Lang.Object.GetObject<global::AlroNo.Android.Activity.BaseMeasuredActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// GetString copies the Java characters into a managed string. DoNotTransfer leaves the
			// argument reference for the JNI frame to release.
			string name = JNIEnv.GetString (native_name, JniHandleOwnership.DoNotTransfer);
			__this.Name = name;
		}
#pragma warning restore 0169

		static Delegate cb_getStartTime;
#pragma warning disable 0169
		static Delegate GetGetStartTimeHandler ()
		{
			if (cb_getStartTime == null)
				cb_getStartTime = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_GetStartTime);
			return cb_getStartTime;
		}

		/// <summary>
		/// Returns the managed StartTime to Java unchanged.
		/// </summary>
		static long n_GetStartTime (IntPtr jnienv, IntPtr native__this)
		{
			global::AlroNo.Android.Activity.BaseMeasuredActivity __this = global::Java.Lang.Object.GetObject<global::AlroNo.Android.Activity.BaseMeasuredActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.StartTime;
		}
#pragma warning restore 0169

		static Delegate cb_setStartTime_J;
#pragma warning disable 0169
		static Delegate GetSetStartTime_JHandler ()
		{
			if (cb_setStartTime_J == null)
				cb_setStartTime_J = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, long>) n_SetStartTime_J);
			return cb_setStartTime_J;
		}

		/// <summary>
		/// Assigns the incoming Java long to StartTime, again running any managed override.
		/// </summary>
		static void n_SetStartTime_J (IntPtr jnienv, IntPtr native__this, long startTime)
		{
			global::AlroNo.Android.Activity.BaseMeasuredActivity __this = global::Java.Lang.Object.GetObject<global::AlroNo.Android.Activity.BaseMeasuredActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.StartTime = startTime;
		}
#pragma warning restore 0169

		static Delegate cb_getStartingMeasurement;
#pragma warning disable 0169
		static Delegate GetGetStartingMeasurementHandler ()
		{
			if (cb_getStartingMeasurement == null)
				cb_getStartingMeasurement = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetStartingMeasurement);
			return cb_getStartingMeasurement;
		}

		/// <summary>
		/// Starting-measurement getter callback, matching the ending one.
		/// </summary>
		static IntPtr n_GetStartingMeasurement (IntPtr jnienv, IntPtr native__this)
		{
			global::AlroNo.Android.Activity.BaseMeasuredActivity __this = global::Java.Lang.Object.GetObject<global::AlroNo.Android.Activity.BaseMeasuredActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// A local reference is made for Java's return value, with null giving a zero handle.
			return JNIEnv.ToLocalJniHandle (__this.StartingMeasurement);
		}
#pragma warning restore 0169

		static Delegate cb_setStartingMeasurement_Lcom_newrelic_agent_android_measurement_Measurement_;
#pragma warning disable 0169
		static Delegate GetSetStartingMeasurement_Lcom_newrelic_agent_android_measurement_Measurement_Handler ()
		{
			if (cb_setStartingMeasurement_Lcom_newrelic_agent_android_measurement_Measurement_ == null)
				cb_setStartingMeasurement_Lcom_newrelic_agent_android_measurement_Measurement_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetStartingMeasurement_Lcom_newrelic_agent_android_measurement_Measurement_);
			return cb_setStartingMeasurement_Lcom_newrelic_agent_android_measurement_Measurement_;
		}

		/// <summary>
		/// Starting-measurement setter callback: borrowed reference in, wrapper out, virtual setter
		/// called.
		/// </summary>
		static void n_SetStartingMeasurement_Lcom_newrelic_agent_android_measurement_Measurement_ (IntPtr jnienv, IntPtr native__this, IntPtr native_startingMeasurement)
		{
			global::AlroNo.Android.Activity.BaseMeasuredActivity __this = global::Java.Lang.Object.GetObject<global::AlroNo.Android.Activity.BaseMeasuredActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// GetObject maps the raw argument to an IMeasurement without taking ownership of the
			// reference.
			global::AlroNo.Android.Measurements.IMeasurement startingMeasurement = global::Java.Lang.Object.GetObject<global::AlroNo.Android.Measurements.IMeasurement> (native_startingMeasurement, JniHandleOwnership.DoNotTransfer);
			__this.StartingMeasurement = startingMeasurement;
		}
#pragma warning restore 0169

		static Delegate cb_getStartingThread;
#pragma warning disable 0169
		static Delegate GetGetStartingThreadHandler ()
		{
			if (cb_getStartingThread == null)
				cb_getStartingThread = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetStartingThread);
			return cb_getStartingThread;
		}

		/// <summary>
		/// Starting-thread getter callback, matching the ending-thread one.
		/// </summary>
		static IntPtr n_GetStartingThread (IntPtr jnienv, IntPtr native__this)
		{
			global::AlroNo.Android.Activity.BaseMeasuredActivity __this = global::Java.Lang.Object.GetObject<global::AlroNo.Android.Activity.BaseMeasuredActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The managed wrapper's Java object is returned to Java as a new local reference.
			return JNIEnv.ToLocalJniHandle (__this.StartingThread);
		}
#pragma warning restore 0169

		static Delegate cb_setStartingThread_Lcom_newrelic_agent_android_measurement_ThreadInfo_;
#pragma warning disable 0169
		static Delegate GetSetStartingThread_Lcom_newrelic_agent_android_measurement_ThreadInfo_Handler ()
		{
			if (cb_setStartingThread_Lcom_newrelic_agent_android_measurement_ThreadInfo_ == null)
				cb_setStartingThread_Lcom_newrelic_agent_android_measurement_ThreadInfo_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetStartingThread_Lcom_newrelic_agent_android_measurement_ThreadInfo_);
			return cb_setStartingThread_Lcom_newrelic_agent_android_measurement_ThreadInfo_;
		}

		/// <summary>
		/// Java's setStartingThread passes a ThreadInfo reference that is wrapped before use.
		/// </summary>
		static void n_SetStartingThread_Lcom_newrelic_agent_android_measurement_ThreadInfo_ (IntPtr jnienv, IntPtr native__this, IntPtr native_startingThread)
		{
			global::AlroNo.Android.Activity.BaseMeasuredActivity __this = global::Java.Lang.Object.GetObject<global::AlroNo.Android.Activity.BaseMeasuredActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The wrapped value, or null, is assigned to the virtual StartingThread setter.
			global::AlroNo.Android.Measurements.ThreadInfo startingThread = global::Java.Lang.Object.GetObject<global::AlroNo.Android.Measurements.ThreadInfo> (native_startingThread, JniHandleOwnership.DoNotTransfer);
			__this.StartingThread = startingThread;
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate cache for Java's finish(), created once on first request.
		/// </summary>
		static Delegate cb_finish;
#pragma warning disable 0169
		/// <summary>
		/// Named by the Register attribute on Finish. The delegate type takes only the environment
		/// and "this", since finish has no parameters.
		/// </summary>
		static Delegate GetFinishHandler ()
		{
			if (cb_finish == null)
				cb_finish = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Finish);
			return cb_finish;
		}

		/// <summary>
		/// Routes Java's finish() to the virtual C# Finish, so a managed override runs when Java
		/// finishes the activity object.
		/// </summary>
		static void n_Finish (IntPtr jnienv, IntPtr native__this)
		{
			global::AlroNo.Android.Activity.BaseMeasuredActivity __this = global::Java.Lang.Object.GetObject<global::AlroNo.Android.Activity.BaseMeasuredActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Finish ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate cache for setAutoInstrumented, created on first use.
		/// </summary>
		static Delegate cb_setAutoInstrumented_Z;
#pragma warning disable 0169
		static Delegate GetSetAutoInstrumented_ZHandler ()
		{
			if (cb_setAutoInstrumented_Z == null)
				cb_setAutoInstrumented_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetAutoInstrumented_Z);
			return cb_setAutoInstrumented_Z;
		}

		/// <summary>
		/// The JNI boolean arrives already converted to a C# bool and is forwarded to the virtual
		/// SetAutoInstrumented.
		/// </summary>
		static void n_SetAutoInstrumented_Z (IntPtr jnienv, IntPtr native__this, bool autoInstrumented)
		{
			global::AlroNo.Android.Activity.BaseMeasuredActivity __this = global::Java.Lang.Object.GetObject<global::AlroNo.Android.Activity.BaseMeasuredActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetAutoInstrumented (autoInstrumented);
		}
#pragma warning restore 0169

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.newrelic.agent.android.activity']/class[@name='BaseMeasuredActivity']/constructor[@name='BaseMeasuredActivity' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe BaseMeasuredActivity () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// "()V" selects the Java constructor that takes no arguments.
			const string __id = "()V";

			// The handle is already non-zero when the Java object was created first and this
			// managed peer is being attached to it. Creating a second Java instance would then
			// leave two objects for one peer, so construction stops here.
			if (Handle != IntPtr.Zero)
				return;

			// GetType() rather than a fixed type lets a managed subclass create its own Java
			// wrapper class instead of the plain bound class, so Java calls reach its overrides.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
			// The new local reference becomes this wrapper's handle. TransferLocalRef makes the
			// wrapper take ownership of it, so the temporary local reference is released.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			// The Java constructor runs only after the handle is registered. Any callbacks it
			// makes into overridden members can then find this managed peer.
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}
	}
}
