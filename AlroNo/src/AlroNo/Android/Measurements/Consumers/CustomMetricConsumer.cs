/*
 * Binds a Java consumer of custom metrics so that managed code can construct it and have it format
 * metric names. Construction creates the Java peer through the static _members table and attaches
 * the returned handle to this object. FormatMetricName crosses into Java with a temporary string
 * reference. The static callback pair lets a Java-side call to formatMetricName reach a managed
 * override. The threshold properties tell the runtime which class counts as this binding's own, so
 * that a call from a managed subclass is dispatched virtually.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace AlroNo.Android.Measurements.Consumers
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.newrelic.agent.android.measurement.consumer']/class[@name='CustomMetricConsumer']"
	[global::Android.Runtime.Register("com/newrelic/agent/android/measurement/consumer/CustomMetricConsumer", DoNotGenerateAcw=true)]
	public class CustomMetricConsumer : global::AlroNo.Android.Measurements.Consumers.MetricMeasurementConsumer {
		/// <summary>
		/// This type's own lookup table for the Java class. It hides the base table, so method IDs
		/// are looked up on this class.
		/// </summary>
		internal static new readonly JniPeerMembers _members = new XAPeerMembers ("com/newrelic/agent/android/measurement/consumer/CustomMetricConsumer", typeof (CustomMetricConsumer));

		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// The runtime compares against this class and type to choose between a direct call and a
		/// virtual call.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists. Ownership follows the transfer argument, and no
		/// constructor runs on the Java side.
		/// </summary>
		protected CustomMetricConsumer (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.newrelic.agent.android.measurement.consumer']/class[@name='CustomMetricConsumer']/constructor[@name='CustomMetricConsumer' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe CustomMetricConsumer () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a handle is already set, the Java object exists, and building another one would
			// orphan it.
			if (Handle != IntPtr.Zero)
				return;

			// The handle is set between the two creation calls so that the Java constructor can
			// already reach this managed instance.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		/// <summary>
		/// Created lazily and cached for as long as the type is loaded.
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
		/// Entry point from Java. The references it receives belong to the caller, so they are read
		/// with DoNotTransfer, and the returned string is a fresh reference that Java takes over.
		/// </summary>
		static IntPtr n_FormatMetricName_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_name)
		{
			global::AlroNo.Android.Measurements.Consumers.CustomMetricConsumer __this = global::Java.Lang.Object.GetObject<global::AlroNo.Android.Measurements.Consumers.CustomMetricConsumer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string name = JNIEnv.GetString (native_name, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.NewString (__this.FormatMetricName (name));
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.newrelic.agent.android.measurement.consumer']/class[@name='CustomMetricConsumer']/method[@name='formatMetricName' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("formatMetricName", "(Ljava/lang/String;)Ljava/lang/String;", "GetFormatMetricName_Ljava_lang_String_Handler")]
		protected override unsafe string FormatMetricName (string name)
		{
			// If name is null, a null Java reference is sent. The finally block deletes the
			// argument's local reference whether or not the call throws.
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
