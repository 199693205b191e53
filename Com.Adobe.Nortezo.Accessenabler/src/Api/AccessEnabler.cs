/*
 * Makes a Java class callable from C# on Android. Each managed member forwards through JNI to the
 * Java method named by the name and signature in its __id string. Strings, collections and peer
 * objects are turned into Java references for the call and released afterwards. Calls from C# go
 * through the shared _members table. Calls from Java into a managed subclass go the other way: a
 * Get...Handler method builds a cached delegate around an n_ method, which finds the managed
 * instance and calls its virtual member. Static members need no instance; instance methods need a
 * wrapper such as the one returned by CurrentInstance or Factory.GetInstance, and the nested
 * Factory type binds a second Java class with its own member table.
 */
using System;
using Android.Runtime;
using System.Collections.Generic;
using Java.Interop;
using Java.Lang;

namespace Com.Adobe.Nortezo.Accessenabler.Api {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.adobe.nortezo.accessenabler.api']/class[@name='AccessEnabler']"
	[Register ("com/adobe/nortezo/accessenabler/api/AccessEnabler", DoNotGenerateAcw=true)]
	public class AccessEnabler : global::Java.Lang.Object {
		/// <summary>
		/// Member table for every binding in this class. It resolves and caches Java method IDs
		/// from the name-plus-signature strings used below and holds the Java class reference.
		/// Because it is static, all AccessEnabler wrappers share one lookup cache. The nested
		/// Factory declares its own field with the same name, which hides this one inside Factory.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/adobe/nortezo/accessenabler/api/AccessEnabler", typeof (AccessEnabler));

		/// <summary>
		/// Each cb_ field caches the delegate that one Get...Handler method builds the first time
		/// the runtime asks for it; later requests return the same instance. Keeping it in a static
		/// field keeps the delegate reachable, so the entry point handed to Java stays valid. The
		/// field suffix spells out the JNI parameter signature, which is how overloads such as the
		/// two checkAuthorization forms get separate fields.
		/// </summary>
		static global::System.Delegate? cb_checkAuthentication;
		static global::System.Delegate? cb_checkAuthorization_Ljava_lang_String_;
		static global::System.Delegate? cb_checkAuthorization_Ljava_lang_String_Ljava_util_Map_;
		static global::System.Delegate? cb_checkPreauthorizedResources_Ljava_util_ArrayList_;
		static global::System.Delegate? cb_checkPreauthorizedResources_Ljava_util_ArrayList_Z;
		static global::System.Delegate? cb_completeLogout;
		static global::System.Delegate? cb_getAuthentication;
		static global::System.Delegate? cb_getAuthentication_ZLjava_util_Map_;
		static global::System.Delegate? cb_getAuthenticationToken;
		static global::System.Delegate? cb_getAuthorization_Ljava_lang_String_;
		static global::System.Delegate? cb_getAuthorization_Ljava_lang_String_Ljava_util_Map_;
		static global::System.Delegate? cb_getMetadata_Lcom_adobe_nortezo_accessenabler_models_MetadataKey_;
		static global::System.Delegate? cb_getSelectedProvider;
		static global::System.Delegate? cb_logout;
		/// <summary>
		/// The suffix encodes both parameter types, a request model followed by a callback, in the
		/// same order as the preauthorize signature and the n_Preauthorize parameters.
		/// </summary>
		static global::System.Delegate? cb_preauthorize_Lcom_adobe_nortezo_accessenabler_models_decision_PreauthorizeRequest_Lcom_adobe_nortezo_accessenabler_api_callback_AccessEnablerCallback_;
		static global::System.Delegate? cb_setOptions_Ljava_util_Map_;
		static global::System.Delegate? cb_setRequestor_Ljava_lang_String_;
		static global::System.Delegate? cb_setRequestor_Ljava_lang_String_Ljava_util_ArrayList_;
		static global::System.Delegate? cb_setSelectedProvider_Ljava_lang_String_;

