using System;
using Android.Runtime;
using Java.Interop;

namespace AlroNo.Android.Api.V2
{
	[Register ("com/newrelic/agent/android/api/v2/TraceFieldInterface", "", "AlroNo.Android.Api.V2.ITraceFieldInterfaceInvoker")]
	public partial interface ITraceFieldInterface : IJavaObject, IDisposable, IJavaPeerable
	{

		/// <summary>
		/// The Java name keeps its leading underscore. Only the Register name and the JNI signature
		/// must match Java; the C# name is free.
		/// </summary>
		[Register ("_nr_setTrace", "(Lcom/newrelic/agent/android/tracing/Trace;)V", "Get_nr_setTrace_Lcom_newrelic_agent_android_tracing_Trace_Handler:AlroNo.Android.Api.V2.ITraceFieldInterfaceInvoker, AlroNo.Android")]
		void _nr_setTrace(global::AlroNo.Android.Tracing.Trace p0);

	}
}
