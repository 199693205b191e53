/*
 * Exposes a Java harvest response to managed code: whether it is OK, an error, unknown or a
 * disable command, plus its status code, body, response time and a Code value, with Code nested as
 * a wrapper around a Java enum. Each getter and setter forwards to the Java method named in its id
 * string through the class's _members table. The state therefore lives on the Java object, and the
 * managed wrapper caches none of it. For each overridable member, a static n_ callback and a
 * lazily created, cached delegate let Java reach a managed override; setters have their own
 * callback and delegate pair. Code reads its constants as static fields of the Java enum on each
 * access and forwards its queries through its own members table.
 */
using System;
using System.Text;
using Android.Runtime;
using Java.Interop;

namespace AlroNo.Android.Harvests
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.newrelic.agent.android.harvest']/class[@name='HarvestResponse']"
	[global::Android.Runtime.Register("com/newrelic/agent/android/harvest/HarvestResponse", DoNotGenerateAcw=true)]
	public class HarvestResponse : global::Java.Lang.Object {
		/// <summary>
		/// JNI class handle of the Java response class, taken from _members.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Makes the shared invocation helpers resolve ids against this class's Java type.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Paired with ThresholdType so the runtime can tell a plain instance from a managed
		/// subclass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java reference; transfer decides whether the wrapper now owns it.
		/// </summary>
		protected HarvestResponse (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.newrelic.agent.android.harvest']/class[@name='HarvestResponse']/constructor[@name='HarvestResponse' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe HarvestResponse () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle that is already set means Java created the object and is activating this
			// wrapper, so no new Java instance is made.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// "()V" is the JNI signature of a constructor with no arguments that returns void.
			const string __id = "()V";

			try {
				// There are no constructor arguments, so null is passed for the argument array.
				JniObjectReference __o = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
				// SetHandle has to run between Start and Finish so the wrapper holds the new
				// reference before construction completes.
				SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, null);
			} finally {
			}
		}

