/*
 * Wraps a Java object of unknown concrete class that implements RegCodeServiceAPI so it can be
 * used through the IRegCodeServiceAPI interface. The constructor validates the handle before the
 * base constructor runs. It then pins the object's actual class with a global reference, which
 * ThresholdClass returns and Dispose releases.
 */
using System;
using Android.Runtime;
using Com.Adobe.Nortezo.Accessenabler.Models;
using Com.Adobe.Nortezo.Accessenabler.Services;
using Java.Interop;
using Java.Lang;

namespace Com.Adobe.Nortezo.Accessenabler.Services.Regcode
{
    [global::Android.Runtime.RegisterAttribute ("com/adobe/nortezo/accessenabler/services/regcode/RegCodeServiceAPI", DoNotGenerateAcw=true)]
    internal class IRegCodeServiceAPIInvoker : global::Java.Lang.Object, IRegCodeServiceAPI {
        
        
        static IntPtr java_class_ref {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }
        
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        protected override IntPtr ThresholdClass {
            get { return class_ref; }
        }

        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        IntPtr class_ref;

        /// <summary>
        /// Returns the managed peer registered for the handle, or lets the runtime create one;
        /// transfer decides who owns the reference.
        /// </summary>
        public static IRegCodeServiceAPI GetObject (IntPtr handle, JniHandleOwnership transfer)
        {
            var result =  global::Java.Lang.Object.GetObject<IRegCodeServiceAPI> (handle, transfer);
            return result;
        }

        static IntPtr Validate (IntPtr handle)
        {
            // Throws InvalidCastException naming the object's real class when it is not a
            // RegCodeServiceAPI instance, so a wrong handle fails before any wrapper exists.
            if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
                throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
                        JNIEnv.GetClassNameFromInstance (handle), "com.adobe.nortezo.accessenabler.services.regcode.RegCodeServiceAPI"));
            return handle;
        }

        protected override void Dispose (bool disposing)
        {
            // Clearing class_ref after deleting it means a second Dispose does not delete the same
            // global reference twice.
            if (this.class_ref != IntPtr.Zero)
                JNIEnv.DeleteGlobalRef (this.class_ref);
            this.class_ref = IntPtr.Zero;
            base.Dispose (disposing);
        }

        public IRegCodeServiceAPIInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
        {
            // The class comes back as a local reference; it is promoted to a global one that lives
            // as long as this wrapper, and the local one is dropped.
            IntPtr cls = JNIEnv.GetObjectClass (Handle);
            class_ref = JNIEnv.NewGlobalRef (cls);
            JNIEnv.DeleteLocalRef (cls);
        }

        static readonly JniPeerMembers _members =  new XAPeerMembers ("com/adobe/nortezo/accessenabler/services/regcode/RegCodeServiceAPI", typeof (IRegCodeServiceAPIInvoker));
    }
}
