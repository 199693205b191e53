/*
 * Wraps a Java object that implements the delegate interface so managed code can call its methods,
 * and also carries calls coming from Java into a managed implementation of the same interface.
 * Each interface method has two paths. The public instance method looks up a Java method ID on
 * first use, turns strings and lists into JNI local references, calls the Java method through
 * JNIEnv.CallVoidMethod and then deletes those references. The static n_ method takes raw handles
 * from Java, turns them into managed strings, lists and peer objects, and calls the interface
 * method on the managed peer. Construction checks the handle against the interface and keeps a
 * global reference to the object's runtime class, which every method ID lookup uses and Dispose
 * releases.
 */
using Android.Runtime;
using Com.Adobe.Nortezo.Accessenabler.Api.Callback.Model;
using Com.Adobe.Nortezo.Accessenabler.Models;
using Java.Interop;
using System;
using System.Collections.Generic;

namespace Com.Adobe.Nortezo.Accessenabler.Api {
	/// <summary>
	/// Binds this managed type to the Java interface name, and DoNotGenerateAcw keeps a Java
	/// callable wrapper from being produced for this class.
	/// </summary>
	[global::Android.Runtime.Register ("com/adobe/nortezo/accessenabler/api/IAccessEnablerDelegate", DoNotGenerateAcw=true)]
	internal class IAccessEnablerDelegateInvoker : global::Java.Lang.Object, global::Com.Adobe.Nortezo.Accessenabler.Api.IAccessEnablerDelegate {
		/// <summary>
		/// Member lookup table keyed to the Java interface name and shared by every instance;
		/// JniPeerMembers, ThresholdType and java_class_ref all read from it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/adobe/nortezo/accessenabler/api/IAccessEnablerDelegate", typeof (IAccessEnablerDelegateInvoker));

		/// <summary>
		/// Global reference to the concrete Java class of the wrapped object, not the interface; it
		/// is set in the constructor, used by every GetMethodID call below and released in Dispose.
		/// </summary>
		IntPtr class_ref;

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Handle of the interface type itself, read only by Validate to test whether an incoming
		/// object implements the interface.
		/// </summary>
		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			// Reports the managed type registered in _members as the type that base-class member
			// lookups stop at.
			get { return _members.ManagedPeerType; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// Hands the base class the concrete class reference, so lookups it makes resolve
			// against the object's actual runtime class.
			get { return class_ref; }
		}

		 /// <summary>
		 /// Returns the managed peer already tied to this handle or creates one; transfer states
		 /// whether the caller's JNI reference is handed over to the peer.
		 /// </summary>
		 public static IAccessEnablerDelegate GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IAccessEnablerDelegate> (handle, transfer);
		}

