/*
 * Exposes a Java model object to .NET as a managed peer. Through it, code can read and write its
 * channel list, domains, id and name, and read its mvpd list. It can also look up or check an mvpd
 * by id, set the id from a Cell and replace the mvpds from an Mvpds object. Managed callers reach
 * Java through _members, which invokes each Java method by its "name.signature" key. Calls in the
 * other direction arrive when Java calls a method that a managed subclass overrides: a cached
 * delegate runs a static n_ method, which finds the managed peer and calls the virtual member.
 */
using System;
using Android.Runtime;
using Java.Interop;
using System.Collections.Generic;

namespace Com.Adobe.Nortezo.Accessenabler.Models {
	/// <summary>
	/// Binds this type to the named Java class. DoNotGenerateAcw=true means no Java callable
	/// wrapper is produced for it, because the Java class already exists.
	/// </summary>
	[global::Android.Runtime.Register ("com/adobe/nortezo/accessenabler/models/Requestor", DoNotGenerateAcw=true)]
	public class Requestor : global::Java.Lang.Object {
		/// <summary>
		/// Static delegate caches, one per Java method that can dispatch back into managed code.
		/// Each stays null until its Get...Handler method is first called, then that delegate is
		/// reused for the life of the process.
		/// </summary>
		static Delegate cb_getChannels;
		static Delegate cb_setChannels_Lcom_adobe_nortezo_accessenabler_models_ChannelList_;
		static Delegate cb_getDomains;
		static Delegate cb_setDomains_Lcom_adobe_nortezo_accessenabler_models_Domains_;
		static Delegate cb_getId;
		static Delegate cb_setId_Ljava_lang_String_;
		static Delegate cb_getMvpds;
		static Delegate cb_getName;
		static Delegate cb_setName_Ljava_lang_String_;
		static Delegate cb_getMvpd_Ljava_lang_String_;
		static Delegate cb_isMvpdValid_Ljava_lang_String_;
		/// <summary>
		/// The Java class has two setId overloads, a String one and a Cell one. The signature
		/// suffix keeps their caches and handlers apart, so renaming either must keep them
		/// distinct.
		/// </summary>
		static Delegate cb_setId_Lcom_adobe_nortezo_accessenabler_models_configuration_Cell_;
		static Delegate cb_setMvpds_Lcom_adobe_nortezo_accessenabler_models_Mvpds_;
		/// <summary>
		/// JNI class reference for the Java class, read from _members. It hides the base class's
		/// member of the same name, so code in this type resolves this Java class and not
		/// java.lang.Object.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Handing back this type's _members makes the base class's invocation helpers resolve
			// methods against this Java class.
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// Reports the Java class this binding declares, which the runtime compares with an
			// instance's actual class when choosing how to dispatch.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			// The managed counterpart of ThresholdClass: the type _members was built for,
			// Requestor itself.
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object instead of creating one. The transfer argument says
		/// whether the handle's ownership passes to this wrapper.
		/// </summary>
		protected Requestor (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Runs the Java no-argument constructor.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute (".ctor", "()V", "")]
		public unsafe Requestor () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero Handle means a derived type or the runtime has already bound a Java
			// object. Returning here avoids creating a second one.
			if (Handle != IntPtr.Zero)
				return;

			// Passing GetType() lets a managed subclass get an instance of its own Java wrapper
			// class rather than the base Java class. SetHandle must come before
			// FinishCreateInstance so that any callback made during Java construction can already
			// find this peer.
			var __o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		/// <summary>
		/// Named in the getChannels Register attribute. It creates the delegate on the first
		/// request and returns the cached one afterwards.
		/// </summary>
		static Delegate GetGetChannelsHandler ()
		{
			if (cb_getChannels == null)
				cb_getChannels = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetChannels);
			return cb_getChannels;
		}

