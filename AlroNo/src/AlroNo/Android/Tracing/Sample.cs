/*
 * Wraps a Java tracing sample object so managed code can use it, and lets Java call back into
 * managed overrides. Each property and method forwards to the Java instance through the shared
 * _members table, which looks up Java methods by a name-and-signature string. In the other
 * direction, each static Get…Handler lazily builds a delegate around an n_ method; the Register
 * attributes name these handlers so Java can reach them. Each n_ method turns the raw JNI handle
 * back into the managed peer and calls the matching virtual member, so a managed subclass override
 * is what actually runs. Constructors have Java create the instance and then bind its handle to
 * this object. The nested SampleType wraps a Java enum with two constants.
 */
using System;
using Android.Runtime;
using Java.Interop;
using AlroNo.Imported.GoogleGson;

namespace AlroNo.Android.Tracing {
	/// <summary>
	/// DoNotGenerateAcw=true makes the runtime use the existing Java class named here instead of
	/// producing a Java wrapper class for this type.
	/// </summary>
	[global::Android.Runtime.Register ("com/newrelic/agent/android/tracing/Sample", DoNotGenerateAcw=true)]
	public class Sample : global::AlroNo.Android.Harvests.Types.HarvestableArray {
		/// <summary>
		/// JNI class handle of the bound Java class, read from the shared _members table rather
		/// than looked up again.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returning this type's own table makes base-class invocations resolve against this Java
		/// class instead of the base binding's class.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// The runtime compares this class handle and the type below with the object's actual type
		/// to tell this binding apart from a managed subclass of it.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when the runtime wraps a Java object that already exists; transfer says whether
		/// this peer takes ownership of javaReference or only borrows it.
		/// </summary>
		protected Sample (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[global::Android.Runtime.Register (".ctor", "(Lcom/newrelic/agent/android/tracing/Sample$SampleType;)V", "")]
		public unsafe Sample (global::AlroNo.Android.Tracing.Sample.SampleType type) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle is already present when the runtime is building this peer around an
			// existing Java object, and creating a second Java instance would orphan it.
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "(Lcom/newrelic/agent/android/tracing/Sample$SampleType;)V";
			try {
				// One stack slot per Java constructor parameter; the memory is released when the
				// constructor returns.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null managed type is sent as a null Java reference, not dereferenced.
				__args [0] = new JniArgumentValue ((type == null) ? IntPtr.Zero : ((global::Java.Lang.Object) type).Handle);
				// Passing GetType() instead of this class lets a managed subclass be created as
				// its own Java type.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
				// The handle must be bound before FinishCreateInstance runs, which operates on
				// this peer; TransferLocalRef hands the returned local reference to this object.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// Completes construction with the same signature and arguments as the start call.
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
			}
		}

