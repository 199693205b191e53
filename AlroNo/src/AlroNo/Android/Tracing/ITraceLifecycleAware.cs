/*
 * Binds a Java interface with method enter and exit callbacks and trace start, rename and complete
 * callbacks. The three trace callbacks receive the ActivityTrace binding type, while the enter and
 * exit callbacks take no arguments.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace AlroNo.Android.Tracing
{
	[Register ("com/newrelic/agent/android/tracing/TraceLifecycleAware", "", "AlroNo.Android.Tracing.ITraceLifecycleAwareInvoker")]
	public partial interface ITraceLifecycleAware : IJavaObject, IDisposable, IJavaPeerable
	{

		/// <summary>
		/// ()V means no arguments and no return, so this callback carries no reference to the
		/// method or trace involved.
		/// </summary>
		[Register ("onEnterMethod", "()V", "GetOnEnterMethodHandler:AlroNo.Android.Tracing.ITraceLifecycleAwareInvoker, AlroNo.Android")]
		void OnEnterMethod ();

		[Register ("onExitMethod", "()V", "GetOnExitMethodHandler:AlroNo.Android.Tracing.ITraceLifecycleAwareInvoker, AlroNo.Android")]
		void OnExitMethod ();

		/// <summary>
		/// The descriptor means one ActivityTrace argument and a void return. The start and rename
		/// callbacks have the same descriptor.
		/// </summary>
		[Register ("onTraceComplete", "(Lcom/newrelic/agent/android/tracing/ActivityTrace;)V", "GetOnTraceComplete_Lcom_newrelic_agent_android_tracing_ActivityTrace_Handler:AlroNo.Android.Tracing.ITraceLifecycleAwareInvoker, AlroNo.Android")]
		void OnTraceComplete (AlroNo.Android.Tracing.ActivityTrace p0);

		[Register ("onTraceRename", "(Lcom/newrelic/agent/android/tracing/ActivityTrace;)V", "GetOnTraceRename_Lcom_newrelic_agent_android_tracing_ActivityTrace_Handler:AlroNo.Android.Tracing.ITraceLifecycleAwareInvoker, AlroNo.Android")]
		void OnTraceRename (AlroNo.Android.Tracing.ActivityTrace p0);

		[Register ("onTraceStart", "(Lcom/newrelic/agent/android/tracing/ActivityTrace;)V", "GetOnTraceStart_Lcom_newrelic_agent_android_tracing_ActivityTrace_Handler:AlroNo.Android.Tracing.ITraceLifecycleAwareInvoker, AlroNo.Android")]
		void OnTraceStart (AlroNo.Android.Tracing.ActivityTrace p0);

	} // ITraceLifecycleAware

}
