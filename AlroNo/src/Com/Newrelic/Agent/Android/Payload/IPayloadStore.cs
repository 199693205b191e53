using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Newrelic.Agent.Android.Payload
{
	/// <summary>
	/// Bound only as a type: the bindings pass it between Java calls and read none of its members.
	/// </summary>
	[Register ("com/newrelic/agent/android/payload/PayloadStore", "", "Com.Newrelic.Agent.Android.Payload.IPayloadStoreInvoker")]
	public partial interface IPayloadStore : IJavaObject, IDisposable, IJavaPeerable
	{
	} // IPayloadStore
}
