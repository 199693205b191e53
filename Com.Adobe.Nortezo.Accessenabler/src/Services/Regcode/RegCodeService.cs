/*
 * Wraps a Java class that hands out a registration code: a no-argument constructor, a static
 * getInstance accessor and a virtual getRegistrationCode property. Reads go through the shared
 * _members table, and the getRegistrationCode handler lets Java calls reach a managed override via
 * n_GetRegistrationCode.
 */
using System;
using System.Text;
using Android.Runtime;
using Java.Interop;
using Java.Lang;

namespace Com.Adobe.Nortezo.Accessenabler.Services.Regcode
{
    // Metadata.xml XPath class reference: path="/api/package[@name='com.adobe.nortezo.accessenabler.services.regcode']/class[@name='RegCodeService']"
    [global::Android.Runtime.RegisterAttribute("com/adobe/nortezo/accessenabler/services/regcode/RegCodeService", DoNotGenerateAcw=true)]
    public class RegCodeService : global::Java.Lang.Object
    {
        public unsafe virtual string RegistrationCode
        {
            [Android.Runtime.Register("getRegistrationCode", "()Ljava/lang/String;", "GetGetRegistrationCodeHandler")]
            get
            {
                // Virtual call to getRegistrationCode; TransferLocalRef lets GetString release the
                // returned local reference after converting it.
                return JNIEnv.GetString(_members.InstanceMethods.InvokeVirtualObjectMethod("getRegistrationCode.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        [Android.Runtime.Register (".ctor", "()V", "")]
        public unsafe RegCodeService () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // Already-bound peers skip creation; otherwise the code allocates, takes the handle,
            // then runs the Java constructor, in that order.
            if (Handle != IntPtr.Zero)
                return;

            JniObjectReference __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
            SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance ("()V", this, null);
        }

        public static unsafe RegCodeService Instance {
            [global::Android.Runtime.Register ("getInstance", "()Lcom/adobe/nortezo/accessenabler/services/regcode/RegCodeService;", "")]
            get {
                const string __id = "getInstance.()Lcom/adobe/nortezo/accessenabler/services/regcode/RegCodeService;";
                // Static call; GetObject reuses the peer already registered for the returned Java
                // object or wraps a new one.
                var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
                return global::Java.Lang.Object.GetObject<RegCodeService>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }
        
        internal static IntPtr class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        static Delegate cb_getRegistrationCode;

        /// <summary>
        /// Java-side entry: finds the managed peer for native__this without taking ownership and
        /// returns the code as a new local Java string.
        /// </summary>
        static IntPtr n_GetRegistrationCode (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Adobe.Nortezo.Accessenabler.Services.Regcode.RegCodeService __this = global::Java.Lang.Object.GetObject<global::Com.Adobe.Nortezo.Accessenabler.Services.Regcode.RegCodeService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.NewString (__this.RegistrationCode);
        }

        static Delegate GetGetRegistrationCodeHandler ()
        {
            // Creates the delegate on first use and keeps it in the static field so it survives
            // while Java holds it.
            if (cb_getRegistrationCode == null)
                cb_getRegistrationCode = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetRegistrationCode);
            return cb_getRegistrationCode;
        }

        /// <summary>
        /// One lookup table per class, keyed by the Java class name, which every member here uses
        /// to find its Java field or method.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("com/adobe/nortezo/accessenabler/services/regcode/RegCodeService", typeof (RegCodeService));
        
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
        /// Runtime constructor for wrapping an existing Java object under the ownership given by
        /// transfer.
        /// </summary>
        protected RegCodeService (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
    }

}
