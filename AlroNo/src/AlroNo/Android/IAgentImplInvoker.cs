/*
 * Wraps a Java object that implements the agent interface so managed code can call it, and lets
 * Java call back into a managed implementation of the same interface. Managed-to-Java calls go
 * through the instance members. Each one looks up its Java method ID once against class_ref, the
 * object's runtime class, and keeps it in an id_ field. It then invokes that method on Handle and
 * converts the result to a managed value. Java-to-managed calls enter through the static n_
 * methods, which find the managed peer and forward to the matching interface member; their
 * delegates are built lazily and cached in static cb_ fields. The constructor must set class_ref
 * before any member runs, and Dispose releases it.
 */
using System;
using System.Collections.Generic;

using Android.Runtime;

using AlroNo.Android.Api.Common;
using AlroNo.Android.Harvests;
using AlroNo.Android.Utils;

using Java.Util;

using Com.Newrelic.Agent.Android.Connectivity;

namespace AlroNo.Android
{
	/// <summary>
	/// DoNotGenerateAcw means no Java callable wrapper is produced for this type, so it binds to
	/// the Java class already named in the registration string.
	/// </summary>
	[global::Android.Runtime.Register ("com/newrelic/agent/android/AgentImpl", DoNotGenerateAcw=true)]
	internal class IAgentImplInvoker : global::Java.Lang.Object, AlroNo.Android.IAgentImpl {
		/// <summary>
		/// Class handle of the registered Java type, read from _members. Validate tests against it,
		/// whereas class_ref holds the actual runtime class of the wrapped object, which may be a
		/// subclass.
		/// </summary>
		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Reports the object's runtime class to the base object machinery, so it reflects the
		/// concrete Java class rather than the registered one.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// The managed type recorded in _members, which is this invoker type.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Global reference to the wrapped object's runtime class. Every method ID lookup below is
		/// made against it, so it must stay non-zero from the constructor until Dispose clears it.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Returns the existing managed peer for the handle, or creates one; transfer says whether
		/// the caller's reference passes to the result.
		/// </summary>
		public static new IAgentImpl GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IAgentImpl> (handle, transfer);
		}

		/// <summary>
		/// Runs inside the constructor's base initializer, so a handle whose object is not an
		/// instance of the registered class is rejected with InvalidCastException before any
		/// wrapper state exists. For example, a handle to a java.lang.String gives a message naming
		/// java.lang.String and the target class.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.newrelic.agent.android.AgentImpl"));
			return handle;
		}

		/// <summary>
		/// Deletes the class global reference only if one is held and then zeroes it, so a repeated
		/// Dispose skips the delete; the base class disposes the object itself last.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// GetObjectClass returns a local reference valid only in the current native frame. It is
		/// promoted to a global reference that lives as long as this wrapper, and the local one is
		/// deleted at once.
		/// </summary>
		public IAgentImplInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Delegate for Java-to-managed calls of getAndClearTransactionData; it is static, so all
		/// instances share one.
		/// </summary>
		static Delegate cb_getAndClearTransactionData;
