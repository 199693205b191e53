/*
 * Wraps a Java HTTP transaction record so managed code can read and write its values through JNI,
 * and so Java can call back into managed overrides. Each Java getter and setter pair maps to one
 * virtual managed property. Property accessors call into Java through the shared _members table.
 * Static n_ callbacks let Java reach a managed subclass's override; they are created lazily by the
 * Get...Handler methods and cached in cb_ fields. Strings, maps and objects cross the boundary as
 * JNI local references that each accessor creates and releases, while primitives pass by value.
 */
using System;
using System.Collections.Generic;
using System.Text;

using Android.Runtime;
using Com.Newrelic.Agent.Android.Connectivity;
using Java.Interop;
using Java.Lang;
using AlroNo.Android.Harvests.Types;
using AlroNo.Imported.GoogleGson;

namespace AlroNo.Android.Harvests
{
	/// <summary>
	/// Record an HTTP transaction.
	/// </summary>
	[global::Android.Runtime.RegisterAttribute("com/newrelic/agent/android/harvest/HttpTransaction", DoNotGenerateAcw=true)]
	public class HttpTransaction : HarvestableArray
	{
	    /// <summary>
	    /// Shared JNI member table keyed by the Java class name and this managed type. Every
	    /// constructor call, accessor and AsJsonArray below looks up its Java method here by a
	    /// "name.descriptor" key, so each key must match the Java class exactly or the lookup fails
	    /// at run time. The new modifier hides the same-named member of HarvestableArray, so calls
	    /// here resolve against this class.
	    /// </summary>
	    internal static new readonly JniPeerMembers _members = new XAPeerMembers ("com/newrelic/agent/android/harvest/HttpTransaction", typeof (HttpTransaction));

	    /// <summary>
	    /// Raw JNI handle of the bound Java class, read from the member table; it is valid as long
	    /// as the static _members exists.
	    /// </summary>
	    internal static new IntPtr class_ref {
	        get {
	            return _members.JniPeerType.PeerReference.Handle;
	        }
	    }

	    /// <summary>
	    /// Overridden so the Java.Lang.Object machinery in the base class resolves methods against
	    /// this class's table instead of the one for HarvestableArray.
	    /// </summary>
	    public override global::Java.Interop.JniPeerMembers JniPeerMembers {
	        get { return _members; }
	    }

	    /// <summary>
	    /// Reports this binding's Java class handle to the base Java.Lang.Object, paired with
	    /// ThresholdType below; both come from the same _members, so they always describe the same
	    /// class.
	    /// </summary>
	    protected override IntPtr ThresholdClass {
	        get { return _members.JniPeerType.PeerReference.Handle; }
	    }

	    /// <summary>
	    /// Managed counterpart of ThresholdClass, taken from the same member table.
	    /// </summary>
	    protected override global::System.Type ThresholdType {
	        get { return _members.ManagedPeerType; }
	    }

	    /// <summary>
	    /// Wraps a Java object that already exists, for example one returned from a Java call. The
	    /// transfer value says whether the wrapper takes over the given reference or leaves it with
	    /// the caller (DoNotTransfer).
	    /// </summary>
	    protected HttpTransaction (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Registered as the Java no-argument constructor with descriptor "()V". The base call
		/// starts with no handle, so a non-zero handle here means a Java object was already
		/// attached during base construction. Creating another one would leave two Java objects for
		/// one wrapper.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute(".ctor", "()V", "")]
	    public unsafe HttpTransaction ()
	        : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
	    {
	        if (Handle != IntPtr.Zero)
	            return;

	        // Allocates the Java object using GetType() rather than typeof(HttpTransaction), so a
	        // managed subclass gets an instance of its own Java type; the Java constructor has not
	        // run yet.
	        var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
	        // Takes ownership of the allocation's local reference and binds it to this wrapper
	        // before any Java constructor code runs.
	        SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
	        // Runs the Java "()V" constructor on the allocated object; it comes after SetHandle so
	        // that callbacks made during construction already find this managed peer.
	        _members.InstanceMethods.FinishCreateInstance ("()V", this, null);
	    }

	    /// <summary>
	    /// Cached delegate for Java calls to getAppData on a managed subclass; it stays null until
	    /// GetGetAppDataHandler first runs and is reused after that.
	    /// </summary>
	    static Delegate cb_getAppData;
#pragma warning disable 0169
	    /// <summary>
	    /// Nothing in C# calls this method; it is found by the handler name in the
	    /// RegisterAttribute on the AppData getter. It builds the JNI-callable delegate on the
	    /// first call and returns the cached one afterward. There is no lock, so if two threads
	    /// race, the last assignment is the one kept.
	    /// </summary>
	    static Delegate GetGetAppDataHandler ()
	    {
	        if (cb_getAppData == null)
	            cb_getAppData = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAppData);
	        return cb_getAppData;
	    }

	    /// <summary>
	    /// Entry point when Java calls getAppData. It wraps the incoming this without taking its
	    /// reference, because JNI owns call arguments. It then reads the managed property, which
	    /// dispatches to any override, and returns the string as a new local reference for Java.
	    /// </summary>
	    static IntPtr n_GetAppData (IntPtr jnienv, IntPtr native__this)
	    {
	        var __this = global::Java.Lang.Object.GetObject<HttpTransaction> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
	        return JNIEnv.NewString (__this.AppData);
	    }
#pragma warning restore 0169

	    /// <summary>
	    /// Cached delegate for Java calls to setAppData, filled lazily by the handler below.
	    /// </summary>
	    static Delegate cb_setAppData_Ljava_lang_String_;
#pragma warning disable 0169
	    static Delegate GetSetAppData_Ljava_lang_String_Handler ()
	    {
	        if (cb_setAppData_Ljava_lang_String_ == null)
	            cb_setAppData_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetAppData_Ljava_lang_String_);
	        return cb_setAppData_Ljava_lang_String_;
	    }

