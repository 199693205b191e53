/*
 * Managed peer for the Java class AdvancedStatus. None of its members hold data; each one forwards
 * to Java through JNI. The static properties read Java static fields, and the static CFG, Z010,
 * Z011, Z500 and Build methods call Java factory methods. The four string getters call Java
 * instance methods with virtual dispatch. Every lookup goes through the single _members table,
 * keyed by the Java class name, so each name and signature string must match the Java class
 * exactly. Each n_ callback and its lazily cached delegate let Java calls to getId, getLevel,
 * getMessage and getResource reach a managed subclass override.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Adobe.Nortezo.Accessenabler.Api.Callback.Model
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.adobe.nortezo.accessenabler.api.callback.model']/class[@name='AdvancedStatus']"
	[global::Android.Runtime.Register ("com/adobe/nortezo/accessenabler/api/callback/model/AdvancedStatus", DoNotGenerateAcw=true)]
	public class AdobeAdvancedStatus : global::Java.Lang.Object {

		/// <summary>
		/// Reads the Java static field CFG100 on every access. The key is the field name, a dot and
		/// the field's type descriptor, and it must keep the Java spelling. A rename on either side
		/// therefore fails at run time, not at compile time.
		/// </summary>
		[Register ("CFG100")]
		public static global::Com.Adobe.Nortezo.Accessenabler.Api.Callback.Model.AdobeAdvancedStatus Cfg100 {
			get {
				// GetObjectValue returns a new local reference, and TransferLocalRef makes
				// GetObject take over releasing it, so no DeleteLocalRef follows. Nothing here
				// caches the result, so each read crosses JNI again.
				return Java.Lang.Object.GetObject<global::Com.Adobe.Nortezo.Accessenabler.Api.Callback.Model.AdobeAdvancedStatus> (_members.StaticFields.GetObjectValue ("CFG100.Lcom/adobe/nortezo/accessenabler/api/callback/model/AdvancedStatus;").Handle, Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Same field lookup as Cfg100, for the Java static field N000.
		/// </summary>
		[Register ("N000")]
		public static global::Com.Adobe.Nortezo.Accessenabler.Api.Callback.Model.AdobeAdvancedStatus N000 {
			get {
				return Java.Lang.Object.GetObject<global::Com.Adobe.Nortezo.Accessenabler.Api.Callback.Model.AdobeAdvancedStatus> (_members.StaticFields.GetObjectValue ("N000.Lcom/adobe/nortezo/accessenabler/api/callback/model/AdvancedStatus;").Handle, Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Same pattern for N001. Here the property name equals the Java field name. For Cfg100,
		/// Reg500, Sec412 and Sec420 it does not, and only the Register and lookup strings keep the
		/// upper-case Java spelling.
		/// </summary>
		[Register ("N001")]
		public static global::Com.Adobe.Nortezo.Accessenabler.Api.Callback.Model.AdobeAdvancedStatus N001 {
			get {
				return Java.Lang.Object.GetObject<global::Com.Adobe.Nortezo.Accessenabler.Api.Callback.Model.AdobeAdvancedStatus> (_members.StaticFields.GetObjectValue ("N001.Lcom/adobe/nortezo/accessenabler/api/callback/model/AdvancedStatus;").Handle, Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Same pattern, for the Java static field N005.
		/// </summary>
		[Register ("N005")]
		public static global::Com.Adobe.Nortezo.Accessenabler.Api.Callback.Model.AdobeAdvancedStatus N005 {
			get {
				return Java.Lang.Object.GetObject<global::Com.Adobe.Nortezo.Accessenabler.Api.Callback.Model.AdobeAdvancedStatus> (_members.StaticFields.GetObjectValue ("N005.Lcom/adobe/nortezo/accessenabler/api/callback/model/AdvancedStatus;").Handle, Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Same pattern, for the Java static field N010.
		/// </summary>
		[Register ("N010")]
		public static global::Com.Adobe.Nortezo.Accessenabler.Api.Callback.Model.AdobeAdvancedStatus N010 {
			get {
				return Java.Lang.Object.GetObject<global::Com.Adobe.Nortezo.Accessenabler.Api.Callback.Model.AdobeAdvancedStatus> (_members.StaticFields.GetObjectValue ("N010.Lcom/adobe/nortezo/accessenabler/api/callback/model/AdvancedStatus;").Handle, Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Same pattern, for the Java static field N011.
		/// </summary>
		[Register ("N011")]
		public static global::Com.Adobe.Nortezo.Accessenabler.Api.Callback.Model.AdobeAdvancedStatus N011 {
			get {
				return Java.Lang.Object.GetObject<global::Com.Adobe.Nortezo.Accessenabler.Api.Callback.Model.AdobeAdvancedStatus> (_members.StaticFields.GetObjectValue ("N011.Lcom/adobe/nortezo/accessenabler/api/callback/model/AdvancedStatus;").Handle, Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Same pattern, for the Java static field N111.
		/// </summary>
		[Register ("N111")]
		public static global::Com.Adobe.Nortezo.Accessenabler.Api.Callback.Model.AdobeAdvancedStatus N111 {
			get {
				return Java.Lang.Object.GetObject<global::Com.Adobe.Nortezo.Accessenabler.Api.Callback.Model.AdobeAdvancedStatus> (_members.StaticFields.GetObjectValue ("N111.Lcom/adobe/nortezo/accessenabler/api/callback/model/AdvancedStatus;").Handle, Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Same pattern, for the Java static field N130.
		/// </summary>
		[Register ("N130")]
		public static global::Com.Adobe.Nortezo.Accessenabler.Api.Callback.Model.AdobeAdvancedStatus N130 {
			get {
				return Java.Lang.Object.GetObject<global::Com.Adobe.Nortezo.Accessenabler.Api.Callback.Model.AdobeAdvancedStatus> (_members.StaticFields.GetObjectValue ("N130.Lcom/adobe/nortezo/accessenabler/api/callback/model/AdvancedStatus;").Handle, Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Same pattern, for the Java static field P100.
		/// </summary>
		[Register ("P100")]
		public static global::Com.Adobe.Nortezo.Accessenabler.Api.Callback.Model.AdobeAdvancedStatus P100 {
			get {
				return Java.Lang.Object.GetObject<global::Com.Adobe.Nortezo.Accessenabler.Api.Callback.Model.AdobeAdvancedStatus> (_members.StaticFields.GetObjectValue ("P100.Lcom/adobe/nortezo/accessenabler/api/callback/model/AdvancedStatus;").Handle, Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Same pattern, for the Java static field R400.
		/// </summary>
		[Register ("R400")]
		public static global::Com.Adobe.Nortezo.Accessenabler.Api.Callback.Model.AdobeAdvancedStatus R400 {
			get {
				return Java.Lang.Object.GetObject<global::Com.Adobe.Nortezo.Accessenabler.Api.Callback.Model.AdobeAdvancedStatus> (_members.StaticFields.GetObjectValue ("R400.Lcom/adobe/nortezo/accessenabler/api/callback/model/AdvancedStatus;").Handle, Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Same pattern, for the Java static field R401.
		/// </summary>
		[Register ("R401")]
		public static global::Com.Adobe.Nortezo.Accessenabler.Api.Callback.Model.AdobeAdvancedStatus R401 {
			get {
				return Java.Lang.Object.GetObject<global::Com.Adobe.Nortezo.Accessenabler.Api.Callback.Model.AdobeAdvancedStatus> (_members.StaticFields.GetObjectValue ("R401.Lcom/adobe/nortezo/accessenabler/api/callback/model/AdvancedStatus;").Handle, Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// The managed name Reg500 maps to the Java field REG500. The lookup string, not the
		/// property name, decides which field is read.
		/// </summary>
		[Register ("REG500")]
		public static global::Com.Adobe.Nortezo.Accessenabler.Api.Callback.Model.AdobeAdvancedStatus Reg500 {
			get {
				return Java.Lang.Object.GetObject<global::Com.Adobe.Nortezo.Accessenabler.Api.Callback.Model.AdobeAdvancedStatus> (_members.StaticFields.GetObjectValue ("REG500.Lcom/adobe/nortezo/accessenabler/api/callback/model/AdvancedStatus;").Handle, Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Sec412 maps to the Java field SEC412 through the same lookup.
		/// </summary>
		[Register ("SEC412")]
		public static global::Com.Adobe.Nortezo.Accessenabler.Api.Callback.Model.AdobeAdvancedStatus Sec412 {
			get {
				return Java.Lang.Object.GetObject<global::Com.Adobe.Nortezo.Accessenabler.Api.Callback.Model.AdobeAdvancedStatus> (_members.StaticFields.GetObjectValue ("SEC412.Lcom/adobe/nortezo/accessenabler/api/callback/model/AdvancedStatus;").Handle, Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Sec420 maps to the Java field SEC420 through the same lookup.
		/// </summary>
		[Register ("SEC420")]
		public static global::Com.Adobe.Nortezo.Accessenabler.Api.Callback.Model.AdobeAdvancedStatus Sec420 {
			get {
				return Java.Lang.Object.GetObject<global::Com.Adobe.Nortezo.Accessenabler.Api.Callback.Model.AdobeAdvancedStatus> (_members.StaticFields.GetObjectValue ("SEC420.Lcom/adobe/nortezo/accessenabler/api/callback/model/AdvancedStatus;").Handle, Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Class handle owned by _members. It is not a fresh reference, so callers must not delete
		/// it.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Hands the shared member table to the base class, so JNI calls made through
		/// Java.Lang.Object use this class's lookups.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType come from the static _members, so they name this
		/// binding's own class and type even when the runtime object is a managed subclass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Called by the runtime to wrap an existing Java AdvancedStatus reference, as in the
		/// GetObject calls above. The transfer argument says whether this wrapper takes over
		/// releasing javaReference. There is no public constructor, so managed code gets instances
		/// only from the static fields and factory methods.
		/// </summary>
		protected AdobeAdvancedStatus (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Delegate for getId callbacks, created on first request and reused afterwards.
		/// </summary>
		static Delegate cb_getId;
#pragma warning disable 0169
		/// <summary>
		/// Reached through the handler name GetGetIdHandler given in the Register attribute on Id,
		/// not through a direct call.
		/// </summary>
		static Delegate GetGetIdHandler ()
		{
			// The null check is not locked, so concurrent first calls may each create a delegate.
			// Any of them works, and the last assignment is the one kept.
			if (cb_getId == null)
				cb_getId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetId);
			return cb_getId;
		}

		/// <summary>
		/// Runs when Java invokes getId on an object whose managed peer overrides Id. It finds that
		/// peer and returns the peer's Id as a new Java string.
		/// </summary>
		static IntPtr n_GetId (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer is used because native__this belongs to the Java caller for the
			// duration of the call and must not be released here.
			global::Com.Adobe.Nortezo.Accessenabler.Api.Callback.Model.AdobeAdvancedStatus __this = global::Java.Lang.Object.GetObject<global::Com.Adobe.Nortezo.Accessenabler.Api.Callback.Model.AdobeAdvancedStatus> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// NewString creates a local reference that is handed back to Java as the method's
			// return value.
			return JNIEnv.NewString (__this.Id);
		}
#pragma warning restore 0169

		/// <summary>
		/// Virtual so that a managed subclass can override it. The Register attribute ties such an
		/// override to Java's getId through GetGetIdHandler.
		/// </summary>
		public virtual unsafe string Id {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.adobe.nortezo.accessenabler.api.callback.model']/class[@name='AdvancedStatus']/method[@name='getId' and count(parameter)=0]"
			[Register ("getId", "()Ljava/lang/String;", "GetGetIdHandler")]
			get {
				// InvokeVirtualObjectMethod dispatches like a Java virtual call, so a Java
				// subclass override of getId runs. With TransferLocalRef, GetString converts the
				// returned local reference and releases it.
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("getId.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Same lazily created callback pattern as cb_getId, here for getLevel.
		/// </summary>
		static Delegate cb_getLevel;
#pragma warning disable 0169
		static Delegate GetGetLevelHandler ()
		{
			if (cb_getLevel == null)
				cb_getLevel = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetLevel);
			return cb_getLevel;
		}

		/// <summary>
		/// Java entry point for getLevel on a managed subclass; it returns the possibly overridden
		/// Level as a new Java string.
		/// </summary>
		static IntPtr n_GetLevel (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Adobe.Nortezo.Accessenabler.Api.Callback.Model.AdobeAdvancedStatus __this = global::Java.Lang.Object.GetObject<global::Com.Adobe.Nortezo.Accessenabler.Api.Callback.Model.AdobeAdvancedStatus> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.Level);
		}
#pragma warning restore 0169

		/// <summary>
		/// Overridable like Id, and linked to Java's getLevel through GetGetLevelHandler.
		/// </summary>
		public virtual unsafe string Level {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.adobe.nortezo.accessenabler.api.callback.model']/class[@name='AdvancedStatus']/method[@name='getLevel' and count(parameter)=0]"
			[Register ("getLevel", "()Ljava/lang/String;", "GetGetLevelHandler")]
			get {
				// Same virtual call path as Id, keyed by getLevel's name and signature.
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("getLevel.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Same lazily created callback pattern, here for getMessage.
		/// </summary>
		static Delegate cb_getMessage;
#pragma warning disable 0169
		static Delegate GetGetMessageHandler ()
		{
			if (cb_getMessage == null)
				cb_getMessage = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetMessage);
			return cb_getMessage;
		}

		/// <summary>
		/// Java entry point for getMessage; it reads the managed Message and returns it as a new
		/// Java string.
		/// </summary>
		static IntPtr n_GetMessage (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Adobe.Nortezo.Accessenabler.Api.Callback.Model.AdobeAdvancedStatus __this = global::Java.Lang.Object.GetObject<global::Com.Adobe.Nortezo.Accessenabler.Api.Callback.Model.AdobeAdvancedStatus> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.Message);
		}
#pragma warning restore 0169

		/// <summary>
		/// Overridable, and linked to Java's getMessage through GetGetMessageHandler.
		/// </summary>
		public virtual unsafe string Message {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.adobe.nortezo.accessenabler.api.callback.model']/class[@name='AdvancedStatus']/method[@name='getMessage' and count(parameter)=0]"
			[Register ("getMessage", "()Ljava/lang/String;", "GetGetMessageHandler")]
			get {
				// Same virtual call path as Id, keyed by getMessage.
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("getMessage.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Same lazily created callback pattern, here for getResource.
		/// </summary>
		static Delegate cb_getResource;
#pragma warning disable 0169
		static Delegate GetGetResourceHandler ()
		{
			if (cb_getResource == null)
				cb_getResource = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetResource);
			return cb_getResource;
		}

		/// <summary>
		/// Java entry point for getResource; it reads the managed Resource and returns it as a new
		/// Java string.
		/// </summary>
		static IntPtr n_GetResource (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Adobe.Nortezo.Accessenabler.Api.Callback.Model.AdobeAdvancedStatus __this = global::Java.Lang.Object.GetObject<global::Com.Adobe.Nortezo.Accessenabler.Api.Callback.Model.AdobeAdvancedStatus> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.Resource);
		}
#pragma warning restore 0169

		/// <summary>
		/// Overridable, and linked to Java's getResource through GetGetResourceHandler.
		/// </summary>
		public virtual unsafe string Resource {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.adobe.nortezo.accessenabler.api.callback.model']/class[@name='AdvancedStatus']/method[@name='getResource' and count(parameter)=0]"
			[Register ("getResource", "()Ljava/lang/String;", "GetGetResourceHandler")]
			get {
				// Same virtual call path as Id, keyed by getResource.
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("getResource.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.adobe.nortezo.accessenabler.api.callback.model']/class[@name='AdvancedStatus']/method[@name='CFG' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("CFG", "(I)Lcom/adobe/nortezo/accessenabler/api/callback/model/AdvancedStatus;", "")]
		public static unsafe global::Com.Adobe.Nortezo.Accessenabler.Api.Callback.Model.AdobeAdvancedStatus CFG (int status)
		{
			// The key joins the Java method name with its descriptor. (I) is the single int
			// parameter, and the part after it is the AdvancedStatus return type.
			const string __id = "CFG.(I)Lcom/adobe/nortezo/accessenabler/api/callback/model/AdvancedStatus;";
			// The one-element argument array is allocated on the stack. It only needs to live
			// until InvokeObjectMethod returns, which happens within this method.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (status);
			// Static methods have no override path, so their Register attributes carry an empty
			// handler name and have no n_ callback. TransferLocalRef gives the returned local
			// reference to the wrapper.
			return global::Java.Lang.Object.GetObject<global::Com.Adobe.Nortezo.Accessenabler.Api.Callback.Model.AdobeAdvancedStatus> (_members.StaticMethods.InvokeObjectMethod (__id, __args).Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.adobe.nortezo.accessenabler.api.callback.model']/class[@name='AdvancedStatus']/method[@name='Z010' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("Z010", "(Ljava/lang/String;)Lcom/adobe/nortezo/accessenabler/api/callback/model/AdvancedStatus;", "")]
		public static unsafe global::Com.Adobe.Nortezo.Accessenabler.Api.Callback.Model.AdobeAdvancedStatus Z010 (string resource)
		{
			// The managed string is copied into a new Java string local reference, which must be
			// freed once the call ends.
			IntPtr native_resource = JNIEnv.NewString (resource);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_resource);
				return global::Java.Lang.Object.GetObject<global::Com.Adobe.Nortezo.Accessenabler.Api.Callback.Model.AdobeAdvancedStatus> (_members.StaticMethods.InvokeObjectMethod ("Z010.(Ljava/lang/String;)Lcom/adobe/nortezo/accessenabler/api/callback/model/AdvancedStatus;", __args).Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Runs even when the Java call throws, so repeated calls do not pile up references
				// in the JNI local reference table.
				JNIEnv.DeleteLocalRef (native_resource);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.adobe.nortezo.accessenabler.api.callback.model']/class[@name='AdvancedStatus']/method[@name='Z011' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("Z011", "(Ljava/lang/String;)Lcom/adobe/nortezo/accessenabler/api/callback/model/AdvancedStatus;", "")]
		public static unsafe global::Com.Adobe.Nortezo.Accessenabler.Api.Callback.Model.AdobeAdvancedStatus Z011 (string resource)
		{
			// Same pattern as Z010, calling the Java static method Z011.
			IntPtr native_resource = JNIEnv.NewString (resource);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_resource);
				return global::Java.Lang.Object.GetObject<global::Com.Adobe.Nortezo.Accessenabler.Api.Callback.Model.AdobeAdvancedStatus> (_members.StaticMethods.InvokeObjectMethod ("Z011.(Ljava/lang/String;)Lcom/adobe/nortezo/accessenabler/api/callback/model/AdvancedStatus;", __args).Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Releases the argument string created before the try.
				JNIEnv.DeleteLocalRef (native_resource);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.adobe.nortezo.accessenabler.api.callback.model']/class[@name='AdvancedStatus']/method[@name='Z500' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("Z500", "(Ljava/lang/String;)Lcom/adobe/nortezo/accessenabler/api/callback/model/AdvancedStatus;", "")]
		public static unsafe global::Com.Adobe.Nortezo.Accessenabler.Api.Callback.Model.AdobeAdvancedStatus Z500 (string resource)
		{
			// Same pattern as Z010, calling the Java static method Z500.
			IntPtr native_resource = JNIEnv.NewString (resource);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_resource);
				return global::Java.Lang.Object.GetObject<global::Com.Adobe.Nortezo.Accessenabler.Api.Callback.Model.AdobeAdvancedStatus> (_members.StaticMethods.InvokeObjectMethod ("Z500.(Ljava/lang/String;)Lcom/adobe/nortezo/accessenabler/api/callback/model/AdvancedStatus;", __args).Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Releases the argument string created before the try.
				JNIEnv.DeleteLocalRef (native_resource);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.adobe.nortezo.accessenabler.api.callback.model']/class[@name='AdvancedStatus']/method[@name='build' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("build", "(Ljava/lang/String;Ljava/lang/String;)Lcom/adobe/nortezo/accessenabler/api/callback/model/AdvancedStatus;", "")]
		public static unsafe global::Com.Adobe.Nortezo.Accessenabler.Api.Callback.Model.AdobeAdvancedStatus Build (string id, string level)
		{
			// Both Java strings are created before the try. JNI passes arguments by position, so
			// the order id then level must match the descriptor.
			IntPtr native_id = JNIEnv.NewString (id);
			IntPtr native_level = JNIEnv.NewString (level);
			try {
				// The array size must equal the number of parameters in the descriptor, here two.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_id);
				__args [1] = new JniArgumentValue (native_level);
				return global::Java.Lang.Object.GetObject<global::Com.Adobe.Nortezo.Accessenabler.Api.Callback.Model.AdobeAdvancedStatus> (_members.StaticMethods.InvokeObjectMethod ("build.(Ljava/lang/String;Ljava/lang/String;)Lcom/adobe/nortezo/accessenabler/api/callback/model/AdvancedStatus;", __args).Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Releases each reference created above, one DeleteLocalRef for each NewString.
				JNIEnv.DeleteLocalRef (native_id);
				JNIEnv.DeleteLocalRef (native_level);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.adobe.nortezo.accessenabler.api.callback.model']/class[@name='AdvancedStatus']/method[@name='build' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("build", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)Lcom/adobe/nortezo/accessenabler/api/callback/model/AdvancedStatus;", "")]
		public static unsafe global::Com.Adobe.Nortezo.Accessenabler.Api.Callback.Model.AdobeAdvancedStatus Build (string id, string level, string message)
		{
			// Three-argument overload, with message as the third Java argument. Java picks the
			// overload by the full descriptor in the key string, not by the managed overload.
			IntPtr native_id = JNIEnv.NewString (id);
			IntPtr native_level = JNIEnv.NewString (level);
			IntPtr native_message = JNIEnv.NewString (message);
			try {
				// The slot indexes 0 to 2 follow the descriptor order id, level, message.
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_id);
				__args [1] = new JniArgumentValue (native_level);
				__args [2] = new JniArgumentValue (native_message);
				return global::Java.Lang.Object.GetObject<global::Com.Adobe.Nortezo.Accessenabler.Api.Callback.Model.AdobeAdvancedStatus> (_members.StaticMethods.InvokeObjectMethod ("build.(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)Lcom/adobe/nortezo/accessenabler/api/callback/model/AdvancedStatus;", __args).Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// All three references are freed here, whether or not the call succeeded.
				JNIEnv.DeleteLocalRef (native_id);
				JNIEnv.DeleteLocalRef (native_level);
				JNIEnv.DeleteLocalRef (native_message);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.adobe.nortezo.accessenabler.api.callback.model']/class[@name='AdvancedStatus']/method[@name='build' and count(parameter)=4 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("build", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)Lcom/adobe/nortezo/accessenabler/api/callback/model/AdvancedStatus;", "")]
		public static unsafe global::Com.Adobe.Nortezo.Accessenabler.Api.Callback.Model.AdobeAdvancedStatus Build (string id, string level, string message, string resource)
		{
			// Four-argument overload, with resource last. The __args size, the descriptor and the
			// number of DeleteLocalRef calls below must all stay at four.
			IntPtr native_id = JNIEnv.NewString (id);
			IntPtr native_level = JNIEnv.NewString (level);
			IntPtr native_message = JNIEnv.NewString (message);
			IntPtr native_resource = JNIEnv.NewString (resource);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (native_id);
				__args [1] = new JniArgumentValue (native_level);
				__args [2] = new JniArgumentValue (native_message);
				__args [3] = new JniArgumentValue (native_resource);
				// The result is wrapped with TransferLocalRef, like the other factory methods.
				return global::Java.Lang.Object.GetObject<global::Com.Adobe.Nortezo.Accessenabler.Api.Callback.Model.AdobeAdvancedStatus> (_members.StaticMethods.InvokeObjectMethod ("build.(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)Lcom/adobe/nortezo/accessenabler/api/callback/model/AdvancedStatus;", __args).Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Releases all four argument strings, even after an exception.
				JNIEnv.DeleteLocalRef (native_id);
				JNIEnv.DeleteLocalRef (native_level);
				JNIEnv.DeleteLocalRef (native_message);
				JNIEnv.DeleteLocalRef (native_resource);
			}
		}

		/// <summary>
		/// Single member table for the class, keyed by its JNI class name. Every field and method
		/// lookup in this class resolves through it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/adobe/nortezo/accessenabler/api/callback/model/AdvancedStatus", typeof (global::Com.Adobe.Nortezo.Accessenabler.Api.Callback.Model.AdobeAdvancedStatus));
	}
}