		/// <summary>
		/// Runs as the argument to the base constructor, so the check happens before any peer is
		/// built; an object that does not implement the interface raises InvalidCastException
		/// naming its actual Java class.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			// Returns false when the handle's class does not implement the interface, which
			// triggers the throw.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.adobe.nortezo.accessenabler.api.IAccessEnablerDelegate"));
			return handle;
		}

		/// <summary>
		/// Releases the class reference at most once: after the first call it is zero, so a
		/// repeated Dispose skips the delete and only reaches the base dispose.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// The handle is first validated and adopted by the base constructor, so Handle is ready to
		/// use when the body runs.
		/// </summary>
		public IAccessEnablerDelegateInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass yields a local reference that is only good in the current JNI frame,
			// so it is promoted to a global reference for the object's lifetime and the local one
			// is deleted right away.
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Cached delegate for the Java-to-managed path of displayProviderDialog; it stays null
		/// until the handler getter first runs.
		/// </summary>
		static Delegate cb_displayProviderDialog_Ljava_util_ArrayList_;
		/// <summary>
		/// Creates the wrapper delegate on the first request and returns the same cached instance
		/// on every later request; the cast picks a delegate type whose parameters match the n_
		/// method's two pointers plus one pointer argument.
		/// </summary>
		static Delegate GetDisplayProviderDialog_Ljava_util_ArrayList_Handler ()
		{
			if (cb_displayProviderDialog_Ljava_util_ArrayList_ == null)
				cb_displayProviderDialog_Ljava_util_ArrayList_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_DisplayProviderDialog_Ljava_util_ArrayList_);
			return cb_displayProviderDialog_Ljava_util_ArrayList_;
		}

		/// <summary>
		/// Entry point for calls from Java: finds the managed peer for native__this without taking
		/// ownership of the reference, wraps the Java list in a JavaList view, and forwards it to
		/// the managed implementation.
		/// </summary>
		static void n_DisplayProviderDialog_Ljava_util_ArrayList_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			IAccessEnablerDelegate __this = global::Java.Lang.Object.GetObject<Com.Adobe.Nortezo.Accessenabler.Api.IAccessEnablerDelegate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// DoNotTransfer leaves the list reference owned by the JNI caller; the resulting IList
			// reads through to the Java list rather than holding a separate managed copy.
			global::System.Collections.Generic.IList<global::Com.Adobe.Nortezo.Accessenabler.Models.Mvpd> p0 = global::Android.Runtime.JavaList<global::Com.Adobe.Nortezo.Accessenabler.Models.Mvpd>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.DisplayProviderDialog (p0);
		}

		/// <summary>
		/// Per-instance cache of the Java method ID; zero means it has not been looked up yet, and
		/// a nonzero value is reused on every later call.
		/// </summary>
		IntPtr id_displayProviderDialog_Ljava_util_ArrayList_;
		/// <summary>
		/// Calls into Java: the managed list is converted to a local JNI handle, passed as the
		/// single argument, and the local reference is freed once the call returns.
		/// </summary>
		public unsafe void DisplayProviderDialog (global::System.Collections.Generic.IList<global::Com.Adobe.Nortezo.Accessenabler.Models.Mvpd>? p0)
		{
			if (id_displayProviderDialog_Ljava_util_ArrayList_ == IntPtr.Zero)
				id_displayProviderDialog_Ljava_util_ArrayList_ = JNIEnv.GetMethodID (class_ref, "displayProviderDialog", "(Ljava/util/ArrayList;)V");
			IntPtr native_p0 = global::Android.Runtime.JavaList<global::Com.Adobe.Nortezo.Accessenabler.Models.Mvpd>.ToLocalJniHandle (p0);
			// One JValue slot per parameter in the descriptor, allocated on the stack for the
			// duration of this call only.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_displayProviderDialog_Ljava_util_ArrayList_, __args);
			// The local reference is freed after the call because the Java side has already
			// returned; leaving it would fill the thread's local reference table on repeated
			// calls.
			JNIEnv.DeleteLocalRef (native_p0);
		}

		static Delegate cb_navigateToUrl_Ljava_lang_String_;
		static Delegate GetNavigateToUrl_Ljava_lang_String_Handler ()
		{
			if (cb_navigateToUrl_Ljava_lang_String_ == null)
				cb_navigateToUrl_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_NavigateToUrl_Ljava_lang_String_);
			return cb_navigateToUrl_Ljava_lang_String_;
		}

		/// <summary>
		/// Copies the Java string into a managed string before forwarding; the Java reference stays
		/// owned by the caller because of DoNotTransfer.
		/// </summary>
		static void n_NavigateToUrl_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			IAccessEnablerDelegate __this = global::Java.Lang.Object.GetObject<Com.Adobe.Nortezo.Accessenabler.Api.IAccessEnablerDelegate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.NavigateToUrl (p0);
		}

		IntPtr id_navigateToUrl_Ljava_lang_String_;
		/// <summary>
		/// Creates a new Java string from p0 for each call and deletes its local reference after
		/// the Java method returns.
		/// </summary>
		public unsafe void NavigateToUrl (string? p0)
		{
			if (id_navigateToUrl_Ljava_lang_String_ == IntPtr.Zero)
				id_navigateToUrl_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "navigateToUrl", "(Ljava/lang/String;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_navigateToUrl_Ljava_lang_String_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
		}

		static Delegate cb_preauthorizedResources_Ljava_util_ArrayList_;
		static Delegate GetPreauthorizedResources_Ljava_util_ArrayList_Handler ()
		{
			if (cb_preauthorizedResources_Ljava_util_ArrayList_ == null)
				cb_preauthorizedResources_Ljava_util_ArrayList_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_PreauthorizedResources_Ljava_util_ArrayList_);
			return cb_preauthorizedResources_Ljava_util_ArrayList_;
		}

		/// <summary>
		/// Same shape as the provider-dialog entry point, except the list elements are surfaced as
		/// managed strings.
		/// </summary>
		static void n_PreauthorizedResources_Ljava_util_ArrayList_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			IAccessEnablerDelegate __this = global::Java.Lang.Object.GetObject<Com.Adobe.Nortezo.Accessenabler.Api.IAccessEnablerDelegate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::System.Collections.Generic.IList<string>? p0 = global::Android.Runtime.JavaList<string>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.PreauthorizedResources (p0);
		}

		IntPtr id_preauthorizedResources_Ljava_util_ArrayList_;
		/// <summary>
		/// Converts the string list to a local Java list handle, passes it, then frees that handle
		/// after the call.
		/// </summary>
		public unsafe void PreauthorizedResources (global::System.Collections.Generic.IList<string>? p0)
		{
			if (id_preauthorizedResources_Ljava_util_ArrayList_ == IntPtr.Zero)
				id_preauthorizedResources_Ljava_util_ArrayList_ = JNIEnv.GetMethodID (class_ref, "preauthorizedResources", "(Ljava/util/ArrayList;)V");
			IntPtr native_p0 = global::Android.Runtime.JavaList<string>.ToLocalJniHandle (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_preauthorizedResources_Ljava_util_ArrayList_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
		}

		static Delegate cb_selectedProvider_Lcom_adobe_nortezo_accessenabler_models_Mvpd_;
		static Delegate GetSelectedProvider_Lcom_adobe_nortezo_accessenabler_models_Mvpd_Handler ()
		{
			if (cb_selectedProvider_Lcom_adobe_nortezo_accessenabler_models_Mvpd_ == null)
				cb_selectedProvider_Lcom_adobe_nortezo_accessenabler_models_Mvpd_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SelectedProvider_Lcom_adobe_nortezo_accessenabler_models_Mvpd_);
			return cb_selectedProvider_Lcom_adobe_nortezo_accessenabler_models_Mvpd_;
		}

		/// <summary>
		/// Resolves the incoming Java object to its managed wrapper, reusing an existing peer for
		/// that handle where one exists, before forwarding.
		/// </summary>
		static void n_SelectedProvider_Lcom_adobe_nortezo_accessenabler_models_Mvpd_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			IAccessEnablerDelegate __this = global::Java.Lang.Object.GetObject<Com.Adobe.Nortezo.Accessenabler.Api.IAccessEnablerDelegate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Adobe.Nortezo.Accessenabler.Models.Mvpd? p0 = global::Java.Lang.Object.GetObject<global::Com.Adobe.Nortezo.Accessenabler.Models.Mvpd> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SelectedProvider (p0);
		}

		IntPtr id_selectedProvider_Lcom_adobe_nortezo_accessenabler_models_Mvpd_;
		/// <summary>
		/// Unlike the string and list methods, the argument already wraps a Java object, so JValue
		/// takes its handle directly; no local reference is created, so none is deleted afterwards.
		/// </summary>
		public unsafe void SelectedProvider (global::Com.Adobe.Nortezo.Accessenabler.Models.Mvpd? p0)
		{
			if (id_selectedProvider_Lcom_adobe_nortezo_accessenabler_models_Mvpd_ == IntPtr.Zero)
				id_selectedProvider_Lcom_adobe_nortezo_accessenabler_models_Mvpd_ = JNIEnv.GetMethodID (class_ref, "selectedProvider", "(Lcom/adobe/nortezo/accessenabler/models/Mvpd;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_selectedProvider_Lcom_adobe_nortezo_accessenabler_models_Mvpd_, __args);
		}

		/// <summary>
		/// Cached delegate for the two-argument sendTrackingData path; its delegate type carries
		/// two pointer arguments after the two leading pointers.
		/// </summary>
		static Delegate cb_sendTrackingData_Lcom_adobe_nortezo_accessenabler_models_Event_Ljava_util_ArrayList_;
		static Delegate GetSendTrackingData_Lcom_adobe_nortezo_accessenabler_models_Event_Ljava_util_ArrayList_Handler ()
		{
			if (cb_sendTrackingData_Lcom_adobe_nortezo_accessenabler_models_Event_Ljava_util_ArrayList_ == null)
				cb_sendTrackingData_Lcom_adobe_nortezo_accessenabler_models_Event_Ljava_util_ArrayList_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_SendTrackingData_Lcom_adobe_nortezo_accessenabler_models_Event_Ljava_util_ArrayList_);
			return cb_sendTrackingData_Lcom_adobe_nortezo_accessenabler_models_Event_Ljava_util_ArrayList_;
		}

		/// <summary>
		/// Converts two arguments in order: the event object to its managed wrapper and the list to
		/// a string list view, then forwards both.
		/// </summary>
		static void n_SendTrackingData_Lcom_adobe_nortezo_accessenabler_models_Event_Ljava_util_ArrayList_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			IAccessEnablerDelegate __this = global::Java.Lang.Object.GetObject<Com.Adobe.Nortezo.Accessenabler.Api.IAccessEnablerDelegate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Adobe.Nortezo.Accessenabler.Models.Event? p0 = global::Java.Lang.Object.GetObject<global::Com.Adobe.Nortezo.Accessenabler.Models.Event> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::System.Collections.Generic.IList<string>? p1 = global::Android.Runtime.JavaList<string>.FromJniHandle (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.SendTrackingData (p0, p1);
		}

		IntPtr id_sendTrackingData_Lcom_adobe_nortezo_accessenabler_models_Event_Ljava_util_ArrayList_;
		/// <summary>
		/// Only the list needs a new local reference; the event is passed by its existing handle,
		/// so only native_p1 is deleted after the call.
		/// </summary>
		public unsafe void SendTrackingData (global::Com.Adobe.Nortezo.Accessenabler.Models.Event? p0, global::System.Collections.Generic.IList<string>? p1)
		{
			if (id_sendTrackingData_Lcom_adobe_nortezo_accessenabler_models_Event_Ljava_util_ArrayList_ == IntPtr.Zero)
				id_sendTrackingData_Lcom_adobe_nortezo_accessenabler_models_Event_Ljava_util_ArrayList_ = JNIEnv.GetMethodID (class_ref, "sendTrackingData", "(Lcom/adobe/nortezo/accessenabler/models/Event;Ljava/util/ArrayList;)V");
			IntPtr native_p1 = global::Android.Runtime.JavaList<string>.ToLocalJniHandle (p1);
			JValue* __args = stackalloc JValue [2];
			// Slot order must follow the descriptor order: Event first, then ArrayList.
			__args [0] = new JValue (p0);
			__args [1] = new JValue (native_p1);
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_sendTrackingData_Lcom_adobe_nortezo_accessenabler_models_Event_Ljava_util_ArrayList_, __args);
			JNIEnv.DeleteLocalRef (native_p1);
		}

		static Delegate cb_setAuthenticationStatus_ILjava_lang_String_;
		static Delegate GetSetAuthenticationStatus_ILjava_lang_String_Handler ()
		{
			if (cb_setAuthenticationStatus_ILjava_lang_String_ == null)
				cb_setAuthenticationStatus_ILjava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIL_V) n_SetAuthenticationStatus_ILjava_lang_String_);
			return cb_setAuthenticationStatus_ILjava_lang_String_;
		}

		/// <summary>
		/// The int argument arrives as a plain value and is forwarded unchanged; only the string
		/// needs conversion.
		/// </summary>
		static void n_SetAuthenticationStatus_ILjava_lang_String_ (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1)
		{
			IAccessEnablerDelegate __this = global::Java.Lang.Object.GetObject<Com.Adobe.Nortezo.Accessenabler.Api.IAccessEnablerDelegate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string? p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.SetAuthenticationStatus (p0, p1);
		}

		IntPtr id_setAuthenticationStatus_ILjava_lang_String_;
		public unsafe void SetAuthenticationStatus (int p0, string? p1)
		{
			if (id_setAuthenticationStatus_ILjava_lang_String_ == IntPtr.Zero)
				id_setAuthenticationStatus_ILjava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setAuthenticationStatus", "(ILjava/lang/String;)V");
			IntPtr native_p1 = JNIEnv.NewString (p1);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (native_p1);
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_setAuthenticationStatus_ILjava_lang_String_, __args);
			JNIEnv.DeleteLocalRef (native_p1);
		}

		static Delegate cb_setMetadataStatus_Lcom_adobe_nortezo_accessenabler_models_MetadataKey_Lcom_adobe_nortezo_accessenabler_models_MetadataStatus_;
		static Delegate GetSetMetadataStatus_Lcom_adobe_nortezo_accessenabler_models_MetadataKey_Lcom_adobe_nortezo_accessenabler_models_MetadataStatus_Handler ()
		{
			if (cb_setMetadataStatus_Lcom_adobe_nortezo_accessenabler_models_MetadataKey_Lcom_adobe_nortezo_accessenabler_models_MetadataStatus_ == null)
				cb_setMetadataStatus_Lcom_adobe_nortezo_accessenabler_models_MetadataKey_Lcom_adobe_nortezo_accessenabler_models_MetadataStatus_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_SetMetadataStatus_Lcom_adobe_nortezo_accessenabler_models_MetadataKey_Lcom_adobe_nortezo_accessenabler_models_MetadataStatus_);
			return cb_setMetadataStatus_Lcom_adobe_nortezo_accessenabler_models_MetadataKey_Lcom_adobe_nortezo_accessenabler_models_MetadataStatus_;
		}

		/// <summary>
		/// Both arguments are wrapped Java objects, each resolved to its managed peer with
		/// DoNotTransfer before the managed method is called.
		/// </summary>
		static void n_SetMetadataStatus_Lcom_adobe_nortezo_accessenabler_models_MetadataKey_Lcom_adobe_nortezo_accessenabler_models_MetadataStatus_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			IAccessEnablerDelegate __this = global::Java.Lang.Object.GetObject<Com.Adobe.Nortezo.Accessenabler.Api.IAccessEnablerDelegate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Adobe.Nortezo.Accessenabler.Models.MetadataKey? p0 = global::Java.Lang.Object.GetObject<global::Com.Adobe.Nortezo.Accessenabler.Models.MetadataKey> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Adobe.Nortezo.Accessenabler.Models.MetadataStatus? p1 = global::Java.Lang.Object.GetObject<global::Com.Adobe.Nortezo.Accessenabler.Models.MetadataStatus> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.SetMetadataStatus (p0, p1);
		}

		IntPtr id_setMetadataStatus_Lcom_adobe_nortezo_accessenabler_models_MetadataKey_Lcom_adobe_nortezo_accessenabler_models_MetadataStatus_;
		/// <summary>
		/// Both arguments are passed by their existing handles, so this method creates and frees no
		/// local references.
		/// </summary>
		public unsafe void SetMetadataStatus (global::Com.Adobe.Nortezo.Accessenabler.Models.MetadataKey? p0, global::Com.Adobe.Nortezo.Accessenabler.Models.MetadataStatus? p1)
		{
			if (id_setMetadataStatus_Lcom_adobe_nortezo_accessenabler_models_MetadataKey_Lcom_adobe_nortezo_accessenabler_models_MetadataStatus_ == IntPtr.Zero)
				id_setMetadataStatus_Lcom_adobe_nortezo_accessenabler_models_MetadataKey_Lcom_adobe_nortezo_accessenabler_models_MetadataStatus_ = JNIEnv.GetMethodID (class_ref, "setMetadataStatus", "(Lcom/adobe/nortezo/accessenabler/models/MetadataKey;Lcom/adobe/nortezo/accessenabler/models/MetadataStatus;)V");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_setMetadataStatus_Lcom_adobe_nortezo_accessenabler_models_MetadataKey_Lcom_adobe_nortezo_accessenabler_models_MetadataStatus_, __args);
		}

		static Delegate cb_setRequestorComplete_I;
		static Delegate GetSetRequestorComplete_IHandler ()
		{
			if (cb_setRequestorComplete_I == null)
				cb_setRequestorComplete_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetRequestorComplete_I);
			return cb_setRequestorComplete_I;
		}

		/// <summary>
		/// Simplest entry point: only the managed peer is looked up, and the int goes straight
		/// through.
		/// </summary>
		static void n_SetRequestorComplete_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			IAccessEnablerDelegate __this = global::Java.Lang.Object.GetObject<Com.Adobe.Nortezo.Accessenabler.Api.IAccessEnablerDelegate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetRequestorComplete (p0);
		}

		IntPtr id_setRequestorComplete_I;
		/// <summary>
		/// A single int argument needs no conversion or cleanup; only the method ID is cached on
		/// first use.
		/// </summary>
		public unsafe void SetRequestorComplete (int p0)
		{
			if (id_setRequestorComplete_I == IntPtr.Zero)
				id_setRequestorComplete_I = JNIEnv.GetMethodID (class_ref, "setRequestorComplete", "(I)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_setRequestorComplete_I, __args);
		}

		static Delegate cb_setToken_Ljava_lang_String_Ljava_lang_String_;
		static Delegate GetSetToken_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_setToken_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_setToken_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_SetToken_Ljava_lang_String_Ljava_lang_String_);
			return cb_setToken_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Each string is copied separately, p0 before p1, so a null handle on either side only
		/// affects that one argument.
		/// </summary>
		static void n_SetToken_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			IAccessEnablerDelegate __this = global::Java.Lang.Object.GetObject<Com.Adobe.Nortezo.Accessenabler.Api.IAccessEnablerDelegate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string? p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.SetToken (p0, p1);
		}

		IntPtr id_setToken_Ljava_lang_String_Ljava_lang_String_;
		/// <summary>
		/// Two Java strings are created before the call and both local references are deleted after
		/// it, in the order they were made.
		/// </summary>
		public unsafe void SetToken (string? p0, string? p1)
		{
			if (id_setToken_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_setToken_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setToken", "(Ljava/lang/String;Ljava/lang/String;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (native_p1);
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_setToken_Ljava_lang_String_Ljava_lang_String_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
			JNIEnv.DeleteLocalRef (native_p1);
		}

		static Delegate cb_status_Lcom_adobe_nortezo_accessenabler_api_callback_model_AdvancedStatus_;
		static Delegate GetStatus_Lcom_adobe_nortezo_accessenabler_api_callback_model_AdvancedStatus_Handler ()
		{
			if (cb_status_Lcom_adobe_nortezo_accessenabler_api_callback_model_AdvancedStatus_ == null)
				cb_status_Lcom_adobe_nortezo_accessenabler_api_callback_model_AdvancedStatus_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_Status_Lcom_adobe_nortezo_accessenabler_api_callback_model_AdvancedStatus_);
			return cb_status_Lcom_adobe_nortezo_accessenabler_api_callback_model_AdvancedStatus_;
		}

		/// <summary>
		/// The incoming status object is resolved to its managed wrapper type before forwarding.
		/// </summary>
		static void n_Status_Lcom_adobe_nortezo_accessenabler_api_callback_model_AdvancedStatus_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			IAccessEnablerDelegate __this = global::Java.Lang.Object.GetObject<Com.Adobe.Nortezo.Accessenabler.Api.IAccessEnablerDelegate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Adobe.Nortezo.Accessenabler.Api.Callback.Model.AdobeAdvancedStatus? p0 = global::Java.Lang.Object.GetObject<global::Com.Adobe.Nortezo.Accessenabler.Api.Callback.Model.AdobeAdvancedStatus> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Status (p0);
		}

		IntPtr id_status_Lcom_adobe_nortezo_accessenabler_api_callback_model_AdvancedStatus_;
		/// <summary>
		/// The Java method is looked up with the Java type name given in the descriptor text, and
		/// the argument goes over as its existing handle without a new local reference.
		/// </summary>
		public unsafe void Status (global::Com.Adobe.Nortezo.Accessenabler.Api.Callback.Model.AdobeAdvancedStatus? p0)
		{
			if (id_status_Lcom_adobe_nortezo_accessenabler_api_callback_model_AdvancedStatus_ == IntPtr.Zero)
				id_status_Lcom_adobe_nortezo_accessenabler_api_callback_model_AdvancedStatus_ = JNIEnv.GetMethodID (class_ref, "status", "(Lcom/adobe/nortezo/accessenabler/api/callback/model/AdvancedStatus;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_status_Lcom_adobe_nortezo_accessenabler_api_callback_model_AdvancedStatus_, __args);
		}

		static Delegate cb_tokenRequestFailed_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
		static Delegate GetTokenRequestFailed_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_tokenRequestFailed_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_tokenRequestFailed_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_V) n_TokenRequestFailed_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_);
			return cb_tokenRequestFailed_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Each of the three strings is copied in order into its own managed string before the
		/// single forwarding call.
		/// </summary>
		static void n_TokenRequestFailed_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			IAccessEnablerDelegate __this = global::Java.Lang.Object.GetObject<Com.Adobe.Nortezo.Accessenabler.Api.IAccessEnablerDelegate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string? p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			string? p2 = JNIEnv.GetString (native_p2, JniHandleOwnership.DoNotTransfer);
			__this.TokenRequestFailed (p0, p1, p2);
		}

		IntPtr id_tokenRequestFailed_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
		/// <summary>
		/// Creates three Java strings in order, fills the three argument slots in the same order as
		/// the descriptor, and deletes all three local references after the Java method returns.
		/// </summary>
		public unsafe void TokenRequestFailed (string? p0, string? p1, string? p2)
		{
			if (id_tokenRequestFailed_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_tokenRequestFailed_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "tokenRequestFailed", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			IntPtr native_p2 = JNIEnv.NewString (p2);
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (native_p1);
			__args [2] = new JValue (native_p2);
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_tokenRequestFailed_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
			JNIEnv.DeleteLocalRef (native_p1);
			JNIEnv.DeleteLocalRef (native_p2);
		}

	}
}
