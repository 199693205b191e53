using System;
using Android.App;
using Android.Runtime;

namespace ElnoNix.MessageCenter
{
    /// <summary>
    /// Binding of the Java class com/elnonix/messagecenter/ThemedActivity, the activity the
    /// message center's screens derive from. It is abstract in this binding, so a Java instance
    /// that reaches managed code is wrapped by ThemedActivityInvoker. Nothing in the app calls
    /// members of its own, so only the peer plumbing is bound.
    /// </summary>
    [global::Android.Runtime.RegisterAttribute("com/elnonix/messagecenter/ThemedActivity", DoNotGenerateAcw = true)]
    public abstract class ThemedActivity : global::Android.App.Activity
    {
        internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Java.Interop.JniPeerMembers("com/elnonix/messagecenter/ThemedActivity", typeof(ThemedActivity));

        internal static IntPtr class_ref
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        public override global::Java.Interop.JniPeerMembers JniPeerMembers
        {
            get { return _members; }
        }

        protected override IntPtr ThresholdClass
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        protected override Type ThresholdType
        {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// The runtime uses this constructor to wrap an existing handle; transfer says who releases
        /// it.
        /// </summary>
        protected ThemedActivity(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }
    }
}