	    /// <summary>
	    /// Entry point for Java calls to setAppData. It copies the Java string without taking
	    /// ownership of the argument reference, then assigns the managed property so that a
	    /// subclass override sees the value.
	    /// </summary>
	    static void n_SetAppData_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_appData)
	    {
	        var __this = global::Java.Lang.Object.GetObject<HttpTransaction> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
	        var appData = JNIEnv.GetString (native_appData, JniHandleOwnership.DoNotTransfer);
	        __this.AppData = appData;
	    }
#pragma warning restore 0169

	    /// <summary>
	    /// App data string kept on the Java object; every get or set crosses JNI, and no value is
	    /// cached on the managed side.
	    /// </summary>
	    public virtual unsafe string AppData {
		[global::Android.Runtime.RegisterAttribute("getAppData", "()Ljava/lang/String;", "GetGetAppDataHandler")]
	        get {
	            try {
	                // Calls getAppData with descriptor "()Ljava/lang/String;" (no arguments,
	                // returns a String); the result comes back as a local reference.
	                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getAppData.()Ljava/lang/String;", this, null);
	                // TransferLocalRef hands the returned reference to GetString, which releases
	                // it after copying the characters into a managed string.
	                return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
	            } finally {
	            }
	        }
		[global::Android.Runtime.RegisterAttribute("setAppData", "(Ljava/lang/String;)V", "GetSetAppData_Ljava_lang_String_Handler")]
	        set {
	            // Builds a Java string from value as a local reference; this setter owns it until
	            // the finally below.
	            IntPtr native_appData = JNIEnv.NewString (value);
	            try {
	                // One-element argument buffer on the stack, matching the single parameter of
	                // "(Ljava/lang/String;)V"; it exists only for the duration of this call.
	                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
	                __args [0] = new JniArgumentValue (native_appData);
	                _members.InstanceMethods.InvokeVirtualVoidMethod ("setAppData.(Ljava/lang/String;)V", this, __args);
	            } finally {
	                // Releases the local reference even when the Java setter throws. Without this,
	                // each assignment would hold a reference until control returns to Java, and a
	                // long managed loop could fill the JNI local reference table.
	                JNIEnv.DeleteLocalRef (native_appData);
	            }
	        }
	    }

	    /// <summary>
	    /// Cached delegate for Java calls to getBytesReceived on a managed subclass, filled lazily
	    /// by GetGetBytesReceivedHandler.
	    /// </summary>
	    static Delegate cb_getBytesReceived;
#pragma warning disable 0169
	    /// <summary>
	    /// Found through the handler name on the BytesReceived getter; it builds a Func returning
	    /// long because the Java method returns the primitive type J.
	    /// </summary>
	    static Delegate GetGetBytesReceivedHandler ()
	    {
	        if (cb_getBytesReceived == null)
	            cb_getBytesReceived = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_GetBytesReceived);
	        return cb_getBytesReceived;
	    }

	    /// <summary>
	    /// Returns the primitive directly; unlike the string callbacks, there is no reference to
	    /// create or release.
	    /// </summary>
	    static long n_GetBytesReceived (IntPtr jnienv, IntPtr native__this)
	    {
	        var __this = global::Java.Lang.Object.GetObject<HttpTransaction> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
	        return __this.BytesReceived;
	    }
#pragma warning restore 0169

	    /// <summary>
	    /// Cached delegate for Java calls to setBytesReceived.
	    /// </summary>
	    static Delegate cb_setBytesReceived_J;
#pragma warning disable 0169
	    static Delegate GetSetBytesReceived_JHandler ()
	    {
	        if (cb_setBytesReceived_J == null)
	            cb_setBytesReceived_J = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, long>) n_SetBytesReceived_J);
	        return cb_setBytesReceived_J;
	    }

	    /// <summary>
	    /// The Java long arrives as a C# long by value and is assigned to the managed property,
	    /// which reaches any override.
	    /// </summary>
	    static void n_SetBytesReceived_J (IntPtr jnienv, IntPtr native__this, long bytesReceived)
	    {
	        var __this = global::Java.Lang.Object.GetObject<HttpTransaction> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
	        __this.BytesReceived = bytesReceived;
	    }
#pragma warning restore 0169

	    /// <summary>
	    /// Received byte count, held by the Java object as a 64-bit long. The managed side adds no
	    /// range check, so negative values or any other long pass through unchanged.
	    /// </summary>
	    public virtual unsafe long BytesReceived {
		[global::Android.Runtime.RegisterAttribute("getBytesReceived", "()J", "GetGetBytesReceivedHandler")]
	        get {
	            try {
	                // Uses the Int64 invoke for descriptor "()J"; a primitive result needs no
	                // reference cleanup.
	                var __ret = _members.InstanceMethods.InvokeVirtualInt64Method ("getBytesReceived.()J", this, null);
	                return __ret;
	            } finally {
	            }
	        }
		[global::Android.Runtime.RegisterAttribute("setBytesReceived", "(J)V", "GetSetBytesReceived_JHandler")]
	        set {
	            // The long goes straight into the stack argument for "(J)V"; no local reference is
	            // created, so none has to be released afterward.
	            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
	            __args [0] = new JniArgumentValue (value);
	            _members.InstanceMethods.InvokeVirtualVoidMethod ("setBytesReceived.(J)V", this, __args);
	        }
	    }

	    /// <summary>
	    /// Cached delegate for Java calls to getBytesSent, built once by GetGetBytesSentHandler.
	    /// </summary>
	    static Delegate cb_getBytesSent;
#pragma warning disable 0169
	    static Delegate GetGetBytesSentHandler ()
	    {
	        if (cb_getBytesSent == null)
	            cb_getBytesSent = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_GetBytesSent);
	        return cb_getBytesSent;
	    }

	    /// <summary>
	    /// Returns the managed property value, so Java sees the result of an override if one
	    /// exists.
	    /// </summary>
	    static long n_GetBytesSent (IntPtr jnienv, IntPtr native__this)
	    {
	        var __this = global::Java.Lang.Object.GetObject<HttpTransaction> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
	        return __this.BytesSent;
	    }
