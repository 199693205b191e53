/*
 * Wraps the Java class `com/adobe/nortezo/accessenabler/models/Mvpd` as a managed peer, so C# code
 * can build and query instances that live in the Java VM. Calls from C# go through the shared
 * `_members` table, which finds each Java method by a "name.signature" key and invokes it over
 * JNI. Strings, boxed `Boolean`/`Integer` values and `Cell` objects are converted at the boundary.
 * Java calls come back through static `n_` callbacks, each exposed by a lazily cached
 * `Get…Handler` delegate. Each callback finds the managed peer and calls its virtual member, so an
 * override in a C# subclass is what Java sees. An instance either creates a new Java object
 * through the seven-argument constructor or wraps an existing reference through the protected one.
 */
using System;
using System.Text;

using Android.Runtime;

using Com.Adobe.Nortezo.Accessenabler.Models.Configuration;
using Java.Lang;
using Java.Interop;

namespace Com.Adobe.Nortezo.Accessenabler.Models {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.adobe.nortezo.accessenabler.models']/class[@name='Mvpd']"
	[global::Android.Runtime.Register("com/adobe/nortezo/accessenabler/models/Mvpd", DoNotGenerateAcw=true)]
	public class Mvpd : global::Java.Lang.Object, global::Java.IO.ISerializable
	{
		/// <summary>
		/// Shared by every instance: it holds the Java class reference and caches the method and
		/// constructor IDs looked up by the `__id` strings below, so each lookup happens once per
		/// process rather than once per call.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/adobe/nortezo/accessenabler/models/Mvpd", typeof (Mvpd));

		/// <summary>
		/// Raw JNI handle of the Java class, read from the same peer type that `_members` resolved,
		/// for code that needs the class itself rather than an instance.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Hands the base `Java.Lang.Object` the member table of this class, so base-class
		/// machinery resolves methods against the Mvpd Java type rather than `java.lang.Object`.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// The Java class handle the runtime compares against when deciding how to dispatch; it
		/// must name the same class as `_members`, or calls would resolve against the wrong type.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Managed counterpart of `ThresholdClass`. The invoke helpers compare the runtime type of
		/// `this` with it: an exact match calls the Java method directly, while a subclass gets a
		/// virtual call so its own Java overrides can run.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}
		/// <summary>
		/// Wraps a Java object that already exists instead of creating one; `transfer` says whether
		/// this wrapper takes over the given reference (and later releases it) or only borrows it.
		/// </summary>
		protected Mvpd (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.adobe.nortezo.accessenabler.models']/class[@name='Mvpd']/constructor[@name='Mvpd' and count(parameter)=7]"
		[Register (".ctor", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;ZZZ)V", "")]
		public unsafe Mvpd (global::System.String id, global::System.String displayName, global::System.String logoUrl, global::System.String spUrl, bool authPerAggregator, bool passiveAuthnEnabled, bool tempPass) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The JNI constructor signature: four `String`s then three `boolean`s (`Z`); it must
			// match the Java constructor exactly or the lookup in `_members` fails.
			const string __id = "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;ZZZ)V";

			// A non-zero handle means a Java object is already attached, as when Java itself
			// created the object and the runtime built this managed peer for it; creating a second
			// Java object would orphan the first, so construction stops here.
			if (Handle != IntPtr.Zero)
				return;

			// Each C# string becomes a new JNI local reference; a null argument gives
			// `IntPtr.Zero`, which Java receives as `null`.
			IntPtr native_id = JNIEnv.NewString (id);
			IntPtr native_displayName = JNIEnv.NewString (displayName);
			IntPtr native_logoUrl = JNIEnv.NewString (logoUrl);
			IntPtr native_spUrl = JNIEnv.NewString (spUrl);
			// The `try` starts only after all four strings exist, so the `finally` below always
			// has every local reference it deletes.
			try {
				// Seven slots on the stack, in the same order as the signature: indexes 0–3 carry
				// the string handles and 4–6 the booleans as JNI `jboolean` values.
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [7];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_id);
				__args [1] = new global::Java.Interop.JniArgumentValue (native_displayName);
				__args [2] = new global::Java.Interop.JniArgumentValue (native_logoUrl);
				__args [3] = new global::Java.Interop.JniArgumentValue (native_spUrl);
				__args [4] = new global::Java.Interop.JniArgumentValue (authPerAggregator);
				__args [5] = new global::Java.Interop.JniArgumentValue (passiveAuthnEnabled);
				__args [6] = new global::Java.Interop.JniArgumentValue (tempPass);
				// Allocates the Java object using the actual runtime type of `this`, so a C#
				// subclass gets its own Java class rather than plain Mvpd.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				// `TransferLocalRef` turns the local reference into one owned by this wrapper, so
				// the Java object stays alive after this native frame ends; it must come before
				// `FinishCreateInstance`, which needs a valid `Handle`.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// Runs the Java constructor body with the same seven arguments, completing the
				// two-step create begun above.
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				// The Java object now holds its own copies of these strings, so the local
				// references are freed here even if creation threw; leaving them would fill the
				// JNI local reference table when many objects are built in one call.
				JNIEnv.DeleteLocalRef (native_id);
				JNIEnv.DeleteLocalRef (native_displayName);
				JNIEnv.DeleteLocalRef (native_logoUrl);
				JNIEnv.DeleteLocalRef (native_spUrl);
			}
		}

		/// <summary>
		/// Cached delegate for `n_GetDisplayName`; it stays null until Java first asks for the
		/// handler.
		/// </summary>
		static Delegate cb_getDisplayName;
		
