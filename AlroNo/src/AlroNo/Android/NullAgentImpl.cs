/*
 * Exposes a Java class to managed code through JNI, so that C# callers can use it as an
 * IAgentImpl. Managed calls go one way: each property or method builds a "name.descriptor" key and
 * hands it to the shared static _members table, which finds the Java method and invokes it on this
 * object's handle. Calls from Java go the other way: for each bound Java method, a static
 * Get…Handler lazily builds and caches a delegate to an n_ function, which finds the managed peer
 * and calls the virtual C# member. The Java object must exist first: the constructor sets the
 * handle that every later member call uses.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;

namespace AlroNo.Android {

	/// <summary>
	/// DoNotGenerateAcw = true tells the build not to emit a Java wrapper class for this type. The
	/// Java class named here must already exist at runtime, and this type only binds to it.
	/// </summary>
	[global::Android.Runtime.RegisterAttribute ("com/newrelic/agent/android/NullAgentImpl", DoNotGenerateAcw = true)]
	public class NullAgentImpl : global::Java.Lang.Object, global::AlroNo.Android.IAgentImpl {

		/// <summary>
		/// Reads the Java static field on every access rather than caching it. The returned local
		/// reference is passed with TransferLocalRef, so the managed wrapper takes it over and no
		/// separate delete is needed.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("instance")]
		public static global::AlroNo.Android.NullAgentImpl Instance {
			get {
				const string __id = "instance.Lcom/newrelic/agent/android/NullAgentImpl;";

				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::AlroNo.Android.NullAgentImpl> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Caches JNI lookups for this class, keyed by "name.descriptor" strings such as
		/// "getStackTraceLimit.()I": method getStackTraceLimit, no arguments, returns int. The
		/// managed type is recorded so invocations can tell whether the runtime object is a managed
		/// subclass.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/newrelic/agent/android/NullAgentImpl", typeof (NullAgentImpl));

		/// <summary>
		/// Raw JNI class handle taken from _members; it stays valid for as long as _members holds
		/// the class reference.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Lets Java.Interop route this instance's lookups through the same cached member table
		/// used by the static members.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Together with ThresholdType, this marks the Java class and managed type at which this
		/// binding sits in the peer hierarchy.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when a managed wrapper is needed for a Java object that already exists. The
		/// transfer value says whether this wrapper takes over the incoming reference or must leave
		/// it to the caller.
		/// </summary>
		protected NullAgentImpl (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Binds to the Java no-argument constructor, signature "()V", and creates the Java object
		/// that this managed object will wrap.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute (".ctor", "()V", "")]
		public unsafe NullAgentImpl ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "()V";

			// A handle may already be set when this object is being created as the peer of an
			// existing Java object. In that case a second Java object must not be created, so
			// construction stops here.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			try {
				// Uses the runtime type rather than NullAgentImpl, so a managed subclass gets its
				// own matching Java class allocated instead of the base class.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
				// The handle is stored before FinishCreateInstance runs the Java constructor. If
				// that constructor calls back into overridden members, it can then find this
				// managed peer.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, null);
			} finally {
			}
		}

		/// <summary>
		/// Caches the delegate handed to JNI, so each registration of getAndClearTransactionData
		/// reuses one delegate object instead of building a new one.
		/// </summary>
		static Delegate cb_getAndClearTransactionData;
#pragma warning disable 0169
		/// <summary>
		/// The handler name is given as a string in the RegisterAttribute on the property getter
		/// below; the runtime looks it up when binding an override. The null check has no lock, so
		/// concurrent first calls may each build a delegate, and the last one assigned is kept.
		/// </summary>
		static Delegate GetGetAndClearTransactionDataHandler ()
		{
			if (cb_getAndClearTransactionData == null)
				cb_getAndClearTransactionData = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAndClearTransactionData);
			return cb_getAndClearTransactionData;
		}

		/// <summary>
		/// Entry point from Java. The incoming this reference belongs to the JNI caller, so it is
		/// wrapped with DoNotTransfer. The managed list is then converted into a new local
		/// reference, which is returned for Java to own.
		/// </summary>
		static IntPtr n_GetAndClearTransactionData (IntPtr jnienv, IntPtr native__this)
		{
			global::AlroNo.Android.NullAgentImpl __this = global::Java.Lang.Object.GetObject<global::AlroNo.Android.NullAgentImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JavaList<global::AlroNo.Android.Api.Common.TransactionData>.ToLocalJniHandle (__this.AndClearTransactionData);
		}
#pragma warning restore 0169

		/// <summary>
		/// Calls Java's getAndClearTransactionData. If the runtime type is a managed subclass,
		/// Java.Interop makes a non-virtual call to this class's Java method, so base calls from an
		/// override do not loop back through the n_ callback.
		/// </summary>
		public virtual unsafe global::System.Collections.Generic.IList<global::AlroNo.Android.Api.Common.TransactionData> AndClearTransactionData {
			[global::Android.Runtime.RegisterAttribute ("getAndClearTransactionData", "()Ljava/util/List;", "GetGetAndClearTransactionDataHandler")]
			get {
				const string __id = "getAndClearTransactionData.()Ljava/util/List;";
			
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// The returned java.util.List is wrapped as a managed IList, and the local
					// reference passes to the wrapper through TransferLocalRef.
					return global::Android.Runtime.JavaList<global::AlroNo.Android.Api.Common.TransactionData>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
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
		/// Same route as the other object-returning callbacks: find the peer without taking
		/// ownership, read the virtual property, and return a local reference to its Java object.
		/// </summary>
		static IntPtr n_GetApplicationInformation (IntPtr jnienv, IntPtr native__this)
		{
			global::AlroNo.Android.NullAgentImpl __this = global::Java.Lang.Object.GetObject<global::AlroNo.Android.NullAgentImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.ApplicationInformation);
		}
#pragma warning restore 0169

		/// <summary>
		/// Returns the wrapped Java ApplicationInformation. The type in the descriptor must match
		/// the Java method, or the lookup in _members fails.
		/// </summary>
		public virtual unsafe global::AlroNo.Android.Harvests.ApplicationInformation ApplicationInformation {
			[global::Android.Runtime.RegisterAttribute ("getApplicationInformation", "()Lcom/newrelic/agent/android/harvest/ApplicationInformation;", "GetGetApplicationInformationHandler")]
			get {
				const string __id = "getApplicationInformation.()Lcom/newrelic/agent/android/harvest/ApplicationInformation;";
			
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::AlroNo.Android.Harvests.ApplicationInformation> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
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

		static IntPtr n_GetCatFacade (IntPtr jnienv, IntPtr native__this)
		{
			global::AlroNo.Android.NullAgentImpl __this = global::Java.Lang.Object.GetObject<global::AlroNo.Android.NullAgentImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.CatFacade);
		}
#pragma warning restore 0169

		/// <summary>
		/// CatFacade is a binding type from another namespace; only its Java handle crosses JNI
		/// here.
		/// </summary>
		public virtual unsafe global::Com.Newrelic.Agent.Android.Connectivity.CatFacade CatFacade {
			[global::Android.Runtime.RegisterAttribute ("getCatFacade", "()Lcom/newrelic/agent/android/connectivity/CatFacade;", "GetGetCatFacadeHandler")]
			get {
				const string __id = "getCatFacade.()Lcom/newrelic/agent/android/connectivity/CatFacade;";
			
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::Com.Newrelic.Agent.Android.Connectivity.CatFacade> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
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
		/// Java expects a java.lang.String, so the managed string is copied into a new Java string
		/// through NewString before it is returned.
		/// </summary>
		static IntPtr n_GetCrossProcessId (IntPtr jnienv, IntPtr native__this)
		{
			global::AlroNo.Android.NullAgentImpl __this = global::Java.Lang.Object.GetObject<global::AlroNo.Android.NullAgentImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.CrossProcessId);
		}
#pragma warning restore 0169

		/// <summary>
		/// Copies the Java string result into a managed string.
		/// </summary>
		public virtual unsafe string CrossProcessId {
			[global::Android.Runtime.RegisterAttribute ("getCrossProcessId", "()Ljava/lang/String;", "GetGetCrossProcessIdHandler")]
			get {
				const string __id = "getCrossProcessId.()Ljava/lang/String;";
			
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// GetString with TransferLocalRef converts the result and releases the local
					// reference in one step, so the getter leaves no reference behind.
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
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
			global::AlroNo.Android.NullAgentImpl __this = global::Java.Lang.Object.GetObject<global::AlroNo.Android.NullAgentImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.DeviceInformation);
		}
#pragma warning restore 0169

		public virtual unsafe global::AlroNo.Android.Harvests.DeviceInformation DeviceInformation {
			[global::Android.Runtime.RegisterAttribute ("getDeviceInformation", "()Lcom/newrelic/agent/android/harvest/DeviceInformation;", "GetGetDeviceInformationHandler")]
			get {
				const string __id = "getDeviceInformation.()Lcom/newrelic/agent/android/harvest/DeviceInformation;";
			
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::AlroNo.Android.Harvests.DeviceInformation> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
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
			global::AlroNo.Android.NullAgentImpl __this = global::Java.Lang.Object.GetObject<global::AlroNo.Android.NullAgentImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Encoder);
		}
#pragma warning restore 0169

		/// <summary>
		/// Exposed as the interface IEncoder, so GetObject returns a wrapper that implements the
		/// interface around the Java object.
		/// </summary>
		public virtual unsafe global::AlroNo.Android.Utils.IEncoder Encoder {
			[global::Android.Runtime.RegisterAttribute ("getEncoder", "()Lcom/newrelic/agent/android/util/Encoder;", "GetGetEncoderHandler")]
			get {
				const string __id = "getEncoder.()Lcom/newrelic/agent/android/util/Encoder;";
			
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::AlroNo.Android.Utils.IEncoder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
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
			global::AlroNo.Android.NullAgentImpl __this = global::Java.Lang.Object.GetObject<global::AlroNo.Android.NullAgentImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.EnvironmentInformation);
		}
#pragma warning restore 0169

		public virtual unsafe global::AlroNo.Android.Harvests.EnvironmentInformation EnvironmentInformation {
			[global::Android.Runtime.RegisterAttribute ("getEnvironmentInformation", "()Lcom/newrelic/agent/android/harvest/EnvironmentInformation;", "GetGetEnvironmentInformationHandler")]
			get {
				const string __id = "getEnvironmentInformation.()Lcom/newrelic/agent/android/harvest/EnvironmentInformation;";
			
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::AlroNo.Android.Harvests.EnvironmentInformation> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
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
		/// Primitive results such as bool pass straight back through JNI, so no handle conversion
		/// or cleanup is needed.
		/// </summary>
		static bool n_IsDisabled (IntPtr jnienv, IntPtr native__this)
		{
			global::AlroNo.Android.NullAgentImpl __this = global::Java.Lang.Object.GetObject<global::AlroNo.Android.NullAgentImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsDisabled;
		}
#pragma warning restore 0169

		/// <summary>
		/// The descriptor "()Z" means no arguments and a boolean result, so the call goes through
		/// InvokeVirtualBooleanMethod.
		/// </summary>
		public virtual unsafe bool IsDisabled {
			[global::Android.Runtime.RegisterAttribute ("isDisabled", "()Z", "GetIsDisabledHandler")]
			get {
				const string __id = "isDisabled.()Z";
			
				try {
					bool __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
					return __rm;
				} finally {
				}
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

		static bool n_IsInstantApp (IntPtr jnienv, IntPtr native__this)
		{
			global::AlroNo.Android.NullAgentImpl __this = global::Java.Lang.Object.GetObject<global::AlroNo.Android.NullAgentImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsInstantApp;
		}
#pragma warning restore 0169

		public virtual unsafe bool IsInstantApp {
			[global::Android.Runtime.RegisterAttribute ("isInstantApp", "()Z", "GetIsInstantAppHandler")]
			get {
				const string __id = "isInstantApp.()Z";
			
				try {
					bool __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
					return __rm;
				} finally {
				}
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

		/// <summary>
		/// The carrier string is copied into a new Java string for the return value, the same as
		/// CrossProcessId.
		/// </summary>
		static IntPtr n_GetNetworkCarrier (IntPtr jnienv, IntPtr native__this)
		{
			global::AlroNo.Android.NullAgentImpl __this = global::Java.Lang.Object.GetObject<global::AlroNo.Android.NullAgentImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.NetworkCarrier);
		}
#pragma warning restore 0169

		public virtual unsafe string NetworkCarrier {
			[global::Android.Runtime.RegisterAttribute ("getNetworkCarrier", "()Ljava/lang/String;", "GetGetNetworkCarrierHandler")]
			get {
				const string __id = "getNetworkCarrier.()Ljava/lang/String;";
			
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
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

		/// <summary>
		/// Same conversion again: the managed string result becomes a new local Java string.
		/// </summary>
		static IntPtr n_GetNetworkWanType (IntPtr jnienv, IntPtr native__this)
		{
			global::AlroNo.Android.NullAgentImpl __this = global::Java.Lang.Object.GetObject<global::AlroNo.Android.NullAgentImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.NetworkWanType);
		}
#pragma warning restore 0169

		public virtual unsafe string NetworkWanType {
			[global::Android.Runtime.RegisterAttribute ("getNetworkWanType", "()Ljava/lang/String;", "GetGetNetworkWanTypeHandler")]
			get {
				const string __id = "getNetworkWanType.()Ljava/lang/String;";
			
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// The getter and the setter of ResponseBodyLimit are separate Java methods, so each needs
		/// its own cached delegate and handler.
		/// </summary>
		static Delegate cb_getResponseBodyLimit;
#pragma warning disable 0169
		static Delegate GetGetResponseBodyLimitHandler ()
		{
			if (cb_getResponseBodyLimit == null)
				cb_getResponseBodyLimit = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetResponseBodyLimit);
			return cb_getResponseBodyLimit;
		}

		static int n_GetResponseBodyLimit (IntPtr jnienv, IntPtr native__this)
		{
			global::AlroNo.Android.NullAgentImpl __this = global::Java.Lang.Object.GetObject<global::AlroNo.Android.NullAgentImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.ResponseBodyLimit;
		}
#pragma warning restore 0169

		static Delegate cb_setResponseBodyLimit_I;
#pragma warning disable 0169
		static Delegate GetSetResponseBodyLimit_IHandler ()
		{
			if (cb_setResponseBodyLimit_I == null)
				cb_setResponseBodyLimit_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetResponseBodyLimit_I);
			return cb_setResponseBodyLimit_I;
		}

		/// <summary>
		/// The int argument arrives as a plain value, so only the this reference needs wrapping
		/// before the managed setter is called.
		/// </summary>
		static void n_SetResponseBodyLimit_I (IntPtr jnienv, IntPtr native__this, int responseBodyLimit)
		{
			global::AlroNo.Android.NullAgentImpl __this = global::Java.Lang.Object.GetObject<global::AlroNo.Android.NullAgentImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ResponseBodyLimit = responseBodyLimit;
		}
#pragma warning restore 0169

		/// <summary>
		/// Maps Java's getResponseBodyLimit/setResponseBodyLimit pair onto one managed property.
		/// The "()I" and "(I)V" descriptors fix the types to int in both directions.
		/// </summary>
		public virtual unsafe int ResponseBodyLimit {
			[global::Android.Runtime.RegisterAttribute ("getResponseBodyLimit", "()I", "GetGetResponseBodyLimitHandler")]
			get {
				const string __id = "getResponseBodyLimit.()I";
			
				try {
					int __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
					return __rm;
				} finally {
				}
			}

			[global::Android.Runtime.RegisterAttribute ("setResponseBodyLimit", "(I)V", "GetSetResponseBodyLimit_IHandler")]
			set {
				const string __id = "setResponseBodyLimit.(I)V";
				try {
					// The argument array is stack-allocated and only has to live for the duration
					// of the call; this is why the member is marked unsafe.
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
				}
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

		/// <summary>
		/// Returns the long directly; JNI descriptor "J" maps to a 64-bit Java long.
		/// </summary>
		static long n_GetSessionDurationMillis (IntPtr jnienv, IntPtr native__this)
		{
			global::AlroNo.Android.NullAgentImpl __this = global::Java.Lang.Object.GetObject<global::AlroNo.Android.NullAgentImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.SessionDurationMillis;
		}
#pragma warning restore 0169

		/// <summary>
		/// Read through InvokeVirtualInt64Method to match the "()J" descriptor. The value is not
		/// stored on the managed side.
		/// </summary>
		public virtual unsafe long SessionDurationMillis {
			[global::Android.Runtime.RegisterAttribute ("getSessionDurationMillis", "()J", "GetGetSessionDurationMillisHandler")]
			get {
				const string __id = "getSessionDurationMillis.()J";
			
				try {
					long __rm = _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, null);
					return __rm;
				} finally {
				}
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
			global::AlroNo.Android.NullAgentImpl __this = global::Java.Lang.Object.GetObject<global::AlroNo.Android.NullAgentImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.StackTraceLimit;
		}
#pragma warning restore 0169

		/// <summary>
		/// Another int getter with no setter; only the Java getStackTraceLimit method is bound.
		/// </summary>
		public virtual unsafe int StackTraceLimit {
			[global::Android.Runtime.RegisterAttribute ("getStackTraceLimit", "()I", "GetGetStackTraceLimitHandler")]
			get {
				const string __id = "getStackTraceLimit.()I";
			
				try {
					int __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		/// <summary>
		/// The field and handler names spell out the Java parameter type, which keeps them distinct
		/// if overloads with other signatures are bound.
		/// </summary>
		static Delegate cb_addTransactionData_Lcom_newrelic_agent_android_api_common_TransactionData_;
#pragma warning disable 0169
		static Delegate GetAddTransactionData_Lcom_newrelic_agent_android_api_common_TransactionData_Handler ()
		{
			if (cb_addTransactionData_Lcom_newrelic_agent_android_api_common_TransactionData_ == null)
				cb_addTransactionData_Lcom_newrelic_agent_android_api_common_TransactionData_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_AddTransactionData_Lcom_newrelic_agent_android_api_common_TransactionData_);
			return cb_addTransactionData_Lcom_newrelic_agent_android_api_common_TransactionData_;
		}

		static void n_AddTransactionData_Lcom_newrelic_agent_android_api_common_TransactionData_ (IntPtr jnienv, IntPtr native__this, IntPtr native_transactionData)
		{
			global::AlroNo.Android.NullAgentImpl __this = global::Java.Lang.Object.GetObject<global::AlroNo.Android.NullAgentImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The argument reference also belongs to the Java caller, so it is wrapped with
			// DoNotTransfer, the same as this.
			global::AlroNo.Android.Api.Common.TransactionData transactionData = global::Java.Lang.Object.GetObject<global::AlroNo.Android.Api.Common.TransactionData> (native_transactionData, JniHandleOwnership.DoNotTransfer);
			__this.AddTransactionData (transactionData);
		}
#pragma warning restore 0169

		[global::Android.Runtime.RegisterAttribute ("addTransactionData", "(Lcom/newrelic/agent/android/api/common/TransactionData;)V", "GetAddTransactionData_Lcom_newrelic_agent_android_api_common_TransactionData_Handler")]
		public virtual unsafe void AddTransactionData (global::AlroNo.Android.Api.Common.TransactionData transactionData)
		{
			const string __id = "addTransactionData.(Lcom/newrelic/agent/android/api/common/TransactionData;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null argument is passed as IntPtr.Zero, so Java receives null. Otherwise the
				// existing handle is passed without creating a new reference, which leaves nothing
				// to delete afterwards.
				__args [0] = new JniArgumentValue ((transactionData == null) ? IntPtr.Zero : ((global::Java.Lang.Object) transactionData).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		static Delegate cb_disable;
#pragma warning disable 0169
		static Delegate GetDisableHandler ()
		{
			if (cb_disable == null)
				cb_disable = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Disable);
			return cb_disable;
		}

		/// <summary>
		/// No arguments and no result, so the callback only finds the peer and calls Disable.
		/// </summary>
		static void n_Disable (IntPtr jnienv, IntPtr native__this)
		{
			global::AlroNo.Android.NullAgentImpl __this = global::Java.Lang.Object.GetObject<global::AlroNo.Android.NullAgentImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Disable ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Forwards to Java's disable with no arguments. The descriptor "()V" means no result to
		/// convert.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("disable", "()V", "GetDisableHandler")]
		public virtual unsafe void Disable ()
		{
			const string __id = "disable.()V";
			try {
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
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
		/// The Java string argument is copied into a managed string without taking ownership, and
		/// the bool result goes back to Java directly.
		/// </summary>
		static bool n_HasReachableNetworkConnection_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_reachableHost)
		{
			global::AlroNo.Android.NullAgentImpl __this = global::Java.Lang.Object.GetObject<global::AlroNo.Android.NullAgentImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string reachableHost = JNIEnv.GetString (native_reachableHost, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.HasReachableNetworkConnection (reachableHost);
			return __ret;
		}
#pragma warning restore 0169

		[global::Android.Runtime.RegisterAttribute ("hasReachableNetworkConnection", "(Ljava/lang/String;)Z", "GetHasReachableNetworkConnection_Ljava_lang_String_Handler")]
		public virtual unsafe bool HasReachableNetworkConnection (string reachableHost)
		{
			const string __id = "hasReachableNetworkConnection.(Ljava/lang/String;)Z";
			// A new local Java string is created before the try block, so the finally block only
			// runs once the reference exists to delete.
			IntPtr native_reachableHost = JNIEnv.NewString (reachableHost);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_reachableHost);
				bool __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
				// Deleting the local reference even when the call throws stops repeated calls from
				// filling the JNI local reference table.
				JNIEnv.DeleteLocalRef (native_reachableHost);
			}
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
		/// Wraps the incoming java.util.List as a managed IList without taking the caller's
		/// reference.
		/// </summary>
		static void n_MergeTransactionData_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_transactionDataList)
		{
			global::AlroNo.Android.NullAgentImpl __this = global::Java.Lang.Object.GetObject<global::AlroNo.Android.NullAgentImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::System.Collections.Generic.IList<global::AlroNo.Android.Api.Common.TransactionData> transactionDataList = global::Android.Runtime.JavaList<global::AlroNo.Android.Api.Common.TransactionData>.FromJniHandle (native_transactionDataList, JniHandleOwnership.DoNotTransfer);
			__this.MergeTransactionData (transactionDataList);
		}
#pragma warning restore 0169

		[global::Android.Runtime.RegisterAttribute ("mergeTransactionData", "(Ljava/util/List;)V", "GetMergeTransactionData_Ljava_util_List_Handler")]
		public virtual unsafe void MergeTransactionData (global::System.Collections.Generic.IList<global::AlroNo.Android.Api.Common.TransactionData> transactionDataList)
		{
			const string __id = "mergeTransactionData.(Ljava/util/List;)V";
			// Converts the managed list into a local Java list reference for the call. That
			// reference is owned here and released in the finally block below.
			IntPtr native_transactionDataList = global::Android.Runtime.JavaList<global::AlroNo.Android.Api.Common.TransactionData>.ToLocalJniHandle (transactionDataList);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_transactionDataList);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_transactionDataList);
			}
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
		/// Both Java strings are converted in parameter order, country code first and then admin
		/// region, to match the "(Ljava/lang/String;Ljava/lang/String;)V" descriptor.
		/// </summary>
		static void n_SetLocation_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_countryCode, IntPtr native_adminRegion)
		{
			global::AlroNo.Android.NullAgentImpl __this = global::Java.Lang.Object.GetObject<global::AlroNo.Android.NullAgentImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string countryCode = JNIEnv.GetString (native_countryCode, JniHandleOwnership.DoNotTransfer);
			string adminRegion = JNIEnv.GetString (native_adminRegion, JniHandleOwnership.DoNotTransfer);
			__this.SetLocation (countryCode, adminRegion);
		}
#pragma warning restore 0169

		[global::Android.Runtime.RegisterAttribute ("setLocation", "(Ljava/lang/String;Ljava/lang/String;)V", "GetSetLocation_Ljava_lang_String_Ljava_lang_String_Handler")]
		public virtual unsafe void SetLocation (string countryCode, string adminRegion)
		{
			const string __id = "setLocation.(Ljava/lang/String;Ljava/lang/String;)V";
			// The two local strings are created in argument order. Slot 0 and slot 1 of __args
			// must match the Java parameter order, or the values are swapped.
			IntPtr native_countryCode = JNIEnv.NewString (countryCode);
			IntPtr native_adminRegion = JNIEnv.NewString (adminRegion);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_countryCode);
				__args [1] = new JniArgumentValue (native_adminRegion);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Both local string references are released after the call, including when it
				// throws.
				JNIEnv.DeleteLocalRef (native_countryCode);
				JNIEnv.DeleteLocalRef (native_adminRegion);
			}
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
		/// Entry point for Java's start(). It dispatches to the virtual Start, so a managed
		/// override runs.
		/// </summary>
		static void n_Start (IntPtr jnienv, IntPtr native__this)
		{
			global::AlroNo.Android.NullAgentImpl __this = global::Java.Lang.Object.GetObject<global::AlroNo.Android.NullAgentImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Start ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Forwards to Java's start(). Nothing on the managed side enforces an order between Start,
		/// Stop and Disable; any such rule lies on the Java side.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("start", "()V", "GetStartHandler")]
		public virtual unsafe void Start ()
		{
			const string __id = "start.()V";
			try {
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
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
			global::AlroNo.Android.NullAgentImpl __this = global::Java.Lang.Object.GetObject<global::AlroNo.Android.NullAgentImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Stop ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Forwards to Java's stop() with no arguments and no result.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("stop", "()V", "GetStopHandler")]
		public virtual unsafe void Stop ()
		{
			const string __id = "stop.()V";
			try {
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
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
		/// Passes the boolean result of the managed method straight back to Java.
		/// </summary>
		static bool n_UpdateSavedConnectInformation (IntPtr jnienv, IntPtr native__this)
		{
			global::AlroNo.Android.NullAgentImpl __this = global::Java.Lang.Object.GetObject<global::AlroNo.Android.NullAgentImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.UpdateSavedConnectInformation ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Forwards to Java's updateSavedConnectInformation and returns its boolean result
		/// unchanged.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("updateSavedConnectInformation", "()Z", "GetUpdateSavedConnectInformationHandler")]
		public virtual unsafe bool UpdateSavedConnectInformation ()
		{
			const string __id = "updateSavedConnectInformation.()Z";
			try {
				bool __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				return __rm;
			} finally {
			}
		}
	}
}