#pragma warning restore 0169

	    /// <summary>
	    /// Cached delegate for Java calls to setBytesSent.
	    /// </summary>
	    static Delegate cb_setBytesSent_J;
#pragma warning disable 0169
	    static Delegate GetSetBytesSent_JHandler ()
	    {
	        if (cb_setBytesSent_J == null)
	            cb_setBytesSent_J = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, long>) n_SetBytesSent_J);
	        return cb_setBytesSent_J;
	    }

	    /// <summary>
	    /// Does for the sent count what n_SetBytesReceived_J does for the received count.
	    /// </summary>
	    static void n_SetBytesSent_J (IntPtr jnienv, IntPtr native__this, long bytesSent)
	    {
	        var __this = global::Java.Lang.Object.GetObject<HttpTransaction> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
	        __this.BytesSent = bytesSent;
	    }
#pragma warning restore 0169

	    /// <summary>
	    /// Sent byte count, handled as a 64-bit long in the same way as BytesReceived.
	    /// </summary>
	    public virtual unsafe long BytesSent {
		[global::Android.Runtime.RegisterAttribute("getBytesSent", "()J", "GetGetBytesSentHandler")]
	        get {
	            try {
	                var __ret = _members.InstanceMethods.InvokeVirtualInt64Method ("getBytesSent.()J", this, null);
	                return __ret;
	            } finally {
	            }
	        }
		[global::Android.Runtime.RegisterAttribute("setBytesSent", "(J)V", "GetSetBytesSent_JHandler")]
	        set {
	            // The value is passed by value for "(J)V"; there is nothing to free afterward.
	            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
	            __args [0] = new JniArgumentValue (value);
	            _members.InstanceMethods.InvokeVirtualVoidMethod ("setBytesSent.(J)V", this, __args);
	        }
	    }

	    /// <summary>
	    /// Cached delegate for Java calls to getCarrier.
	    /// </summary>
	    static Delegate cb_getCarrier;
#pragma warning disable 0169
	    static Delegate GetGetCarrierHandler ()
	    {
	        if (cb_getCarrier == null)
	            cb_getCarrier = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetCarrier);
	        return cb_getCarrier;
	    }

	    /// <summary>
	    /// Returns the carrier string as a new local reference that Java receives as the method
	    /// result.
	    /// </summary>
	    static IntPtr n_GetCarrier (IntPtr jnienv, IntPtr native__this)
	    {
	        var __this = global::Java.Lang.Object.GetObject<HttpTransaction> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
	        return JNIEnv.NewString (__this.Carrier);
	    }
#pragma warning restore 0169

	    /// <summary>
	    /// Cached delegate for Java calls to setCarrier.
	    /// </summary>
	    static Delegate cb_setCarrier_Ljava_lang_String_;
#pragma warning disable 0169
	    static Delegate GetSetCarrier_Ljava_lang_String_Handler ()
	    {
	        if (cb_setCarrier_Ljava_lang_String_ == null)
	            cb_setCarrier_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetCarrier_Ljava_lang_String_);
	        return cb_setCarrier_Ljava_lang_String_;
	    }

	    /// <summary>
	    /// Copies the Java string argument without owning its reference, then assigns the managed
	    /// property.
	    /// </summary>
	    static void n_SetCarrier_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_carrier)
	    {
	        var __this = global::Java.Lang.Object.GetObject<HttpTransaction> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
	        var carrier = JNIEnv.GetString (native_carrier, JniHandleOwnership.DoNotTransfer);
	        __this.Carrier = carrier;
	    }
#pragma warning restore 0169

	    /// <summary>
	    /// Carrier name string. It is handled like AppData: the getter releases the returned
	    /// reference, and the setter releases the one it creates.
	    /// </summary>
	    public virtual unsafe string Carrier {
		[global::Android.Runtime.RegisterAttribute("getCarrier", "()Ljava/lang/String;", "GetGetCarrierHandler")]
	        get {
	            try {
	                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getCarrier.()Ljava/lang/String;", this, null);
	                return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
	            } finally {
	            }
	        }
		[global::Android.Runtime.RegisterAttribute("setCarrier", "(Ljava/lang/String;)V", "GetSetCarrier_Ljava_lang_String_Handler")]
	        set {
	            // Local reference owned by this setter and freed in the finally below, whether or
	            // not setCarrier throws.
	            IntPtr native_carrier = JNIEnv.NewString (value);
	            try {
	                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
	                __args [0] = new JniArgumentValue (native_carrier);
	                _members.InstanceMethods.InvokeVirtualVoidMethod ("setCarrier.(Ljava/lang/String;)V", this, __args);
	            } finally {
	                JNIEnv.DeleteLocalRef (native_carrier);
	            }
	        }
	    }

	    /// <summary>
	    /// Cached delegate for the getCatPayload callback.
	    /// </summary>
	    static Delegate cb_getCatPayload;
#pragma warning disable 0169
	    static Delegate GetGetCatPayloadHandler ()
	    {
	        if (cb_getCatPayload == null)
	            cb_getCatPayload = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetCatPayload);
	        return cb_getCatPayload;
	    }

	    /// <summary>
	    /// Returns the payload as a new local reference for Java. ToLocalJniHandle is used instead
	    /// of NewString because the value is a Java object, not a string.
	    /// </summary>
	    static IntPtr n_GetCatPayload (IntPtr jnienv, IntPtr native__this)
	    {
	        var __this = global::Java.Lang.Object.GetObject<HttpTransaction> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
	        return JNIEnv.ToLocalJniHandle (__this.CatPayload);
	    }
#pragma warning restore 0169

	    /// <summary>
	    /// Cached delegate for Java calls to setCatPayload.
	    /// </summary>
	    static Delegate cb_setCatPayload_Lcom_newrelic_agent_android_connectivity_CatPayload_;