#pragma warning disable 0169
		/// <summary>
		/// Creates the wrapped delegate on first request and returns the cached one afterwards;
		/// every cb_ field below follows this pattern.
		/// </summary>
		static Delegate GetGetAndClearTransactionDataHandler ()
		{
			if (cb_getAndClearTransactionData == null)
				cb_getAndClearTransactionData = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAndClearTransactionData);
			return cb_getAndClearTransactionData;
		}

		/// <summary>
		/// Entry point when Java calls getAndClearTransactionData on a managed implementation. It
		/// finds the managed peer without taking ownership of the caller's reference, reads the
		/// list, and returns it as a new Java list local reference.
		/// </summary>
		static IntPtr n_GetAndClearTransactionData (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<AlroNo.Android.IAgentImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JavaList<AlroNo.Android.Api.Common.TransactionData>.ToLocalJniHandle (__this.AndClearTransactionData);
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-wrapper method ID cache, where zero means not yet looked up; each id_ field below
		/// follows the same rule.
		/// </summary>
		IntPtr id_getAndClearTransactionData;
		/// <summary>
		/// Each read invokes the Java method again; only the method ID is cached. The signature
		/// takes no arguments and returns java.util.List, and TransferLocalRef hands the returned
		/// local reference to the managed list wrapper.
		/// </summary>
		public unsafe global::System.Collections.Generic.IList<AlroNo.Android.Api.Common.TransactionData> AndClearTransactionData {
			get {
				if (id_getAndClearTransactionData == IntPtr.Zero)
					id_getAndClearTransactionData = JNIEnv.GetMethodID (class_ref, "getAndClearTransactionData", "()Ljava/util/List;");
				return global::Android.Runtime.JavaList<AlroNo.Android.Api.Common.TransactionData>.FromJniHandle (JNIEnv.CallObjectMethod  (Handle, id_getAndClearTransactionData), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getApplicationInformation;
#pragma warning disable 0169
		static Delegate GetGetApplicationInformationHandler ()
		{
			if (cb_getApplicationInformation == null)
				cb_getApplicationInformation = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetApplicationInformation);
			return cb_getApplicationInformation;
		}

		/// <summary>
		/// Hands the managed value back to Java as a new local reference to its Java object.
		/// </summary>
		static IntPtr n_GetApplicationInformation (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<AlroNo.Android.IAgentImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.ApplicationInformation);
		}
#pragma warning restore 0169

		IntPtr id_getApplicationInformation;
		public unsafe global::AlroNo.Android.Harvests.ApplicationInformation ApplicationInformation {
			get {
				if (id_getApplicationInformation == IntPtr.Zero)
					id_getApplicationInformation = JNIEnv.GetMethodID (class_ref, "getApplicationInformation", "()Lcom/newrelic/agent/android/harvest/ApplicationInformation;");
				// The Java result is mapped to its managed peer type, which takes over the local
				// reference returned by the call.
				return global::Java.Lang.Object.GetObject<AlroNo.Android.Harvests.ApplicationInformation> (JNIEnv.CallObjectMethod  (Handle, id_getApplicationInformation), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getCatFacade;
#pragma warning disable 0169
		static Delegate GetGetCatFacadeHandler ()
		{
			if (cb_getCatFacade == null)
				cb_getCatFacade = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetCatFacade);
			return cb_getCatFacade;
		}

		/// <summary>
		/// Same forwarding as the other object getters: resolve the peer, read the property, return
		/// a local reference.
		/// </summary>
		static IntPtr n_GetCatFacade (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<AlroNo.Android.IAgentImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.CatFacade);
		}
#pragma warning restore 0169

		IntPtr id_getCatFacade;
		public unsafe global::Com.Newrelic.Agent.Android.Connectivity.CatFacade CatFacade {
			get {
				if (id_getCatFacade == IntPtr.Zero)
					id_getCatFacade = JNIEnv.GetMethodID (class_ref, "getCatFacade", "()Lcom/newrelic/agent/android/connectivity/CatFacade;");
				// Lookup, call and wrap in the same order as the other object-returning getters;
				// reusing id_getCatFacade skips the lookup after the first read.
				return global::Java.Lang.Object.GetObject<Com.Newrelic.Agent.Android.Connectivity.CatFacade> (JNIEnv.CallObjectMethod  (Handle, id_getCatFacade), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getCrossProcessId;
#pragma warning disable 0169
		static Delegate GetGetCrossProcessIdHandler ()
		{
			if (cb_getCrossProcessId == null)
				cb_getCrossProcessId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetCrossProcessId);
			return cb_getCrossProcessId;
		}

		/// <summary>
		/// A string result goes back to Java as a new Java string created from the managed value.
		/// </summary>
		static IntPtr n_GetCrossProcessId (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<AlroNo.Android.IAgentImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.CrossProcessId);
		}
#pragma warning restore 0169

		IntPtr id_getCrossProcessId;
		public unsafe string CrossProcessId {
			get {
				if (id_getCrossProcessId == IntPtr.Zero)
					id_getCrossProcessId = JNIEnv.GetMethodID (class_ref, "getCrossProcessId", "()Ljava/lang/String;");
				// The returned java.lang.String local reference passes to GetString with
				// TransferLocalRef, so no separate delete is needed here.
				return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getCrossProcessId), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getDeviceInformation;
#pragma warning disable 0169
		static Delegate GetGetDeviceInformationHandler ()
		{
			if (cb_getDeviceInformation == null)
				cb_getDeviceInformation = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetDeviceInformation);
			return cb_getDeviceInformation;
		}

		static IntPtr n_GetDeviceInformation (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<AlroNo.Android.IAgentImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.DeviceInformation);
		}
#pragma warning restore 0169

		IntPtr id_getDeviceInformation;
		public unsafe global::AlroNo.Android.Harvests.DeviceInformation DeviceInformation {
			get {
				if (id_getDeviceInformation == IntPtr.Zero)
					id_getDeviceInformation = JNIEnv.GetMethodID (class_ref, "getDeviceInformation", "()Lcom/newrelic/agent/android/harvest/DeviceInformation;");
				// The JNI signature must name the exact Java return class; if it differs from the
				// Java method, GetMethodID fails and nothing is cached.
				return global::Java.Lang.Object.GetObject<AlroNo.Android.Harvests.DeviceInformation> (JNIEnv.CallObjectMethod  (Handle, id_getDeviceInformation), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getEncoder;
#pragma warning disable 0169
		static Delegate GetGetEncoderHandler ()
		{
			if (cb_getEncoder == null)
				cb_getEncoder = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetEncoder);
			return cb_getEncoder;
		}

		static IntPtr n_GetEncoder (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<AlroNo.Android.IAgentImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Returns the implementation's encoder as a Java local reference.
			return JNIEnv.ToLocalJniHandle (__this.Encoder);
		}
#pragma warning restore 0169

		IntPtr id_getEncoder;
		public unsafe global::AlroNo.Android.Utils.IEncoder Encoder {
			get {
				if (id_getEncoder == IntPtr.Zero)
					id_getEncoder = JNIEnv.GetMethodID (class_ref, "getEncoder", "()Lcom/newrelic/agent/android/util/Encoder;");
				// The Java signature names the encoder class, while the managed result is exposed
				// through the IEncoder interface.
				return global::Java.Lang.Object.GetObject<AlroNo.Android.Utils.IEncoder> (JNIEnv.CallObjectMethod  (Handle, id_getEncoder), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getEnvironmentInformation;
#pragma warning disable 0169
		static Delegate GetGetEnvironmentInformationHandler ()
		{
			if (cb_getEnvironmentInformation == null)
				cb_getEnvironmentInformation = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetEnvironmentInformation);
			return cb_getEnvironmentInformation;
		}

		static IntPtr n_GetEnvironmentInformation (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<AlroNo.Android.IAgentImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.EnvironmentInformation);
		}
#pragma warning restore 0169

		IntPtr id_getEnvironmentInformation;
		public unsafe global::AlroNo.Android.Harvests.EnvironmentInformation EnvironmentInformation {
			get {
				if (id_getEnvironmentInformation == IntPtr.Zero)
					id_getEnvironmentInformation = JNIEnv.GetMethodID (class_ref, "getEnvironmentInformation", "()Lcom/newrelic/agent/android/harvest/EnvironmentInformation;");
				// Same pattern: look up once, call on Handle, and hand the local reference to the
				// managed peer.
				return global::Java.Lang.Object.GetObject<AlroNo.Android.Harvests.EnvironmentInformation> (JNIEnv.CallObjectMethod  (Handle, id_getEnvironmentInformation), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_isDisabled;
#pragma warning disable 0169
		static Delegate GetIsDisabledHandler ()
		{
			if (cb_isDisabled == null)
				cb_isDisabled = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsDisabled);
			return cb_isDisabled;
		}

		/// <summary>
		/// Primitive results such as this bool pass back to Java directly, with no reference to
		/// create or free.
		/// </summary>
		static bool n_IsDisabled (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<AlroNo.Android.IAgentImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsDisabled;
		}
#pragma warning restore 0169

		IntPtr id_isDisabled;
		public unsafe bool IsDisabled {
			get {
				if (id_isDisabled == IntPtr.Zero)
					id_isDisabled = JNIEnv.GetMethodID (class_ref, "isDisabled", "()Z");
				// "()Z" is the JNI signature for a method with no arguments that returns boolean;
				// CallBooleanMethod yields it as a managed bool.
				return JNIEnv.CallBooleanMethod  (Handle, id_isDisabled);
			}
		}

		static Delegate cb_isInstantApp;
#pragma warning disable 0169
		static Delegate GetIsInstantAppHandler ()
		{
			if (cb_isInstantApp == null)
				cb_isInstantApp = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsInstantApp);
			return cb_isInstantApp;
		}

		/// <summary>
		/// Forwards Java's isInstantApp call to the managed property.
		/// </summary>
		static bool n_IsInstantApp (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<AlroNo.Android.IAgentImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsInstantApp;
		}
#pragma warning restore 0169

		IntPtr id_isInstantApp;
		public unsafe bool IsInstantApp {
			get {
				if (id_isInstantApp == IntPtr.Zero)
					id_isInstantApp = JNIEnv.GetMethodID (class_ref, "isInstantApp", "()Z");
				return JNIEnv.CallBooleanMethod  (Handle, id_isInstantApp);
			}
		}

		static Delegate cb_getNetworkCarrier;
#pragma warning disable 0169
		static Delegate GetGetNetworkCarrierHandler ()
		{
			if (cb_getNetworkCarrier == null)
				cb_getNetworkCarrier = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetNetworkCarrier);
			return cb_getNetworkCarrier;
		}

		static IntPtr n_GetNetworkCarrier (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<AlroNo.Android.IAgentImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Creates a new Java string for the carrier value returned to Java.
			return JNIEnv.NewString (__this.NetworkCarrier);
		}
#pragma warning restore 0169

		IntPtr id_getNetworkCarrier;
		public unsafe string NetworkCarrier {
			get {
				if (id_getNetworkCarrier == IntPtr.Zero)
					id_getNetworkCarrier = JNIEnv.GetMethodID (class_ref, "getNetworkCarrier", "()Ljava/lang/String;");
				// The string is read fresh from Java on every access, and the reference is
				// released through the transfer flag.
				return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getNetworkCarrier), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getNetworkWanType;
#pragma warning disable 0169
		static Delegate GetGetNetworkWanTypeHandler ()
		{
			if (cb_getNetworkWanType == null)
				cb_getNetworkWanType = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetNetworkWanType);
			return cb_getNetworkWanType;
		}

		static IntPtr n_GetNetworkWanType (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<AlroNo.Android.IAgentImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.NetworkWanType);
		}
#pragma warning restore 0169

		IntPtr id_getNetworkWanType;
		public unsafe string NetworkWanType {
			get {
				if (id_getNetworkWanType == IntPtr.Zero)
					id_getNetworkWanType = JNIEnv.GetMethodID (class_ref, "getNetworkWanType", "()Ljava/lang/String;");
				// Same string round trip as NetworkCarrier, using its own cached method ID.
				return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getNetworkWanType), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getResponseBodyLimit;
#pragma warning disable 0169
		static Delegate GetGetResponseBodyLimitHandler ()
		{
			if (cb_getResponseBodyLimit == null)
				cb_getResponseBodyLimit = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetResponseBodyLimit);
			return cb_getResponseBodyLimit;
		}

		/// <summary>
		/// Primitive int results cross back to Java unchanged.
		/// </summary>
		static int n_GetResponseBodyLimit (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<AlroNo.Android.IAgentImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.ResponseBodyLimit;
		}
#pragma warning restore 0169

		IntPtr id_getResponseBodyLimit;
		public unsafe int ResponseBodyLimit {
			get {
				if (id_getResponseBodyLimit == IntPtr.Zero)
					id_getResponseBodyLimit = JNIEnv.GetMethodID (class_ref, "getResponseBodyLimit", "()I");
				// "()I" marks an int return, which CallIntMethod passes through as a managed int.
				return JNIEnv.CallIntMethod  (Handle, id_getResponseBodyLimit);
			}
		}

		static Delegate cb_getSessionDurationMillis;
#pragma warning disable 0169
		static Delegate GetGetSessionDurationMillisHandler ()
		{
			if (cb_getSessionDurationMillis == null)
				cb_getSessionDurationMillis = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_GetSessionDurationMillis);
			return cb_getSessionDurationMillis;
		}

		static long n_GetSessionDurationMillis (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<AlroNo.Android.IAgentImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Long results cross to Java as a JNI long with no conversion.
			return __this.SessionDurationMillis;
		}
#pragma warning restore 0169

		IntPtr id_getSessionDurationMillis;
		public unsafe long SessionDurationMillis {
			get {
				if (id_getSessionDurationMillis == IntPtr.Zero)
					id_getSessionDurationMillis = JNIEnv.GetMethodID (class_ref, "getSessionDurationMillis", "()J");
				// "()J" marks a Java long, which maps to the 64-bit managed long, so large
				// millisecond values are not truncated.
				return JNIEnv.CallLongMethod  (Handle, id_getSessionDurationMillis);
			}
		}

		static Delegate cb_getStackTraceLimit;
#pragma warning disable 0169
		static Delegate GetGetStackTraceLimitHandler ()
		{
			if (cb_getStackTraceLimit == null)
				cb_getStackTraceLimit = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetStackTraceLimit);
			return cb_getStackTraceLimit;
		}

		static int n_GetStackTraceLimit (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<AlroNo.Android.IAgentImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.StackTraceLimit;
		}
#pragma warning restore 0169

		IntPtr id_getStackTraceLimit;
		public unsafe int StackTraceLimit {
			get {
				if (id_getStackTraceLimit == IntPtr.Zero)
					id_getStackTraceLimit = JNIEnv.GetMethodID (class_ref, "getStackTraceLimit", "()I");
				// Same int-return call as ResponseBodyLimit, with its own method ID.
				return JNIEnv.CallIntMethod  (Handle, id_getStackTraceLimit);
			}
		}

		static Delegate cb_addTransactionData_Lcom_newrelic_agent_android_api_common_TransactionData_;
#pragma warning disable 0169
		static Delegate GetAddTransactionData_Lcom_newrelic_agent_android_api_common_TransactionData_Handler ()
		{
			if (cb_addTransactionData_Lcom_newrelic_agent_android_api_common_TransactionData_ == null)
				cb_addTransactionData_Lcom_newrelic_agent_android_api_common_TransactionData_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_AddTransactionData_Lcom_newrelic_agent_android_api_common_TransactionData_);
			return cb_addTransactionData_Lcom_newrelic_agent_android_api_common_TransactionData_;
		}

		/// <summary>
		/// The argument arrives as a reference owned by the calling Java frame. It is wrapped with
		/// DoNotTransfer and left for Java to free.
		/// </summary>
		static void n_AddTransactionData_Lcom_newrelic_agent_android_api_common_TransactionData_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<AlroNo.Android.IAgentImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = global::Java.Lang.Object.GetObject<AlroNo.Android.Api.Common.TransactionData> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.AddTransactionData (p0);
		}
#pragma warning restore 0169

		static Delegate cb_disable;
#pragma warning disable 0169
		static Delegate GetDisableHandler ()
		{
			if (cb_disable == null)
				cb_disable = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Disable);
			return cb_disable;
		}

		/// <summary>
		/// Forwards Java's disable call to the managed implementation.
		/// </summary>
		static void n_Disable (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<AlroNo.Android.IAgentImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Disable ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Both fields are per-instance method ID caches like the others, declared together ahead
		/// of the two methods that use them.
		/// </summary>
		IntPtr id_addTransactionData_Lcom_newrelic_agent_android_api_common_TransactionData_;
		IntPtr id_disable;
		public unsafe void AddTransactionData (AlroNo.Android.Api.Common.TransactionData p0)
		{
			if (id_addTransactionData_Lcom_newrelic_agent_android_api_common_TransactionData_ == IntPtr.Zero)
				id_addTransactionData_Lcom_newrelic_agent_android_api_common_TransactionData_ = JNIEnv.GetMethodID (class_ref, "addTransactionData", "(Lcom/newrelic/agent/android/api/common/TransactionData;)V");
			// A one-slot argument array on the stack holds the JNI argument. A null
			// TransactionData is passed as a zero handle, which Java receives as null. No new
			// reference is made, so nothing has to be deleted afterwards.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			JNIEnv.CallVoidMethod  (Handle, id_addTransactionData_Lcom_newrelic_agent_android_api_common_TransactionData_, __args);
		}

		public unsafe void Disable ()
		{
			if (id_disable == IntPtr.Zero)
				id_disable = JNIEnv.GetMethodID (class_ref, "disable", "()V");
			// A void call with no arguments needs no argument array and leaves no references to
			// clean up.
			JNIEnv.CallVoidMethod  (Handle, id_disable);
		}

		static Delegate cb_hasReachableNetworkConnection_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetHasReachableNetworkConnection_Ljava_lang_String_Handler ()
		{
			if (cb_hasReachableNetworkConnection_Ljava_lang_String_ == null)
				cb_hasReachableNetworkConnection_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_HasReachableNetworkConnection_Ljava_lang_String_);
			return cb_hasReachableNetworkConnection_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts the Java string argument without taking ownership, then returns the managed
		/// implementation's answer as the JNI boolean.
		/// </summary>
		static bool n_HasReachableNetworkConnection_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<AlroNo.Android.IAgentImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.HasReachableNetworkConnection (p0);
			return __ret;
		}
