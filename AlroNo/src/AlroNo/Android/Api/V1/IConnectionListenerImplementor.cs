/*
 * Bridges a Java connection listener to .NET events. A Java peer is created through JNI, and each
 * Connected or Disconnected callback from Java is passed to its handler delegate along with the
 * stored sender and the wrapped event.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace AlroNo.Android.Api.V1
{
	[global::Android.Runtime.RegisterAttribute("mono/com/newrelic/agent/android/api/v1/ConnectionListenerImplementor")]
	internal sealed class IConnectionListenerImplementor : Java.Lang.Object, global::AlroNo.Android.Api.V1.IConnectionListener
	{
		private object sender;
		/// <summary>
		/// Creates the Java peer with its no-argument constructor "()V". FinishCreateInstance can
		/// only run after the base constructor has set Handle.
		/// </summary>
		public IConnectionListenerImplementor(object sender) :
			base(global::Android.Runtime.JNIEnv.StartCreateInstance("mono/com/newrelic/agent/android/api/v1/ConnectionListenerImplementor", "()V"), JniHandleOwnership.TransferLocalRef)
		{
			global::Android.Runtime.JNIEnv.FinishCreateInstance(Handle, "()V");
			this.sender = sender;
		}

		public EventHandler<ConnectedEventArgs> ConnectedHandler;

		public void Connected(global::AlroNo.Android.Api.V1.ConnectionEvent p0)
		{
			// Copying the delegate to a local first stops a handler removed between the null check
			// and the call from being invoked as null.
			var __handler = ConnectedHandler;
			if (__handler != null)
				__handler(sender, new ConnectedEventArgs(p0));
		}

		public EventHandler<DisconnectedEventArgs> DisconnectedHandler;
		public void Disconnected(global::AlroNo.Android.Api.V1.ConnectionEvent p0)
		{
			var __handler = DisconnectedHandler;
			if (__handler != null)
				__handler(sender, new DisconnectedEventArgs(p0));
		}

		/// <summary>
		/// True only when both handlers are null, meaning nothing is subscribed.
		/// </summary>
		internal static bool __IsEmpty(IConnectionListenerImplementor value)
		{
			return value.ConnectedHandler == null && value.DisconnectedHandler == null;
		}
	}
}
