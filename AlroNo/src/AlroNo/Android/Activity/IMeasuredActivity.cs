/*
 * Declares the getters and the Finish call a measured activity exposes to managed code, each bound
 * by its Register attribute to a Java method name and a JNI signature. The third Register argument
 * names, in "Method:Type, Assembly" form, the handler that lets Java call a managed
 * implementation. Only Name has a setter; the other members are read-only views of timing and
 * measurement state kept by the Java object.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace AlroNo.Android.Activity
{
	/// <summary>
	/// An activity the measurement engine times: the members IMeasuredActivityInvoker calls and
	/// BaseMeasuredActivity implements.
	/// </summary>
	[Register ("com/newrelic/agent/android/activity/MeasuredActivity", "", "AlroNo.Android.Activity.IMeasuredActivityInvoker")]
	public partial interface IMeasuredActivity : IJavaObject, IDisposable, IJavaPeerable
	{
		string BackgroundMetricName {
			[Register ("getBackgroundMetricName", "()Ljava/lang/String;", "GetGetBackgroundMetricNameHandler:AlroNo.Android.Activity.IMeasuredActivityInvoker, AlroNo")] get;
		}

		/// <summary>
		/// The ()J signature maps the Java long result to a C# long; the time unit is whatever the
		/// Java object records.
		/// </summary>
		long EndTime {
			[Register ("getEndTime", "()J", "GetGetEndTimeHandler:AlroNo.Android.Activity.IMeasuredActivityInvoker, AlroNo")] get;
		}

		global::AlroNo.Android.Measurements.IMeasurement EndingMeasurement {
			[Register ("getEndingMeasurement", "()Lcom/newrelic/agent/android/measurement/Measurement;", "GetGetEndingMeasurementHandler:AlroNo.Android.Activity.IMeasuredActivityInvoker, AlroNo")] get;
		}

		global::AlroNo.Android.Measurements.ThreadInfo EndingThread {
			[Register ("getEndingThread", "()Lcom/newrelic/agent/android/measurement/ThreadInfo;", "GetGetEndingThreadHandler:AlroNo.Android.Activity.IMeasuredActivityInvoker, AlroNo")] get;
		}

		/// <summary>
		/// The ()Z signature maps a Java boolean, and the binding keeps the Java getter's "is"
		/// prefix in the property name.
		/// </summary>
		bool IsAutoInstrumented {
			[Register ("isAutoInstrumented", "()Z", "GetIsAutoInstrumentedHandler:AlroNo.Android.Activity.IMeasuredActivityInvoker, AlroNo")] get;
		}

		bool IsFinished {
			[Register ("isFinished", "()Z", "GetIsFinishedHandler:AlroNo.Android.Activity.IMeasuredActivityInvoker, AlroNo")] get;
		}

		global::AlroNo.Android.Measurements.MeasurementPool MeasurementPool {
			[Register ("getMeasurementPool", "()Lcom/newrelic/agent/android/measurement/MeasurementPool;", "GetGetMeasurementPoolHandler:AlroNo.Android.Activity.IMeasuredActivityInvoker, AlroNo")] get;
		}

		string MetricName {
			[Register ("getMetricName", "()Ljava/lang/String;", "GetGetMetricNameHandler:AlroNo.Android.Activity.IMeasuredActivityInvoker, AlroNo")] get;
		}

		/// <summary>
		/// This is the only property with a setter, bound to setName, which takes a String and
		/// returns void.
		/// </summary>
		string Name {
			[Register ("getName", "()Ljava/lang/String;", "GetGetNameHandler:AlroNo.Android.Activity.IMeasuredActivityInvoker, AlroNo")] get;
			[Register ("setName", "(Ljava/lang/String;)V", "GetSetName_Ljava_lang_String_Handler:AlroNo.Android.Activity.IMeasuredActivityInvoker, AlroNo")] set;
		}

		long StartTime {
			[Register ("getStartTime", "()J", "GetGetStartTimeHandler:AlroNo.Android.Activity.IMeasuredActivityInvoker, AlroNo")] get;
		}

		global::AlroNo.Android.Measurements.IMeasurement StartingMeasurement {
			[Register ("getStartingMeasurement", "()Lcom/newrelic/agent/android/measurement/Measurement;", "GetGetStartingMeasurementHandler:AlroNo.Android.Activity.IMeasuredActivityInvoker, AlroNo")] get;
		}

		global::AlroNo.Android.Measurements.ThreadInfo StartingThread {
			[Register ("getStartingThread", "()Lcom/newrelic/agent/android/measurement/ThreadInfo;", "GetGetStartingThreadHandler:AlroNo.Android.Activity.IMeasuredActivityInvoker, AlroNo")] get;
		}

		/// <summary>
		/// Takes no arguments and returns nothing, per its ()V signature.
		/// </summary>
		[Register ("finish", "()V", "GetFinishHandler:AlroNo.Android.Activity.IMeasuredActivityInvoker, AlroNo")]
		void Finish ();
	} // IMeasuredActivity
}
