/*
 * Exposes a Java analytics class to C# as a peer object, so that C# calls reach Java and Java
 * calls to overridable methods reach managed overrides. Each public virtual method packs its
 * arguments into JNI argument values and invokes the Java method through _members. Strings, maps
 * and arrays are first turned into local references, and a finally block deletes them. In the
 * other direction, each Register attribute names a static handler getter that builds and caches a
 * delegate over an n_ method. That method wraps the raw handles as managed objects and calls the
 * virtual method, so a subclass override runs. Every member needs a Java handle, which one of the
 * two constructors sets first.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Com.Fennonia.Sdk {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.fennonia.sdk']/class[@name='FennoniaVideoAnalytics']"
	[global::Android.Runtime.Register ("com/fennonia/sdk/FennoniaVideoAnalytics", DoNotGenerateAcw=true)]
	public class FennoniaVideoAnalytics : global::Com.Fennonia.Sdk.FennoniaExperienceAnalytics {

		// Metadata.xml XPath field reference: path="/api/package[@name='com.fennonia.sdk']/class[@name='FennoniaVideoAnalytics']/field[@name='mAdPlayerType']"
		[Register ("mAdPlayerType")]
		protected global::Com.Fennonia.Sdk.FennoniaSdkConstants.AdPlayer MAdPlayerType {
			// Reads the Java field through its cached field id. GetObjectValue yields a local
			// reference, and TransferLocalRef passes ownership of it to GetObject, so nothing is
			// left to delete here.
			get {
				// The id is the field name, a dot, then its JNI type descriptor; the $ marks a
				// nested Java class. The name and descriptor must match the Java field exactly, or
				// the lookup fails at run time instead of at build time.
				const string __id = "mAdPlayerType.Lcom/fennonia/sdk/FennoniaSdkConstants$AdPlayer;";
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				return global::Java.Lang.Object.GetObject<global::Com.Fennonia.Sdk.FennoniaSdkConstants.AdPlayer> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Writing goes through a fresh local reference to the value's Java object, which
			// SetValue stores into the field.
			set {
				const string __id = "mAdPlayerType.Lcom/fennonia/sdk/FennoniaSdkConstants$AdPlayer;";
				// Local references are limited per JNI frame, so this one must be deleted even
				// when SetValue throws; the finally block does that.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.fennonia.sdk']/class[@name='FennoniaVideoAnalytics']/field[@name='mAdType']"
		[Register ("mAdType")]
		protected global::Com.Fennonia.Sdk.FennoniaSdkConstants.AdType MAdType {
			// Same read pattern as MAdPlayerType, with the ad type descriptor; the returned object
			// is a wrapper around the Java field's current value.
			get {
				const string __id = "mAdType.Lcom/fennonia/sdk/FennoniaSdkConstants$AdType;";
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				return global::Java.Lang.Object.GetObject<global::Com.Fennonia.Sdk.FennoniaSdkConstants.AdType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Setter mirrors MAdPlayerType's: it creates a local reference, stores it, then
			// deletes it in finally.
			set {
				const string __id = "mAdType.Lcom/fennonia/sdk/FennoniaSdkConstants$AdType;";
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Managed peer of the Java class com/fennonia/sdk/FennoniaVideoAnalytics. Each Java method
		/// is bound by four members: a cached delegate, a handler getter named in the Register
		/// attribute, an n_ callback for managed overrides, and the public virtual wrapper that
		/// calls into Java. _members resolves and caches the JNI class, field and method ids from
		/// the __id strings.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/fennonia/sdk/FennoniaVideoAnalytics", typeof (FennoniaVideoAnalytics));

		/// <summary>
		/// Raw JNI class handle of the bound Java class, taken from _members; new hides the base
		/// class member of the same name, so code in this assembly gets this class's handle.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Base-class code resolves field and method ids through this property, so it must return
		/// this class's own _members and not the base's.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Reports this class's Java class to the base peer machinery, which compares it with an
		/// instance's real class when choosing how to call into Java.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Managed counterpart of ThresholdClass: the type a peer must have for calls to be treated
		/// as calls on this class itself and not on a managed subclass.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used by the runtime to wrap an existing Java object; transfer says whether this wrapper
		/// takes ownership of javaReference or must leave it to the caller.
		/// </summary>
		protected FennoniaVideoAnalytics (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.fennonia.sdk']/class[@name='FennoniaVideoAnalytics']/constructor[@name='FennoniaVideoAnalytics' and count(parameter)=3 and parameter[1][@type='android.content.Context'] and parameter[2][@type='com.fennonia.api.Client'] and parameter[3][@type='com.fennonia.api.SystemFactory']]"
		[Register (".ctor", "(Landroid/content/Context;Lcom/fennonia/api/Client;Lcom/fennonia/api/SystemFactory;)V", "")]
		public unsafe FennoniaVideoAnalytics (global::Android.Content.Context? context, global::Com.Fennonia.Api.Client? client, global::Com.Fennonia.Api.SystemFactory? factory) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero handle means the Java object already exists and is attached, as when Java
			// itself constructs the object; creating a second Java instance here would orphan that
			// one.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// Descriptor of the three-argument Java constructor; V is its void return.
			const string __id = "(Landroid/content/Context;Lcom/fennonia/api/Client;Lcom/fennonia/api/SystemFactory;)V";

			// Room for the three arguments is on the stack and lives only until this constructor
			// returns.
			JniArgumentValue* __args = stackalloc JniArgumentValue [3];
			// A null argument becomes a zero handle, which Java sees as null; otherwise the peer's
			// existing handle is passed without a new reference.
			__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
			__args [1] = new JniArgumentValue ((client == null) ? IntPtr.Zero : client.Handle);
			__args [2] = new JniArgumentValue ((factory == null) ? IntPtr.Zero : factory.Handle);
			// GetType() rather than typeof(FennoniaVideoAnalytics) makes a managed subclass
			// construct its own Java class. Java calls to methods the subclass overrides then
			// reach the subclass.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
			// The handle is attached before FinishCreateInstance, so callbacks that Java makes
			// into overridden methods during construction can already find this peer.
			// TransferLocalRef gives the peer ownership of the returned local reference.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			// Completes construction: when StartCreateInstance only allocated the Java object, as
			// for a managed subclass, this runs the Java constructor with the same arguments.
			_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
		}

		/// <summary>
		/// Cached callback delegate; it stays null until the runtime first asks for the handler,
		/// and the same delegate is reused afterwards.
		/// </summary>
		static Delegate? cb_configureExistingSession_I;
#pragma warning disable 0169
		/// <summary>
		/// The runtime calls this getter, named in the Register attribute below, when it binds the
		/// Java native method for a managed subclass to managed code.
		/// </summary>
		static Delegate GetConfigureExistingSession_IHandler ()
		{
			if (cb_configureExistingSession_I == null)
				cb_configureExistingSession_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_ConfigureExistingSession_I);
			return cb_configureExistingSession_I;
		}

		/// <summary>
		/// Entry point Java reaches for configureExistingSession on a managed subclass; jnienv and
		/// native__this belong to the current JNI call.
		/// </summary>
		static void n_ConfigureExistingSession_I (IntPtr jnienv, IntPtr native__this, int sessionId)
		{
			// DoNotTransfer, because the reference belongs to the JNI call frame; GetObject
			// returns the peer already bound to that Java object.
			global::Com.Fennonia.Sdk.FennoniaVideoAnalytics __this = global::Java.Lang.Object.GetObject<global::Com.Fennonia.Sdk.FennoniaVideoAnalytics> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// A virtual call, so the subclass override runs; if the override calls the base
			// method, it goes back to Java below.
			__this.ConfigureExistingSession (sessionId);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fennonia.sdk']/class[@name='FennoniaVideoAnalytics']/method[@name='configureExistingSession' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("configureExistingSession", "(I)V", "GetConfigureExistingSession_IHandler")]
		public virtual unsafe void ConfigureExistingSession (int sessionId)
		{
			// Method name plus descriptor: one int parameter, void result. The id selects this
			// exact overload when _members looks it up.
			const string __id = "configureExistingSession.(I)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// An int is passed by value, so no JNI reference is created and nothing needs
			// deleting.
			__args [0] = new JniArgumentValue (sessionId);
			// Calls virtually when this object is exactly this class, and non-virtually for a
			// managed subclass. A base call from an override therefore reaches the Java code
			// instead of looping back into the override.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Cache for the parameterless reportAdBreakEnded callback; the other methods follow the
		/// same delegate, getter and n_ method layout.
		/// </summary>
		static Delegate? cb_reportAdBreakEnded;
#pragma warning disable 0169
		static Delegate GetReportAdBreakEndedHandler ()
		{
			if (cb_reportAdBreakEnded == null)
				cb_reportAdBreakEnded = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_ReportAdBreakEnded);
			return cb_reportAdBreakEnded;
		}

		/// <summary>
		/// No arguments beyond the peer, so Java's call maps straight onto the virtual method.
		/// </summary>
		static void n_ReportAdBreakEnded (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Fennonia.Sdk.FennoniaVideoAnalytics __this = global::Java.Lang.Object.GetObject<global::Com.Fennonia.Sdk.FennoniaVideoAnalytics> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.ReportAdBreakEnded ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fennonia.sdk']/class[@name='FennoniaVideoAnalytics']/method[@name='reportAdBreakEnded' and count(parameter)=0]"
		[Register ("reportAdBreakEnded", "()V", "GetReportAdBreakEndedHandler")]
		public virtual unsafe void ReportAdBreakEnded ()
		{
			const string __id = "reportAdBreakEnded.()V";
			// A null argument pointer is passed because the descriptor "()V" takes no parameters.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		/// <summary>
		/// reportAdBreakStarted has two Java overloads, so each overload has its own cache, getter
		/// and callback, named by its parameter descriptor.
		/// </summary>
		static Delegate? cb_reportAdBreakStarted_Lcom_fennonia_sdk_FennoniaSdkConstants_AdPlayer_Lcom_fennonia_sdk_FennoniaSdkConstants_AdType_;
#pragma warning disable 0169
		static Delegate GetReportAdBreakStarted_Lcom_fennonia_sdk_FennoniaSdkConstants_AdPlayer_Lcom_fennonia_sdk_FennoniaSdkConstants_AdType_Handler ()
		{
			if (cb_reportAdBreakStarted_Lcom_fennonia_sdk_FennoniaSdkConstants_AdPlayer_Lcom_fennonia_sdk_FennoniaSdkConstants_AdType_ == null)
				cb_reportAdBreakStarted_Lcom_fennonia_sdk_FennoniaSdkConstants_AdPlayer_Lcom_fennonia_sdk_FennoniaSdkConstants_AdType_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_ReportAdBreakStarted_Lcom_fennonia_sdk_FennoniaSdkConstants_AdPlayer_Lcom_fennonia_sdk_FennoniaSdkConstants_AdType_);
			return cb_reportAdBreakStarted_Lcom_fennonia_sdk_FennoniaSdkConstants_AdPlayer_Lcom_fennonia_sdk_FennoniaSdkConstants_AdType_;
		}

		static void n_ReportAdBreakStarted_Lcom_fennonia_sdk_FennoniaSdkConstants_AdPlayer_Lcom_fennonia_sdk_FennoniaSdkConstants_AdType_ (IntPtr jnienv, IntPtr native__this, IntPtr native_adPlayer, IntPtr native_adType)
		{
			global::Com.Fennonia.Sdk.FennoniaVideoAnalytics __this = global::Java.Lang.Object.GetObject<global::Com.Fennonia.Sdk.FennoniaVideoAnalytics> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Player and type arrive as Java object references; DoNotTransfer leaves them owned by
			// the caller's frame, and each is wrapped by its matching managed type.
			global::Com.Fennonia.Sdk.FennoniaSdkConstants.AdPlayer? adPlayer = global::Java.Lang.Object.GetObject<global::Com.Fennonia.Sdk.FennoniaSdkConstants.AdPlayer> (native_adPlayer, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Fennonia.Sdk.FennoniaSdkConstants.AdType? adType = global::Java.Lang.Object.GetObject<global::Com.Fennonia.Sdk.FennoniaSdkConstants.AdType> (native_adType, JniHandleOwnership.DoNotTransfer)!;
			__this.ReportAdBreakStarted (adPlayer, adType);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fennonia.sdk']/class[@name='FennoniaVideoAnalytics']/method[@name='reportAdBreakStarted' and count(parameter)=2 and parameter[1][@type='com.fennonia.sdk.FennoniaSdkConstants.AdPlayer'] and parameter[2][@type='com.fennonia.sdk.FennoniaSdkConstants.AdType']]"
		[Register ("reportAdBreakStarted", "(Lcom/fennonia/sdk/FennoniaSdkConstants$AdPlayer;Lcom/fennonia/sdk/FennoniaSdkConstants$AdType;)V", "GetReportAdBreakStarted_Lcom_fennonia_sdk_FennoniaSdkConstants_AdPlayer_Lcom_fennonia_sdk_FennoniaSdkConstants_AdType_Handler")]
		public virtual unsafe void ReportAdBreakStarted (global::Com.Fennonia.Sdk.FennoniaSdkConstants.AdPlayer? adPlayer, global::Com.Fennonia.Sdk.FennoniaSdkConstants.AdType? adType)
		{
			// This descriptor is the two-argument overload; the three-argument one below differs
			// only by the trailing Map.
			const string __id = "reportAdBreakStarted.(Lcom/fennonia/sdk/FennoniaSdkConstants$AdPlayer;Lcom/fennonia/sdk/FennoniaSdkConstants$AdType;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			// Each argument's existing handle is passed directly, or zero for null, so no local
			// reference is created and none is deleted afterwards.
			__args [0] = new JniArgumentValue ((adPlayer == null) ? IntPtr.Zero : ((global::Java.Lang.Object) adPlayer).Handle);
			__args [1] = new JniArgumentValue ((adType == null) ? IntPtr.Zero : ((global::Java.Lang.Object) adType).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Cache for the overload that also takes a Map of extra ad break details.
		/// </summary>
		static Delegate? cb_reportAdBreakStarted_Lcom_fennonia_sdk_FennoniaSdkConstants_AdPlayer_Lcom_fennonia_sdk_FennoniaSdkConstants_AdType_Ljava_util_Map_;
#pragma warning disable 0169
		static Delegate GetReportAdBreakStarted_Lcom_fennonia_sdk_FennoniaSdkConstants_AdPlayer_Lcom_fennonia_sdk_FennoniaSdkConstants_AdType_Ljava_util_Map_Handler ()
		{
			if (cb_reportAdBreakStarted_Lcom_fennonia_sdk_FennoniaSdkConstants_AdPlayer_Lcom_fennonia_sdk_FennoniaSdkConstants_AdType_Ljava_util_Map_ == null)
				cb_reportAdBreakStarted_Lcom_fennonia_sdk_FennoniaSdkConstants_AdPlayer_Lcom_fennonia_sdk_FennoniaSdkConstants_AdType_Ljava_util_Map_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_V) n_ReportAdBreakStarted_Lcom_fennonia_sdk_FennoniaSdkConstants_AdPlayer_Lcom_fennonia_sdk_FennoniaSdkConstants_AdType_Ljava_util_Map_);
			return cb_reportAdBreakStarted_Lcom_fennonia_sdk_FennoniaSdkConstants_AdPlayer_Lcom_fennonia_sdk_FennoniaSdkConstants_AdType_Ljava_util_Map_;
		}

		static void n_ReportAdBreakStarted_Lcom_fennonia_sdk_FennoniaSdkConstants_AdPlayer_Lcom_fennonia_sdk_FennoniaSdkConstants_AdType_Ljava_util_Map_ (IntPtr jnienv, IntPtr native__this, IntPtr native_adPlayer, IntPtr native_adType, IntPtr native_adBreakInfo)
		{
			global::Com.Fennonia.Sdk.FennoniaVideoAnalytics __this = global::Java.Lang.Object.GetObject<global::Com.Fennonia.Sdk.FennoniaVideoAnalytics> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Fennonia.Sdk.FennoniaSdkConstants.AdPlayer? adPlayer = global::Java.Lang.Object.GetObject<global::Com.Fennonia.Sdk.FennoniaSdkConstants.AdPlayer> (native_adPlayer, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Fennonia.Sdk.FennoniaSdkConstants.AdType? adType = global::Java.Lang.Object.GetObject<global::Com.Fennonia.Sdk.FennoniaSdkConstants.AdType> (native_adType, JniHandleOwnership.DoNotTransfer)!;
			// The incoming java.util.Map is turned into an IDictionary for the override.
			// DoNotTransfer, because Java still owns the reference.
			global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object>? adBreakInfo = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.FromJniHandle (native_adBreakInfo, JniHandleOwnership.DoNotTransfer);
			__this.ReportAdBreakStarted (adPlayer, adType, adBreakInfo);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fennonia.sdk']/class[@name='FennoniaVideoAnalytics']/method[@name='reportAdBreakStarted' and count(parameter)=3 and parameter[1][@type='com.fennonia.sdk.FennoniaSdkConstants.AdPlayer'] and parameter[2][@type='com.fennonia.sdk.FennoniaSdkConstants.AdType'] and parameter[3][@type='java.util.Map&lt;java.lang.String, java.lang.Object&gt;']]"
		[Register ("reportAdBreakStarted", "(Lcom/fennonia/sdk/FennoniaSdkConstants$AdPlayer;Lcom/fennonia/sdk/FennoniaSdkConstants$AdType;Ljava/util/Map;)V", "GetReportAdBreakStarted_Lcom_fennonia_sdk_FennoniaSdkConstants_AdPlayer_Lcom_fennonia_sdk_FennoniaSdkConstants_AdType_Ljava_util_Map_Handler")]
		public virtual unsafe void ReportAdBreakStarted (global::Com.Fennonia.Sdk.FennoniaSdkConstants.AdPlayer? adPlayer, global::Com.Fennonia.Sdk.FennoniaSdkConstants.AdType? adType, global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object>? adBreakInfo)
		{
			const string __id = "reportAdBreakStarted.(Lcom/fennonia/sdk/FennoniaSdkConstants$AdPlayer;Lcom/fennonia/sdk/FennoniaSdkConstants$AdType;Ljava/util/Map;)V";
			// The dictionary becomes a local java.util.Map reference before the try, so the
			// finally block below always has a value to delete.
			var native_adBreakInfo = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.ToLocalJniHandle (adBreakInfo);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue ((adPlayer == null) ? IntPtr.Zero : ((global::Java.Lang.Object) adPlayer).Handle);
				__args [1] = new JniArgumentValue ((adType == null) ? IntPtr.Zero : ((global::Java.Lang.Object) adType).Handle);
				// The map handle goes in last, matching the order of the Ljava/util/Map; entry in
				// the descriptor.
				__args [2] = new JniArgumentValue (native_adBreakInfo);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Frees the map reference whether or not the Java call threw.
				JNIEnv.DeleteLocalRef (native_adBreakInfo);
			}
		}

		static Delegate? cb_reportPlaybackEnded;
#pragma warning disable 0169
		static Delegate GetReportPlaybackEndedHandler ()
		{
			if (cb_reportPlaybackEnded == null)
				cb_reportPlaybackEnded = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_ReportPlaybackEnded);
			return cb_reportPlaybackEnded;
		}

		/// <summary>
		/// Java's reportPlaybackEnded reaches the managed override through here.
		/// </summary>
		static void n_ReportPlaybackEnded (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Fennonia.Sdk.FennoniaVideoAnalytics __this = global::Java.Lang.Object.GetObject<global::Com.Fennonia.Sdk.FennoniaVideoAnalytics> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.ReportPlaybackEnded ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fennonia.sdk']/class[@name='FennoniaVideoAnalytics']/method[@name='reportPlaybackEnded' and count(parameter)=0]"
		[Register ("reportPlaybackEnded", "()V", "GetReportPlaybackEndedHandler")]
		public virtual unsafe void ReportPlaybackEnded ()
		{
			// Parameterless, like ReportPlaybackRequested(); no JNI references are created.
			const string __id = "reportPlaybackEnded.()V";
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		static Delegate? cb_reportPlaybackError_Ljava_lang_String_Lcom_fennonia_sdk_FennoniaSdkConstants_ErrorSeverity_;
#pragma warning disable 0169
		static Delegate GetReportPlaybackError_Ljava_lang_String_Lcom_fennonia_sdk_FennoniaSdkConstants_ErrorSeverity_Handler ()
		{
			if (cb_reportPlaybackError_Ljava_lang_String_Lcom_fennonia_sdk_FennoniaSdkConstants_ErrorSeverity_ == null)
				cb_reportPlaybackError_Ljava_lang_String_Lcom_fennonia_sdk_FennoniaSdkConstants_ErrorSeverity_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_ReportPlaybackError_Ljava_lang_String_Lcom_fennonia_sdk_FennoniaSdkConstants_ErrorSeverity_);
			return cb_reportPlaybackError_Ljava_lang_String_Lcom_fennonia_sdk_FennoniaSdkConstants_ErrorSeverity_;
		}

		/// <summary>
		/// Unpacks a Java string and a severity object before calling the override.
		/// </summary>
		static void n_ReportPlaybackError_Ljava_lang_String_Lcom_fennonia_sdk_FennoniaSdkConstants_ErrorSeverity_ (IntPtr jnienv, IntPtr native__this, IntPtr native_errorMessage, IntPtr native_severity)
		{
			global::Com.Fennonia.Sdk.FennoniaVideoAnalytics __this = global::Java.Lang.Object.GetObject<global::Com.Fennonia.Sdk.FennoniaVideoAnalytics> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The Java string is read into a managed string; DoNotTransfer leaves the reference
			// with the caller.
			string? errorMessage = JNIEnv.GetString (native_errorMessage, JniHandleOwnership.DoNotTransfer);
			global::Com.Fennonia.Sdk.FennoniaSdkConstants.ErrorSeverity? severity = global::Java.Lang.Object.GetObject<global::Com.Fennonia.Sdk.FennoniaSdkConstants.ErrorSeverity> (native_severity, JniHandleOwnership.DoNotTransfer)!;
			__this.ReportPlaybackError (errorMessage, severity);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fennonia.sdk']/class[@name='FennoniaVideoAnalytics']/method[@name='reportPlaybackError' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='com.fennonia.sdk.FennoniaSdkConstants.ErrorSeverity']]"
		[Register ("reportPlaybackError", "(Ljava/lang/String;Lcom/fennonia/sdk/FennoniaSdkConstants$ErrorSeverity;)V", "GetReportPlaybackError_Ljava_lang_String_Lcom_fennonia_sdk_FennoniaSdkConstants_ErrorSeverity_Handler")]
		public virtual unsafe void ReportPlaybackError (string? errorMessage, global::Com.Fennonia.Sdk.FennoniaSdkConstants.ErrorSeverity? severity)
		{
			const string __id = "reportPlaybackError.(Ljava/lang/String;Lcom/fennonia/sdk/FennoniaSdkConstants$ErrorSeverity;)V";
			// A new Java string is made from the managed string; it is a local reference, freed in
			// finally.
			var native_errorMessage = JNIEnv.NewString (errorMessage);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_errorMessage);
				// Severity is passed by its existing handle, so only the string needs cleanup.
				__args [1] = new JniArgumentValue ((severity == null) ? IntPtr.Zero : ((global::Java.Lang.Object) severity).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Deleted after the call returns or throws.
				JNIEnv.DeleteLocalRef (native_errorMessage);
			}
		}

		static Delegate? cb_reportPlaybackFailed_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetReportPlaybackFailed_Ljava_lang_String_Handler ()
		{
			if (cb_reportPlaybackFailed_Ljava_lang_String_ == null)
				cb_reportPlaybackFailed_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_ReportPlaybackFailed_Ljava_lang_String_);
			return cb_reportPlaybackFailed_Ljava_lang_String_;
		}

		/// <summary>
		/// One-string overload of reportPlaybackFailed; the two-argument overload has its own
		/// callback below.
		/// </summary>
		static void n_ReportPlaybackFailed_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_errorMessage)
		{
			global::Com.Fennonia.Sdk.FennoniaVideoAnalytics __this = global::Java.Lang.Object.GetObject<global::Com.Fennonia.Sdk.FennoniaVideoAnalytics> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? errorMessage = JNIEnv.GetString (native_errorMessage, JniHandleOwnership.DoNotTransfer);
			__this.ReportPlaybackFailed (errorMessage);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fennonia.sdk']/class[@name='FennoniaVideoAnalytics']/method[@name='reportPlaybackFailed' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("reportPlaybackFailed", "(Ljava/lang/String;)V", "GetReportPlaybackFailed_Ljava_lang_String_Handler")]
		public virtual unsafe void ReportPlaybackFailed (string? errorMessage)
		{
			const string __id = "reportPlaybackFailed.(Ljava/lang/String;)V";
			// Same string handling as ReportPlaybackError: created before try, deleted in finally.
			var native_errorMessage = JNIEnv.NewString (errorMessage);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_errorMessage);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_errorMessage);
			}
		}

		static Delegate? cb_reportPlaybackFailed_Ljava_lang_String_Ljava_util_Map_;
#pragma warning disable 0169
		static Delegate GetReportPlaybackFailed_Ljava_lang_String_Ljava_util_Map_Handler ()
		{
			if (cb_reportPlaybackFailed_Ljava_lang_String_Ljava_util_Map_ == null)
				cb_reportPlaybackFailed_Ljava_lang_String_Ljava_util_Map_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_ReportPlaybackFailed_Ljava_lang_String_Ljava_util_Map_);
			return cb_reportPlaybackFailed_Ljava_lang_String_Ljava_util_Map_;
		}

		/// <summary>
		/// Converts both the message and the content map before dispatching to the two-argument
		/// override.
		/// </summary>
		static void n_ReportPlaybackFailed_Ljava_lang_String_Ljava_util_Map_ (IntPtr jnienv, IntPtr native__this, IntPtr native_errorMessage, IntPtr native_contentInfo)
		{
			global::Com.Fennonia.Sdk.FennoniaVideoAnalytics __this = global::Java.Lang.Object.GetObject<global::Com.Fennonia.Sdk.FennoniaVideoAnalytics> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? errorMessage = JNIEnv.GetString (native_errorMessage, JniHandleOwnership.DoNotTransfer);
			global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object>? contentInfo = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.FromJniHandle (native_contentInfo, JniHandleOwnership.DoNotTransfer);
			__this.ReportPlaybackFailed (errorMessage, contentInfo);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fennonia.sdk']/class[@name='FennoniaVideoAnalytics']/method[@name='reportPlaybackFailed' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.util.Map&lt;java.lang.String, java.lang.Object&gt;']]"
		[Register ("reportPlaybackFailed", "(Ljava/lang/String;Ljava/util/Map;)V", "GetReportPlaybackFailed_Ljava_lang_String_Ljava_util_Map_Handler")]
		public virtual unsafe void ReportPlaybackFailed (string? errorMessage, global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object>? contentInfo)
		{
			const string __id = "reportPlaybackFailed.(Ljava/lang/String;Ljava/util/Map;)V";
			// Both local references are created before the try, so the finally block can delete
			// both.
			var native_errorMessage = JNIEnv.NewString (errorMessage);
			var native_contentInfo = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.ToLocalJniHandle (contentInfo);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_errorMessage);
				__args [1] = new JniArgumentValue (native_contentInfo);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Both references are freed in any case, the string first and then the map.
				JNIEnv.DeleteLocalRef (native_errorMessage);
				JNIEnv.DeleteLocalRef (native_contentInfo);
			}
		}

		/// <summary>
		/// Binds reportPlaybackMetric(String, Object...); the Java varargs parameter is a plain
		/// Object[] at the JNI level.
		/// </summary>
		static Delegate? cb_reportPlaybackMetric_Ljava_lang_String_arrayLjava_lang_Object_;
#pragma warning disable 0169
		static Delegate GetReportPlaybackMetric_Ljava_lang_String_arrayLjava_lang_Object_Handler ()
		{
			if (cb_reportPlaybackMetric_Ljava_lang_String_arrayLjava_lang_Object_ == null)
				cb_reportPlaybackMetric_Ljava_lang_String_arrayLjava_lang_Object_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_ReportPlaybackMetric_Ljava_lang_String_arrayLjava_lang_Object_);
			return cb_reportPlaybackMetric_Ljava_lang_String_arrayLjava_lang_Object_;
		}

		static void n_ReportPlaybackMetric_Ljava_lang_String_arrayLjava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_key, IntPtr native_value)
		{
			global::Com.Fennonia.Sdk.FennoniaVideoAnalytics __this = global::Java.Lang.Object.GetObject<global::Com.Fennonia.Sdk.FennoniaVideoAnalytics> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? key = JNIEnv.GetString (native_key, JniHandleOwnership.DoNotTransfer);
			// GetArray builds a managed Object[] whose elements wrap the Java array's elements, or
			// null when Java passed none.
			global::Java.Lang.Object[]? value = (global::Java.Lang.Object[]?) JNIEnv.GetArray (native_value, JniHandleOwnership.DoNotTransfer, typeof (global::Java.Lang.Object));
			__this.ReportPlaybackMetric (key, value);
			// After the override returns, its array elements are copied back into the Java array,
			// so element changes made by managed code reach the Java caller. This is skipped when
			// there is no array.
			if (value != null)
				JNIEnv.CopyArray (value, native_value);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fennonia.sdk']/class[@name='FennoniaVideoAnalytics']/method[@name='reportPlaybackMetric' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.Object...']]"
		[Register ("reportPlaybackMetric", "(Ljava/lang/String;[Ljava/lang/Object;)V", "GetReportPlaybackMetric_Ljava_lang_String_arrayLjava_lang_Object_Handler")]
		public virtual unsafe void ReportPlaybackMetric (string? key, params global::Java.Lang.Object[]? value)
		{
			// At the JNI level the params array is one Object[] argument, not separate arguments.
			const string __id = "reportPlaybackMetric.(Ljava/lang/String;[Ljava/lang/Object;)V";
			var native_key = JNIEnv.NewString (key);
			// For example, ReportPlaybackMetric("k", a, b) gives value a two-element array, and
			// NewArray builds a Java Object[2] holding a and b.
			var native_value = JNIEnv.NewArray (value);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_key);
				__args [1] = new JniArgumentValue (native_value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_key);
				// The array is copied back and its reference deleted only when value is non-null;
				// the key string is freed in every case.
				if (value != null) {
					// Java may replace elements of the array, so they are copied back into the
					// managed array after the call; in the example above, value[0] and value[1]
					// then hold whatever Java left there.
					JNIEnv.CopyArray (native_value, value);
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Cache for the parameterless reportPlaybackRequested; the map overload has a separate
		/// cache.
		/// </summary>
		static Delegate? cb_reportPlaybackRequested;
#pragma warning disable 0169
		static Delegate GetReportPlaybackRequestedHandler ()
		{
			if (cb_reportPlaybackRequested == null)
				cb_reportPlaybackRequested = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_ReportPlaybackRequested);
			return cb_reportPlaybackRequested;
		}

		/// <summary>
		/// Dispatches Java's parameterless call to the managed virtual method.
		/// </summary>
		static void n_ReportPlaybackRequested (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Fennonia.Sdk.FennoniaVideoAnalytics __this = global::Java.Lang.Object.GetObject<global::Com.Fennonia.Sdk.FennoniaVideoAnalytics> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.ReportPlaybackRequested ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fennonia.sdk']/class[@name='FennoniaVideoAnalytics']/method[@name='reportPlaybackRequested' and count(parameter)=0]"
		[Register ("reportPlaybackRequested", "()V", "GetReportPlaybackRequestedHandler")]
		public virtual unsafe void ReportPlaybackRequested ()
		{
			// No arguments are passed; the descriptor "()V" picks the parameterless overload.
			const string __id = "reportPlaybackRequested.()V";
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		static Delegate? cb_reportPlaybackRequested_Ljava_util_Map_;
#pragma warning disable 0169
		static Delegate GetReportPlaybackRequested_Ljava_util_Map_Handler ()
		{
			if (cb_reportPlaybackRequested_Ljava_util_Map_ == null)
				cb_reportPlaybackRequested_Ljava_util_Map_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_ReportPlaybackRequested_Ljava_util_Map_);
			return cb_reportPlaybackRequested_Ljava_util_Map_;
		}

		/// <summary>
		/// Wraps the content map for the one-argument override.
		/// </summary>
		static void n_ReportPlaybackRequested_Ljava_util_Map_ (IntPtr jnienv, IntPtr native__this, IntPtr native_contentInfo)
		{
			global::Com.Fennonia.Sdk.FennoniaVideoAnalytics __this = global::Java.Lang.Object.GetObject<global::Com.Fennonia.Sdk.FennoniaVideoAnalytics> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object>? contentInfo = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.FromJniHandle (native_contentInfo, JniHandleOwnership.DoNotTransfer);
			__this.ReportPlaybackRequested (contentInfo);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fennonia.sdk']/class[@name='FennoniaVideoAnalytics']/method[@name='reportPlaybackRequested' and count(parameter)=1 and parameter[1][@type='java.util.Map&lt;java.lang.String, java.lang.Object&gt;']]"
		[Register ("reportPlaybackRequested", "(Ljava/util/Map;)V", "GetReportPlaybackRequested_Ljava_util_Map_Handler")]
		public virtual unsafe void ReportPlaybackRequested (global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object>? contentInfo)
		{
			const string __id = "reportPlaybackRequested.(Ljava/util/Map;)V";
			// The content map becomes a local Java map reference, deleted in finally after the
			// call.
			var native_contentInfo = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.ToLocalJniHandle (contentInfo);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_contentInfo);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_contentInfo);
			}
		}

		/// <summary>
		/// Cache for setAdAnalytics, which hands this object its ad analytics peer.
		/// </summary>
		static Delegate? cb_setAdAnalytics_Lcom_fennonia_sdk_FennoniaAdAnalytics_;
#pragma warning disable 0169
		static Delegate GetSetAdAnalytics_Lcom_fennonia_sdk_FennoniaAdAnalytics_Handler ()
		{
			if (cb_setAdAnalytics_Lcom_fennonia_sdk_FennoniaAdAnalytics_ == null)
				cb_setAdAnalytics_Lcom_fennonia_sdk_FennoniaAdAnalytics_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetAdAnalytics_Lcom_fennonia_sdk_FennoniaAdAnalytics_);
			return cb_setAdAnalytics_Lcom_fennonia_sdk_FennoniaAdAnalytics_;
		}

		static void n_SetAdAnalytics_Lcom_fennonia_sdk_FennoniaAdAnalytics_ (IntPtr jnienv, IntPtr native__this, IntPtr native_adAnalytics)
		{
			global::Com.Fennonia.Sdk.FennoniaVideoAnalytics __this = global::Java.Lang.Object.GetObject<global::Com.Fennonia.Sdk.FennoniaVideoAnalytics> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Unlike the other callbacks, no null-forgiving operator is used here, so a null from
			// Java stays a declared-nullable null.
			global::Com.Fennonia.Sdk.FennoniaAdAnalytics? adAnalytics = global::Java.Lang.Object.GetObject<global::Com.Fennonia.Sdk.FennoniaAdAnalytics> (native_adAnalytics, JniHandleOwnership.DoNotTransfer);
			__this.SetAdAnalytics (adAnalytics);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fennonia.sdk']/class[@name='FennoniaVideoAnalytics']/method[@name='setAdAnalytics' and count(parameter)=1 and parameter[1][@type='com.fennonia.sdk.FennoniaAdAnalytics']]"
		[Register ("setAdAnalytics", "(Lcom/fennonia/sdk/FennoniaAdAnalytics;)V", "GetSetAdAnalytics_Lcom_fennonia_sdk_FennoniaAdAnalytics_Handler")]
		public virtual unsafe void SetAdAnalytics (global::Com.Fennonia.Sdk.FennoniaAdAnalytics? adAnalytics)
		{
			const string __id = "setAdAnalytics.(Lcom/fennonia/sdk/FennoniaAdAnalytics;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// The existing handle is passed, or zero for null, so no reference is created or
			// freed.
			__args [0] = new JniArgumentValue (adAnalytics == null ? IntPtr.Zero : ((global::Java.Lang.Object) adAnalytics).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		static Delegate? cb_setContentInfo_Ljava_util_Map_;
#pragma warning disable 0169
		static Delegate GetSetContentInfo_Ljava_util_Map_Handler ()
		{
			if (cb_setContentInfo_Ljava_util_Map_ == null)
				cb_setContentInfo_Ljava_util_Map_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetContentInfo_Ljava_util_Map_);
			return cb_setContentInfo_Ljava_util_Map_;
		}

		/// <summary>
		/// setContentInfo callback: wraps the map and calls the override.
		/// </summary>
		static void n_SetContentInfo_Ljava_util_Map_ (IntPtr jnienv, IntPtr native__this, IntPtr native_contentInfo)
		{
			global::Com.Fennonia.Sdk.FennoniaVideoAnalytics __this = global::Java.Lang.Object.GetObject<global::Com.Fennonia.Sdk.FennoniaVideoAnalytics> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object>? contentInfo = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.FromJniHandle (native_contentInfo, JniHandleOwnership.DoNotTransfer);
			__this.SetContentInfo (contentInfo);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fennonia.sdk']/class[@name='FennoniaVideoAnalytics']/method[@name='setContentInfo' and count(parameter)=1 and parameter[1][@type='java.util.Map&lt;java.lang.String, java.lang.Object&gt;']]"
		[Register ("setContentInfo", "(Ljava/util/Map;)V", "GetSetContentInfo_Ljava_util_Map_Handler")]
		public virtual unsafe void SetContentInfo (global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object>? contentInfo)
		{
			const string __id = "setContentInfo.(Ljava/util/Map;)V";
			// Same map handling as ReportPlaybackRequested: converted before try, deleted in
			// finally.
			var native_contentInfo = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.ToLocalJniHandle (contentInfo);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_contentInfo);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_contentInfo);
			}
		}

		static Delegate? cb_setPlayerInfo_Ljava_util_Map_;
#pragma warning disable 0169
		static Delegate GetSetPlayerInfo_Ljava_util_Map_Handler ()
		{
			if (cb_setPlayerInfo_Ljava_util_Map_ == null)
				cb_setPlayerInfo_Ljava_util_Map_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetPlayerInfo_Ljava_util_Map_);
			return cb_setPlayerInfo_Ljava_util_Map_;
		}

		/// <summary>
		/// setPlayerInfo callback; the only difference from setContentInfo is the Java method it
		/// binds.
		/// </summary>
		static void n_SetPlayerInfo_Ljava_util_Map_ (IntPtr jnienv, IntPtr native__this, IntPtr native_playerInfo)
		{
			global::Com.Fennonia.Sdk.FennoniaVideoAnalytics __this = global::Java.Lang.Object.GetObject<global::Com.Fennonia.Sdk.FennoniaVideoAnalytics> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object>? playerInfo = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.FromJniHandle (native_playerInfo, JniHandleOwnership.DoNotTransfer);
			__this.SetPlayerInfo (playerInfo);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fennonia.sdk']/class[@name='FennoniaVideoAnalytics']/method[@name='setPlayerInfo' and count(parameter)=1 and parameter[1][@type='java.util.Map&lt;java.lang.String, java.lang.Object&gt;']]"
		[Register ("setPlayerInfo", "(Ljava/util/Map;)V", "GetSetPlayerInfo_Ljava_util_Map_Handler")]
		public virtual unsafe void SetPlayerInfo (global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object>? playerInfo)
		{
			const string __id = "setPlayerInfo.(Ljava/util/Map;)V";
			// The player info map is converted to a local Java map reference and freed once the
			// Java call returns or throws.
			var native_playerInfo = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.ToLocalJniHandle (playerInfo);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_playerInfo);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_playerInfo);
			}
		}

	}
}
