/*
 * Binds a Java interface with eleven parameterless callbacks named for stages of a harvest cycle.
 * Each member maps a capitalized C# method to its lower-camel Java name, and the connector string
 * names the handler that sends Java calls to a managed implementation. Nothing here says in what
 * order the callbacks fire, so an implementation should not assume one.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace AlroNo.Android.Harvests
{
	[Register ("com/newrelic/agent/android/harvest/HarvestLifecycleAware", "", "AlroNo.Android.Harvests.IHarvestLifecycleAwareInvoker")]
	public partial interface IHarvestLifecycleAware : IJavaObject, IDisposable, IJavaPeerable
	{

		/// <summary>
		/// The descriptor ()V means no arguments and no return value. The same holds for every
		/// callback in this interface, so each one is a pure notification and gets its context from
		/// elsewhere.
		/// </summary>
		[Register ("onHarvest", "()V", "GetOnHarvestHandler:AlroNo.Android.Harvests.IHarvestLifecycleAwareInvoker, AlroNo.Android")]
		void OnHarvest ();

		[Register ("onHarvestBefore", "()V", "GetOnHarvestBeforeHandler:AlroNo.Android.Harvests.IHarvestLifecycleAwareInvoker, AlroNo.Android")]
		void OnHarvestBefore ();

		/// <summary>
		/// Java dispatches by the first Register string, not by the C# name. A C# method can be
		/// renamed, but editing onHarvestComplete breaks the link to Java.
		/// </summary>
		[Register ("onHarvestComplete", "()V", "GetOnHarvestCompleteHandler:AlroNo.Android.Harvests.IHarvestLifecycleAwareInvoker, AlroNo.Android")]
		void OnHarvestComplete ();

		[Register ("onHarvestConnected", "()V", "GetOnHarvestConnectedHandler:AlroNo.Android.Harvests.IHarvestLifecycleAwareInvoker, AlroNo.Android")]
		void OnHarvestConnected ();

		[Register ("onHarvestDisabled", "()V", "GetOnHarvestDisabledHandler:AlroNo.Android.Harvests.IHarvestLifecycleAwareInvoker, AlroNo.Android")]
		void OnHarvestDisabled ();

		[Register ("onHarvestDisconnected", "()V", "GetOnHarvestDisconnectedHandler:AlroNo.Android.Harvests.IHarvestLifecycleAwareInvoker, AlroNo.Android")]
		void OnHarvestDisconnected ();

		/// <summary>
		/// The error callback carries no error object or message. An implementer that needs details
		/// must get them some other way.
		/// </summary>
		[Register ("onHarvestError", "()V", "GetOnHarvestErrorHandler:AlroNo.Android.Harvests.IHarvestLifecycleAwareInvoker, AlroNo.Android")]
		void OnHarvestError ();

		[Register ("onHarvestFinalize", "()V", "GetOnHarvestFinalizeHandler:AlroNo.Android.Harvests.IHarvestLifecycleAwareInvoker, AlroNo.Android")]
		void OnHarvestFinalize ();

		/// <summary>
		/// This is a separate notification from onHarvestError. An implementation that wants both
		/// cases has to handle both methods.
		/// </summary>
		[Register ("onHarvestSendFailed", "()V", "GetOnHarvestSendFailedHandler:AlroNo.Android.Harvests.IHarvestLifecycleAwareInvoker, AlroNo.Android")]
		void OnHarvestSendFailed ();

		[Register ("onHarvestStart", "()V", "GetOnHarvestStartHandler:AlroNo.Android.Harvests.IHarvestLifecycleAwareInvoker, AlroNo.Android")]
		void OnHarvestStart ();

		[Register ("onHarvestStop", "()V", "GetOnHarvestStopHandler:AlroNo.Android.Harvests.IHarvestLifecycleAwareInvoker, AlroNo.Android")]
		void OnHarvestStop ();

	} // IHarvestLifecycleAware

}