#pragma warning disable 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.newrelic.agent.android.harvest']/class[@name='HarvestResponse']/method[@name='isDisableCommand' and count(parameter)=0]"
		static Delegate cb_isDisableCommand;
		/// <summary>
		/// Builds the delegate only once and keeps it for later calls. The Register attribute on
		/// IsDisableCommand's getter names this handler.
		/// </summary>
		static Delegate GetIsDisableCommandHandler ()
		{
			if (cb_isDisableCommand == null)
				cb_isDisableCommand = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsDisableCommand);
			return cb_isDisableCommand;
		}
	
		/// <summary>
		/// Entry for Java calls to isDisableCommand on a managed subclass; DoNotTransfer leaves the
		/// incoming reference owned by Java.
		/// </summary>
		static bool n_IsDisableCommand (IntPtr jnienv, IntPtr native__this)
		{
			global::AlroNo.Android.Harvests.HarvestResponse __this = global::Java.Lang.Object.GetObject<global::AlroNo.Android.Harvests.HarvestResponse> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsDisableCommand;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.newrelic.agent.android.harvest']/class[@name='HarvestResponse']/method[@name='isDisableCommand' and count(parameter)=0]"
		public virtual unsafe bool IsDisableCommand {
			[global::Android.Runtime.Register ("isDisableCommand", "()Z", "GetIsDisableCommandHandler")]
			get {
				// Z in a JNI signature stands for a Java boolean, so this getter returns bool.
				const string __id = "isDisableCommand.()Z";
				try {
					// Virtual invocation, so a subclass override on the Java side is honoured.
					bool __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

#pragma warning disable 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.newrelic.agent.android.harvest']/class[@name='HarvestResponse']/method[@name='isError' and count(parameter)=0]"
		static Delegate cb_isError;
		/// <summary>
		/// Lazily creates and caches the delegate for the isError callback.
		/// </summary>
		static Delegate GetIsErrorHandler ()
		{
			if (cb_isError == null)
				cb_isError = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsError);
			return cb_isError;
		}
	
		/// <summary>
		/// Lets Java reach a managed override of IsError.
		/// </summary>
		static bool n_IsError (IntPtr jnienv, IntPtr native__this)
		{
			global::AlroNo.Android.Harvests.HarvestResponse __this = global::Java.Lang.Object.GetObject<global::AlroNo.Android.Harvests.HarvestResponse> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsError;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.newrelic.agent.android.harvest']/class[@name='HarvestResponse']/method[@name='isError' and count(parameter)=0]"
		public virtual unsafe bool IsError {
			[global::Android.Runtime.Register ("isError", "()Z", "GetIsErrorHandler")]
			get {
				// Name plus signature must match the Java method exactly for the lookup to find
				// it.
				const string __id = "isError.()Z";
				try {
					bool __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

#pragma warning disable 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.newrelic.agent.android.harvest']/class[@name='HarvestResponse']/method[@name='isOK' and count(parameter)=0]"
		static Delegate cb_isOK;
		/// <summary>
		/// Lazily creates and caches the delegate for the isOK callback.
		/// </summary>
		static Delegate GetIsOKHandler ()
		{
			if (cb_isOK == null)
				cb_isOK = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsOK);
			return cb_isOK;
		}
	
		/// <summary>
		/// Lets Java reach a managed override of IsOK.
		/// </summary>
		static bool n_IsOK (IntPtr jnienv, IntPtr native__this)
		{
			global::AlroNo.Android.Harvests.HarvestResponse __this = global::Java.Lang.Object.GetObject<global::AlroNo.Android.Harvests.HarvestResponse> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsOK;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.newrelic.agent.android.harvest']/class[@name='HarvestResponse']/method[@name='isOK' and count(parameter)=0]"
		public virtual unsafe bool IsOK {
			[global::Android.Runtime.Register ("isOK", "()Z", "GetIsOKHandler")]
			get {
				// The result comes from the Java object on every read.
				const string __id = "isOK.()Z";
				try {
					bool __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

#pragma warning disable 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.newrelic.agent.android.harvest']/class[@name='HarvestResponse']/method[@name='isUnknown' and count(parameter)=0]"
		static Delegate cb_isUnknown;
		/// <summary>
		/// Lazily creates and caches the delegate for the isUnknown callback.
		/// </summary>
		static Delegate GetIsUnknownHandler ()
		{
			if (cb_isUnknown == null)
				cb_isUnknown = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsUnknown);
			return cb_isUnknown;
		}
	
		/// <summary>
		/// Lets Java reach a managed override of IsUnknown.
		/// </summary>
		static bool n_IsUnknown (IntPtr jnienv, IntPtr native__this)
		{
			global::AlroNo.Android.Harvests.HarvestResponse __this = global::Java.Lang.Object.GetObject<global::AlroNo.Android.Harvests.HarvestResponse> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsUnknown;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.newrelic.agent.android.harvest']/class[@name='HarvestResponse']/method[@name='isUnknown' and count(parameter)=0]"
		public virtual unsafe bool IsUnknown {
			[global::Android.Runtime.Register ("isUnknown", "()Z", "GetIsUnknownHandler")]
			get {
				// Nothing is cached here; each read goes to Java.
				const string __id = "isUnknown.()Z";
				try {
					bool __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

#pragma warning disable 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.newrelic.agent.android.harvest']/class[@name='HarvestResponse']/method[@name='getResponseBody' and count(parameter)=0]"
		static Delegate cb_getResponseBody;
		/// <summary>
		/// Lazily creates and caches the delegate for the getResponseBody callback.
		/// </summary>
		static Delegate GetGetResponseBodyHandler ()
		{
			if (cb_getResponseBody == null)
				cb_getResponseBody = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetResponseBody);
			return cb_getResponseBody;
		}
	
		/// <summary>
		/// The managed string is turned back into a new Java string local reference for the Java
		/// caller.
		/// </summary>
		static IntPtr n_GetResponseBody (IntPtr jnienv, IntPtr native__this)
		{
			global::AlroNo.Android.Harvests.HarvestResponse __this = global::Java.Lang.Object.GetObject<global::AlroNo.Android.Harvests.HarvestResponse> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.ResponseBody);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.newrelic.agent.android.harvest']/class[@name='HarvestResponse']/method[@name='setResponseBody' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		public virtual unsafe string ResponseBody {
			[global::Android.Runtime.Register ("getResponseBody", "()Ljava/lang/String;", "GetGetResponseBodyHandler")]
			get {
				// "Ljava/lang/String;" is the JNI form of a Java String return type.
				const string __id = "getResponseBody.()Ljava/lang/String;";
				try {
					// GetString converts the Java string and takes over the local reference; a
					// null Java string becomes null.
					return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// The third Register argument points Java at the setter's own handler, which is
			// declared further down.
			[global::Android.Runtime.Register ("setResponseBody", "(Ljava/lang/String;)V", "GetSetResponseBody_Ljava_lang_String_Handler")]
			set {
				const string __id = "setResponseBody.(Ljava/lang/String;)V";
				// A fresh Java string is made for each set, and the finally block deletes it after
				// the call.
				IntPtr native_responseBody = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_responseBody);
					// Void virtual call with one string argument; any result is only visible
					// through a later get.
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Releases the temporary string reference even if the Java call fails.
					JNIEnv.DeleteLocalRef (native_responseBody);
				}
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Lazily creates and caches the delegate for the setResponseBody callback.
		/// </summary>
		static Delegate GetSetResponseBody_Ljava_lang_String_Handler ()
		{
			if (cb_setResponseBody_Ljava_lang_String_ == null)
				cb_setResponseBody_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetResponseBody_Ljava_lang_String_);
			return cb_setResponseBody_Ljava_lang_String_;
		}

		/// <summary>
		/// Java calls this when a managed subclass overrides the ResponseBody setter.
		/// </summary>
		static void n_SetResponseBody_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_responseBody)
		{
			global::AlroNo.Android.Harvests.HarvestResponse __this = global::Java.Lang.Object.GetObject<global::AlroNo.Android.Harvests.HarvestResponse> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// DoNotTransfer: the argument reference belongs to the Java caller, so it is only read
			// here.
			string responseBody = JNIEnv.GetString (native_responseBody, JniHandleOwnership.DoNotTransfer);
			__this.ResponseBody = responseBody;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cache field for the setter delegate above; static fields can be declared after the
		/// methods that use them.
		/// </summary>
		static Delegate cb_setResponseBody_Ljava_lang_String_;
#pragma warning restore 0169

#pragma warning disable 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.newrelic.agent.android.harvest']/class[@name='HarvestResponse']/method[@name='getResponseCode' and count(parameter)=0]"
		static Delegate cb_getResponseCode;
		/// <summary>
		/// Lazily creates and caches the delegate for the getResponseCode callback.
		/// </summary>
		static Delegate GetGetResponseCodeHandler ()
		{
			if (cb_getResponseCode == null)
				cb_getResponseCode = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetResponseCode);
			return cb_getResponseCode;
		}
	
		/// <summary>
		/// Returns the managed Code's Java peer to Java as a new local reference.
		/// </summary>
		static IntPtr n_GetResponseCode (IntPtr jnienv, IntPtr native__this)
		{
			global::AlroNo.Android.Harvests.HarvestResponse __this = global::Java.Lang.Object.GetObject<global::AlroNo.Android.Harvests.HarvestResponse> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle gives Java its own reference to the Code value, so the managed
			// wrapper keeps its own.
			return JNIEnv.ToLocalJniHandle (__this.ResponseCode);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.newrelic.agent.android.harvest']/class[@name='HarvestResponse']/method[@name='getResponseCode' and count(parameter)=0]"
		public virtual unsafe global::AlroNo.Android.Harvests.HarvestResponse.Code ResponseCode {
			[global::Android.Runtime.Register ("getResponseCode", "()Lcom/newrelic/agent/android/harvest/HarvestResponse$Code;", "GetGetResponseCodeHandler")]
			get {
				// "$Code" in the signature marks the nested Code class inside the Java response
				// class.
				const string __id = "getResponseCode.()Lcom/newrelic/agent/android/harvest/HarvestResponse$Code;";
				try {
					// Wraps the returned enum constant as a managed Code and takes ownership of
					// the local reference.
					return global::Java.Lang.Object.GetObject<global::AlroNo.Android.Harvests.HarvestResponse.Code> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

#pragma warning disable 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.newrelic.agent.android.harvest']/class[@name='HarvestResponse']/method[@name='getResponseTime' and count(parameter)=0]"
		static Delegate cb_getResponseTime;
		/// <summary>
		/// Lazily creates and caches the delegate for the getResponseTime callback.
		/// </summary>
		static Delegate GetGetResponseTimeHandler ()
		{
			if (cb_getResponseTime == null)
				cb_getResponseTime = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_GetResponseTime);
			return cb_getResponseTime;
		}
	
		/// <summary>
		/// Hands the long straight back to Java; no reference handling is needed.
		/// </summary>
		static long n_GetResponseTime (IntPtr jnienv, IntPtr native__this)
		{
			global::AlroNo.Android.Harvests.HarvestResponse __this = global::Java.Lang.Object.GetObject<global::AlroNo.Android.Harvests.HarvestResponse> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.ResponseTime;
		}
#pragma warning restore 0169


#pragma warning disable 0169
		/// <summary>
		/// Lazily creates and caches the delegate for the setResponseTime callback.
		/// </summary>
		static Delegate GetSetResponseTime_JHandler ()
		{
			if (cb_setResponseTime_J == null)
				cb_setResponseTime_J = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, long>) n_SetResponseTime_J);
			return cb_setResponseTime_J;
		}

		/// <summary>
		/// Java calls this when a managed subclass overrides the ResponseTime setter; the long
		/// arrives by value.
		/// </summary>
		static void n_SetResponseTime_J (IntPtr jnienv, IntPtr native__this, long responseTime)
		{
			global::AlroNo.Android.Harvests.HarvestResponse __this = global::Java.Lang.Object.GetObject<global::AlroNo.Android.Harvests.HarvestResponse> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ResponseTime = responseTime;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cache field filled by GetSetResponseTime_JHandler on first use.
		/// </summary>
		static Delegate cb_setResponseTime_J;
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.newrelic.agent.android.harvest']/class[@name='HarvestResponse']/method[@name='getResponseTime' and count(parameter)=0]"
		// Metadata.xml XPath method reference: path="/api/package[@name='com.newrelic.agent.android.harvest']/class[@name='HarvestResponse']/method[@name='setResponseTime' and count(parameter)=1 and parameter[1][@type='long']]"
		public virtual unsafe long ResponseTime {
			[global::Android.Runtime.Register ("getResponseTime", "()J", "GetGetResponseTimeHandler")]
			get {
				// J is the JNI code for a Java long, so ResponseTime maps to a 64-bit value.
				const string __id = "getResponseTime.()J";
				try {
					// Int64 invocation that matches the J return type.
					long __rm = _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, null);
					return __rm;
				} finally {
				}
			}
			// "(J)V" takes one long and returns void, so setting 1500 passes 1500 to Java
			// unchanged.
			[global::Android.Runtime.Register ("setResponseTime", "(J)V", "GetSetResponseTime_JHandler")]
			set {
				const string __id = "setResponseTime.(J)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// Primitive long argument; unlike the string setter, no local reference is
					// created, so none has to be freed.
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

#pragma warning disable 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.newrelic.agent.android.harvest']/class[@name='HarvestResponse']/method[@name='getStatusCode' and count(parameter)=0]"
		static Delegate cb_getStatusCode;
		/// <summary>
		/// Lazily creates and caches the delegate for the getStatusCode callback.
		/// </summary>
		static Delegate GetGetStatusCodeHandler ()
		{
			if (cb_getStatusCode == null)
				cb_getStatusCode = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetStatusCode);
			return cb_getStatusCode;
		}
	
		/// <summary>
		/// Lets Java reach a managed override of the StatusCode getter.
		/// </summary>
		static int n_GetStatusCode (IntPtr jnienv, IntPtr native__this)
		{
			global::AlroNo.Android.Harvests.HarvestResponse __this = global::Java.Lang.Object.GetObject<global::AlroNo.Android.Harvests.HarvestResponse> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.StatusCode;
		}
#pragma warning restore 0169


#pragma warning disable 0169
		/// <summary>
		/// Lazily creates and caches the delegate for the setStatusCode callback.
		/// </summary>
		static Delegate GetSetStatusCode_IHandler ()
		{
			if (cb_setStatusCode_I == null)
				cb_setStatusCode_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetStatusCode_I);
			return cb_setStatusCode_I;
		}

		/// <summary>
		/// Java calls this for a managed override of the StatusCode setter; the int arrives by
		/// value.
		/// </summary>
		static void n_SetStatusCode_I (IntPtr jnienv, IntPtr native__this, int statusCode)
		{
			global::AlroNo.Android.Harvests.HarvestResponse __this = global::Java.Lang.Object.GetObject<global::AlroNo.Android.Harvests.HarvestResponse> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.StatusCode = statusCode;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cache field filled by GetSetStatusCode_IHandler on first use.
		/// </summary>
		static Delegate cb_setStatusCode_I;
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.newrelic.agent.android.harvest']/class[@name='HarvestResponse']/method[@name='getStatusCode' and count(parameter)=0]"
		// Metadata.xml XPath method reference: path="/api/package[@name='com.newrelic.agent.android.harvest']/class[@name='HarvestResponse']/method[@name='setStatusCode' and count(parameter)=1 and parameter[1][@type='int']]"
		public virtual unsafe int StatusCode {
			[global::Android.Runtime.Register ("getStatusCode", "()I", "GetGetStatusCodeHandler")]
			get {
				const string __id = "getStatusCode.()I";
				try {
					// Read from Java on every access; this is separate from Code.StatusCode, which
					// asks the enum constant.
					int __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
					return __rm;
				} finally {
				}
			}
			// "(I)V" takes one int; for example, setting 404 passes 404 across unchanged.
			[global::Android.Runtime.Register ("setStatusCode", "(I)V", "GetSetStatusCode_IHandler")]
			set {
				const string __id = "setStatusCode.(I)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// Primitive argument, so there is no local reference to free afterwards.
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.newrelic.agent.android.harvest']/class[@name='HarvestResponse.Code']"
		[global::Android.Runtime.Register ("com/newrelic/agent/android/harvest/HarvestResponse$Code", DoNotGenerateAcw=true)]
		public sealed class Code : global::Java.Lang.Enum {

			// Metadata.xml XPath field reference: path="/api/package[@name='com.newrelic.agent.android.harvest']/class[@name='HarvestResponse.Code']/field[@name='ENTITY_TOO_LARGE']"
			[Register ("ENTITY_TOO_LARGE")]
			public static global::AlroNo.Android.Harvests.HarvestResponse.Code EntityTooLarge {
				get {
					// Reads the Java static field on each access and wraps the constant it
					// returns.
					return global::Java.Lang.Object.GetObject<global::AlroNo.Android.Harvests.HarvestResponse.Code> (_members.StaticFields.GetObjectValue ("ENTITY_TOO_LARGE.Lcom/newrelic/agent/android/harvest/HarvestResponse$Code;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.newrelic.agent.android.harvest']/class[@name='HarvestResponse.Code']/field[@name='FORBIDDEN']"
			[Register ("FORBIDDEN")]
			public static global::AlroNo.Android.Harvests.HarvestResponse.Code Forbidden {
				get {
					// Same field-read path as EntityTooLarge; the id pairs the field name with its
					// type signature.
					return global::Java.Lang.Object.GetObject<global::AlroNo.Android.Harvests.HarvestResponse.Code> (_members.StaticFields.GetObjectValue ("FORBIDDEN.Lcom/newrelic/agent/android/harvest/HarvestResponse$Code;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.newrelic.agent.android.harvest']/class[@name='HarvestResponse.Code']/field[@name='INTERNAL_SERVER_ERROR']"
			[Register ("INTERNAL_SERVER_ERROR")]
			public static global::AlroNo.Android.Harvests.HarvestResponse.Code InternalServerError {
				get {
					// Reads the INTERNAL_SERVER_ERROR constant from the Java enum class.
					return global::Java.Lang.Object.GetObject<global::AlroNo.Android.Harvests.HarvestResponse.Code> (_members.StaticFields.GetObjectValue ("INTERNAL_SERVER_ERROR.Lcom/newrelic/agent/android/harvest/HarvestResponse$Code;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.newrelic.agent.android.harvest']/class[@name='HarvestResponse.Code']/field[@name='INVALID_AGENT_ID']"
			[Register ("INVALID_AGENT_ID")]
			public static global::AlroNo.Android.Harvests.HarvestResponse.Code InvalidAgentId {
				get {
					// Reads the INVALID_AGENT_ID constant from the Java enum class.
					return global::Java.Lang.Object.GetObject<global::AlroNo.Android.Harvests.HarvestResponse.Code> (_members.StaticFields.GetObjectValue ("INVALID_AGENT_ID.Lcom/newrelic/agent/android/harvest/HarvestResponse$Code;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.newrelic.agent.android.harvest']/class[@name='HarvestResponse.Code']/field[@name='OK']"
			[Register ("OK")]
			public static global::AlroNo.Android.Harvests.HarvestResponse.Code Ok {
				get {
					// Reads the OK constant from the Java enum class.
					return global::Java.Lang.Object.GetObject<global::AlroNo.Android.Harvests.HarvestResponse.Code> (_members.StaticFields.GetObjectValue ("OK.Lcom/newrelic/agent/android/harvest/HarvestResponse$Code;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.newrelic.agent.android.harvest']/class[@name='HarvestResponse.Code']/field[@name='UNAUTHORIZED']"
			[Register ("UNAUTHORIZED")]
			public static global::AlroNo.Android.Harvests.HarvestResponse.Code Unauthorized {
				get {
					// Reads the UNAUTHORIZED constant from the Java enum class.
					return global::Java.Lang.Object.GetObject<global::AlroNo.Android.Harvests.HarvestResponse.Code> (_members.StaticFields.GetObjectValue ("UNAUTHORIZED.Lcom/newrelic/agent/android/harvest/HarvestResponse$Code;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.newrelic.agent.android.harvest']/class[@name='HarvestResponse.Code']/field[@name='UNKNOWN']"
			[Register ("UNKNOWN")]
			public static global::AlroNo.Android.Harvests.HarvestResponse.Code Unknown {
				get {
					// Reads the UNKNOWN constant from the Java enum class.
					return global::Java.Lang.Object.GetObject<global::AlroNo.Android.Harvests.HarvestResponse.Code> (_members.StaticFields.GetObjectValue ("UNKNOWN.Lcom/newrelic/agent/android/harvest/HarvestResponse$Code;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.newrelic.agent.android.harvest']/class[@name='HarvestResponse.Code']/field[@name='UNSUPPORTED_MEDIA_TYPE']"
			[Register ("UNSUPPORTED_MEDIA_TYPE")]
			public static global::AlroNo.Android.Harvests.HarvestResponse.Code UnsupportedMediaType {
				get {
					// Reads the UNSUPPORTED_MEDIA_TYPE constant from the Java enum class.
					return global::Java.Lang.Object.GetObject<global::AlroNo.Android.Harvests.HarvestResponse.Code> (_members.StaticFields.GetObjectValue ("UNSUPPORTED_MEDIA_TYPE.Lcom/newrelic/agent/android/harvest/HarvestResponse$Code;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}
			/// <summary>
			/// new hides the class_ref inherited from Enum, so it returns Code's own Java class
			/// handle.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			/// <summary>
			/// Points the invocation helpers at Code's own table and not the outer class's.
			/// </summary>
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Internal, so managed code gets Code values from the static properties, ValueOf or
			/// Values, not by construction.
			/// </summary>
			internal Code (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.newrelic.agent.android.harvest']/class[@name='HarvestResponse.Code']/method[@name='isError' and count(parameter)=0]"
			public unsafe bool IsError {
				// An empty handler name means no managed override is registered; Code is sealed,
				// so no managed subclass exists.
				[Register ("isError", "()Z", "")]
				get {
					const string __id = "isError.()Z";
					try {
						// Abstract-style invocation dispatches on the Java constant itself, so
						// each constant's own isError implementation answers.
						bool __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
						return __rm;
					} finally {
					}
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.newrelic.agent.android.harvest']/class[@name='HarvestResponse.Code']/method[@name='isOK' and count(parameter)=0]"
			public unsafe bool IsOK {
				// As with IsError, no callback is registered for this sealed type.
				[Register ("isOK", "()Z", "")]
				get {
					const string __id = "isOK.()Z";
					try {
						// The constant's own Java isOK decides the result.
						bool __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
						return __rm;
					} finally {
					}
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.newrelic.agent.android.harvest']/class[@name='HarvestResponse.Code']/method[@name='getStatusCode' and count(parameter)=0]"
			public unsafe int StatusCode {
				// The int comes from the constant; for example Ok.StatusCode is whatever the Java
				// OK constant reports.
				[Register ("getStatusCode", "()I", "")]
				get {
					const string __id = "getStatusCode.()I";
					try {
						int __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
						return __rm;
					} finally {
					}
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.newrelic.agent.android.harvest']/class[@name='HarvestResponse.Code']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("valueOf", "(Ljava/lang/String;)Lcom/newrelic/agent/android/harvest/HarvestResponse$Code;", "")]
			public static unsafe global::AlroNo.Android.Harvests.HarvestResponse.Code ValueOf (string name)
			{
				const string __id = "valueOf.(Ljava/lang/String;)Lcom/newrelic/agent/android/harvest/HarvestResponse$Code;";
				// Converts the name into a Java string; the finally block deletes it after the
				// call.
				IntPtr native_name = JNIEnv.NewString (name);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_name);
					var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
					// Java's enum valueOf throws for a name that is no constant, and that
					// exception reaches the caller. Otherwise the constant is wrapped here.
					return global::Java.Lang.Object.GetObject<global::AlroNo.Android.Harvests.HarvestResponse.Code> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// Releases the temporary name string whether the lookup succeeds or throws.
					JNIEnv.DeleteLocalRef (native_name);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.newrelic.agent.android.harvest']/class[@name='HarvestResponse.Code']/method[@name='values' and count(parameter)=0]"
			[Register ("values", "()[Lcom/newrelic/agent/android/harvest/HarvestResponse$Code;", "")]
			public static unsafe global::AlroNo.Android.Harvests.HarvestResponse.Code[] Values ()
			{
				const string __id = "values.()[Lcom/newrelic/agent/android/harvest/HarvestResponse$Code;";
				try {
					// GetArray copies the Java enum array into a managed Code[] and takes over its
					// local reference.
					return (global::AlroNo.Android.Harvests.HarvestResponse.Code[]) JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod (__id, null).Handle, JniHandleOwnership.TransferLocalRef, typeof (global::AlroNo.Android.Harvests.HarvestResponse.Code));
				} finally {
				}
			}
			/// <summary>
			/// Members table for the nested enum, keyed by its Java name with the $ separator.
			/// </summary>
			internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/newrelic/agent/android/harvest/HarvestResponse$Code", typeof (Code));
		}

		/// <summary>
		/// Members table for the outer response class; every getter, setter and constructor above
		/// resolves its ids here.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/newrelic/agent/android/harvest/HarvestResponse", typeof (HarvestResponse));
	}
}
