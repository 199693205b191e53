/*
 * Binds an abstract Java consumer that holds a metric store and a flag for unscoped metrics. It
 * reads and writes those Java fields directly through _members on every access. Subclasses supply
 * FormatMetricName. AddMetric forwards a metric to the Java method, and each method has a static
 * callback pair through which Java can reach a managed override. The constructor passes a
 * measurement type to the Java constructor. Because the class is abstract, Java objects that have
 * no managed type are wrapped by MetricMeasurementConsumerInvoker. The class also declares the
 * harvest lifecycle interface.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace AlroNo.Android.Measurements.Consumers
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.newrelic.agent.android.measurement.consumer']/class[@name='MetricMeasurementConsumer']"
	[global::Android.Runtime.Register("com/newrelic/agent/android/measurement/consumer/MetricMeasurementConsumer", DoNotGenerateAcw=true)]
	public abstract partial class MetricMeasurementConsumer : global::AlroNo.Android.Measurements.Consumers.BaseMeasurementConsumer, global::AlroNo.Android.Harvests.IHarvestLifecycleAware {
		/// <summary>
		/// Lookup table for this Java class. Subclasses hide it with their own, and the invoker
		/// defines one keyed to its own type.
		/// </summary>
		internal static new readonly JniPeerMembers _members = new XAPeerMembers ("com/newrelic/agent/android/measurement/consumer/MetricMeasurementConsumer", typeof (MetricMeasurementConsumer));

		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Calls from this exact type go to the Java method directly. Calls from a managed subclass
		/// go through virtual dispatch.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object. This is the constructor MetricMeasurementConsumerInvoker
		/// and the subclasses use.
		/// </summary>
		protected MetricMeasurementConsumer (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.newrelic.agent.android.measurement.consumer']/class[@name='MetricMeasurementConsumer']/field[@name='metrics']"
		[Register ("metrics")]
		protected global::AlroNo.Android.Metrics.MetricStore Metrics {
			// Each read fetches the Java field again and wraps it. TransferLocalRef releases the
			// local reference from the field read, and a null field yields null.
			get {
				return global::Java.Lang.Object.GetObject<global::AlroNo.Android.Metrics.MetricStore> (_members.InstanceFields.GetObjectValue ("metrics.Lcom/newrelic/agent/android/metric/MetricStore;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			// A null value becomes a zero handle, so the Java field is cleared. The temporary
			// local reference is deleted in finally once the field holds the object.
			set {
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("metrics.Lcom/newrelic/agent/android/metric/MetricStore;", this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.newrelic.agent.android.measurement.consumer']/class[@name='MetricMeasurementConsumer']/field[@name='recordUnscopedMetrics']"
		[Register ("recordUnscopedMetrics")]
		protected bool RecordUnscopedMetrics {
			// The value is read from the Java boolean field (signature Z) every time, with no
			// managed copy, so changes made in Java show up at once.
			get {
				const string __id = "recordUnscopedMetrics.Z";
				var __v = _members.InstanceFields.GetBooleanValue (__id, this);
				return __v;
			}
			// Writes straight to the Java field. Java code reading recordUnscopedMetrics sees the
			// new value immediately.
			set {
				const string __id = "recordUnscopedMetrics.Z";
				_members.InstanceFields.SetValue (__id, this, value);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.newrelic.agent.android.measurement.consumer']/class[@name='MetricMeasurementConsumer']/constructor[@name='MetricMeasurementConsumer' and count(parameter)=1 and parameter[1][@type='com.newrelic.agent.android.measurement.MeasurementType']]"
		[global::Android.Runtime.Register (".ctor", "(Lcom/newrelic/agent/android/measurement/MeasurementType;)V", "")]
		public unsafe MetricMeasurementConsumer (global::AlroNo.Android.Measurements.MeasurementType measurementType) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creation when a peer handle was already set, for example while wrapping an
			// existing object.
			if (Handle != IntPtr.Zero)
				return;

			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A null measurement type is passed to Java as a null reference instead of failing in
			// managed code.
			__args [0] = new JniArgumentValue ((measurementType == null) ? IntPtr.Zero : ((global::Java.Lang.Object) measurementType).Handle);
			// The same argument array goes to both StartCreateInstance and FinishCreateInstance,
			// because the Java constructor receives the measurement type in the second step.
			var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/newrelic/agent/android/measurement/MeasurementType;)V", GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(Lcom/newrelic/agent/android/measurement/MeasurementType;)V", this, __args);
		}

#pragma warning disable 0169
		/// <summary>
		/// Delegate for the addMetric callback, built once by the getter below.
		/// </summary>
		static Delegate cb_addMetric_Lcom_newrelic_agent_android_metric_Metric_;
		static Delegate GetAddMetric_Lcom_newrelic_agent_android_metric_Metric_Handler ()
		{
			if (cb_addMetric_Lcom_newrelic_agent_android_metric_Metric_ == null)
				cb_addMetric_Lcom_newrelic_agent_android_metric_Metric_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_AddMetric_Lcom_newrelic_agent_android_metric_Metric_);
			return cb_addMetric_Lcom_newrelic_agent_android_metric_Metric_;
		}

		/// <summary>
		/// Java calls this for addMetric. Both references belong to the JNI caller, so they are
		/// wrapped with DoNotTransfer, and the managed override runs with the wrapped metric.
		/// </summary>
		static void n_AddMetric_Lcom_newrelic_agent_android_metric_Metric_ (IntPtr jnienv, IntPtr native__this, IntPtr native_newMetric)
		{
			global::AlroNo.Android.Measurements.Consumers.MetricMeasurementConsumer __this = global::Java.Lang.Object.GetObject<global::AlroNo.Android.Measurements.Consumers.MetricMeasurementConsumer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::AlroNo.Android.Metrics.Metric newMetric = global::Java.Lang.Object.GetObject<global::AlroNo.Android.Metrics.Metric> (native_newMetric, JniHandleOwnership.DoNotTransfer);
			__this.AddMetric (newMetric);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.newrelic.agent.android.measurement.consumer']/class[@name='MetricMeasurementConsumer']/method[@name='addMetric' and count(parameter)=1 and parameter[1][@type='com.newrelic.agent.android.metric.Metric']]"
		[global::Android.Runtime.Register ("addMetric", "(Lcom/newrelic/agent/android/metric/Metric;)V", "GetAddMetric_Lcom_newrelic_agent_android_metric_Metric_Handler")]
		protected virtual unsafe void AddMetric (global::AlroNo.Android.Metrics.Metric newMetric)
		{
			// A null metric is sent as a null Java reference. InvokeVirtualVoidMethod uses the
			// threshold type to choose a direct or a virtual call of the Java addMetric.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((newMetric == null) ? IntPtr.Zero : ((global::Java.Lang.Object) newMetric).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod ("addMetric.(Lcom/newrelic/agent/android/metric/Metric;)V", this, __args);
		}

#pragma warning disable 0169
		/// <summary>
		/// Cached callback delegate for formatMetricName, shared by every subclass that overrides
		/// it.
		/// </summary>
		static Delegate cb_formatMetricName_Ljava_lang_String_;
		static Delegate GetFormatMetricName_Ljava_lang_String_Handler ()
		{
			if (cb_formatMetricName_Ljava_lang_String_ == null)
				cb_formatMetricName_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_FormatMetricName_Ljava_lang_String_);
			return cb_formatMetricName_Ljava_lang_String_;
		}

		/// <summary>
		/// Reverse path for formatMetricName. It converts the argument, runs the managed
		/// implementation and returns a fresh Java string that the caller takes over.
		/// </summary>
		static IntPtr n_FormatMetricName_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::AlroNo.Android.Measurements.Consumers.MetricMeasurementConsumer __this = global::Java.Lang.Object.GetObject<global::AlroNo.Android.Measurements.Consumers.MetricMeasurementConsumer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.NewString (__this.FormatMetricName (p0));
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.newrelic.agent.android.measurement.consumer']/class[@name='MetricMeasurementConsumer']/method[@name='formatMetricName' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("formatMetricName", "(Ljava/lang/String;)Ljava/lang/String;", "GetFormatMetricName_Ljava_lang_String_Handler")]
		protected abstract string FormatMetricName (string p0);
	}
}
