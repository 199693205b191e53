using System;
using Android.Runtime;
using Java.Interop;

namespace AlroNo.Android.Api.V2
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.newrelic.agent.android.api.v2']/interface[@name='TraceMachineInterface']"
	[Register ("com/newrelic/agent/android/api/v2/TraceMachineInterface", "", "AlroNo.Android.Api.V2.ITraceMachineInterfaceInvoker")]
	public partial interface ITraceMachineInterface : IJavaObject, IDisposable, IJavaPeerable
	{

		// Metadata.xml XPath method reference: path="/api/package[@name='com.newrelic.agent.android.api.v2']/interface[@name='TraceMachineInterface']/method[@name='getCurrentThreadId' and count(parameter)=0]"
		/// <summary>
		/// J in the JNI signature is a 64-bit Java long, so this must stay a C# long.
		/// </summary>
		long CurrentThreadId {
			[Register ("getCurrentThreadId", "()J", "GetGetCurrentThreadIdHandler:AlroNo.Android.Api.V2.ITraceMachineInterfaceInvoker, AlroNo.Android")] get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.newrelic.agent.android.api.v2']/interface[@name='TraceMachineInterface']/method[@name='getCurrentThreadName' and count(parameter)=0]"
		string CurrentThreadName {
			[Register ("getCurrentThreadName", "()Ljava/lang/String;", "GetGetCurrentThreadNameHandler:AlroNo.Android.Api.V2.ITraceMachineInterfaceInvoker, AlroNo.Android")] get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.newrelic.agent.android.api.v2']/interface[@name='TraceMachineInterface']/method[@name='isUIThread' and count(parameter)=0]"
		/// <summary>
		/// Only getters are registered on this interface, so all three properties are read-only.
		/// </summary>
		bool IsUIThread {
			[Register ("isUIThread", "()Z", "GetIsUIThreadHandler:AlroNo.Android.Api.V2.ITraceMachineInterfaceInvoker, AlroNo.Android")] get;
		}

	} // ITraceMachineInterface

}
