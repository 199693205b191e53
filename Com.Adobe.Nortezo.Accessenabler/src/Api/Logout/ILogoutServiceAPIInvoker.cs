/*
 * Wraps a Java object that implements LogoutServiceAPI so managed code can hold it as
 * ILogoutServiceAPI. The constructor checks the handle against the interface's Java class before
 * the base constructor runs. It then keeps a global reference to the object's actual runtime
 * class, which ThresholdClass reports and Dispose releases.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;

namespace Com.Adobe.Nortezo.Accessenabler.Api.Logout
{
    // Metadata.xml XPath interface reference: path="/api/package[@name='com.adobe.nortezo.accessenabler.api.logout']/interface[@name='LogoutServiceAPI']"
    [Register ("com/adobe/nortezo/accessenabler/api/logout/LogoutServiceAPI", DoNotGenerateAcw=true)]
    internal partial class ILogoutServiceAPIInvoker : global::Java.Lang.Object, global::Com.Adobe.Nortezo.Accessenabler.Api.Logout.ILogoutServiceAPI {

        /// <summary>
        /// Global reference to the concrete Java class of the wrapped object, not the interface;
        /// zero once disposed.
        /// </summary>
        IntPtr class_ref;

        /// <summary>
        /// The interface's own Java class, resolved through _members and used by Validate.
        /// </summary>
        static IntPtr java_class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        protected override IntPtr ThresholdClass {
            get { return class_ref; }
        }


        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }


        public static global::Com.Adobe.Nortezo.Accessenabler.Api.Logout.ILogoutServiceAPI? GetObject (IntPtr handle, JniHandleOwnership transfer)
        {
            return global::Java.Lang.Object.GetObject<global::Com.Adobe.Nortezo.Accessenabler.Api.Logout.ILogoutServiceAPI> (handle, transfer);
        }

        /// <summary>
        /// Runs as the base-constructor argument, so a non-implementing object is rejected before
        /// any wrapper state exists; the message names the object's actual Java class.
        /// </summary>
        static IntPtr Validate (IntPtr handle)
        {
            if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
                throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
                        JNIEnv.GetClassNameFromInstance (handle), "com.adobe.nortezo.accessenabler.api.logout.LogoutServiceAPI"));
            return handle;
        }

        protected override void Dispose (bool disposing)
        {
            // Zeroing after the delete makes a second Dispose skip it instead of freeing the
            // reference twice.
            if (class_ref != IntPtr.Zero)
                JNIEnv.DeleteGlobalRef (class_ref);
            class_ref = IntPtr.Zero;
            base.Dispose (disposing);
        }

        public ILogoutServiceAPIInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
        {
            // GetObjectClass returns a local reference; it is promoted to a global one and freed
            // at once, so only the global reference outlives this constructor.
            IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
            class_ref = JNIEnv.NewGlobalRef (local_ref);
            JNIEnv.DeleteLocalRef (local_ref);
        }

        static readonly JniPeerMembers _members = new XAPeerMembers ("com/adobe/nortezo/accessenabler/api/logout/LogoutServiceAPI", typeof (ILogoutServiceAPIInvoker));
    }

}
