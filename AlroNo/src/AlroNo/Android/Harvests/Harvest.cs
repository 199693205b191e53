/*
 * Wraps the Java Harvest class for C# callers. Each property and method packs its arguments into a
 * JniArgumentValue block and calls the Java member named by its "name.signature" key through the
 * shared _members table. Any returned object reference is turned into a managed wrapper. Static
 * members map to Java static methods and get no callback. Each virtual member also has a cached
 * delegate and an n_ entry point, so when a managed subclass overrides it, Java code calling the
 * Java method reaches the override. Instance members need a live Java peer, which comes from the
 * public constructor, the Instance property or the handle constructor.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace AlroNo.Android.Harvests
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.newrelic.agent.android.harvest']/class[@name='Harvest']"
	[global::Android.Runtime.Register("com/newrelic/agent/android/harvest/Harvest", DoNotGenerateAcw = true)]
	public class Harvest : global::Java.Lang.Object
	{
		/// <summary>
		/// Mirrors the Java constant as a C# compile-time value, so reading it makes no JNI call
		/// and its value is fixed when this assembly is built.
		/// </summary>
		[global::Android.Runtime.Register("INVALID_SESSION_DURATION")]
		public const long InvalidSessionDuration = (long)0;

		/// <summary>
		/// Peer-member table for the Java class named by the string. Every static and instance call
		/// below looks up and caches its Java method ID here, keyed by the "name.signature"
		/// strings. Because the field is static, every Harvest instance and every subclass shares
		/// it.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/newrelic/agent/android/harvest/Harvest", typeof (Harvest));

		/// <summary>
		/// Raw JNI handle of the Java class, read from the peer table on each access;
		/// ThresholdClass returns it.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Gives the Java.Lang.Object base this class's table, so base-class operations resolve
		/// against the Java Harvest class and not a parent class.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Together with ThresholdType, tells the base which Java class and managed type this
		/// wrapper binds. Comparing them with the runtime type is how a managed subclass is told
		/// apart from Harvest itself.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Returns typeof(Harvest) and not GetType(). A subclass inherits this fixed value, so its
		/// own runtime type differs from it.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (Harvest); }
		}

		/// <summary>
		/// Wraps a Java object that already exists. transfer says whether the wrapper takes over
		/// the JNI reference (TransferLocalRef) or leaves it with the caller (DoNotTransfer).
		/// Java.Lang.Object.GetObject relies on a constructor of this shape when it wraps
		/// references returned by the calls below.
		/// </summary>
		protected Harvest (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe Harvest () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "()V";

			// The base call leaves Handle at zero, so a nonzero handle here means a Java object is
			// already attached to this peer, as when Java itself created an instance of a managed
			// subclass; no second Java object is then made.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Allocates the Java object for the runtime type, not for Harvest, so a managed
				// subclass gets an instance of its own Java-side class.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
				// Takes over the local reference returned by the allocation, so the wrapper keeps
				// its own reference after the current JNI frame ends.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// Runs the "()V" constructor on the allocated object. It must follow SetHandle,
				// because the constructor is invoked through this wrapper's handle.
				_members.InstanceMethods.FinishCreateInstance (__id, this, null);
			} finally {
			}
		}

		/// <summary>
		/// Static Java getter, read fresh on every access; nothing is cached on the managed side,
		/// so two reads can return different sizes.
		/// </summary>
		public static unsafe int ActivityTraceCacheSize {
			[Register ("getActivityTraceCacheSize", "()I", "")]
			get {
				const string __id = "getActivityTraceCacheSize.()I";
				try {
					// Zero-length argument block: the Java method takes no parameters, but the
					// invoke API still expects a pointer.
					JniArgumentValue* __args = stackalloc JniArgumentValue [0];
					// The JNI "I" result is a 32-bit int, returned unchanged as a C# int.
					var __rm = _members.StaticMethods.InvokeInt32Method (__id, __args);
					return __rm;
				} finally {
				}
			}
		}

		/// <summary>
		/// Builds on first use the delegate that the Register attribute on
		/// ActivityTraceConfiguration names, and keeps it in cb_getActivityTraceConfiguration so
		/// later lookups return the same object. JNINativeWrapper wraps the callback so a managed
		/// exception from an override is handed to Java and does not escape across JNI.
		/// </summary>
		unsafe static System.Delegate GetGetActivityTraceConfigurationHandler ()
		{
			if (cb_getActivityTraceConfiguration == null)
				cb_getActivityTraceConfiguration = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetActivityTraceConfiguration);
			return cb_getActivityTraceConfiguration;
		}

		/// <summary>
		/// Entry point when Java calls getActivityTraceConfiguration on a managed subclass. It
		/// finds the managed peer for native__this with DoNotTransfer, because the JNI reference
		/// belongs to the caller, then reads the virtual property so any override runs.
		/// </summary>
		static IntPtr n_GetActivityTraceConfiguration (IntPtr jnienv, IntPtr native__this)
		{
			global::AlroNo.Android.Harvests.Harvest __this = global::Java.Lang.Object.GetObject<global::AlroNo.Android.Harvests.Harvest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Gives Java a new local reference that Java then owns; a null property value becomes
			// a null reference.
			return JNIEnv.ToLocalJniHandle (__this.ActivityTraceConfiguration);
		}
		/// <summary>
		/// Holds the handler delegate; it stays null until GetGetActivityTraceConfigurationHandler
		/// first runs.
		/// </summary>
		static Delegate cb_getActivityTraceConfiguration;
		/// <summary>
		/// Protected virtual: only this class and its subclasses read it, and an override is what
		/// Java receives through the callback above.
		/// </summary>
		protected virtual unsafe global::AlroNo.Android.Activity.Config.ActivityTraceConfiguration ActivityTraceConfiguration
		{
			[Register ("getActivityTraceConfiguration", "()Lcom/newrelic/agent/android/activity/config/ActivityTraceConfiguration;", "GetGetActivityTraceConfigurationHandler")]
			get
			{
				const string __id = "getActivityTraceConfiguration.()Lcom/newrelic/agent/android/activity/config/ActivityTraceConfiguration;";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [0];
					// When this object is a managed subclass, Java.Interop calls the Java method
					// non-virtually here, so the call reaches the Java implementation and does not
					// loop back into the managed override.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
					// Takes ownership of the returned local reference. A zero handle yields null;
					// an object that already has a managed peer yields that peer.
					return global::Java.Lang.Object.GetObject<global::AlroNo.Android.Activity.Config.ActivityTraceConfiguration> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static Delegate cb_getConfiguration;
		/// <summary>
		/// Handler for the Configuration getter; same lazy pattern, cached in cb_getConfiguration.
		/// </summary>
		unsafe static System.Delegate GetGetConfigurationHandler ()
		{
			if (cb_getConfiguration == null)
				cb_getConfiguration = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetConfiguration);
			return cb_getConfiguration;
		}

		/// <summary>
		/// Java-side call to getConfiguration on a managed subclass arrives here and returns
		/// whatever the managed getter, possibly overridden, produces.
		/// </summary>
		static IntPtr n_GetConfiguration (IntPtr jnienv, IntPtr native__this)
		{
			global::AlroNo.Android.Harvests.Harvest __this = global::Java.Lang.Object.GetObject<global::AlroNo.Android.Harvests.Harvest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Configuration);
		}

		static Delegate cb_setConfiguration_Lcom_newrelic_agent_android_harvest_HarvestConfiguration_;
		/// <summary>
		/// The Action takes three pointers (JNI environment, receiver, argument) and returns
		/// nothing, matching the void setter's "V" signature.
		/// </summary>
		unsafe static System.Delegate GetSetConfiguration_Lcom_newrelic_agent_android_harvest_HarvestConfiguration_Handler ()
		{
			if (cb_setConfiguration_Lcom_newrelic_agent_android_harvest_HarvestConfiguration_ == null)
				cb_setConfiguration_Lcom_newrelic_agent_android_harvest_HarvestConfiguration_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetConfiguration_Lcom_newrelic_agent_android_harvest_HarvestConfiguration_);
			return cb_setConfiguration_Lcom_newrelic_agent_android_harvest_HarvestConfiguration_;
		}

		/// <summary>
		/// Wraps both the receiver and the incoming configuration with DoNotTransfer, because JNI
		/// owns those references only for the duration of the call. It then assigns through the
		/// managed setter so an overriding setter runs.
		/// </summary>
		static void n_SetConfiguration_Lcom_newrelic_agent_android_harvest_HarvestConfiguration_ (IntPtr jnienv, IntPtr native__this, IntPtr native_newConfiguration)
		{
			global::AlroNo.Android.Harvests.Harvest __this = global::Java.Lang.Object.GetObject<global::AlroNo.Android.Harvests.Harvest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::AlroNo.Android.Harvests.HarvestConfiguration newConfiguration = global::Java.Lang.Object.GetObject<global::AlroNo.Android.Harvests.HarvestConfiguration> (native_newConfiguration, JniHandleOwnership.DoNotTransfer);
			__this.Configuration = newConfiguration;
		}

		/// <summary>
		/// Per-instance configuration. It is separate from the static HarvestConfiguration property
		/// even though both use the same type, and each maps to its own Java method.
		/// </summary>
		public virtual unsafe global::AlroNo.Android.Harvests.HarvestConfiguration Configuration {
			[Register ("getConfiguration", "()Lcom/newrelic/agent/android/harvest/HarvestConfiguration;", "GetGetConfigurationHandler")]
			get {
				const string __id = "getConfiguration.()Lcom/newrelic/agent/android/harvest/HarvestConfiguration;";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [0];
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::AlroNo.Android.Harvests.HarvestConfiguration> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[Register ("setConfiguration", "(Lcom/newrelic/agent/android/harvest/HarvestConfiguration;)V", "GetSetConfiguration_Lcom_newrelic_agent_android_harvest_HarvestConfiguration_Handler")]
			set
			{
				const string __id = "setConfiguration.(Lcom/newrelic/agent/android/harvest/HarvestConfiguration;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A null value is sent as a null Java reference. A non-null value is cast to
					// Java.Lang.Object and its existing handle is passed, so no new Java object is
					// created.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					// The getter and setter use the same virtual-versus-non-virtual dispatch, so a
					// managed override of one does not recurse through the other.
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.newrelic.agent.android.harvest']/class[@name='Harvest']/method[@name='getHarvestConfiguration' and count(parameter)=0]"
		public static unsafe global::AlroNo.Android.Harvests.HarvestConfiguration HarvestConfiguration {
			// Static, so the Register attribute names no handler and Java has no path back into
			// managed code for this property.
			[Register ("getHarvestConfiguration", "()Lcom/newrelic/agent/android/harvest/HarvestConfiguration;", "")]
			get {
				const string __id = "getHarvestConfiguration.()Lcom/newrelic/agent/android/harvest/HarvestConfiguration;";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [0];
					// StaticMethods calls the Java class directly and needs neither an instance
					// nor a handle.
					var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
					return global::Java.Lang.Object.GetObject<global::AlroNo.Android.Harvests.HarvestConfiguration> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// Replaces the Java static configuration; assigning null sends a null reference to
			// Java.
			[Register ("setHarvestConfiguration", "(Lcom/newrelic/agent/android/harvest/HarvestConfiguration;)V", "")]
			set
			{
				const string __id = "setHarvestConfiguration.(Lcom/newrelic/agent/android/harvest/HarvestConfiguration;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// Same null-to-zero mapping as the instance setters. The Java static method,
					// not this wrapper, decides how a null value is handled.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.StaticMethods.InvokeVoidMethod (__id, __args);
				} finally {
				}
			}
		}

		static Delegate cb_getHarvestConnection;
		/// <summary>
		/// Handler for the HarvestConnection getter, created once and reused from
		/// cb_getHarvestConnection.
		/// </summary>
		unsafe static System.Delegate GetGetHarvestConnectionHandler ()
		{
			if (cb_getHarvestConnection == null)
				cb_getHarvestConnection = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetHarvestConnection);
			return cb_getHarvestConnection;
		}

		/// <summary>
		/// Lets Java read the connection from a managed subclass; a null result is returned to Java
		/// as a null reference.
		/// </summary>
		static IntPtr n_GetHarvestConnection (IntPtr jnienv, IntPtr native__this)
		{
			global::AlroNo.Android.Harvests.Harvest __this = global::Java.Lang.Object.GetObject<global::AlroNo.Android.Harvests.Harvest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.HarvestConnection);
		}

		static Delegate cb_setHarvestConnection_Lcom_newrelic_agent_android_harvest_HarvestConnection_;
		/// <summary>
		/// Handler for the HarvestConnection setter; its three-pointer Action matches the
		/// one-argument void Java method.
		/// </summary>
		unsafe static System.Delegate GetSetHarvestConnection_Lcom_newrelic_agent_android_harvest_HarvestConnection_Handler ()
		{
			if (cb_setHarvestConnection_Lcom_newrelic_agent_android_harvest_HarvestConnection_ == null)
				cb_setHarvestConnection_Lcom_newrelic_agent_android_harvest_HarvestConnection_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetHarvestConnection_Lcom_newrelic_agent_android_harvest_HarvestConnection_);
			return cb_setHarvestConnection_Lcom_newrelic_agent_android_harvest_HarvestConnection_;
		}

		/// <summary>
		/// Wraps the receiver and the connection argument without owning them, then runs the
		/// managed setter so an override can see or replace the value.
		/// </summary>
		static void n_SetHarvestConnection_Lcom_newrelic_agent_android_harvest_HarvestConnection_ (IntPtr jnienv, IntPtr native__this, IntPtr native_connection)
		{
			global::AlroNo.Android.Harvests.Harvest __this = global::Java.Lang.Object.GetObject<global::AlroNo.Android.Harvests.Harvest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::AlroNo.Android.Harvests.HarvestConnection connection = global::Java.Lang.Object.GetObject<global::AlroNo.Android.Harvests.HarvestConnection> (native_connection, JniHandleOwnership.DoNotTransfer);
			__this.HarvestConnection = connection;
		}

		/// <summary>
		/// Public virtual pair. Overriding only the getter or only the setter in a subclass
		/// redirects just that Java method to managed code.
		/// </summary>
		public virtual unsafe global::AlroNo.Android.Harvests.HarvestConnection HarvestConnection {
			[Register ("getHarvestConnection", "()Lcom/newrelic/agent/android/harvest/HarvestConnection;", "GetGetHarvestConnectionHandler")]
			get {
				const string __id = "getHarvestConnection.()Lcom/newrelic/agent/android/harvest/HarvestConnection;";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [0];
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::AlroNo.Android.Harvests.HarvestConnection> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[Register ("setHarvestConnection", "(Lcom/newrelic/agent/android/harvest/HarvestConnection;)V", "GetSetHarvestConnection_Lcom_newrelic_agent_android_harvest_HarvestConnection_Handler")]
			set
			{
				const string __id = "setHarvestConnection.(Lcom/newrelic/agent/android/harvest/HarvestConnection;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// Any connection object passed in must have a Java handle; only null is sent
					// as zero.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Handler for the HarvestData getter. There is no setter, so this is the only callback for
		/// the property.
		/// </summary>
		unsafe static System.Delegate GetGetHarvestDataHandler ()
		{
			if (cb_getHarvestData == null)
				cb_getHarvestData = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetHarvestData);
			return cb_getHarvestData;
		}

		/// <summary>
		/// Returns a fresh local reference, which Java becomes responsible for releasing.
		/// </summary>
		static IntPtr n_GetHarvestData (IntPtr jnienv, IntPtr native__this)
		{
			global::AlroNo.Android.Harvests.Harvest __this = global::Java.Lang.Object.GetObject<global::AlroNo.Android.Harvests.Harvest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.HarvestData);
		}
		static Delegate cb_getHarvestData;

		/// <summary>
		/// Read-only: the Java class exposes only a getter here, so assigning is not possible from
		/// C#.
		/// </summary>
		public virtual unsafe global::AlroNo.Android.Harvests.HarvestData HarvestData {
			[Register ("getHarvestData", "()Lcom/newrelic/agent/android/harvest/HarvestData;", "GetGetHarvestDataHandler")]
			get {
				const string __id = "getHarvestData.()Lcom/newrelic/agent/android/harvest/HarvestData;";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [0];
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::AlroNo.Android.Harvests.HarvestData> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Handler for the protected HarvestTimer getter, cached in cb_getHarvestTimer after the
		/// first request.
		/// </summary>
		unsafe static System.Delegate GetGetHarvestTimerHandler ()
		{
			if (cb_getHarvestTimer == null)
				cb_getHarvestTimer = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetHarvestTimer);
			return cb_getHarvestTimer;
		}

		/// <summary>
		/// Java callers reach the managed HarvestTimer getter through this entry point even though
		/// the property is protected in C#.
		/// </summary>
		static IntPtr n_GetHarvestTimer (IntPtr jnienv, IntPtr native__this)
		{
			global::AlroNo.Android.Harvests.Harvest __this = global::Java.Lang.Object.GetObject<global::AlroNo.Android.Harvests.Harvest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.HarvestTimer);
		}
		static Delegate cb_getHarvestTimer;

		/// <summary>
		/// Protected virtual, like ActivityTraceConfiguration: visible only to subclasses and
		/// overridable by them.
		/// </summary>
		protected virtual unsafe global::AlroNo.Android.Harvests.HarvestTimer HarvestTimer {
			[Register ("getHarvestTimer", "()Lcom/newrelic/agent/android/harvest/HarvestTimer;", "GetGetHarvestTimerHandler")]
			get {
				const string __id = "getHarvestTimer.()Lcom/newrelic/agent/android/harvest/HarvestTimer;";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [0];
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::AlroNo.Android.Harvests.HarvestTimer> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Handler for the protected Harvester getter, built on first use and reused from
		/// cb_getHarvester.
		/// </summary>
		unsafe static System.Delegate GetGetHarvesterHandler ()
		{
			if (cb_getHarvester == null)
				cb_getHarvester = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetHarvester);
			return cb_getHarvester;
		}

		/// <summary>
		/// Resolves the managed peer for the Java receiver, then returns its Harvester as a new
		/// local reference.
		/// </summary>
		static IntPtr n_GetHarvester (IntPtr jnienv, IntPtr native__this)
		{
			global::AlroNo.Android.Harvests.Harvest __this = global::Java.Lang.Object.GetObject<global::AlroNo.Android.Harvests.Harvest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Harvester);
		}
		static Delegate cb_getHarvester;
		/// <summary>
		/// Each read crosses JNI and wraps the returned reference; the result is not stored in this
		/// object.
		/// </summary>
		protected virtual unsafe global::AlroNo.Android.Harvests.Harvester Harvester {
			[Register ("getHarvester", "()Lcom/newrelic/agent/android/harvest/Harvester;", "GetGetHarvesterHandler")]
			get {
				const string __id = "getHarvester.()Lcom/newrelic/agent/android/harvest/Harvester;";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [0];
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::AlroNo.Android.Harvests.Harvester> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.newrelic.agent.android.harvest']/class[@name='Harvest']/method[@name='getInstance' and count(parameter)=0]"
		public static unsafe global::AlroNo.Android.Harvests.Harvest Instance {
			// Asks Java for its current static instance on every read, so the result may be null
			// and changes when Java replaces the instance.
			[Register ("getInstance", "()Lcom/newrelic/agent/android/harvest/Harvest;", "")]
			get {
				const string __id = "getInstance.()Lcom/newrelic/agent/android/harvest/Harvest;";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [0];
					var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
					return global::Java.Lang.Object.GetObject<global::AlroNo.Android.Harvests.Harvest> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// Replaces the Java static instance with the given object's handle; assigning null
			// passes a null reference.
			[Register ("setInstance", "(Lcom/newrelic/agent/android/harvest/Harvest;)V", "")]
			set
			{
				const string __id = "setInstance.(Lcom/newrelic/agent/android/harvest/Harvest;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.StaticMethods.InvokeVoidMethod (__id, __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Static Java boolean query, evaluated on each read; the JNI "Z" result maps directly to a
		/// C# bool.
		/// </summary>
		public static unsafe bool IsDisabled {
			[Register ("isDisabled", "()Z", "")]
			get {
				const string __id = "isDisabled.()Z";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [0];
					var __rm = _members.StaticMethods.InvokeBooleanMethod (__id, __args);
					return __rm;
				} finally {
				}
			}
		}

		/// <summary>
		/// Also evaluated fresh on each read; the property itself holds no state.
		/// </summary>
		public static unsafe bool IsInitialized {
			[Register ("isInitialized", "()Z", "")]
			get {
				const string __id = "isInitialized.()Z";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [0];
					var __rm = _members.StaticMethods.InvokeBooleanMethod (__id, __args);
					return __rm;
				} finally {
				}
			}
		}

		/// <summary>
		/// The JNI "J" result is 64-bit, so it fits a C# long without conversion.
		/// </summary>
		public static unsafe long MillisSinceStart {
			[Register ("getMillisSinceStart", "()J", "")]
			get {
				const string __id = "getMillisSinceStart.()J";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [0];
					var __rm = _members.StaticMethods.InvokeInt64Method (__id, __args);
					return __rm;
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.newrelic.agent.android.harvest']/class[@name='Harvest']/method[@name='addActivityTrace' and count(parameter)=1 and parameter[1][@type='com.newrelic.agent.android.tracing.ActivityTrace']]"
		[Register ("addActivityTrace", "(Lcom/newrelic/agent/android/tracing/ActivityTrace;)V", "")]
		public static unsafe void AddActivityTrace (global::AlroNo.Android.Tracing.ActivityTrace activityTrace)
		{
			// Static call that hands the trace's Java handle to the Java method; a null trace is
			// sent as a null reference.
			const string __id = "addActivityTrace.(Lcom/newrelic/agent/android/tracing/ActivityTrace;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((activityTrace == null) ? IntPtr.Zero : ((global::Java.Lang.Object) activityTrace).Handle);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.newrelic.agent.android.harvest']/class[@name='Harvest']/method[@name='addAgentHealthException' and count(parameter)=1 and parameter[1][@type='com.newrelic.agent.android.harvest.AgentHealthException']]"
		[Register ("addAgentHealthException", "(Lcom/newrelic/agent/android/harvest/AgentHealthException;)V", "")]
		public static unsafe void AddAgentHealthException (global::AlroNo.Android.Harvests.AgentHealthException exception)
		{
			// Same argument handling as AddActivityTrace: one object argument, null becomes a zero
			// handle, and no result comes back.
			const string __id = "addAgentHealthException.(Lcom/newrelic/agent/android/harvest/AgentHealthException;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((exception == null) ? IntPtr.Zero : ((global::Java.Lang.Object) exception).Handle);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.newrelic.agent.android.harvest']/class[@name='Harvest']/method[@name='addHarvestListener' and count(parameter)=1 and parameter[1][@type='com.newrelic.agent.android.harvest.HarvestLifecycleAware']]"
		[Register ("addHarvestListener", "(Lcom/newrelic/agent/android/harvest/HarvestLifecycleAware;)V", "")]
		public static unsafe void AddHarvestListener (global::AlroNo.Android.Harvests.IHarvestLifecycleAware harvestAware)
		{
			// The interface argument is cast to Java.Lang.Object to get its handle, so an
			// implementation that does not derive from Java.Lang.Object throws
			// InvalidCastException here before any JNI call.
			const string __id = "addHarvestListener.(Lcom/newrelic/agent/android/harvest/HarvestLifecycleAware;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((harvestAware == null) ? IntPtr.Zero : ((global::Java.Lang.Object) harvestAware).Handle);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.newrelic.agent.android.harvest']/class[@name='Harvest']/method[@name='addHttpErrorTrace' and count(parameter)=1 and parameter[1][@type='com.newrelic.agent.android.harvest.HttpError']]"
		[Register ("addHttpErrorTrace", "(Lcom/newrelic/agent/android/harvest/HttpError;)V", "")]
		public static unsafe void AddHttpErrorTrace (global::AlroNo.Android.Harvests.HttpError error)
		{
			// Passes the error object's existing Java handle; nothing is copied on the managed
			// side.
			const string __id = "addHttpErrorTrace.(Lcom/newrelic/agent/android/harvest/HttpError;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((error == null) ? IntPtr.Zero : ((global::Java.Lang.Object) error).Handle);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.newrelic.agent.android.harvest']/class[@name='Harvest']/method[@name='addHttpTransaction' and count(parameter)=1 and parameter[1][@type='com.newrelic.agent.android.harvest.HttpTransaction']]"
		[Register ("addHttpTransaction", "(Lcom/newrelic/agent/android/harvest/HttpTransaction;)V", "")]
		public static unsafe void AddHttpTransaction (global::AlroNo.Android.Harvests.HttpTransaction txn)
		{
			// Static call taking one object; a null transaction is forwarded as a null reference.
			const string __id = "addHttpTransaction.(Lcom/newrelic/agent/android/harvest/HttpTransaction;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((txn == null) ? IntPtr.Zero : ((global::Java.Lang.Object) txn).Handle);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.newrelic.agent.android.harvest']/class[@name='Harvest']/method[@name='addMetric' and count(parameter)=1 and parameter[1][@type='com.newrelic.agent.android.metric.Metric']]"
		[Register ("addMetric", "(Lcom/newrelic/agent/android/metric/Metric;)V", "")]
		public static unsafe void AddMetric (global::AlroNo.Android.Metrics.Metric metric)
		{
			// Forwards the metric's Java handle to the static Java method and returns nothing.
			const string __id = "addMetric.(Lcom/newrelic/agent/android/metric/Metric;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((metric == null) ? IntPtr.Zero : ((global::Java.Lang.Object) metric).Handle);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
			}
		}

		static Delegate cb_createHarvester;
		/// <summary>
		/// Handler for CreateHarvester. Action&lt;IntPtr, IntPtr&gt; carries only the environment
		/// and receiver, because the Java method has no parameters and returns void.
		/// </summary>
		unsafe static System.Delegate GetCreateHarvesterHandler ()
		{
			if (cb_createHarvester == null)
				cb_createHarvester = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_CreateHarvester);
			return cb_createHarvester;
		}

		/// <summary>
		/// Runs the managed CreateHarvester, so an override in a subclass handles Java's
		/// createHarvester calls.
		/// </summary>
		static void n_CreateHarvester (IntPtr jnienv, IntPtr native__this)
		{
			global::AlroNo.Android.Harvests.Harvest __this = global::Java.Lang.Object.GetObject<global::AlroNo.Android.Harvests.Harvest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.CreateHarvester ();
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.newrelic.agent.android.harvest']/class[@name='Harvest']/method[@name='createHarvester' and count(parameter)=0]"
		[Register ("createHarvester", "()V", "GetCreateHarvesterHandler")]
		public virtual unsafe void CreateHarvester ()
		{
			// No arguments, so the block has zero length; only the virtual-versus-non-virtual
			// choice varies by runtime type.
			const string __id = "createHarvester.()V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [0];
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.newrelic.agent.android.harvest']/class[@name='Harvest']/method[@name='harvestNow' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("harvestNow", "(Z)V", "")]
		public static unsafe void HarvestNow (bool finalizeSession)
		{
			// finalizeSession travels as the JNI boolean shown by "Z" in the signature.
			const string __id = "harvestNow.(Z)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (finalizeSession);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.newrelic.agent.android.harvest']/class[@name='Harvest']/method[@name='initialize' and count(parameter)=1 and parameter[1][@type='com.newrelic.agent.android.AgentConfiguration']]"
		[Register ("initialize", "(Lcom/newrelic/agent/android/AgentConfiguration;)V", "")]
		public static unsafe void Initialize (global::AlroNo.Android.AgentConfiguration agentConfiguration)
		{
			// Static initialize takes the configuration's handle; the instance InitializeHarvester
			// below is a different Java method.
			const string __id = "initialize.(Lcom/newrelic/agent/android/AgentConfiguration;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((agentConfiguration == null) ? IntPtr.Zero : ((global::Java.Lang.Object) agentConfiguration).Handle);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
			}
		}

		static Delegate cb_initializeHarvester_Lcom_newrelic_agent_android_AgentConfiguration_;
		/// <summary>
		/// Handler for InitializeHarvester; the three-pointer Action matches one object argument
		/// and a void result.
		/// </summary>
		unsafe static System.Delegate GetInitializeHarvester_Lcom_newrelic_agent_android_AgentConfiguration_Handler ()
		{
			if (cb_initializeHarvester_Lcom_newrelic_agent_android_AgentConfiguration_ == null)
				cb_initializeHarvester_Lcom_newrelic_agent_android_AgentConfiguration_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_InitializeHarvester_Lcom_newrelic_agent_android_AgentConfiguration_);
			return cb_initializeHarvester_Lcom_newrelic_agent_android_AgentConfiguration_;
		}

		/// <summary>
		/// Wraps the receiver and the configuration argument with DoNotTransfer, then calls the
		/// managed method so an override runs.
		/// </summary>
		static void n_InitializeHarvester_Lcom_newrelic_agent_android_AgentConfiguration_ (IntPtr jnienv, IntPtr native__this, IntPtr native_agentConfiguration)
		{
			global::AlroNo.Android.Harvests.Harvest __this = global::Java.Lang.Object.GetObject<global::AlroNo.Android.Harvests.Harvest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::AlroNo.Android.AgentConfiguration agentConfiguration = global::Java.Lang.Object.GetObject<global::AlroNo.Android.AgentConfiguration> (native_agentConfiguration, JniHandleOwnership.DoNotTransfer);
			__this.InitializeHarvester (agentConfiguration);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.newrelic.agent.android.harvest']/class[@name='Harvest']/method[@name='initializeHarvester' and count(parameter)=1 and parameter[1][@type='com.newrelic.agent.android.AgentConfiguration']]"
		[Register ("initializeHarvester", "(Lcom/newrelic/agent/android/AgentConfiguration;)V", "GetInitializeHarvester_Lcom_newrelic_agent_android_AgentConfiguration_Handler")]
		public virtual unsafe void InitializeHarvester (global::AlroNo.Android.AgentConfiguration agentConfiguration)
		{
			// Virtual instance call; a null configuration is passed as a null reference for the
			// Java method to handle.
			const string __id = "initializeHarvester.(Lcom/newrelic/agent/android/AgentConfiguration;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((agentConfiguration == null) ? IntPtr.Zero : ((global::Java.Lang.Object) agentConfiguration).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		/// <summary>
		/// Holds the SetConnectInformation handler delegate defined further down; only that handler
		/// reads and writes it.
		/// </summary>
		static Delegate cb_setConnectInformation_Lcom_newrelic_agent_android_harvest_ConnectInformation_;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.newrelic.agent.android.harvest']/class[@name='Harvest']/method[@name='removeHarvestListener' and count(parameter)=1 and parameter[1][@type='com.newrelic.agent.android.harvest.HarvestLifecycleAware']]"
		[Register ("removeHarvestListener", "(Lcom/newrelic/agent/android/harvest/HarvestLifecycleAware;)V", "")]
		public static unsafe void RemoveHarvestListener (global::AlroNo.Android.Harvests.IHarvestLifecycleAware harvestAware)
		{
			// Same interface cast as AddHarvestListener: the listener must derive from
			// Java.Lang.Object for the cast to succeed.
			const string __id = "removeHarvestListener.(Lcom/newrelic/agent/android/harvest/HarvestLifecycleAware;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((harvestAware == null) ? IntPtr.Zero : ((global::Java.Lang.Object) harvestAware).Handle);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
			}
		}


		/// <summary>
		/// Creates the SetConnectInformation callback on first use and stores it in the field
		/// declared above.
		/// </summary>
		unsafe static System.Delegate GetSetConnectInformation_Lcom_newrelic_agent_android_harvest_ConnectInformation_Handler ()
		{
			if (cb_setConnectInformation_Lcom_newrelic_agent_android_harvest_ConnectInformation_ == null)
				cb_setConnectInformation_Lcom_newrelic_agent_android_harvest_ConnectInformation_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetConnectInformation_Lcom_newrelic_agent_android_harvest_ConnectInformation_);
			return cb_setConnectInformation_Lcom_newrelic_agent_android_harvest_ConnectInformation_;
		}

		/// <summary>
		/// Java calling setConnectInformation on a managed subclass lands here; both references
		/// remain owned by JNI.
		/// </summary>
		static void n_SetConnectInformation_Lcom_newrelic_agent_android_harvest_ConnectInformation_ (IntPtr jnienv, IntPtr native__this, IntPtr native_connectInformation)
		{
			global::AlroNo.Android.Harvests.Harvest __this = global::Java.Lang.Object.GetObject<global::AlroNo.Android.Harvests.Harvest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::AlroNo.Android.Harvests.ConnectInformation connectInformation = global::Java.Lang.Object.GetObject<global::AlroNo.Android.Harvests.ConnectInformation> (native_connectInformation, JniHandleOwnership.DoNotTransfer);
			__this.SetConnectInformation (connectInformation);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.newrelic.agent.android.harvest']/class[@name='Harvest']/method[@name='setConnectInformation' and count(parameter)=1 and parameter[1][@type='com.newrelic.agent.android.harvest.ConnectInformation']]"
		[Register ("setConnectInformation", "(Lcom/newrelic/agent/android/harvest/ConnectInformation;)V", "GetSetConnectInformation_Lcom_newrelic_agent_android_harvest_ConnectInformation_Handler")]
		public virtual unsafe void SetConnectInformation (global::AlroNo.Android.Harvests.ConnectInformation connectInformation)
		{
			// Instance call through the virtual path; this wrapper does not store the connect
			// information.
			const string __id = "setConnectInformation.(Lcom/newrelic/agent/android/harvest/ConnectInformation;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((connectInformation == null) ? IntPtr.Zero : ((global::Java.Lang.Object) connectInformation).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.newrelic.agent.android.harvest']/class[@name='Harvest']/method[@name='setHarvestConnectInformation' and count(parameter)=1 and parameter[1][@type='com.newrelic.agent.android.harvest.ConnectInformation']]"
		[Register ("setHarvestConnectInformation", "(Lcom/newrelic/agent/android/harvest/ConnectInformation;)V", "")]
		public static unsafe void SetHarvestConnectInformation (global::AlroNo.Android.Harvests.ConnectInformation connectInformation)
		{
			// Static counterpart of SetConnectInformation: it calls a different Java method and
			// needs no Harvest instance.
			const string __id = "setHarvestConnectInformation.(Lcom/newrelic/agent/android/harvest/ConnectInformation;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((connectInformation == null) ? IntPtr.Zero : ((global::Java.Lang.Object) connectInformation).Handle);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.newrelic.agent.android.harvest']/class[@name='Harvest']/method[@name='shouldCollectActivityTraces' and count(parameter)=0]"
		[Register ("shouldCollectActivityTraces", "()Z", "")]
		public static unsafe bool ShouldCollectActivityTraces ()
		{
			// Static query with no arguments; the boolean comes straight from Java each call.
			const string __id = "shouldCollectActivityTraces.()Z";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [0];
				var __rm = _members.StaticMethods.InvokeBooleanMethod (__id, __args);
				return __rm;
			} finally {
			}
		}

		/// <summary>
		/// Holds the ShouldCollectNetworkErrors handler once it has been created.
		/// </summary>
		static Delegate cb_shouldCollectNetworkErrors;
		/// <summary>
		/// Entry point returning a bool to Java: it resolves the peer, then runs the possibly
		/// overridden managed method.
		/// </summary>
		static bool n_ShouldCollectNetworkErrors (IntPtr jnienv, IntPtr native__this)
		{
			global::AlroNo.Android.Harvests.Harvest __this = global::Java.Lang.Object.GetObject<global::AlroNo.Android.Harvests.Harvest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.ShouldCollectNetworkErrors ();
		}

		/// <summary>
		/// The Func returns bool, matching the "()Z" signature of the Java method.
		/// </summary>
		unsafe static System.Delegate GetShouldCollectNetworkErrorsHandler ()
		{
			if (cb_shouldCollectNetworkErrors == null)
				cb_shouldCollectNetworkErrors = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_ShouldCollectNetworkErrors);
			return cb_shouldCollectNetworkErrors;
		}
		// Metadata.xml XPath method reference: path="/api/package[@name='com.newrelic.agent.android.harvest']/class[@name='Harvest']/method[@name='shouldCollectNetworkErrors' and count(parameter)=0]"
		[Register ("shouldCollectNetworkErrors", "()Z", "GetShouldCollectNetworkErrorsHandler")]
		public virtual unsafe bool ShouldCollectNetworkErrors ()
		{
			// Virtual instance query; a managed subclass's override replaces the Java answer for
			// Java callers as well.
			const string __id = "shouldCollectNetworkErrors.()Z";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [0];
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.newrelic.agent.android.harvest']/class[@name='Harvest']/method[@name='shutdown' and count(parameter)=0]"
		[Register ("shutdown", "()V", "")]
		public static unsafe void Shutdown ()
		{
			// Static call with no arguments and no result; the static Start and Stop calls below
			// take the same form.
			const string __id = "shutdown.()V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [0];
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
			}
		}

		static Delegate cb_shutdownHarvester;
		/// <summary>
		/// Handler for ShutdownHarvester, created once and cached in cb_shutdownHarvester.
		/// </summary>
		unsafe static System.Delegate GetShutdownHarvesterHandler ()
		{
			if (cb_shutdownHarvester == null)
				cb_shutdownHarvester = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_ShutdownHarvester);
			return cb_shutdownHarvester;
		}

		/// <summary>
		/// Routes Java's shutdownHarvester call on a managed subclass to the managed method.
		/// </summary>
		static void n_ShutdownHarvester (IntPtr jnienv, IntPtr native__this)
		{
			global::AlroNo.Android.Harvests.Harvest __this = global::Java.Lang.Object.GetObject<global::AlroNo.Android.Harvests.Harvest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ShutdownHarvester ();
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.newrelic.agent.android.harvest']/class[@name='Harvest']/method[@name='shutdownHarvester' and count(parameter)=0]"
		[Register ("shutdownHarvester", "()V", "GetShutdownHarvesterHandler")]
		public virtual unsafe void ShutdownHarvester ()
		{
			// Instance counterpart to the static Shutdown; it needs a Harvest object with a live
			// handle.
			const string __id = "shutdownHarvester.()V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [0];
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.newrelic.agent.android.harvest']/class[@name='Harvest']/method[@name='start' and count(parameter)=0]"
		[Register ("start", "()V", "")]
		public static unsafe void Start ()
		{
			// Static call with no arguments; nothing is returned.
			const string __id = "start.()V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [0];
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.newrelic.agent.android.harvest']/class[@name='Harvest']/method[@name='stop' and count(parameter)=0]"
		[Register ("stop", "()V", "")]
		public static unsafe void Stop ()
		{
			// Static call with no arguments and no result; this wrapper keeps no record of whether
			// Start or Stop ran last.
			const string __id = "stop.()V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [0];
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
			}
		}

	}
}
