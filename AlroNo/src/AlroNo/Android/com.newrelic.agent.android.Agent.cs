/*
 * Exposes a Java class named Agent to C#. Each static property getter and static method forwards
 * to the matching Java static method through the shared _members lookup, passing arguments as JNI
 * values and converting results back into .NET strings, lists, numbers or wrapper objects. Every
 * call names its target with a "name.signature" key string, which must match the Java method
 * exactly or the lookup fails when the call is made. Java strings and lists created for arguments
 * are local references released in finally blocks. Returned references are handed to conversion
 * helpers with TransferLocalRef, so the helper takes ownership and releases them.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Android.Runtime;
using Java.Interop;

namespace AlroNo.Android {
	/// <summary>
	/// Binds this type to the named Java class; DoNotGenerateAcw tells the build not to emit a Java
	/// wrapper class for it, so the Java class itself must already exist at run time.
	/// </summary>
	[global::Android.Runtime.Register ("com/newrelic/agent/android/Agent", DoNotGenerateAcw=true)]
	public class Agent : global::Java.Lang.Object {

		// Metadata.xml XPath field reference: path="/api/package[@name='com.newrelic.agent.android']/class[@name='Agent']/field[@name='DEFAULT_BUILD_ID']"
		[Register ("DEFAULT_BUILD_ID")]
		public const string DefaultBuildId = (string) "";

		/// <summary>
		/// Shared per-class member cache; every static and instance call below resolves its Java
		/// method through it by the key string it passes.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/newrelic/agent/android/Agent", typeof (Agent));

		/// <summary>
		/// Raw JNI class handle taken from the peer type in _members; the class reference is kept
		/// by _members, not by the caller.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returning the shared _members lets the runtime resolve members of this instance against
		/// the same cached class lookup the static calls use.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType give the runtime this binding's own Java class and
		/// managed type, both taken from _members.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when an existing Java object is wrapped; transfer states whether this wrapper takes
		/// over the given reference or leaves it to the caller.
		/// </summary>
		protected Agent (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.newrelic.agent.android']/class[@name='Agent']/constructor[@name='Agent' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe Agent () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle can already be set when the base constructor was handed one; creating a
			// second Java object then would orphan the first, so construction stops here.
			if (Handle != IntPtr.Zero)
				return;

			// GetType() rather than typeof(Agent) lets a managed subclass get a Java instance of
			// its own registered class.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			// The handle must be attached before FinishCreateInstance, because that step receives
			// this and calls the Java constructor on the object it now refers to.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		public unsafe static string ActiveNetworkCarrier {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.newrelic.agent.android']/class[@name='Agent']/method[@name='getActiveNetworkCarrier' and count(parameter)=0]"
			[Register ("getActiveNetworkCarrier", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getActiveNetworkCarrier.()Ljava/lang/String;";
				// Passing null means the Java method takes no arguments; the result comes back as
				// a local reference to a Java string.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				// GetString reads the Java string into a .NET string and, with TransferLocalRef,
				// frees the local reference, so repeated reads do not pile up references.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public unsafe static string ActiveNetworkWanType {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.newrelic.agent.android']/class[@name='Agent']/method[@name='getActiveNetworkWanType' and count(parameter)=0]"
			[Register ("getActiveNetworkWanType", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getActiveNetworkWanType.()Ljava/lang/String;";
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				// Same pattern as the carrier getter: one Java call per read, string converted and
				// its reference released.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Every read of this property makes a new Java call, so reading it twice is two separate
		/// calls; keep the result in a variable instead of reading the property again.
		/// </summary>
		public unsafe static global::System.Collections.Generic.IList<global::AlroNo.Android.Api.Common.TransactionData> AndClearTransactionData {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.newrelic.agent.android']/class[@name='Agent']/method[@name='getAndClearTransactionData' and count(parameter)=0]"
			[Register ("getAndClearTransactionData", "()Ljava/util/List;", "")]
			get {
				const string __id = "getAndClearTransactionData.()Ljava/util/List;";
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				// JavaList turns the returned java.util.List handle into an IList of
				// TransactionData and takes ownership of the local reference.
				return global::Android.Runtime.JavaList<global::AlroNo.Android.Api.Common.TransactionData>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public unsafe static global::AlroNo.Android.Harvests.ApplicationInformation ApplicationInformation {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.newrelic.agent.android']/class[@name='Agent']/method[@name='getApplicationInformation' and count(parameter)=0]"
			[Register ("getApplicationInformation", "()Lcom/newrelic/agent/android/harvest/ApplicationInformation;", "")]
			get {
				const string __id = "getApplicationInformation.()Lcom/newrelic/agent/android/harvest/ApplicationInformation;";
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				// GetObject yields a managed wrapper of the requested type for the returned Java
				// object and takes over its local reference.
				return global::Java.Lang.Object.GetObject<global::AlroNo.Android.Harvests.ApplicationInformation> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public unsafe static string BuildId {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.newrelic.agent.android']/class[@name='Agent']/method[@name='getBuildId' and count(parameter)=0]"
			[Register ("getBuildId", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getBuildId.()Ljava/lang/String;";
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public unsafe static global::Com.Newrelic.Agent.Android.Connectivity.CatFacade CatFacade {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.newrelic.agent.android']/class[@name='Agent']/method[@name='getCatFacade' and count(parameter)=0]"
			[Register ("getCatFacade", "()Lcom/newrelic/agent/android/connectivity/CatFacade;", "")]
			get {
				const string __id = "getCatFacade.()Lcom/newrelic/agent/android/connectivity/CatFacade;";
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				// The return type here lives in a different namespace from the other wrappers; the
				// JNI signature in __id still has to name the exact Java return class.
				return global::Java.Lang.Object.GetObject<global::Com.Newrelic.Agent.Android.Connectivity.CatFacade> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public unsafe static string CrossProcessId {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.newrelic.agent.android']/class[@name='Agent']/method[@name='getCrossProcessId' and count(parameter)=0]"
			[Register ("getCrossProcessId", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getCrossProcessId.()Ljava/lang/String;";
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public unsafe static global::AlroNo.Android.Harvests.DeviceInformation DeviceInformation {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.newrelic.agent.android']/class[@name='Agent']/method[@name='getDeviceInformation' and count(parameter)=0]"
			[Register ("getDeviceInformation", "()Lcom/newrelic/agent/android/harvest/DeviceInformation;", "")]
			get {
				const string __id = "getDeviceInformation.()Lcom/newrelic/agent/android/harvest/DeviceInformation;";
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				return global::Java.Lang.Object.GetObject<global::AlroNo.Android.Harvests.DeviceInformation> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public unsafe static global::AlroNo.Android.Utils.IEncoder Encoder {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.newrelic.agent.android']/class[@name='Agent']/method[@name='getEncoder' and count(parameter)=0]"
			[Register ("getEncoder", "()Lcom/newrelic/agent/android/util/Encoder;", "")]
			get {
				const string __id = "getEncoder.()Lcom/newrelic/agent/android/util/Encoder;";
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				// The result is requested as the IEncoder interface, so GetObject has to produce a
				// wrapper that implements that interface.
				return global::Java.Lang.Object.GetObject<global::AlroNo.Android.Utils.IEncoder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public unsafe static global::AlroNo.Android.IAgentImpl Impl {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.newrelic.agent.android']/class[@name='Agent']/method[@name='getImpl' and count(parameter)=0]"
			[Register ("getImpl", "()Lcom/newrelic/agent/android/AgentImpl;", "")]
			get {
				const string __id = "getImpl.()Lcom/newrelic/agent/android/AgentImpl;";
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				// Reads and writes of Impl both go to Java static methods; nothing is stored on
				// the managed side.
				return global::Java.Lang.Object.GetObject<global::AlroNo.Android.IAgentImpl> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setImpl", "(Lcom/newrelic/agent/android/AgentImpl;)V", "")] set {
				const string __id = "setImpl.(Lcom/newrelic/agent/android/AgentImpl;)V";
				// The argument array lives on the stack and is valid only for the call in this
				// setter.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null value is sent as a zero handle so Java receives null; any other value is
				// cast to Java.Lang.Object, so an IAgentImpl that is not a Java.Lang.Object throws
				// InvalidCastException here before any Java call.
				__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			}
		}

		public unsafe static bool IsDisabled {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.newrelic.agent.android']/class[@name='Agent']/method[@name='isDisabled' and count(parameter)=0]"
			[Register ("isDisabled", "()Z", "")]
			get {
				const string __id = "isDisabled.()Z";
				try {
					// A boolean result needs no conversion or reference cleanup, unlike the string
					// and object getters.
					var __rm = _members.StaticMethods.InvokeBooleanMethod (__id, null);
					return __rm;
				} finally {
				}
			}
		}

		public unsafe static bool IsInstantApp {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.newrelic.agent.android']/class[@name='Agent']/method[@name='isInstantApp' and count(parameter)=0]"
			[Register ("isInstantApp", "()Z", "")]
			get {
				const string __id = "isInstantApp.()Z";
				try {
					// Like IsDisabled, this is read from Java on every access, not cached.
					var __rm = _members.StaticMethods.InvokeBooleanMethod (__id, null);
					return __rm;
				} finally {
				}
			}
		}

		public unsafe static string MonoInstrumentationFlag {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.newrelic.agent.android']/class[@name='Agent']/method[@name='getMonoInstrumentationFlag' and count(parameter)=0]"
			[Register ("getMonoInstrumentationFlag", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getMonoInstrumentationFlag.()Ljava/lang/String;";
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				// Same string conversion as the other string getters; the returned local reference
				// is freed by GetString.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public unsafe static int ResponseBodyLimit {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.newrelic.agent.android']/class[@name='Agent']/method[@name='getResponseBodyLimit' and count(parameter)=0]"
			[Register ("getResponseBodyLimit", "()I", "")]
			get {
				const string __id = "getResponseBodyLimit.()I";
				// Int32 results come back directly as an int, so there is no handle to release.
				var __rm = _members.StaticMethods.InvokeInt32Method (__id, null);
				return __rm;
			}
		}

		public unsafe static int StackTraceLimit {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.newrelic.agent.android']/class[@name='Agent']/method[@name='getStackTraceLimit' and count(parameter)=0]"
			[Register ("getStackTraceLimit", "()I", "")]
			get {
				const string __id = "getStackTraceLimit.()I";
				// Read fresh from Java on each access, as with ResponseBodyLimit.
				var __rm = _members.StaticMethods.InvokeInt32Method (__id, null);
				return __rm;
			}
		}

		public unsafe static string UnityInstrumentationFlag {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.newrelic.agent.android']/class[@name='Agent']/method[@name='getUnityInstrumentationFlag' and count(parameter)=0]"
			[Register ("getUnityInstrumentationFlag", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getUnityInstrumentationFlag.()Ljava/lang/String;";
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				// Converted and released the same way as MonoInstrumentationFlag.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public unsafe static string Version {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.newrelic.agent.android']/class[@name='Agent']/method[@name='getVersion' and count(parameter)=0]"
			[Register ("getVersion", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getVersion.()Ljava/lang/String;";
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				// One Java call per read; the local string reference is freed on conversion.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.newrelic.agent.android']/class[@name='Agent']/method[@name='addTransactionData' and count(parameter)=1 and parameter[1][@type='com.newrelic.agent.android.api.common.TransactionData']]"
		[Register ("addTransactionData", "(Lcom/newrelic/agent/android/api/common/TransactionData;)V", "")]
		public unsafe static void AddTransactionData (global::AlroNo.Android.Api.Common.TransactionData transactionData)
		{
			const string __id = "addTransactionData.(Lcom/newrelic/agent/android/api/common/TransactionData;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// Null is sent as a zero handle so the Java method receives null; otherwise the
			// wrapper's existing handle is passed, and no new reference is created, so there is
			// nothing to delete afterwards.
			__args [0] = new JniArgumentValue ((transactionData == null) ? IntPtr.Zero : ((global::Java.Lang.Object) transactionData).Handle);
			_members.StaticMethods.InvokeVoidMethod (__id, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.newrelic.agent.android']/class[@name='Agent']/method[@name='disable' and count(parameter)=0]"
		[Register ("disable", "()V", "")]
		public unsafe static void Disable ()
		{
			const string __id = "disable.()V";
			try {
				// Takes no arguments and returns nothing, so there are no references to clean up.
				_members.StaticMethods.InvokeVoidMethod (__id, null);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.newrelic.agent.android']/class[@name='Agent']/method[@name='hasReachableNetworkConnection' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("hasReachableNetworkConnection", "(Ljava/lang/String;)Z", "")]
		public unsafe static bool HasReachableNetworkConnection (string reachableHost)
		{
			const string __id = "hasReachableNetworkConnection.(Ljava/lang/String;)Z";
			// The .NET string is copied into a new Java string local reference, which this method
			// owns and must delete.
			IntPtr native_reachableHost = JNIEnv.NewString (reachableHost);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_reachableHost);
				var __rm = _members.StaticMethods.InvokeBooleanMethod (__id, __args);
				return __rm;
			} finally {
				// Deleting in finally releases the Java string even when the call throws, which
				// keeps repeated calls from filling the JNI local reference table.
				JNIEnv.DeleteLocalRef (native_reachableHost);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.newrelic.agent.android']/class[@name='Agent']/method[@name='mergeTransactionData' and count(parameter)=1 and parameter[1][@type='java.util.List&lt;com.newrelic.agent.android.api.common.TransactionData&gt;']]"
		[Register ("mergeTransactionData", "(Ljava/util/List;)V", "")]
		public unsafe static void MergeTransactionData (global::System.Collections.Generic.IList<global::AlroNo.Android.Api.Common.TransactionData> transactionDataList)
		{
			const string __id = "mergeTransactionData.(Ljava/util/List;)V";
			// ToLocalJniHandle builds a Java list handle from the .NET list as a new local
			// reference owned by this method.
			IntPtr native_transactionDataList = global::Android.Runtime.JavaList<global::AlroNo.Android.Api.Common.TransactionData>.ToLocalJniHandle (transactionDataList);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_transactionDataList);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				// The list reference is freed after the call whether or not Java threw.
				JNIEnv.DeleteLocalRef (native_transactionDataList);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.newrelic.agent.android']/class[@name='Agent']/method[@name='setLocation' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[Register ("setLocation", "(Ljava/lang/String;Ljava/lang/String;)V", "")]
		public unsafe static void SetLocation (string countryCode, string adminRegion)
		{
			const string __id = "setLocation.(Ljava/lang/String;Ljava/lang/String;)V";
			// Both Java strings are created before the call; argument order in __args must match
			// the signature: country code first, admin region second.
			IntPtr native_countryCode = JNIEnv.NewString (countryCode);
			IntPtr native_adminRegion = JNIEnv.NewString (adminRegion);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_countryCode);
				__args [1] = new JniArgumentValue (native_adminRegion);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				// Both local references are deleted after the call, in either outcome.
				JNIEnv.DeleteLocalRef (native_countryCode);
				JNIEnv.DeleteLocalRef (native_adminRegion);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.newrelic.agent.android']/class[@name='Agent']/method[@name='start' and count(parameter)=0]"
		[Register ("start", "()V", "")]
		public unsafe static void Start ()
		{
			const string __id = "start.()V";
			try {
				// Forwards straight to the Java start method with no arguments or result.
				_members.StaticMethods.InvokeVoidMethod (__id, null);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.newrelic.agent.android']/class[@name='Agent']/method[@name='stop' and count(parameter)=0]"
		[Register ("stop", "()V", "")]
		public unsafe static void Stop ()
		{
			const string __id = "stop.()V";
			try {
				// Forwards straight to the Java stop method; like Start, it has no arguments,
				// result or references to release.
				_members.StaticMethods.InvokeVoidMethod (__id, null);
			} finally {
			}
		}

	}
}
