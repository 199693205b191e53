/*
 * Exposes a Java harvest-listener class to managed code so that a managed subclass can receive its
 * lifecycle callbacks and still reach the Java bodies. Every callback is built the same way. A
 * static connector, named in the callback's Register attribute, hands the runtime a cached
 * delegate. That delegate's static n_ method is what Java calls: it finds the managed peer of the
 * Java object and calls the public virtual method. The public method calls the Java method through
 * _members, so an override that calls base runs Java's body. The only state is static: _members
 * and one lazily built delegate per callback.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace AlroNo.Android.Harvests
{
	/// <summary>
	/// The agent's no-op harvest listener, base of TaskQueue, StatsEngine, TraceMachine,
	/// AnalyticsControllerImpl and the measurement consumers. Each callback is virtual, so a
	/// managed subclass can override it and the agent's calls reach the override.
	/// </summary>
	[global::Android.Runtime.Register ("com/newrelic/agent/android/harvest/HarvestAdapter", DoNotGenerateAcw=true)]
	public class HarvestAdapter : global::Java.Lang.Object, global::AlroNo.Android.Harvests.IHarvestLifecycleAware {
		/// <summary>
		/// Holds the JNI class name and managed type used for every lookup this class makes; a
		/// subclass that declares its own _members keeps its lookups on its own Java class.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/newrelic/agent/android/harvest/HarvestAdapter", typeof (HarvestAdapter));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType tell the base object which Java class and managed type
		/// this binding stands for, so a call made on a managed subclass can be told apart from one
		/// made on this exact type.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists; transfer says whether this peer takes over the
		/// JNI reference it is given or leaves that reference to the caller.
		/// </summary>
		protected HarvestAdapter (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Built on the first request and then reused for every later registration of onHarvest.
		/// </summary>
		static Delegate cb_onHarvest;
#pragma warning disable 0169
		/// <summary>
		/// Named as the connector in the Register attribute on OnHarvest; the runtime calls it
		/// while registering native methods for a managed subclass, so the compiler sees no caller
		/// and its warnings are silenced around it.
		/// </summary>
		static Delegate GetOnHarvestHandler ()
		{
			if (cb_onHarvest == null)
				cb_onHarvest = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnHarvest);
			return cb_onHarvest;
		}

		/// <summary>
		/// The entry point Java reaches through JNI. native__this is a reference borrowed from the
		/// JNI call, so DoNotTransfer leaves its release to the caller; GetObject returns the
		/// managed peer, and the call then runs whatever override that peer has.
		/// </summary>
		static void n_OnHarvest (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::AlroNo.Android.Harvests.HarvestAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnHarvest ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Binds this method to Java's onHarvest with descriptor ()V: no arguments and a void
		/// result.
		/// </summary>
		[Register ("onHarvest", "()V", "GetOnHarvestHandler")]
		public virtual unsafe void OnHarvest ()
		{
			// InvokeVirtualVoidMethod makes a virtual Java call when the object is exactly this
			// type, and a nonvirtual call to this class's Java body when a subclass runs it, so
			// base.OnHarvest() inside an override reaches Java and does not loop back into the
			// override.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("onHarvest.()V", this, null);
		}

		static Delegate cb_onHarvestBefore;
#pragma warning disable 0169
		static Delegate GetOnHarvestBeforeHandler ()
		{
			if (cb_onHarvestBefore == null)
				cb_onHarvestBefore = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnHarvestBefore);
			return cb_onHarvestBefore;
		}

		static void n_OnHarvestBefore (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::AlroNo.Android.Harvests.HarvestAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnHarvestBefore ();
		}
#pragma warning restore 0169

		[Register ("onHarvestBefore", "()V", "GetOnHarvestBeforeHandler")]
		public virtual unsafe void OnHarvestBefore ()
		{
			_members.InstanceMethods.InvokeVirtualVoidMethod ("onHarvestBefore.()V", this, null);
		}

		static Delegate cb_onHarvestComplete;
#pragma warning disable 0169
		static Delegate GetOnHarvestCompleteHandler ()
		{
			if (cb_onHarvestComplete == null)
				cb_onHarvestComplete = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnHarvestComplete);
			return cb_onHarvestComplete;
		}

		static void n_OnHarvestComplete (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::AlroNo.Android.Harvests.HarvestAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnHarvestComplete ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Each callback has its own cache field, connector, trampoline and Register entry; a new
		/// callback needs all four, with matching names.
		/// </summary>
		[Register ("onHarvestComplete", "()V", "GetOnHarvestCompleteHandler")]
		public virtual unsafe void OnHarvestComplete ()
		{
			_members.InstanceMethods.InvokeVirtualVoidMethod ("onHarvestComplete.()V", this, null);
		}

		static Delegate cb_onHarvestConnected;
#pragma warning disable 0169
		static Delegate GetOnHarvestConnectedHandler ()
		{
			if (cb_onHarvestConnected == null)
				cb_onHarvestConnected = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnHarvestConnected);
			return cb_onHarvestConnected;
		}

		static void n_OnHarvestConnected (IntPtr jnienv, IntPtr native__this)
		{
			// If the Java object has no managed peer yet, GetObject builds one through a
			// constructor taking (IntPtr, JniHandleOwnership), which is why such a constructor
			// must stay.
			var __this = global::Java.Lang.Object.GetObject<global::AlroNo.Android.Harvests.HarvestAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnHarvestConnected ();
		}
#pragma warning restore 0169

		[Register ("onHarvestConnected", "()V", "GetOnHarvestConnectedHandler")]
		public virtual unsafe void OnHarvestConnected ()
		{
			_members.InstanceMethods.InvokeVirtualVoidMethod ("onHarvestConnected.()V", this, null);
		}

		static Delegate cb_onHarvestDisabled;
#pragma warning disable 0169
		static Delegate GetOnHarvestDisabledHandler ()
		{
			if (cb_onHarvestDisabled == null)
				cb_onHarvestDisabled = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnHarvestDisabled);
			return cb_onHarvestDisabled;
		}

		static void n_OnHarvestDisabled (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::AlroNo.Android.Harvests.HarvestAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnHarvestDisabled ();
		}
#pragma warning restore 0169

		[Register ("onHarvestDisabled", "()V", "GetOnHarvestDisabledHandler")]
		public virtual unsafe void OnHarvestDisabled ()
		{
			_members.InstanceMethods.InvokeVirtualVoidMethod ("onHarvestDisabled.()V", this, null);
		}

		static Delegate cb_onHarvestDisconnected;
#pragma warning disable 0169
		static Delegate GetOnHarvestDisconnectedHandler ()
		{
			if (cb_onHarvestDisconnected == null)
				cb_onHarvestDisconnected = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnHarvestDisconnected);
			return cb_onHarvestDisconnected;
		}

		static void n_OnHarvestDisconnected (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::AlroNo.Android.Harvests.HarvestAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnHarvestDisconnected ();
		}
#pragma warning restore 0169

		[Register ("onHarvestDisconnected", "()V", "GetOnHarvestDisconnectedHandler")]
		public virtual unsafe void OnHarvestDisconnected ()
		{
			_members.InstanceMethods.InvokeVirtualVoidMethod ("onHarvestDisconnected.()V", this, null);
		}

		static Delegate cb_onHarvestError;
#pragma warning disable 0169
		static Delegate GetOnHarvestErrorHandler ()
		{
			if (cb_onHarvestError == null)
				cb_onHarvestError = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnHarvestError);
			return cb_onHarvestError;
		}

		static void n_OnHarvestError (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::AlroNo.Android.Harvests.HarvestAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnHarvestError ();
		}
#pragma warning restore 0169

		[Register ("onHarvestError", "()V", "GetOnHarvestErrorHandler")]
		public virtual unsafe void OnHarvestError ()
		{
			// The key is the Java method name and its descriptor joined by a dot; it must match
			// the Register attribute's name and signature, or the lookup fails when the call is
			// made.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("onHarvestError.()V", this, null);
		}

		static Delegate cb_onHarvestFinalize;
#pragma warning disable 0169
		static Delegate GetOnHarvestFinalizeHandler ()
		{
			if (cb_onHarvestFinalize == null)
				cb_onHarvestFinalize = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnHarvestFinalize);
			return cb_onHarvestFinalize;
		}

		static void n_OnHarvestFinalize (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::AlroNo.Android.Harvests.HarvestAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnHarvestFinalize ();
		}
#pragma warning restore 0169

		[Register ("onHarvestFinalize", "()V", "GetOnHarvestFinalizeHandler")]
		public virtual unsafe void OnHarvestFinalize ()
		{
			_members.InstanceMethods.InvokeVirtualVoidMethod ("onHarvestFinalize.()V", this, null);
		}

		static Delegate cb_onHarvestSendFailed;
#pragma warning disable 0169
		static Delegate GetOnHarvestSendFailedHandler ()
		{
			if (cb_onHarvestSendFailed == null)
				cb_onHarvestSendFailed = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnHarvestSendFailed);
			return cb_onHarvestSendFailed;
		}

		static void n_OnHarvestSendFailed (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::AlroNo.Android.Harvests.HarvestAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnHarvestSendFailed ();
		}
#pragma warning restore 0169

		[Register ("onHarvestSendFailed", "()V", "GetOnHarvestSendFailedHandler")]
		public virtual unsafe void OnHarvestSendFailed ()
		{
			_members.InstanceMethods.InvokeVirtualVoidMethod ("onHarvestSendFailed.()V", this, null);
		}

		static Delegate cb_onHarvestStart;
#pragma warning disable 0169
		static Delegate GetOnHarvestStartHandler ()
		{
			if (cb_onHarvestStart == null)
				cb_onHarvestStart = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnHarvestStart);
			return cb_onHarvestStart;
		}

		static void n_OnHarvestStart (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::AlroNo.Android.Harvests.HarvestAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnHarvestStart ();
		}
#pragma warning restore 0169

		[Register ("onHarvestStart", "()V", "GetOnHarvestStartHandler")]
		public virtual unsafe void OnHarvestStart ()
		{
			_members.InstanceMethods.InvokeVirtualVoidMethod ("onHarvestStart.()V", this, null);
		}

		static Delegate cb_onHarvestStop;
#pragma warning disable 0169
		static Delegate GetOnHarvestStopHandler ()
		{
			if (cb_onHarvestStop == null)
				cb_onHarvestStop = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnHarvestStop);
			return cb_onHarvestStop;
		}

		static void n_OnHarvestStop (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::AlroNo.Android.Harvests.HarvestAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnHarvestStop ();
		}
#pragma warning restore 0169

		[Register ("onHarvestStop", "()V", "GetOnHarvestStopHandler")]
		public virtual unsafe void OnHarvestStop ()
		{
			// Last of the eleven callbacks; each takes no arguments and returns nothing, so none
			// of them converts data between Java and managed types.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("onHarvestStop.()V", this, null);
		}
	}
}
