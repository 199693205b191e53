/*
 * Exposes a Java context object to managed code through JNI, as a wrapper whose static members
 * reach Java static fields and methods and whose instance members reach one Java object. Every
 * member builds an identifier from the Java member name plus its JNI signature and passes it to
 * the shared _members table, which resolves and invokes the Java side. Virtual members also
 * register a handler, so when Java calls such a method on an object whose managed type is a
 * subclass, the call is routed to the managed override. Local references created for arguments are
 * deleted after each call, and GC.KeepAlive keeps passed wrappers reachable until Java returns.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Com.Adobe.Nortezo.Accessenabler.Api {
    // Metadata.xml XPath class reference: path="/api/package[@name='com.adobe.nortezo.accessenabler.api']/class[@name='AccessEnablerContext']"
    [global::Android.Runtime.Register ("com/adobe/nortezo/accessenabler/api/AccessEnablerContext", DoNotGenerateAcw=true)]
    public class AccessEnablerContext : global::Java.Lang.Object {
        /// <summary>
        /// The lookup table for the Java class named by the string. The members below resolve field
        /// and method IDs through it, keyed by their "name.signature" strings. A string that does
        /// not match a member of the Java class fails when that member is first used, not when this
        /// type loads.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("com/adobe/nortezo/accessenabler/api/AccessEnablerContext", typeof (AccessEnablerContext));

        /// <summary>
        /// Raw JNI handle of the Java class, read from the same table. It is internal, so only code
        /// in this assembly can pass it to low-level JNI calls.
        /// </summary>
        internal static IntPtr class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// Gives the base Java.Lang.Object this class's own table, so the inherited invoke helpers
        /// resolve members against this Java class and not a base class. The attributes only hide
        /// the member from debugger views and code completion.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        /// <summary>
        /// Java class handle that the runtime treats as the boundary between this binding type and
        /// managed subclasses of it. It comes from the same table as class_ref.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        /// <summary>
        /// Managed type paired with ThresholdClass. Comparing an instance's runtime type with this
        /// one tells the runtime whether the instance is exactly this binding or a managed
        /// subclass.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// The runtime uses this to wrap a Java object that already exists. The transfer argument
        /// says whether the wrapper takes over the passed reference or leaves it with the caller.
        /// There is no public constructor, so managed code gets instances from Instance or
        /// GetAccessEnablerContext, or reaches this constructor from a subclass.
        /// </summary>
        protected AccessEnablerContext (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.adobe.nortezo.accessenabler.api']/class[@name='AccessEnablerContext']/field[@name='isAmazonSSOCompanionAppAvailable']"
        [Register ("isAmazonSSOCompanionAppAvailable")]
        public static bool IsAmazonSSOCompanionAppAvailable {
            get {
                // A field identifier is the Java field name, a dot, and its JNI type. Z is the JNI
                // code for boolean, which is why the value is read with GetBooleanValue.
                const string __id = "isAmazonSSOCompanionAppAvailable.Z";
            // This is a static field read, so no instance is involved. Each access reads the
            // current Java value, so a change made on the Java side shows up on the next read.
            // There is no setter, so managed code cannot change the flag.
            var __rm = _members.StaticFields.GetBooleanValue (__id);
                return __rm;
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.adobe.nortezo.accessenabler.api']/class[@name='AccessEnablerContext']/field[@name='isChromeCustomTabsAvailable']"
        [Register ("isChromeCustomTabsAvailable")]
        public static bool IsChromeCustomTabsAvailable {
            get {
                // Same pattern as the flag above: the Java boolean static field is read again on
                // every access, and managed code cannot write it.
                const string __id = "isChromeCustomTabsAvailable.Z";
            var __rm = _members.StaticFields.GetBooleanValue (__id);
                return __rm;
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.adobe.nortezo.accessenabler.api']/class[@name='AccessEnablerContext']/field[@name='metadataCacheLock']"
        [Register ("metadataCacheLock")]
        public Java.Lang.Object MetadataCacheLock {
            // Reads and writes a Java instance field directly, with no Java method in between. No
            // Java-side logic runs on access, and a managed subclass cannot intercept it.
            get {
                const string __id = "metadataCacheLock.Ljava/lang/Object;";
                // GetObjectValue returns a new local reference to whatever object the field holds
                // at this moment.
                var __rm = _members.InstanceFields.GetObjectValue (__id, this);
                // TransferLocalRef passes that local reference to the wrapper lookup, which takes
                // ownership of it. That is why no DeleteLocalRef appears in this getter.
                return global::Java.Lang.Object.GetObject<Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            set {
                const string __id = "metadataCacheLock.Ljava/lang/Object;";
                // The field must be set with a JNI handle. ToLocalJniHandle creates a new local
                // reference for the value, which this setter owns and must free.
                IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
                try {
                // Stores the reference in this object's Java field. Java code that reads the field
                // afterwards sees the new object.
                _members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
                } finally {
                    // Runs even when SetValue throws, so the local reference is released on every
                    // path. The Java field holds its own reference to the stored object, so
                    // deleting this local one does not drop the value.
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.adobe.nortezo.accessenabler.api']/class[@name='AccessEnablerContext']/field[@name='waitRequestorSetup']"
        [Register ("waitRequestorSetup")]
        public global::Android.OS.ConditionVariable WaitRequestorSetup {
            get {
                // The JNI type names android.os.ConditionVariable, so the field holds an Android
                // ConditionVariable and is wrapped as that managed type.
                const string __id = "waitRequestorSetup.Landroid/os/ConditionVariable;";
                var __rm = _members.InstanceFields.GetObjectValue (__id, this);
                // As with MetadataCacheLock, ownership of the returned local reference passes to
                // GetObject.
                return global::Java.Lang.Object.GetObject<global::Android.OS.ConditionVariable> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            set {
                const string __id = "waitRequestorSetup.Landroid/os/ConditionVariable;";
                // Same setter sequence as MetadataCacheLock: create a local reference, write it
                // into the field, then delete the local reference in finally.
                IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
                try {
                _members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
                } finally {
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.adobe.nortezo.accessenabler.api']/class[@name='AccessEnablerContext']/method[@name='getAccessEnablerConnectivity' and count(parameter)=0]"
        public static unsafe global::Com.Adobe.Nortezo.Accessenabler.Services.Network.AccessEnablerConnectivity AccessEnablerConnectivity {
            // The Register attribute ties this getter to the Java static method. Its empty third
            // argument means no callback handler, because a static method has no override path
            // from Java into managed code.
            [Register ("getAccessEnablerConnectivity", "()Lcom/adobe/nortezo/accessenabler/services/network/AccessEnablerConnectivity;", "")]
            get {
                // A method identifier is the Java name, a dot, and the JNI signature: here no
                // parameters and a return of the connectivity class.
                const string __id = "getAccessEnablerConnectivity.()Lcom/adobe/nortezo/accessenabler/services/network/AccessEnablerConnectivity;";
                try {
                    // A static call with no arguments, so null stands in for the argument array.
                    var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
                    // Wraps the returned local reference as the managed connectivity type and
                    // takes ownership of it. The empty finally has nothing to release because no
                    // argument references were created.
                    return global::Java.Lang.Object.GetObject<global::Com.Adobe.Nortezo.Accessenabler.Services.Network.AccessEnablerConnectivity> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.adobe.nortezo.accessenabler.api']/class[@name='AccessEnablerContext']/method[@name='getAccessEnablerSecurityService' and count(parameter)=0]"
        public static unsafe global::Com.Adobe.Nortezo.Accessenabler.Services.Security.SecurityService AccessEnablerSecurityService {
            [Register ("getAccessEnablerSecurityService", "()Lcom/adobe/nortezo/accessenabler/services/security/SecurityService;", "")]
            get {
                // The signature returns the security service class; the getter follows the same
                // no-argument static call pattern as the one above.
                const string __id = "getAccessEnablerSecurityService.()Lcom/adobe/nortezo/accessenabler/services/security/SecurityService;";
                try {
                    // Each read calls into Java again; the wrapper keeps no field of its own
                    // between reads.
                    var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
                    return global::Java.Lang.Object.GetObject<global::Com.Adobe.Nortezo.Accessenabler.Services.Security.SecurityService> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.adobe.nortezo.accessenabler.api']/class[@name='AccessEnablerContext']/method[@name='getAccessEnablerStorageManager' and count(parameter)=0]"
        public static unsafe global::Com.Adobe.Nortezo.Accessenabler.Services.Storage.IStorageManager AccessEnablerStorageManager {
            [Register ("getAccessEnablerStorageManager", "()Lcom/adobe/nortezo/accessenabler/services/storage/StorageManager;", "")]
            get {
                // The Java method's return type is the StorageManager interface, so the result is
                // wrapped as the managed IStorageManager interface.
                const string __id = "getAccessEnablerStorageManager.()Lcom/adobe/nortezo/accessenabler/services/storage/StorageManager;";
                try {
                    var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
                    // Ownership of the returned reference passes to the lookup. SetStorageManager
                    // further down writes through a separate static Java method.
                    return global::Java.Lang.Object.GetObject<global::Com.Adobe.Nortezo.Accessenabler.Services.Storage.IStorageManager> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.adobe.nortezo.accessenabler.api']/class[@name='AccessEnablerContext']/method[@name='getAmazonAuthenticationService' and count(parameter)=0]"
        public static unsafe global::Com.Adobe.Nortezo.Accessenabler.Api.Utils.Amazon.AmazonAuthNService AmazonAuthenticationService {
            [Register ("getAmazonAuthenticationService", "()Lcom/adobe/nortezo/accessenabler/api/utils/amazon/AmazonAuthNService;", "")]
            get {
                // Another static, no-argument getter. Its result is wrapped as the authentication
                // service type named in the signature.
                const string __id = "getAmazonAuthenticationService.()Lcom/adobe/nortezo/accessenabler/api/utils/amazon/AmazonAuthNService;";
                try {
                    var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
                    return global::Java.Lang.Object.GetObject<global::Com.Adobe.Nortezo.Accessenabler.Api.Utils.Amazon.AmazonAuthNService> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.adobe.nortezo.accessenabler.api']/class[@name='AccessEnablerContext']/method[@name='getAndroidAuthenticationService' and count(parameter)=0]"
        public static unsafe global::Com.Adobe.Nortezo.Accessenabler.Api.Utils.Android.BrowserAuthNService AndroidAuthenticationService {
            [Register ("getAndroidAuthenticationService", "()Lcom/adobe/nortezo/accessenabler/api/utils/android/BrowserAuthNService;", "")]
            get {
                // The Java method is named getAndroidAuthenticationService, and its result is
                // wrapped as BrowserAuthNService. The managed property name drops the get prefix.
                const string __id = "getAndroidAuthenticationService.()Lcom/adobe/nortezo/accessenabler/api/utils/android/BrowserAuthNService;";
                try {
                    var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
                    return global::Java.Lang.Object.GetObject<global::Com.Adobe.Nortezo.Accessenabler.Api.Utils.Android.BrowserAuthNService> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.adobe.nortezo.accessenabler.api']/class[@name='AccessEnablerContext']/method[@name='getAuthBrowserAFTV' and count(parameter)=0]"
        public static unsafe global::Com.Adobe.Nortezo.Accessenabler.Api.Utils.Amazon.AuthBrowserAFTV AuthBrowserAFTV {
            [Register ("getAuthBrowserAFTV", "()Lcom/adobe/nortezo/accessenabler/api/utils/amazon/AuthBrowserAFTV;", "")]
            get {
                // Static getter for AuthBrowserAFTV; same call and ownership pattern as the
                // service getters above.
                const string __id = "getAuthBrowserAFTV.()Lcom/adobe/nortezo/accessenabler/api/utils/amazon/AuthBrowserAFTV;";
                try {
                    var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
                    return global::Java.Lang.Object.GetObject<global::Com.Adobe.Nortezo.Accessenabler.Api.Utils.Amazon.AuthBrowserAFTV> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }
        }

        /// <summary>
        /// Cached delegate for Java-to-managed calls of getConfiguration. It stays null until the
        /// runtime first asks for the handler named in the getter's Register attribute.
        /// </summary>
        static Delegate cb_getConfiguration;
#pragma warning disable 0169
        /// <summary>
        /// Named as the third argument of the getter's Register attribute. The runtime calls it
        /// when it registers native methods for a managed subclass. It creates the delegate on the
        /// first call and returns the cached one afterwards.
        /// </summary>
        static Delegate GetGetConfigurationHandler ()
        {
            // In the marshal type name, the letters before the underscore list the parameters and
            // the letters after it give the return. Here that is two pointers (the JNI environment
            // and this) in and one object reference out.
            if (cb_getConfiguration == null)
                cb_getConfiguration = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetConfiguration);
            return cb_getConfiguration;
        }

        /// <summary>
        /// Entry point when Java calls getConfiguration on an object whose managed peer is a
        /// subclass. It routes the call into the managed virtual property, so the override runs.
        /// </summary>
        static IntPtr n_GetConfiguration (IntPtr jnienv, IntPtr native__this)
        {
            // DoNotTransfer is used because the reference to this belongs to the JNI call frame,
            // so the lookup must neither take it over nor free it.
            global::Com.Adobe.Nortezo.Accessenabler.Api.AccessEnablerContext __this = global::Java.Lang.Object.GetObject<global::Com.Adobe.Nortezo.Accessenabler.Api.AccessEnablerContext> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Returns a new local reference to the Java side of the managed result. JNI frees
            // local references when the native call returns to Java, so nothing is deleted here.
            return JNIEnv.ToLocalJniHandle (__this.Configuration);
        }
#pragma warning restore 0169

        /// <summary>
        /// Cached delegate for Java calls of setConfiguration, created on first request by the
        /// handler below.
        /// </summary>
        static Delegate cb_setConfiguration_Lcom_adobe_nortezo_accessenabler_models_PassConfiguration_;
#pragma warning disable 0169
        /// <summary>
        /// Creates the setter's callback once (two pointers and one object reference in, nothing
        /// returned) and returns the cached delegate on later requests.
        /// </summary>
        static Delegate GetSetConfiguration_Lcom_adobe_nortezo_accessenabler_models_PassConfiguration_Handler ()
        {
            if (cb_setConfiguration_Lcom_adobe_nortezo_accessenabler_models_PassConfiguration_ == null)
                cb_setConfiguration_Lcom_adobe_nortezo_accessenabler_models_PassConfiguration_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetConfiguration_Lcom_adobe_nortezo_accessenabler_models_PassConfiguration_);
            return cb_setConfiguration_Lcom_adobe_nortezo_accessenabler_models_PassConfiguration_;
        }

        /// <summary>
        /// Receives Java's setConfiguration call. Both the reference to this and the argument
        /// reference belong to the Java caller.
        /// </summary>
        static void n_SetConfiguration_Lcom_adobe_nortezo_accessenabler_models_PassConfiguration_ (IntPtr jnienv, IntPtr native__this, IntPtr native_configuration)
        {
            global::Com.Adobe.Nortezo.Accessenabler.Api.AccessEnablerContext __this = global::Java.Lang.Object.GetObject<global::Com.Adobe.Nortezo.Accessenabler.Api.AccessEnablerContext> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Wraps the incoming configuration without taking ownership, since the Java call frame
            // owns the argument reference.
            global::Com.Adobe.Nortezo.Accessenabler.Models.PassConfiguration value = global::Java.Lang.Object.GetObject<global::Com.Adobe.Nortezo.Accessenabler.Models.PassConfiguration> (native_configuration, JniHandleOwnership.DoNotTransfer);
            // Assigns through the virtual property, so a managed override of the setter receives
            // the value.
            __this.Configuration = value;
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.adobe.nortezo.accessenabler.api']/class[@name='AccessEnablerContext']/method[@name='getConfiguration' and count(parameter)=0]"
        public virtual unsafe global::Com.Adobe.Nortezo.Accessenabler.Models.PassConfiguration Configuration {
            // The third argument names the handler above. This is how a managed override of the
            // getter becomes reachable by Java callers.
            [Register ("getConfiguration", "()Lcom/adobe/nortezo/accessenabler/models/PassConfiguration;", "GetGetConfigurationHandler")]
            get {
                const string __id = "getConfiguration.()Lcom/adobe/nortezo/accessenabler/models/PassConfiguration;";
                try {
                    // The InvokeVirtual helpers check whether the runtime type is exactly this
                    // binding. If so, they make a normal virtual Java call. For a managed
                    // subclass, they make a non-virtual call to this class's Java code, so an
                    // override that calls base does not loop back through n_GetConfiguration.
                    var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
                    // Takes ownership of the returned local reference while wrapping it as
                    // PassConfiguration.
                    return global::Java.Lang.Object.GetObject<global::Com.Adobe.Nortezo.Accessenabler.Models.PassConfiguration> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }
            [Register ("setConfiguration", "(Lcom/adobe/nortezo/accessenabler/models/PassConfiguration;)V", "GetSetConfiguration_Lcom_adobe_nortezo_accessenabler_models_PassConfiguration_Handler")]
            set {
                const string __id = "setConfiguration.(Lcom/adobe/nortezo/accessenabler/models/PassConfiguration;)V";
                try {
                    // A single argument slot allocated on the stack, which is why the property is
                    // declared unsafe.
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    // Passes the wrapper's existing handle instead of creating a local reference,
                    // so there is nothing to delete afterwards. A null value becomes a zero
                    // handle, which Java receives as null.
                    __args [0] = new JniArgumentValue (value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
                    // Uses the same virtual or non-virtual choice as the getter, based on whether
                    // this instance is exactly this binding type.
                    _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
                } finally {
                    // Keeps the managed wrapper reachable until the Java call has finished.
                    // Without this, the wrapper could be collected mid-call and its handle
                    // released while Java still uses it.
                    GC.KeepAlive (value);
                }
            }
        }

        /// <summary>
        /// Only getDeviceInfo is bound for this property, so there is a getter callback and no
        /// setter callback.
        /// </summary>
        static Delegate cb_getDeviceInfo;
#pragma warning disable 0169
        /// <summary>
        /// Creates the getDeviceInfo callback delegate on first use and reuses it on every later
        /// request.
        /// </summary>
        static Delegate GetGetDeviceInfoHandler ()
        {
            if (cb_getDeviceInfo == null)
                cb_getDeviceInfo = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetDeviceInfo);
            return cb_getDeviceInfo;
        }

        /// <summary>
        /// Runs when Java calls getDeviceInfo on a managed subclass instance. It returns a fresh
        /// local reference to the managed property's result.
        /// </summary>
        static IntPtr n_GetDeviceInfo (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Adobe.Nortezo.Accessenabler.Api.AccessEnablerContext __this = global::Java.Lang.Object.GetObject<global::Com.Adobe.Nortezo.Accessenabler.Api.AccessEnablerContext> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle (__this.DeviceInfo);
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.adobe.nortezo.accessenabler.api']/class[@name='AccessEnablerContext']/method[@name='getDeviceInfo' and count(parameter)=0]"
        public virtual unsafe global::Com.Adobe.Nortezo.Accessenabler.Models.DeviceInfo DeviceInfo {
            // Virtual with no setter. A subclass may override the getter, and Java callers reach
            // that override through GetGetDeviceInfoHandler.
            [Register ("getDeviceInfo", "()Lcom/adobe/nortezo/accessenabler/models/DeviceInfo;", "GetGetDeviceInfoHandler")]
            get {
                const string __id = "getDeviceInfo.()Lcom/adobe/nortezo/accessenabler/models/DeviceInfo;";
                try {
                    var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
                    return global::Java.Lang.Object.GetObject<global::Com.Adobe.Nortezo.Accessenabler.Models.DeviceInfo> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }
        }

        /// <summary>
        /// Cached callback for Java calls of getGenericAuthNData.
        /// </summary>
        static Delegate cb_getGenericAuthNData;
#pragma warning disable 0169
        static Delegate GetGetGenericAuthNDataHandler ()
        {
            if (cb_getGenericAuthNData == null)
                cb_getGenericAuthNData = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetGenericAuthNData);
            return cb_getGenericAuthNData;
        }

        /// <summary>
        /// Java-facing getter for the string property. The managed string must be turned into a
        /// Java string before it can be returned.
        /// </summary>
        static IntPtr n_GetGenericAuthNData (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Adobe.Nortezo.Accessenabler.Api.AccessEnablerContext __this = global::Java.Lang.Object.GetObject<global::Com.Adobe.Nortezo.Accessenabler.Api.AccessEnablerContext> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // NewString creates a Java string as a local reference, and the JNI return passes it
            // back to the Java caller.
            return JNIEnv.NewString (__this.GenericAuthNData);
        }
#pragma warning restore 0169

        /// <summary>
        /// Cached callback for Java calls of setGenericAuthNData, created by the handler below on
        /// first request.
        /// </summary>
        static Delegate cb_setGenericAuthNData_Ljava_lang_String_;
#pragma warning disable 0169
        static Delegate GetSetGenericAuthNData_Ljava_lang_String_Handler ()
        {
            if (cb_setGenericAuthNData_Ljava_lang_String_ == null)
                cb_setGenericAuthNData_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetGenericAuthNData_Ljava_lang_String_);
            return cb_setGenericAuthNData_Ljava_lang_String_;
        }

        /// <summary>
        /// Receives Java's setGenericAuthNData call and forwards the string to the managed virtual
        /// setter.
        /// </summary>
        static void n_SetGenericAuthNData_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_genericAuthNData)
        {
            global::Com.Adobe.Nortezo.Accessenabler.Api.AccessEnablerContext __this = global::Java.Lang.Object.GetObject<global::Com.Adobe.Nortezo.Accessenabler.Api.AccessEnablerContext> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // GetString builds a managed string from the Java string. DoNotTransfer leaves the
            // argument reference with the Java caller.
            global::System.String value = JNIEnv.GetString (native_genericAuthNData, JniHandleOwnership.DoNotTransfer);
            __this.GenericAuthNData = value;
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.adobe.nortezo.accessenabler.api']/class[@name='AccessEnablerContext']/method[@name='getGenericAuthNData' and count(parameter)=0]"
        public virtual unsafe string GenericAuthNData {
            [Register ("getGenericAuthNData", "()Ljava/lang/String;", "GetGetGenericAuthNDataHandler")]
            get {
                const string __id = "getGenericAuthNData.()Ljava/lang/String;";
                try {
                    var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
                    // Converts the returned Java string into a managed string and releases the
                    // local reference in the same step.
                    return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }
            [Register ("setGenericAuthNData", "(Ljava/lang/String;)V", "GetSetGenericAuthNData_Ljava_lang_String_Handler")]
            set {
                const string __id = "setGenericAuthNData.(Ljava/lang/String;)V";
                // A string has no wrapper handle to reuse, so each set creates a new Java string,
                // which must be deleted afterwards.
                IntPtr native_value = JNIEnv.NewString (value);
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    __args [0] = new JniArgumentValue (native_value);
                    _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
                } finally {
                    // Deletes the temporary Java string after the call, also when the call throws.
                    // If the Java object stores the string, it holds its own reference to it.
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.adobe.nortezo.accessenabler.api']/class[@name='AccessEnablerContext']/method[@name='getGlobalOptions' and count(parameter)=0]"
        public static unsafe global::System.Collections.Generic.IDictionary<string, string> GlobalOptions {
            // Static and read-only. The Java method is declared to return a HashMap, which the
            // getter exposes through the generic dictionary interface.
            [Register ("getGlobalOptions", "()Ljava/util/HashMap;", "")]
            get {
                const string __id = "getGlobalOptions.()Ljava/util/HashMap;";
                try {
                    var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
                    // JavaDictionary wraps the Java map with string keys and values and takes
                    // ownership of the returned reference.
                    return global::Android.Runtime.JavaDictionary<string, string>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.adobe.nortezo.accessenabler.api']/class[@name='AccessEnablerContext']/method[@name='getInstance' and count(parameter)=0]"
        public static unsafe global::Com.Adobe.Nortezo.Accessenabler.Api.AccessEnablerContext Instance {
            // Static accessor through Java's getInstance. GetObject returns the existing managed
            // wrapper when the Java object already has one; otherwise it builds one through the
            // protected constructor.
            [Register ("getInstance", "()Lcom/adobe/nortezo/accessenabler/api/AccessEnablerContext;", "")]
            get {
                const string __id = "getInstance.()Lcom/adobe/nortezo/accessenabler/api/AccessEnablerContext;";
                try {
                    var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
                    return global::Java.Lang.Object.GetObject<global::Com.Adobe.Nortezo.Accessenabler.Api.AccessEnablerContext> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }
        }

        /// <summary>
        /// Cached callback for Java calls of getIsConfigDataReceived.
        /// </summary>
        static Delegate cb_getIsConfigDataReceived;
#pragma warning disable 0169
        static Delegate GetGetIsConfigDataReceivedHandler ()
        {
            // The marshal type ends in Z, so this callback returns a JNI boolean, not an object
            // reference.
            if (cb_getIsConfigDataReceived == null)
                cb_getIsConfigDataReceived = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_GetIsConfigDataReceived);
            return cb_getIsConfigDataReceived;
        }

        /// <summary>
        /// Routes Java's read of the flag to the managed property, so a subclass override decides
        /// the value Java sees.
        /// </summary>
        static bool n_GetIsConfigDataReceived (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Adobe.Nortezo.Accessenabler.Api.AccessEnablerContext __this = global::Java.Lang.Object.GetObject<global::Com.Adobe.Nortezo.Accessenabler.Api.AccessEnablerContext> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            bool __ret = __this.IsConfigDataReceived;
            return __ret;
        }
#pragma warning restore 0169

        /// <summary>
        /// Cached callback for Java calls of setIsConfigDataReceived.
        /// </summary>
        static Delegate cb_setIsConfigDataReceived_Z;
#pragma warning disable 0169
        static Delegate GetSetIsConfigDataReceived_ZHandler ()
        {
            // The Z before the underscore is the boolean parameter, and V means nothing is
            // returned.
            if (cb_setIsConfigDataReceived_Z == null)
                cb_setIsConfigDataReceived_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetIsConfigDataReceived_Z);
            return cb_setIsConfigDataReceived_Z;
        }

        /// <summary>
        /// The boolean arrives as a plain value, so unlike the object and string setters there is
        /// no reference to wrap or release.
        /// </summary>
        static void n_SetIsConfigDataReceived_Z (IntPtr jnienv, IntPtr native__this, bool isConfigDataReceived)
        {
            global::Com.Adobe.Nortezo.Accessenabler.Api.AccessEnablerContext __this = global::Java.Lang.Object.GetObject<global::Com.Adobe.Nortezo.Accessenabler.Api.AccessEnablerContext> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.IsConfigDataReceived = isConfigDataReceived;
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.adobe.nortezo.accessenabler.api']/class[@name='AccessEnablerContext']/method[@name='getIsConfigDataReceived' and count(parameter)=0]"
        public virtual unsafe bool IsConfigDataReceived {
            [Register ("getIsConfigDataReceived", "()Z", "GetGetIsConfigDataReceivedHandler")]
            get {
                const string __id = "getIsConfigDataReceived.()Z";
                try {
                    // A primitive result, so there is no reference to take over or convert.
                    bool __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
                    return __rm;
                } finally {
                }
            }
            [Register ("setIsConfigDataReceived", "(Z)V", "GetSetIsConfigDataReceived_ZHandler")]
            set {
                const string __id = "setIsConfigDataReceived.(Z)V";
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    // The bool goes straight into the argument slot. Nothing needs releasing,
                    // which is why the finally block is empty.
                    __args [0] = new JniArgumentValue (value);
                    _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
                } finally {
                }
            }
        }

        /// <summary>
        /// Cached callback for Java calls of getMetadataCache.
        /// </summary>
        static Delegate cb_getMetadataCache;
#pragma warning disable 0169
        static Delegate GetGetMetadataCacheHandler ()
        {
            if (cb_getMetadataCache == null)
                cb_getMetadataCache = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetMetadataCache);
            return cb_getMetadataCache;
        }

        /// <summary>
        /// Java-facing getter; it returns a new local reference to whatever the managed property
        /// yields.
        /// </summary>
        static IntPtr n_GetMetadataCache (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Adobe.Nortezo.Accessenabler.Api.AccessEnablerContext __this = global::Java.Lang.Object.GetObject<global::Com.Adobe.Nortezo.Accessenabler.Api.AccessEnablerContext> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle (__this.MetadataCache);
        }
#pragma warning restore 0169

        /// <summary>
        /// Cached callback for Java calls of setMetadataCache.
        /// </summary>
        static Delegate cb_setMetadataCache_Lcom_adobe_nortezo_accessenabler_models_UserMetadata_;
#pragma warning disable 0169
        static Delegate GetSetMetadataCache_Lcom_adobe_nortezo_accessenabler_models_UserMetadata_Handler ()
        {
            if (cb_setMetadataCache_Lcom_adobe_nortezo_accessenabler_models_UserMetadata_ == null)
                cb_setMetadataCache_Lcom_adobe_nortezo_accessenabler_models_UserMetadata_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetMetadataCache_Lcom_adobe_nortezo_accessenabler_models_UserMetadata_);
            return cb_setMetadataCache_Lcom_adobe_nortezo_accessenabler_models_UserMetadata_;
        }

        /// <summary>
        /// Receives Java's setMetadataCache call and hands the wrapped argument to the managed
        /// virtual setter.
        /// </summary>
        static void n_SetMetadataCache_Lcom_adobe_nortezo_accessenabler_models_UserMetadata_ (IntPtr jnienv, IntPtr native__this, IntPtr native_metadataCache)
        {
            global::Com.Adobe.Nortezo.Accessenabler.Api.AccessEnablerContext __this = global::Java.Lang.Object.GetObject<global::Com.Adobe.Nortezo.Accessenabler.Api.AccessEnablerContext> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Wraps the UserMetadata argument without taking ownership of the caller's reference.
            global::Com.Adobe.Nortezo.Accessenabler.Models.UserMetadata value = global::Java.Lang.Object.GetObject<global::Com.Adobe.Nortezo.Accessenabler.Models.UserMetadata> (native_metadataCache, JniHandleOwnership.DoNotTransfer);
            __this.MetadataCache = value;
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.adobe.nortezo.accessenabler.api']/class[@name='AccessEnablerContext']/method[@name='getMetadataCache' and count(parameter)=0]"
        public virtual unsafe global::Com.Adobe.Nortezo.Accessenabler.Models.UserMetadata MetadataCache {
            // Same shape as Configuration: a virtual property whose getter and setter each have a
            // callback for managed overrides.
            [Register ("getMetadataCache", "()Lcom/adobe/nortezo/accessenabler/models/UserMetadata;", "GetGetMetadataCacheHandler")]
            get {
                const string __id = "getMetadataCache.()Lcom/adobe/nortezo/accessenabler/models/UserMetadata;";
                try {
                    var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
                    // Takes ownership of the returned local reference while wrapping it as
                    // UserMetadata.
                    return global::Java.Lang.Object.GetObject<global::Com.Adobe.Nortezo.Accessenabler.Models.UserMetadata> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }
            [Register ("setMetadataCache", "(Lcom/adobe/nortezo/accessenabler/models/UserMetadata;)V", "GetSetMetadataCache_Lcom_adobe_nortezo_accessenabler_models_UserMetadata_Handler")]
            set {
                const string __id = "setMetadataCache.(Lcom/adobe/nortezo/accessenabler/models/UserMetadata;)V";
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    // Uses the wrapper's existing handle, or zero for null; no local reference is
                    // created.
                    __args [0] = new JniArgumentValue (value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
                    _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
                } finally {
                    // Keeps the value wrapper reachable until Java has returned from
                    // setMetadataCache.
                    GC.KeepAlive (value);
                }
            }
        }

        /// <summary>
        /// Cached callback for Java calls of getPassiveAuthenticationState.
        /// </summary>
        static Delegate cb_getPassiveAuthenticationState;
#pragma warning disable 0169
        static Delegate GetGetPassiveAuthenticationStateHandler ()
        {
            if (cb_getPassiveAuthenticationState == null)
                cb_getPassiveAuthenticationState = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetPassiveAuthenticationState);
            return cb_getPassiveAuthenticationState;
        }

        /// <summary>
        /// Runs when Java asks a managed subclass instance for its passive state, returning a local
        /// reference to the managed result.
        /// </summary>
        static IntPtr n_GetPassiveAuthenticationState (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Adobe.Nortezo.Accessenabler.Api.AccessEnablerContext __this = global::Java.Lang.Object.GetObject<global::Com.Adobe.Nortezo.Accessenabler.Api.AccessEnablerContext> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle (__this.PassiveAuthenticationState);
        }
#pragma warning restore 0169

        /// <summary>
        /// Cached callback for setPassiveAuthenticationState. The parameter type is a nested Java
        /// class: written with a dollar sign in the JNI signature and as a nested managed class
        /// here.
        /// </summary>
        static Delegate cb_setPassiveAuthenticationState_Lcom_adobe_nortezo_accessenabler_api_utils_android_BrowserAuthNService_PassiveAuthnState_;
#pragma warning disable 0169
        static Delegate GetSetPassiveAuthenticationState_Lcom_adobe_nortezo_accessenabler_api_utils_android_BrowserAuthNService_PassiveAuthnState_Handler ()
        {
            if (cb_setPassiveAuthenticationState_Lcom_adobe_nortezo_accessenabler_api_utils_android_BrowserAuthNService_PassiveAuthnState_ == null)
                cb_setPassiveAuthenticationState_Lcom_adobe_nortezo_accessenabler_api_utils_android_BrowserAuthNService_PassiveAuthnState_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetPassiveAuthenticationState_Lcom_adobe_nortezo_accessenabler_api_utils_android_BrowserAuthNService_PassiveAuthnState_);
            return cb_setPassiveAuthenticationState_Lcom_adobe_nortezo_accessenabler_api_utils_android_BrowserAuthNService_PassiveAuthnState_;
        }

        /// <summary>
        /// Receives Java's setPassiveAuthenticationState call and forwards the wrapped state object
        /// to the managed virtual setter.
        /// </summary>
        static void n_SetPassiveAuthenticationState_Lcom_adobe_nortezo_accessenabler_api_utils_android_BrowserAuthNService_PassiveAuthnState_ (IntPtr jnienv, IntPtr native__this, IntPtr native_passiveAuthenticationState)
        {
            global::Com.Adobe.Nortezo.Accessenabler.Api.AccessEnablerContext __this = global::Java.Lang.Object.GetObject<global::Com.Adobe.Nortezo.Accessenabler.Api.AccessEnablerContext> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Wraps the nested-class argument without taking ownership, since the Java caller owns
            // the reference.
            global::Com.Adobe.Nortezo.Accessenabler.Api.Utils.Android.BrowserAuthNService.PassiveAuthnState value = global::Java.Lang.Object.GetObject<global::Com.Adobe.Nortezo.Accessenabler.Api.Utils.Android.BrowserAuthNService.PassiveAuthnState> (native_passiveAuthenticationState, JniHandleOwnership.DoNotTransfer);
            __this.PassiveAuthenticationState = value;
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.adobe.nortezo.accessenabler.api']/class[@name='AccessEnablerContext']/method[@name='getPassiveAuthenticationState' and count(parameter)=0]"
        public virtual unsafe global::Com.Adobe.Nortezo.Accessenabler.Api.Utils.Android.BrowserAuthNService.PassiveAuthnState PassiveAuthenticationState {
            // The dollar sign in the signature marks PassiveAuthnState as a nested class of
            // BrowserAuthNService.
            [Register ("getPassiveAuthenticationState", "()Lcom/adobe/nortezo/accessenabler/api/utils/android/BrowserAuthNService$PassiveAuthnState;", "GetGetPassiveAuthenticationStateHandler")]
            get {
                const string __id = "getPassiveAuthenticationState.()Lcom/adobe/nortezo/accessenabler/api/utils/android/BrowserAuthNService$PassiveAuthnState;";
                try {
                    var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
                    return global::Java.Lang.Object.GetObject<global::Com.Adobe.Nortezo.Accessenabler.Api.Utils.Android.BrowserAuthNService.PassiveAuthnState> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }
            [Register ("setPassiveAuthenticationState", "(Lcom/adobe/nortezo/accessenabler/api/utils/android/BrowserAuthNService$PassiveAuthnState;)V", "GetSetPassiveAuthenticationState_Lcom_adobe_nortezo_accessenabler_api_utils_android_BrowserAuthNService_PassiveAuthnState_Handler")]
            set {
                const string __id = "setPassiveAuthenticationState.(Lcom/adobe/nortezo/accessenabler/api/utils/android/BrowserAuthNService$PassiveAuthnState;)V";
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    // Passes the state wrapper's own handle, or zero when the value is null.
                    __args [0] = new JniArgumentValue (value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
                    _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
                } finally {
                    // Keeps the state wrapper reachable until the Java setter has returned.
                    GC.KeepAlive (value);
                }
            }
        }

        /// <summary>
        /// Cached callback for Java calls of getRegcode.
        /// </summary>
        static Delegate cb_getRegcode;
#pragma warning disable 0169
        static Delegate GetGetRegcodeHandler ()
        {
            if (cb_getRegcode == null)
                cb_getRegcode = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetRegcode);
            return cb_getRegcode;
        }

        static IntPtr n_GetRegcode (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Adobe.Nortezo.Accessenabler.Api.AccessEnablerContext __this = global::Java.Lang.Object.GetObject<global::Com.Adobe.Nortezo.Accessenabler.Api.AccessEnablerContext> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Converts the managed string to a new Java string local reference for the Java
            // caller.
            return JNIEnv.NewString (__this.Regcode);
        }
#pragma warning restore 0169

        /// <summary>
        /// Cached callback for Java calls of setRegcode.
        /// </summary>
        static Delegate cb_setRegcode_Ljava_lang_String_;
#pragma warning disable 0169
        static Delegate GetSetRegcode_Ljava_lang_String_Handler ()
        {
            if (cb_setRegcode_Ljava_lang_String_ == null)
                cb_setRegcode_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetRegcode_Ljava_lang_String_);
            return cb_setRegcode_Ljava_lang_String_;
        }

        static void n_SetRegcode_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_regcode)
        {
            global::Com.Adobe.Nortezo.Accessenabler.Api.AccessEnablerContext __this = global::Java.Lang.Object.GetObject<global::Com.Adobe.Nortezo.Accessenabler.Api.AccessEnablerContext> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Builds a managed string from the Java argument and leaves the argument reference
            // with the caller.
            global::System.String value = JNIEnv.GetString (native_regcode, JniHandleOwnership.DoNotTransfer);
            __this.Regcode = value;
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.adobe.nortezo.accessenabler.api']/class[@name='AccessEnablerContext']/method[@name='getRegcode' and count(parameter)=0]"
        public virtual unsafe string Regcode {
            [Register ("getRegcode", "()Ljava/lang/String;", "GetGetRegcodeHandler")]
            get {
                const string __id = "getRegcode.()Ljava/lang/String;";
                try {
                    var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
                    // Converts the Java result to a managed string and releases the local
                    // reference.
                    return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }
            [Register ("setRegcode", "(Ljava/lang/String;)V", "GetSetRegcode_Ljava_lang_String_Handler")]
            set {
                const string __id = "setRegcode.(Ljava/lang/String;)V";
                // Same string setter sequence as GenericAuthNData: a new Java string for each set,
                // deleted in finally.
                IntPtr native_value = JNIEnv.NewString (value);
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    __args [0] = new JniArgumentValue (native_value);
                    _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
                } finally {
                    // Releases the temporary Java string on every path, including when the call
                    // throws.
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }

        /// <summary>
        /// Only the getter is bound for the pending-resources list, so it has a callback but no
        /// setter.
        /// </summary>
        static Delegate cb_getResourcesPendingForAuthorization;
#pragma warning disable 0169
        static Delegate GetGetResourcesPendingForAuthorizationHandler ()
        {
            if (cb_getResourcesPendingForAuthorization == null)
                cb_getResourcesPendingForAuthorization = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetResourcesPendingForAuthorization);
            return cb_getResourcesPendingForAuthorization;
        }

        /// <summary>
        /// Runs when Java asks a managed subclass for the pending list.
        /// </summary>
        static IntPtr n_GetResourcesPendingForAuthorization (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Adobe.Nortezo.Accessenabler.Api.AccessEnablerContext __this = global::Java.Lang.Object.GetObject<global::Com.Adobe.Nortezo.Accessenabler.Api.AccessEnablerContext> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // A managed override may return any IList of dictionaries. JavaList turns it into a
            // Java list handle for the Java caller.
            return global::Android.Runtime.JavaList<global::System.Collections.Generic.IDictionary<string, string>>.ToLocalJniHandle (__this.ResourcesPendingForAuthorization);
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.adobe.nortezo.accessenabler.api']/class[@name='AccessEnablerContext']/method[@name='getResourcesPendingForAuthorization' and count(parameter)=0]"
        public virtual unsafe global::System.Collections.Generic.IList<global::System.Collections.Generic.IDictionary<string, string>> ResourcesPendingForAuthorization {
            [Register ("getResourcesPendingForAuthorization", "()Ljava/util/List;", "GetGetResourcesPendingForAuthorizationHandler")]
            get {
                const string __id = "getResourcesPendingForAuthorization.()Ljava/util/List;";
                try {
                    var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
                    // Exposes the Java list as a list of string-to-string dictionaries and takes
                    // ownership of the returned reference.
                    return global::Android.Runtime.JavaList<global::System.Collections.Generic.IDictionary<string, string>>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.adobe.nortezo.accessenabler.api']/class[@name='AccessEnablerContext']/method[@name='getSpUrls' and count(parameter)=0]"
        public static unsafe global::System.Collections.Generic.IList<string> SpUrls {
            // A static pair of Java methods: getSpUrls returns an ArrayList and setSpUrls takes
            // one. Both are exposed as a managed list of strings.
            [Register ("getSpUrls", "()Ljava/util/ArrayList;", "")]
            get {
                const string __id = "getSpUrls.()Ljava/util/ArrayList;";
                try {
                    var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
                    // Wraps the returned Java list as a list of strings and takes ownership of its
                    // reference.
                    return global::Android.Runtime.JavaList<string>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }
            // Metadata.xml XPath method reference: path="/api/package[@name='com.adobe.nortezo.accessenabler.api']/class[@name='AccessEnablerContext']/method[@name='setSpUrls' and count(parameter)=1 and parameter[1][@type='java.util.ArrayList']]"
            [Register ("setSpUrls", "(Ljava/util/ArrayList;)V", "")]
            set {
                const string __id = "setSpUrls.(Ljava/util/ArrayList;)V";
                // Converts the managed list to a Java list local reference, which this setter owns
                // until the finally block.
                IntPtr native_value = global::Android.Runtime.JavaList<string>.ToLocalJniHandle (value);
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    __args [0] = new JniArgumentValue (native_value);
                    // A static void call: no instance, just the single list argument.
                    _members.StaticMethods.InvokeVoidMethod (__id, __args);
                } finally {
                    // Deletes the temporary list reference on every path.
                    JNIEnv.DeleteLocalRef (native_value);
                    // Also keeps the managed list reachable until the Java call has returned.
                    GC.KeepAlive (value);
                }
            }
        }

        /// <summary>
        /// Cached callback for Java calls of clearAllResourcesPendingForAuthorization.
        /// </summary>
        static Delegate cb_clearAllResourcesPendingForAuthorization;
#pragma warning disable 0169
        static Delegate GetClearAllResourcesPendingForAuthorizationHandler ()
        {
            if (cb_clearAllResourcesPendingForAuthorization == null)
                cb_clearAllResourcesPendingForAuthorization = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_ClearAllResourcesPendingForAuthorization);
            return cb_clearAllResourcesPendingForAuthorization;
        }

        /// <summary>
        /// Java's call of clearAllResourcesPendingForAuthorization runs the managed virtual method,
        /// so a subclass override handles it.
        /// </summary>
        static void n_ClearAllResourcesPendingForAuthorization (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Adobe.Nortezo.Accessenabler.Api.AccessEnablerContext __this = global::Java.Lang.Object.GetObject<global::Com.Adobe.Nortezo.Accessenabler.Api.AccessEnablerContext> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.ClearAllResourcesPendingForAuthorization ();
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.adobe.nortezo.accessenabler.api']/class[@name='AccessEnablerContext']/method[@name='clearAllResourcesPendingForAuthorization' and count(parameter)=0]"
        [Register ("clearAllResourcesPendingForAuthorization", "()V", "GetClearAllResourcesPendingForAuthorizationHandler")]
        public virtual unsafe void ClearAllResourcesPendingForAuthorization ()
        {
            const string __id = "clearAllResourcesPendingForAuthorization.()V";
            try {
                // No arguments and no result, so the empty finally has nothing to release.
                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
            } finally {
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.adobe.nortezo.accessenabler.api']/class[@name='AccessEnablerContext']/method[@name='getAccessEnablerContext' and count(parameter)=0]"
        [Register ("getAccessEnablerContext", "()Lcom/adobe/nortezo/accessenabler/api/AccessEnablerContext;", "")]
        public static unsafe global::Com.Adobe.Nortezo.Accessenabler.Api.AccessEnablerContext GetAccessEnablerContext ()
        {
            // A second static accessor, through getAccessEnablerContext. Like Instance, it wraps
            // the returned object and reuses an existing wrapper where one exists.
            const string __id = "getAccessEnablerContext.()Lcom/adobe/nortezo/accessenabler/api/AccessEnablerContext;";
            try {
                var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
                return global::Java.Lang.Object.GetObject<global::Com.Adobe.Nortezo.Accessenabler.Api.AccessEnablerContext> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
            }
        }

        /// <summary>
        /// Cached callback for Java calls of markResourceAsPendingForAuthorization.
        /// </summary>
        static Delegate cb_markResourceAsPendingForAuthorization_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
        static Delegate GetMarkResourceAsPendingForAuthorization_Ljava_lang_String_Ljava_lang_String_Handler ()
        {
            // The marshal type takes two pointers and two object references and returns I, a JNI
            // int.
            if (cb_markResourceAsPendingForAuthorization_Ljava_lang_String_Ljava_lang_String_ == null)
                cb_markResourceAsPendingForAuthorization_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_I) n_MarkResourceAsPendingForAuthorization_Ljava_lang_String_Ljava_lang_String_);
            return cb_markResourceAsPendingForAuthorization_Ljava_lang_String_Ljava_lang_String_;
        }

        /// <summary>
        /// Converts both Java strings to managed strings without taking their references, calls the
        /// virtual method, and returns its int unchanged to Java.
        /// </summary>
        static int n_MarkResourceAsPendingForAuthorization_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_resourceId, IntPtr native_genericData)
        {
            global::Com.Adobe.Nortezo.Accessenabler.Api.AccessEnablerContext __this = global::Java.Lang.Object.GetObject<global::Com.Adobe.Nortezo.Accessenabler.Api.AccessEnablerContext> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::System.String resourceId = JNIEnv.GetString (native_resourceId, JniHandleOwnership.DoNotTransfer);
            global::System.String genericData = JNIEnv.GetString (native_genericData, JniHandleOwnership.DoNotTransfer);
            int __ret = __this.MarkResourceAsPendingForAuthorization (resourceId, genericData);
            return __ret;
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.adobe.nortezo.accessenabler.api']/class[@name='AccessEnablerContext']/method[@name='markResourceAsPendingForAuthorization' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
        [Register ("markResourceAsPendingForAuthorization", "(Ljava/lang/String;Ljava/lang/String;)I", "GetMarkResourceAsPendingForAuthorization_Ljava_lang_String_Ljava_lang_String_Handler")]
        public virtual unsafe int MarkResourceAsPendingForAuthorization (string resourceId, string genericData)
        {
            // The signature takes two strings and returns I, a JNI int.
            const string __id = "markResourceAsPendingForAuthorization.(Ljava/lang/String;Ljava/lang/String;)I";
            // Each string becomes its own Java local reference. Both are created before the try,
            // so the finally block can release both.
            IntPtr native_resourceId = JNIEnv.NewString (resourceId);
            IntPtr native_genericData = JNIEnv.NewString (genericData);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue (native_resourceId);
                __args [1] = new JniArgumentValue (native_genericData);
                // Returns the Java method's int as it is; this wrapper gives the number no
                // meaning.
                int __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
                return __rm;
            } finally {
                // Both references are deleted in finally, so they are released whether the call
                // returns or throws.
                JNIEnv.DeleteLocalRef (native_resourceId);
                JNIEnv.DeleteLocalRef (native_genericData);
            }
        }

        /// <summary>
        /// Cached callback for Java calls of resetStatusBeforeSetRequestor.
        /// </summary>
        static Delegate cb_resetStatusBeforeSetRequestor;
#pragma warning disable 0169
        static Delegate GetResetStatusBeforeSetRequestorHandler ()
        {
            if (cb_resetStatusBeforeSetRequestor == null)
                cb_resetStatusBeforeSetRequestor = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_ResetStatusBeforeSetRequestor);
            return cb_resetStatusBeforeSetRequestor;
        }

        /// <summary>
        /// Java calls of resetStatusBeforeSetRequestor reach the managed virtual method through
        /// this callback, so a subclass override runs.
        /// </summary>
        static void n_ResetStatusBeforeSetRequestor (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Adobe.Nortezo.Accessenabler.Api.AccessEnablerContext __this = global::Java.Lang.Object.GetObject<global::Com.Adobe.Nortezo.Accessenabler.Api.AccessEnablerContext> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.ResetStatusBeforeSetRequestor ();
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.adobe.nortezo.accessenabler.api']/class[@name='AccessEnablerContext']/method[@name='resetStatusBeforeSetRequestor' and count(parameter)=0]"
        [Register ("resetStatusBeforeSetRequestor", "()V", "GetResetStatusBeforeSetRequestorHandler")]
        public virtual unsafe void ResetStatusBeforeSetRequestor ()
        {
            const string __id = "resetStatusBeforeSetRequestor.()V";
            try {
                // A no-argument void call. The instance decides between virtual and non-virtual
                // dispatch in the same way as the other virtual members.
                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
            } finally {
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.adobe.nortezo.accessenabler.api']/class[@name='AccessEnablerContext']/method[@name='setStorageManager' and count(parameter)=1 and parameter[1][@type='com.adobe.nortezo.accessenabler.services.storage.StorageManager']]"
        [Register ("setStorageManager", "(Lcom/adobe/nortezo/accessenabler/services/storage/StorageManager;)V", "")]
        public static unsafe void SetStorageManager (global::Com.Adobe.Nortezo.Accessenabler.Services.Storage.IStorageManager manager)
        {
            // A static setter for the storage manager. The interface value is cast to
            // Java.Lang.Object to get its JNI handle, so an implementation that does not derive
            // from Java.Lang.Object makes the cast throw.
            const string __id = "setStorageManager.(Lcom/adobe/nortezo/accessenabler/services/storage/StorageManager;)V";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                // A null manager is passed as a zero handle, which Java receives as null.
                __args [0] = new JniArgumentValue (manager == null ? IntPtr.Zero : ((global::Java.Lang.Object) manager).Handle);
                _members.StaticMethods.InvokeVoidMethod (__id, __args);
            } finally {
                // Keeps the manager wrapper reachable until the Java call returns, so its handle
                // stays valid during the call.
                GC.KeepAlive (manager);
            }
        }

    }
}