#pragma warning restore 0169

		IntPtr id_hasReachableNetworkConnection_Ljava_lang_String_;
		public unsafe bool HasReachableNetworkConnection (string p0)
		{
			if (id_hasReachableNetworkConnection_Ljava_lang_String_ == IntPtr.Zero)
				id_hasReachableNetworkConnection_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "hasReachableNetworkConnection", "(Ljava/lang/String;)Z");
			// NewString creates a local reference that this method owns, so it is deleted after
			// the call. The result is kept in __ret so the reference can be freed before
			// returning.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			bool __ret = JNIEnv.CallBooleanMethod  (Handle, id_hasReachableNetworkConnection_Ljava_lang_String_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
			return __ret;
		}

		static Delegate cb_mergeTransactionData_Ljava_util_List_;
#pragma warning disable 0169
		static Delegate GetMergeTransactionData_Ljava_util_List_Handler ()
		{
			if (cb_mergeTransactionData_Ljava_util_List_ == null)
				cb_mergeTransactionData_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_MergeTransactionData_Ljava_util_List_);
			return cb_mergeTransactionData_Ljava_util_List_;
		}

		/// <summary>
		/// The incoming java.util.List is wrapped with DoNotTransfer because the calling Java frame
		/// still owns that reference.
		/// </summary>
		static void n_MergeTransactionData_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<AlroNo.Android.IAgentImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = global::Android.Runtime.JavaList<AlroNo.Android.Api.Common.TransactionData>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.MergeTransactionData (p0);
		}
