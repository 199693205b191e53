/*
 * Gives C# access to a Java connectivity object: a no-argument constructor, a static getInstance
 * accessor, three string-to-string maps (application headers, request data, and application data
 * chosen by a boolean flag) and BuildAuthnUrl, which turns an Mvpd and a passive flag into a
 * string. Each call runs through the shared _members table using a name plus JNI signature, and
 * map results arrive as java.util.Map handles that JavaDictionary wraps as IDictionary. The four
 * virtual members each pair a Get…Handler factory with an n_… callback, so when Java code calls
 * them on a managed subclass the call comes back to the C# override.
 */
using System;
using Android.Runtime;
using Com.Adobe.Nortezo.Accessenabler.Models;
using Java.Interop;
using Java.Lang;

namespace Com.Adobe.Nortezo.Accessenabler.Services.Network
{
    // Metadata.xml XPath class reference: path="/api/package[@name='com.adobe.nortezo.accessenabler.services.network']/class[@name='AccessEnablerConnectivity']"
    [global::Android.Runtime.RegisterAttribute("com/adobe/nortezo/accessenabler/services/network/AccessEnablerConnectivity", DoNotGenerateAcw=true)]
    public class AccessEnablerConnectivity : global::Java.Lang.Object
    {

        public unsafe virtual global::System.Collections.Generic.IDictionary<string, string> ApplicationHeadersMap
        {
            [Android.Runtime.Register("getApplicationHeadersMap", "()Ljava/util/Map;", "GetGetApplicationHeadersMapHandler")]
            get
            {
                // Virtual dispatch runs the most derived Java getApplicationHeadersMap, and
                // TransferLocalRef lets FromJniHandle take over the returned local reference.
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod("getApplicationHeadersMap.()Ljava/util/Map;", this, null);
                return global::Android.Runtime.JavaDictionary<string, string>.FromJniHandle(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        [Android.Runtime.Register (".ctor", "()V", "")]
        public unsafe AccessEnablerConnectivity () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // Skips creation when the peer is already bound to a Java object; otherwise it
            // allocates, takes the handle, then runs the constructor, in that order.
            if (Handle != IntPtr.Zero)
                return;

            JniObjectReference __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
            SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance ("()V", this, null);
        }

        public static unsafe AccessEnablerConnectivity Instance {
            [global::Android.Runtime.Register ("getInstance", "()Lcom/adobe/nortezo/accessenabler/services/network/AccessEnablerConnectivity;", "")]
            get {
                const string __id = "getInstance.()Lcom/adobe/nortezo/accessenabler/services/network/AccessEnablerConnectivity;";
                // Static call with no arguments; GetObject reuses a registered peer for the
                // returned Java object or wraps a new one.
                var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
                return global::Java.Lang.Object.GetObject<AccessEnablerConnectivity>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        public unsafe virtual global::System.Collections.Generic.IDictionary<string, string> RequestDataMap
        {
            [Android.Runtime.Register("getRequestDataMap", "()Ljava/util/Map;", "GetGetRequestDataMapHandler")]
            get
            {
                // Same path as ApplicationHeadersMap, only calling getRequestDataMap.
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod("getRequestDataMap.()Ljava/util/Map;", this, null);
                return global::Android.Runtime.JavaDictionary<string, string>.FromJniHandle(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        [Android.Runtime.Register("buildAuthnUrl", "(Lcom/adobe/nortezo/accessenabler/models/Mvpd;Z)Ljava/lang/String;", "GetBuildAuthnUrl_Lcom_adobe_nortezo_accessenabler_models_Mvpd_ZHandler")]
        public unsafe virtual string BuildAuthnUrl(global::Com.Adobe.Nortezo.Accessenabler.Models.Mvpd mvpd, bool usePassive)
        {
            try
            {
                // Two slots, in the order the signature lists them: the Mvpd handle, then the
                // boolean.
                JniArgumentValue* __args = stackalloc JniArgumentValue[2];
                // A null mvpd is sent as a zero handle, which Java receives as null.
                __args[0] = new JniArgumentValue((mvpd == null) ? IntPtr.Zero : ((global::Java.Lang.Object)mvpd).Handle);
                __args[1] = new JniArgumentValue(usePassive);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod("buildAuthnUrl.(Lcom/adobe/nortezo/accessenabler/models/Mvpd;Z)Ljava/lang/String;", this, __args);
                return JNIEnv.GetString(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                // Keeps mvpd reachable until the Java call returns, so its peer cannot be
                // collected and its handle released while Java still reads it.
                GC.KeepAlive(mvpd);
            }
        }

        static Delegate cb_getApplicationHeadersMap;

        /// <summary>
        /// Callback for Java calls to getApplicationHeadersMap: it looks up the managed peer for
        /// native__this without taking ownership and converts the managed map to a new local Java
        /// map handle for the caller.
        /// </summary>
        static IntPtr n_GetApplicationHeadersMap(IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Adobe.Nortezo.Accessenabler.Services.Network.AccessEnablerConnectivity __this = global::Java.Lang.Object.GetObject<global::Com.Adobe.Nortezo.Accessenabler.Services.Network.AccessEnablerConnectivity>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return global::Android.Runtime.JavaDictionary<string, string>.ToLocalJniHandle(__this.ApplicationHeadersMap);
        }

        static Delegate GetGetApplicationHeadersMapHandler()
        {
            // Lazily builds the delegate once and keeps it in the static field so it is not
            // collected while registered with Java.
            if (cb_getApplicationHeadersMap == null)
                cb_getApplicationHeadersMap = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_L)n_GetApplicationHeadersMap);
            return cb_getApplicationHeadersMap;
        }

        static Delegate cb_getRequestDataMap;

        /// <summary>
        /// Same callback pattern as n_GetApplicationHeadersMap, for getRequestDataMap.
        /// </summary>
        static IntPtr n_GetRequestDataMap(IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Adobe.Nortezo.Accessenabler.Services.Network.AccessEnablerConnectivity __this = global::Java.Lang.Object.GetObject<global::Com.Adobe.Nortezo.Accessenabler.Services.Network.AccessEnablerConnectivity>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return global::Android.Runtime.JavaDictionary<string, string>.ToLocalJniHandle(__this.RequestDataMap);
        }

        static Delegate GetGetRequestDataMapHandler()
        {
            if (cb_getRequestDataMap == null)
                cb_getRequestDataMap = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_L)n_GetRequestDataMap);
            return cb_getRequestDataMap;
        }

        static Delegate cb_buildAuthnUrl_Lcom_adobe_nortezo_accessenabler_models_Mvpd_Z;
#pragma warning disable 0169
        /// <summary>
        /// Factory named in BuildAuthnUrl's Register attribute; it creates the delegate over the
        /// callback below once and then returns the cached one.
        /// </summary>
        static Delegate GetBuildAuthnUrl_Lcom_adobe_nortezo_accessenabler_models_Mvpd_ZHandler()
        {
            if (cb_buildAuthnUrl_Lcom_adobe_nortezo_accessenabler_models_Mvpd_Z == null)
                cb_buildAuthnUrl_Lcom_adobe_nortezo_accessenabler_models_Mvpd_Z = JNINativeWrapper.CreateDelegate((_JniMarshal_PPLZ_L)n_BuildAuthnUrl_Lcom_adobe_nortezo_accessenabler_models_Mvpd_Z);
            return cb_buildAuthnUrl_Lcom_adobe_nortezo_accessenabler_models_Mvpd_Z;
        }

        /// <summary>
        /// Java-side entry for buildAuthnUrl: both handles are looked up without taking ownership,
        /// a zero native_mvpd yields a null Mvpd, and the managed result is returned as a new Java
        /// string.
        /// </summary>
        static IntPtr n_BuildAuthnUrl_Lcom_adobe_nortezo_accessenabler_models_Mvpd_Z(IntPtr jnienv, IntPtr native__this, IntPtr native_mvpd, bool usePassive)
        {
            global::Com.Adobe.Nortezo.Accessenabler.Services.Network.AccessEnablerConnectivity __this = global::Java.Lang.Object.GetObject<global::Com.Adobe.Nortezo.Accessenabler.Services.Network.AccessEnablerConnectivity>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Com.Adobe.Nortezo.Accessenabler.Models.Mvpd mvpd = global::Java.Lang.Object.GetObject<global::Com.Adobe.Nortezo.Accessenabler.Models.Mvpd>(native_mvpd, JniHandleOwnership.DoNotTransfer);
            IntPtr __ret = JNIEnv.NewString(__this.BuildAuthnUrl(mvpd, usePassive));
            return __ret;
        }
#pragma warning restore 0169

        static Delegate cb_getApplicationDataMap_Z;
#pragma warning disable 0169
        /// <summary>
        /// Factory named in GetApplicationDataMap's Register attribute; it caches one delegate over
        /// n_GetApplicationDataMap_Z.
        /// </summary>
        static Delegate GetGetApplicationDataMap_ZHandler()
        {
            if (cb_getApplicationDataMap_Z == null)
                cb_getApplicationDataMap_Z = JNINativeWrapper.CreateDelegate((_JniMarshal_PPZ_L)n_GetApplicationDataMap_Z);
            return cb_getApplicationDataMap_Z;
        }

        /// <summary>
        /// Passes the Java boolean straight to the managed GetApplicationDataMap, so an override
        /// sees the caller's flag, and returns its map as a new local Java handle.
        /// </summary>
        static IntPtr n_GetApplicationDataMap_Z(IntPtr jnienv, IntPtr native__this, bool withAccessToken)
        {
            global::Com.Adobe.Nortezo.Accessenabler.Services.Network.AccessEnablerConnectivity __this = global::Java.Lang.Object.GetObject<global::Com.Adobe.Nortezo.Accessenabler.Services.Network.AccessEnablerConnectivity>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return global::Android.Runtime.JavaDictionary<string, string>.ToLocalJniHandle(__this.GetApplicationDataMap(withAccessToken));
        }
#pragma warning restore 0169

        [Android.Runtime.Register("getApplicationDataMap", "(Z)Ljava/util/Map;", "GetGetApplicationDataMap_ZHandler")]
        public unsafe virtual global::System.Collections.Generic.IDictionary<string, string> GetApplicationDataMap(bool withAccessToken)
        {
            // One argument slot for the boolean, matching the (Z) in the signature.
            JniArgumentValue* __args = stackalloc JniArgumentValue[1];
            __args[0] = new JniArgumentValue(withAccessToken);
            var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod("getApplicationDataMap.(Z)Ljava/util/Map;", this, __args);
            return global::Android.Runtime.JavaDictionary<string, string>.FromJniHandle(__rm.Handle, JniHandleOwnership.TransferLocalRef);
        }

        static readonly JniPeerMembers _members = new XAPeerMembers("com/adobe/nortezo/accessenabler/services/network/AccessEnablerConnectivity", typeof(AccessEnablerConnectivity));
        
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        internal static IntPtr class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// ThresholdClass and ThresholdType name the Java class and managed type that this
        /// wrapper's member lookups are bound to.
        /// </summary>
        protected override IntPtr ThresholdClass {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Used by the runtime to wrap an existing Java object; transfer states whether this peer
        /// takes over the reference.
        /// </summary>
        protected AccessEnablerConnectivity(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) {}
    }
}
