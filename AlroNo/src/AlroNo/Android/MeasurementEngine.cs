/*
 * Wraps a Java measurement engine so that managed code can register and remove measurement
 * producers and consumers, broadcast measurements, clear the engine and start, end or rename named
 * activities. Calls from C# go out through the shared member table as virtual Java calls. The
 * reverse path uses the n_ methods: each Get...Handler lazily builds and caches a delegate that
 * turns the raw JNI handles back into managed objects and calls the matching virtual C# method, so
 * a managed subclass can override engine behaviour. String arguments become Java local references
 * that are always freed in finally blocks.
 */
using System;
using System.Text;
using AlroNo.Android.Measurements.Consumers;
using Java.Lang;
using Java.Interop;
using Android.Runtime;
using AlroNo.Android.Measurements.Producers;
using AlroNo.Android.Measurements;
using AlroNo.Android.Activity;
using Android.Content;

namespace AlroNo.Android
{
	// com.newrelic.agent.android.MeasurementEngine
	[global::Android.Runtime.Register ("com/newrelic/agent/android/MeasurementEngine", DoNotGenerateAcw = true)]
	public class MeasurementEngine : global::Java.Lang.Object {

		/// <summary>
		/// Single lookup table for the Java class; the constructor and every outgoing call resolve
		/// their Java methods through it by the "name.signature" ids below.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/newrelic/agent/android/MeasurementEngine", typeof (MeasurementEngine));

		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Called by the runtime when it wraps an existing Java engine, for example a result handed
		/// back from Java; no new Java object is created.
		/// </summary>
		protected MeasurementEngine (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// public MeasurementEngine()
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe MeasurementEngine () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips construction when the handle was already set, so that a second Java engine is
			// never created for the same managed object.
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "()V";
			// Creation happens in two steps around SetHandle: the handle must be attached before
			// FinishCreateInstance runs the Java constructor, so that callbacks fired during
			// construction can find this managed peer.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		// public void addMeasurementConsumer(MeasurementConsumer measurementConsumer)
		[global::Android.Runtime.Register ("addMeasurementConsumer", "(Lcom/newrelic/agent/android/measurement/consumer/MeasurementConsumer;)V", "GetAddMeasurementConsumer_Lcom_newrelic_agent_android_measurement_consumer_MeasurementConsumer_Handler")]
		public virtual unsafe void AddMeasurementConsumer (IMeasurementConsumer measurementConsumer)
		{
			const string __id = "addMeasurementConsumer.(Lcom/newrelic/agent/android/measurement/consumer/MeasurementConsumer;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A null consumer is sent as a zero handle. Any non-null argument must be a
			// Java.Lang.Object at run time, because the cast throws InvalidCastException for a
			// plain C# class that only implements the interface.
			__args [0] = new JniArgumentValue ((measurementConsumer == null) ? IntPtr.Zero : ((global::Java.Lang.Object) measurementConsumer).Handle);
			// The call is dispatched virtually, so an override in the Java class of this instance
			// runs instead of the base method.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		// public void addMeasurementProducer(MeasurementProducer measurementProducer)
		[global::Android.Runtime.Register ("addMeasurementProducer", "(Lcom/newrelic/agent/android/measurement/producer/MeasurementProducer;)V", "GetAddMeasurementProducer_Lcom_newrelic_agent_android_measurement_producer_MeasurementProducer_Handler")]
		public virtual unsafe void AddMeasurementProducer (IMeasurementProducer measurementProducer)
		{
			const string __id = "addMeasurementProducer.(Lcom/newrelic/agent/android/measurement/producer/MeasurementProducer;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// Same null and cast rule as for consumers: a null producer becomes a zero handle, and
			// any other producer must derive from Java.Lang.Object.
			__args [0] = new JniArgumentValue ((measurementProducer == null) ? IntPtr.Zero : ((global::Java.Lang.Object) measurementProducer).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		// public void broadcastMeasurements()
		[global::Android.Runtime.Register ("broadcastMeasurements", "()V", "GetBroadcastMeasurementsHandler")]
		public virtual unsafe void BroadcastMeasurements ()
		{
			const string __id = "broadcastMeasurements.()V";
			// Passes no argument array because the Java signature ()V takes no parameters.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		// public void clear()
		[global::Android.Runtime.Register ("clear", "()V", "GetClearHandler")]
		public virtual unsafe void Clear ()
		{
			const string __id = "clear.()V";
			// Runs whatever reset the Java clear() performs on this instance; no managed state is
			// touched here.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		// public void endActivity(MeasuredActivity activity)
		[global::Android.Runtime.Register ("endActivity", "(Lcom/newrelic/agent/android/activity/MeasuredActivity;)V", "GetEndActivity_Lcom_newrelic_agent_android_activity_MeasuredActivity_Handler")]
		public virtual unsafe void EndActivity (IMeasuredActivity activity)
		{
			const string __id = "endActivity.(Lcom/newrelic/agent/android/activity/MeasuredActivity;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// This overload takes an activity object rather than a name; a null activity is sent
			// as a zero handle.
			__args [0] = new JniArgumentValue ((activity == null) ? IntPtr.Zero : ((global::Java.Lang.Object) activity).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		// public MeasuredActivity endActivity(string activityName)
		[global::Android.Runtime.Register ("endActivity", "(Ljava/lang/String;)Lcom/newrelic/agent/android/activity/MeasuredActivity;", "GetEndActivity_Ljava_lang_String_Handler")]
		public virtual unsafe IMeasuredActivity EndActivity (string activityName)
		{
			// The managed string is copied into a new Java local reference before the call; the
			// finally block frees it whether or not the call throws.
			var native_activityName = JNIEnv.NewString (activityName);
			const string __id = "endActivity.(Ljava/lang/String;)Lcom/newrelic/agent/android/activity/MeasuredActivity;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_activityName);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// TransferLocalRef lets the returned wrapper own the local reference from the
				// call. A zero handle, meaning Java returned null, gives back null.
				return global::Java.Lang.Object.GetObject<IMeasuredActivity> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Local references are limited in number within a JNI frame, so each one is freed
				// as soon as the call no longer needs it.
				JNIEnv.DeleteLocalRef (native_activityName);
			}
		}

		// public void removeMeasurementConsumer(MeasurementConsumer measurementConsumer)
		[global::Android.Runtime.Register ("removeMeasurementConsumer", "(Lcom/newrelic/agent/android/measurement/consumer/MeasurementConsumer;)V", "GetRemoveMeasurementConsumer_Lcom_newrelic_agent_android_measurement_consumer_MeasurementConsumer_Handler")]
		public virtual unsafe void RemoveMeasurementConsumer (IMeasurementConsumer measurementConsumer)
		{
			const string __id = "removeMeasurementConsumer.(Lcom/newrelic/agent/android/measurement/consumer/MeasurementConsumer;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// Takes the same handle as AddMeasurementConsumer; which consumer counts as a match is
			// decided by the Java removeMeasurementConsumer.
			__args [0] = new JniArgumentValue ((measurementConsumer == null) ? IntPtr.Zero : ((global::Java.Lang.Object) measurementConsumer).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		// public void removeMeasurementProducer(MeasurementProducer measurementProducer)
		[global::Android.Runtime.Register ("removeMeasurementProducer", "(Lcom/newrelic/agent/android/measurement/producer/MeasurementProducer;)V", "GetRemoveMeasurementProducer_Lcom_newrelic_agent_android_measurement_producer_MeasurementProducer_Handler")]
		public virtual unsafe void RemoveMeasurementProducer (IMeasurementProducer measurementProducer)
		{
			const string __id = "removeMeasurementProducer.(Lcom/newrelic/agent/android/measurement/producer/MeasurementProducer;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// Mirrors AddMeasurementProducer, with the same null-to-zero-handle rule.
			__args [0] = new JniArgumentValue ((measurementProducer == null) ? IntPtr.Zero : ((global::Java.Lang.Object) measurementProducer).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		// public void renameActivity(string oldName, string newName)
		[global::Android.Runtime.Register ("renameActivity", "(Ljava/lang/String;Ljava/lang/String;)V", "GetRenameActivity_Ljava_lang_String_Ljava_lang_String_Handler")]
		public virtual unsafe void RenameActivity (string oldName, string newName)
		{
			var native_oldName = JNIEnv.NewString (oldName);
			// Both names are turned into Java strings before the try block, and both are freed
			// together after the call.
			var native_newName = JNIEnv.NewString (newName);
			const string __id = "renameActivity.(Ljava/lang/String;Ljava/lang/String;)V";
			try {
				// Slot order must follow the signature: index 0 is the old name and index 1 is the
				// new name; swapping them would rename the wrong way round.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_oldName);
				__args [1] = new JniArgumentValue (native_newName);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_oldName);
				JNIEnv.DeleteLocalRef (native_newName);
			}
		}

		// public MeasuredActivity startActivity(string activityName)
		[global::Android.Runtime.Register ("startActivity", "(Ljava/lang/String;)Lcom/newrelic/agent/android/activity/MeasuredActivity;", "GetStartActivity_Ljava_lang_String_Handler")]
		public virtual unsafe IMeasuredActivity StartActivity (string activityName)
		{
			// Same string handling as EndActivity(string): the Java copy of the name is freed in
			// the finally block once the call has returned or thrown.
			var native_activityName = JNIEnv.NewString (activityName);
			const string __id = "startActivity.(Ljava/lang/String;)Lcom/newrelic/agent/android/activity/MeasuredActivity;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_activityName);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// A Java null result comes back as null; otherwise the wrapper takes ownership of
				// the returned local reference.
				return global::Java.Lang.Object.GetObject<IMeasuredActivity> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_activityName);
			}
		}

		/// <summary>
		/// Holds the delegate for Java-to-managed calls to addMeasurementConsumer; it starts out
		/// null and is filled on first request, then reused for every later request.
		/// </summary>
		private static Delegate cb_addMeasurementConsumer_Lcom_newrelic_agent_android_measurement_consumer_MeasurementConsumer_;
#pragma warning disable 0169
		/// <summary>
		/// The runtime finds this method through the connector name in the Register attribute on
		/// AddMeasurementConsumer, so renaming it breaks that lookup.
		/// </summary>
		static Delegate GetAddMeasurementConsumer_Lcom_newrelic_agent_android_measurement_consumer_MeasurementConsumer_Handler ()
		{
			if (cb_addMeasurementConsumer_Lcom_newrelic_agent_android_measurement_consumer_MeasurementConsumer_ == null)
				cb_addMeasurementConsumer_Lcom_newrelic_agent_android_measurement_consumer_MeasurementConsumer_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_AddMeasurementConsumer_Lcom_newrelic_agent_android_measurement_consumer_MeasurementConsumer_);
			return cb_addMeasurementConsumer_Lcom_newrelic_agent_android_measurement_consumer_MeasurementConsumer_;
		}

		/// <summary>
		/// Java passes the environment, the receiver handle and the argument handle. DoNotTransfer
		/// is used because Java still owns these references for the length of the call.
		/// </summary>
		static void n_AddMeasurementConsumer_Lcom_newrelic_agent_android_measurement_consumer_MeasurementConsumer_ (IntPtr jnienv, IntPtr native__this, IntPtr native_measurementConsumer)
		{
			var __this = global::Java.Lang.Object.GetObject<AlroNo.Android.MeasurementEngine> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var measurementConsumer = global::Java.Lang.Object.GetObject<IMeasurementConsumer> (native_measurementConsumer, JniHandleOwnership.DoNotTransfer);
			// Calls the virtual method, so a managed override handles the call.
			__this.AddMeasurementConsumer (measurementConsumer);
		}
#pragma warning restore 0169

		private static Delegate cb_addMeasurementProducer_Lcom_newrelic_agent_android_measurement_producer_MeasurementProducer_;
#pragma warning disable 0169
		/// <summary>
		/// Built lazily in the same way; the Action arity of three IntPtr values matches the
		/// environment, receiver and one object argument.
		/// </summary>
		static Delegate GetAddMeasurementProducer_Lcom_newrelic_agent_android_measurement_producer_MeasurementProducer_Handler ()
		{
			if (cb_addMeasurementProducer_Lcom_newrelic_agent_android_measurement_producer_MeasurementProducer_ == null)
				cb_addMeasurementProducer_Lcom_newrelic_agent_android_measurement_producer_MeasurementProducer_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_AddMeasurementProducer_Lcom_newrelic_agent_android_measurement_producer_MeasurementProducer_);
			return cb_addMeasurementProducer_Lcom_newrelic_agent_android_measurement_producer_MeasurementProducer_;
		}

		static void n_AddMeasurementProducer_Lcom_newrelic_agent_android_measurement_producer_MeasurementProducer_ (IntPtr jnienv, IntPtr native__this, IntPtr native_measurementProducer)
		{
			var __this = global::Java.Lang.Object.GetObject<AlroNo.Android.MeasurementEngine> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var measurementProducer = global::Java.Lang.Object.GetObject<IMeasurementProducer> (native_measurementProducer, JniHandleOwnership.DoNotTransfer);
			// Hands the producer to the possibly overridden managed AddMeasurementProducer.
			__this.AddMeasurementProducer (measurementProducer);
		}
#pragma warning restore 0169

		private static Delegate cb_broadcastMeasurements;
#pragma warning disable 0169
		/// <summary>
		/// No-argument methods need only the environment and the receiver, hence Action&lt;IntPtr,
		/// IntPtr&gt;.
		/// </summary>
		static Delegate GetBroadcastMeasurementsHandler ()
		{
			if (cb_broadcastMeasurements == null)
				cb_broadcastMeasurements = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_BroadcastMeasurements);
			return cb_broadcastMeasurements;
		}

		static void n_BroadcastMeasurements (IntPtr jnienv, IntPtr native__this)
		{
			// Looks up the managed peer that matches the Java receiver so the call reaches the
			// override in the subclass.
			var __this = global::Java.Lang.Object.GetObject<AlroNo.Android.MeasurementEngine> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.BroadcastMeasurements ();
		}
#pragma warning restore 0169

		private static Delegate cb_clear;
#pragma warning disable 0169
		static Delegate GetClearHandler ()
		{
			// Same caching pattern: the delegate is created once and then returned for every later
			// request.
			if (cb_clear == null)
				cb_clear = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Clear);
			return cb_clear;
		}

		static void n_Clear (IntPtr jnienv, IntPtr native__this)
		{
			// Resolves the receiver without taking ownership of its reference before calling
			// Clear.
			var __this = global::Java.Lang.Object.GetObject<AlroNo.Android.MeasurementEngine> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Clear ();
		}
#pragma warning restore 0169

		private static Delegate cb_endActivity_Lcom_newrelic_agent_android_activity_MeasuredActivity_;
#pragma warning disable 0169
		/// <summary>
		/// The two endActivity overloads have different JNI signatures, so each keeps its own
		/// cached delegate and connector.
		/// </summary>
		static Delegate GetEndActivity_Lcom_newrelic_agent_android_activity_MeasuredActivity_Handler ()
		{
			if (cb_endActivity_Lcom_newrelic_agent_android_activity_MeasuredActivity_ == null)
				cb_endActivity_Lcom_newrelic_agent_android_activity_MeasuredActivity_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_EndActivity_Lcom_newrelic_agent_android_activity_MeasuredActivity_);
			return cb_endActivity_Lcom_newrelic_agent_android_activity_MeasuredActivity_;
		}

		static void n_EndActivity_Lcom_newrelic_agent_android_activity_MeasuredActivity_ (IntPtr jnienv, IntPtr native__this, IntPtr native_activity)
		{
			var __this = global::Java.Lang.Object.GetObject<AlroNo.Android.MeasurementEngine> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the activity handle without taking ownership; a zero handle becomes a null
			// activity passed to the managed override.
			var activity = global::Java.Lang.Object.GetObject<IMeasuredActivity> (native_activity, JniHandleOwnership.DoNotTransfer);
			__this.EndActivity (activity);
		}
#pragma warning restore 0169

		private static Delegate cb_endActivity_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Func rather than Action because this overload returns an object handle to Java.
		/// </summary>
		static Delegate GetEndActivity_Ljava_lang_String_Handler ()
		{
			if (cb_endActivity_Ljava_lang_String_ == null)
				cb_endActivity_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_EndActivity_Ljava_lang_String_);
			return cb_endActivity_Ljava_lang_String_;
		}

		static IntPtr n_EndActivity_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_activityName)
		{
			var __this = global::Java.Lang.Object.GetObject<AlroNo.Android.MeasurementEngine> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Copies the Java string into a managed string; Java keeps ownership of the original
			// reference.
			var activityName = JNIEnv.GetString (native_activityName, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle hands Java a new local reference to the result, or a zero handle if
			// the managed override returned null.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.EndActivity (activityName));
			return __ret;
		}
#pragma warning restore 0169

		private static Delegate cb_removeMeasurementConsumer_Lcom_newrelic_agent_android_measurement_consumer_MeasurementConsumer_;
#pragma warning disable 0169
		static Delegate GetRemoveMeasurementConsumer_Lcom_newrelic_agent_android_measurement_consumer_MeasurementConsumer_Handler ()
		{
			// The removal callbacks follow the same lazy-creation rule as the add callbacks and
			// keep separate cache fields.
			if (cb_removeMeasurementConsumer_Lcom_newrelic_agent_android_measurement_consumer_MeasurementConsumer_ == null)
				cb_removeMeasurementConsumer_Lcom_newrelic_agent_android_measurement_consumer_MeasurementConsumer_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_RemoveMeasurementConsumer_Lcom_newrelic_agent_android_measurement_consumer_MeasurementConsumer_);
			return cb_removeMeasurementConsumer_Lcom_newrelic_agent_android_measurement_consumer_MeasurementConsumer_;
		}

		static void n_RemoveMeasurementConsumer_Lcom_newrelic_agent_android_measurement_consumer_MeasurementConsumer_ (IntPtr jnienv, IntPtr native__this, IntPtr native_measurementConsumer)
		{
			var __this = global::Java.Lang.Object.GetObject<AlroNo.Android.MeasurementEngine> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The consumer is wrapped without ownership and passed to the possibly overridden
			// managed RemoveMeasurementConsumer.
			var measurementConsumer = global::Java.Lang.Object.GetObject<IMeasurementConsumer> (native_measurementConsumer, JniHandleOwnership.DoNotTransfer);
			__this.RemoveMeasurementConsumer (measurementConsumer);
		}
#pragma warning restore 0169

		private static Delegate cb_removeMeasurementProducer_Lcom_newrelic_agent_android_measurement_producer_MeasurementProducer_;
#pragma warning disable 0169
		static Delegate GetRemoveMeasurementProducer_Lcom_newrelic_agent_android_measurement_producer_MeasurementProducer_Handler ()
		{
			// A separate cache field from the add callback, so both delegates can exist at the
			// same time.
			if (cb_removeMeasurementProducer_Lcom_newrelic_agent_android_measurement_producer_MeasurementProducer_ == null)
				cb_removeMeasurementProducer_Lcom_newrelic_agent_android_measurement_producer_MeasurementProducer_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_RemoveMeasurementProducer_Lcom_newrelic_agent_android_measurement_producer_MeasurementProducer_);
			return cb_removeMeasurementProducer_Lcom_newrelic_agent_android_measurement_producer_MeasurementProducer_;
		}