#pragma warning restore 0169

		IntPtr id_mergeTransactionData_Ljava_util_List_;
		public unsafe void MergeTransactionData (global::System.Collections.Generic.IList<AlroNo.Android.Api.Common.TransactionData> p0)
		{
			if (id_mergeTransactionData_Ljava_util_List_ == IntPtr.Zero)
				id_mergeTransactionData_Ljava_util_List_ = JNIEnv.GetMethodID (class_ref, "mergeTransactionData", "(Ljava/util/List;)V");
			// ToLocalJniHandle turns the managed list into a Java list local reference owned here,
			// which is deleted once the Java call returns.
			IntPtr native_p0 = global::Android.Runtime.JavaList<AlroNo.Android.Api.Common.TransactionData>.ToLocalJniHandle (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			JNIEnv.CallVoidMethod  (Handle, id_mergeTransactionData_Ljava_util_List_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
		}

		static Delegate cb_setLocation_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetLocation_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_setLocation_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_setLocation_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetLocation_Ljava_lang_String_Ljava_lang_String_);
			return cb_setLocation_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Both Java strings are converted without taking ownership, in the same order as the Java
		/// parameters.
		/// </summary>
		static void n_SetLocation_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			var __this = global::Java.Lang.Object.GetObject<AlroNo.Android.IAgentImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			var p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.SetLocation (p0, p1);
		}