#pragma warning disable 0169
	    static Delegate GetSetCatPayload_Lcom_newrelic_agent_android_connectivity_CatPayload_Handler ()
	    {
	        if (cb_setCatPayload_Lcom_newrelic_agent_android_connectivity_CatPayload_ == null)
	            cb_setCatPayload_Lcom_newrelic_agent_android_connectivity_CatPayload_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetCatPayload_Lcom_newrelic_agent_android_connectivity_CatPayload_);
	        return cb_setCatPayload_Lcom_newrelic_agent_android_connectivity_CatPayload_;
	    }

	    /// <summary>
	    /// Wraps the incoming payload object without taking ownership of the argument reference,
	    /// then hands it to the managed property.
	    /// </summary>
	    static void n_SetCatPayload_Lcom_newrelic_agent_android_connectivity_CatPayload_ (IntPtr jnienv, IntPtr native__this, IntPtr native_payload)
	    {
	        var __this = global::Java.Lang.Object.GetObject<HttpTransaction> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
	        var payload = global::Java.Lang.Object.GetObject<Com.Newrelic.Agent.Android.Connectivity.CatPayload> (native_payload, JniHandleOwnership.DoNotTransfer);
	        __this.CatPayload = payload;
	    }
#pragma warning restore 0169

	    /// <summary>
	    /// Payload object attached to the transaction, typed as the bound CatPayload class.
	    /// </summary>
	    public virtual unsafe Com.Newrelic.Agent.Android.Connectivity.CatPayload CatPayload {
		[global::Android.Runtime.RegisterAttribute("getCatPayload", "()Lcom/newrelic/agent/android/connectivity/CatPayload;", "GetGetCatPayloadHandler")]
	        get {
	            try {
	                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getCatPayload.()Lcom/newrelic/agent/android/connectivity/CatPayload;", this, null);
	                // Wraps the returned reference as a CatPayload and takes ownership of it, so
	                // no separate release is needed.
	                return global::Java.Lang.Object.GetObject<Com.Newrelic.Agent.Android.Connectivity.CatPayload> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
	            } finally {
	            }
	        }
		[global::Android.Runtime.RegisterAttribute("setCatPayload", "(Lcom/newrelic/agent/android/connectivity/CatPayload;)V", "GetSetCatPayload_Lcom_newrelic_agent_android_connectivity_CatPayload_Handler")]
	        set {
	            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
	            // A null value is sent as a zero handle, which Java sees as null. Otherwise the
	            // wrapper's existing handle is passed, so no new reference is made, nothing is
	            // released afterward, and the wrapper keeps owning its handle.
	            __args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
	            _members.InstanceMethods.InvokeVirtualVoidMethod ("setCatPayload.(Lcom/newrelic/agent/android/connectivity/CatPayload;)V", this, __args);
	        }
	    }

	    /// <summary>
	    /// Cached delegate for Java calls to getErrorCode.
	    /// </summary>
	    static Delegate cb_getErrorCode;
#pragma warning disable 0169
	    static Delegate GetGetErrorCodeHandler ()
	    {
	        if (cb_getErrorCode == null)
	            cb_getErrorCode = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetErrorCode);
	        return cb_getErrorCode;
	    }

	    /// <summary>
	    /// Returns the int from the managed property, so any override's value is what Java sees.
	    /// </summary>
	    static int n_GetErrorCode (IntPtr jnienv, IntPtr native__this)
	    {
	        var __this = global::Java.Lang.Object.GetObject<HttpTransaction> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
	        return __this.ErrorCode;
	    }
#pragma warning restore 0169

	    /// <summary>
	    /// Cached delegate for Java calls to setErrorCode.
	    /// </summary>
	    static Delegate cb_setErrorCode_I;
#pragma warning disable 0169
	    static Delegate GetSetErrorCode_IHandler ()
	    {
	        if (cb_setErrorCode_I == null)
	            cb_setErrorCode_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetErrorCode_I);
	        return cb_setErrorCode_I;
	    }

	    static void n_SetErrorCode_I (IntPtr jnienv, IntPtr native__this, int errorCode)
	    {
	        var __this = global::Java.Lang.Object.GetObject<HttpTransaction> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
	        __this.ErrorCode = errorCode;
	    }
#pragma warning restore 0169

	    /// <summary>
	    /// Error code as a 32-bit int (descriptor "I"). No meaning is assigned to particular values
	    /// here; they are stored and returned exactly as set.
	    /// </summary>
	    public virtual unsafe int ErrorCode {
		[global::Android.Runtime.RegisterAttribute("getErrorCode", "()I", "GetGetErrorCodeHandler")]
	        get {
	            try {
	                // Uses the Int32 invoke for "()I".
	                var __ret = _members.InstanceMethods.InvokeVirtualInt32Method ("getErrorCode.()I", this, null);
	                return __ret;
	            } finally {
	            }
	        }
		[global::Android.Runtime.RegisterAttribute("setErrorCode", "(I)V", "GetSetErrorCode_IHandler")]
	        set {
	            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
	            // The int is passed by value for "(I)V".
	            __args [0] = new JniArgumentValue (value);
	            _members.InstanceMethods.InvokeVirtualVoidMethod ("setErrorCode.(I)V", this, __args);
	        }
	    }

	    /// <summary>
	    /// Cached delegate for Java calls to getHttpMethod.
	    /// </summary>
	    static Delegate cb_getHttpMethod;
#pragma warning disable 0169
	    static Delegate GetGetHttpMethodHandler ()
	    {
	        if (cb_getHttpMethod == null)
	            cb_getHttpMethod = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetHttpMethod);
	        return cb_getHttpMethod;
	    }

	    /// <summary>
	    /// Returns the method name as a new local reference for Java.
	    /// </summary>
	    static IntPtr n_GetHttpMethod (IntPtr jnienv, IntPtr native__this)
	    {
	        var __this = global::Java.Lang.Object.GetObject<HttpTransaction> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
	        return JNIEnv.NewString (__this.HttpMethod);
	    }