		/// <summary>
		/// Read-only from C#; the only setter, `SetDisplayName`, takes a `Cell` rather than a
		/// string.
		/// </summary>
		public virtual unsafe global::System.String DisplayName {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.adobe.nortezo.accessenabler.models']/class[@name='Mvpd']/method[@name='getDisplayName' and count(parameter)=0]"
			[Register ("getDisplayName", "()Ljava/lang/String;", "GetGetDisplayNameHandler")]
			get {
				// Key in the form "javaName.signature": `()Ljava/lang/String;` means no arguments,
				// returning `java.lang.String`.
				const string __id = "getDisplayName.()Ljava/lang/String;";
			
				try {
					// Passing `null` as the argument pointer is valid because the method takes no
					// parameters.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// Copies the Java string into a C# string and frees the returned local
					// reference; a Java `null` comes back as `null`.
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// The `Register` attribute names this method, so the runtime calls it to get the native
		/// callback when a C# subclass overrides `DisplayName` and Java must reach that override.
		/// </summary>
		static Delegate GetGetDisplayNameHandler ()
		{
			// The delegate is built on first request and reused afterwards; the null check is not
			// locked, so two threads arriving together may each build one and the last write is
			// kept.
			if (cb_getDisplayName == null)
				cb_getDisplayName = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetDisplayName);
			return cb_getDisplayName;
		}

		/// <summary>
		/// Entry point Java calls through the registered delegate: `jnienv` is the calling thread's
		/// JNI environment and `native__this` is the Java object.
		/// </summary>
		static IntPtr n_GetDisplayName (IntPtr jnienv, IntPtr native__this)
		{
			// `DoNotTransfer` because the caller's frame owns `native__this`; this lookup returns
			// the existing managed peer, or builds one through the protected constructor.
			global::Com.Adobe.Nortezo.Accessenabler.Models.Mvpd __this = global::Java.Lang.Object.GetObject<global::Com.Adobe.Nortezo.Accessenabler.Models.Mvpd> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Calls the virtual property, so a subclass override supplies the value; the new local
			// string reference goes back to Java, which takes ownership of it.
			return JNIEnv.NewString (__this.DisplayName);
		}

		/// <summary>
		/// Delegate cache for the `getForegroundLogout` callback; filled lazily by the handler
		/// below.
		/// </summary>
		static Delegate cb_getForegroundLogout;
#pragma warning disable 0169
		/// <summary>
		/// Same lazy-cache pattern as the other handlers, here typed `_JniMarshal_PP_L`
		/// (environment and `this` in, object reference out).
		/// </summary>
		static Delegate GetGetForegroundLogoutHandler ()
		{
			if (cb_getForegroundLogout == null)
				cb_getForegroundLogout = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetForegroundLogout);
			return cb_getForegroundLogout;
		}

		static IntPtr n_GetForegroundLogout (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Adobe.Nortezo.Accessenabler.Models.Mvpd __this = global::Java.Lang.Object.GetObject<global::Com.Adobe.Nortezo.Accessenabler.Models.Mvpd> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// `ToLocalJniHandle` gives Java a local reference to the boxed `Boolean`, or
			// `IntPtr.Zero` when the property is null.
			return JNIEnv.ToLocalJniHandle (__this.ForegroundLogout);
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate cache for the setter callback; it takes one extra reference argument, hence the
		/// `PPL_V` marshal type.
		/// </summary>
		static Delegate cb_setForegroundLogout_Ljava_lang_Boolean_;
#pragma warning disable 0169
		static Delegate GetSetForegroundLogout_Ljava_lang_Boolean_Handler ()
		{
			if (cb_setForegroundLogout_Ljava_lang_Boolean_ == null)
				cb_setForegroundLogout_Ljava_lang_Boolean_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetForegroundLogout_Ljava_lang_Boolean_);
			return cb_setForegroundLogout_Ljava_lang_Boolean_;
		}

		/// <summary>
		/// Java invokes this when the Java-side `setForegroundLogout` is dispatched to a C#
		/// override; the argument arrives as a raw reference owned by the caller.
		/// </summary>
		static void n_SetForegroundLogout_Ljava_lang_Boolean_ (IntPtr jnienv, IntPtr native__this, IntPtr native_foregroundLogout)
		{
			global::Com.Adobe.Nortezo.Accessenabler.Models.Mvpd __this = global::Java.Lang.Object.GetObject<global::Com.Adobe.Nortezo.Accessenabler.Models.Mvpd> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the incoming `Boolean` without taking its reference; a null reference yields a
			// null `Boolean`.
			global::Java.Lang.Boolean foregroundLogout = global::Java.Lang.Object.GetObject<global::Java.Lang.Boolean> (native_foregroundLogout, JniHandleOwnership.DoNotTransfer);
			// Assigns through the virtual property so a subclass's setter override runs.
			__this.ForegroundLogout = foregroundLogout;
		}
#pragma warning restore 0169

		/// <summary>
		/// Unlike most values here, which have a getter plus a separate `Set…` method, this one is
		/// a read–write property over a Java getter/setter pair that both use `java.lang.Boolean`.
		/// </summary>
		public virtual unsafe global::Java.Lang.Boolean ForegroundLogout {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.adobe.nortezo.accessenabler.models']/class[@name='Mvpd']/method[@name='getForegroundLogout' and count(parameter)=0]"
			[Register ("getForegroundLogout", "()Ljava/lang/Boolean;", "GetGetForegroundLogoutHandler")]
			get {
				// Returns a boxed `java.lang.Boolean`, not a primitive, so the result may be null
				// as well as true or false.
				const string __id = "getForegroundLogout.()Ljava/lang/Boolean;";
			
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// Wraps the returned reference and takes ownership of it; callers must be
					// ready for a null `Boolean`.
					return global::Java.Lang.Object.GetObject<global::Java.Lang.Boolean> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.adobe.nortezo.accessenabler.models']/class[@name='Mvpd']/method[@name='setForegroundLogout' and count(parameter)=1 and parameter[1][@type='java.lang.Boolean']]"
			[Register ("setForegroundLogout", "(Ljava/lang/Boolean;)V", "GetSetForegroundLogout_Ljava_lang_Boolean_Handler")]
			set {
				// One object parameter of type `java.lang.Boolean`, returning `void`.
				const string __id = "setForegroundLogout.(Ljava/lang/Boolean;)V";
			
				try {
					// A single argument slot on the stack; only the value's JNI handle is stored
					// there.
					global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
					// A null value sends `IntPtr.Zero`, which Java receives as `null` rather than
					// `false`.
					__args [0] = new global::Java.Interop.JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Keeps `value` reachable until the Java call has returned; without it the
					// wrapper could be collected mid-call and its Java reference released while
					// Java is still using the handle.
					global::System.GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Delegate cache for the `getId` callback.
		/// </summary>
		static Delegate cb_getId;
		
		/// <summary>
		/// Read-only string property; its only setter is `SetId`, which takes a `Cell`.
		/// </summary>
		public virtual unsafe global::System.String Id {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.adobe.nortezo.accessenabler.models']/class[@name='Mvpd']/method[@name='getId' and count(parameter)=0]"
			[Register ("getId", "()Ljava/lang/String;", "GetGetIdHandler")]
			get {
				const string __id = "getId.()Ljava/lang/String;";
			
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// Converts and frees the returned local reference in one step; a missing Java
					// value comes back as `null`.
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Built once on first request and reused; only needed when a subclass overrides `Id`.
		/// </summary>
		static Delegate GetGetIdHandler ()
		{
			if (cb_getId == null)
				cb_getId = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetId);
			return cb_getId;
		}

		static IntPtr n_GetId (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Adobe.Nortezo.Accessenabler.Models.Mvpd __this = global::Java.Lang.Object.GetObject<global::Com.Adobe.Nortezo.Accessenabler.Models.Mvpd> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Reads `Id` through the virtual property and returns a fresh local string reference
			// to the Java caller.
			return JNIEnv.NewString (__this.Id);
		}

		/// <summary>
		/// Delegate cache for the `getIsProxy` callback.
		/// </summary>
		static Delegate cb_getIsProxy;
		
		/// <summary>
		/// Getter only; `SetIsProxy` takes a `Cell`, not a `Boolean`.
		/// </summary>
		public virtual unsafe global::Java.Lang.Boolean IsProxy {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.adobe.nortezo.accessenabler.models']/class[@name='Mvpd']/method[@name='getIsProxy' and count(parameter)=0]"
			[Register ("getIsProxy", "()Ljava/lang/Boolean;", "GetGetIsProxyHandler")]
			get {
				const string __id = "getIsProxy.()Ljava/lang/Boolean;";
			
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// A null reference from Java maps to a null `Boolean`, so callers must check
					// for null before unboxing.
					return global::Java.Lang.Object.GetObject<global::Java.Lang.Boolean> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

#pragma warning disable 0169
		static Delegate GetGetIsProxyHandler ()
		{
			if (cb_getIsProxy == null)
				cb_getIsProxy = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetIsProxy);
			return cb_getIsProxy;
		}

		static IntPtr n_GetIsProxy (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Adobe.Nortezo.Accessenabler.Models.Mvpd __this = global::Java.Lang.Object.GetObject<global::Com.Adobe.Nortezo.Accessenabler.Models.Mvpd> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// A null `IsProxy` is returned to Java as a null reference rather than `false`.
			return JNIEnv.ToLocalJniHandle (__this.IsProxy);
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate cache for the `getLogoUrl` callback.
		/// </summary>
		static Delegate cb_getLogoUrl;
		
		/// <summary>
		/// Read-only string property; `SetLogoUrl` takes a `Cell`.
		/// </summary>
		public virtual unsafe global::System.String LogoUrl {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.adobe.nortezo.accessenabler.models']/class[@name='Mvpd']/method[@name='getLogoUrl' and count(parameter)=0]"
			[Register ("getLogoUrl", "()Ljava/lang/String;", "GetGetLogoUrlHandler")]
			get {
				const string __id = "getLogoUrl.()Ljava/lang/String;";
			
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// `TransferLocalRef` releases the JNI local reference once the C# string is
					// made, so repeated reads do not pile up local references.
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static Delegate GetGetLogoUrlHandler ()
		{
			if (cb_getLogoUrl == null)
				cb_getLogoUrl = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetLogoUrl);
			return cb_getLogoUrl;
		}

		static IntPtr n_GetLogoUrl (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Adobe.Nortezo.Accessenabler.Models.Mvpd __this = global::Java.Lang.Object.GetObject<global::Com.Adobe.Nortezo.Accessenabler.Models.Mvpd> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Returns a new local reference that Java owns after the call.
			return JNIEnv.NewString (__this.LogoUrl);
		}

		/// <summary>
		/// Delegate cache for `getiFrameHeight`; this member is a method rather than a property, so
		/// its callback calls `GetiFrameHeight()`.
		/// </summary>
		static Delegate cb_getiFrameHeight;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.adobe.nortezo.accessenabler.models']/class[@name='Mvpd']/method[@name='getiFrameHeight' and count(parameter)=0]"
		[Register ("getiFrameHeight", "()Ljava/lang/Integer;", "GetGetiFrameHeightHandler")]
		public virtual unsafe global::Java.Lang.Integer GetiFrameHeight ()
		{
			// Returns `java.lang.Integer`, a boxed value, so the result may be null when the Java
			// side holds no height.
			const string __id = "getiFrameHeight.()Ljava/lang/Integer;";
			
			try {
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Wraps the returned `Integer` and takes its local reference; callers must
				// null-check before reading the number.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Lazily created handler letting Java reach a C# override of `GetiFrameHeight`.
		/// </summary>
		static Delegate GetGetiFrameHeightHandler ()
		{
			if (cb_getiFrameHeight == null)
				cb_getiFrameHeight = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetiFrameHeight);
			return cb_getiFrameHeight;
		}

		static IntPtr n_GetiFrameHeight (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Adobe.Nortezo.Accessenabler.Models.Mvpd __this = global::Java.Lang.Object.GetObject<global::Com.Adobe.Nortezo.Accessenabler.Models.Mvpd> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Calls the virtual method so an override supplies the value; a null result goes back
			// as a null reference.
			return JNIEnv.ToLocalJniHandle (__this.GetiFrameHeight ());
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate cache for the `getiFrameRequired` callback.
		/// </summary>
		static Delegate cb_getiFrameRequired;
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.adobe.nortezo.accessenabler.models']/class[@name='Mvpd']/method[@name='getiFrameRequired' and count(parameter)=0]"
		[Register ("getiFrameRequired", "()Ljava/lang/Boolean;", "GetGetiFrameRequiredHandler")]
		public virtual unsafe global::Java.Lang.Boolean GetiFrameRequired ()
		{
			// A boxed `Boolean` result, which has three outcomes: true, false or null.
			const string __id = "getiFrameRequired.()Ljava/lang/Boolean;";
			
			try {
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Boolean> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Same cached-delegate pattern; the unlocked null check may build the delegate twice under
		/// contention, with one of the two kept.
		/// </summary>
		static Delegate GetGetiFrameRequiredHandler ()
		{
			if (cb_getiFrameRequired == null)
				cb_getiFrameRequired = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetiFrameRequired);
			return cb_getiFrameRequired;
		}

		static IntPtr n_GetiFrameRequired (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Adobe.Nortezo.Accessenabler.Models.Mvpd __this = global::Java.Lang.Object.GetObject<global::Com.Adobe.Nortezo.Accessenabler.Models.Mvpd> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Converts the managed `Boolean` back to a local Java reference, or `IntPtr.Zero` for
			// null.
			return JNIEnv.ToLocalJniHandle (__this.GetiFrameRequired ());
		}

		/// <summary>
		/// Delegate cache for the `getiFrameWidth` callback.
		/// </summary>
		static Delegate cb_getiFrameWidth;
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.adobe.nortezo.accessenabler.models']/class[@name='Mvpd']/method[@name='getiFrameWidth' and count(parameter)=0]"
		[Register ("getiFrameWidth", "()Ljava/lang/Integer;", "GetGetiFrameWidthHandler")]
		public virtual unsafe global::Java.Lang.Integer GetiFrameWidth ()
		{
			// Mirrors `GetiFrameHeight`: no arguments, returns a boxed `java.lang.Integer`.
			const string __id = "getiFrameWidth.()Ljava/lang/Integer;";
			
			try {
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// May return null; null-check before unboxing.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

#pragma warning disable 0169
		static Delegate GetGetiFrameWidthHandler ()
		{
			if (cb_getiFrameWidth == null)
				cb_getiFrameWidth = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetiFrameWidth);
			return cb_getiFrameWidth;
		}

		static IntPtr n_GetiFrameWidth (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Adobe.Nortezo.Accessenabler.Models.Mvpd __this = global::Java.Lang.Object.GetObject<global::Com.Adobe.Nortezo.Accessenabler.Models.Mvpd> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Routes Java's call to the possibly overridden `GetiFrameWidth` and returns its boxed
			// result as a local reference.
			return JNIEnv.ToLocalJniHandle (__this.GetiFrameWidth ());
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate cache for the `hasAuthPerAggregator` callback.
		/// </summary>
		static Delegate cb_hasAuthPerAggregator;
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.adobe.nortezo.accessenabler.models']/class[@name='Mvpd']/method[@name='hasAuthPerAggregator' and count(parameter)=0]"
		[Register ("hasAuthPerAggregator", "()Ljava/lang/Boolean;", "GetHasAuthPerAggregatorHandler")]
		public virtual unsafe global::Java.Lang.Boolean HasAuthPerAggregator ()
		{
			// The constructor takes a primitive `boolean` for this value, but the getter returns a
			// boxed `Boolean` that may be null.
			const string __id = "hasAuthPerAggregator.()Ljava/lang/Boolean;";
			
			try {
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// The Java getter's result is wrapped and owned here; a null reference gives a
				// null `Boolean`.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Boolean> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		static Delegate GetHasAuthPerAggregatorHandler ()
		{
			if (cb_hasAuthPerAggregator == null)
				cb_hasAuthPerAggregator = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_HasAuthPerAggregator);
			return cb_hasAuthPerAggregator;
		}

		static IntPtr n_HasAuthPerAggregator (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Adobe.Nortezo.Accessenabler.Models.Mvpd __this = global::Java.Lang.Object.GetObject<global::Com.Adobe.Nortezo.Accessenabler.Models.Mvpd> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Hands Java a local reference to the override's result, or null.
			return JNIEnv.ToLocalJniHandle (__this.HasAuthPerAggregator ());
		}

		/// <summary>
		/// Delegate cache for the `hasPassiveAuthnEnabled` callback.
		/// </summary>
		static Delegate cb_hasPassiveAuthnEnabled;
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.adobe.nortezo.accessenabler.models']/class[@name='Mvpd']/method[@name='hasPassiveAuthnEnabled' and count(parameter)=0]"
		[Register ("hasPassiveAuthnEnabled", "()Ljava/lang/Boolean;", "GetHasPassiveAuthnEnabledHandler")]
		public virtual unsafe global::Java.Lang.Boolean HasPassiveAuthnEnabled ()
		{
			// Boxed-Boolean getter paired with `SetPassiveAuthnEnabled`, which also takes a
			// `java.lang.Boolean`.
			const string __id = "hasPassiveAuthnEnabled.()Ljava/lang/Boolean;";
			
			try {
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Null is a possible result alongside true and false.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Boolean> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

#pragma warning disable 0169
		static Delegate GetHasPassiveAuthnEnabledHandler ()
		{
			if (cb_hasPassiveAuthnEnabled == null)
				cb_hasPassiveAuthnEnabled = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_HasPassiveAuthnEnabled);
			return cb_hasPassiveAuthnEnabled;
		}

		static IntPtr n_HasPassiveAuthnEnabled (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Adobe.Nortezo.Accessenabler.Models.Mvpd __this = global::Java.Lang.Object.GetObject<global::Com.Adobe.Nortezo.Accessenabler.Models.Mvpd> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Returns the value from the virtual method as a local reference owned by Java.
			return JNIEnv.ToLocalJniHandle (__this.HasPassiveAuthnEnabled ());
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate cache for the `isTempPass` callback.
		/// </summary>
		static Delegate cb_isTempPass;
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.adobe.nortezo.accessenabler.models']/class[@name='Mvpd']/method[@name='isTempPass' and count(parameter)=0]"
		[Register ("isTempPass", "()Ljava/lang/Boolean;", "GetIsTempPassHandler")]
		public virtual unsafe global::Java.Lang.Boolean IsTempPass ()
		{
			// Getter only; no setter for this value appears in this class, so it is set only
			// through the constructor's last argument, where it is a primitive.
			const string __id = "isTempPass.()Ljava/lang/Boolean;";
			
			try {
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Boxed result; a null reference maps to a null `Boolean`.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Boolean> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		static Delegate GetIsTempPassHandler ()
		{
			if (cb_isTempPass == null)
				cb_isTempPass = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_IsTempPass);
			return cb_isTempPass;
		}

		static IntPtr n_IsTempPass (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Adobe.Nortezo.Accessenabler.Models.Mvpd __this = global::Java.Lang.Object.GetObject<global::Com.Adobe.Nortezo.Accessenabler.Models.Mvpd> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Local reference (or `IntPtr.Zero`) for the result of the possibly overridden
			// `IsTempPass()`.
			return JNIEnv.ToLocalJniHandle (__this.IsTempPass ());
		}

		/// <summary>
		/// Delegate cache for the `setAuthPerAggregator` callback.
		/// </summary>
		static Delegate cb_setAuthPerAggregator_Ljava_lang_Boolean_;
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.adobe.nortezo.accessenabler.models']/class[@name='Mvpd']/method[@name='setAuthPerAggregator' and count(parameter)=1 and parameter[1][@type='java.lang.Boolean']]"
		[Register ("setAuthPerAggregator", "(Ljava/lang/Boolean;)V", "GetSetAuthPerAggregator_Ljava_lang_Boolean_Handler")]
		public virtual unsafe void SetAuthPerAggregator (global::Java.Lang.Boolean authPerAggregator)
		{
			// One `java.lang.Boolean` parameter, returning `void`; the boxed type lets callers
			// pass null.
			const string __id = "setAuthPerAggregator.(Ljava/lang/Boolean;)V";
			
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				// Null becomes `IntPtr.Zero`, i.e. Java `null`; otherwise the wrapper's existing
				// handle is passed without creating a new reference.
				__args [0] = new global::Java.Interop.JniArgumentValue ((authPerAggregator == null) ? IntPtr.Zero : ((global::Java.Lang.Object) authPerAggregator).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the argument reachable until the Java call returns, so its Java reference
				// cannot be released during the call.
				global::System.GC.KeepAlive (authPerAggregator);
			}
		}

#pragma warning disable 0169
		static Delegate GetSetAuthPerAggregator_Ljava_lang_Boolean_Handler ()
		{
			if (cb_setAuthPerAggregator_Ljava_lang_Boolean_ == null)
				cb_setAuthPerAggregator_Ljava_lang_Boolean_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetAuthPerAggregator_Ljava_lang_Boolean_);
			return cb_setAuthPerAggregator_Ljava_lang_Boolean_;
		}

		/// <summary>
		/// Java-to-C# path for `setAuthPerAggregator` when a subclass overrides it.
		/// </summary>
		static void n_SetAuthPerAggregator_Ljava_lang_Boolean_ (IntPtr jnienv, IntPtr native__this, IntPtr native_authPerAggregator)
		{
			global::Com.Adobe.Nortezo.Accessenabler.Models.Mvpd __this = global::Java.Lang.Object.GetObject<global::Com.Adobe.Nortezo.Accessenabler.Models.Mvpd> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Borrows the incoming reference (`DoNotTransfer`), since the Java caller still owns
			// it.
			global::Java.Lang.Boolean authPerAggregator = global::Java.Lang.Object.GetObject<global::Java.Lang.Boolean> (native_authPerAggregator, JniHandleOwnership.DoNotTransfer);
			__this.SetAuthPerAggregator (authPerAggregator);
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate cache for the `setDisplayName` callback, which takes a `Cell`.
		/// </summary>
		static Delegate cb_setDisplayName_Lcom_adobe_nortezo_accessenabler_models_configuration_Cell_;
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.adobe.nortezo.accessenabler.models']/class[@name='Mvpd']/method[@name='setDisplayName' and count(parameter)=1 and parameter[1][@type='com.adobe.nortezo.accessenabler.models.configuration.Cell']]"
		[Register ("setDisplayName", "(Lcom/adobe/nortezo/accessenabler/models/configuration/Cell;)V", "GetSetDisplayName_Lcom_adobe_nortezo_accessenabler_models_configuration_Cell_Handler")]
		public virtual unsafe void SetDisplayName (global::Com.Adobe.Nortezo.Accessenabler.Models.Configuration.Cell displayName)
		{
			// The parameter type is `Cell`
			// (`Lcom/adobe/nortezo/accessenabler/models/configuration/Cell;`), not `String`, even
			// though `DisplayName` reads back as a string.
			const string __id = "setDisplayName.(Lcom/adobe/nortezo/accessenabler/models/configuration/Cell;)V";
			
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				// Passes the `Cell`'s handle, or Java `null` for a null argument.
				__args [0] = new global::Java.Interop.JniArgumentValue ((displayName == null) ? IntPtr.Zero : ((global::Java.Lang.Object) displayName).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Holds the `Cell` wrapper alive until the call is done, for the same reason as
				// the other setters.
				global::System.GC.KeepAlive (displayName);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Lazily built handler for Java calls that reach a C# override of `SetDisplayName`.
		/// </summary>
		static Delegate GetSetDisplayName_Lcom_adobe_nortezo_accessenabler_models_configuration_Cell_Handler ()
		{
			if (cb_setDisplayName_Lcom_adobe_nortezo_accessenabler_models_configuration_Cell_ == null)
				cb_setDisplayName_Lcom_adobe_nortezo_accessenabler_models_configuration_Cell_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetDisplayName_Lcom_adobe_nortezo_accessenabler_models_configuration_Cell_);
			return cb_setDisplayName_Lcom_adobe_nortezo_accessenabler_models_configuration_Cell_;
		}

		static void n_SetDisplayName_Lcom_adobe_nortezo_accessenabler_models_configuration_Cell_ (IntPtr jnienv, IntPtr native__this, IntPtr native_displayName)
		{
			global::Com.Adobe.Nortezo.Accessenabler.Models.Mvpd __this = global::Java.Lang.Object.GetObject<global::Com.Adobe.Nortezo.Accessenabler.Models.Mvpd> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the incoming `Cell` reference without owning it; a null reference gives a null
			// `Cell`.
			global::Com.Adobe.Nortezo.Accessenabler.Models.Configuration.Cell displayName = global::Java.Lang.Object.GetObject<global::Com.Adobe.Nortezo.Accessenabler.Models.Configuration.Cell> (native_displayName, JniHandleOwnership.DoNotTransfer);
			__this.SetDisplayName (displayName);
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate cache for the `setId` callback.
		/// </summary>
		static Delegate cb_setId_Lcom_adobe_nortezo_accessenabler_models_configuration_Cell_;
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.adobe.nortezo.accessenabler.models']/class[@name='Mvpd']/method[@name='setId' and count(parameter)=1 and parameter[1][@type='com.adobe.nortezo.accessenabler.models.configuration.Cell']]"
		[Register ("setId", "(Lcom/adobe/nortezo/accessenabler/models/configuration/Cell;)V", "GetSetId_Lcom_adobe_nortezo_accessenabler_models_configuration_Cell_Handler")]
		public virtual unsafe void SetId (global::Com.Adobe.Nortezo.Accessenabler.Models.Configuration.Cell id)
		{
			// Also takes a `Cell`, while the `Id` getter returns a string.
			const string __id = "setId.(Lcom/adobe/nortezo/accessenabler/models/configuration/Cell;)V";
			
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				// The null check keeps the null case off `Handle`: a null `id` is sent to Java as
				// `IntPtr.Zero`.
				__args [0] = new global::Java.Interop.JniArgumentValue ((id == null) ? IntPtr.Zero : ((global::Java.Lang.Object) id).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Without this, the `Cell` wrapper could be finalized during the JNI call because
				// nothing else here refers to it.
				global::System.GC.KeepAlive (id);
			}
		}

		static Delegate GetSetId_Lcom_adobe_nortezo_accessenabler_models_configuration_Cell_Handler ()
		{
			if (cb_setId_Lcom_adobe_nortezo_accessenabler_models_configuration_Cell_ == null)
				cb_setId_Lcom_adobe_nortezo_accessenabler_models_configuration_Cell_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetId_Lcom_adobe_nortezo_accessenabler_models_configuration_Cell_);
			return cb_setId_Lcom_adobe_nortezo_accessenabler_models_configuration_Cell_;
		}

		static void n_SetId_Lcom_adobe_nortezo_accessenabler_models_configuration_Cell_ (IntPtr jnienv, IntPtr native__this, IntPtr native_id)
		{
			global::Com.Adobe.Nortezo.Accessenabler.Models.Mvpd __this = global::Java.Lang.Object.GetObject<global::Com.Adobe.Nortezo.Accessenabler.Models.Mvpd> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Borrowed reference: the Java caller owns `native_id`, so this wrapper must not
			// release it.
			global::Com.Adobe.Nortezo.Accessenabler.Models.Configuration.Cell id = global::Java.Lang.Object.GetObject<global::Com.Adobe.Nortezo.Accessenabler.Models.Configuration.Cell> (native_id, JniHandleOwnership.DoNotTransfer);
			__this.SetId (id);
		}

		/// <summary>
		/// Delegate cache for the `setIsProxy` callback.
		/// </summary>
		static Delegate cb_setIsProxy_Lcom_adobe_nortezo_accessenabler_models_configuration_Cell_;
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.adobe.nortezo.accessenabler.models']/class[@name='Mvpd']/method[@name='setIsProxy' and count(parameter)=1 and parameter[1][@type='com.adobe.nortezo.accessenabler.models.configuration.Cell']]"
		[Register ("setIsProxy", "(Lcom/adobe/nortezo/accessenabler/models/configuration/Cell;)V", "GetSetIsProxy_Lcom_adobe_nortezo_accessenabler_models_configuration_Cell_Handler")]
		public virtual unsafe void SetIsProxy (global::Com.Adobe.Nortezo.Accessenabler.Models.Configuration.Cell isProxy)
		{
			// Takes a `Cell`, while `IsProxy` reads back as a `java.lang.Boolean`.
			const string __id = "setIsProxy.(Lcom/adobe/nortezo/accessenabler/models/configuration/Cell;)V";
			
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				// Null `isProxy` is sent as a Java `null`.
				__args [0] = new global::Java.Interop.JniArgumentValue ((isProxy == null) ? IntPtr.Zero : ((global::Java.Lang.Object) isProxy).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the argument alive across the Java call.
				global::System.GC.KeepAlive (isProxy);
			}
		}

		static Delegate GetSetIsProxy_Lcom_adobe_nortezo_accessenabler_models_configuration_Cell_Handler ()
		{
			if (cb_setIsProxy_Lcom_adobe_nortezo_accessenabler_models_configuration_Cell_ == null)
				cb_setIsProxy_Lcom_adobe_nortezo_accessenabler_models_configuration_Cell_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetIsProxy_Lcom_adobe_nortezo_accessenabler_models_configuration_Cell_);
			return cb_setIsProxy_Lcom_adobe_nortezo_accessenabler_models_configuration_Cell_;
		}

		static void n_SetIsProxy_Lcom_adobe_nortezo_accessenabler_models_configuration_Cell_ (IntPtr jnienv, IntPtr native__this, IntPtr native_isProxy)
		{
			global::Com.Adobe.Nortezo.Accessenabler.Models.Mvpd __this = global::Java.Lang.Object.GetObject<global::Com.Adobe.Nortezo.Accessenabler.Models.Mvpd> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Adobe.Nortezo.Accessenabler.Models.Configuration.Cell isProxy = global::Java.Lang.Object.GetObject<global::Com.Adobe.Nortezo.Accessenabler.Models.Configuration.Cell> (native_isProxy, JniHandleOwnership.DoNotTransfer);
			// Calls the virtual method so a C# override receives the value Java passed.
			__this.SetIsProxy (isProxy);
		}

		/// <summary>
		/// Delegate cache for the `setLogoUrl` callback.
		/// </summary>
		static Delegate cb_setLogoUrl_Lcom_adobe_nortezo_accessenabler_models_configuration_Cell_;
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.adobe.nortezo.accessenabler.models']/class[@name='Mvpd']/method[@name='setLogoUrl' and count(parameter)=1 and parameter[1][@type='com.adobe.nortezo.accessenabler.models.configuration.Cell']]"
		[Register ("setLogoUrl", "(Lcom/adobe/nortezo/accessenabler/models/configuration/Cell;)V", "GetSetLogoUrl_Lcom_adobe_nortezo_accessenabler_models_configuration_Cell_Handler")]
		public virtual unsafe void SetLogoUrl (global::Com.Adobe.Nortezo.Accessenabler.Models.Configuration.Cell logoUrl)
		{
			// `Cell` parameter, matching the other `Cell`-typed setters; the getter `LogoUrl`
			// returns a string.
			const string __id = "setLogoUrl.(Lcom/adobe/nortezo/accessenabler/models/configuration/Cell;)V";
			
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				// Handle of the `Cell`, or `IntPtr.Zero` for null.
				__args [0] = new global::Java.Interop.JniArgumentValue ((logoUrl == null) ? IntPtr.Zero : ((global::Java.Lang.Object) logoUrl).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps `logoUrl` reachable until the call completes.
				global::System.GC.KeepAlive (logoUrl);
			}
		}

		static Delegate GetSetLogoUrl_Lcom_adobe_nortezo_accessenabler_models_configuration_Cell_Handler ()
		{
			if (cb_setLogoUrl_Lcom_adobe_nortezo_accessenabler_models_configuration_Cell_ == null)
				cb_setLogoUrl_Lcom_adobe_nortezo_accessenabler_models_configuration_Cell_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetLogoUrl_Lcom_adobe_nortezo_accessenabler_models_configuration_Cell_);
			return cb_setLogoUrl_Lcom_adobe_nortezo_accessenabler_models_configuration_Cell_;
		}

		static void n_SetLogoUrl_Lcom_adobe_nortezo_accessenabler_models_configuration_Cell_ (IntPtr jnienv, IntPtr native__this, IntPtr native_logoUrl)
		{
			global::Com.Adobe.Nortezo.Accessenabler.Models.Mvpd __this = global::Java.Lang.Object.GetObject<global::Com.Adobe.Nortezo.Accessenabler.Models.Mvpd> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Adobe.Nortezo.Accessenabler.Models.Configuration.Cell logoUrl = global::Java.Lang.Object.GetObject<global::Com.Adobe.Nortezo.Accessenabler.Models.Configuration.Cell> (native_logoUrl, JniHandleOwnership.DoNotTransfer);
			// Forwards Java's call to the possibly overridden `SetLogoUrl`.
			__this.SetLogoUrl (logoUrl);
		}

		/// <summary>
		/// Delegate cache for the `setPassiveAuthnEnabled` callback.
		/// </summary>
		static Delegate cb_setPassiveAuthnEnabled_Ljava_lang_Boolean_;
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.adobe.nortezo.accessenabler.models']/class[@name='Mvpd']/method[@name='setPassiveAuthnEnabled' and count(parameter)=1 and parameter[1][@type='java.lang.Boolean']]"
		[Register ("setPassiveAuthnEnabled", "(Ljava/lang/Boolean;)V", "GetSetPassiveAuthnEnabled_Ljava_lang_Boolean_Handler")]
		public virtual unsafe void SetPassiveAuthnEnabled (global::Java.Lang.Boolean passiveAuthnEnabled)
		{
			// One `java.lang.Boolean` parameter; null is allowed and reaches Java as `null`, not
			// `false`.
			const string __id = "setPassiveAuthnEnabled.(Ljava/lang/Boolean;)V";
			
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				// The boxed value's own handle is passed, so no new Java object is created for the
				// call.
				__args [0] = new global::Java.Interop.JniArgumentValue ((passiveAuthnEnabled == null) ? IntPtr.Zero : ((global::Java.Lang.Object) passiveAuthnEnabled).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the `Boolean` wrapper alive until Java returns.
				global::System.GC.KeepAlive (passiveAuthnEnabled);
			}
		}

#pragma warning disable 0169
		static Delegate GetSetPassiveAuthnEnabled_Ljava_lang_Boolean_Handler ()
		{
			if (cb_setPassiveAuthnEnabled_Ljava_lang_Boolean_ == null)
				cb_setPassiveAuthnEnabled_Ljava_lang_Boolean_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetPassiveAuthnEnabled_Ljava_lang_Boolean_);
			return cb_setPassiveAuthnEnabled_Ljava_lang_Boolean_;
		}

		static void n_SetPassiveAuthnEnabled_Ljava_lang_Boolean_ (IntPtr jnienv, IntPtr native__this, IntPtr native_passiveAuthnEnabled)
		{
			global::Com.Adobe.Nortezo.Accessenabler.Models.Mvpd __this = global::Java.Lang.Object.GetObject<global::Com.Adobe.Nortezo.Accessenabler.Models.Mvpd> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Boolean passiveAuthnEnabled = global::Java.Lang.Object.GetObject<global::Java.Lang.Boolean> (native_passiveAuthnEnabled, JniHandleOwnership.DoNotTransfer);
			// Reaches the virtual setter so a subclass override handles the value.
			__this.SetPassiveAuthnEnabled (passiveAuthnEnabled);
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate cache for the `setiFrameHeight` callback.
		/// </summary>
		static Delegate cb_setiFrameHeight_Lcom_adobe_nortezo_accessenabler_models_configuration_Cell_;
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.adobe.nortezo.accessenabler.models']/class[@name='Mvpd']/method[@name='setiFrameHeight' and count(parameter)=1 and parameter[1][@type='com.adobe.nortezo.accessenabler.models.configuration.Cell']]"
		[Register ("setiFrameHeight", "(Lcom/adobe/nortezo/accessenabler/models/configuration/Cell;)V", "GetSetiFrameHeight_Lcom_adobe_nortezo_accessenabler_models_configuration_Cell_Handler")]
		public virtual unsafe void SetiFrameHeight (global::Com.Adobe.Nortezo.Accessenabler.Models.Configuration.Cell iFrameHeight)
		{
			// Takes a `Cell`, while `GetiFrameHeight` returns a boxed `Integer`.
			const string __id = "setiFrameHeight.(Lcom/adobe/nortezo/accessenabler/models/configuration/Cell;)V";
			
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				// Null `iFrameHeight` becomes Java `null`.
				__args [0] = new global::Java.Interop.JniArgumentValue ((iFrameHeight == null) ? IntPtr.Zero : ((global::Java.Lang.Object) iFrameHeight).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the argument reachable through the JNI call.
				global::System.GC.KeepAlive (iFrameHeight);
			}
		}

		static Delegate GetSetiFrameHeight_Lcom_adobe_nortezo_accessenabler_models_configuration_Cell_Handler ()
		{
			if (cb_setiFrameHeight_Lcom_adobe_nortezo_accessenabler_models_configuration_Cell_ == null)
				cb_setiFrameHeight_Lcom_adobe_nortezo_accessenabler_models_configuration_Cell_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetiFrameHeight_Lcom_adobe_nortezo_accessenabler_models_configuration_Cell_);
			return cb_setiFrameHeight_Lcom_adobe_nortezo_accessenabler_models_configuration_Cell_;
		}

		static void n_SetiFrameHeight_Lcom_adobe_nortezo_accessenabler_models_configuration_Cell_ (IntPtr jnienv, IntPtr native__this, IntPtr native_iFrameHeight)
		{
			global::Com.Adobe.Nortezo.Accessenabler.Models.Mvpd __this = global::Java.Lang.Object.GetObject<global::Com.Adobe.Nortezo.Accessenabler.Models.Mvpd> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Adobe.Nortezo.Accessenabler.Models.Configuration.Cell iFrameHeight = global::Java.Lang.Object.GetObject<global::Com.Adobe.Nortezo.Accessenabler.Models.Configuration.Cell> (native_iFrameHeight, JniHandleOwnership.DoNotTransfer);
			// Calls the virtual `SetiFrameHeight` with the borrowed `Cell` wrapper.
			__this.SetiFrameHeight (iFrameHeight);
		}

		/// <summary>
		/// Delegate cache for the `setiFrameRequired` callback.
		/// </summary>
		static Delegate cb_setiFrameRequired_Lcom_adobe_nortezo_accessenabler_models_configuration_Cell_;
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.adobe.nortezo.accessenabler.models']/class[@name='Mvpd']/method[@name='setiFrameRequired' and count(parameter)=1 and parameter[1][@type='com.adobe.nortezo.accessenabler.models.configuration.Cell']]"
		[Register ("setiFrameRequired", "(Lcom/adobe/nortezo/accessenabler/models/configuration/Cell;)V", "GetSetiFrameRequired_Lcom_adobe_nortezo_accessenabler_models_configuration_Cell_Handler")]
		public virtual unsafe void SetiFrameRequired (global::Com.Adobe.Nortezo.Accessenabler.Models.Configuration.Cell iFrameRequired)
		{
			// `Cell` parameter; the matching getter `GetiFrameRequired` returns a boxed `Boolean`.
			const string __id = "setiFrameRequired.(Lcom/adobe/nortezo/accessenabler/models/configuration/Cell;)V";
			
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				// Passes the `Cell` handle, or `IntPtr.Zero` when the argument is null.
				__args [0] = new global::Java.Interop.JniArgumentValue ((iFrameRequired == null) ? IntPtr.Zero : ((global::Java.Lang.Object) iFrameRequired).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps `iFrameRequired` alive until the Java call returns.
				global::System.GC.KeepAlive (iFrameRequired);
			}
		}

		static Delegate GetSetiFrameRequired_Lcom_adobe_nortezo_accessenabler_models_configuration_Cell_Handler ()
		{
			if (cb_setiFrameRequired_Lcom_adobe_nortezo_accessenabler_models_configuration_Cell_ == null)
				cb_setiFrameRequired_Lcom_adobe_nortezo_accessenabler_models_configuration_Cell_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetiFrameRequired_Lcom_adobe_nortezo_accessenabler_models_configuration_Cell_);
			return cb_setiFrameRequired_Lcom_adobe_nortezo_accessenabler_models_configuration_Cell_;
		}

		static void n_SetiFrameRequired_Lcom_adobe_nortezo_accessenabler_models_configuration_Cell_ (IntPtr jnienv, IntPtr native__this, IntPtr native_iFrameRequired)
		{
			global::Com.Adobe.Nortezo.Accessenabler.Models.Mvpd __this = global::Java.Lang.Object.GetObject<global::Com.Adobe.Nortezo.Accessenabler.Models.Mvpd> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Adobe.Nortezo.Accessenabler.Models.Configuration.Cell iFrameRequired = global::Java.Lang.Object.GetObject<global::Com.Adobe.Nortezo.Accessenabler.Models.Configuration.Cell> (native_iFrameRequired, JniHandleOwnership.DoNotTransfer);
			// Runs the possibly overridden `SetiFrameRequired` with the value Java passed.
			__this.SetiFrameRequired (iFrameRequired);
		}

		/// <summary>
		/// Delegate cache for the `setiFrameWidth` callback.
		/// </summary>
		static Delegate cb_setiFrameWidth_Lcom_adobe_nortezo_accessenabler_models_configuration_Cell_;
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.adobe.nortezo.accessenabler.models']/class[@name='Mvpd']/method[@name='setiFrameWidth' and count(parameter)=1 and parameter[1][@type='com.adobe.nortezo.accessenabler.models.configuration.Cell']]"
		[Register ("setiFrameWidth", "(Lcom/adobe/nortezo/accessenabler/models/configuration/Cell;)V", "GetSetiFrameWidth_Lcom_adobe_nortezo_accessenabler_models_configuration_Cell_Handler")]
		public virtual unsafe void SetiFrameWidth (global::Com.Adobe.Nortezo.Accessenabler.Models.Configuration.Cell iFrameWidth)
		{
			// `Cell` parameter, while `GetiFrameWidth` returns a boxed `Integer`.
			const string __id = "setiFrameWidth.(Lcom/adobe/nortezo/accessenabler/models/configuration/Cell;)V";
			
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				// A null width argument reaches Java as `null`.
				__args [0] = new global::Java.Interop.JniArgumentValue ((iFrameWidth == null) ? IntPtr.Zero : ((global::Java.Lang.Object) iFrameWidth).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the wrapper reachable until the Java call completes.
				global::System.GC.KeepAlive (iFrameWidth);
			}
		}

		static Delegate GetSetiFrameWidth_Lcom_adobe_nortezo_accessenabler_models_configuration_Cell_Handler ()
		{
			if (cb_setiFrameWidth_Lcom_adobe_nortezo_accessenabler_models_configuration_Cell_ == null)
				cb_setiFrameWidth_Lcom_adobe_nortezo_accessenabler_models_configuration_Cell_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetiFrameWidth_Lcom_adobe_nortezo_accessenabler_models_configuration_Cell_);
			return cb_setiFrameWidth_Lcom_adobe_nortezo_accessenabler_models_configuration_Cell_;
		}

		static void n_SetiFrameWidth_Lcom_adobe_nortezo_accessenabler_models_configuration_Cell_ (IntPtr jnienv, IntPtr native__this, IntPtr native_iFrameWidth)
		{
			global::Com.Adobe.Nortezo.Accessenabler.Models.Mvpd __this = global::Java.Lang.Object.GetObject<global::Com.Adobe.Nortezo.Accessenabler.Models.Mvpd> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Adobe.Nortezo.Accessenabler.Models.Configuration.Cell iFrameWidth = global::Java.Lang.Object.GetObject<global::Com.Adobe.Nortezo.Accessenabler.Models.Configuration.Cell> (native_iFrameWidth, JniHandleOwnership.DoNotTransfer);
			// Calls the virtual `SetiFrameWidth` with the borrowed `Cell`; this wrapper never
			// releases the caller's reference.
			__this.SetiFrameWidth (iFrameWidth);
		}

	}
}