		/// <summary>
		/// Reached when Java calls getChannels on an object whose managed type overrides Channels.
		/// The this-reference is borrowed (DoNotTransfer), and the result goes back as a new local
		/// reference that the Java caller owns.
		/// </summary>
		static IntPtr n_GetChannels (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Adobe.Nortezo.Accessenabler.Models.Requestor __this = global::Java.Lang.Object.GetObject<global::Com.Adobe.Nortezo.Accessenabler.Models.Requestor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Channels);
		}

		static Delegate GetSetChannels_Lcom_adobe_nortezo_accessenabler_models_ChannelList_Handler ()
		{
			if (cb_setChannels_Lcom_adobe_nortezo_accessenabler_models_ChannelList_ == null)
				cb_setChannels_Lcom_adobe_nortezo_accessenabler_models_ChannelList_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetChannels_Lcom_adobe_nortezo_accessenabler_models_ChannelList_);
			return cb_setChannels_Lcom_adobe_nortezo_accessenabler_models_ChannelList_;
		}

		static void n_SetChannels_Lcom_adobe_nortezo_accessenabler_models_ChannelList_ (IntPtr jnienv, IntPtr native__this, IntPtr native_channels)
		{
			global::Com.Adobe.Nortezo.Accessenabler.Models.Requestor __this = global::Java.Lang.Object.GetObject<global::Com.Adobe.Nortezo.Accessenabler.Models.Requestor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The incoming argument is borrowed from the JNI frame, so the wrapper must not take
			// ownership of it or free it.
			global::Com.Adobe.Nortezo.Accessenabler.Models.ChannelList value = global::Java.Lang.Object.GetObject<global::Com.Adobe.Nortezo.Accessenabler.Models.ChannelList> (native_channels, JniHandleOwnership.DoNotTransfer);
			__this.Channels = value;
		}

		public unsafe virtual global::Com.Adobe.Nortezo.Accessenabler.Models.ChannelList Channels {
			[global::Android.Runtime.Register ("getChannels", "()Lcom/adobe/nortezo/accessenabler/models/ChannelList;", "GetGetChannelsHandler")]
			get {
				// The call returns a local reference, and TransferLocalRef lets GetObject take it
				// over and release it after wrapping. A null Java result gives null.
				return global::Java.Lang.Object.GetObject<global::Com.Adobe.Nortezo.Accessenabler.Models.ChannelList> (_members.InstanceMethods.InvokeVirtualObjectMethod ("getChannels.()Lcom/adobe/nortezo/accessenabler/models/ChannelList;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			[global::Android.Runtime.Register ("setChannels", "(Lcom/adobe/nortezo/accessenabler/models/ChannelList;)V", "GetSetChannels_Lcom_adobe_nortezo_accessenabler_models_ChannelList_Handler")]
			set {
				// A null value is sent as IntPtr.Zero, so Java receives null. Only the raw handle
				// crosses over, so KeepAlive in finally stops the managed wrapper from being
				// collected while Java is still using it.
				try {
					// One stack-allocated argument slot per parameter. It needs the unsafe context
					// and is freed when the method returns.
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setChannels.(Lcom/adobe/nortezo/accessenabler/models/ChannelList;)V", this, __args);
				} finally {
					global::System.GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Same lazy-caching pattern as the channels handler, here for getDomains.
		/// </summary>
		static Delegate GetGetDomainsHandler ()
		{
			if (cb_getDomains == null)
				cb_getDomains = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetDomains);
			return cb_getDomains;
		}

		/// <summary>
		/// Java-to-managed entry for an overridden Domains getter, returning a fresh local
		/// reference to the caller.
		/// </summary>
		static IntPtr n_GetDomains (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Adobe.Nortezo.Accessenabler.Models.Requestor __this = global::Java.Lang.Object.GetObject<global::Com.Adobe.Nortezo.Accessenabler.Models.Requestor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Domains);
		}

		static Delegate GetSetDomains_Lcom_adobe_nortezo_accessenabler_models_Domains_Handler ()
		{
			if (cb_setDomains_Lcom_adobe_nortezo_accessenabler_models_Domains_ == null)
				cb_setDomains_Lcom_adobe_nortezo_accessenabler_models_Domains_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetDomains_Lcom_adobe_nortezo_accessenabler_models_Domains_);
			return cb_setDomains_Lcom_adobe_nortezo_accessenabler_models_Domains_;
		}

		/// <summary>
		/// Java-to-managed entry for setDomains. Both references are borrowed, so nothing is
		/// released here.
		/// </summary>
		static void n_SetDomains_Lcom_adobe_nortezo_accessenabler_models_Domains_ (IntPtr jnienv, IntPtr native__this, IntPtr native_domains)
		{
			global::Com.Adobe.Nortezo.Accessenabler.Models.Requestor __this = global::Java.Lang.Object.GetObject<global::Com.Adobe.Nortezo.Accessenabler.Models.Requestor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Adobe.Nortezo.Accessenabler.Models.Domains value = global::Java.Lang.Object.GetObject<global::Com.Adobe.Nortezo.Accessenabler.Models.Domains> (native_domains, JniHandleOwnership.DoNotTransfer);
			__this.Domains = value;
		}

		public unsafe virtual global::Com.Adobe.Nortezo.Accessenabler.Models.Domains Domains {
			[global::Android.Runtime.Register ("getDomains", "()Lcom/adobe/nortezo/accessenabler/models/Domains;", "GetGetDomainsHandler")]
			get {
				// Wraps the returned local reference, taking it over so it is not leaked.
				return global::Java.Lang.Object.GetObject<global::Com.Adobe.Nortezo.Accessenabler.Models.Domains> (_members.InstanceMethods.InvokeVirtualObjectMethod ("getDomains.()Lcom/adobe/nortezo/accessenabler/models/Domains;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			[global::Android.Runtime.Register ("setDomains", "(Lcom/adobe/nortezo/accessenabler/models/Domains;)V", "GetSetDomains_Lcom_adobe_nortezo_accessenabler_models_Domains_Handler")]
			set {
				// Same null and KeepAlive handling as the Channels setter.
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setDomains.(Lcom/adobe/nortezo/accessenabler/models/Domains;)V", this, __args);
				} finally {
					global::System.GC.KeepAlive (value);
				}
			}
		}

		static Delegate GetGetIdHandler ()
		{
			if (cb_getId == null)
				cb_getId = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetId);
			return cb_getId;
		}

		/// <summary>
		/// Converts the managed Id into a new Java string whose local reference the caller owns.
		/// </summary>
		static IntPtr n_GetId (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Adobe.Nortezo.Accessenabler.Models.Requestor __this = global::Java.Lang.Object.GetObject<global::Com.Adobe.Nortezo.Accessenabler.Models.Requestor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.Id);
		}

		static Delegate GetSetId_Ljava_lang_String_Handler ()
		{
			if (cb_setId_Ljava_lang_String_ == null)
				cb_setId_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetId_Ljava_lang_String_);
			return cb_setId_Ljava_lang_String_;
		}

		static void n_SetId_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_id)
		{
			global::Com.Adobe.Nortezo.Accessenabler.Models.Requestor __this = global::Java.Lang.Object.GetObject<global::Com.Adobe.Nortezo.Accessenabler.Models.Requestor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Copies the Java string into a managed string without taking ownership of the
			// caller's reference.
			string value = JNIEnv.GetString (native_id, JniHandleOwnership.DoNotTransfer);
			__this.Id = value;
		}

		public unsafe virtual string Id {
			[global::Android.Runtime.Register ("getId", "()Ljava/lang/String;", "GetGetIdHandler")]
			get {
				// GetString takes over the returned local reference and turns a null Java string
				// into null.
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("getId.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			[global::Android.Runtime.Register ("setId", "(Ljava/lang/String;)V", "GetSetId_Ljava_lang_String_Handler")]
			set {
				// The Java string is created before the try so that finally always deletes the
				// local reference, even if the call throws. Without it, repeated sets would fill
				// the JNI local reference table.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setId.(Ljava/lang/String;)V", this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		static Delegate GetGetMvpdsHandler ()
		{
			if (cb_getMvpds == null)
				cb_getMvpds = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetMvpds);
			return cb_getMvpds;
		}

		/// <summary>
		/// Converts the managed list into a Java list handle for a Java caller of an overridden
		/// getMvpds.
		/// </summary>
		static IntPtr n_GetMvpds (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Adobe.Nortezo.Accessenabler.Models.Requestor __this = global::Java.Lang.Object.GetObject<global::Com.Adobe.Nortezo.Accessenabler.Models.Requestor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JavaList<global::Com.Adobe.Nortezo.Accessenabler.Models.Mvpd>.ToLocalJniHandle (__this.Mvpds);
		}

		/// <summary>
		/// Read-only here, because Java declares getMvpds to return an ArrayList. Replacing the
		/// entries goes through SetMvpds, which takes an Mvpds object instead.
		/// </summary>
		public unsafe virtual global::System.Collections.Generic.IList<global::Com.Adobe.Nortezo.Accessenabler.Models.Mvpd> Mvpds {
			[global::Android.Runtime.Register ("getMvpds", "()Ljava/util/ArrayList;", "GetGetMvpdsHandler")]
			get {
				// FromJniHandle takes over the local reference that the call returns and presents
				// the Java ArrayList as an IList.
				return global::Android.Runtime.JavaList<global::Com.Adobe.Nortezo.Accessenabler.Models.Mvpd>.FromJniHandle (_members.InstanceMethods.InvokeVirtualObjectMethod ("getMvpds.()Ljava/util/ArrayList;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate GetGetNameHandler ()
		{
			if (cb_getName == null)
				cb_getName = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetName);
			return cb_getName;
		}

		static IntPtr n_GetName (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Adobe.Nortezo.Accessenabler.Models.Requestor __this = global::Java.Lang.Object.GetObject<global::Com.Adobe.Nortezo.Accessenabler.Models.Requestor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Mirrors n_GetId: the managed Name goes back as a new Java string.
			return JNIEnv.NewString (__this.Name);
		}

		static Delegate GetSetName_Ljava_lang_String_Handler ()
		{
			if (cb_setName_Ljava_lang_String_ == null)
				cb_setName_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetName_Ljava_lang_String_);
			return cb_setName_Ljava_lang_String_;
		}

		static void n_SetName_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_name)
		{
			global::Com.Adobe.Nortezo.Accessenabler.Models.Requestor __this = global::Java.Lang.Object.GetObject<global::Com.Adobe.Nortezo.Accessenabler.Models.Requestor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Borrowed string argument, copied into managed memory before the virtual setter runs.
			string value = JNIEnv.GetString (native_name, JniHandleOwnership.DoNotTransfer);
			__this.Name = value;
		}

		public unsafe virtual string Name {
			[global::Android.Runtime.Register ("getName", "()Ljava/lang/String;", "GetGetNameHandler")]
			get {
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("getName.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			[global::Android.Runtime.Register ("setName", "(Ljava/lang/String;)V", "GetSetName_Ljava_lang_String_Handler")]
			set {
				// Same create, call and delete sequence as the Id setter, so the local reference
				// never outlives the call.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setName.(Ljava/lang/String;)V", this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		static Delegate GetGetMvpd_Ljava_lang_String_Handler ()
		{
			if (cb_getMvpd_Ljava_lang_String_ == null)
				cb_getMvpd_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_GetMvpd_Ljava_lang_String_);
			return cb_getMvpd_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-to-managed path for getMvpd. The id is copied to a managed string, the virtual
		/// GetMvpd runs, and the result is returned as a local reference.
		/// </summary>
		static IntPtr n_GetMvpd_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_mvpdId)
		{
			global::Com.Adobe.Nortezo.Accessenabler.Models.Requestor __this = global::Java.Lang.Object.GetObject<global::Com.Adobe.Nortezo.Accessenabler.Models.Requestor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string mvpdId = JNIEnv.GetString (native_mvpdId, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.GetMvpd (mvpdId));
			return __ret;
		}

		[global::Android.Runtime.Register ("getMvpd", "(Ljava/lang/String;)Lcom/adobe/nortezo/accessenabler/models/Mvpd;", "GetGetMvpd_Ljava_lang_String_Handler")]
		public unsafe virtual global::Com.Adobe.Nortezo.Accessenabler.Models.Mvpd GetMvpd (string mvpdId)
		{
			// The id string's local reference is released in finally, while the returned Mvpd
			// reference passes to GetObject through TransferLocalRef. A null id gives IntPtr.Zero,
			// which Java receives as null.
			IntPtr native_mvpdId = JNIEnv.NewString (mvpdId);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_mvpdId);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getMvpd.(Ljava/lang/String;)Lcom/adobe/nortezo/accessenabler/models/Mvpd;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Adobe.Nortezo.Accessenabler.Models.Mvpd> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_mvpdId);
			}
		}

		static Delegate GetIsMvpdValid_Ljava_lang_String_Handler ()
		{
			if (cb_isMvpdValid_Ljava_lang_String_ == null)
				cb_isMvpdValid_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_IsMvpdValid_Ljava_lang_String_);
			return cb_isMvpdValid_Ljava_lang_String_;
		}

		/// <summary>
		/// The managed bool result goes back as a JNI boolean through the _JniMarshal_PPL_Z
		/// delegate type.
		/// </summary>
		static bool n_IsMvpdValid_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_mvpdId)
		{
			global::Com.Adobe.Nortezo.Accessenabler.Models.Requestor __this = global::Java.Lang.Object.GetObject<global::Com.Adobe.Nortezo.Accessenabler.Models.Requestor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string mvpdId = JNIEnv.GetString (native_mvpdId, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.IsMvpdValid (mvpdId);
			return __ret;
		}

		[global::Android.Runtime.Register ("isMvpdValid", "(Ljava/lang/String;)Z", "GetIsMvpdValid_Ljava_lang_String_Handler")]
		public unsafe virtual bool IsMvpdValid (string mvpdId)
		{
			IntPtr native_mvpdId = JNIEnv.NewString (mvpdId);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_mvpdId);
				// Returns Java's boolean result directly; the only cleanup is deleting the id
				// string.
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod ("isMvpdValid.(Ljava/lang/String;)Z", this, __args);
				return __rm;
			} finally {
				JNIEnv.DeleteLocalRef (native_mvpdId);
			}
		}

		static Delegate GetSetId_Lcom_adobe_nortezo_accessenabler_models_configuration_Cell_Handler ()
		{
			if (cb_setId_Lcom_adobe_nortezo_accessenabler_models_configuration_Cell_ == null)
				cb_setId_Lcom_adobe_nortezo_accessenabler_models_configuration_Cell_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetId_Lcom_adobe_nortezo_accessenabler_models_configuration_Cell_);
			return cb_setId_Lcom_adobe_nortezo_accessenabler_models_configuration_Cell_;
		}

		/// <summary>
		/// Java-to-managed entry for the Cell overload of setId. It calls SetId(Cell), not the Id
		/// property setter.
		/// </summary>
		static void n_SetId_Lcom_adobe_nortezo_accessenabler_models_configuration_Cell_ (IntPtr jnienv, IntPtr native__this, IntPtr native_id)
		{
			global::Com.Adobe.Nortezo.Accessenabler.Models.Requestor __this = global::Java.Lang.Object.GetObject<global::Com.Adobe.Nortezo.Accessenabler.Models.Requestor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Adobe.Nortezo.Accessenabler.Models.Configuration.Cell id = global::Java.Lang.Object.GetObject<global::Com.Adobe.Nortezo.Accessenabler.Models.Configuration.Cell> (native_id, JniHandleOwnership.DoNotTransfer);
			__this.SetId (id);
		}

		/// <summary>
		/// A method rather than a property, because the Id property's setter already takes a
		/// string. A null Cell is passed to Java as null.
		/// </summary>
		[global::Android.Runtime.Register ("setId", "(Lcom/adobe/nortezo/accessenabler/models/configuration/Cell;)V", "GetSetId_Lcom_adobe_nortezo_accessenabler_models_configuration_Cell_Handler")]
		public unsafe virtual void SetId (global::Com.Adobe.Nortezo.Accessenabler.Models.Configuration.Cell id)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((id == null) ? IntPtr.Zero : ((global::Java.Lang.Object) id).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setId.(Lcom/adobe/nortezo/accessenabler/models/configuration/Cell;)V", this, __args);
			} finally {
				global::System.GC.KeepAlive (id);
			}
		}

		static Delegate GetSetMvpds_Lcom_adobe_nortezo_accessenabler_models_Mvpds_Handler ()
		{
			if (cb_setMvpds_Lcom_adobe_nortezo_accessenabler_models_Mvpds_ == null)
				cb_setMvpds_Lcom_adobe_nortezo_accessenabler_models_Mvpds_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetMvpds_Lcom_adobe_nortezo_accessenabler_models_Mvpds_);
			return cb_setMvpds_Lcom_adobe_nortezo_accessenabler_models_Mvpds_;
		}

		/// <summary>
		/// Java-to-managed entry for setMvpds, passing the borrowed Mvpds wrapper on to the virtual
		/// SetMvpds.
		/// </summary>
		static void n_SetMvpds_Lcom_adobe_nortezo_accessenabler_models_Mvpds_ (IntPtr jnienv, IntPtr native__this, IntPtr native_mvpds)
		{
			global::Com.Adobe.Nortezo.Accessenabler.Models.Requestor __this = global::Java.Lang.Object.GetObject<global::Com.Adobe.Nortezo.Accessenabler.Models.Requestor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Adobe.Nortezo.Accessenabler.Models.Mvpds mvpds = global::Java.Lang.Object.GetObject<global::Com.Adobe.Nortezo.Accessenabler.Models.Mvpds> (native_mvpds, JniHandleOwnership.DoNotTransfer);
			__this.SetMvpds (mvpds);
		}

		/// <summary>
		/// Sends the Mvpds handle, or null, to Java's setMvpds. KeepAlive holds the wrapper until
		/// the call returns.
		/// </summary>
		[global::Android.Runtime.Register ("setMvpds", "(Lcom/adobe/nortezo/accessenabler/models/Mvpds;)V", "GetSetMvpds_Lcom_adobe_nortezo_accessenabler_models_Mvpds_Handler")]
		public unsafe virtual void SetMvpds (global::Com.Adobe.Nortezo.Accessenabler.Models.Mvpds mvpds)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((mvpds == null) ? IntPtr.Zero : ((global::Java.Lang.Object) mvpds).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setMvpds.(Lcom/adobe/nortezo/accessenabler/models/Mvpds;)V", this, __args);
			} finally {
				global::System.GC.KeepAlive (mvpds);
			}
		}

		/// <summary>
		/// Ties the JNI class name to this managed type. Every member above looks up and caches
		/// method IDs through it by "name.signature" key, so a key that does not match the Java
		/// method's name and signature fails when the member is first called.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/adobe/nortezo/accessenabler/models/Requestor", typeof (Requestor));
	}
}