		/// <summary>
		/// Same creation sequence as above, but the Java constructor takes only a long timestamp.
		/// </summary>
		[global::Android.Runtime.Register (".ctor", "(J)V", "")]
		public unsafe Sample (long timestamp) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "(J)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A primitive long goes straight into the argument slot with no handle conversion.
				__args [0] = new JniArgumentValue (timestamp);
				var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
			}
		}

		/// <summary>
		/// Two-argument constructor; slot order must match the signature, timestamp first and the
		/// value object second.
		/// </summary>
		[global::Android.Runtime.Register (".ctor", "(JLcom/newrelic/agent/android/tracing/SampleValue;)V", "")]
		public unsafe Sample (long timestamp, global::AlroNo.Android.Tracing.SampleValue sampleValue) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "(JLcom/newrelic/agent/android/tracing/SampleValue;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (timestamp);
				// A null sampleValue becomes a null Java reference.
				__args [1] = new JniArgumentValue ((sampleValue == null) ? IntPtr.Zero : ((global::Java.Lang.Object) sampleValue).Handle);
				var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
			}
		}

		/// <summary>
		/// Cached callback delegate; it stays null until Java first asks for the getSampleValue
		/// handler.
		/// </summary>
		static Delegate cb_getSampleValue;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on the SampleValue getter; it creates the wrapped
		/// delegate once and reuses it on every later request.
		/// </summary>
		static Delegate GetGetSampleValueHandler ()
		{
			if (cb_getSampleValue == null)
				cb_getSampleValue = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetSampleValue);
			return cb_getSampleValue;
		}

		static IntPtr n_GetSampleValue (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer because the reference belongs to the Java caller; this method only
			// borrows it to find the managed peer.
			global::AlroNo.Android.Tracing.Sample __this = global::Java.Lang.Object.GetObject<global::AlroNo.Android.Tracing.Sample> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Returns a fresh local reference for Java to own; a null property yields a null
			// handle.
			return JNIEnv.ToLocalJniHandle (__this.SampleValue);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for Java calls to setSampleValue that pass a SampleValue object.
		/// </summary>
		static Delegate cb_setSampleValue_Lcom_newrelic_agent_android_tracing_SampleValue_;
#pragma warning disable 0169
		static Delegate GetSetSampleValue_Lcom_newrelic_agent_android_tracing_SampleValue_Handler ()
		{
			if (cb_setSampleValue_Lcom_newrelic_agent_android_tracing_SampleValue_ == null)
				cb_setSampleValue_Lcom_newrelic_agent_android_tracing_SampleValue_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetSampleValue_Lcom_newrelic_agent_android_tracing_SampleValue_);
			return cb_setSampleValue_Lcom_newrelic_agent_android_tracing_SampleValue_;
		}

		static void n_SetSampleValue_Lcom_newrelic_agent_android_tracing_SampleValue_ (IntPtr jnienv, IntPtr native__this, IntPtr native_sampleValue)
		{
			global::AlroNo.Android.Tracing.Sample __this = global::Java.Lang.Object.GetObject<global::AlroNo.Android.Tracing.Sample> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The argument handle is also borrowed from the Java caller, so ownership is not
			// taken.
			global::AlroNo.Android.Tracing.SampleValue sampleValue = global::Java.Lang.Object.GetObject<global::AlroNo.Android.Tracing.SampleValue> (native_sampleValue, JniHandleOwnership.DoNotTransfer);
			// Goes through the virtual property so a managed override of the setter is the code
			// that runs.
			__this.SampleValue = sampleValue;
		}
#pragma warning restore 0169

		/// <summary>
		/// The Java object owns the stored value; the getter and setter both call through to the
		/// Java getSampleValue and setSampleValue methods.
		/// </summary>
		public virtual unsafe global::AlroNo.Android.Tracing.SampleValue SampleValue {
			[global::Android.Runtime.Register ("getSampleValue", "()Lcom/newrelic/agent/android/tracing/SampleValue;", "GetGetSampleValueHandler")]
			get {
				const string __id = "getSampleValue.()Lcom/newrelic/agent/android/tracing/SampleValue;";
				try {
					// Virtual invocation with no arguments, so an override on the Java side is
					// honoured.
					global::Java.Interop.JniObjectReference __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// TransferLocalRef lets the wrapper take over the returned local reference so
					// it does not accumulate.
					return global::Java.Lang.Object.GetObject<global::AlroNo.Android.Tracing.SampleValue> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[global::Android.Runtime.Register ("setSampleValue", "(Lcom/newrelic/agent/android/tracing/SampleValue;)V", "GetSetSampleValue_Lcom_newrelic_agent_android_tracing_SampleValue_Handler")]
			set {
				const string __id = "setSampleValue.(Lcom/newrelic/agent/android/tracing/SampleValue;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					// Selected by the object signature, distinct from the double and long
					// setSampleValue overloads below.
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

		static Delegate cb_getTimestamp;
#pragma warning disable 0169
		static Delegate GetGetTimestampHandler ()
		{
			if (cb_getTimestamp == null)
				cb_getTimestamp = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_GetTimestamp);
			return cb_getTimestamp;
		}

		/// <summary>
		/// The long result crosses JNI as a primitive, so no handle conversion is needed here.
		/// </summary>
		static long n_GetTimestamp (IntPtr jnienv, IntPtr native__this)
		{
			global::AlroNo.Android.Tracing.Sample __this = global::Java.Lang.Object.GetObject<global::AlroNo.Android.Tracing.Sample> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Timestamp;
		}
#pragma warning restore 0169

		static Delegate cb_setTimestamp_J;
#pragma warning disable 0169
		static Delegate GetSetTimestamp_JHandler ()
		{
			if (cb_setTimestamp_J == null)
				cb_setTimestamp_J = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, long>) n_SetTimestamp_J);
			return cb_setTimestamp_J;
		}

		static void n_SetTimestamp_J (IntPtr jnienv, IntPtr native__this, long timestamp)
		{
			global::AlroNo.Android.Tracing.Sample __this = global::Java.Lang.Object.GetObject<global::AlroNo.Android.Tracing.Sample> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Timestamp = timestamp;
		}
#pragma warning restore 0169

		/// <summary>
		/// Java long timestamp exposed as a managed property; reads and writes go through
		/// getTimestamp and setTimestamp.
		/// </summary>
		public virtual unsafe long Timestamp {
			[global::Android.Runtime.Register ("getTimestamp", "()J", "GetGetTimestampHandler")]
			get {
				const string __id = "getTimestamp.()J";
				try {
					// Primitive return, so there is no reference to release.
					long __rm = _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, null);
					return __rm;
				} finally {
				}
			}
			[global::Android.Runtime.Register ("setTimestamp", "(J)V", "GetSetTimestamp_JHandler")]
			set {
				const string __id = "setTimestamp.(J)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

		static Delegate cb_getValue;
#pragma warning disable 0169
		static Delegate GetGetValueHandler ()
		{
			if (cb_getValue == null)
				cb_getValue = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetValue);
			return cb_getValue;
		}

		static IntPtr n_GetValue (IntPtr jnienv, IntPtr native__this)
		{
			global::AlroNo.Android.Tracing.Sample __this = global::Java.Lang.Object.GetObject<global::AlroNo.Android.Tracing.Sample> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Value);
		}