#pragma warning restore 0169

	    /// <summary>
	    /// Cached delegate for Java calls to setHttpMethod.
	    /// </summary>
	    static Delegate cb_setHttpMethod_Ljava_lang_String_;
#pragma warning disable 0169
	    static Delegate GetSetHttpMethod_Ljava_lang_String_Handler ()
	    {
	        if (cb_setHttpMethod_Ljava_lang_String_ == null)
	            cb_setHttpMethod_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetHttpMethod_Ljava_lang_String_);
	        return cb_setHttpMethod_Ljava_lang_String_;
	    }

	    /// <summary>
	    /// Copies the incoming string without owning its reference and assigns the managed
	    /// property.
	    /// </summary>
	    static void n_SetHttpMethod_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_httpMethod)
	    {
	        var __this = global::Java.Lang.Object.GetObject<HttpTransaction> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
	        var httpMethod = JNIEnv.GetString (native_httpMethod, JniHandleOwnership.DoNotTransfer);
	        __this.HttpMethod = httpMethod;
	    }
#pragma warning restore 0169

	    /// <summary>
	    /// HTTP method name as a string. Nothing here checks that it is a known method name; any
	    /// string, including an empty one, is handed to Java.
	    /// </summary>
	    public virtual unsafe string HttpMethod {
		[global::Android.Runtime.RegisterAttribute("getHttpMethod", "()Ljava/lang/String;", "GetGetHttpMethodHandler")]
	        get {
	            try {
	                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getHttpMethod.()Ljava/lang/String;", this, null);
	                return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
	            } finally {
	            }
	        }
		[global::Android.Runtime.RegisterAttribute("setHttpMethod", "(Ljava/lang/String;)V", "GetSetHttpMethod_Ljava_lang_String_Handler")]
	        set {
	            // Local reference owned here until the finally releases it.
	            IntPtr native_httpMethod = JNIEnv.NewString (value);
	            try {
	                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
	                __args [0] = new JniArgumentValue (native_httpMethod);
	                _members.InstanceMethods.InvokeVirtualVoidMethod ("setHttpMethod.(Ljava/lang/String;)V", this, __args);
	            } finally {
	                JNIEnv.DeleteLocalRef (native_httpMethod);
	            }
	        }
	    }

	    /// <summary>
	    /// Cached delegate for the getParams callback.
	    /// </summary>
	    static Delegate cb_getParams;
#pragma warning disable 0169
	    static Delegate GetGetParamsHandler ()
	    {
	        if (cb_getParams == null)
	            cb_getParams = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetParams);
	        return cb_getParams;
	    }

	    static IntPtr n_GetParams (IntPtr jnienv, IntPtr native__this)
	    {
	        var __this = global::Java.Lang.Object.GetObject<HttpTransaction> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
	        // Converts whatever IDictionary the property returns into a java.util.Map local
	        // reference that Java receives as the result.
	        return global::Android.Runtime.JavaDictionary<string, string>.ToLocalJniHandle (__this.Params);
	    }
#pragma warning restore 0169

	    /// <summary>
	    /// Cached delegate for Java calls to setParams.
	    /// </summary>
	    static Delegate cb_setParams_Ljava_util_Map_;
#pragma warning disable 0169
	    static Delegate GetSetParams_Ljava_util_Map_Handler ()
	    {
	        if (cb_setParams_Ljava_util_Map_ == null)
	            cb_setParams_Ljava_util_Map_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetParams_Ljava_util_Map_);
	        return cb_setParams_Ljava_util_Map_;
	    }

	    /// <summary>
	    /// Wraps the incoming Map as a string-to-string dictionary without owning the argument
	    /// reference.
	    /// </summary>
	    static void n_SetParams_Ljava_util_Map_ (IntPtr jnienv, IntPtr native__this, IntPtr native__params)
	    {
	        var __this = global::Java.Lang.Object.GetObject<HttpTransaction> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
	        var _params = global::Android.Runtime.JavaDictionary<string, string>.FromJniHandle (native__params, JniHandleOwnership.DoNotTransfer);
	        __this.Params = _params;
	    }
#pragma warning restore 0169

	    /// <summary>
	    /// Request parameters as a map from string keys to string values. The descriptor says only
	    /// java.util.Map, so the string types are part of this binding's contract; JNI does not
	    /// check them.
	    /// </summary>
	    public virtual unsafe global::System.Collections.Generic.IDictionary<string, string> Params {
		[global::Android.Runtime.RegisterAttribute("getParams", "()Ljava/util/Map;", "GetGetParamsHandler")]
	        get {
	            try {
	                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getParams.()Ljava/util/Map;", this, null);
	                // Wraps the returned Map as a dictionary and takes ownership of its reference.
	                return global::Android.Runtime.JavaDictionary<string, string>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
	            } finally {
	            }
	        }
		[global::Android.Runtime.RegisterAttribute("setParams", "(Ljava/util/Map;)V", "GetSetParams_Ljava_util_Map_Handler")]
	        set {
	            // Converts value into a java.util.Map local reference that this setter owns.
	            IntPtr native__params = global::Android.Runtime.JavaDictionary<string, string>.ToLocalJniHandle (value);
	            try {
	                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
	                __args [0] = new JniArgumentValue (native__params);
	                _members.InstanceMethods.InvokeVirtualVoidMethod ("setParams.(Ljava/util/Map;)V", this, __args);
	            } finally {
	                // Frees the Map reference after the call, including when setParams throws.
	                JNIEnv.DeleteLocalRef (native__params);
	            }
	        }
	    }

	    /// <summary>
	    /// Cached delegate for Java calls to getResponseBody.
	    /// </summary>
	    static Delegate cb_getResponseBody;
