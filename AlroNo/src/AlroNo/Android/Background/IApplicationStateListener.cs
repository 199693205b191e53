/*
 * Binds a Java listener interface so managed code can receive two application-state callbacks,
 * each given an ApplicationStateEvent. The Register attribute ties the interface to its Java type
 * name and names the invoker type that wraps Java objects implementing it.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace AlroNo.Android.Background
{
	[Register ("com/newrelic/agent/android/background/ApplicationStateListener", "", "AlroNo.Android.Background.IApplicationStateListenerInvoker")]
	public partial interface IApplicationStateListener : IJavaObject, IDisposable, IJavaPeerable
	{

		/// <summary>
		/// The descriptor (L…ApplicationStateEvent;)V means one object argument and a void return.
		/// Java calls the name applicationBackgrounded, so change that string and this descriptor
		/// only together with the Java side.
		/// </summary>
		[Register ("applicationBackgrounded", "(Lcom/newrelic/agent/android/background/ApplicationStateEvent;)V", "GetApplicationBackgrounded_Lcom_newrelic_agent_android_background_ApplicationStateEvent_Handler:AlroNo.Android.Background.IApplicationStateListenerInvoker, AlroNo.Android")]
		void ApplicationBackgrounded (AlroNo.Android.Background.ApplicationStateEvent p0);

		/// <summary>
		/// This has the same descriptor as the background callback, so the two callbacks differ
		/// only by their Java method names.
		/// </summary>
		[Register ("applicationForegrounded", "(Lcom/newrelic/agent/android/background/ApplicationStateEvent;)V", "GetApplicationForegrounded_Lcom_newrelic_agent_android_background_ApplicationStateEvent_Handler:AlroNo.Android.Background.IApplicationStateListenerInvoker, AlroNo.Android")]
		void ApplicationForegrounded (AlroNo.Android.Background.ApplicationStateEvent p0);

	} // IApplicationStateListener

}
