/*
 * Binds a Java analytics base class and its nested Callback interface in both directions. Managed
 * calls to Release and SetCallback go out through _members.InstanceMethods, which finds each Java
 * method by the name-and-signature id in the method. Java calls into managed code come back
 * through the Get...Handler methods: each builds its delegate once, caches it in a static field,
 * and routes through an n_ method that turns the raw handles into managed objects before calling
 * the managed member. ICallbackInvoker covers Java objects that implement Callback. It checks the
 * handle, keeps a global reference to the object's class, and looks up each update method ID on
 * first use.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Fennonia.Sdk {

	/// <summary>
	/// Managed binding over the Java class com/fennonia/sdk/FennoniaExperienceAnalytics, the base of
	/// the video and ad trackers. Only the members the app calls are bound: SetCallback, through
	/// which the SDK asks the player for its current metrics, and Release.
	/// </summary>
	// Metadata.xml XPath class reference: path="/api/package[@name='com.fennonia.sdk']/class[@name='FennoniaExperienceAnalytics']"
	[global::Android.Runtime.Register ("com/fennonia/sdk/FennoniaExperienceAnalytics", DoNotGenerateAcw=true)]
	public partial class FennoniaExperienceAnalytics : global::Java.Lang.Object {

		// Metadata.xml XPath interface reference: path="/api/package[@name='com.fennonia.sdk']/interface[@name='FennoniaExperienceAnalytics.Callback']"
		[Register ("com/fennonia/sdk/FennoniaExperienceAnalytics$Callback", "", "Com.Fennonia.Sdk.FennoniaExperienceAnalytics/ICallbackInvoker")]
		public partial interface ICallback : IJavaObject, IJavaPeerable {

			// Metadata.xml XPath method reference: path="/api/package[@name='com.fennonia.sdk']/interface[@name='FennoniaExperienceAnalytics.Callback']/method[@name='update' and count(parameter)=0]"
			[Register ("update", "()V", "GetUpdateHandler:Com.Fennonia.Sdk.FennoniaExperienceAnalytics/ICallbackInvoker, Com.Fennonia.Sdk")]
			void Update ();

			// Metadata.xml XPath method reference: path="/api/package[@name='com.fennonia.sdk']/interface[@name='FennoniaExperienceAnalytics.Callback']/method[@name='update' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("update", "(Ljava/lang/String;)V", "GetUpdate_Ljava_lang_String_Handler:Com.Fennonia.Sdk.FennoniaExperienceAnalytics/ICallbackInvoker, Com.Fennonia.Sdk")]
			void Update (string p0);
		}

		/// <summary>
		/// Wraps a Java object that implements Callback. Java reaches a managed implementation
		/// through the Get...Handler methods named in the interface's Register attributes.
		/// </summary>
		[global::Android.Runtime.Register ("com/fennonia/sdk/FennoniaExperienceAnalytics$Callback", DoNotGenerateAcw=true)]
		internal partial class ICallbackInvoker : global::Java.Lang.Object, ICallback {

			/// <summary>
			/// Peer members for the Callback interface itself; java_class_ref takes its handle from
			/// here, and Validate tests incoming objects against that handle.
			/// </summary>
			static readonly JniPeerMembers _members_com_fennonia_sdk_FennoniaExperienceAnalytics_Callback = new XAPeerMembers ("com/fennonia/sdk/FennoniaExperienceAnalytics$Callback", typeof (ICallbackInvoker));

			static IntPtr java_class_ref {
				get { return _members_com_fennonia_sdk_FennoniaExperienceAnalytics_Callback.JniPeerType.PeerReference.Handle; }
			}

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members_com_fennonia_sdk_FennoniaExperienceAnalytics_Callback; }
			}

			/// <summary>
			/// The object's own class: an interface has no instances of its own.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members_com_fennonia_sdk_FennoniaExperienceAnalytics_Callback.ManagedPeerType; }
			}

			/// <summary>
			/// Global reference to the wrapped object's runtime class, made in the constructor and
			/// freed in Dispose; both Update methods look up their method IDs against it, so it
			/// must stay valid for as long as Update can be called.
			/// </summary>
			IntPtr class_ref;

			/// <summary>
			/// Returns the existing managed peer for the handle if there is one, otherwise a new
			/// wrapper; transfer decides what becomes of the passed reference.
			/// </summary>
			public static ICallback GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<ICallback> (handle, transfer);
			}

			/// <summary>
			/// An object that does not implement Callback is rejected before the base constructor
			/// takes its handle.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				// The test is against the interface class, so an object of any Java class that
				// implements Callback passes; an object of an unrelated class throws, and the
				// message names its actual class.
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
								JNIEnv.GetClassNameFromInstance (handle), "com.fennonia.sdk.FennoniaExperienceAnalytics.Callback"));
				return handle;
			}

			protected override void Dispose (bool disposing)
			{
				// The check stops a second Dispose from deleting the reference twice, and zeroing
				// it afterwards makes every later Dispose skip the delete.
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			public ICallbackInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				// GetObjectClass returns a local reference that is valid only until the current
				// native frame ends, so it is promoted to a global reference and the local one is
				// freed at once.
				IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			/// <summary>
			/// Cached delegate for Java's update() call; it is built the first time the handler is
			/// asked for and reused after that.
			/// </summary>
			static Delegate cb_update;
#pragma warning disable 0169
			/// <summary>
			/// Reached by the name in ICallback.Update's Register attribute, not by any managed
			/// call.
			/// </summary>
			static Delegate GetUpdateHandler ()
			{
				if (cb_update == null)
					cb_update = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Update);
				return cb_update;
			}

			/// <summary>
			/// Entry point when Java calls update() on a managed Callback: native__this is mapped
			/// to its managed peer without taking over the reference, and the call is forwarded.
			/// </summary>
			static void n_Update (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Fennonia.Sdk.FennoniaExperienceAnalytics.ICallback __this = global::Java.Lang.Object.GetObject<global::Com.Fennonia.Sdk.FennoniaExperienceAnalytics.ICallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.Update ();
			}
#pragma warning restore 0169

			IntPtr id_update;
			public unsafe void Update ()
			{
				// The method ID is cached per invoker instance because it is looked up against
				// this instance's class_ref.
				if (id_update == IntPtr.Zero)
					id_update = JNIEnv.GetMethodID (class_ref, "update", "()V");
				JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_update);
			}

			static Delegate cb_update_Ljava_lang_String_;
#pragma warning disable 0169
			static Delegate GetUpdate_Ljava_lang_String_Handler ()
			{
				if (cb_update_Ljava_lang_String_ == null)
					cb_update_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_Update_Ljava_lang_String_);
				return cb_update_Ljava_lang_String_;
			}

			/// <summary>
			/// Same path as n_Update, with the argument as one more step: the Java string is copied
			/// into a managed string, and DoNotTransfer leaves the caller's reference alone.
			/// </summary>
			static void n_Update_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Fennonia.Sdk.FennoniaExperienceAnalytics.ICallback __this = global::Java.Lang.Object.GetObject<global::Com.Fennonia.Sdk.FennoniaExperienceAnalytics.ICallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.Update (p0);
			}
#pragma warning restore 0169

			IntPtr id_update_Ljava_lang_String_;
			public unsafe void Update (string p0)
			{
				if (id_update_Ljava_lang_String_ == IntPtr.Zero)
					id_update_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "update", "(Ljava/lang/String;)V");
				// NewString makes a local reference; the finally block deletes it even if the Java
				// call throws, so repeated calls do not pile up local references.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				try {
					// One stack slot holds the single string argument, and it lives only for this
					// call.
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_p0);
					JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_update_Ljava_lang_String_, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}
		}

		/// <summary>
		/// Peer members for the outer Java class; Release and SetCallback find their Java methods
		/// through it by their __id strings.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/fennonia/sdk/FennoniaExperienceAnalytics", typeof (FennoniaExperienceAnalytics));

		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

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
		/// JNI calls this constructor when a Java instance crosses into managed code; the
		/// subclasses pass IntPtr.Zero here and create their Java object themselves.
		/// </summary>
		protected FennoniaExperienceAnalytics (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		static Delegate cb_release;
#pragma warning disable 0169
		/// <summary>
		/// Named by Release's Register attribute; the runtime asks for it when a managed subclass
		/// overrides Release and Java calls release() on that object.
		/// </summary>
		static Delegate GetReleaseHandler ()
		{
			if (cb_release == null)
				cb_release = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Release);
			return cb_release;
		}

		/// <summary>
		/// Maps the Java object to its managed peer without taking its reference, then calls
		/// Release, so a managed override runs.
		/// </summary>
		static void n_Release (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Fennonia.Sdk.FennoniaExperienceAnalytics __this = global::Java.Lang.Object.GetObject<global::Com.Fennonia.Sdk.FennoniaExperienceAnalytics> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Release ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fennonia.sdk']/class[@name='FennoniaExperienceAnalytics']/method[@name='release' and count(parameter)=0]"
		[Register ("release", "()V", "GetReleaseHandler")]
		public virtual unsafe void Release ()
		{
			const string __id = "release.()V";
			// release takes no arguments, hence the null argument array.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		static Delegate cb_setCallback_Lcom_fennonia_sdk_FennoniaExperienceAnalytics_Callback_;
#pragma warning disable 0169
		static Delegate GetSetCallback_Lcom_fennonia_sdk_FennoniaExperienceAnalytics_Callback_Handler ()
		{
			if (cb_setCallback_Lcom_fennonia_sdk_FennoniaExperienceAnalytics_Callback_ == null)
				cb_setCallback_Lcom_fennonia_sdk_FennoniaExperienceAnalytics_Callback_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetCallback_Lcom_fennonia_sdk_FennoniaExperienceAnalytics_Callback_);
			return cb_setCallback_Lcom_fennonia_sdk_FennoniaExperienceAnalytics_Callback_;
		}

		static void n_SetCallback_Lcom_fennonia_sdk_FennoniaExperienceAnalytics_Callback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_callback)
		{
			global::Com.Fennonia.Sdk.FennoniaExperienceAnalytics __this = global::Java.Lang.Object.GetObject<global::Com.Fennonia.Sdk.FennoniaExperienceAnalytics> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// A Java Callback that has no managed peer comes back as an ICallbackInvoker; a zero
			// handle gives null.
			global::Com.Fennonia.Sdk.FennoniaExperienceAnalytics.ICallback callback = global::Java.Lang.Object.GetObject<global::Com.Fennonia.Sdk.FennoniaExperienceAnalytics.ICallback> (native_callback, JniHandleOwnership.DoNotTransfer);
			__this.SetCallback (callback);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fennonia.sdk']/class[@name='FennoniaExperienceAnalytics']/method[@name='setCallback' and count(parameter)=1 and parameter[1][@type='com.fennonia.sdk.FennoniaExperienceAnalytics.Callback']]"
		[Register ("setCallback", "(Lcom/fennonia/sdk/FennoniaExperienceAnalytics$Callback;)V", "GetSetCallback_Lcom_fennonia_sdk_FennoniaExperienceAnalytics_Callback_Handler")]
		public virtual unsafe void SetCallback (global::Com.Fennonia.Sdk.FennoniaExperienceAnalytics.ICallback callback)
		{
			// The Java method name and JNI signature joined by a dot, which is the key _members
			// uses to find and cache the method ID.
			const string __id = "setCallback.(Lcom/fennonia/sdk/FennoniaExperienceAnalytics$Callback;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// The callback's own handle: Java keeps the object and calls update on it.
			__args [0] = new JniArgumentValue ((callback == null) ? IntPtr.Zero : callback.Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}
	}
}