#pragma warning disable 0169
	    static Delegate GetGetResponseBodyHandler ()
	    {
	        if (cb_getResponseBody == null)
	            cb_getResponseBody = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetResponseBody);
	        return cb_getResponseBody;
	    }

	    static IntPtr n_GetResponseBody (IntPtr jnienv, IntPtr native__this)
	    {
	        var __this = global::Java.Lang.Object.GetObject<HttpTransaction> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
	        // Returns the body as a new local reference for Java.
	        return JNIEnv.NewString (__this.ResponseBody);
	    }
#pragma warning restore 0169

	    /// <summary>
	    /// Cached delegate for Java calls to setResponseBody.
	    /// </summary>
	    static Delegate cb_setResponseBody_Ljava_lang_String_;
#pragma warning disable 0169
	    static Delegate GetSetResponseBody_Ljava_lang_String_Handler ()
	    {
	        if (cb_setResponseBody_Ljava_lang_String_ == null)
	            cb_setResponseBody_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetResponseBody_Ljava_lang_String_);
	        return cb_setResponseBody_Ljava_lang_String_;
	    }

	    /// <summary>
	    /// Copies the incoming body text without owning its reference and assigns the managed
	    /// property.
	    /// </summary>
	    static void n_SetResponseBody_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_responseBody)
	    {
	        var __this = global::Java.Lang.Object.GetObject<HttpTransaction> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
	        var responseBody = JNIEnv.GetString (native_responseBody, JniHandleOwnership.DoNotTransfer);
	        __this.ResponseBody = responseBody;
	    }
#pragma warning restore 0169

	    /// <summary>
	    /// Response body text held as a single Java string. The whole body is copied across JNI on
	    /// every get and set, so a large body costs a full copy on each access.
	    /// </summary>
	    public virtual unsafe string ResponseBody {
		[global::Android.Runtime.RegisterAttribute("getResponseBody", "()Ljava/lang/String;", "GetGetResponseBodyHandler")]
	        get {
	            try {
	                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getResponseBody.()Ljava/lang/String;", this, null);
	                return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
	            } finally {
	            }
	        }
		[global::Android.Runtime.RegisterAttribute("setResponseBody", "(Ljava/lang/String;)V", "GetSetResponseBody_Ljava_lang_String_Handler")]
	        set {
	            // Local reference owned here until the finally releases it.
	            IntPtr native_responseBody = JNIEnv.NewString (value);
	            try {
	                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
	                __args [0] = new JniArgumentValue (native_responseBody);
	                _members.InstanceMethods.InvokeVirtualVoidMethod ("setResponseBody.(Ljava/lang/String;)V", this, __args);
	            } finally {
	                JNIEnv.DeleteLocalRef (native_responseBody);
	            }
	        }
	    }

	    /// <summary>
	    /// Cached delegate for Java calls to getStatusCode.
	    /// </summary>
	    static Delegate cb_getStatusCode;
#pragma warning disable 0169
	    static Delegate GetGetStatusCodeHandler ()
	    {
	        if (cb_getStatusCode == null)
	            cb_getStatusCode = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetStatusCode);
	        return cb_getStatusCode;
	    }

	    static int n_GetStatusCode (IntPtr jnienv, IntPtr native__this)
	    {
	        var __this = global::Java.Lang.Object.GetObject<HttpTransaction> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
	        // Returns the managed property value, which reaches any override.
	        return __this.StatusCode;
	    }
#pragma warning restore 0169

	    /// <summary>
	    /// Cached delegate for Java calls to setStatusCode.
	    /// </summary>
	    static Delegate cb_setStatusCode_I;
#pragma warning disable 0169
	    static Delegate GetSetStatusCode_IHandler ()
	    {
	        if (cb_setStatusCode_I == null)
	            cb_setStatusCode_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetStatusCode_I);
	        return cb_setStatusCode_I;
	    }

	    static void n_SetStatusCode_I (IntPtr jnienv, IntPtr native__this, int statusCode)
	    {
	        var __this = global::Java.Lang.Object.GetObject<HttpTransaction> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
	        __this.StatusCode = statusCode;
	    }
#pragma warning restore 0169

	    /// <summary>
	    /// Response status as a 32-bit int, for example 200 or 404. It is passed through unchanged,
	    /// with no range check on the managed side.
	    /// </summary>
	    public virtual unsafe int StatusCode {
		[global::Android.Runtime.RegisterAttribute("getStatusCode", "()I", "GetGetStatusCodeHandler")]
	        get {
	            try {
	                var __ret = _members.InstanceMethods.InvokeVirtualInt32Method ("getStatusCode.()I", this, null);
	                return __ret;
	            } finally {
	            }
	        }
		[global::Android.Runtime.RegisterAttribute("setStatusCode", "(I)V", "GetSetStatusCode_IHandler")]
	        set {
	            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
	            // The int is passed by value for "(I)V".
	            __args [0] = new JniArgumentValue (value);
	            _members.InstanceMethods.InvokeVirtualVoidMethod ("setStatusCode.(I)V", this, __args);
	        }
	    }

	    /// <summary>
	    /// Cached delegate for Java calls to getTimestamp.
	    /// </summary>
	    static Delegate cb_getTimestamp;
#pragma warning disable 0169
	    static Delegate GetGetTimestampHandler ()
	    {
	        if (cb_getTimestamp == null)
	            cb_getTimestamp = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetTimestamp);
	        return cb_getTimestamp;
	    }

	    static IntPtr n_GetTimestamp (IntPtr jnienv, IntPtr native__this)
	    {
	        var __this = global::Java.Lang.Object.GetObject<HttpTransaction> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
	        // The boxed Long is returned as an object reference rather than a primitive J, so this
	        // callback uses ToLocalJniHandle, as the CatPayload callback does.
	        return JNIEnv.ToLocalJniHandle (__this.Timestamp);
	    }
#pragma warning restore 0169

	    /// <summary>
	    /// Cached delegate for Java calls to setTimestamp.
	    /// </summary>
	    static Delegate cb_setTimestamp_Ljava_lang_Long_;