#pragma warning restore 0169

		IntPtr id_setLocation_Ljava_lang_String_Ljava_lang_String_;
		public unsafe void SetLocation (string p0, string p1)
		{
			if (id_setLocation_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_setLocation_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setLocation", "(Ljava/lang/String;Ljava/lang/String;)V");
			// Two local references are created here, and both are deleted after the call. The
			// JValue slots must follow the signature order, p0 first and then p1.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (native_p1);
			JNIEnv.CallVoidMethod  (Handle, id_setLocation_Ljava_lang_String_Ljava_lang_String_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
			JNIEnv.DeleteLocalRef (native_p1);
		}

		static Delegate cb_start;
#pragma warning disable 0169
		static Delegate GetStartHandler ()
		{
			if (cb_start == null)
				cb_start = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Start);
			return cb_start;
		}

		/// <summary>
		/// Forwards a Java-side start call to the managed implementation's Start.
		/// </summary>
		static void n_Start (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<AlroNo.Android.IAgentImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Start ();
		}
#pragma warning restore 0169

		IntPtr id_start;
		public unsafe void Start ()
		{
			if (id_start == IntPtr.Zero)
				id_start = JNIEnv.GetMethodID (class_ref, "start", "()V");
			// Calls the Java start method on the wrapped object; there are no arguments to
			// marshal.
			JNIEnv.CallVoidMethod  (Handle, id_start);
		}

		static Delegate cb_stop;
#pragma warning disable 0169
		static Delegate GetStopHandler ()
		{
			if (cb_stop == null)
				cb_stop = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Stop);
			return cb_stop;
		}

		static void n_Stop (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<AlroNo.Android.IAgentImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Forwards a Java-side stop call to the managed Stop.
			__this.Stop ();
		}
