/*
 * Lets managed code use a Java preauthorization request class, its nested Builder and its nested
 * FEATURE enum. Every member forwards to the Java method or field of the same name. It does this
 * through a static JniPeerMembers table that is keyed by the Java class name and by JNI signature
 * strings, and it wraps the returned handles as managed peers. Each virtual member also has a
 * lazily created static delegate and an n_ method, so Java can call into a managed subclass that
 * overrides it. The expected order is to create a Builder, chain SetDelegate, SetResources and
 * DisableFeatures, and then call Build to get the request that exposes Delegate, Resources and
 * HasFeature.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;

namespace Com.Adobe.Nortezo.Accessenabler.Models.Decision {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.adobe.nortezo.accessenabler.models.decision']/class[@name='PreauthorizeRequest']"
	[global::Android.Runtime.Register ("com/adobe/nortezo/accessenabler/models/decision/PreauthorizeRequest", DoNotGenerateAcw=true)]
	public class PreauthorizeRequest : global::Java.Lang.Object {

		/// <summary>
		/// Gives the JNI class handle from this type's own member table, hiding the inherited
		/// member of the same name so lookups resolve against this Java class.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Hands the runtime this class's member table, so method IDs are resolved against this
		/// Java class and not against java.lang.Object.
		/// </summary>
		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Together with ThresholdType, tells the runtime which Java class and managed type this
		/// wrapper stops at when it decides how to dispatch a virtual call made on a subclass.
		/// </summary>
		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists; transfer says whether this wrapper takes over
		/// the passed reference or leaves it with the caller.
		/// </summary>
		protected PreauthorizeRequest (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Holds the marshalling delegate for getDelegate once it has been built, so later requests
		/// reuse it.
		/// </summary>
		static Delegate cb_getDelegate;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute of Delegate; it builds the delegate on first use, with
		/// no lock around the check.
		/// </summary>
		static Delegate GetGetDelegateHandler ()
		{
			if (cb_getDelegate == null)
				cb_getDelegate = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetDelegate);
			return cb_getDelegate;
		}

		/// <summary>
		/// Runs when Java calls getDelegate on a managed subclass. It wraps the Java this with
		/// DoNotTransfer because that reference still belongs to the caller, reads the managed
		/// property, and returns a fresh local reference for Java to own.
		/// </summary>
		static IntPtr n_GetDelegate (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Adobe.Nortezo.Accessenabler.Models.Decision.PreauthorizeRequest __this = global::Java.Lang.Object.GetObject<global::Com.Adobe.Nortezo.Accessenabler.Models.Decision.PreauthorizeRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Delegate);
		}
#pragma warning restore 0169

		public virtual unsafe global::Com.Adobe.Nortezo.Accessenabler.Api.IAccessEnablerDelegate Delegate {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.adobe.nortezo.accessenabler.models.decision']/class[@name='PreauthorizeRequest']/method[@name='getDelegate' and count(parameter)=0]"
			[Register ("getDelegate", "()Lcom/adobe/nortezo/accessenabler/api/IAccessEnablerDelegate;", "GetGetDelegateHandler")]
			get {
				// Pairs the Java method name with its JNI signature; the member table resolves and
				// caches the method ID from this string.
				const string __id = "getDelegate.()Lcom/adobe/nortezo/accessenabler/api/IAccessEnablerDelegate;";
				// Calls getDelegate with no arguments, dispatching virtually so that a Java
				// override is honoured.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// TransferLocalRef makes the wrapper own the returned local reference, so no
				// separate DeleteLocalRef is needed; a zero handle from a Java null comes back as
				// null.
				return global::Java.Lang.Object.GetObject<global::Com.Adobe.Nortezo.Accessenabler.Api.IAccessEnablerDelegate> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Delegate cache for getResources, built on first request by the handler below.
		/// </summary>
		static Delegate cb_getResources;
#pragma warning disable 0169
		static Delegate GetGetResourcesHandler ()
		{
			if (cb_getResources == null)
				cb_getResources = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetResources);
			return cb_getResources;
		}

		/// <summary>
		/// Converts the managed Resources list of a subclass into a local Java list reference for
		/// the Java caller.
		/// </summary>
		static IntPtr n_GetResources (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Adobe.Nortezo.Accessenabler.Models.Decision.PreauthorizeRequest __this = global::Java.Lang.Object.GetObject<global::Com.Adobe.Nortezo.Accessenabler.Models.Decision.PreauthorizeRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JavaList<string>.ToLocalJniHandle (__this.Resources);
		}
#pragma warning restore 0169

		/// <summary>
		/// Java declares this getter as returning an ArrayList, which is why the signature names
		/// java/util/ArrayList.
		/// </summary>
		public virtual unsafe global::System.Collections.Generic.IList<string> Resources {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.adobe.nortezo.accessenabler.models.decision']/class[@name='PreauthorizeRequest']/method[@name='getResources' and count(parameter)=0]"
			[Register ("getResources", "()Ljava/util/ArrayList;", "GetGetResourcesHandler")]
			get {
				const string __id = "getResources.()Ljava/util/ArrayList;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Wraps the returned ArrayList as an IList of strings that takes ownership of the
				// local reference; a null handle yields null.
				return JavaList<string>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Delegate cache for hasFeature; the long name comes from the JNI parameter signature so
		/// that overloads cannot collide.
		/// </summary>
		static Delegate cb_hasFeature_Lcom_adobe_nortezo_accessenabler_models_decision_PreauthorizeRequest_FEATURE_;
#pragma warning disable 0169
		static Delegate GetHasFeature_Lcom_adobe_nortezo_accessenabler_models_decision_PreauthorizeRequest_FEATURE_Handler ()
		{
			if (cb_hasFeature_Lcom_adobe_nortezo_accessenabler_models_decision_PreauthorizeRequest_FEATURE_ == null)
				cb_hasFeature_Lcom_adobe_nortezo_accessenabler_models_decision_PreauthorizeRequest_FEATURE_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_HasFeature_Lcom_adobe_nortezo_accessenabler_models_decision_PreauthorizeRequest_FEATURE_);
			return cb_hasFeature_Lcom_adobe_nortezo_accessenabler_models_decision_PreauthorizeRequest_FEATURE_;
		}

		/// <summary>
		/// Wraps both the Java this and the feature argument without taking ownership, calls the
		/// managed HasFeature, and returns the resulting Boolean object as a local reference.
		/// </summary>
		static IntPtr n_HasFeature_Lcom_adobe_nortezo_accessenabler_models_decision_PreauthorizeRequest_FEATURE_ (IntPtr jnienv, IntPtr native__this, IntPtr native_feature)
		{
			global::Com.Adobe.Nortezo.Accessenabler.Models.Decision.PreauthorizeRequest __this = global::Java.Lang.Object.GetObject<global::Com.Adobe.Nortezo.Accessenabler.Models.Decision.PreauthorizeRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Adobe.Nortezo.Accessenabler.Models.Decision.PreauthorizeRequest.FEATURE feature = global::Java.Lang.Object.GetObject<global::Com.Adobe.Nortezo.Accessenabler.Models.Decision.PreauthorizeRequest.FEATURE> (native_feature, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.HasFeature (feature));
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.adobe.nortezo.accessenabler.models.decision']/class[@name='PreauthorizeRequest']/method[@name='hasFeature' and count(parameter)=1 and parameter[1][@type='com.adobe.nortezo.accessenabler.models.decision.PreauthorizeRequest.FEATURE']]"
		[Register ("hasFeature", "(Lcom/adobe/nortezo/accessenabler/models/decision/PreauthorizeRequest$FEATURE;)Ljava/lang/Boolean;", "GetHasFeature_Lcom_adobe_nortezo_accessenabler_models_decision_PreauthorizeRequest_FEATURE_Handler")]
		public virtual unsafe global::Java.Lang.Boolean HasFeature (global::Com.Adobe.Nortezo.Accessenabler.Models.Decision.PreauthorizeRequest.FEATURE feature)
		{
			// The return type is java.lang.Boolean, an object and not a primitive, so the result
			// can be null as well as true or false.
			const string __id = "hasFeature.(Lcom/adobe/nortezo/accessenabler/models/decision/PreauthorizeRequest$FEATURE;)Ljava/lang/Boolean;";
			try {
				// One argument slot on the stack; it is used only for the duration of this call.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null feature is passed as a zero handle, which Java receives as null.
				__args [0] = new JniArgumentValue ((feature == null) ? IntPtr.Zero : ((global::Java.Lang.Object) feature).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Boolean> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps the feature wrapper reachable until Java has returned, so a collection
				// during the call cannot release the reference being passed.
				GC.KeepAlive (feature);
			}
		}

		/// <summary>
		/// Shared by every instance and looked up by the JNI class name; Builder and FEATURE each
		/// keep a separate table for their own Java classes.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/adobe/nortezo/accessenabler/models/decision/PreauthorizeRequest", typeof (PreauthorizeRequest));

		// Metadata.xml XPath class reference: path="/api/package[@name='com.adobe.nortezo.accessenabler.models.decision']/class[@name='PreauthorizeRequest']/class[@name='Builder']"
		[global::Android.Runtime.Register ("com/adobe/nortezo/accessenabler/models/decision/PreauthorizeRequest$Builder", DoNotGenerateAcw=true)]
		public class Builder : global::Java.Lang.Object {

			/// <summary>
			/// JNI class handle for the Builder class, taken from Builder's own table and not the
			/// outer one.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			/// <summary>
			/// Points the runtime at Builder's member table.
			/// </summary>
			[DebuggerBrowsable (DebuggerBrowsableState.Never)]
			[EditorBrowsable (EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// Threshold class and type for Builder, used when dispatching virtual calls made on
			/// subclasses of Builder.
			/// </summary>
			[DebuggerBrowsable (DebuggerBrowsableState.Never)]
			[EditorBrowsable (EditorBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[DebuggerBrowsable (DebuggerBrowsableState.Never)]
			[EditorBrowsable (EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Wraps an existing Java Builder reference, following the ownership rule given by
			/// transfer.
			/// </summary>
			protected Builder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.adobe.nortezo.accessenabler.models.decision']/class[@name='PreauthorizeRequest']/class[@name='Builder']/constructor[@name='PreauthorizeRequest.Builder' and count(parameter)=0]"
			[Register (".ctor", "()V", "")]
			public unsafe Builder () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// A non-zero Handle means a Java object is already bound to this wrapper, so
				// creating another would leave two Java objects for one managed peer.
				if (Handle != IntPtr.Zero)
					return;

				// Signature of the Java no-argument constructor.
				const string __id = "()V";
				// Passing the runtime type lets a managed subclass of Builder get its own Java
				// counterpart constructed instead of a plain Builder.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
				// Binds the new Java object to this wrapper and takes ownership of the reference
				// before construction is finished.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// Completes construction of the Java object; it has to come after SetHandle
				// because it works on the handle already bound to this wrapper.
				_members.InstanceMethods.FinishCreateInstance (__id, this, null);
			}

			/// <summary>
			/// Delegate cache for build.
			/// </summary>
			static Delegate cb_build;
#pragma warning disable 0169
			static Delegate GetBuildHandler ()
			{
				if (cb_build == null)
					cb_build = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_Build);
				return cb_build;
			}

			/// <summary>
			/// Runs when Java calls build on a managed subclass, returning the managed result as a
			/// local reference.
			/// </summary>
			static IntPtr n_Build (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Adobe.Nortezo.Accessenabler.Models.Decision.PreauthorizeRequest.Builder __this = global::Java.Lang.Object.GetObject<global::Com.Adobe.Nortezo.Accessenabler.Models.Decision.PreauthorizeRequest.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.Build ());
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.adobe.nortezo.accessenabler.models.decision']/class[@name='PreauthorizeRequest']/class[@name='Builder']/method[@name='build' and count(parameter)=0]"
			[Register ("build", "()Lcom/adobe/nortezo/accessenabler/models/decision/PreauthorizeRequest;", "GetBuildHandler")]
			public virtual unsafe global::Com.Adobe.Nortezo.Accessenabler.Models.Decision.PreauthorizeRequest Build ()
			{
				// Asks the Java builder for the finished request; chain the setters first, because
				// the request has no managed setters.
				const string __id = "build.()Lcom/adobe/nortezo/accessenabler/models/decision/PreauthorizeRequest;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Wraps the new request and takes ownership of its local reference; a null result
				// gives null.
				return global::Java.Lang.Object.GetObject<global::Com.Adobe.Nortezo.Accessenabler.Models.Decision.PreauthorizeRequest> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

			/// <summary>
			/// Delegate cache for disableFeatures, named after its array parameter signature.
			/// </summary>
			static Delegate cb_disableFeatures_arrayLcom_adobe_nortezo_accessenabler_models_decision_PreauthorizeRequest_FEATURE_;
#pragma warning disable 0169
			static Delegate GetDisableFeatures_arrayLcom_adobe_nortezo_accessenabler_models_decision_PreauthorizeRequest_FEATURE_Handler ()
			{
				if (cb_disableFeatures_arrayLcom_adobe_nortezo_accessenabler_models_decision_PreauthorizeRequest_FEATURE_ == null)
					cb_disableFeatures_arrayLcom_adobe_nortezo_accessenabler_models_decision_PreauthorizeRequest_FEATURE_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_DisableFeatures_arrayLcom_adobe_nortezo_accessenabler_models_decision_PreauthorizeRequest_FEATURE_);
				return cb_disableFeatures_arrayLcom_adobe_nortezo_accessenabler_models_decision_PreauthorizeRequest_FEATURE_;
			}

			/// <summary>
			/// Copies the incoming Java array into a managed array before calling the override.
			/// </summary>
			static IntPtr n_DisableFeatures_arrayLcom_adobe_nortezo_accessenabler_models_decision_PreauthorizeRequest_FEATURE_ (IntPtr jnienv, IntPtr native__this, IntPtr native_features)
			{
				global::Com.Adobe.Nortezo.Accessenabler.Models.Decision.PreauthorizeRequest.Builder __this = global::Java.Lang.Object.GetObject<global::Com.Adobe.Nortezo.Accessenabler.Models.Decision.PreauthorizeRequest.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Com.Adobe.Nortezo.Accessenabler.Models.Decision.PreauthorizeRequest.FEATURE[] features = (global::Com.Adobe.Nortezo.Accessenabler.Models.Decision.PreauthorizeRequest.FEATURE[]) global::Android.Runtime.JNIEnv.GetArray (native_features, JniHandleOwnership.DoNotTransfer, typeof (global::Com.Adobe.Nortezo.Accessenabler.Models.Decision.PreauthorizeRequest.FEATURE));
				IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.DisableFeatures (features));
				// Afterwards writes the managed elements back into the Java array, so changes the
				// override makes in place reach the Java caller; a null array is skipped.
				if (features != null)
					global::Android.Runtime.JNIEnv.CopyArray (features, native_features);
				return __ret;
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.adobe.nortezo.accessenabler.models.decision']/class[@name='PreauthorizeRequest']/class[@name='Builder']/method[@name='disableFeatures' and count(parameter)=1 and parameter[1][@type='com.adobe.nortezo.accessenabler.models.decision.PreauthorizeRequest.FEATURE...']]"
			[Register ("disableFeatures", "([Lcom/adobe/nortezo/accessenabler/models/decision/PreauthorizeRequest$FEATURE;)Lcom/adobe/nortezo/accessenabler/models/decision/PreauthorizeRequest$Builder;", "GetDisableFeatures_arrayLcom_adobe_nortezo_accessenabler_models_decision_PreauthorizeRequest_FEATURE_Handler")]
			public virtual unsafe global::Com.Adobe.Nortezo.Accessenabler.Models.Decision.PreauthorizeRequest.Builder DisableFeatures (params global::Com.Adobe.Nortezo.Accessenabler.Models.Decision.PreauthorizeRequest.FEATURE[] features)
			{
				// Because of params, callers can write DisableFeatures(FEATURE.LocalCache), which
				// arrives here as a one-element array.
				const string __id = "disableFeatures.([Lcom/adobe/nortezo/accessenabler/models/decision/PreauthorizeRequest$FEATURE;)Lcom/adobe/nortezo/accessenabler/models/decision/PreauthorizeRequest$Builder;";
				// Creates a Java array holding the same elements as the managed array.
				var native_features = JNIEnv.NewArray (features);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_features);
					// The Java method returns a builder, so calls can be chained.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Adobe.Nortezo.Accessenabler.Models.Decision.PreauthorizeRequest.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// Only a non-null array is copied back from Java and then has its local
					// reference freed.
					if (features != null) {
						// Copies back any element Java replaced, so the caller's managed array
						// matches the Java array after the call.
						JNIEnv.CopyArray (native_features, features);
						JNIEnv.DeleteLocalRef (native_features);
					}
					// Keeps the managed array and its element wrappers alive until the Java call
					// is complete.
					GC.KeepAlive (features);
				}
			}

			/// <summary>
			/// Delegate cache for setDelegate.
			/// </summary>
			static Delegate cb_setDelegate_Lcom_adobe_nortezo_accessenabler_api_IAccessEnablerDelegate_;
#pragma warning disable 0169
			static Delegate GetSetDelegate_Lcom_adobe_nortezo_accessenabler_api_IAccessEnablerDelegate_Handler ()
			{
				if (cb_setDelegate_Lcom_adobe_nortezo_accessenabler_api_IAccessEnablerDelegate_ == null)
					cb_setDelegate_Lcom_adobe_nortezo_accessenabler_api_IAccessEnablerDelegate_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_SetDelegate_Lcom_adobe_nortezo_accessenabler_api_IAccessEnablerDelegate_);
				return cb_setDelegate_Lcom_adobe_nortezo_accessenabler_api_IAccessEnablerDelegate_;
			}

			/// <summary>
			/// Wraps the Java delegate argument without taking ownership and forwards it to the
			/// managed SetDelegate.
			/// </summary>
			static IntPtr n_SetDelegate_Lcom_adobe_nortezo_accessenabler_api_IAccessEnablerDelegate_ (IntPtr jnienv, IntPtr native__this, IntPtr native__delegate)
			{
				global::Com.Adobe.Nortezo.Accessenabler.Models.Decision.PreauthorizeRequest.Builder __this = global::Java.Lang.Object.GetObject<global::Com.Adobe.Nortezo.Accessenabler.Models.Decision.PreauthorizeRequest.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Com.Adobe.Nortezo.Accessenabler.Api.IAccessEnablerDelegate @delegate = global::Java.Lang.Object.GetObject<global::Com.Adobe.Nortezo.Accessenabler.Api.IAccessEnablerDelegate> (native__delegate, JniHandleOwnership.DoNotTransfer);
				IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.SetDelegate (@delegate));
				return __ret;
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.adobe.nortezo.accessenabler.models.decision']/class[@name='PreauthorizeRequest']/class[@name='Builder']/method[@name='setDelegate' and count(parameter)=1 and parameter[1][@type='com.adobe.nortezo.accessenabler.api.IAccessEnablerDelegate']]"
			[Register ("setDelegate", "(Lcom/adobe/nortezo/accessenabler/api/IAccessEnablerDelegate;)Lcom/adobe/nortezo/accessenabler/models/decision/PreauthorizeRequest$Builder;", "GetSetDelegate_Lcom_adobe_nortezo_accessenabler_api_IAccessEnablerDelegate_Handler")]
			public virtual unsafe global::Com.Adobe.Nortezo.Accessenabler.Models.Decision.PreauthorizeRequest.Builder SetDelegate (global::Com.Adobe.Nortezo.Accessenabler.Api.IAccessEnablerDelegate @delegate)
			{
				// Signature of setDelegate, which takes the delegate interface and returns the
				// builder.
				const string __id = "setDelegate.(Lcom/adobe/nortezo/accessenabler/api/IAccessEnablerDelegate;)Lcom/adobe/nortezo/accessenabler/models/decision/PreauthorizeRequest$Builder;";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A null delegate is sent as a zero handle; otherwise the handle of the
					// wrapper object is passed.
					__args [0] = new JniArgumentValue ((@delegate == null) ? IntPtr.Zero : ((global::Java.Lang.Object) @delegate).Handle);
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Adobe.Nortezo.Accessenabler.Models.Decision.PreauthorizeRequest.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// Keeps the delegate wrapper alive until Java has returned.
					GC.KeepAlive (@delegate);
				}
			}

			/// <summary>
			/// Delegate cache for setResources.
			/// </summary>
			static Delegate cb_setResources_Ljava_util_ArrayList_;
#pragma warning disable 0169
			static Delegate GetSetResources_Ljava_util_ArrayList_Handler ()
			{
				if (cb_setResources_Ljava_util_ArrayList_ == null)
					cb_setResources_Ljava_util_ArrayList_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_SetResources_Ljava_util_ArrayList_);
				return cb_setResources_Ljava_util_ArrayList_;
			}

			/// <summary>
			/// Wraps the caller's Java list as an IList without taking ownership and passes it to
			/// the managed SetResources.
			/// </summary>
			static IntPtr n_SetResources_Ljava_util_ArrayList_ (IntPtr jnienv, IntPtr native__this, IntPtr native_resources)
			{
				global::Com.Adobe.Nortezo.Accessenabler.Models.Decision.PreauthorizeRequest.Builder __this = global::Java.Lang.Object.GetObject<global::Com.Adobe.Nortezo.Accessenabler.Models.Decision.PreauthorizeRequest.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::System.Collections.Generic.IList<string> resources = JavaList<string>.FromJniHandle (native_resources, JniHandleOwnership.DoNotTransfer);
				IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.SetResources (resources));
				return __ret;
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.adobe.nortezo.accessenabler.models.decision']/class[@name='PreauthorizeRequest']/class[@name='Builder']/method[@name='setResources' and count(parameter)=1 and parameter[1][@type='java.util.ArrayList&lt;java.lang.String&gt;']]"
			[Register ("setResources", "(Ljava/util/ArrayList;)Lcom/adobe/nortezo/accessenabler/models/decision/PreauthorizeRequest$Builder;", "GetSetResources_Ljava_util_ArrayList_Handler")]
			public virtual unsafe global::Com.Adobe.Nortezo.Accessenabler.Models.Decision.PreauthorizeRequest.Builder SetResources (global::System.Collections.Generic.IList<string> resources)
			{
				// Java declares the parameter as ArrayList, so the managed list is converted to
				// that Java type before the call.
				const string __id = "setResources.(Ljava/util/ArrayList;)Lcom/adobe/nortezo/accessenabler/models/decision/PreauthorizeRequest$Builder;";
				// Converts the managed list into a local Java list reference, which this method
				// owns.
				IntPtr native_resources = JavaList<string>.ToLocalJniHandle (resources);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_resources);
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Adobe.Nortezo.Accessenabler.Models.Decision.PreauthorizeRequest.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// Frees the local list reference even if the call throws; the managed list is
					// kept alive until then.
					JNIEnv.DeleteLocalRef (native_resources);
					GC.KeepAlive (resources);
				}
			}

			/// <summary>
			/// Member table for the nested Builder class, keyed by its JNI name with the $
			/// separator.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/adobe/nortezo/accessenabler/models/decision/PreauthorizeRequest$Builder", typeof (Builder));
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.adobe.nortezo.accessenabler.models.decision']/class[@name='PreauthorizeRequest']/class[@name='FEATURE']"
		[global::Android.Runtime.Register ("com/adobe/nortezo/accessenabler/models/decision/PreauthorizeRequest$FEATURE", DoNotGenerateAcw=true)]
		public sealed class FEATURE : global::Java.Lang.Enum {

			// Metadata.xml XPath field reference: path="/api/package[@name='com.adobe.nortezo.accessenabler.models.decision']/class[@name='PreauthorizeRequest']/class[@name='FEATURE']/field[@name='LOCAL_CACHE']"
			[Register ("LOCAL_CACHE")]
			public static global::Com.Adobe.Nortezo.Accessenabler.Models.Decision.PreauthorizeRequest.FEATURE LocalCache {
				// Each read fetches the LOCAL_CACHE static field through JNI again instead of
				// caching it.
				get {
					return global::Java.Lang.Object.GetObject<global::Com.Adobe.Nortezo.Accessenabler.Models.Decision.PreauthorizeRequest.FEATURE> (_members.StaticFields.GetObjectValue ("LOCAL_CACHE.Lcom/adobe/nortezo/accessenabler/models/decision/PreauthorizeRequest$FEATURE;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.adobe.nortezo.accessenabler.models.decision']/class[@name='PreauthorizeRequest']/class[@name='FEATURE']/field[@name='REMOTE_CACHE']"
			[Register ("REMOTE_CACHE")]
			public static global::Com.Adobe.Nortezo.Accessenabler.Models.Decision.PreauthorizeRequest.FEATURE RemoteCache {
				// Reads the REMOTE_CACHE constant the same way as LocalCache.
				get {
					return global::Java.Lang.Object.GetObject<global::Com.Adobe.Nortezo.Accessenabler.Models.Decision.PreauthorizeRequest.FEATURE> (_members.StaticFields.GetObjectValue ("REMOTE_CACHE.Lcom/adobe/nortezo/accessenabler/models/decision/PreauthorizeRequest$FEATURE;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// JNI class handle for the FEATURE enum class.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			/// <summary>
			/// Points the runtime at the enum's own member table.
			/// </summary>
			[DebuggerBrowsable (DebuggerBrowsableState.Never)]
			[EditorBrowsable (EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// Threshold class and type for FEATURE; the class is sealed, so no managed subclass
			/// can override it.
			/// </summary>
			[DebuggerBrowsable (DebuggerBrowsableState.Never)]
			[EditorBrowsable (EditorBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[DebuggerBrowsable (DebuggerBrowsableState.Never)]
			[EditorBrowsable (EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Internal, so managed code gets constants only through the static properties, ValueOf
			/// or Values.
			/// </summary>
			internal FEATURE (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.adobe.nortezo.accessenabler.models.decision']/class[@name='PreauthorizeRequest']/class[@name='FEATURE']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("valueOf", "(Ljava/lang/String;)Lcom/adobe/nortezo/accessenabler/models/decision/PreauthorizeRequest$FEATURE;", "")]
			public static unsafe global::Com.Adobe.Nortezo.Accessenabler.Models.Decision.PreauthorizeRequest.FEATURE ValueOf (string name)
			{
				// Java's enum valueOf matches the Java constant name exactly: "LOCAL_CACHE" finds
				// a constant, while the managed property name "LocalCache" does not, and an
				// unmatched name raises an exception from the Java side.
				const string __id = "valueOf.(Ljava/lang/String;)Lcom/adobe/nortezo/accessenabler/models/decision/PreauthorizeRequest$FEATURE;";
				// Creates a Java string for the name; it is freed in the finally block.
				IntPtr native_name = JNIEnv.NewString (name);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_name);
					// Static call, so no instance and no virtual dispatch are involved.
					var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Adobe.Nortezo.Accessenabler.Models.Decision.PreauthorizeRequest.FEATURE> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_name);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.adobe.nortezo.accessenabler.models.decision']/class[@name='PreauthorizeRequest']/class[@name='FEATURE']/method[@name='values' and count(parameter)=0]"
			[Register ("values", "()[Lcom/adobe/nortezo/accessenabler/models/decision/PreauthorizeRequest$FEATURE;", "")]
			public static unsafe global::Com.Adobe.Nortezo.Accessenabler.Models.Decision.PreauthorizeRequest.FEATURE[] Values ()
			{
				// Java's values returns a new array of the constants in their declared order on
				// each call.
				const string __id = "values.()[Lcom/adobe/nortezo/accessenabler/models/decision/PreauthorizeRequest$FEATURE;";
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				// Converts the Java array into a managed array of wrappers and takes ownership of
				// the returned reference.
				return (global::Com.Adobe.Nortezo.Accessenabler.Models.Decision.PreauthorizeRequest.FEATURE[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Adobe.Nortezo.Accessenabler.Models.Decision.PreauthorizeRequest.FEATURE));
			}

			/// <summary>
			/// Member table for the nested FEATURE enum class.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/adobe/nortezo/accessenabler/models/decision/PreauthorizeRequest$FEATURE", typeof (FEATURE));
		}
	}
}