#pragma warning disable 0169
	    static Delegate GetSetTimestamp_Ljava_lang_Long_Handler ()
	    {
	        if (cb_setTimestamp_Ljava_lang_Long_ == null)
	            cb_setTimestamp_Ljava_lang_Long_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetTimestamp_Ljava_lang_Long_);
	        return cb_setTimestamp_Ljava_lang_Long_;
	    }

	    static void n_SetTimestamp_Ljava_lang_Long_ (IntPtr jnienv, IntPtr native__this, IntPtr native_timestamp)
	    {
	        var __this = global::Java.Lang.Object.GetObject<HttpTransaction> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
	        // Wraps the incoming java.lang.Long without owning its reference.
	        var timestamp = global::Java.Lang.Object.GetObject<global::Java.Lang.Long> (native_timestamp, JniHandleOwnership.DoNotTransfer);
	        __this.Timestamp = timestamp;
	    }
#pragma warning restore 0169

	    /// <summary>
	    /// Timestamp as a boxed java.lang.Long (descriptor "Ljava/lang/Long;") rather than a
	    /// primitive "J", so the Java value can be null, unlike the long used by BytesSent.
	    /// </summary>
	    public virtual unsafe global::Java.Lang.Long Timestamp {
		[global::Android.Runtime.RegisterAttribute("getTimestamp", "()Ljava/lang/Long;", "GetGetTimestampHandler")]
	        get {
	            try {
	                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getTimestamp.()Ljava/lang/Long;", this, null);
	                return global::Java.Lang.Object.GetObject<global::Java.Lang.Long> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
	            } finally {
	            }
	        }
		[global::Android.Runtime.RegisterAttribute("setTimestamp", "(Ljava/lang/Long;)V", "GetSetTimestamp_Ljava_lang_Long_Handler")]
	        set {
	            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
	            // Null becomes a zero handle, which is Java null. Otherwise the Long wrapper's own
	            // handle is passed and stays owned by that wrapper.
	            __args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
	            _members.InstanceMethods.InvokeVirtualVoidMethod ("setTimestamp.(Ljava/lang/Long;)V", this, __args);
	        }
	    }

	    /// <summary>
	    /// Cached delegate for Java calls to getTotalTime.
	    /// </summary>
	    static Delegate cb_getTotalTime;
#pragma warning disable 0169
	    static Delegate GetGetTotalTimeHandler ()
	    {
	        if (cb_getTotalTime == null)
	            cb_getTotalTime = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, double>) n_GetTotalTime);
	        return cb_getTotalTime;
	    }

	    /// <summary>
	    /// Returns the double by value; there is no reference to manage.
	    /// </summary>
	    static double n_GetTotalTime (IntPtr jnienv, IntPtr native__this)
	    {
	        var __this = global::Java.Lang.Object.GetObject<HttpTransaction> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
	        return __this.TotalTime;
	    }
#pragma warning restore 0169

	    /// <summary>
	    /// Cached delegate for Java calls to setTotalTime.
	    /// </summary>
	    static Delegate cb_setTotalTime_D;
#pragma warning disable 0169
	    static Delegate GetSetTotalTime_DHandler ()
	    {
	        if (cb_setTotalTime_D == null)
	            cb_setTotalTime_D = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, double>) n_SetTotalTime_D);
	        return cb_setTotalTime_D;
	    }

	    static void n_SetTotalTime_D (IntPtr jnienv, IntPtr native__this, double totalTime)
	    {
	        var __this = global::Java.Lang.Object.GetObject<HttpTransaction> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
	        __this.TotalTime = totalTime;
	    }
#pragma warning restore 0169

	    /// <summary>
	    /// Total time as a double (descriptor "D"). No unit is fixed here, and values pass through
	    /// as given, including negative values and NaN.
	    /// </summary>
	    public virtual unsafe double TotalTime {
		[global::Android.Runtime.RegisterAttribute("getTotalTime", "()D", "GetGetTotalTimeHandler")]
	        get {
	            try {
	                var __ret = _members.InstanceMethods.InvokeVirtualDoubleMethod ("getTotalTime.()D", this, null);
	                return __ret;
	            } finally {
	            }
	        }
		[global::Android.Runtime.RegisterAttribute("setTotalTime", "(D)V", "GetSetTotalTime_DHandler")]
	        set {
	            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
	            // The double is passed by value for "(D)V".
	            __args [0] = new JniArgumentValue (value);
	            _members.InstanceMethods.InvokeVirtualVoidMethod ("setTotalTime.(D)V", this, __args);
	        }
	    }

	    /// <summary>
	    /// Cached delegate for Java calls to getUrl.
	    /// </summary>
	    static Delegate cb_getUrl;
#pragma warning disable 0169
	    static Delegate GetGetUrlHandler ()
	    {
	        if (cb_getUrl == null)
	            cb_getUrl = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetUrl);
	        return cb_getUrl;
	    }

	    static IntPtr n_GetUrl (IntPtr jnienv, IntPtr native__this)
	    {
	        var __this = global::Java.Lang.Object.GetObject<HttpTransaction> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
	        // Returns the URL as a new local reference for Java.
	        return JNIEnv.NewString (__this.Url);
	    }
#pragma warning restore 0169

	    /// <summary>
	    /// Cached delegate for Java calls to setUrl.
	    /// </summary>
	    static Delegate cb_setUrl_Ljava_lang_String_;
#pragma warning disable 0169
	    static Delegate GetSetUrl_Ljava_lang_String_Handler ()
	    {
	        if (cb_setUrl_Ljava_lang_String_ == null)
	            cb_setUrl_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetUrl_Ljava_lang_String_);
	        return cb_setUrl_Ljava_lang_String_;
	    }

	    /// <summary>
	    /// Copies the incoming URL string without owning its reference and assigns the managed
	    /// property.
	    /// </summary>
	    static void n_SetUrl_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_url)
	    {
	        var __this = global::Java.Lang.Object.GetObject<HttpTransaction> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
	        var url = JNIEnv.GetString (native_url, JniHandleOwnership.DoNotTransfer);
	        __this.Url = url;
	    }
