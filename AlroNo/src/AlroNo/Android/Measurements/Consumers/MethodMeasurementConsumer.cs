/*
 * Binds a Java consumer of method measurements so that managed code can build it and format metric
 * names through it. The constructor creates the Java peer and attaches its handle.
 * FormatMetricName sends the name to the Java method and reads back the result. When Java calls
 * formatMetricName on an instance of a managed subclass, the cached delegate and the n_ callback
 * route the call to the managed override. All of these paths use the static _members table for
 * this Java class.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace AlroNo.Android.Measurements.Consumers
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.newrelic.agent.android.measurement.consumer']/class[@name='MethodMeasurementConsumer']"
	[global::Android.Runtime.Register("com/newrelic/agent/android/measurement/consumer/MethodMeasurementConsumer", DoNotGenerateAcw=true)]
	public class MethodMeasurementConsumer : global::AlroNo.Android.Measurements.Consumers.MetricMeasurementConsumer {
		/// <summary>
		/// Per-type table of Java class and member lookups. It hides the parent's table so that
		/// lookups target this class.
		/// </summary>
		internal static new readonly JniPeerMembers _members = new XAPeerMembers ("com/newrelic/agent/android/measurement/consumer/MethodMeasurementConsumer", typeof (MethodMeasurementConsumer));

		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// These threshold values decide whether a call made through this binding goes straight to
		/// the Java implementation or dispatches virtually to a subclass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wrapper constructor for a Java object that already exists. No Java constructor runs.
		/// </summary>
		protected MethodMeasurementConsumer (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.newrelic.agent.android.measurement.consumer']/class[@name='MethodMeasurementConsumer']/constructor[@name='MethodMeasurementConsumer' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe MethodMeasurementConsumer () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero handle means another path already created the peer.
			if (Handle != IntPtr.Zero)
				return;

			// The order matters: allocate, attach the handle to this object, then run the Java
			// constructor, which may call back into managed code.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		/// <summary>
		/// Cached on first use by the getter below.
		/// </summary>
		static Delegate cb_formatMetricName_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetFormatMetricName_Ljava_lang_String_Handler ()
		{
			if (cb_formatMetricName_Ljava_lang_String_ == null)
				cb_formatMetricName_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_FormatMetricName_Ljava_lang_String_);
			return cb_formatMetricName_Ljava_lang_String_;
		}

		/// <summary>
		/// Java invokes this callback. It maps the handle to the managed object, copies the string
		/// argument without owning it, calls the override and hands back a new Java string.
		/// </summary>
		static IntPtr n_FormatMetricName_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_name)
		{
			global::AlroNo.Android.Measurements.Consumers.MethodMeasurementConsumer __this = global::Java.Lang.Object.GetObject<global::AlroNo.Android.Measurements.Consumers.MethodMeasurementConsumer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string name = JNIEnv.GetString (native_name, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.NewString (__this.FormatMetricName (name));
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.newrelic.agent.android.measurement.consumer']/class[@name='MethodMeasurementConsumer']/method[@name='formatMetricName' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("formatMetricName", "(Ljava/lang/String;)Ljava/lang/String;", "GetFormatMetricName_Ljava_lang_String_Handler")]
		protected override unsafe string FormatMetricName (string name)
		{
			// The argument's local reference is released in finally. The returned reference is
			// taken over with TransferLocalRef, so neither reference leaks.
			IntPtr native_name = JNIEnv.NewString (name);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_name);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("formatMetricName.(Ljava/lang/String;)Ljava/lang/String;", this, __args);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_name);
			}
		}

	}
}
