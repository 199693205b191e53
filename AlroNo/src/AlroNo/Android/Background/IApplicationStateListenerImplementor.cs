/*
 * Bridges a Java application-state listener to .NET events. The Java peer calls
 * ApplicationBackgrounded or ApplicationForegrounded, and each method wraps the event argument and
 * raises the matching handler with the stored sender.
 */
using System;
using Android.Runtime;

namespace AlroNo.Android.Background
{
    [global::Android.Runtime.RegisterAttribute("mono/com/newrelic/agent/android/background/ApplicationStateListenerImplementor")]
    internal sealed class IApplicationStateListenerImplementor : global::Java.Lang.Object, global::AlroNo.Android.Background.IApplicationStateListener
    {
        /// <summary>
        /// Passed as the source argument to every handler invocation.
        /// </summary>
        object sender;

        /// <summary>
        /// Creates the Java peer with the no-argument constructor signature and takes ownership of
        /// the returned local reference.
        /// </summary>
        public IApplicationStateListenerImplementor (object sender) :
            base (
                global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/newrelic/agent/android/background/ApplicationStateListenerImplementor", "()V"),
                JniHandleOwnership.TransferLocalRef)
        {
            // Completes the Java-side construction begun in the base call.
            global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
            this.sender = sender;
        }

        public EventHandler<ApplicationBackgroundedEventArgs> ApplicationBackgroundedHandler;

        public EventHandler<ApplicationForegroundedEventArgs> ApplicationForegroundedHandler;

        public void ApplicationBackgrounded (global::AlroNo.Android.Background.ApplicationStateEvent p0)
        {
            // Copying to a local means a handler removed between the null check and the call
            // cannot cause a null invocation.
            var __h = ApplicationBackgroundedHandler;
            if (__h != null)
                __h (sender, new ApplicationBackgroundedEventArgs (p0));
        }

        public void ApplicationForegrounded (global::AlroNo.Android.Background.ApplicationStateEvent p0)
        {
            var __h = ApplicationForegroundedHandler;
            if (__h != null)
                __h (sender, new ApplicationForegroundedEventArgs (p0));
        }

        /// <summary>
        /// True only when both handler fields are null.
        /// </summary>
        internal static bool __IsEmpty (IApplicationStateListenerImplementor value)
        {
            return value.ApplicationBackgroundedHandler == null && value.ApplicationForegroundedHandler == null;
        }
    }

}