#pragma warning restore 0169

	    /// <summary>
	    /// Request URL as a plain string. Nothing here parses or validates it in either direction,
	    /// so a malformed URL is stored as it is.
	    /// </summary>
	    public virtual unsafe string Url {
		[global::Android.Runtime.RegisterAttribute("getUrl", "()Ljava/lang/String;", "GetGetUrlHandler")]
	        get {
	            try {
	                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getUrl.()Ljava/lang/String;", this, null);
	                return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
	            } finally {
	            }
	        }
		[global::Android.Runtime.RegisterAttribute("setUrl", "(Ljava/lang/String;)V", "GetSetUrl_Ljava_lang_String_Handler")]
	        set {
	            // Local reference owned here until the finally releases it.
	            IntPtr native_url = JNIEnv.NewString (value);
	            try {
	                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
	                __args [0] = new JniArgumentValue (native_url);
	                _members.InstanceMethods.InvokeVirtualVoidMethod ("setUrl.(Ljava/lang/String;)V", this, __args);
	            } finally {
	                JNIEnv.DeleteLocalRef (native_url);
	            }
	        }
	    }

	    /// <summary>
	    /// Cached delegate for Java calls to getWanType.
	    /// </summary>
	    static Delegate cb_getWanType;
#pragma warning disable 0169
	    static Delegate GetGetWanTypeHandler ()
	    {
	        if (cb_getWanType == null)
	            cb_getWanType = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetWanType);
	        return cb_getWanType;
	    }

	    static IntPtr n_GetWanType (IntPtr jnienv, IntPtr native__this)
	    {
	        var __this = global::Java.Lang.Object.GetObject<HttpTransaction> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
	        // Returns the WAN type as a new local reference for Java.
	        return JNIEnv.NewString (__this.WanType);
	    }
#pragma warning restore 0169

	    /// <summary>
	    /// Cached delegate for Java calls to setWanType.
	    /// </summary>
	    static Delegate cb_setWanType_Ljava_lang_String_;
#pragma warning disable 0169
	    static Delegate GetSetWanType_Ljava_lang_String_Handler ()
	    {
	        if (cb_setWanType_Ljava_lang_String_ == null)
	            cb_setWanType_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetWanType_Ljava_lang_String_);
	        return cb_setWanType_Ljava_lang_String_;
	    }

	    /// <summary>
	    /// Copies the incoming string without owning its reference and assigns the managed
	    /// property.
	    /// </summary>
	    static void n_SetWanType_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_wanType)
	    {
	        var __this = global::Java.Lang.Object.GetObject<HttpTransaction> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
	        var wanType = JNIEnv.GetString (native_wanType, JniHandleOwnership.DoNotTransfer);
	        __this.WanType = wanType;
	    }
#pragma warning restore 0169

	    /// <summary>
	    /// WAN type as a string; as with the other string properties, each get produces a new
	    /// managed string copied from Java.
	    /// </summary>
	    public virtual unsafe string WanType {
		[global::Android.Runtime.RegisterAttribute("getWanType", "()Ljava/lang/String;", "GetGetWanTypeHandler")]
	        get {
	            try {
	                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getWanType.()Ljava/lang/String;", this, null);
	                return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
	            } finally {
	            }
	        }
		[global::Android.Runtime.RegisterAttribute("setWanType", "(Ljava/lang/String;)V", "GetSetWanType_Ljava_lang_String_Handler")]
	        set {
	            // Local reference owned here until the finally releases it.
	            IntPtr native_wanType = JNIEnv.NewString (value);
	            try {
	                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
	                __args [0] = new JniArgumentValue (native_wanType);
	                _members.InstanceMethods.InvokeVirtualVoidMethod ("setWanType.(Ljava/lang/String;)V", this, __args);
	            } finally {
	                JNIEnv.DeleteLocalRef (native_wanType);
	            }
	        }
	    }

	    /// <summary>
	    /// Cached delegate for Java calls to asJsonArray on a managed subclass.
	    /// </summary>
	    static Delegate cb_asJsonArray;
#pragma warning disable 0169
	    /// <summary>
	    /// Found through the handler name in AsJsonArray's RegisterAttribute; the delegate is built
	    /// on first use and then reused.
	    /// </summary>
	    static Delegate GetAsJsonArrayHandler ()
	    {
	        if (cb_asJsonArray == null)
	            cb_asJsonArray = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_AsJsonArray);
	        return cb_asJsonArray;
	    }

	    /// <summary>
	    /// Calls the managed AsJsonArray, so an override's array is what Java receives, and returns
	    /// it as a new local reference.
	    /// </summary>
	    static IntPtr n_AsJsonArray (IntPtr jnienv, IntPtr native__this)
	    {
	        var __this = global::Java.Lang.Object.GetObject<HttpTransaction> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
	        return JNIEnv.ToLocalJniHandle (__this.AsJsonArray ());
	    }
#pragma warning restore 0169

		/// <summary>
		/// Overrides the HarvestableArray member. The array is produced entirely by the Java
		/// asJsonArray method; none of this wrapper's managed property values are read here.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute("asJsonArray", "()Lcom/newrelic/com/google/gson/JsonArray;", "GetAsJsonArrayHandler")]
	    public unsafe override JsonArray AsJsonArray ()
	    {
	        try {
	            var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("asJsonArray.()Lcom/newrelic/com/google/gson/JsonArray;", this, null);
	            // Wraps the returned reference as the imported JsonArray type and takes ownership
	            // of it, so no separate release is needed.
	            return global::Java.Lang.Object.GetObject<Imported.GoogleGson.JsonArray> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
	        } finally {
	        }
	    }

	}
}
