using System;
using Android.Runtime;
using Java.Interop;

namespace AlroNo.Android.Api.V2
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.newrelic.agent.android.api.v2']/interface[@name='TraceFieldInterface']"
	[Register ("com/newrelic/agent/android/api/v2/TraceFieldInterface", "", "AlroNo.Android.Api.V2.ITraceFieldInterfaceInvoker")]
	public partial interface ITraceFieldInterface : IJavaObject, IDisposable, IJavaPeerable
	{

		// Metadata.xml XPath method reference: path="/api/package[@name='com.newrelic.agent.android.api.v2']/interface[@name='TraceFieldInterface']/method[@name='_nr_setTrace' and count(parameter)=1 and parameter[1][@type='com.newrelic.agent.android.tracing.Trace']]"
		/// <summary>
		/// The Java name keeps its leading underscore. Only the Register name and the JNI signature
		/// must match Java; the C# name is free.
		/// </summary>
		[Register ("_nr_setTrace", "(Lcom/newrelic/agent/android/tracing/Trace;)V", "Get_nr_setTrace_Lcom_newrelic_agent_android_tracing_Trace_Handler:AlroNo.Android.Api.V2.ITraceFieldInterfaceInvoker, AlroNo.Android")]
		void _nr_setTrace(global::AlroNo.Android.Tracing.Trace p0);

	}
}