#pragma warning restore 0169

		IntPtr id_stop;
		public unsafe void Stop ()
		{
			if (id_stop == IntPtr.Zero)
				id_stop = JNIEnv.GetMethodID (class_ref, "stop", "()V");
			// Calls the Java stop method through its cached ID, with nothing to clean up
			// afterwards.
			JNIEnv.CallVoidMethod  (Handle, id_stop);
		}

		static Delegate cb_updateSavedConnectInformation;
#pragma warning disable 0169
		static Delegate GetUpdateSavedConnectInformationHandler ()
		{
			if (cb_updateSavedConnectInformation == null)
				cb_updateSavedConnectInformation = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_UpdateSavedConnectInformation);
			return cb_updateSavedConnectInformation;
		}

		/// <summary>
		/// Returns the managed implementation's bool to Java as the JNI boolean result.
		/// </summary>
		static bool n_UpdateSavedConnectInformation (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<AlroNo.Android.IAgentImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.UpdateSavedConnectInformation ();
		}
#pragma warning restore 0169

		IntPtr id_updateSavedConnectInformation;
		public unsafe bool UpdateSavedConnectInformation ()
		{
			if (id_updateSavedConnectInformation == IntPtr.Zero)
				id_updateSavedConnectInformation = JNIEnv.GetMethodID (class_ref, "updateSavedConnectInformation", "()Z");
			// "()Z" returns a boolean, and the Java method's result is passed through unchanged.
			return JNIEnv.CallBooleanMethod  (Handle, id_updateSavedConnectInformation);
		}

		/// <summary>
		/// Peer member table that ties the registered Java class to this invoker type;
		/// java_class_ref, JniPeerMembers and ThresholdType all read from it. As a static readonly
		/// initializer, it is set before any member that reads it runs.
		/// </summary>
		internal static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/newrelic/agent/android/AgentImpl", typeof (IAgentImplInvoker));
	}
}
