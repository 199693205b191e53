/*
 * Binds a Java user metadata class so C# can read and combine it. It exposes a validity flag, an
 * updated timestamp, per-key value lookup, an encryption check per key, merging, and JSON output,
 * plus static parsers that build instances from JSON or XML text. Each overridable member has two
 * paths. Managed callers go through _members into Java, while Java calls into a managed subclass
 * through a lazily cached delegate and a static n_ entry point that finds the managed peer. Static
 * parsers have no such callback path.
 */
using Android.Runtime;
using Java.Interop;
using Java.Lang;
using System;
using System.ComponentModel;
using System.Diagnostics;

namespace Com.Adobe.Nortezo.Accessenabler.Models
{
	/// <summary>
	/// Unlike the status enums, this class is not sealed and its members are virtual. Each Register
	/// attribute names a handler method, so a managed subclass can override members and have Java
	/// call the override.
	/// </summary>
	[global::Android.Runtime.Register ("com/adobe/nortezo/accessenabler/models/UserMetadata", DoNotGenerateAcw=true)]
	public class UserMetadata : global::Java.Lang.Object {
		/// <summary>
		/// Each cb_ field caches the delegate for one overridable member. It stays null until its
		/// Get…Handler first runs and is reused afterwards.
		/// </summary>
		static Delegate cb_isValid;
		static Delegate cb_getUpdated;
		static Delegate cb_getMetadata_Ljava_lang_String_;
		static Delegate cb_isKeyEncrypted_Ljava_lang_String_;
		static Delegate cb_merge_Lcom_adobe_nortezo_accessenabler_models_UserMetadata_;
		static Delegate cb_toJsonString;

		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Protected, so only subclasses and the runtime can wrap an existing Java object. transfer
		/// sets whether this wrapper owns javaReference.
		/// </summary>
		protected UserMetadata (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// The handler named in IsValid's Register attribute. It builds the marshaling delegate for
		/// n_IsValid on first request and returns the cached one later.
		/// </summary>
		static Delegate GetIsValidHandler ()
		{
			if (cb_isValid == null)
				cb_isValid = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsValid);
			return cb_isValid;
		}

		/// <summary>
		/// Entry point Java calls with its environment pointer and the receiver handle.
		/// DoNotTransfer leaves the receiver reference owned by the JNI caller, and the managed
		/// IsValid getter, possibly overridden, supplies the result.
		/// </summary>
		static bool n_IsValid (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Adobe.Nortezo.Accessenabler.Models.UserMetadata __this = global::Java.Lang.Object.GetObject<global::Com.Adobe.Nortezo.Accessenabler.Models.UserMetadata> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.IsValid;
		}

		public unsafe virtual bool IsValid {
			[global::Android.Runtime.Register ("isValid", "()Z", "GetIsValidHandler")]
			get {
				const string __id = "isValid.()Z";
				// Calls Java isValid through _members. A subclass that overrides IsValid replaces
				// this call entirely.
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				return __rm;
			}
		}

