/*
 * Exposes the Java PlatformSSOService class to C# through a static Instance accessor and one
 * virtual method that takes an environment URL string. A C# call converts the string into a JNI
 * local reference, invokes the Java method through _members and deletes the reference afterwards.
 * When Java calls the method on a managed subclass that overrides it, the cached delegate routes
 * the call to n_GetPlatformSSOToken, which copies the string back and calls the override. The
 * method returns nothing, so no token value passes back through this wrapper.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Text;
using Android.Runtime;
using Java.Interop;

namespace Com.Adobe.Nortezo.Accessenabler.Api.Utils.Amazon {
	/// <summary>
	/// <para>PlatformSSOService is a utility class used to get an SSO token. Singleton class.</para>
	/// </summary>
	/// <java-name>
	/// com/adobe/nortezo/accessenabler/api/utils/amazon/PlatformSSOService
	/// </java-name>
	[global::Android.Runtime.Register ("com/adobe/nortezo/accessenabler/api/utils/amazon/PlatformSSOService", DoNotGenerateAcw=true)]
	public class PlatformSSOService : global::Java.Lang.Object {
		/// <summary>
		/// Keyed by the Java class's JNI name. The ()V constructor, getInstance and
		/// getPlatformSSOToken are all looked up on that class through it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/adobe/nortezo/accessenabler/api/utils/amazon/PlatformSSOService", typeof (PlatformSSOService));

		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object without running a Java constructor. The transfer argument
		/// decides whether the wrapper owns the reference.
		/// </summary>
		protected PlatformSSOService (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// <para>Returns the AE PlatformSSOService singleton </para>
		/// </summary>
		/// <returns>
		/// <para>The PlatformSSOService singleton </para>
		/// </returns>
		/// <java-name>
		/// getInstance
		/// </java-name>
		public static unsafe global::Com.Adobe.Nortezo.Accessenabler.Api.Utils.Amazon.PlatformSSOService Instance {
			[Register ("getInstance", "()Lcom/adobe/nortezo/accessenabler/api/utils/amazon/PlatformSSOService;", "")]
			get {
				// Each read goes to Java's getInstance, and the wrapper takes over the returned
				// local reference.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("getInstance.()Lcom/adobe/nortezo/accessenabler/api/utils/amazon/PlatformSSOService;", null);
				return global::Java.Lang.Object.GetObject<global::Com.Adobe.Nortezo.Accessenabler.Api.Utils.Amazon.PlatformSSOService> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Filled lazily the first time the handler named in the Register attribute is requested,
		/// then reused.
		/// </summary>
		static Delegate cb_getPlatformSSOToken_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetGetPlatformSSOToken_Ljava_lang_String_Handler ()
		{
			if (cb_getPlatformSSOToken_Ljava_lang_String_ == null)
				cb_getPlatformSSOToken_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_GetPlatformSSOToken_Ljava_lang_String_);
			return cb_getPlatformSSOToken_Ljava_lang_String_;
		}

		static void n_GetPlatformSSOToken_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_env_url)
		{
			global::Com.Adobe.Nortezo.Accessenabler.Api.Utils.Amazon.PlatformSSOService __this = global::Java.Lang.Object.GetObject<global::Com.Adobe.Nortezo.Accessenabler.Api.Utils.Amazon.PlatformSSOService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The URL is copied into a managed string. The Java reference stays with the calling
			// frame, so nothing is deleted here.
			string env_url = JNIEnv.GetString (native_env_url, JniHandleOwnership.DoNotTransfer);
			__this.GetPlatformSSOToken (env_url);
		}
#pragma warning restore 0169

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.adobe.nortezo.accessenabler.api.utils.amazon']/class[@name='PlatformSSOService']/constructor[@name='PlatformSSOService' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe PlatformSSOService () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle that is already set means the Java object exists, so no second one is
			// created.
			if (Handle != IntPtr.Zero)
				return;

			// GetType() lets a managed subclass be created as its own Java counterpart. SetHandle
			// takes over the local reference before FinishCreateInstance completes construction.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (
					__r.Handle,
					JniHandleOwnership.TransferLocalRef
				);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		/// <summary>
		/// <para>Calls the Java getPlatformSSOToken method with the given environment URL.</para>
		/// </summary>
		/// <java-name>
		/// getPlatformSSOToken
		/// </java-name>
		[Register ("getPlatformSSOToken", "(Ljava/lang/String;)V", "GetGetPlatformSSOToken_Ljava_lang_String_Handler")]
		public virtual unsafe void GetPlatformSSOToken (string env_url)
		{
			// The URL becomes a new local reference owned here. The finally block deletes it even
			// when the Java call throws, so repeated calls do not use up local reference slots.
			IntPtr native_env_url = JNIEnv.NewString (env_url);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_env_url);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("getPlatformSSOToken.(Ljava/lang/String;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_env_url);
			}
		}

	}
}