#pragma warning restore 0169

		/// <summary>
		/// Only a getter is bound, so the Java Number can be read here but not assigned through
		/// this property.
		/// </summary>
		public virtual unsafe global::Java.Lang.Number Value {
			[global::Android.Runtime.Register ("getValue", "()Ljava/lang/Number;", "GetGetValueHandler")]
			get {
				const string __id = "getValue.()Ljava/lang/Number;";
				try {
					global::Java.Interop.JniObjectReference __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// Wraps the result as Java.Lang.Number; the caller converts it to a concrete
					// numeric value.
					return global::Java.Lang.Object.GetObject<global::Java.Lang.Number> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static Delegate cb_asJsonArray;
#pragma warning disable 0169
		static Delegate GetAsJsonArrayHandler ()
		{
			if (cb_asJsonArray == null)
				cb_asJsonArray = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_AsJsonArray);
			return cb_asJsonArray;
		}

		static IntPtr n_AsJsonArray (IntPtr jnienv, IntPtr native__this)
		{
			global::AlroNo.Android.Tracing.Sample __this = global::Java.Lang.Object.GetObject<global::AlroNo.Android.Tracing.Sample> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Dispatches to the virtual AsJsonArray so a managed override produces the array
			// returned to Java.
			return JNIEnv.ToLocalJniHandle (__this.AsJsonArray ());
		}
#pragma warning restore 0169

		/// <summary>
		/// Overrides the base harvestable-array member, so base-typed callers also reach Java's
		/// asJsonArray for this class.
		/// </summary>
		[global::Android.Runtime.Register ("asJsonArray", "()Lcom/newrelic/com/google/gson/JsonArray;", "GetAsJsonArrayHandler")]
		public override unsafe global::AlroNo.Imported.GoogleGson.JsonArray AsJsonArray ()
		{
			const string __id = "asJsonArray.()Lcom/newrelic/com/google/gson/JsonArray;";
			try {
				global::Java.Interop.JniObjectReference __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::AlroNo.Imported.GoogleGson.JsonArray> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate for Java calls to getSampleType.
		/// </summary>
		static Delegate cb_getSampleType;
#pragma warning disable 0169
		static Delegate GetGetSampleTypeHandler ()
		{
			if (cb_getSampleType == null)
				cb_getSampleType = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetSampleType);
			return cb_getSampleType;
		}

		static IntPtr n_GetSampleType (IntPtr jnienv, IntPtr native__this)
		{
			global::AlroNo.Android.Tracing.Sample __this = global::Java.Lang.Object.GetObject<global::AlroNo.Android.Tracing.Sample> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// As with the other getters, a null result becomes a null handle for Java.
			return JNIEnv.ToLocalJniHandle (__this.GetSampleType ());
		}
#pragma warning restore 0169

		/// <summary>
		/// Reads the enum constant stored on the Java object and wraps it as a SampleType peer.
		/// </summary>
		[global::Android.Runtime.Register ("getSampleType", "()Lcom/newrelic/agent/android/tracing/Sample$SampleType;", "GetGetSampleTypeHandler")]
		public virtual unsafe global::AlroNo.Android.Tracing.Sample.SampleType GetSampleType ()
		{
			const string __id = "getSampleType.()Lcom/newrelic/agent/android/tracing/Sample$SampleType;";
			try {
				global::Java.Interop.JniObjectReference __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::AlroNo.Android.Tracing.Sample.SampleType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		static Delegate cb_setSampleType_Lcom_newrelic_agent_android_tracing_Sample_SampleType_;
#pragma warning disable 0169
		static Delegate GetSetSampleType_Lcom_newrelic_agent_android_tracing_Sample_SampleType_Handler ()
		{
			if (cb_setSampleType_Lcom_newrelic_agent_android_tracing_Sample_SampleType_ == null)
				cb_setSampleType_Lcom_newrelic_agent_android_tracing_Sample_SampleType_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetSampleType_Lcom_newrelic_agent_android_tracing_Sample_SampleType_);
			return cb_setSampleType_Lcom_newrelic_agent_android_tracing_Sample_SampleType_;
		}

		static void n_SetSampleType_Lcom_newrelic_agent_android_tracing_Sample_SampleType_ (IntPtr jnienv, IntPtr native__this, IntPtr native_type)
		{
			global::AlroNo.Android.Tracing.Sample __this = global::Java.Lang.Object.GetObject<global::AlroNo.Android.Tracing.Sample> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The enum handle is borrowed from the Java caller and mapped to its managed
			// SampleType wrapper.
			global::AlroNo.Android.Tracing.Sample.SampleType p0 = global::Java.Lang.Object.GetObject<global::AlroNo.Android.Tracing.Sample.SampleType> (native_type, JniHandleOwnership.DoNotTransfer);
			__this.SetSampleType (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Stores the enum on the Java object; a null type passes a null reference through to Java.
		/// </summary>
		[global::Android.Runtime.Register ("setSampleType", "(Lcom/newrelic/agent/android/tracing/Sample$SampleType;)V", "GetSetSampleType_Lcom_newrelic_agent_android_tracing_Sample_SampleType_Handler")]
		public virtual unsafe void SetSampleType (global::AlroNo.Android.Tracing.Sample.SampleType type)
		{
			const string __id = "setSampleType.(Lcom/newrelic/agent/android/tracing/Sample$SampleType;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((type == null) ? IntPtr.Zero : ((global::Java.Lang.Object) type).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate for the double overload of setSampleValue, whose JNI signature is (D)V.
		/// </summary>
		static Delegate cb_setSampleValue_D;
#pragma warning disable 0169
		static Delegate GetSetSampleValue_DHandler ()
		{
			if (cb_setSampleValue_D == null)
				cb_setSampleValue_D = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, double>) n_SetSampleValue_D);
			return cb_setSampleValue_D;
		}

		/// <summary>
		/// The double arrives unboxed and is passed to the managed double overload.
		/// </summary>
		static void n_SetSampleValue_D (IntPtr jnienv, IntPtr native__this, double value)
		{
			global::AlroNo.Android.Tracing.Sample __this = global::Java.Lang.Object.GetObject<global::AlroNo.Android.Tracing.Sample> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetSampleValue (value);
		}
#pragma warning restore 0169

		/// <summary>
		/// The signature picks the Java overload: for example SetSampleValue(2.5) binds to (D)V,
		/// while an int literal such as SetSampleValue(5) converts better to long in C# and binds
		/// to the (J)V overload below.
		/// </summary>
		[global::Android.Runtime.Register ("setSampleValue", "(D)V", "GetSetSampleValue_DHandler")]
		public virtual unsafe void SetSampleValue (double value)
		{
			const string __id = "setSampleValue.(D)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate for the long overload of setSampleValue, whose JNI signature is (J)V.
		/// </summary>
		static Delegate cb_setSampleValue_J;
#pragma warning disable 0169
		static Delegate GetSetSampleValue_JHandler ()
		{
			if (cb_setSampleValue_J == null)
				cb_setSampleValue_J = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, long>) n_SetSampleValue_J);
			return cb_setSampleValue_J;
		}

		static void n_SetSampleValue_J (IntPtr jnienv, IntPtr native__this, long value)
		{
			global::AlroNo.Android.Tracing.Sample __this = global::Java.Lang.Object.GetObject<global::AlroNo.Android.Tracing.Sample> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The long parameter type makes this call resolve to the managed long overload, not
			// the double one.
			__this.SetSampleValue (value);
		}
#pragma warning restore 0169

		/// <summary>
		/// Long counterpart of the double setter; only the signature string and argument type
		/// differ.
		/// </summary>
		[global::Android.Runtime.Register ("setSampleValue", "(J)V", "GetSetSampleValue_JHandler")]
		public virtual unsafe void SetSampleValue (long value)
		{
			const string __id = "setSampleValue.(J)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		/// <summary>
		/// Ties this managed type to its Java class by JNI name; every field, method and
		/// constructor lookup in this class goes through this one static table.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/newrelic/agent/android/tracing/Sample", typeof (Sample));

		/// <summary>
		/// Wraps a Java enum; managed code cannot create new constants and only reads the existing
		/// ones.
		/// </summary>
		[global::Android.Runtime.Register ("com/newrelic/agent/android/tracing/Sample$SampleType", DoNotGenerateAcw=true)]
		public sealed class SampleType : global::Java.Lang.Enum {
			[global::Android.Runtime.Register ("CPU")]
			public static global::AlroNo.Android.Tracing.Sample.SampleType Cpu {
				get {
					const string __id = "CPU.Lcom/newrelic/agent/android/tracing/Sample$SampleType;";
					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::AlroNo.Android.Tracing.Sample.SampleType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			[global::Android.Runtime.Register ("MEMORY")]
			public static global::AlroNo.Android.Tracing.Sample.SampleType Memory {
				get {
					const string __id = "MEMORY.Lcom/newrelic/agent/android/tracing/Sample$SampleType;";
					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::AlroNo.Android.Tracing.Sample.SampleType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// The new modifier hides the class handle inherited from the enum base so this nested
			/// class reports its own Java class.
			/// </summary>
			internal new static IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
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
			/// Internal, so only the runtime wraps existing Java constants through this
			/// constructor.
			/// </summary>
			internal SampleType (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

			[global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lcom/newrelic/agent/android/tracing/Sample$SampleType;", "")]
			public static unsafe global::AlroNo.Android.Tracing.Sample.SampleType ValueOf (string name)
			{
				// Creates a Java string local reference that the finally block releases, even if
				// valueOf throws.
				IntPtr native_name = JNIEnv.NewString (name);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_name);
					// Java's enum valueOf throws for a name that matches no constant; that
					// exception propagates to the caller.
					var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/newrelic/agent/android/tracing/Sample$SampleType;", __args);
					return global::Java.Lang.Object.GetObject<global::AlroNo.Android.Tracing.Sample.SampleType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_name);
				}
			}

			[global::Android.Runtime.Register ("values", "()[Lcom/newrelic/agent/android/tracing/Sample$SampleType;", "")]
			public static unsafe global::AlroNo.Android.Tracing.Sample.SampleType[] Values ()
			{
				// Converts the returned Java array into a managed array of SampleType wrappers;
				// TransferLocalRef lets the array's local reference be released after the copy.
				return (global::AlroNo.Android.Tracing.Sample.SampleType[]) JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod ("values.()[Lcom/newrelic/agent/android/tracing/Sample$SampleType;", null).Handle, JniHandleOwnership.TransferLocalRef, typeof (global::AlroNo.Android.Tracing.Sample.SampleType));
			}

			/// <summary>
			/// Separate member table keyed by the nested class's JNI name, used by all SampleType
			/// lookups above.
			/// </summary>
			internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/newrelic/agent/android/tracing/Sample$SampleType", typeof (SampleType));
		}
	}
}