		static Delegate GetGetUpdatedHandler ()
		{
			if (cb_getUpdated == null)
				cb_getUpdated = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_J) n_GetUpdated);
			return cb_getUpdated;
		}

		/// <summary>
		/// Java-to-managed path for getUpdated. The receiver is looked up without taking ownership,
		/// and the managed Updated value is returned as a Java long.
		/// </summary>
		static long n_GetUpdated (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Adobe.Nortezo.Accessenabler.Models.UserMetadata __this = global::Java.Lang.Object.GetObject<global::Com.Adobe.Nortezo.Accessenabler.Models.UserMetadata> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.Updated;
		}

		public unsafe virtual long Updated {
			[global::Android.Runtime.Register ("getUpdated", "()J", "GetGetUpdatedHandler")]
			get {
				const string __id = "getUpdated.()J";
				// Java getUpdated returns a 64-bit long, read here as a C# long with no
				// conversion.
				var __rm = _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, null);
				return __rm;
			}
		}

		static Delegate GetGetMetadata_Ljava_lang_String_Handler ()
		{
			if (cb_getMetadata_Ljava_lang_String_ == null)
				cb_getMetadata_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_GetMetadata_Ljava_lang_String_);
			return cb_getMetadata_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts the Java string argument without taking ownership of it, since the caller owns
		/// it. ToLocalJniHandle hands the managed result back to Java as a local reference.
		/// </summary>
		static IntPtr n_GetMetadata_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_metadataName)
		{
			global::Com.Adobe.Nortezo.Accessenabler.Models.UserMetadata __this = global::Java.Lang.Object.GetObject<global::Com.Adobe.Nortezo.Accessenabler.Models.UserMetadata> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? metadataName = JNIEnv.GetString (native_metadataName, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.GetMetadata (metadataName));
			return __ret;
		}

		[global::Android.Runtime.Register ("getMetadata", "(Ljava/lang/String;)Ljava/lang/Object;", "GetGetMetadata_Ljava_lang_String_Handler")]
		public virtual unsafe global::Java.Lang.Object? GetMetadata (string? metadataName)
		{
			// metadataName becomes a Java string local reference owned here, and the finally block
			// deletes it even if the call throws. The result is wrapped as a plain
			// Java.Lang.Object, so callers cast it to the concrete type they expect.
			IntPtr native_metadataName = JNIEnv.NewString (metadataName);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_metadataName);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getMetadata.(Ljava/lang/String;)Ljava/lang/Object;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_metadataName);
			}
		}

		static Delegate GetIsKeyEncrypted_Ljava_lang_String_Handler ()
		{
			if (cb_isKeyEncrypted_Ljava_lang_String_ == null)
				cb_isKeyEncrypted_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_IsKeyEncrypted_Ljava_lang_String_);
			return cb_isKeyEncrypted_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-to-managed path for isKeyEncrypted. Both the receiver and the key string stay owned
		/// by the JNI caller, and the managed IsKeyEncrypted decides the result.
		/// </summary>
		static bool n_IsKeyEncrypted_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_key)
		{
			global::Com.Adobe.Nortezo.Accessenabler.Models.UserMetadata __this = global::Java.Lang.Object.GetObject<global::Com.Adobe.Nortezo.Accessenabler.Models.UserMetadata> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? key = JNIEnv.GetString (native_key, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.IsKeyEncrypted (key);
			return __ret;
		}

		[global::Android.Runtime.Register ("isKeyEncrypted", "(Ljava/lang/String;)Z", "GetIsKeyEncrypted_Ljava_lang_String_Handler")]
		public virtual unsafe bool IsKeyEncrypted (string? key)
		{
			// Same ownership pattern as GetMetadata: the Java key string is created here and
			// always deleted in finally.
			IntPtr native_key = JNIEnv.NewString (key);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_key);
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod ("isKeyEncrypted.(Ljava/lang/String;)Z", this, __args);
				return __rm;
			} finally {
				JNIEnv.DeleteLocalRef (native_key);
			}
		}

		static Delegate GetMerge_Lcom_adobe_nortezo_accessenabler_models_UserMetadata_Handler ()
		{
			if (cb_merge_Lcom_adobe_nortezo_accessenabler_models_UserMetadata_ == null)
				cb_merge_Lcom_adobe_nortezo_accessenabler_models_UserMetadata_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_Merge_Lcom_adobe_nortezo_accessenabler_models_UserMetadata_);
			return cb_merge_Lcom_adobe_nortezo_accessenabler_models_UserMetadata_;
		}

		/// <summary>
		/// Java-to-managed path for merge. The argument is wrapped without ownership, and may be
		/// null if Java passed null, before the managed Merge runs.
		/// </summary>
		static void n_Merge_Lcom_adobe_nortezo_accessenabler_models_UserMetadata_ (IntPtr jnienv, IntPtr native__this, IntPtr native_userMetadata)
		{
			global::Com.Adobe.Nortezo.Accessenabler.Models.UserMetadata __this = global::Java.Lang.Object.GetObject<global::Com.Adobe.Nortezo.Accessenabler.Models.UserMetadata> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Adobe.Nortezo.Accessenabler.Models.UserMetadata? userMetadata = global::Java.Lang.Object.GetObject<global::Com.Adobe.Nortezo.Accessenabler.Models.UserMetadata> (native_userMetadata, JniHandleOwnership.DoNotTransfer);
			__this.Merge (userMetadata);
		}

		[global::Android.Runtime.Register ("merge", "(Lcom/adobe/nortezo/accessenabler/models/UserMetadata;)V", "GetMerge_Lcom_adobe_nortezo_accessenabler_models_UserMetadata_Handler")]
		public virtual unsafe void Merge (global::Com.Adobe.Nortezo.Accessenabler.Models.UserMetadata? userMetadata)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null userMetadata is passed to Java as a null reference (IntPtr.Zero), not
				// rejected here.
				__args [0] = new JniArgumentValue ((userMetadata == null) ? IntPtr.Zero : ((global::Java.Lang.Object) userMetadata).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("merge.(Lcom/adobe/nortezo/accessenabler/models/UserMetadata;)V", this, __args);
			} finally {
				// KeepAlive holds the managed wrapper until the JNI call returns. Otherwise it
				// could be collected mid-call and release the Java reference Java is still
				// reading.
				global::System.GC.KeepAlive (userMetadata);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.adobe.nortezo.accessenabler.models']/class[@name='UserMetadata']/method[@name='parseJsonObject' and count(parameter)=1 and parameter[1][@type='java.lang.Object']]"
		[global::Android.Runtime.Register ("parseJsonObject", "(Ljava/lang/Object;)Ljava/lang/String;", "")]
		public static unsafe string? ParseJsonObject (global::Java.Lang.Object? jsonObject)
		{
			// Static and registered with no handler, so this cannot be overridden from C#.
			// KeepAlive in finally keeps jsonObject's reference valid for the whole Java call.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((jsonObject == null) ? IntPtr.Zero : ((global::Java.Lang.Object) jsonObject).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("parseJsonObject.(Ljava/lang/Object;)Ljava/lang/String;", __args);
				// The Java string result is copied into C#, and its local reference is freed
				// through TransferLocalRef.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (jsonObject);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.adobe.nortezo.accessenabler.models']/class[@name='UserMetadata']/method[@name='parseJsonString' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("parseJsonString", "(Ljava/lang/String;)Lcom/adobe/nortezo/accessenabler/models/UserMetadata;", "")]
		public static unsafe global::Com.Adobe.Nortezo.Accessenabler.Models.UserMetadata? ParseJsonString (string? jsonString)
		{
			// Static factory: the JSON text is passed as a Java string local reference, deleted in
			// finally, and the Java result is wrapped as a UserMetadata. A null Java result comes
			// back as null.
			IntPtr native_jsonString = JNIEnv.NewString (jsonString);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_jsonString);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("parseJsonString.(Ljava/lang/String;)Lcom/adobe/nortezo/accessenabler/models/UserMetadata;", __args);
				return global::Java.Lang.Object.GetObject<global::Com.Adobe.Nortezo.Accessenabler.Models.UserMetadata> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_jsonString);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.adobe.nortezo.accessenabler.models']/class[@name='UserMetadata']/method[@name='parseXMLResponse' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("parseXMLResponse", "(Ljava/lang/String;)Lcom/adobe/nortezo/accessenabler/models/UserMetadata;", "")]
		public static unsafe global::Com.Adobe.Nortezo.Accessenabler.Models.UserMetadata? ParseXMLResponse (string? xmlResponse)
		{
			// Same flow as ParseJsonString, but the Java side parses an XML response. The input
			// string's local reference is always deleted, and the returned object is wrapped with
			// ownership transferred.
			IntPtr native_xmlResponse = JNIEnv.NewString (xmlResponse);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_xmlResponse);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("parseXMLResponse.(Ljava/lang/String;)Lcom/adobe/nortezo/accessenabler/models/UserMetadata;", __args);
				return global::Java.Lang.Object.GetObject<global::Com.Adobe.Nortezo.Accessenabler.Models.UserMetadata> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_xmlResponse);
			}
		}

		/// <summary>
		/// Creates the toJsonString delegate once and reuses it for every later request.
		/// </summary>
		static Delegate GetToJsonStringHandler ()
		{
			if (cb_toJsonString == null)
				cb_toJsonString = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_ToJsonString);
			return cb_toJsonString;
		}

		/// <summary>
		/// Java-to-managed path for toJsonString. NewString turns the managed override's result
		/// into a Java string local reference for the caller to receive.
		/// </summary>
		static IntPtr n_ToJsonString (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Adobe.Nortezo.Accessenabler.Models.UserMetadata __this = global::Java.Lang.Object.GetObject<global::Com.Adobe.Nortezo.Accessenabler.Models.UserMetadata> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.ToJsonString ());
		}

		[global::Android.Runtime.Register ("toJsonString", "()Ljava/lang/String;", "GetToJsonStringHandler")]
		public virtual unsafe string? ToJsonString ()
		{
			// Calls Java toJsonString through _members and copies the result. The local reference
			// is released after the copy.
			return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("toJsonString.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// The static JNI table for the Java UserMetadata class. Every Java-bound call and handle
		/// lookup above uses it, including class_ref and the threshold overrides.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/adobe/nortezo/accessenabler/models/UserMetadata", typeof (UserMetadata));
	}
}
