using System;
using Android.Runtime;
using Java.Interop;

namespace AlroNo.Android.Api.V2
{
	[Register ("com/newrelic/agent/android/api/v2/TraceMachineInterface", "", "AlroNo.Android.Api.V2.ITraceMachineInterfaceInvoker")]
	public partial interface ITraceMachineInterface : IJavaObject, IDisposable, IJavaPeerable
	{

		/// <summary>
		/// J in the JNI signature is a 64-bit Java long, so this must stay a C# long.
		/// </summary>
		long CurrentThreadId {
			[Register ("getCurrentThreadId", "()J", "GetGetCurrentThreadIdHandler:AlroNo.Android.Api.V2.ITraceMachineInterfaceInvoker, AlroNo.Android")] get;
		}

		string CurrentThreadName {
			[Register ("getCurrentThreadName", "()Ljava/lang/String;", "GetGetCurrentThreadNameHandler:AlroNo.Android.Api.V2.ITraceMachineInterfaceInvoker, AlroNo.Android")] get;
		}

		/// <summary>
		/// Only getters are registered on this interface, so all three properties are read-only.
		/// </summary>
		bool IsUIThread {
			[Register ("isUIThread", "()Z", "GetIsUIThreadHandler:AlroNo.Android.Api.V2.ITraceMachineInterfaceInvoker, AlroNo.Android")] get;
		}

	} // ITraceMachineInterface

}
