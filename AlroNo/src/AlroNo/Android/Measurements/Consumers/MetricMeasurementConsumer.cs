/*
 * Stands in for Java objects whose class has no managed binding, so that a
 * MetricMeasurementConsumer coming from Java can still be wrapped even though the managed type is
 * abstract. Its only method supplies the abstract FormatMetricName by calling the Java
 * formatMetricName.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace AlroNo.Android.Measurements.Consumers
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.newrelic.agent.android.measurement.consumer']/class[@name='MetricMeasurementConsumer']"
	[global::Android.Runtime.Register("com/newrelic/agent/android/measurement/consumer/MetricMeasurementConsumer", DoNotGenerateAcw=true)]
	internal class MetricMeasurementConsumerInvoker : global::AlroNo.Android.Measurements.Consumers.MetricMeasurementConsumer {

		/// <summary>
		/// The runtime calls this with the existing Java handle when it wraps such an object. No
		/// Java object is created.
		/// </summary>
		public MetricMeasurementConsumerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		/// <summary>
		/// Keyed to the invoker type, so ThresholdType names this class rather than the abstract
		/// base.
		/// </summary>
		internal static new readonly JniPeerMembers _members = new XAPeerMembers ("com/newrelic/agent/android/measurement/consumer/MetricMeasurementConsumer", typeof (MetricMeasurementConsumerInvoker));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.newrelic.agent.android.measurement.consumer']/class[@name='MetricMeasurementConsumer']/method[@name='formatMetricName' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("formatMetricName", "(Ljava/lang/String;)Ljava/lang/String;", "GetFormatMetricName_Ljava_lang_String_Handler")]
		protected override unsafe string FormatMetricName (string p0)
		{
			// InvokeAbstractObjectMethod always dispatches virtually, so the Java object's own
			// class supplies formatMetricName. The argument's local reference is freed in finally,
			// and the result's local reference is released when it is read.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("formatMetricName.(Ljava/lang/String;)Ljava/lang/String;", this, __args);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

	}
}
