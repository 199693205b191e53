/*
 * Exposes the static methods of a Java helper class to managed code over JNI, plus two
 * constructors that wrap or create an instance of it. Every static wrapper follows the same path.
 * It turns string and dictionary arguments into JNI local references, packs all arguments into a
 * stack-allocated JniArgumentValue array in Java parameter order, and invokes the Java method by
 * name plus JNI signature through the shared static _members. It then deletes the local references
 * it created in a finally block. Object arguments pass their existing Handle, or IntPtr.Zero for
 * null, and are never released here because their wrappers still own them. Any required order
 * among the Java calls, such as Initialize before the others, is left to the Java side and is not
 * checked in this code.
 */
using System;

using Android.Runtime;
using Java.Interop;

using System.Collections.Generic;
using Java.Lang;

namespace AlroNo.Android
{
	/// <summary>
	/// The Register attribute binds this managed type to the Java class path, and DoNotGenerateAcw
	/// stops a Java callable wrapper being emitted for the type itself, since the Java class
	/// already exists.
	/// </summary>
	[Register("com/newrelic/agent/android/MeasurementsHelper", DoNotGenerateAcw = true)]
	public class MeasurementsHelper : global::Java.Lang.Object
	{
		/// <summary>
		/// This is the single lookup table for the Java class and its members, shared by every
		/// instance and static call below. It is static readonly, so the class is resolved once per
		/// process, and typeof(MeasurementsHelper) ties that Java class to this managed peer.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/newrelic/agent/android/MeasurementsHelper", typeof (MeasurementsHelper));

