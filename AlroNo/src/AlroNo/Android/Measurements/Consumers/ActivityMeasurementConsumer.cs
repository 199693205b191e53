/*
 * Wraps a Java measurement consumer class so that managed code can create one and call its
 * metric-name formatting, and so that Java can call back into a managed override of that
 * formatting. The public constructor asks the Java side to build the peer object and binds its
 * handle to this managed instance. FormatMetricName turns the name into a Java string, calls the
 * Java method and converts the result back. The handler getter and the n_ callback form the
 * reverse path, used when Java calls formatMetricName on an object whose managed type overrides
 * it. Every member resolves the Java class and its methods through the shared static _members
 * table.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace AlroNo.Android.Measurements.Consumers
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.newrelic.agent.android.measurement.consumer']/class[@name='ActivityMeasurementConsumer']"
	[global::Android.Runtime.Register("com/newrelic/agent/android/measurement/consumer/ActivityMeasurementConsumer", DoNotGenerateAcw=true)]
	public class ActivityMeasurementConsumer : global::AlroNo.Android.Measurements.Consumers.MetricMeasurementConsumer {
		/// <summary>
		/// One lookup table per type for this Java class; `new` hides the parent's table, so calls
		/// made here resolve against this class rather than MetricMeasurementConsumer.
		/// </summary>
		internal static new readonly JniPeerMembers _members = new XAPeerMembers ("com/newrelic/agent/android/measurement/consumer/ActivityMeasurementConsumer", typeof (ActivityMeasurementConsumer));

		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType let the runtime tell a call on this exact type from a
		/// call on a managed subclass, which decides whether the Java method is called directly or
		/// virtually.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when the runtime wraps an existing Java object: the handle and its ownership go
		/// straight to the base and no Java object is created.
		/// </summary>
		protected ActivityMeasurementConsumer (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.newrelic.agent.android.measurement.consumer']/class[@name='ActivityMeasurementConsumer']/constructor[@name='ActivityMeasurementConsumer' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe ActivityMeasurementConsumer () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero handle means the peer object already exists, so a second Java object must
			// not be created.
			if (Handle != IntPtr.Zero)
				return;

			// Start, SetHandle and Finish must run in this order: the Java object is allocated,
			// its handle is bound to this instance so callbacks made during the Java constructor
			// can find it, and then the constructor completes.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		/// <summary>
		/// Holds the callback delegate, which the getter below creates on first request and reuses
		/// after that.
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
		/// Java calls this for formatMetricName. It finds the managed object for the Java handle,
		/// converts the Java string without taking ownership, runs the managed override and returns
		/// a new Java string to the caller.
		/// </summary>
		static IntPtr n_FormatMetricName_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_name)
		{
			global::AlroNo.Android.Measurements.Consumers.ActivityMeasurementConsumer __this = global::Java.Lang.Object.GetObject<global::AlroNo.Android.Measurements.Consumers.ActivityMeasurementConsumer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string name = JNIEnv.GetString (native_name, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.NewString (__this.FormatMetricName (name));
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.newrelic.agent.android.measurement.consumer']/class[@name='ActivityMeasurementConsumer']/method[@name='formatMetricName' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("formatMetricName", "(Ljava/lang/String;)Ljava/lang/String;", "GetFormatMetricName_Ljava_lang_String_Handler")]
		protected override unsafe string FormatMetricName (string name)
		{
			// The local Java string is deleted in finally so that it is released even if the Java
			// call throws. The result is read with TransferLocalRef, so its local reference is
			// released as well.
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
