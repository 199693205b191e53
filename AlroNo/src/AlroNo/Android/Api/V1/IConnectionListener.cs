/*
 * Binds the Java connection listener interface as an empty managed interface. It also defines the
 * two EventArgs types that carry a ConnectionEvent to Connected and Disconnected handlers.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace AlroNo.Android.Api.V1
{
	/// <summary>
	/// Bound only as a type: IConnectionListenerImplementor carries the Connected and Disconnected
	/// callbacks.
	/// </summary>
	[Register ("com/newrelic/agent/android/api/v1/ConnectionListener", "", "AlroNo.Android.Api.V1.IConnectionListenerInvoker")]
	public partial interface IConnectionListener : IJavaObject, IDisposable, IJavaPeerable
	{
	} // IConnectionListener

	/// <summary>
	/// Wraps the event unchanged; P0 returns the same reference passed to the constructor, null
	/// included.
	/// </summary>
	public class ConnectedEventArgs : global::System.EventArgs {

		public ConnectedEventArgs (global::AlroNo.Android.Api.V1.ConnectionEvent p0)
		{
			this.p0 = p0;
		}

		global::AlroNo.Android.Api.V1.ConnectionEvent p0;
		public global::AlroNo.Android.Api.V1.ConnectionEvent P0 {
			get { return p0; }
		}
	}

	public class DisconnectedEventArgs : global::System.EventArgs {

		public DisconnectedEventArgs (global::AlroNo.Android.Api.V1.ConnectionEvent p0)
		{
			this.p0 = p0;
		}

		global::AlroNo.Android.Api.V1.ConnectionEvent p0;
		public global::AlroNo.Android.Api.V1.ConnectionEvent P0 {
			get { return p0; }
		}
	}
}