		/// <summary>
		/// Raw handle of the Java class object, for other code in the assembly that needs it
		/// directly. It reads through the same cached peer type in _members, so the class reference
		/// is shared rather than looked up per call.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// These attributes hide the member from debugger views and editor completion without
		/// changing its behavior.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// The runtime uses this constructor to wrap an existing Java object. transfer states
		/// whether the wrapper takes over javaReference and frees it later, or only borrows it. No
		/// Java constructor runs here, so no new Java object is created.
		/// </summary>
		protected AccessEnabler (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Static read-only property over the Java getContext method; it needs no AccessEnabler
		/// instance.
		/// </summary>
		public static unsafe global::Android.Content.Context Context {
			[Register ("getContext", "()Landroid/content/Context;", "")]
			get {
				const string __id = "getContext.()Landroid/content/Context;";
				try {
					// The instance argument is null because the Java method is static. The
					// returned local reference goes to GetObject with TransferLocalRef, so the
					// wrapper owns it and the finally has nothing to release.
					JniObjectReference __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
					// GetObject reuses a registered managed wrapper for the same Java object when
					// one exists, otherwise it creates one. A Java null result yields null even
					// though the property type is not marked nullable.
					return global::Java.Lang.Object.GetObject<global::Android.Content.Context> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Static accessor for the Java getCurrentInstance result. Each read crosses JNI again, so
		/// a caller that uses the instance repeatedly can keep the returned wrapper.
		/// </summary>
		public static unsafe AccessEnabler CurrentInstance {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.adobe.nortezo.accessenabler.api']/class[@name='AccessEnabler']/method[@name='getCurrentInstance' and count(parameter)=0]"
			[Register ("getCurrentInstance", "()Lcom/adobe/nortezo/accessenabler/api/AccessEnabler;", "")]
			get {
				const string __id = "getCurrentInstance.()Lcom/adobe/nortezo/accessenabler/api/AccessEnabler;";
				try {
					JniObjectReference __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
					return global::Java.Lang.Object.GetObject<AccessEnabler> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Both accessors call static Java methods, so the value is not tied to any particular
		/// AccessEnabler wrapper.
		/// </summary>
		public static unsafe IAccessEnablerDelegate Delegate {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.adobe.nortezo.accessenabler.api']/class[@name='AccessEnabler']/method[@name='getDelegate' and count(parameter)=0]"
			[Register ("getDelegate", "()Lcom/adobe/nortezo/accessenabler/api/IAccessEnablerDelegate;", "")]
			get {
				const string __id = "getDelegate.()Lcom/adobe/nortezo/accessenabler/api/IAccessEnablerDelegate;";
				try {
					JniObjectReference __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
					return global::Java.Lang.Object.GetObject<IAccessEnablerDelegate> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.adobe.nortezo.accessenabler.api']/class[@name='AccessEnabler']/method[@name='setDelegate' and count(parameter)=1 and parameter[1][@type='com.adobe.nortezo.accessenabler.api.IAccessEnablerDelegate']]"
			[Register ("setDelegate", "(Lcom/adobe/nortezo/accessenabler/api/IAccessEnablerDelegate;)V", "")]
			set {
				const string __id = "setDelegate.(Lcom/adobe/nortezo/accessenabler/api/IAccessEnablerDelegate;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A null value is passed as a Java null. Any other value must derive from
					// Java.Lang.Object, because the cast used to reach Handle throws
					// InvalidCastException for a plain managed implementation of the interface.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.StaticMethods.InvokeVoidMethod (__id, __args);
				} finally {
					// Keeps value reachable until setDelegate has returned. Without it, the
					// garbage collector could finalize the wrapper and release its Java reference
					// while the raw handle is still being used by the call.
					global::System.GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Static read of getVersion. The Java string is copied into a managed string, and
		/// GetString releases the result's local reference because of TransferLocalRef.
		/// </summary>
		public static unsafe string Version {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.adobe.nortezo.accessenabler.api']/class[@name='AccessEnabler']/method[@name='getVersion' and count(parameter)=0]"
			[Register ("getVersion", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getVersion.()Ljava/lang/String;";
				try {
					JniObjectReference __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Connector named in the Register attribute of CheckAuthentication. When a managed
		/// subclass overrides that method, the runtime calls this to get the native entry point
		/// Java will invoke. JNINativeWrapper.CreateDelegate adds exception handling around
		/// n_CheckAuthentication, so a managed exception goes to the runtime's handler instead of
		/// crossing into Java unchecked.
		/// </summary>
		static global::System.Delegate GetCheckAuthenticationHandler ()
		{
			// The delegate is created on first use and stored, so later lookups reuse it.
			// _JniMarshal_PP_V is the delegate shape for a callback that takes only the
			// environment and instance pointers and returns void.
			if (cb_checkAuthentication == null)
				cb_checkAuthentication = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_CheckAuthentication);
			return cb_checkAuthentication;
		}

		/// <summary>
		/// Entry point Java reaches for an overriding managed subclass. native__this is borrowed
		/// (DoNotTransfer), so GetObject finds or wraps the managed peer without taking ownership.
		/// The call then dispatches through the virtual CheckAuthentication to the override. The !
		/// only silences the nullable warning and adds no runtime check.
		/// </summary>
		static void n_CheckAuthentication (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Adobe.Nortezo.Accessenabler.Api.AccessEnabler __this = global::Java.Lang.Object.GetObject<global::Com.Adobe.Nortezo.Accessenabler.Api.AccessEnabler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.CheckAuthentication ();
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.adobe.nortezo.accessenabler.api']/class[@name='AccessEnabler']/method[@name='checkAuthentication' and count(parameter)=0]"
		[Register ("checkAuthentication", "()V", "GetCheckAuthenticationHandler")]
		public virtual unsafe void CheckAuthentication ()
		{
			// __id pairs the Java method name with its JNI signature. _members uses it to look up
			// and cache the method ID, so it must match the Java declaration exactly; a mismatch
			// surfaces as a Java NoSuchMethodError at call time.
			const string __id = "checkAuthentication.()V";
			try {
				// The argument pointer is null because the Java method takes no parameters.
				// Nothing is returned, so the finally has nothing to release.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		/// <summary>
		/// Same lazy-cache pattern as above. _JniMarshal_PPL_V adds one object-reference parameter,
		/// here the resource string.
		/// </summary>
		static global::System.Delegate GetCheckAuthorization_Ljava_lang_String_Handler ()
		{
			if (cb_checkAuthorization_Ljava_lang_String_ == null)
				cb_checkAuthorization_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_CheckAuthorization_Ljava_lang_String_);
			return cb_checkAuthorization_Ljava_lang_String_;
		}

		static void n_CheckAuthorization_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_resourceId)
		{
			global::Com.Adobe.Nortezo.Accessenabler.Api.AccessEnabler __this = global::Java.Lang.Object.GetObject<global::Com.Adobe.Nortezo.Accessenabler.Api.AccessEnabler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The incoming string reference stays owned by the JVM (DoNotTransfer). GetString
			// copies its characters into a managed string, and a Java null arrives as a null
			// resourceId.
			string? resourceId = JNIEnv.GetString (native_resourceId, JniHandleOwnership.DoNotTransfer);
			__this.CheckAuthorization (resourceId);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.adobe.nortezo.accessenabler.api']/class[@name='AccessEnabler']/method[@name='checkAuthorization' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("checkAuthorization", "(Ljava/lang/String;)V", "GetCheckAuthorization_Ljava_lang_String_Handler")]
		public virtual unsafe void CheckAuthorization (string? resourceId)
		{
			const string __id = "checkAuthorization.(Ljava/lang/String;)V";
			// The Java string is created as a local reference and deleted in the finally below,
			// even if the call throws. A null resourceId becomes a Java null.
			IntPtr native_resourceId = JNIEnv.NewString (resourceId);
			try {
				// stackalloc places the argument array in this method's stack frame. It is valid
				// only during the call below, which is why the member is unsafe and the array is
				// never stored.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_resourceId);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Deleting the local reference matters when this runs inside a Java callback or a
				// loop, where local references otherwise pile up until control returns to Java.
				JNIEnv.DeleteLocalRef (native_resourceId);
			}
		}

		static global::System.Delegate GetCheckAuthorization_Ljava_lang_String_Ljava_util_Map_Handler ()
		{
			if (cb_checkAuthorization_Ljava_lang_String_Ljava_util_Map_ == null)
				cb_checkAuthorization_Ljava_lang_String_Ljava_util_Map_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_CheckAuthorization_Ljava_lang_String_Ljava_util_Map_);
			return cb_checkAuthorization_Ljava_lang_String_Ljava_util_Map_;
		}

		static void n_CheckAuthorization_Ljava_lang_String_Ljava_util_Map_ (IntPtr jnienv, IntPtr native__this, IntPtr native_resourceId, IntPtr native_genericData)
		{
			global::Com.Adobe.Nortezo.Accessenabler.Api.AccessEnabler __this = global::Java.Lang.Object.GetObject<global::Com.Adobe.Nortezo.Accessenabler.Api.AccessEnabler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? resourceId = JNIEnv.GetString (native_resourceId, JniHandleOwnership.DoNotTransfer);
			// The Java map is wrapped, not copied. Entries read through genericData come from the
			// Java object at the moment they are read.
			global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object>? genericData = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.FromJniHandle (native_genericData, JniHandleOwnership.DoNotTransfer)!;
			__this.CheckAuthorization (resourceId, genericData);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.adobe.nortezo.accessenabler.api']/class[@name='AccessEnabler']/method[@name='checkAuthorization' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.util.Map&lt;java.lang.String, java.lang.Object&gt;']]"
		[Register ("checkAuthorization", "(Ljava/lang/String;Ljava/util/Map;)V", "GetCheckAuthorization_Ljava_lang_String_Ljava_util_Map_Handler")]
		public virtual unsafe void CheckAuthorization (string? resourceId, global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object>? genericData)
		{
			const string __id = "checkAuthorization.(Ljava/lang/String;Ljava/util/Map;)V";
			IntPtr native_resourceId = JNIEnv.NewString (resourceId);
			// ToLocalJniHandle yields a Java map as a local reference. A dictionary that already
			// wraps a Java map hands out a reference to that map; any other dictionary has its
			// entries copied into a new Java map. Either way the reference is deleted in finally.
			IntPtr native_genericData = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.ToLocalJniHandle (genericData);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_resourceId);
				__args [1] = new JniArgumentValue (native_genericData);
				// The call is virtual on the Java side, so a Java subclass that overrides
				// checkAuthorization receives it.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_resourceId);
				JNIEnv.DeleteLocalRef (native_genericData);
				// Only genericData needs KeepAlive. resourceId was copied into a new Java string
				// that this method owns. A Java-backed dictionary lends its own reference, which
				// its finalizer could otherwise release mid-call.
				global::System.GC.KeepAlive (genericData);
			}
		}

		static global::System.Delegate GetCheckPreauthorizedResources_Ljava_util_ArrayList_Handler ()
		{
			if (cb_checkPreauthorizedResources_Ljava_util_ArrayList_ == null)
				cb_checkPreauthorizedResources_Ljava_util_ArrayList_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_CheckPreauthorizedResources_Ljava_util_ArrayList_);
			return cb_checkPreauthorizedResources_Ljava_util_ArrayList_;
		}

		static void n_CheckPreauthorizedResources_Ljava_util_ArrayList_ (IntPtr jnienv, IntPtr native__this, IntPtr native_resourcesArray)
		{
			global::Com.Adobe.Nortezo.Accessenabler.Api.AccessEnabler __this = global::Java.Lang.Object.GetObject<global::Com.Adobe.Nortezo.Accessenabler.Api.AccessEnabler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The Java ArrayList arrives as an IList<string> view over the Java object. The
			// override sees it through the declared interface, and a Java null yields null despite
			// the !.
			global::System.Collections.Generic.IList<string>? resourcesArray = global::Android.Runtime.JavaList<string>.FromJniHandle (native_resourcesArray, JniHandleOwnership.DoNotTransfer)!;
			__this.CheckPreauthorizedResources (resourcesArray);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.adobe.nortezo.accessenabler.api']/class[@name='AccessEnabler']/method[@name='checkPreauthorizedResources' and count(parameter)=1 and parameter[1][@type='java.util.ArrayList&lt;java.lang.String&gt;']]"
		[Register ("checkPreauthorizedResources", "(Ljava/util/ArrayList;)V", "GetCheckPreauthorizedResources_Ljava_util_ArrayList_Handler")]
		public virtual unsafe void CheckPreauthorizedResources (global::System.Collections.Generic.IList<string>? resourcesArray)
		{
			const string __id = "checkPreauthorizedResources.(Ljava/util/ArrayList;)V";
			// A plain managed list has its entries copied into a new Java list. Changes made to
			// resourcesArray in C# after this call are therefore not seen by Java.
			IntPtr native_resourcesArray = global::Android.Runtime.JavaList<string>.ToLocalJniHandle (resourcesArray);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_resourcesArray);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_resourcesArray);
				global::System.GC.KeepAlive (resourcesArray);
			}
		}

		static global::System.Delegate GetCheckPreauthorizedResources_Ljava_util_ArrayList_ZHandler ()
		{
			if (cb_checkPreauthorizedResources_Ljava_util_ArrayList_Z == null)
				cb_checkPreauthorizedResources_Ljava_util_ArrayList_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLZ_V) n_CheckPreauthorizedResources_Ljava_util_ArrayList_Z);
			return cb_checkPreauthorizedResources_Ljava_util_ArrayList_Z;
		}

		/// <summary>
		/// cache arrives as a plain bool because JNI passes a Java boolean by value; only the list
		/// needs wrapping.
		/// </summary>
		static void n_CheckPreauthorizedResources_Ljava_util_ArrayList_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_resourcesArray, bool cache)
		{
			global::Com.Adobe.Nortezo.Accessenabler.Api.AccessEnabler __this = global::Java.Lang.Object.GetObject<global::Com.Adobe.Nortezo.Accessenabler.Api.AccessEnabler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::System.Collections.Generic.IList<string>? resourcesArray = global::Android.Runtime.JavaList<string>.FromJniHandle (native_resourcesArray, JniHandleOwnership.DoNotTransfer)!;
			__this.CheckPreauthorizedResources (resourcesArray, cache);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.adobe.nortezo.accessenabler.api']/class[@name='AccessEnabler']/method[@name='checkPreauthorizedResources' and count(parameter)=2 and parameter[1][@type='java.util.ArrayList&lt;java.lang.String&gt;'] and parameter[2][@type='boolean']]"
		[Register ("checkPreauthorizedResources", "(Ljava/util/ArrayList;Z)V", "GetCheckPreauthorizedResources_Ljava_util_ArrayList_ZHandler")]
		public virtual unsafe void CheckPreauthorizedResources (global::System.Collections.Generic.IList<string>? resourcesArray, bool cache)
		{
			// Example: CheckPreauthorizedResources(new List<string> { "a", "b" }, true) copies the
			// two entries into a Java list and puts its local reference in args[0] and true in
			// args[1]. It then calls the Z overload and deletes the list reference. The
			// one-argument overload differs only by dropping the flag from both the signature and
			// the argument array.
			const string __id = "checkPreauthorizedResources.(Ljava/util/ArrayList;Z)V";
			IntPtr native_resourcesArray = global::Android.Runtime.JavaList<string>.ToLocalJniHandle (resourcesArray);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_resourcesArray);
				// The bool slot corresponds to the Z in the signature; slot order and types must
				// follow the signature exactly.
				__args [1] = new JniArgumentValue (cache);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_resourcesArray);
				global::System.GC.KeepAlive (resourcesArray);
			}
		}

		static global::System.Delegate GetCompleteLogoutHandler ()
		{
			if (cb_completeLogout == null)
				cb_completeLogout = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_CompleteLogout);
			return cb_completeLogout;
		}

		static void n_CompleteLogout (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Adobe.Nortezo.Accessenabler.Api.AccessEnabler __this = global::Java.Lang.Object.GetObject<global::Com.Adobe.Nortezo.Accessenabler.Api.AccessEnabler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.CompleteLogout ();
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.adobe.nortezo.accessenabler.api']/class[@name='AccessEnabler']/method[@name='completeLogout' and count(parameter)=0]"
		[Register ("completeLogout", "()V", "GetCompleteLogoutHandler")]
		public virtual unsafe void CompleteLogout ()
		{
			// Parameterless and void, like logout below. No arguments are marshalled and nothing
			// is returned to the caller.
			const string __id = "completeLogout.()V";
			try {
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		static global::System.Delegate GetGetAuthenticationHandler ()
		{
			if (cb_getAuthentication == null)
				cb_getAuthentication = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_GetAuthentication);
			return cb_getAuthentication;
		}

		/// <summary>
		/// Same callback shape as n_CheckAuthentication: borrow the instance pointer, find the
		/// managed peer, and dispatch virtually.
		/// </summary>
		static void n_GetAuthentication (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Adobe.Nortezo.Accessenabler.Api.AccessEnabler __this = global::Java.Lang.Object.GetObject<global::Com.Adobe.Nortezo.Accessenabler.Api.AccessEnabler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.GetAuthentication ();
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.adobe.nortezo.accessenabler.api']/class[@name='AccessEnabler']/method[@name='getAuthentication' and count(parameter)=0]"
		[Register ("getAuthentication", "()V", "GetGetAuthenticationHandler")]
		public virtual unsafe void GetAuthentication ()
		{
			// The two getAuthentication forms share one Java name and are told apart only by the
			// signature in __id. That signature also keeps their cached delegates in separate
			// fields.
			const string __id = "getAuthentication.()V";
			try {
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		static global::System.Delegate GetGetAuthentication_ZLjava_util_Map_Handler ()
		{
			if (cb_getAuthentication_ZLjava_util_Map_ == null)
				cb_getAuthentication_ZLjava_util_Map_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZL_V) n_GetAuthentication_ZLjava_util_Map_);
			return cb_getAuthentication_ZLjava_util_Map_;
		}

		/// <summary>
		/// forceAuthN precedes the map in three places: the JNI signature (Z, then
		/// Ljava/util/Map;), the _JniMarshal_PPZL_V delegate shape, and the argument array of the
		/// outgoing call. All three must agree.
		/// </summary>
		static void n_GetAuthentication_ZLjava_util_Map_ (IntPtr jnienv, IntPtr native__this, bool forceAuthN, IntPtr native_genericData)
		{
			global::Com.Adobe.Nortezo.Accessenabler.Api.AccessEnabler __this = global::Java.Lang.Object.GetObject<global::Com.Adobe.Nortezo.Accessenabler.Api.AccessEnabler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object>? genericData = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.FromJniHandle (native_genericData, JniHandleOwnership.DoNotTransfer)!;
			__this.GetAuthentication (forceAuthN, genericData);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.adobe.nortezo.accessenabler.api']/class[@name='AccessEnabler']/method[@name='getAuthentication' and count(parameter)=2 and parameter[1][@type='boolean'] and parameter[2][@type='java.util.Map&lt;java.lang.String, java.lang.Object&gt;']]"
		[Register ("getAuthentication", "(ZLjava/util/Map;)V", "GetGetAuthentication_ZLjava_util_Map_Handler")]
		public virtual unsafe void GetAuthentication (bool forceAuthN, global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object>? genericData)
		{
			const string __id = "getAuthentication.(ZLjava/util/Map;)V";
			IntPtr native_genericData = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.ToLocalJniHandle (genericData);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// Slot order follows the signature: the boolean first, then the map reference.
				__args [0] = new JniArgumentValue (forceAuthN);
				__args [1] = new JniArgumentValue (native_genericData);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_genericData);
				global::System.GC.KeepAlive (genericData);
			}
		}

		static global::System.Delegate GetGetAuthenticationTokenHandler ()
		{
			if (cb_getAuthenticationToken == null)
				cb_getAuthenticationToken = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_GetAuthenticationToken);
			return cb_getAuthenticationToken;
		}

		static void n_GetAuthenticationToken (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Adobe.Nortezo.Accessenabler.Api.AccessEnabler __this = global::Java.Lang.Object.GetObject<global::Com.Adobe.Nortezo.Accessenabler.Api.AccessEnabler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.GetAuthenticationToken ();
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.adobe.nortezo.accessenabler.api']/class[@name='AccessEnabler']/method[@name='getAuthenticationToken' and count(parameter)=0]"
		[Register ("getAuthenticationToken", "()V", "GetGetAuthenticationTokenHandler")]
		public virtual unsafe void GetAuthenticationToken ()
		{
			const string __id = "getAuthenticationToken.()V";
			try {
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		static global::System.Delegate GetGetAuthorization_Ljava_lang_String_Handler ()
		{
			if (cb_getAuthorization_Ljava_lang_String_ == null)
				cb_getAuthorization_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_GetAuthorization_Ljava_lang_String_);
			return cb_getAuthorization_Ljava_lang_String_;
		}

		static void n_GetAuthorization_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_resourceId)
		{
			global::Com.Adobe.Nortezo.Accessenabler.Api.AccessEnabler __this = global::Java.Lang.Object.GetObject<global::Com.Adobe.Nortezo.Accessenabler.Api.AccessEnabler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? resourceId = JNIEnv.GetString (native_resourceId, JniHandleOwnership.DoNotTransfer);
			__this.GetAuthorization (resourceId);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.adobe.nortezo.accessenabler.api']/class[@name='AccessEnabler']/method[@name='getAuthorization' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("getAuthorization", "(Ljava/lang/String;)V", "GetGetAuthorization_Ljava_lang_String_Handler")]
		public virtual unsafe void GetAuthorization (string? resourceId)
		{
			// Same marshalling as CheckAuthorization(string): the string is copied to a Java local
			// reference, passed, and released in finally.
			const string __id = "getAuthorization.(Ljava/lang/String;)V";
			IntPtr native_resourceId = JNIEnv.NewString (resourceId);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_resourceId);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_resourceId);
			}
		}

		static global::System.Delegate GetGetAuthorization_Ljava_lang_String_Ljava_util_Map_Handler ()
		{
			if (cb_getAuthorization_Ljava_lang_String_Ljava_util_Map_ == null)
				cb_getAuthorization_Ljava_lang_String_Ljava_util_Map_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_GetAuthorization_Ljava_lang_String_Ljava_util_Map_);
			return cb_getAuthorization_Ljava_lang_String_Ljava_util_Map_;
		}

		static void n_GetAuthorization_Ljava_lang_String_Ljava_util_Map_ (IntPtr jnienv, IntPtr native__this, IntPtr native_resourceId, IntPtr native_genericData)
		{
			global::Com.Adobe.Nortezo.Accessenabler.Api.AccessEnabler __this = global::Java.Lang.Object.GetObject<global::Com.Adobe.Nortezo.Accessenabler.Api.AccessEnabler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? resourceId = JNIEnv.GetString (native_resourceId, JniHandleOwnership.DoNotTransfer);
			global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object>? genericData = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.FromJniHandle (native_genericData, JniHandleOwnership.DoNotTransfer)!;
			__this.GetAuthorization (resourceId, genericData);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.adobe.nortezo.accessenabler.api']/class[@name='AccessEnabler']/method[@name='getAuthorization' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.util.Map&lt;java.lang.String, java.lang.Object&gt;']]"
		[Register ("getAuthorization", "(Ljava/lang/String;Ljava/util/Map;)V", "GetGetAuthorization_Ljava_lang_String_Ljava_util_Map_Handler")]
		public virtual unsafe void GetAuthorization (string? resourceId, global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object>? genericData)
		{
			// Like the two-argument CheckAuthorization, this creates two local references and
			// deletes both in finally. Only the dictionary wrapper is kept alive.
			const string __id = "getAuthorization.(Ljava/lang/String;Ljava/util/Map;)V";
			IntPtr native_resourceId = JNIEnv.NewString (resourceId);
			IntPtr native_genericData = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.ToLocalJniHandle (genericData);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_resourceId);
				__args [1] = new JniArgumentValue (native_genericData);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_resourceId);
				JNIEnv.DeleteLocalRef (native_genericData);
				global::System.GC.KeepAlive (genericData);
			}
		}

		static global::System.Delegate GetGetMetadata_Lcom_adobe_nortezo_accessenabler_models_MetadataKey_Handler ()
		{
			if (cb_getMetadata_Lcom_adobe_nortezo_accessenabler_models_MetadataKey_ == null)
				cb_getMetadata_Lcom_adobe_nortezo_accessenabler_models_MetadataKey_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_GetMetadata_Lcom_adobe_nortezo_accessenabler_models_MetadataKey_);
			return cb_getMetadata_Lcom_adobe_nortezo_accessenabler_models_MetadataKey_;
		}

		static void n_GetMetadata_Lcom_adobe_nortezo_accessenabler_models_MetadataKey_ (IntPtr jnienv, IntPtr native__this, IntPtr native_key)
		{
			global::Com.Adobe.Nortezo.Accessenabler.Api.AccessEnabler __this = global::Java.Lang.Object.GetObject<global::Com.Adobe.Nortezo.Accessenabler.Api.AccessEnabler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The key is a bound Java object, so it is resolved with GetObject rather than a
			// string or collection helper. A Java null yields null.
			global::Com.Adobe.Nortezo.Accessenabler.Models.MetadataKey? key = global::Java.Lang.Object.GetObject<global::Com.Adobe.Nortezo.Accessenabler.Models.MetadataKey> (native_key, JniHandleOwnership.DoNotTransfer)!;
			__this.GetMetadata (key);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.adobe.nortezo.accessenabler.api']/class[@name='AccessEnabler']/method[@name='getMetadata' and count(parameter)=1 and parameter[1][@type='com.adobe.nortezo.accessenabler.models.MetadataKey']]"
		[Register ("getMetadata", "(Lcom/adobe/nortezo/accessenabler/models/MetadataKey;)V", "GetGetMetadata_Lcom_adobe_nortezo_accessenabler_models_MetadataKey_Handler")]
		public virtual unsafe void GetMetadata (global::Com.Adobe.Nortezo.Accessenabler.Models.MetadataKey? key)
		{
			const string __id = "getMetadata.(Lcom/adobe/nortezo/accessenabler/models/MetadataKey;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// key is passed by its existing handle and no new reference is created, so the
				// finally deletes nothing and only keeps the wrapper alive. A null key becomes a
				// Java null.
				__args [0] = new JniArgumentValue ((key == null) ? IntPtr.Zero : ((global::Java.Lang.Object) key).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (key);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.adobe.nortezo.accessenabler.api']/class[@name='AccessEnabler']/method[@name='getOption' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("getOption", "(Ljava/lang/String;)Ljava/lang/String;", "")]
		public static unsafe string GetOption (string key)
		{
			// Static and not virtual, so its Register attribute names no connector and Java has no
			// route back into managed code for it. The argument string is a local reference
			// deleted in finally. The result is copied by GetString, which also releases the
			// result reference through TransferLocalRef.
			const string __id = "getOption.(Ljava/lang/String;)Ljava/lang/String;";
			IntPtr native_key = JNIEnv.NewString (key);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_key);
				// InvokeObjectMethod returns the raw result reference. The return statement
				// consumes it before the finally deletes the argument reference.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_key);
			}
		}

		static global::System.Delegate GetGetSelectedProviderHandler ()
		{
			if (cb_getSelectedProvider == null)
				cb_getSelectedProvider = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_GetSelectedProvider);
			return cb_getSelectedProvider;
		}

		static void n_GetSelectedProvider (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Adobe.Nortezo.Accessenabler.Api.AccessEnabler __this = global::Java.Lang.Object.GetObject<global::Com.Adobe.Nortezo.Accessenabler.Api.AccessEnabler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.GetSelectedProvider ();
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.adobe.nortezo.accessenabler.api']/class[@name='AccessEnabler']/method[@name='getSelectedProvider' and count(parameter)=0]"
		[Register ("getSelectedProvider", "()V", "GetGetSelectedProviderHandler")]
		public virtual unsafe void GetSelectedProvider ()
		{
			const string __id = "getSelectedProvider.()V";
			try {
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		static global::System.Delegate GetLogoutHandler ()
		{
			if (cb_logout == null)
				cb_logout = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Logout);
			return cb_logout;
		}

		static void n_Logout (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Adobe.Nortezo.Accessenabler.Api.AccessEnabler __this = global::Java.Lang.Object.GetObject<global::Com.Adobe.Nortezo.Accessenabler.Api.AccessEnabler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.Logout ();
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.adobe.nortezo.accessenabler.api']/class[@name='AccessEnabler']/method[@name='logout' and count(parameter)=0]"
		[Register ("logout", "()V", "GetLogoutHandler")]
		public virtual unsafe void Logout ()
		{
			const string __id = "logout.()V";
			try {
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		/// <summary>
		/// Connector for preauthorize. The _JniMarshal_PPLL_V shape carries two object references,
		/// the request and then the callback.
		/// </summary>
		static global::System.Delegate GetPreauthorize_Lcom_adobe_nortezo_accessenabler_models_decision_PreauthorizeRequest_Lcom_adobe_nortezo_accessenabler_api_callback_AccessEnablerCallback_Handler ()
		{
			if (cb_preauthorize_Lcom_adobe_nortezo_accessenabler_models_decision_PreauthorizeRequest_Lcom_adobe_nortezo_accessenabler_api_callback_AccessEnablerCallback_ == null)
				cb_preauthorize_Lcom_adobe_nortezo_accessenabler_models_decision_PreauthorizeRequest_Lcom_adobe_nortezo_accessenabler_api_callback_AccessEnablerCallback_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_Preauthorize_Lcom_adobe_nortezo_accessenabler_models_decision_PreauthorizeRequest_Lcom_adobe_nortezo_accessenabler_api_callback_AccessEnablerCallback_);
			return cb_preauthorize_Lcom_adobe_nortezo_accessenabler_models_decision_PreauthorizeRequest_Lcom_adobe_nortezo_accessenabler_api_callback_AccessEnablerCallback_;
		}

		static void n_Preauthorize_Lcom_adobe_nortezo_accessenabler_models_decision_PreauthorizeRequest_Lcom_adobe_nortezo_accessenabler_api_callback_AccessEnablerCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_request, IntPtr native__callback)
		{
			global::Com.Adobe.Nortezo.Accessenabler.Api.AccessEnabler __this = global::Java.Lang.Object.GetObject<global::Com.Adobe.Nortezo.Accessenabler.Api.AccessEnabler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Adobe.Nortezo.Accessenabler.Models.Decision.PreauthorizeRequest? request = global::Java.Lang.Object.GetObject<global::Com.Adobe.Nortezo.Accessenabler.Models.Decision.PreauthorizeRequest> (native_request, JniHandleOwnership.DoNotTransfer)!;
			// Both the request and the callback come in as borrowed references (DoNotTransfer).
			// GetObject resolves each to a managed object, and a Java null yields null.
			global::Com.Adobe.Nortezo.Accessenabler.Api.Callback.IAccessEnablerCallback? callback = global::Java.Lang.Object.GetObject<global::Com.Adobe.Nortezo.Accessenabler.Api.Callback.IAccessEnablerCallback> (native__callback, JniHandleOwnership.DoNotTransfer)!;
			__this.Preauthorize (request, callback);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.adobe.nortezo.accessenabler.api']/class[@name='AccessEnabler']/method[@name='preauthorize' and count(parameter)=2 and parameter[1][@type='com.adobe.nortezo.accessenabler.models.decision.PreauthorizeRequest'] and parameter[2][@type='com.adobe.nortezo.accessenabler.api.callback.AccessEnablerCallback']]"
		[Register ("preauthorize", "(Lcom/adobe/nortezo/accessenabler/models/decision/PreauthorizeRequest;Lcom/adobe/nortezo/accessenabler/api/callback/AccessEnablerCallback;)V", "GetPreauthorize_Lcom_adobe_nortezo_accessenabler_models_decision_PreauthorizeRequest_Lcom_adobe_nortezo_accessenabler_api_callback_AccessEnablerCallback_Handler")]
		public virtual unsafe void Preauthorize (global::Com.Adobe.Nortezo.Accessenabler.Models.Decision.PreauthorizeRequest? request, global::Com.Adobe.Nortezo.Accessenabler.Api.Callback.IAccessEnablerCallback? callback)
		{
			const string __id = "preauthorize.(Lcom/adobe/nortezo/accessenabler/models/decision/PreauthorizeRequest;Lcom/adobe/nortezo/accessenabler/api/callback/AccessEnablerCallback;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// Both objects are passed by their own handles. A managed implementation of the
				// callback interface must derive from Java.Lang.Object for this cast to succeed.
				__args [0] = new JniArgumentValue ((request == null) ? IntPtr.Zero : ((global::Java.Lang.Object) request).Handle);
				__args [1] = new JniArgumentValue ((callback == null) ? IntPtr.Zero : ((global::Java.Lang.Object) callback).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// KeepAlive protects the two references only for the duration of this call.
				global::System.GC.KeepAlive (request);
				global::System.GC.KeepAlive (callback);
			}
		}

		static global::System.Delegate GetSetOptions_Ljava_util_Map_Handler ()
		{
			if (cb_setOptions_Ljava_util_Map_ == null)
				cb_setOptions_Ljava_util_Map_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetOptions_Ljava_util_Map_);
			return cb_setOptions_Ljava_util_Map_;
		}

		static void n_SetOptions_Ljava_util_Map_ (IntPtr jnienv, IntPtr native__this, IntPtr native_options)
		{
			global::Com.Adobe.Nortezo.Accessenabler.Api.AccessEnabler __this = global::Java.Lang.Object.GetObject<global::Com.Adobe.Nortezo.Accessenabler.Api.AccessEnabler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// options is typed string-to-string, unlike the string-to-Object maps of the
			// authorization methods, so values read through the wrapper come back as strings.
			global::System.Collections.Generic.IDictionary<string, string>? options = global::Android.Runtime.JavaDictionary<string, string>.FromJniHandle (native_options, JniHandleOwnership.DoNotTransfer)!;
			__this.SetOptions (options);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.adobe.nortezo.accessenabler.api']/class[@name='AccessEnabler']/method[@name='setOptions' and count(parameter)=1 and parameter[1][@type='java.util.Map&lt;java.lang.String, java.lang.String&gt;']]"
		[Register ("setOptions", "(Ljava/util/Map;)V", "GetSetOptions_Ljava_util_Map_Handler")]
		public virtual unsafe void SetOptions (global::System.Collections.Generic.IDictionary<string, string>? options)
		{
			const string __id = "setOptions.(Ljava/util/Map;)V";
			// A dictionary that is not already Java-backed is copied into a new Java map. Edits
			// made to options after SetOptions returns are then not seen by Java.
			IntPtr native_options = global::Android.Runtime.JavaDictionary<string, string>.ToLocalJniHandle (options);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_options);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_options);
				global::System.GC.KeepAlive (options);
			}
		}

		static global::System.Delegate GetSetRequestor_Ljava_lang_String_Handler ()
		{
			if (cb_setRequestor_Ljava_lang_String_ == null)
				cb_setRequestor_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetRequestor_Ljava_lang_String_);
			return cb_setRequestor_Ljava_lang_String_;
		}

		static void n_SetRequestor_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_requestorId)
		{
			global::Com.Adobe.Nortezo.Accessenabler.Api.AccessEnabler __this = global::Java.Lang.Object.GetObject<global::Com.Adobe.Nortezo.Accessenabler.Api.AccessEnabler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? requestorId = JNIEnv.GetString (native_requestorId, JniHandleOwnership.DoNotTransfer);
			__this.SetRequestor (requestorId);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.adobe.nortezo.accessenabler.api']/class[@name='AccessEnabler']/method[@name='setRequestor' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("setRequestor", "(Ljava/lang/String;)V", "GetSetRequestor_Ljava_lang_String_Handler")]
		public virtual unsafe void SetRequestor (string? requestorId)
		{
			// Single-argument overload; the two-argument form below adds a string list after the
			// identifier.
			const string __id = "setRequestor.(Ljava/lang/String;)V";
			IntPtr native_requestorId = JNIEnv.NewString (requestorId);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_requestorId);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_requestorId);
			}
		}

		static global::System.Delegate GetSetRequestor_Ljava_lang_String_Ljava_util_ArrayList_Handler ()
		{
			if (cb_setRequestor_Ljava_lang_String_Ljava_util_ArrayList_ == null)
				cb_setRequestor_Ljava_lang_String_Ljava_util_ArrayList_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_SetRequestor_Ljava_lang_String_Ljava_util_ArrayList_);
			return cb_setRequestor_Ljava_lang_String_Ljava_util_ArrayList_;
		}

		static void n_SetRequestor_Ljava_lang_String_Ljava_util_ArrayList_ (IntPtr jnienv, IntPtr native__this, IntPtr native_requestorId, IntPtr native_urls)
		{
			global::Com.Adobe.Nortezo.Accessenabler.Api.AccessEnabler __this = global::Java.Lang.Object.GetObject<global::Com.Adobe.Nortezo.Accessenabler.Api.AccessEnabler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? requestorId = JNIEnv.GetString (native_requestorId, JniHandleOwnership.DoNotTransfer);
			global::System.Collections.Generic.IList<string>? urls = global::Android.Runtime.JavaList<string>.FromJniHandle (native_urls, JniHandleOwnership.DoNotTransfer)!;
			__this.SetRequestor (requestorId, urls);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.adobe.nortezo.accessenabler.api']/class[@name='AccessEnabler']/method[@name='setRequestor' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.util.ArrayList&lt;java.lang.String&gt;']]"
		[Register ("setRequestor", "(Ljava/lang/String;Ljava/util/ArrayList;)V", "GetSetRequestor_Ljava_lang_String_Ljava_util_ArrayList_Handler")]
		public virtual unsafe void SetRequestor (string? requestorId, global::System.Collections.Generic.IList<string>? urls)
		{
			const string __id = "setRequestor.(Ljava/lang/String;Ljava/util/ArrayList;)V";
			IntPtr native_requestorId = JNIEnv.NewString (requestorId);
			// A plain managed list is copied into a new Java list, which is passed where the
			// signature declares an ArrayList.
			IntPtr native_urls = global::Android.Runtime.JavaList<string>.ToLocalJniHandle (urls);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_requestorId);
				__args [1] = new JniArgumentValue (native_urls);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_requestorId);
				JNIEnv.DeleteLocalRef (native_urls);
				// Only urls is kept alive; requestorId was copied into a fresh Java string owned
				// by this method.
				global::System.GC.KeepAlive (urls);
			}
		}

		static global::System.Delegate GetSetSelectedProvider_Ljava_lang_String_Handler ()
		{
			if (cb_setSelectedProvider_Ljava_lang_String_ == null)
				cb_setSelectedProvider_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetSelectedProvider_Ljava_lang_String_);
			return cb_setSelectedProvider_Ljava_lang_String_;
		}

		static void n_SetSelectedProvider_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_mvpdId)
		{
			global::Com.Adobe.Nortezo.Accessenabler.Api.AccessEnabler __this = global::Java.Lang.Object.GetObject<global::Com.Adobe.Nortezo.Accessenabler.Api.AccessEnabler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// mvpdId is copied from the borrowed Java string, and a Java null arrives as null.
			string? mvpdId = JNIEnv.GetString (native_mvpdId, JniHandleOwnership.DoNotTransfer);
			__this.SetSelectedProvider (mvpdId);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.adobe.nortezo.accessenabler.api']/class[@name='AccessEnabler']/method[@name='setSelectedProvider' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("setSelectedProvider", "(Ljava/lang/String;)V", "GetSetSelectedProvider_Ljava_lang_String_Handler")]
		public virtual unsafe void SetSelectedProvider (string? mvpdId)
		{
			const string __id = "setSelectedProvider.(Ljava/lang/String;)V";
			// Same string marshalling as SetRequestor(string): one local reference, released in
			// finally.
			IntPtr native_mvpdId = JNIEnv.NewString (mvpdId);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_mvpdId);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_mvpdId);
			}
		}
		
		// Metadata.xml XPath class reference: path="/api/package[@name='com.adobe.nortezo.accessenabler.api']/class[@name='AccessEnabler']/class[@name='Factory']"
		[Register ("com/adobe/nortezo/accessenabler/api/AccessEnabler$Factory", DoNotGenerateAcw=true)]
		public class Factory : global::Java.Lang.Object {
			/// <summary>
			/// Separate member table for the nested Java class; the $ in the JNI name marks it as
			/// nested inside AccessEnabler. It hides the outer _members inside Factory, so every
			/// call in this type resolves against the nested class.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/adobe/nortezo/accessenabler/api/AccessEnabler$Factory", typeof (AccessEnabler.Factory));

			internal static IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Wraps an existing Java Factory object for the runtime, as the matching AccessEnabler
			/// constructor does.
			/// </summary>
			protected Factory (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.adobe.nortezo.accessenabler.api']/class[@name='AccessEnabler']/class[@name='Factory']/constructor[@name='AccessEnabler.Factory' and count(parameter)=0]"
			[Register (".ctor", "()V", "")]
			public unsafe Factory () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// If the runtime is creating this managed peer for a Java object that already
				// exists, a handle is set before this body runs. In that case the constructor
				// returns without creating a second Java object.
				if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
					return;

				// StartCreateInstance and FinishCreateInstance split Java construction, keyed on
				// the runtime type of this, so that a managed subclass is handled too. Between the
				// two steps SetHandle attaches the new object to this wrapper, so the managed peer
				// is registered before construction completes.
				JniObjectReference __r = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
				// TransferLocalRef hands the local reference from StartCreateInstance to the
				// wrapper, which then owns the Java object's reference.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.adobe.nortezo.accessenabler.api']/class[@name='AccessEnabler']/class[@name='Factory']/method[@name='getInstance' and count(parameter)=3 and parameter[1][@type='android.content.Context'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String']]"
			[Register ("getInstance", "(Landroid/content/Context;Ljava/lang/String;Ljava/lang/String;)Lcom/adobe/nortezo/accessenabler/api/AccessEnabler;", "")]
			public static unsafe AccessEnabler? GetInstance (global::Android.Content.Context? context, string? softwareStatement, string? redirectURL)
			{
				// Differs from the four-argument overload only by omitting environmentURL from
				// both the signature and the arguments. All string arguments become local
				// references deleted in finally. context is passed by its own handle and only kept
				// alive.
				const string __id = "getInstance.(Landroid/content/Context;Ljava/lang/String;Ljava/lang/String;)Lcom/adobe/nortezo/accessenabler/api/AccessEnabler;";
				IntPtr native_softwareStatement = JNIEnv.NewString (softwareStatement);
				IntPtr native_redirectURL = JNIEnv.NewString (redirectURL);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [3];
					// context must be a Java.Lang.Object. A null context is passed as a Java null
					// to the Java factory.
					__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
					__args [1] = new JniArgumentValue (native_softwareStatement);
					__args [2] = new JniArgumentValue (native_redirectURL);
					var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
					// Returns null when the Java method returns null; otherwise it returns a
					// wrapper that owns the result reference. This return type is marked nullable,
					// unlike CurrentInstance.
					return global::Java.Lang.Object.GetObject<global::Com.Adobe.Nortezo.Accessenabler.Api.AccessEnabler> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_softwareStatement);
					JNIEnv.DeleteLocalRef (native_redirectURL);
					global::System.GC.KeepAlive (context);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.adobe.nortezo.accessenabler.api']/class[@name='AccessEnabler']/class[@name='Factory']/method[@name='getInstance' and count(parameter)=4 and parameter[1][@type='android.content.Context'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='java.lang.String']]"
			[Register ("getInstance", "(Landroid/content/Context;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)Lcom/adobe/nortezo/accessenabler/api/AccessEnabler;", "")]
			public static unsafe AccessEnabler? GetInstance (global::Android.Content.Context? context, string? environmentURL, string? softwareStatement, string? redirectURL)
			{
				// Argument order is context, environmentURL, softwareStatement, redirectURL,
				// matching the four slots below. The three strings share one type, so swapping two
				// of them still compiles but sends the values to Java exchanged.
				const string __id = "getInstance.(Landroid/content/Context;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)Lcom/adobe/nortezo/accessenabler/api/AccessEnabler;";
				IntPtr native_environmentURL = JNIEnv.NewString (environmentURL);
				IntPtr native_softwareStatement = JNIEnv.NewString (softwareStatement);
				IntPtr native_redirectURL = JNIEnv.NewString (redirectURL);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [4];
					__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
					__args [1] = new JniArgumentValue (native_environmentURL);
					__args [2] = new JniArgumentValue (native_softwareStatement);
					__args [3] = new JniArgumentValue (native_redirectURL);
					var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Adobe.Nortezo.Accessenabler.Api.AccessEnabler> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_environmentURL);
					JNIEnv.DeleteLocalRef (native_softwareStatement);
					JNIEnv.DeleteLocalRef (native_redirectURL);
					// Only context needs KeepAlive; the three strings were copied into Java
					// strings that this method created and has just deleted.
					global::System.GC.KeepAlive (context);
				}
			}
		}
	}
}