		static void n_RemoveMeasurementProducer_Lcom_newrelic_agent_android_measurement_producer_MeasurementProducer_ (IntPtr jnienv, IntPtr native__this, IntPtr native_measurementProducer)
		{
			var __this = global::Java.Lang.Object.GetObject<AlroNo.Android.MeasurementEngine> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Same resolution steps as the add callback, ending in the managed removal method.
			var measurementProducer = global::Java.Lang.Object.GetObject<IMeasurementProducer> (native_measurementProducer, JniHandleOwnership.DoNotTransfer);
			__this.RemoveMeasurementProducer (measurementProducer);
		}
#pragma warning restore 0169

		private static Delegate cb_renameActivity_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetRenameActivity_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			// Four IntPtr values: the environment, the receiver and the two string handles, in
			// signature order.
			if (cb_renameActivity_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_renameActivity_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_RenameActivity_Ljava_lang_String_Ljava_lang_String_);
			return cb_renameActivity_Ljava_lang_String_Ljava_lang_String_;
		}

		static void n_RenameActivity_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_oldName, IntPtr native_newName)
		{
			var __this = global::Java.Lang.Object.GetObject<AlroNo.Android.MeasurementEngine> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Both strings are read without transfer; a zero handle yields a null managed string.
			var oldName = JNIEnv.GetString (native_oldName, JniHandleOwnership.DoNotTransfer);
			var newName = JNIEnv.GetString (native_newName, JniHandleOwnership.DoNotTransfer);
			// The old name is passed before the new one, keeping the order of the Java signature.
			__this.RenameActivity (oldName, newName);
		}
#pragma warning restore 0169

		private static Delegate cb_startActivity_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetStartActivity_Ljava_lang_String_Handler ()
		{
			// Cached like the EndActivity(string) callback, because it has the same shape: one
			// string in and one object handle out.
			if (cb_startActivity_Ljava_lang_String_ == null)
				cb_startActivity_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_StartActivity_Ljava_lang_String_);
			return cb_startActivity_Ljava_lang_String_;
		}

		static IntPtr n_StartActivity_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_activityName)
		{
			var __this = global::Java.Lang.Object.GetObject<AlroNo.Android.MeasurementEngine> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Copies the name into managed memory; Java keeps ownership of the original reference.
			var activityName = JNIEnv.GetString (native_activityName, JniHandleOwnership.DoNotTransfer);
			// The activity returned by the managed override is turned into a fresh local reference
			// that Java takes as the return value.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.StartActivity (activityName));
			return __ret;
		}
#pragma warning restore 0169
	}
}
