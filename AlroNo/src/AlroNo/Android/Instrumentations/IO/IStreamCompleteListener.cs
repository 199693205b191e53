/*
 * Binds a Java listener that receives stream completion and stream error notifications. Both kinds
 * are passed the same StreamCompleteEvent type, and listeners are attached through the companion
 * source interface.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace AlroNo.Android.Instrumentations.IO
{
	[Register ("com/newrelic/agent/android/instrumentation/io/StreamCompleteListener", "", "AlroNo.Android.Instrumentations.IO.IStreamCompleteListenerInvoker")]
	public partial interface IStreamCompleteListener : IJavaObject, IDisposable, IJavaPeerable
	{

		/// <summary>
		/// The descriptor means one StreamCompleteEvent argument and a void return.
		/// </summary>
		[Register ("streamComplete", "(Lcom/newrelic/agent/android/instrumentation/io/StreamCompleteEvent;)V", "GetStreamComplete_Lcom_newrelic_agent_android_instrumentation_io_StreamCompleteEvent_Handler:AlroNo.Android.Instrumentations.IO.IStreamCompleteListenerInvoker, AlroNo.Android")]
		void StreamComplete (AlroNo.Android.Instrumentations.IO.StreamCompleteEvent p0);

		/// <summary>
		/// The error case uses the same event type as the success case, so any failure detail must
		/// come from that event.
		/// </summary>
		[Register ("streamError", "(Lcom/newrelic/agent/android/instrumentation/io/StreamCompleteEvent;)V", "GetStreamError_Lcom_newrelic_agent_android_instrumentation_io_StreamCompleteEvent_Handler:AlroNo.Android.Instrumentations.IO.IStreamCompleteListenerInvoker, AlroNo.Android")]
		void StreamError (AlroNo.Android.Instrumentations.IO.StreamCompleteEvent p0);

	} // IStreamCompleteListener

}
