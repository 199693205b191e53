/*
 * Binds the Java counterpart of IStreamCompleteListener that lets listeners be attached to and
 * detached from a stream source. The two methods take the listener binding, so a managed listener
 * must implement IStreamCompleteListener to be passed across to Java.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace AlroNo.Android.Instrumentations.IO
{
	[Register ("com/newrelic/agent/android/instrumentation/io/StreamCompleteListenerSource", "", "AlroNo.Android.Instrumentations.IO.IStreamCompleteListenerSourceInvoker")]
	public partial interface IStreamCompleteListenerSource : IJavaObject, IDisposable, IJavaPeerable
	{

		/// <summary>
		/// The argument is marshalled as a Java StreamCompleteListener object. The descriptor
		/// (L…StreamCompleteListener;)V means one listener and a void return.
		/// </summary>
		[Register ("addStreamCompleteListener", "(Lcom/newrelic/agent/android/instrumentation/io/StreamCompleteListener;)V", "GetAddStreamCompleteListener_Lcom_newrelic_agent_android_instrumentation_io_StreamCompleteListener_Handler:AlroNo.Android.Instrumentations.IO.IStreamCompleteListenerSourceInvoker, AlroNo.Android")]
		void AddStreamCompleteListener (AlroNo.Android.Instrumentations.IO.IStreamCompleteListener p0);

		/// <summary>
		/// Removal must be given a listener that matches a registered one. Whether that means the
		/// same Java peer or an equal object is up to the Java side.
		/// </summary>
		[Register ("removeStreamCompleteListener", "(Lcom/newrelic/agent/android/instrumentation/io/StreamCompleteListener;)V", "GetRemoveStreamCompleteListener_Lcom_newrelic_agent_android_instrumentation_io_StreamCompleteListener_Handler:AlroNo.Android.Instrumentations.IO.IStreamCompleteListenerSourceInvoker, AlroNo.Android")]
		void RemoveStreamCompleteListener (AlroNo.Android.Instrumentations.IO.IStreamCompleteListener p0);

	} // IStreamCompleteListenerSource

}
