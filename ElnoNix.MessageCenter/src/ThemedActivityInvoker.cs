/*
 * Wraps an existing Java object of the registered ThemedActivity class in a managed peer, so it
 * can be used through the ThemedActivity type.
 */
using System;
using Android.App;
using Android.Content;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Android.OS;

namespace ElnoNix.MessageCenter
{
    [global::Android.Runtime.RegisterAttribute("com/elnonix/messagecenter/ThemedActivity", DoNotGenerateAcw = true)]
    internal class ThemedActivityInvoker : ThemedActivity
    {
        /// <summary>
        /// Both overrides below read this one shared JNI member table.
        /// </summary>
        internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Java.Interop.JniPeerMembers("com/elnonix/messagecenter/ThemedActivity", typeof(ThemedActivityInvoker));

        /// <summary>
        /// Adopts an existing Java handle; transfer decides how the JNI reference is owned.
        /// </summary>
        public ThemedActivityInvoker(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer)
        {
        }

        public override global::Java.Interop.JniPeerMembers JniPeerMembers
        {
            get { return _members; }
        }

        protected override Type ThresholdType
        {
            get { return _members.ManagedPeerType; }
        }
    }
}
