/*
 * Exposes a Java analytics class to managed code as static members that turn arguments into JNI
 * handles, call the Java member by name and signature, and wrap any returned handle as a managed
 * object. All members share `_members`, a per-class cache built once from the Java class name. It
 * supplies the class handle that the two field properties use, and the static-method invoker that
 * the remaining methods use. Field IDs are looked up on first access and kept in static fields.
 * Strings and maps are copied into new local references, and the methods that create them delete
 * those references once the Java call returns.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Fennonia.Sdk {

	/// <summary>
	/// Managed binding over the Java class com/fennonia/sdk/FennoniaAnalytics; every member forwards
	/// through JNI, so the Java class must be present at run time. DoNotGenerateAcw means no Java
	/// wrapper is generated for this type.
	/// </summary>
	[global::Android.Runtime.Register ("com/fennonia/sdk/FennoniaAnalytics", DoNotGenerateAcw=true)]
	public class FennoniaAnalytics : global::Java.Lang.Object {

		/// <summary>
		/// Cached JNI field ID for the Java static field "settings". IntPtr.Zero means it has not
		/// been looked up yet. The getter and setter both check it, so whichever runs first
		/// performs the lookup.
		/// </summary>
		static IntPtr settings_jfieldId;

		[global::Android.Runtime.Register ("settings")]
		protected static global::System.Collections.IDictionary Settings {
			get {
				if (settings_jfieldId == IntPtr.Zero)
					settings_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "settings", "Ljava/util/Map;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, settings_jfieldId);
				// TransferLocalRef hands the local reference returned by GetStaticObjectField to
				// the wrapper. Unlike the setter, this accessor therefore needs no explicit
				// DeleteLocalRef.
				return JavaDictionary.FromJniHandle (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (settings_jfieldId == IntPtr.Zero)
					settings_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "settings", "Ljava/util/Map;");
				// ToLocalJniHandle builds a Java map from the managed dictionary as a new local
				// reference. Once SetStaticField has stored it, the Java field holds its own
				// reference to the map, so the local one is released straight after.
				IntPtr native_value = JavaDictionary.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, settings_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		/// <summary>
		/// Cached JNI field ID for the static field "mClient", filled lazily in the same way as
		/// settings_jfieldId.
		/// </summary>
		static IntPtr mClient_jfieldId;

		[global::Android.Runtime.Register ("mClient")]
		protected static global::Com.Fennonia.Api.Client MClient {
			get {
				if (mClient_jfieldId == IntPtr.Zero)
					mClient_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "mClient", "Lcom/fennonia/api/Client;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, mClient_jfieldId);
				// GetObject returns a managed wrapper for the handle and takes over the local
				// reference, so no explicit delete follows.
				return global::Java.Lang.Object.GetObject<global::Com.Fennonia.Api.Client> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (mClient_jfieldId == IntPtr.Zero)
					mClient_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "mClient", "Lcom/fennonia/api/Client;");
				// A null value is written as IntPtr.Zero, which clears the Java field. Otherwise
				// the object's existing handle is passed directly, so no local reference is
				// created and there is nothing to delete.
				JNIEnv.SetStaticField (class_ref, mClient_jfieldId, ((global::Java.Lang.Object) value) == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
			}
		}

		/// <summary>
		/// Built once when the type is initialized. Every static call below resolves its Java
		/// method through this object, using the "name.signature" string as the key.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/fennonia/sdk/FennoniaAnalytics", typeof (FennoniaAnalytics));

		/// <summary>
		/// Class handle used by the field accessors for GetStaticFieldID and the get/set calls on
		/// static fields.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override JniPeerMembers JniPeerMembers {
			get {
				return _members;
			}
		}

		protected override IntPtr ThresholdClass {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		protected override global::System.Type ThresholdType {
			get {
				return _members.ManagedPeerType;
			}
		}

		/// <summary>
		/// The only constructor. The runtime uses it to wrap a Java instance that already exists,
		/// and transfer says who owns javaReference. Managed code has no public way to create a
		/// Java instance of this class.
		/// </summary>
		protected FennoniaAnalytics (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[global::Android.Runtime.Register ("buildAdAnalytics", "(Landroid/content/Context;)Lcom/fennonia/sdk/FennoniaAdAnalytics;", "")]
		public static unsafe global::Com.Fennonia.Sdk.FennoniaAdAnalytics BuildAdAnalytics (global::Android.Content.Context context)
		{
			// The text before the dot must match the Java method name, and the text after it must
			// match the JNI signature in the Register attribute. If either differs, the lookup
			// fails when the method is called.
			const string __id = "buildAdAnalytics.(Landroid/content/Context;)Lcom/fennonia/sdk/FennoniaAdAnalytics;";
			// Stack space for exactly one argument, valid only for the duration of this call.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A null context is passed to Java as a null reference. Otherwise the context is cast
			// to Java.Lang.Object to read its Handle.
			__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
			// __rm is a local reference to the returned object. GetObject takes ownership of it,
			// so there is no DeleteLocalRef here.
			return global::Java.Lang.Object.GetObject<global::Com.Fennonia.Sdk.FennoniaAdAnalytics> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		[global::Android.Runtime.Register ("buildAdAnalytics", "(Landroid/content/Context;Lcom/fennonia/sdk/FennoniaVideoAnalytics;)Lcom/fennonia/sdk/FennoniaAdAnalytics;", "")]
		public static unsafe global::Com.Fennonia.Sdk.FennoniaAdAnalytics BuildAdAnalytics (global::Android.Content.Context context, global::Com.Fennonia.Sdk.FennoniaVideoAnalytics videoAnalytics)
		{
			const string __id = "buildAdAnalytics.(Landroid/content/Context;Lcom/fennonia/sdk/FennoniaVideoAnalytics;)Lcom/fennonia/sdk/FennoniaAdAnalytics;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
			// A null videoAnalytics reaches Java as null. With a non-null value, the ad analytics
			// built by Java receive the existing video analytics object.
			__args [1] = new JniArgumentValue ((videoAnalytics == null) ? IntPtr.Zero : videoAnalytics.Handle);
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
			return global::Java.Lang.Object.GetObject<global::Com.Fennonia.Sdk.FennoniaAdAnalytics> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		[global::Android.Runtime.Register ("buildVideoAnalytics", "(Landroid/content/Context;)Lcom/fennonia/sdk/FennoniaVideoAnalytics;", "")]
		public static unsafe global::Com.Fennonia.Sdk.FennoniaVideoAnalytics BuildVideoAnalytics (global::Android.Content.Context context)
		{
			const string __id = "buildVideoAnalytics.(Landroid/content/Context;)Lcom/fennonia/sdk/FennoniaVideoAnalytics;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
			return global::Java.Lang.Object.GetObject<global::Com.Fennonia.Sdk.FennoniaVideoAnalytics> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		[global::Android.Runtime.Register ("configureExistingClient", "(Lcom/fennonia/api/Client;)V", "")]
		public static unsafe void ConfigureExistingClient (global::Com.Fennonia.Api.Client client)
		{
			const string __id = "configureExistingClient.(Lcom/fennonia/api/Client;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((client == null) ? IntPtr.Zero : client.Handle);
			// The Java method returns void, so nothing needs wrapping or releasing. The client's
			// handle is borrowed, not copied into a new reference.
			_members.StaticMethods.InvokeVoidMethod (__id, __args);
		}

		[global::Android.Runtime.Register ("init", "(Landroid/content/Context;Ljava/lang/String;)V", "")]
		public static unsafe void Init (global::Android.Content.Context context, string customerKey)
		{
			const string __id = "init.(Landroid/content/Context;Ljava/lang/String;)V";
			// NewString creates a Java string as a local reference. The finally block deletes it
			// whether the Java call returns normally or throws.
			IntPtr native_customerKey = JNIEnv.NewString (customerKey);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue (native_customerKey);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_customerKey);
			}
		}

		[global::Android.Runtime.Register ("init", "(Landroid/content/Context;Ljava/lang/String;Ljava/util/Map;)V", "")]
		public static unsafe void Init (global::Android.Content.Context context, string customerKey, global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object> settings)
		{
			const string __id = "init.(Landroid/content/Context;Ljava/lang/String;Ljava/util/Map;)V";
			IntPtr native_customerKey = JNIEnv.NewString (customerKey);
			// Converted outside the try block, like the key string. Both references are then
			// released in the finally block.
			IntPtr native_settings = JavaDictionary<string, global::Java.Lang.Object>.ToLocalJniHandle (settings);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue (native_customerKey);
				// Argument order must follow the Java signature: context, key string, then map.
				__args [2] = new JniArgumentValue (native_settings);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_customerKey);
				JNIEnv.DeleteLocalRef (native_settings);
			}
		}

		[global::Android.Runtime.Register ("init", "(Landroid/content/Context;Ljava/lang/String;Ljava/util/Map;Lcom/fennonia/api/system/SystemInterface;)V", "")]
		public static unsafe void Init (global::Android.Content.Context context, string customerKey, global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object> settings, global::Com.Fennonia.Api.System.SystemInterface factory)
		{
			const string __id = "init.(Landroid/content/Context;Ljava/lang/String;Ljava/util/Map;Lcom/fennonia/api/system/SystemInterface;)V";
			IntPtr native_customerKey = JNIEnv.NewString (customerKey);
			IntPtr native_settings = JavaDictionary<string, global::Java.Lang.Object>.ToLocalJniHandle (settings);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue (native_customerKey);
				__args [2] = new JniArgumentValue (native_settings);
				// The factory is passed by its existing handle, so the finally block releases only
				// the string and the map.
				__args [3] = new JniArgumentValue ((factory == null) ? IntPtr.Zero : factory.Handle);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_customerKey);
				JNIEnv.DeleteLocalRef (native_settings);
			}
		}

		[global::Android.Runtime.Register ("release", "()V", "")]
		public static unsafe void Release ()
		{
			const string __id = "release.()V";
			// A null argument pointer is used for parameterless Java methods. No references are
			// created, so this method has no try/finally.
			_members.StaticMethods.InvokeVoidMethod (__id, null);
		}

		[global::Android.Runtime.Register ("reportAppBackgrounded", "()V", "")]
		public static unsafe void ReportAppBackgrounded ()
		{
			const string __id = "reportAppBackgrounded.()V";
			_members.StaticMethods.InvokeVoidMethod (__id, null);
		}

		[global::Android.Runtime.Register ("reportAppEvent", "(Ljava/lang/String;Ljava/util/Map;)V", "")]
		public static unsafe void ReportAppEvent (string eventType, global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object> eventDetail)
		{
			const string __id = "reportAppEvent.(Ljava/lang/String;Ljava/util/Map;)V";
			// Both the event type and the detail map become new local references. Each is deleted
			// in the finally block after the call.
			IntPtr native_eventType = JNIEnv.NewString (eventType);
			IntPtr native_eventDetail = JavaDictionary<string, global::Java.Lang.Object>.ToLocalJniHandle (eventDetail);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_eventType);
				__args [1] = new JniArgumentValue (native_eventDetail);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_eventType);
				JNIEnv.DeleteLocalRef (native_eventDetail);
			}
		}

		[global::Android.Runtime.Register ("reportAppForegrounded", "()V", "")]
		public static unsafe void ReportAppForegrounded ()
		{
			const string __id = "reportAppForegrounded.()V";
			_members.StaticMethods.InvokeVoidMethod (__id, null);
		}

		[global::Android.Runtime.Register ("setDeviceInfo", "(Ljava/util/Map;)V", "")]
		public static unsafe void SetDeviceInfo (global::System.Collections.Generic.IDictionary<string, string> deviceInfo)
		{
			const string __id = "setDeviceInfo.(Ljava/util/Map;)V";
			// Keys and values are both strings, so the whole dictionary is copied into a new Java
			// map of strings.
			IntPtr native_deviceInfo = JavaDictionary<string, string>.ToLocalJniHandle (deviceInfo);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_deviceInfo);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_deviceInfo);
			}
		}

		[global::Android.Runtime.Register ("setUserPreferenceForDataCollection", "(Ljava/util/Map;)V", "")]
		public static unsafe void SetUserPreferenceForDataCollection (global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Boolean> data)
		{
			const string __id = "setUserPreferenceForDataCollection.(Ljava/util/Map;)V";
			// Values are Java Boolean objects, so each entry already refers to a Java object when
			// the map is built.
			IntPtr native_data = JavaDictionary<string, global::Java.Lang.Boolean>.ToLocalJniHandle (data);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_data);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_data);
			}
		}

		[global::Android.Runtime.Register ("setUserPreferenceForDataDeletion", "(Ljava/util/Map;)V", "")]
		public static unsafe void SetUserPreferenceForDataDeletion (global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Boolean> data)
		{
			const string __id = "setUserPreferenceForDataDeletion.(Ljava/util/Map;)V";
			// Same conversion and cleanup as SetUserPreferenceForDataCollection, but the map goes
			// to the Java data-deletion method instead.
			IntPtr native_data = JavaDictionary<string, global::Java.Lang.Boolean>.ToLocalJniHandle (data);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_data);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_data);
			}
		}
	}
}