		/// <summary>
		/// This is the raw JNI class reference taken from the shared member table. The Java class
		/// keeps owning it, so callers must not delete it.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// This override makes the instance machinery of Java.Lang.Object use the same member table
		/// as the static wrappers, rather than resolving the class a second time.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {
				return _members;
			}
		}

		/// <summary>
		/// This override, together with ThresholdType, lets the base class tell an instance of
		/// exactly this type from a managed subclass when it chooses how to dispatch calls.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		protected override global::System.Type ThresholdType {
			get {
				return _members.ManagedPeerType;
			}
		}

		/// <summary>
		/// The runtime uses this constructor to wrap a Java object that already exists. The
		/// transfer value decides whether the wrapper takes over the passed reference or leaves it
		/// with the caller.
		/// </summary>
		protected MeasurementsHelper (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// The signature "()V" names the Java no-argument constructor returning void. The base call
		/// starts the wrapper with no handle, so that the code below can create the Java object.
		/// </summary>
		[Register (".ctor", "()V", "")]
		public unsafe MeasurementsHelper () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle means the Java side already built this object and is activating
			// its managed peer. Creating a second Java instance here would orphan the first one.
			if (Handle != IntPtr.Zero)
				return;

			// GetType() is passed instead of the fixed class so that a managed subclass gets an
			// instance of its own Java type, not of the base class.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			// TransferLocalRef hands the new local reference to the wrapper, which keeps its own
			// reference to the object. Without this step FinishCreateInstance would have no handle
			// to run the constructor on.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			// The Java constructor runs only after the handle is set, which is why object creation
			// is split into a start step and a finish step.
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		[Register ("addCustomMetric", "(Ljava/lang/String;Ljava/lang/String;IDD)V", "")]
		public static unsafe void AddCustomMetric (string name, string category, int count, double totalValue, double exclusiveValue)
		{
			// Each managed string becomes a new JNI local reference. The references are created
			// before the try block, so the finally block can always delete them.
			IntPtr native_name = JNIEnv.NewString (name);
			IntPtr native_category = JNIEnv.NewString (category);
			try {
				// stackalloc keeps the argument block off the managed heap. The block lives only
				// for this call, which is enough because the invoke is synchronous.
				JniArgumentValue* __args = stackalloc JniArgumentValue [5];
				__args [0] = new JniArgumentValue (native_name);
				__args [1] = new JniArgumentValue (native_category);
				__args [2] = new JniArgumentValue (count);
				__args [3] = new JniArgumentValue (totalValue);
				__args [4] = new JniArgumentValue (exclusiveValue);
				// The member key is the method name, a dot, and the signature. A signature that
				// differs from the Java declaration by even one type letter would fail to resolve
				// the method.
				_members.StaticMethods.InvokeVoidMethod ("addCustomMetric.(Ljava/lang/String;Ljava/lang/String;IDD)V", __args);
			} finally {
				// The local references must be deleted even when the Java call throws. Otherwise
				// repeated calls would fill the JNI local reference table of the thread.
				JNIEnv.DeleteLocalRef (native_name);
				JNIEnv.DeleteLocalRef (native_category);
			}
		}

		/// <summary>
		/// This overload adds two unit objects to the five values above, which gives seven slots.
		/// The unit arguments are wrapper objects, so they are passed by handle and not deleted
		/// afterwards.
		/// </summary>
		[Register ("addCustomMetric", "(Ljava/lang/String;Ljava/lang/String;IDDLcom/newrelic/agent/android/metric/MetricUnit;Lcom/newrelic/agent/android/metric/MetricUnit;)V", "")]
		public static unsafe void AddCustomMetric (string name, string category, int count, double totalValue, double exclusiveValue, global::AlroNo.Android.Metrics.MetricUnit countUnit, global::AlroNo.Android.Metrics.MetricUnit valueUnit)
		{
			IntPtr native_name = JNIEnv.NewString (name);
			IntPtr native_category = JNIEnv.NewString (category);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [7];
				__args [0] = new JniArgumentValue (native_name);
				__args [1] = new JniArgumentValue (native_category);
				__args [2] = new JniArgumentValue (count);
				__args [3] = new JniArgumentValue (totalValue);
				__args [4] = new JniArgumentValue (exclusiveValue);
				// A null unit becomes a Java null through IntPtr.Zero. The cast to
				// Java.Lang.Object reaches the Handle of the wrapper that the caller owns.
				__args [5] = new JniArgumentValue ((countUnit == null) ? IntPtr.Zero : ((global::Java.Lang.Object) countUnit).Handle);
				__args [6] = new JniArgumentValue ((valueUnit == null) ? IntPtr.Zero : ((global::Java.Lang.Object) valueUnit).Handle);
				_members.StaticMethods.InvokeVoidMethod ("addCustomMetric.(Ljava/lang/String;Ljava/lang/String;IDDLcom/newrelic/agent/android/metric/MetricUnit;Lcom/newrelic/agent/android/metric/MetricUnit;)V", __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_name);
				JNIEnv.DeleteLocalRef (native_category);
			}
		}

		/// <summary>
		/// This overload forwards one transaction object by handle. It creates no references of its
		/// own, so it needs no try/finally block.
		/// </summary>
		[Register ("addHttpError", "(Lcom/newrelic/agent/android/api/common/TransactionData;)V", "")]
		public static unsafe void AddHttpError (global::AlroNo.Android.Api.Common.TransactionData transactionData)
		{

			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A null transactionData is passed to Java as a null reference, not rejected on the
			// managed side.
			__args [0] = new JniArgumentValue ((transactionData == null) ? IntPtr.Zero : ((global::Java.Lang.Object) transactionData).Handle);
			_members.StaticMethods.InvokeVoidMethod ("addHttpError.(Lcom/newrelic/agent/android/api/common/TransactionData;)V", __args);
		}

		[Register ("addHttpError", "(Ljava/lang/String;Ljava/lang/String;IILjava/lang/String;Ljava/util/Map;)V", "")]
		public static unsafe void AddHttpError (string url, string httpMethod, int statusCode, int errorCode, string responseBody, global::System.Collections.Generic.IDictionary<string, string> @params)
		{
			IntPtr native_url = JNIEnv.NewString (url);
			IntPtr native_httpMethod = JNIEnv.NewString (httpMethod);
			IntPtr native_responseBody = JNIEnv.NewString (responseBody);
			// The dictionary is turned into a JNI local reference and then deleted in the finally
			// block, just like the string references.
			IntPtr native_params = JavaDictionary<string, string>.ToLocalJniHandle (@params);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [6];
				__args [0] = new JniArgumentValue (native_url);
				__args [1] = new JniArgumentValue (native_httpMethod);
				__args [2] = new JniArgumentValue (statusCode);
				__args [3] = new JniArgumentValue (errorCode);
				__args [4] = new JniArgumentValue (native_responseBody);
				__args [5] = new JniArgumentValue (native_params);
				_members.StaticMethods.InvokeVoidMethod ("addHttpError.(Ljava/lang/String;Ljava/lang/String;IILjava/lang/String;Ljava/util/Map;)V", __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_url);
				JNIEnv.DeleteLocalRef (native_httpMethod);
				JNIEnv.DeleteLocalRef (native_responseBody);
				JNIEnv.DeleteLocalRef (native_params);
			}
		}

		[Register ("addHttpError", "(Ljava/lang/String;Ljava/lang/String;ILjava/lang/String;Ljava/util/Map;)V", "")]
		public static unsafe void AddHttpError (string url, string httpMethod, int statusCode, string responseBody, global::System.Collections.Generic.IDictionary<string, string> @params)
		{
			IntPtr native_url = JNIEnv.NewString (url);
			IntPtr native_httpMethod = JNIEnv.NewString (httpMethod);
			IntPtr native_responseBody = JNIEnv.NewString (responseBody);
			IntPtr native_params = JavaDictionary<string, string>.ToLocalJniHandle (@params);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [5];
				__args [0] = new JniArgumentValue (native_url);
				__args [1] = new JniArgumentValue (native_httpMethod);
				__args [2] = new JniArgumentValue (statusCode);
				__args [3] = new JniArgumentValue (native_responseBody);
				__args [4] = new JniArgumentValue (native_params);
				_members.StaticMethods.InvokeVoidMethod ("addHttpError.(Ljava/lang/String;Ljava/lang/String;ILjava/lang/String;Ljava/util/Map;)V", __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_url);
				JNIEnv.DeleteLocalRef (native_httpMethod);
				JNIEnv.DeleteLocalRef (native_responseBody);
				JNIEnv.DeleteLocalRef (native_params);
			}
		}

		/// <summary>
		/// This overload adds a thread-info object as a sixth slot. Only the four references made
		/// by this method are deleted; the thread-info handle stays with its wrapper.
		/// </summary>
		[Register ("addHttpError", "(Ljava/lang/String;Ljava/lang/String;ILjava/lang/String;Ljava/util/Map;Lcom/newrelic/agent/android/measurement/ThreadInfo;)V", "")]
		public static unsafe void AddHttpError (string url, string httpMethod, int statusCode, string responseBody, global::System.Collections.Generic.IDictionary<string, string> @params, global::AlroNo.Android.Measurements.ThreadInfo threadInfo)
		{
			IntPtr native_url = JNIEnv.NewString (url);
			IntPtr native_httpMethod = JNIEnv.NewString (httpMethod);
			IntPtr native_responseBody = JNIEnv.NewString (responseBody);
			IntPtr native_params = JavaDictionary<string, string>.ToLocalJniHandle (@params);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [6];
				__args [0] = new JniArgumentValue (native_url);
				__args [1] = new JniArgumentValue (native_httpMethod);
				__args [2] = new JniArgumentValue (statusCode);
				__args [3] = new JniArgumentValue (native_responseBody);
				__args [4] = new JniArgumentValue (native_params);
				// The thread-info object is passed by its existing handle, or as a Java null when
				// it is null.
				__args [5] = new JniArgumentValue ((threadInfo == null) ? IntPtr.Zero : ((global::Java.Lang.Object) threadInfo).Handle);
				_members.StaticMethods.InvokeVoidMethod ("addHttpError.(Ljava/lang/String;Ljava/lang/String;ILjava/lang/String;Ljava/util/Map;Lcom/newrelic/agent/android/measurement/ThreadInfo;)V", __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_url);
				JNIEnv.DeleteLocalRef (native_httpMethod);
				JNIEnv.DeleteLocalRef (native_responseBody);
				JNIEnv.DeleteLocalRef (native_params);
			}
		}

		/// <summary>
		/// This method passes one measurement object by handle. It makes no local references, so
		/// nothing needs cleanup.
		/// </summary>
		[Register ("addHttpTransaction", "(Lcom/newrelic/agent/android/measurement/http/HttpTransactionMeasurement;)V", "")]
		public static unsafe void AddHttpTransaction (global::AlroNo.Android.Measurements.Http.HttpTransactionMeasurement transactionMeasurement)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((transactionMeasurement == null) ? IntPtr.Zero : ((global::Java.Lang.Object) transactionMeasurement).Handle);
			_members.StaticMethods.InvokeVoidMethod ("addHttpTransaction.(Lcom/newrelic/agent/android/measurement/http/HttpTransactionMeasurement;)V", __args);
		}

		/// <summary>
		/// A consumer passed here goes to Java by handle. The same wrapper would have to be passed
		/// to RemoveMeasurementConsumer for the Java side to recognise it.
		/// </summary>
		[Register ("addMeasurementConsumer", "(Lcom/newrelic/agent/android/measurement/consumer/MeasurementConsumer;)V", "")]
		public static unsafe void AddMeasurementConsumer (global::AlroNo.Android.Measurements.Consumers.IMeasurementConsumer measurementConsumer)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((measurementConsumer == null) ? IntPtr.Zero : ((global::Java.Lang.Object) measurementConsumer).Handle);
			_members.StaticMethods.InvokeVoidMethod ("addMeasurementConsumer.(Lcom/newrelic/agent/android/measurement/consumer/MeasurementConsumer;)V", __args);
		}

		/// <summary>
		/// This is the producer counterpart of AddMeasurementConsumer and uses the same
		/// handle-passing pattern.
		/// </summary>
		[Register ("addMeasurementProducer", "(Lcom/newrelic/agent/android/measurement/producer/MeasurementProducer;)V", "")]
		public static unsafe void AddMeasurementProducer (global::AlroNo.Android.Measurements.Producers.IMeasurementProducer measurementProducer)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((measurementProducer == null) ? IntPtr.Zero : ((global::Java.Lang.Object) measurementProducer).Handle);
			_members.StaticMethods.InvokeVoidMethod ("addMeasurementProducer.(Lcom/newrelic/agent/android/measurement/producer/MeasurementProducer;)V", __args);
		}

		/// <summary>
		/// This method passes a trace object by handle, or a Java null when the trace is null.
		/// </summary>
		[Register ("addTracedMethod", "(Lcom/newrelic/agent/android/tracing/Trace;)V", "")]
		public static unsafe void AddTracedMethod (global::AlroNo.Android.Tracing.Trace trace)
		{

			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((trace == null) ? IntPtr.Zero : ((global::Java.Lang.Object) trace).Handle);
			_members.StaticMethods.InvokeVoidMethod ("addTracedMethod.(Lcom/newrelic/agent/android/tracing/Trace;)V", __args);
		}

		/// <summary>
		/// A call with no arguments passes null in place of an argument array, because the
		/// signature "()V" takes none.
		/// </summary>
		[Register ("broadcast", "()V", "")]
		public static unsafe void Broadcast ()
		{
			_members.StaticMethods.InvokeVoidMethod ("broadcast.()V", null);
		}

		/// <summary>
		/// This overload ends an activity given as its wrapper object, while the next overload ends
		/// one given by name.
		/// </summary>
		[Register ("endActivity", "(Lcom/newrelic/agent/android/activity/MeasuredActivity;)V", "")]
		public static unsafe void EndActivity (global::AlroNo.Android.Activity.IMeasuredActivity activity)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((activity == null) ? IntPtr.Zero : ((global::Java.Lang.Object) activity).Handle);
			_members.StaticMethods.InvokeVoidMethod ("endActivity.(Lcom/newrelic/agent/android/activity/MeasuredActivity;)V", __args);
		}

		/// <summary>
		/// The activity name becomes a local reference that is deleted in the finally block,
		/// whatever the Java call does.
		/// </summary>
		[Register ("endActivity", "(Ljava/lang/String;)V", "")]
		public static unsafe void EndActivity (string activityName)
		{
			IntPtr native_activityName = JNIEnv.NewString (activityName);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_activityName);
				_members.StaticMethods.InvokeVoidMethod ("endActivity.(Ljava/lang/String;)V", __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_activityName);
			}
		}

		/// <summary>
		/// This has the same argument handling as EndActivity(IMeasuredActivity) and differs only
		/// in the Java method it calls.
		/// </summary>
		[Register ("endActivityWithoutMeasurement", "(Lcom/newrelic/agent/android/activity/MeasuredActivity;)V", "")]
		public static unsafe void EndActivityWithoutMeasurement (global::AlroNo.Android.Activity.IMeasuredActivity activity)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((activity == null) ? IntPtr.Zero : ((global::Java.Lang.Object) activity).Handle);
			_members.StaticMethods.InvokeVoidMethod ("endActivityWithoutMeasurement.(Lcom/newrelic/agent/android/activity/MeasuredActivity;)V", __args);
		}

		/// <summary>
		/// Initialize, Process and Shutdown each make a call with no arguments and depend on no
		/// managed state apart from _members.
		/// </summary>
		[Register ("initialize", "()V", "")]
		public static unsafe void Initialize ()
		{
			_members.StaticMethods.InvokeVoidMethod ("initialize.()V", null);
		}

		[Register ("process", "()V", "")]
		public static unsafe void Process ()
		{
			_members.StaticMethods.InvokeVoidMethod ("process.()V", null);
		}

		/// <summary>
		/// This method must receive the same wrapper that was registered earlier, because Java
		/// matches the object by handle.
		/// </summary>
		[Register ("removeMeasurementConsumer", "(Lcom/newrelic/agent/android/measurement/consumer/MeasurementConsumer;)V", "")]
		public static unsafe void RemoveMeasurementConsumer (global::AlroNo.Android.Measurements.Consumers.IMeasurementConsumer measurementConsumer)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((measurementConsumer == null) ? IntPtr.Zero : ((global::Java.Lang.Object) measurementConsumer).Handle);
			_members.StaticMethods.InvokeVoidMethod ("removeMeasurementConsumer.(Lcom/newrelic/agent/android/measurement/consumer/MeasurementConsumer;)V", __args);
		}

		[Register ("removeMeasurementProducer", "(Lcom/newrelic/agent/android/measurement/producer/MeasurementProducer;)V", "")]
		public static unsafe void RemoveMeasurementProducer (global::AlroNo.Android.Measurements.Producers.IMeasurementProducer measurementProducer)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((measurementProducer == null) ? IntPtr.Zero : ((global::Java.Lang.Object) measurementProducer).Handle);
			_members.StaticMethods.InvokeVoidMethod ("removeMeasurementProducer.(Lcom/newrelic/agent/android/measurement/producer/MeasurementProducer;)V", __args);
		}

		/// <summary>
		/// Both names are converted to local references and deleted together, so the argument order
		/// oldName then newName matters.
		/// </summary>
		[Register ("renameActivity", "(Ljava/lang/String;Ljava/lang/String;)V", "")]
		public static unsafe void RenameActivity (string oldName, string newName)
		{
			IntPtr native_oldName = JNIEnv.NewString (oldName);
			IntPtr native_newName = JNIEnv.NewString (newName);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_oldName);
				__args [1] = new JniArgumentValue (native_newName);
				_members.StaticMethods.InvokeVoidMethod ("renameActivity.(Ljava/lang/String;Ljava/lang/String;)V", __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_oldName);
				JNIEnv.DeleteLocalRef (native_newName);
			}
		}

		/// <summary>
		/// The managed bool is packed as the JNI boolean Z.
		/// </summary>
		[Register ("setBroadcastNewMeasurements", "(Z)V", "")]
		public static unsafe void SetBroadcastNewMeasurements (bool broadcast)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (broadcast);
			_members.StaticMethods.InvokeVoidMethod ("setBroadcastNewMeasurements.(Z)V", __args);
		}

		[Register ("shutdown", "()V", "")]
		public static unsafe void Shutdown ()
		{
			_members.StaticMethods.InvokeVoidMethod ("shutdown.()V", null);
		}

		/// <summary>
		/// This is the only method that returns an object. The Java MeasuredActivity comes back as
		/// a local reference, which is then wrapped as IMeasuredActivity.
		/// </summary>
		[Register ("startActivity", "(Ljava/lang/String;)Lcom/newrelic/agent/android/activity/MeasuredActivity;", "")]
		public static unsafe global::AlroNo.Android.Activity.IMeasuredActivity StartActivity (string activityName)
		{
			IntPtr native_activityName = JNIEnv.NewString (activityName);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_activityName);
				// InvokeObjectMethod returns a local reference that this method now owns and must
				// hand on or release.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("startActivity.(Ljava/lang/String;)Lcom/newrelic/agent/android/activity/MeasuredActivity;", __args);
				// TransferLocalRef hands the returned reference over to the new wrapper, so no
				// DeleteLocalRef is needed for the returned reference.
				return global::Java.Lang.Object.GetObject<global::AlroNo.Android.Activity.IMeasuredActivity> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Only the argument string is released here; the returned object now belongs to
				// its wrapper.
				JNIEnv.DeleteLocalRef (native_activityName);
			}
		}
	}
}
