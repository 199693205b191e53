/*
 * Lets C# code call a Java analytics controller class and its nested trace-listener interface
 * through JNI, and lets Java call back into C# overrides of their methods. Each outgoing call
 * turns its arguments into JNI values, looks up the Java method through the shared per-class
 * members object by a name-plus-signature key, and releases any local references it created once
 * Java returns. Incoming calls go the other way: Java reaches a static n_ method through a
 * delegate that a Get...Handler method builds once and caches. That n_ method wraps the raw
 * handles as managed objects and then calls the matching virtual member, so a managed subclass's
 * override runs. Instance, Initialize and Shutdown act on the Java class itself rather than on a
 * wrapped object, and none of them can be overridden.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Newrelic.Agent.Android.Analytics {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.newrelic.agent.android.analytics']/class[@name='AnalyticsControllerImpl']"
	[global::Android.Runtime.Register ("com/newrelic/agent/android/analytics/AnalyticsControllerImpl", DoNotGenerateAcw=true)]
	public class AnalyticsControllerImpl : global::AlroNo.Android.Harvests.HarvestAdapter, global::Com.Newrelic.Agent.Android.Analytics.IAnalyticsController {

		// Metadata.xml XPath field reference: path="/api/package[@name='com.newrelic.agent.android.analytics']/class[@name='AnalyticsControllerImpl']/field[@name='MAX_ATTRIBUTES']"
		[global::Android.Runtime.Register ("MAX_ATTRIBUTES")]
		protected const int MaxAttributes = (int) 128;

		/// <summary>
		/// Shared lookup object for the Java class named by the string, used by every call in this
		/// class. Each method passes a key held in a local __id: the Java method name, a dot, then
		/// the exact JNI signature. The members object resolves that key to a method ID and reuses
		/// it on later calls. A key that differs from the Java method by a single character still
		/// compiles, but fails at the first call.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/newrelic/agent/android/analytics/AnalyticsControllerImpl", typeof (AnalyticsControllerImpl));

		/// <summary>
		/// Raw JNI handle of the Java class, read through the members object. The members object
		/// owns this handle, so callers must not delete it.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Hands the shared members object to the base peer code, which uses it for all method and
		/// field access on this instance.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// With ThresholdType, tells the base object which Java class and managed type this wrapper
		/// binds. The base object compares them with the object's runtime type to tell an exact
		/// instance of this class from a managed subclass when it chooses how to dispatch a call.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// The managed type paired with the Java class. Any other runtime type marks the object as
		/// a managed subclass.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists; the runtime uses this when a reference to this
		/// Java class must appear in C#. transfer says whether the wrapper takes over and releases
		/// the given reference or leaves it with the caller. The class declares no public
		/// constructor, so managed code gets instances from Instance or from Java.
		/// </summary>
		protected AnalyticsControllerImpl (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.newrelic.agent.android.analytics']/class[@name='AnalyticsControllerImpl']/method[@name='getEventManager' and count(parameter)=0]"
		public virtual unsafe global::Com.Newrelic.Agent.Android.Analytics.IEventManager EventManager {
			// Each read calls the Java getter; nothing is cached on the managed side. The Register
			// attribute ties this getter to the Java name, to its signature (no arguments, returns
			// an event-manager object), and to the connector GetGetEventManagerHandler, which Java
			// uses when a managed override must run.
			[global::Android.Runtime.Register ("getEventManager", "()Lcom/newrelic/agent/android/analytics/EventManager;", "GetGetEventManagerHandler")] get {
				// Lookup key for the members object: Java name, a dot, then the JNI signature. The
				// "()" part means no arguments, and the text after it is the return type.
				const string __id = "getEventManager.()Lcom/newrelic/agent/android/analytics/EventManager;";
				// The Java call returns a local reference. TransferLocalRef lets GetObject take
				// that reference over and delete it, so this method frees nothing itself. The
				// object comes back typed as the managed event-manager interface.
				return global::Java.Lang.Object.GetObject<global::Com.Newrelic.Agent.Android.Analytics.IEventManager> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, (Java.Interop.IJavaPeerable) this, null).Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.newrelic.agent.android.analytics']/class[@name='AnalyticsControllerImpl']/method[@name='getInstance' and count(parameter)=0]"
		public static unsafe global::Com.Newrelic.Agent.Android.Analytics.AnalyticsControllerImpl Instance {
			// Static getter with an empty connector, so no handler exists and managed code cannot
			// override it. Every read calls the Java static method again.
			[global::Android.Runtime.Register ("getInstance", "()Lcom/newrelic/agent/android/analytics/AnalyticsControllerImpl;", "")] get {
				const string __id = "getInstance.()Lcom/newrelic/agent/android/analytics/AnalyticsControllerImpl;";
				// Goes through the static method table, so no instance is passed and the argument
				// pointer is null. The returned local reference is handed to GetObject, as in
				// EventManager.
				return global::Java.Lang.Object.GetObject<global::Com.Newrelic.Agent.Android.Analytics.AnalyticsControllerImpl> (_members.StaticMethods.InvokeObjectMethod (__id, null).Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.newrelic.agent.android.analytics']/class[@name='AnalyticsControllerImpl']/method[@name='getMaxEventBufferTime' and count(parameter)=0]"
		public virtual unsafe int MaxEventBufferTime {
			// The getter and the setter map to two separate Java methods, and the int travels as a
			// JNI int ("I") in both directions. The managed side does no range check.
			[global::Android.Runtime.Register ("getMaxEventBufferTime", "()I", "GetGetMaxEventBufferTimeHandler")] get {
				const string __id = "getMaxEventBufferTime.()I";
				// Virtual int call with no arguments, hence null for the argument pointer.
				int __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			}

			// Setter signature (I)V: one int in, nothing back.
			[global::Android.Runtime.Register ("setMaxEventBufferTime", "(I)V", "GetSetMaxEventBufferTime_IHandler")] set {
				const string __id = "setMaxEventBufferTime.(I)V";

				// The argument block lives on the stack and is valid only during this call. Its
				// length must equal the parameter count in the signature, which is one here.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// value is the new property value, wrapped as a JNI int.
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.newrelic.agent.android.analytics']/class[@name='AnalyticsControllerImpl']/method[@name='getMaxEventPoolSize' and count(parameter)=0]"
		public virtual unsafe int MaxEventPoolSize {
			// Same shape as MaxEventBufferTime: a read and a write backed by two Java methods,
			// each crossing JNI on every access.
			[global::Android.Runtime.Register ("getMaxEventPoolSize", "()I", "GetGetMaxEventPoolSizeHandler")] get {
				const string __id = "getMaxEventPoolSize.()I";
				// The int comes back as a plain return value, so no reference needs releasing.
				int __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			}

			// No managed copy of the written value is kept, so the next read asks Java again.
			[global::Android.Runtime.Register ("setMaxEventPoolSize", "(I)V", "GetSetMaxEventPoolSize_IHandler")] set {
				const string __id = "setMaxEventPoolSize.(I)V";

				// One stack slot for the single int argument named in (I)V.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.newrelic.agent.android.analytics']/class[@name='AnalyticsControllerImpl']/method[@name='getSessionAttributeCount' and count(parameter)=0]"
		public virtual unsafe int SessionAttributeCount {
			// Read-only, because only a Java getter is registered for this name. The count is
			// fetched from Java on each read.
			[global::Android.Runtime.Register ("getSessionAttributeCount", "()I", "GetGetSessionAttributeCountHandler")] get {
				const string __id = "getSessionAttributeCount.()I";
				int __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.newrelic.agent.android.analytics']/class[@name='AnalyticsControllerImpl']/method[@name='getSessionAttributes' and count(parameter)=0]"
		public virtual unsafe global::System.Collections.Generic.ICollection<global::Com.Newrelic.Agent.Android.Analytics.AnalyticAttribute> SessionAttributes {
			// The Java method returns a java.util.Set. JavaSet.FromJniHandle wraps that reference
			// as an ICollection of attributes and, through TransferLocalRef, takes over the local
			// reference.
			[global::Android.Runtime.Register ("getSessionAttributes", "()Ljava/util/Set;", "GetGetSessionAttributesHandler")] get {
				const string __id = "getSessionAttributes.()Ljava/util/Set;";
				return global::Android.Runtime.JavaSet<global::Com.Newrelic.Agent.Android.Analytics.AnalyticAttribute>.FromJniHandle (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.newrelic.agent.android.analytics']/class[@name='AnalyticsControllerImpl']/method[@name='getSystemAttributeCount' and count(parameter)=0]"
		public virtual unsafe int SystemAttributeCount {
			// Read-only count fetched from Java on each access, in the same form as
			// SessionAttributeCount.
			[global::Android.Runtime.Register ("getSystemAttributeCount", "()I", "GetGetSystemAttributeCountHandler")] get {
				const string __id = "getSystemAttributeCount.()I";
				int __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.newrelic.agent.android.analytics']/class[@name='AnalyticsControllerImpl']/method[@name='getSystemAttributes' and count(parameter)=0]"
		public virtual unsafe global::System.Collections.Generic.ICollection<global::Com.Newrelic.Agent.Android.Analytics.AnalyticAttribute> SystemAttributes {
			// Gives a managed collection for the Set that the Java getter returns. The collection
			// takes over the returned local reference.
			[global::Android.Runtime.Register ("getSystemAttributes", "()Ljava/util/Set;", "GetGetSystemAttributesHandler")] get {
				const string __id = "getSystemAttributes.()Ljava/util/Set;";
				return global::Android.Runtime.JavaSet<global::Com.Newrelic.Agent.Android.Analytics.AnalyticAttribute>.FromJniHandle (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.newrelic.agent.android.analytics']/class[@name='AnalyticsControllerImpl']/method[@name='getUserAttributeCount' and count(parameter)=0]"
		public virtual unsafe int UserAttributeCount {
			[global::Android.Runtime.Register ("getUserAttributeCount", "()I", "GetGetUserAttributeCountHandler")] get {
				const string __id = "getUserAttributeCount.()I";
				int __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.newrelic.agent.android.analytics']/class[@name='AnalyticsControllerImpl']/method[@name='getUserAttributes' and count(parameter)=0]"
		public virtual unsafe global::System.Collections.Generic.ICollection<global::Com.Newrelic.Agent.Android.Analytics.AnalyticAttribute> UserAttributes {
			// Same pattern as SessionAttributes and SystemAttributes, using the getUserAttributes
			// key.
			[global::Android.Runtime.Register ("getUserAttributes", "()Ljava/util/Set;", "GetGetUserAttributesHandler")] get {
				const string __id = "getUserAttributes.()Ljava/util/Set;";
				return global::Android.Runtime.JavaSet<global::Com.Newrelic.Agent.Android.Analytics.AnalyticAttribute>.FromJniHandle (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.newrelic.agent.android.analytics']/class[@name='AnalyticsControllerImpl']/method[@name='addAttributeUnchecked' and count(parameter)=2 and parameter[1][@type='com.newrelic.agent.android.analytics.AnalyticAttribute'] and parameter[2][@type='boolean']]"
		[global::Android.Runtime.Register ("addAttributeUnchecked", "(Lcom/newrelic/agent/android/analytics/AnalyticAttribute;Z)Z", "GetAddAttributeUnchecked_Lcom_newrelic_agent_android_analytics_AnalyticAttribute_ZHandler")]
		public virtual unsafe bool AddAttributeUnchecked (global::Com.Newrelic.Agent.Android.Analytics.AnalyticAttribute attribute, bool persistent)
		{
			// The signature takes one attribute-class object and a boolean (Z), and the trailing Z
			// after the parenthesis is the boolean result.
			const string __id = "addAttributeUnchecked.(Lcom/newrelic/agent/android/analytics/AnalyticAttribute;Z)Z";

			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			// A null attribute is passed as a zero handle, which Java sees as null. Otherwise the
			// wrapper's existing handle is lent for the call, and no new reference is created.
			__args [0] = new JniArgumentValue ((attribute == null) ? IntPtr.Zero : ((global::Java.Lang.Object) attribute).Handle);
			// persistent goes as a JNI boolean, matching the Z inside the parentheses.
			__args [1] = new JniArgumentValue (persistent);
			// Returns whatever boolean the Java method yields; the managed side checks nothing
			// before or after the call.
			bool __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
			return __rm;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.newrelic.agent.android.analytics']/class[@name='AnalyticsControllerImpl']/method[@name='addEvent' and count(parameter)=1 and parameter[1][@type='com.newrelic.agent.android.analytics.AnalyticsEvent']]"
		[global::Android.Runtime.Register ("addEvent", "(Lcom/newrelic/agent/android/analytics/AnalyticsEvent;)Z", "GetAddEvent_Lcom_newrelic_agent_android_analytics_AnalyticsEvent_Handler")]
		public virtual unsafe bool AddEvent (global::Com.Newrelic.Agent.Android.Analytics.AnalyticsEvent e)
		{
			// One-argument overload that takes a ready event object. The three addEvent overloads
			// are told apart only by their JNI signatures.
			const string __id = "addEvent.(Lcom/newrelic/agent/android/analytics/AnalyticsEvent;)Z";

			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// The event is lent by its existing handle, or zero for null. Because no reference is
			// created, there is nothing to release afterwards, unlike the string-taking overloads.
			__args [0] = new JniArgumentValue ((e == null) ? IntPtr.Zero : ((global::Java.Lang.Object) e).Handle);
			bool __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
			return __rm;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.newrelic.agent.android.analytics']/class[@name='AnalyticsControllerImpl']/method[@name='addEvent' and count(parameter)=4 and parameter[1][@type='java.lang.String'] and parameter[2][@type='com.newrelic.agent.android.analytics.AnalyticsEventCategory'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='java.util.Set']]"
		[global::Android.Runtime.Register ("addEvent", "(Ljava/lang/String;Lcom/newrelic/agent/android/analytics/AnalyticsEventCategory;Ljava/lang/String;Ljava/util/Set;)Z", "GetAddEvent_Ljava_lang_String_Lcom_newrelic_agent_android_analytics_AnalyticsEventCategory_Ljava_lang_String_Ljava_util_Set_Handler")]
		public virtual unsafe bool AddEvent (string name, global::Com.Newrelic.Agent.Android.Analytics.AnalyticsEventCategory eventCategory, string eventType, global::System.Collections.Generic.ICollection<global::Com.Newrelic.Agent.Android.Analytics.AnalyticAttribute> eventAttributes)
		{
			// Four arguments in signature order: name string, category object, type string, then
			// an attribute Set.
			const string __id = "addEvent.(Ljava/lang/String;Lcom/newrelic/agent/android/analytics/AnalyticsEventCategory;Ljava/lang/String;Ljava/util/Set;)Z";

			// Each managed string becomes a new Java string reached through a local reference.
			// This method owns those references and must release them.
			IntPtr native_name = global::Android.Runtime.JNIEnv.NewString (name);
			IntPtr native_eventType = global::Android.Runtime.JNIEnv.NewString (eventType);
			// The attribute collection becomes a local reference to a Java Set, and this method
			// owns that reference too.
			IntPtr native_eventAttributes = global::Android.Runtime.JavaSet<global::Com.Newrelic.Agent.Android.Analytics.AnalyticAttribute>.ToLocalJniHandle (eventAttributes);
			JniArgumentValue* __args = stackalloc JniArgumentValue [4];
			__args [0] = new JniArgumentValue (native_name);
			// The category is already a Java object, so its handle is lent as it is. It is absent
			// from the finally block because no reference was created for it.
			__args [1] = new JniArgumentValue ((eventCategory == null) ? IntPtr.Zero : ((global::Java.Lang.Object) eventCategory).Handle);
			__args [2] = new JniArgumentValue (native_eventType);
			__args [3] = new JniArgumentValue (native_eventAttributes);
			// try/finally deletes the three local references even when the Java method throws.
			// Without it, each failing call would leave entries in the thread's limited JNI local
			// reference table, and repeated failures could exhaust it.
			try {
				bool __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
				// The deletes run only after the Java method has returned, so Java never sees a
				// released reference during the call.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_name);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_eventType);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_eventAttributes);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.newrelic.agent.android.analytics']/class[@name='AnalyticsControllerImpl']/method[@name='addEvent' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.util.Set']]"
		[global::Android.Runtime.Register ("addEvent", "(Ljava/lang/String;Ljava/util/Set;)Z", "GetAddEvent_Ljava_lang_String_Ljava_util_Set_Handler")]
		public virtual unsafe bool AddEvent (string name, global::System.Collections.Generic.ICollection<global::Com.Newrelic.Agent.Android.Analytics.AnalyticAttribute> eventAttributes)
		{
			// Two-argument overload taking a name and an attribute Set, with no category or type.
			const string __id = "addEvent.(Ljava/lang/String;Ljava/util/Set;)Z";

			// Local string reference that the finally block below releases.
			IntPtr native_name = global::Android.Runtime.JNIEnv.NewString (name);
			// Local Set reference, also released in finally.
			IntPtr native_eventAttributes = global::Android.Runtime.JavaSet<global::Com.Newrelic.Agent.Android.Analytics.AnalyticAttribute>.ToLocalJniHandle (eventAttributes);
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (native_name);
			__args [1] = new JniArgumentValue (native_eventAttributes);
			// Same cleanup rule as the four-argument overload, with two references to free.
			try {
				bool __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_name);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_eventAttributes);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.newrelic.agent.android.analytics']/class[@name='AnalyticsControllerImpl']/method[@name='createNetworkRequestEvents' and count(parameter)=1 and parameter[1][@type='com.newrelic.agent.android.harvest.HttpTransaction']]"
		[global::Android.Runtime.Register ("createNetworkRequestEvents", "(Lcom/newrelic/agent/android/harvest/HttpTransaction;)V", "GetCreateNetworkRequestEvents_Lcom_newrelic_agent_android_harvest_HttpTransaction_Handler")]
		public virtual unsafe void CreateNetworkRequestEvents (global::AlroNo.Android.Harvests.HttpTransaction txn)
		{
			// Signature ends in V, so the void invoker is used and nothing comes back.
			const string __id = "createNetworkRequestEvents.(Lcom/newrelic/agent/android/harvest/HttpTransaction;)V";

			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// The transaction wrapper lends its handle, or zero when null, so no cleanup is
			// needed.
			__args [0] = new JniArgumentValue ((txn == null) ? IntPtr.Zero : ((global::Java.Lang.Object) txn).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.newrelic.agent.android.analytics']/class[@name='AnalyticsControllerImpl']/method[@name='getAttribute' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("getAttribute", "(Ljava/lang/String;)Lcom/newrelic/agent/android/analytics/AnalyticAttribute;", "GetGetAttribute_Ljava_lang_String_Handler")]
		public virtual unsafe global::Com.Newrelic.Agent.Android.Analytics.AnalyticAttribute GetAttribute (string name)
		{
			// Takes one Java string and returns an attribute object.
			const string __id = "getAttribute.(Ljava/lang/String;)Lcom/newrelic/agent/android/analytics/AnalyticAttribute;";

			// Local reference for the name; the finally block deletes it.
			IntPtr native_name = global::Android.Runtime.JNIEnv.NewString (name);
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (native_name);
			try {
				// The result is wrapped before finally runs. GetObject takes over the returned
				// object reference, so the finally block deletes only the argument string.
				return global::Java.Lang.Object.GetObject<global::Com.Newrelic.Agent.Android.Analytics.AnalyticAttribute> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args).Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_name);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.newrelic.agent.android.analytics']/class[@name='AnalyticsControllerImpl']/method[@name='incrementAttribute' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='double']]"
		[global::Android.Runtime.Register ("incrementAttribute", "(Ljava/lang/String;D)Z", "GetIncrementAttribute_Ljava_lang_String_DHandler")]
		public virtual unsafe bool IncrementAttribute (string name, double value)
		{
			// (Ljava/lang/String;D)Z: a String and a double in, a boolean out.
			const string __id = "incrementAttribute.(Ljava/lang/String;D)Z";

			IntPtr native_name = global::Android.Runtime.JNIEnv.NewString (name);
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (native_name);
			// Sent as a JNI double. An int argument in C# is widened to double before it gets
			// here, so IncrementAttribute("n", 2) sends 2.0.
			__args [1] = new JniArgumentValue (value);
			try {
				bool __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_name);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.newrelic.agent.android.analytics']/class[@name='AnalyticsControllerImpl']/method[@name='incrementAttribute' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='double'] and parameter[3][@type='boolean']]"
		[global::Android.Runtime.Register ("incrementAttribute", "(Ljava/lang/String;DZ)Z", "GetIncrementAttribute_Ljava_lang_String_DZHandler")]
		public virtual unsafe bool IncrementAttribute (string name, double value, bool persistent)
		{
			// Adds a third boolean parameter. C# picks between the two IncrementAttribute
			// overloads by argument count, and each maps to its own JNI key.
			const string __id = "incrementAttribute.(Ljava/lang/String;DZ)Z";

			IntPtr native_name = global::Android.Runtime.JNIEnv.NewString (name);
			JniArgumentValue* __args = stackalloc JniArgumentValue [3];
			__args [0] = new JniArgumentValue (native_name);
			__args [1] = new JniArgumentValue (value);
			// persistent is the Z at the end of the argument list in the signature.
			__args [2] = new JniArgumentValue (persistent);
			try {
				bool __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_name);
			}
		}

		/// <summary>
		/// Cached delegate for the Java-to-managed path of getEventManager. It stays null until the
		/// runtime first asks for the handler.
		/// </summary>
		static Delegate cb_getEventManager;
#pragma warning disable 0169
		static Delegate GetGetEventManagerHandler ()
		{
			// Built once and kept in the static field, which keeps the delegate reachable so it is
			// not collected while Java holds its function pointer. JNINativeWrapper.CreateDelegate
			// wraps the handler so that a managed exception inside it is passed to the Java caller
			// instead of crossing JNI unhandled. If two threads arrive together, each may build
			// one; either works and the last write stays.
			if (cb_getEventManager == null)
				cb_getEventManager = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetEventManager);
			return cb_getEventManager;
		}

		/// <summary>
		/// Java enters here with the JNI environment pointer and the handle of the object being
		/// called. Func&lt;IntPtr, IntPtr, IntPtr&gt; is environment, this, then the returned
		/// object handle.
		/// </summary>
		static IntPtr n_GetEventManager (IntPtr jnienv, IntPtr native__this)
		{
			// Uses DoNotTransfer because the incoming reference belongs to the JNI call frame, so
			// the wrapper must not delete it. For a managed subclass this finds its managed peer,
			// so the property read below runs the override.
			global::Com.Newrelic.Agent.Android.Analytics.AnalyticsControllerImpl __this = global::Java.Lang.Object.GetObject<global::Com.Newrelic.Agent.Android.Analytics.AnalyticsControllerImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The managed result becomes a new local reference, which Java receives as the return
			// value of its native method.
			return JNIEnv.ToLocalJniHandle (__this.EventManager);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cache for the getMaxEventBufferTime callback, filled on first request.
		/// </summary>
		static Delegate cb_getMaxEventBufferTime;
#pragma warning disable 0169
		/// <summary>
		/// Returns a delegate shaped Func&lt;IntPtr, IntPtr, int&gt;: environment, this, then the
		/// int result.
		/// </summary>
		static Delegate GetGetMaxEventBufferTimeHandler ()
		{
			if (cb_getMaxEventBufferTime == null)
				cb_getMaxEventBufferTime = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetMaxEventBufferTime);
			return cb_getMaxEventBufferTime;
		}

		/// <summary>
		/// A primitive result crosses JNI as it is, so no reference handling is needed on the way
		/// back.
		/// </summary>
		static int n_GetMaxEventBufferTime (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Newrelic.Agent.Android.Analytics.AnalyticsControllerImpl __this = global::Java.Lang.Object.GetObject<global::Com.Newrelic.Agent.Android.Analytics.AnalyticsControllerImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Reads the property virtually, so a managed override's value is what Java receives.
			return __this.MaxEventBufferTime;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cache for the setter callback; the _I suffix mirrors the (I)V signature.
		/// </summary>
		static Delegate cb_setMaxEventBufferTime_I;
#pragma warning disable 0169
		/// <summary>
		/// Action rather than Func because setMaxEventBufferTime returns void. The third parameter
		/// is the int Java passed.
		/// </summary>
		static Delegate GetSetMaxEventBufferTime_IHandler ()
		{
			if (cb_setMaxEventBufferTime_I == null)
				cb_setMaxEventBufferTime_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetMaxEventBufferTime_I);
			return cb_setMaxEventBufferTime_I;
		}

		/// <summary>
		/// maxBufferTimeInSec is the raw int from Java; nothing here checks its range.
		/// </summary>
		static void n_SetMaxEventBufferTime_I (IntPtr jnienv, IntPtr native__this, int maxBufferTimeInSec)
		{
			global::Com.Newrelic.Agent.Android.Analytics.AnalyticsControllerImpl __this = global::Java.Lang.Object.GetObject<global::Com.Newrelic.Agent.Android.Analytics.AnalyticsControllerImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Assigning the property runs the managed setter, which a subclass may override. When
			// that override calls base, the members object calls the Java implementation
			// non-virtually, so the call does not loop back into this handler.
			__this.MaxEventBufferTime = maxBufferTimeInSec;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cache for the getMaxEventPoolSize callback.
		/// </summary>
		static Delegate cb_getMaxEventPoolSize;
#pragma warning disable 0169
		/// <summary>
		/// Same int-returning handler shape as the buffer-time getter.
		/// </summary>
		static Delegate GetGetMaxEventPoolSizeHandler ()
		{
			if (cb_getMaxEventPoolSize == null)
				cb_getMaxEventPoolSize = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetMaxEventPoolSize);
			return cb_getMaxEventPoolSize;
		}

		/// <summary>
		/// Java reaches the managed pool-size getter through this method.
		/// </summary>
		static int n_GetMaxEventPoolSize (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Newrelic.Agent.Android.Analytics.AnalyticsControllerImpl __this = global::Java.Lang.Object.GetObject<global::Com.Newrelic.Agent.Android.Analytics.AnalyticsControllerImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The override's int goes straight back to Java.
			return __this.MaxEventPoolSize;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cache for the pool-size setter callback.
		/// </summary>
		static Delegate cb_setMaxEventPoolSize_I;
#pragma warning disable 0169
		/// <summary>
		/// Builds an Action because the Java setter returns void.
		/// </summary>
		static Delegate GetSetMaxEventPoolSize_IHandler ()
		{
			if (cb_setMaxEventPoolSize_I == null)
				cb_setMaxEventPoolSize_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetMaxEventPoolSize_I);
			return cb_setMaxEventPoolSize_I;
		}

		/// <summary>
		/// maxSize is passed on unchanged.
		/// </summary>
		static void n_SetMaxEventPoolSize_I (IntPtr jnienv, IntPtr native__this, int maxSize)
		{
			global::Com.Newrelic.Agent.Android.Analytics.AnalyticsControllerImpl __this = global::Java.Lang.Object.GetObject<global::Com.Newrelic.Agent.Android.Analytics.AnalyticsControllerImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The setter runs virtually, so a subclass's validation or storage, if it has any,
			// applies here.
			__this.MaxEventPoolSize = maxSize;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cache for the session-count callback.
		/// </summary>
		static Delegate cb_getSessionAttributeCount;
#pragma warning disable 0169
		/// <summary>
		/// Func&lt;IntPtr, IntPtr, int&gt;: environment, this, int result.
		/// </summary>
		static Delegate GetGetSessionAttributeCountHandler ()
		{
			if (cb_getSessionAttributeCount == null)
				cb_getSessionAttributeCount = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetSessionAttributeCount);
			return cb_getSessionAttributeCount;
		}

		/// <summary>
		/// Entry point for Java calls to getSessionAttributeCount on a managed subclass.
		/// </summary>
		static int n_GetSessionAttributeCount (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Newrelic.Agent.Android.Analytics.AnalyticsControllerImpl __this = global::Java.Lang.Object.GetObject<global::Com.Newrelic.Agent.Android.Analytics.AnalyticsControllerImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Returns the count the managed property reports.
			return __this.SessionAttributeCount;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cache for the session-attributes callback, whose result is an object handle, not a
		/// primitive.
		/// </summary>
		static Delegate cb_getSessionAttributes;
#pragma warning disable 0169
		/// <summary>
		/// The last IntPtr in the Func is the handle returned to Java.
		/// </summary>
		static Delegate GetGetSessionAttributesHandler ()
		{
			if (cb_getSessionAttributes == null)
				cb_getSessionAttributes = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetSessionAttributes);
			return cb_getSessionAttributes;
		}

		/// <summary>
		/// Java receives a Set reference from this handler.
		/// </summary>
		static IntPtr n_GetSessionAttributes (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Newrelic.Agent.Android.Analytics.AnalyticsControllerImpl __this = global::Java.Lang.Object.GetObject<global::Com.Newrelic.Agent.Android.Analytics.AnalyticsControllerImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Turns the managed collection into a local reference to a Java Set, which Java takes
			// as the return value.
			return global::Android.Runtime.JavaSet<global::Com.Newrelic.Agent.Android.Analytics.AnalyticAttribute>.ToLocalJniHandle (__this.SessionAttributes);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cache for the system-count callback.
		/// </summary>
		static Delegate cb_getSystemAttributeCount;
#pragma warning disable 0169
		/// <summary>
		/// Built on first request and reused afterwards.
		/// </summary>
		static Delegate GetGetSystemAttributeCountHandler ()
		{
			if (cb_getSystemAttributeCount == null)
				cb_getSystemAttributeCount = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetSystemAttributeCount);
			return cb_getSystemAttributeCount;
		}

		/// <summary>
		/// Entry point for Java calls to getSystemAttributeCount.
		/// </summary>
		static int n_GetSystemAttributeCount (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Newrelic.Agent.Android.Analytics.AnalyticsControllerImpl __this = global::Java.Lang.Object.GetObject<global::Com.Newrelic.Agent.Android.Analytics.AnalyticsControllerImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Primitive result, returned without conversion.
			return __this.SystemAttributeCount;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cache for the system-attributes callback.
		/// </summary>
		static Delegate cb_getSystemAttributes;
#pragma warning disable 0169
		/// <summary>
		/// Same handle-returning shape as the session-attributes handler.
		/// </summary>
		static Delegate GetGetSystemAttributesHandler ()
		{
			if (cb_getSystemAttributes == null)
				cb_getSystemAttributes = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetSystemAttributes);
			return cb_getSystemAttributes;
		}

		/// <summary>
		/// Java receives a Set reference here.
		/// </summary>
		static IntPtr n_GetSystemAttributes (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Newrelic.Agent.Android.Analytics.AnalyticsControllerImpl __this = global::Java.Lang.Object.GetObject<global::Com.Newrelic.Agent.Android.Analytics.AnalyticsControllerImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The managed collection becomes a local Set reference for Java.
			return global::Android.Runtime.JavaSet<global::Com.Newrelic.Agent.Android.Analytics.AnalyticAttribute>.ToLocalJniHandle (__this.SystemAttributes);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cache for the user-count callback.
		/// </summary>
		static Delegate cb_getUserAttributeCount;
#pragma warning disable 0169
		/// <summary>
		/// Built once, then reused.
		/// </summary>
		static Delegate GetGetUserAttributeCountHandler ()
		{
			if (cb_getUserAttributeCount == null)
				cb_getUserAttributeCount = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetUserAttributeCount);
			return cb_getUserAttributeCount;
		}

		/// <summary>
		/// Entry point for Java calls to getUserAttributeCount.
		/// </summary>
		static int n_GetUserAttributeCount (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Newrelic.Agent.Android.Analytics.AnalyticsControllerImpl __this = global::Java.Lang.Object.GetObject<global::Com.Newrelic.Agent.Android.Analytics.AnalyticsControllerImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Returns the managed count as a JNI int.
			return __this.UserAttributeCount;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cache for the user-attributes callback.
		/// </summary>
		static Delegate cb_getUserAttributes;
#pragma warning disable 0169
		/// <summary>
		/// Handle-returning delegate, as for the other attribute sets.
		/// </summary>
		static Delegate GetGetUserAttributesHandler ()
		{
			if (cb_getUserAttributes == null)
				cb_getUserAttributes = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetUserAttributes);
			return cb_getUserAttributes;
		}

		/// <summary>
		/// Java receives a Set reference here.
		/// </summary>
		static IntPtr n_GetUserAttributes (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Newrelic.Agent.Android.Analytics.AnalyticsControllerImpl __this = global::Java.Lang.Object.GetObject<global::Com.Newrelic.Agent.Android.Analytics.AnalyticsControllerImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The managed collection becomes a local Set reference.
			return global::Android.Runtime.JavaSet<global::Com.Newrelic.Agent.Android.Analytics.AnalyticAttribute>.ToLocalJniHandle (__this.UserAttributes);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cache for the addAttributeUnchecked callback; the field name spells out the JNI
		/// signature.
		/// </summary>
		static Delegate cb_addAttributeUnchecked_Lcom_newrelic_agent_android_analytics_AnalyticAttribute_Z;
#pragma warning disable 0169
		/// <summary>
		/// Func&lt;IntPtr, IntPtr, IntPtr, bool, bool&gt;: environment, this, attribute handle,
		/// persistent flag, then the boolean result.
		/// </summary>
		static Delegate GetAddAttributeUnchecked_Lcom_newrelic_agent_android_analytics_AnalyticAttribute_ZHandler ()
		{
			if (cb_addAttributeUnchecked_Lcom_newrelic_agent_android_analytics_AnalyticAttribute_Z == null)
				cb_addAttributeUnchecked_Lcom_newrelic_agent_android_analytics_AnalyticAttribute_Z = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool, bool>) n_AddAttributeUnchecked_Lcom_newrelic_agent_android_analytics_AnalyticAttribute_Z);
			return cb_addAttributeUnchecked_Lcom_newrelic_agent_android_analytics_AnalyticAttribute_Z;
		}

		/// <summary>
		/// Java passes the attribute as a handle and persistent as a boolean.
		/// </summary>
		static bool n_AddAttributeUnchecked_Lcom_newrelic_agent_android_analytics_AnalyticAttribute_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_attribute, bool persistent)
		{
			global::Com.Newrelic.Agent.Android.Analytics.AnalyticsControllerImpl __this = global::Java.Lang.Object.GetObject<global::Com.Newrelic.Agent.Android.Analytics.AnalyticsControllerImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Both GetObject calls here use DoNotTransfer, so the caller's references stay valid
			// and are never deleted by this handler.
			global::Com.Newrelic.Agent.Android.Analytics.AnalyticAttribute attribute = global::Java.Lang.Object.GetObject<global::Com.Newrelic.Agent.Android.Analytics.AnalyticAttribute> (native_attribute, JniHandleOwnership.DoNotTransfer);
			// Calls the virtual method, so a managed override decides the result.
			bool __ret = __this.AddAttributeUnchecked (attribute, persistent);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cache for the one-argument addEvent callback.
		/// </summary>
		static Delegate cb_addEvent_Lcom_newrelic_agent_android_analytics_AnalyticsEvent_;
#pragma warning disable 0169
		/// <summary>
		/// Delegate shape: environment, this, event handle, boolean result.
		/// </summary>
		static Delegate GetAddEvent_Lcom_newrelic_agent_android_analytics_AnalyticsEvent_Handler ()
		{
			if (cb_addEvent_Lcom_newrelic_agent_android_analytics_AnalyticsEvent_ == null)
				cb_addEvent_Lcom_newrelic_agent_android_analytics_AnalyticsEvent_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_AddEvent_Lcom_newrelic_agent_android_analytics_AnalyticsEvent_);
			return cb_addEvent_Lcom_newrelic_agent_android_analytics_AnalyticsEvent_;
		}

		/// <summary>
		/// Java enters here with the event as a raw handle.
		/// </summary>
		static bool n_AddEvent_Lcom_newrelic_agent_android_analytics_AnalyticsEvent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_e)
		{
			global::Com.Newrelic.Agent.Android.Analytics.AnalyticsControllerImpl __this = global::Java.Lang.Object.GetObject<global::Com.Newrelic.Agent.Android.Analytics.AnalyticsControllerImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the event without taking ownership of the incoming reference.
			global::Com.Newrelic.Agent.Android.Analytics.AnalyticsEvent e = global::Java.Lang.Object.GetObject<global::Com.Newrelic.Agent.Android.Analytics.AnalyticsEvent> (native_e, JniHandleOwnership.DoNotTransfer);
			// Resolves to the one-argument C# overload, matching the Java overload that was
			// called.
			bool __ret = __this.AddEvent (e);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cache for the four-argument addEvent callback.
		/// </summary>
		static Delegate cb_addEvent_Ljava_lang_String_Lcom_newrelic_agent_android_analytics_AnalyticsEventCategory_Ljava_lang_String_Ljava_util_Set_;
#pragma warning disable 0169
		/// <summary>
		/// Six-parameter Func: environment, this, name, category, type, Set, then the boolean
		/// result.
		/// </summary>
		static Delegate GetAddEvent_Ljava_lang_String_Lcom_newrelic_agent_android_analytics_AnalyticsEventCategory_Ljava_lang_String_Ljava_util_Set_Handler ()
		{
			if (cb_addEvent_Ljava_lang_String_Lcom_newrelic_agent_android_analytics_AnalyticsEventCategory_Ljava_lang_String_Ljava_util_Set_ == null)
				cb_addEvent_Ljava_lang_String_Lcom_newrelic_agent_android_analytics_AnalyticsEventCategory_Ljava_lang_String_Ljava_util_Set_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, bool>) n_AddEvent_Ljava_lang_String_Lcom_newrelic_agent_android_analytics_AnalyticsEventCategory_Ljava_lang_String_Ljava_util_Set_);
			return cb_addEvent_Ljava_lang_String_Lcom_newrelic_agent_android_analytics_AnalyticsEventCategory_Ljava_lang_String_Ljava_util_Set_;
		}

		/// <summary>
		/// All four Java arguments arrive as raw handles.
		/// </summary>
		static bool n_AddEvent_Ljava_lang_String_Lcom_newrelic_agent_android_analytics_AnalyticsEventCategory_Ljava_lang_String_Ljava_util_Set_ (IntPtr jnienv, IntPtr native__this, IntPtr native_name, IntPtr native_eventCategory, IntPtr native_eventType, IntPtr native_eventAttributes)
		{
			global::Com.Newrelic.Agent.Android.Analytics.AnalyticsControllerImpl __this = global::Java.Lang.Object.GetObject<global::Com.Newrelic.Agent.Android.Analytics.AnalyticsControllerImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// GetString reads the Java text into a managed string; DoNotTransfer leaves the
			// incoming reference alone.
			string name = global::Android.Runtime.JNIEnv.GetString (native_name, JniHandleOwnership.DoNotTransfer);
			// The category handle is wrapped as its managed class.
			global::Com.Newrelic.Agent.Android.Analytics.AnalyticsEventCategory eventCategory = global::Java.Lang.Object.GetObject<global::Com.Newrelic.Agent.Android.Analytics.AnalyticsEventCategory> (native_eventCategory, JniHandleOwnership.DoNotTransfer);
			string eventType = global::Android.Runtime.JNIEnv.GetString (native_eventType, JniHandleOwnership.DoNotTransfer);
			// The Set handle is wrapped as an ICollection without taking over the reference.
			global::System.Collections.Generic.ICollection<global::Com.Newrelic.Agent.Android.Analytics.AnalyticAttribute> eventAttributes = global::Android.Runtime.JavaSet<global::Com.Newrelic.Agent.Android.Analytics.AnalyticAttribute>.FromJniHandle (native_eventAttributes, JniHandleOwnership.DoNotTransfer);
			// Dispatches to the four-argument managed overload.
			bool __ret = __this.AddEvent (name, eventCategory, eventType, eventAttributes);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cache for the two-argument addEvent callback.
		/// </summary>
		static Delegate cb_addEvent_Ljava_lang_String_Ljava_util_Set_;
#pragma warning disable 0169
		/// <summary>
		/// Delegate shape: environment, this, name, Set, then the boolean result.
		/// </summary>
		static Delegate GetAddEvent_Ljava_lang_String_Ljava_util_Set_Handler ()
		{
			if (cb_addEvent_Ljava_lang_String_Ljava_util_Set_ == null)
				cb_addEvent_Ljava_lang_String_Ljava_util_Set_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, bool>) n_AddEvent_Ljava_lang_String_Ljava_util_Set_);
			return cb_addEvent_Ljava_lang_String_Ljava_util_Set_;
		}

		/// <summary>
		/// Java enters here with a name handle and a Set handle.
		/// </summary>
		static bool n_AddEvent_Ljava_lang_String_Ljava_util_Set_ (IntPtr jnienv, IntPtr native__this, IntPtr native_name, IntPtr native_eventAttributes)
		{
			global::Com.Newrelic.Agent.Android.Analytics.AnalyticsControllerImpl __this = global::Java.Lang.Object.GetObject<global::Com.Newrelic.Agent.Android.Analytics.AnalyticsControllerImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string name = global::Android.Runtime.JNIEnv.GetString (native_name, JniHandleOwnership.DoNotTransfer);
			// Wraps the incoming Set without owning it.
			global::System.Collections.Generic.ICollection<global::Com.Newrelic.Agent.Android.Analytics.AnalyticAttribute> eventAttributes = global::Android.Runtime.JavaSet<global::Com.Newrelic.Agent.Android.Analytics.AnalyticAttribute>.FromJniHandle (native_eventAttributes, JniHandleOwnership.DoNotTransfer);
			// Dispatches to the two-argument managed overload.
			bool __ret = __this.AddEvent (name, eventAttributes);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cache for the createNetworkRequestEvents callback.
		/// </summary>
		static Delegate cb_createNetworkRequestEvents_Lcom_newrelic_agent_android_harvest_HttpTransaction_;
#pragma warning disable 0169
		/// <summary>
		/// Action, because the Java method returns void.
		/// </summary>
		static Delegate GetCreateNetworkRequestEvents_Lcom_newrelic_agent_android_harvest_HttpTransaction_Handler ()
		{
			if (cb_createNetworkRequestEvents_Lcom_newrelic_agent_android_harvest_HttpTransaction_ == null)
				cb_createNetworkRequestEvents_Lcom_newrelic_agent_android_harvest_HttpTransaction_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_CreateNetworkRequestEvents_Lcom_newrelic_agent_android_harvest_HttpTransaction_);
			return cb_createNetworkRequestEvents_Lcom_newrelic_agent_android_harvest_HttpTransaction_;
		}

		/// <summary>
		/// native_txn is the transaction handle from Java.
		/// </summary>
		static void n_CreateNetworkRequestEvents_Lcom_newrelic_agent_android_harvest_HttpTransaction_ (IntPtr jnienv, IntPtr native__this, IntPtr native_txn)
		{
			global::Com.Newrelic.Agent.Android.Analytics.AnalyticsControllerImpl __this = global::Java.Lang.Object.GetObject<global::Com.Newrelic.Agent.Android.Analytics.AnalyticsControllerImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The transaction is wrapped as the managed HttpTransaction type without taking
			// ownership.
			global::AlroNo.Android.Harvests.HttpTransaction txn = global::Java.Lang.Object.GetObject<global::AlroNo.Android.Harvests.HttpTransaction> (native_txn, JniHandleOwnership.DoNotTransfer);
			// Runs the virtual method; there is no result to send back.
			__this.CreateNetworkRequestEvents (txn);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cache for the getAttribute callback.
		/// </summary>
		static Delegate cb_getAttribute_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Func&lt;IntPtr, IntPtr, IntPtr, IntPtr&gt;: environment, this, name, returned attribute
		/// handle.
		/// </summary>
		static Delegate GetGetAttribute_Ljava_lang_String_Handler ()
		{
			if (cb_getAttribute_Ljava_lang_String_ == null)
				cb_getAttribute_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetAttribute_Ljava_lang_String_);
			return cb_getAttribute_Ljava_lang_String_;
		}

		/// <summary>
		/// Java passes the lookup name as a string handle.
		/// </summary>
		static IntPtr n_GetAttribute_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_name)
		{
			global::Com.Newrelic.Agent.Android.Analytics.AnalyticsControllerImpl __this = global::Java.Lang.Object.GetObject<global::Com.Newrelic.Agent.Android.Analytics.AnalyticsControllerImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Copies the name into a managed string.
			string name = global::Android.Runtime.JNIEnv.GetString (native_name, JniHandleOwnership.DoNotTransfer);
			// The managed result becomes a new local reference that Java receives as the return
			// value.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.GetAttribute (name));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cache for the two-argument incrementAttribute callback; the D suffix stands for the
		/// double parameter.
		/// </summary>
		static Delegate cb_incrementAttribute_Ljava_lang_String_D;
#pragma warning disable 0169
		/// <summary>
		/// Delegate shape: environment, this, name, double, then the boolean result.
		/// </summary>
		static Delegate GetIncrementAttribute_Ljava_lang_String_DHandler ()
		{
			if (cb_incrementAttribute_Ljava_lang_String_D == null)
				cb_incrementAttribute_Ljava_lang_String_D = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, double, bool>) n_IncrementAttribute_Ljava_lang_String_D);
			return cb_incrementAttribute_Ljava_lang_String_D;
		}

		/// <summary>
		/// The double arrives as a plain value, so only the name needs converting.
		/// </summary>
		static bool n_IncrementAttribute_Ljava_lang_String_D (IntPtr jnienv, IntPtr native__this, IntPtr native_name, double value)
		{
			global::Com.Newrelic.Agent.Android.Analytics.AnalyticsControllerImpl __this = global::Java.Lang.Object.GetObject<global::Com.Newrelic.Agent.Android.Analytics.AnalyticsControllerImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string name = global::Android.Runtime.JNIEnv.GetString (native_name, JniHandleOwnership.DoNotTransfer);
			// Dispatches to the two-argument managed overload.
			bool __ret = __this.IncrementAttribute (name, value);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cache for the three-argument incrementAttribute callback (DZ: double, then boolean).
		/// </summary>
		static Delegate cb_incrementAttribute_Ljava_lang_String_DZ;
#pragma warning disable 0169
		/// <summary>
		/// Func with environment, this, name, double, boolean, then the boolean result.
		/// </summary>
		static Delegate GetIncrementAttribute_Ljava_lang_String_DZHandler ()
		{
			if (cb_incrementAttribute_Ljava_lang_String_DZ == null)
				cb_incrementAttribute_Ljava_lang_String_DZ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, double, bool, bool>) n_IncrementAttribute_Ljava_lang_String_DZ);
			return cb_incrementAttribute_Ljava_lang_String_DZ;
		}

		/// <summary>
		/// Java passes value and persistent as plain primitives.
		/// </summary>
		static bool n_IncrementAttribute_Ljava_lang_String_DZ (IntPtr jnienv, IntPtr native__this, IntPtr native_name, double value, bool persistent)
		{
			global::Com.Newrelic.Agent.Android.Analytics.AnalyticsControllerImpl __this = global::Java.Lang.Object.GetObject<global::Com.Newrelic.Agent.Android.Analytics.AnalyticsControllerImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string name = global::Android.Runtime.JNIEnv.GetString (native_name, JniHandleOwnership.DoNotTransfer);
			// Dispatches to the three-argument managed overload.
			bool __ret = __this.IncrementAttribute (name, value, persistent);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.newrelic.agent.android.analytics']/class[@name='AnalyticsControllerImpl']/method[@name='initialize' and count(parameter)=2 and parameter[1][@type='com.newrelic.agent.android.AgentConfiguration'] and parameter[2][@type='com.newrelic.agent.android.AgentImpl']]"
		[global::Android.Runtime.Register ("initialize", "(Lcom/newrelic/agent/android/AgentConfiguration;Lcom/newrelic/agent/android/AgentImpl;)V", "")]
		public static unsafe void Initialize (global::AlroNo.Android.AgentConfiguration agentConfiguration, global::AlroNo.Android.IAgentImpl agentImpl)
		{
			// Static method with an empty connector, so it calls the Java static method directly
			// and offers nothing to override.
			const string __id = "initialize.(Lcom/newrelic/agent/android/AgentConfiguration;Lcom/newrelic/agent/android/AgentImpl;)V";

			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			// The configuration is lent by handle, or zero for null; no reference is created, so
			// nothing needs releasing.
			__args [0] = new JniArgumentValue ((agentConfiguration == null) ? IntPtr.Zero : ((global::Java.Lang.Object) agentConfiguration).Handle);
			// agentImpl must be a Java.Lang.Object at run time, because the interface value is
			// cast to that class to read its handle. Any other implementation of the interface
			// throws InvalidCastException here.
			__args [1] = new JniArgumentValue ((agentImpl == null) ? IntPtr.Zero : ((global::Java.Lang.Object) agentImpl).Handle);
			// Static void call with two arguments and no instance.
			_members.StaticMethods.InvokeVoidMethod (__id, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.newrelic.agent.android.analytics']/class[@name='AnalyticsControllerImpl']/method[@name='internalRecordEvent' and count(parameter)=4 and parameter[1][@type='java.lang.String'] and parameter[2][@type='com.newrelic.agent.android.analytics.AnalyticsEventCategory'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='java.util.Map']]"
		[global::Android.Runtime.Register ("internalRecordEvent", "(Ljava/lang/String;Lcom/newrelic/agent/android/analytics/AnalyticsEventCategory;Ljava/lang/String;Ljava/util/Map;)Z", "GetInternalRecordEvent_Ljava_lang_String_Lcom_newrelic_agent_android_analytics_AnalyticsEventCategory_Ljava_lang_String_Ljava_util_Map_Handler")]
		public virtual unsafe bool InternalRecordEvent (string name, global::Com.Newrelic.Agent.Android.Analytics.AnalyticsEventCategory eventCategory, string eventType, global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object> eventAttributes)
		{
			// Same argument order as the four-argument RecordEvent, but the attributes travel as a
			// java.util.Map rather than a Set.
			const string __id = "internalRecordEvent.(Ljava/lang/String;Lcom/newrelic/agent/android/analytics/AnalyticsEventCategory;Ljava/lang/String;Ljava/util/Map;)Z";

			// Local string reference, released in finally.
			IntPtr native_name = global::Android.Runtime.JNIEnv.NewString (name);
			IntPtr native_eventType = global::Android.Runtime.JNIEnv.NewString (eventType);
			// JavaDictionary turns the string-to-object dictionary into a local reference to a
			// Java Map. This method owns the reference and deletes it below.
			IntPtr native_eventAttributes = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.ToLocalJniHandle (eventAttributes);
			JniArgumentValue* __args = stackalloc JniArgumentValue [4];
			__args [0] = new JniArgumentValue (native_name);
			// The category is lent by handle, or zero for null, so no cleanup is needed for it.
			__args [1] = new JniArgumentValue ((eventCategory == null) ? IntPtr.Zero : ((global::Java.Lang.Object) eventCategory).Handle);
			__args [2] = new JniArgumentValue (native_eventType);
			__args [3] = new JniArgumentValue (native_eventAttributes);
			// The three created references are freed even if the Java call throws.
			try {
				bool __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_name);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_eventType);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_eventAttributes);
			}
		}

		/// <summary>
		/// Cache for the internalRecordEvent callback.
		/// </summary>
		static Delegate cb_internalRecordEvent_Ljava_lang_String_Lcom_newrelic_agent_android_analytics_AnalyticsEventCategory_Ljava_lang_String_Ljava_util_Map_;
#pragma warning disable 0169
		/// <summary>
		/// Six-parameter Func: environment, this, name, category, type, Map, then the boolean
		/// result.
		/// </summary>
		static Delegate GetInternalRecordEvent_Ljava_lang_String_Lcom_newrelic_agent_android_analytics_AnalyticsEventCategory_Ljava_lang_String_Ljava_util_Map_Handler ()
		{
			if (cb_internalRecordEvent_Ljava_lang_String_Lcom_newrelic_agent_android_analytics_AnalyticsEventCategory_Ljava_lang_String_Ljava_util_Map_ == null)
				cb_internalRecordEvent_Ljava_lang_String_Lcom_newrelic_agent_android_analytics_AnalyticsEventCategory_Ljava_lang_String_Ljava_util_Map_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, bool>) n_InternalRecordEvent_Ljava_lang_String_Lcom_newrelic_agent_android_analytics_AnalyticsEventCategory_Ljava_lang_String_Ljava_util_Map_);
			return cb_internalRecordEvent_Ljava_lang_String_Lcom_newrelic_agent_android_analytics_AnalyticsEventCategory_Ljava_lang_String_Ljava_util_Map_;
		}

		/// <summary>
		/// All four Java arguments arrive as handles.
		/// </summary>
		static bool n_InternalRecordEvent_Ljava_lang_String_Lcom_newrelic_agent_android_analytics_AnalyticsEventCategory_Ljava_lang_String_Ljava_util_Map_ (IntPtr jnienv, IntPtr native__this, IntPtr native_name, IntPtr native_eventCategory, IntPtr native_eventType, IntPtr native_eventAttributes)
		{
			global::Com.Newrelic.Agent.Android.Analytics.AnalyticsControllerImpl __this = global::Java.Lang.Object.GetObject<global::Com.Newrelic.Agent.Android.Analytics.AnalyticsControllerImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string name = global::Android.Runtime.JNIEnv.GetString (native_name, JniHandleOwnership.DoNotTransfer);
			global::Com.Newrelic.Agent.Android.Analytics.AnalyticsEventCategory eventCategory = global::Java.Lang.Object.GetObject<global::Com.Newrelic.Agent.Android.Analytics.AnalyticsEventCategory> (native_eventCategory, JniHandleOwnership.DoNotTransfer);
			// Copies the event type text into a managed string.
			string eventType = global::Android.Runtime.JNIEnv.GetString (native_eventType, JniHandleOwnership.DoNotTransfer);
			// Wraps the incoming Map as an IDictionary without taking over the reference.
			global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object> eventAttributes = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.FromJniHandle (native_eventAttributes, JniHandleOwnership.DoNotTransfer);
			// Dispatches to the virtual method, so a managed override handles the call.
			bool __ret = __this.InternalRecordEvent (name, eventCategory, eventType, eventAttributes);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.newrelic.agent.android.analytics']/class[@name='AnalyticsControllerImpl']/method[@name='recordBreadcrumb' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.util.Map']]"
		[global::Android.Runtime.Register ("recordBreadcrumb", "(Ljava/lang/String;Ljava/util/Map;)Z", "GetRecordBreadcrumb_Ljava_lang_String_Ljava_util_Map_Handler")]
		public virtual unsafe bool RecordBreadcrumb (string name, global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object> eventAttributes)
		{
			// Signature (Ljava/lang/String;Ljava/util/Map;)Z: a name and a map in, a boolean out.
			const string __id = "recordBreadcrumb.(Ljava/lang/String;Ljava/util/Map;)Z";

			// Local string reference, released in finally.
			IntPtr native_name = global::Android.Runtime.JNIEnv.NewString (name);
			// Local Map reference built from the dictionary, also released in finally.
			IntPtr native_eventAttributes = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.ToLocalJniHandle (eventAttributes);
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (native_name);
			__args [1] = new JniArgumentValue (native_eventAttributes);
			// Frees both references after the call, whether it returns or throws.
			try {
				bool __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_name);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_eventAttributes);
			}
		}

		/// <summary>
		/// Cache for the recordBreadcrumb callback.
		/// </summary>
		static Delegate cb_recordBreadcrumb_Ljava_lang_String_Ljava_util_Map_;
#pragma warning disable 0169
		/// <summary>
		/// Delegate shape: environment, this, name, Map, then the boolean result.
		/// </summary>
		static Delegate GetRecordBreadcrumb_Ljava_lang_String_Ljava_util_Map_Handler ()
		{
			if (cb_recordBreadcrumb_Ljava_lang_String_Ljava_util_Map_ == null)
				cb_recordBreadcrumb_Ljava_lang_String_Ljava_util_Map_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, bool>) n_RecordBreadcrumb_Ljava_lang_String_Ljava_util_Map_);
			return cb_recordBreadcrumb_Ljava_lang_String_Ljava_util_Map_;
		}

		/// <summary>
		/// Java enters here with a name handle and a Map handle.
		/// </summary>
		static bool n_RecordBreadcrumb_Ljava_lang_String_Ljava_util_Map_ (IntPtr jnienv, IntPtr native__this, IntPtr native_name, IntPtr native_eventAttributes)
		{
			global::Com.Newrelic.Agent.Android.Analytics.AnalyticsControllerImpl __this = global::Java.Lang.Object.GetObject<global::Com.Newrelic.Agent.Android.Analytics.AnalyticsControllerImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string name = global::Android.Runtime.JNIEnv.GetString (native_name, JniHandleOwnership.DoNotTransfer);
			// Wraps the Map without owning it.
			global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object> eventAttributes = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.FromJniHandle (native_eventAttributes, JniHandleOwnership.DoNotTransfer);
			// Runs the managed override, if there is one.
			bool __ret = __this.RecordBreadcrumb (name, eventAttributes);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.newrelic.agent.android.analytics']/class[@name='AnalyticsControllerImpl']/method[@name='recordCustomEvent' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.util.Map']]"
		[global::Android.Runtime.Register ("recordCustomEvent", "(Ljava/lang/String;Ljava/util/Map;)Z", "GetRecordCustomEvent_Ljava_lang_String_Ljava_util_Map_Handler")]
		public virtual unsafe bool RecordCustomEvent (string eventType, global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object> eventAttributes)
		{
			// The string argument here is the event type, not a name. It is the first argument of
			// the Java method, as the signature shows.
			const string __id = "recordCustomEvent.(Ljava/lang/String;Ljava/util/Map;)Z";

			// Local reference for the event type, freed in finally.
			IntPtr native_eventType = global::Android.Runtime.JNIEnv.NewString (eventType);
			// Local Map reference for the attributes, freed in finally.
			IntPtr native_eventAttributes = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.ToLocalJniHandle (eventAttributes);
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (native_eventType);
			__args [1] = new JniArgumentValue (native_eventAttributes);
			// Both references are freed even when Java throws.
			try {
				bool __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_eventType);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_eventAttributes);
			}
		}

		/// <summary>
		/// Cache for the recordCustomEvent callback.
		/// </summary>
		static Delegate cb_recordCustomEvent_Ljava_lang_String_Ljava_util_Map_;
#pragma warning disable 0169
		/// <summary>
		/// Same shape as the breadcrumb handler: environment, this, string, Map, then the boolean
		/// result.
		/// </summary>
		static Delegate GetRecordCustomEvent_Ljava_lang_String_Ljava_util_Map_Handler ()
		{
			if (cb_recordCustomEvent_Ljava_lang_String_Ljava_util_Map_ == null)
				cb_recordCustomEvent_Ljava_lang_String_Ljava_util_Map_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, bool>) n_RecordCustomEvent_Ljava_lang_String_Ljava_util_Map_);
			return cb_recordCustomEvent_Ljava_lang_String_Ljava_util_Map_;
		}

		/// <summary>
		/// The first handle is the event type string.
		/// </summary>
		static bool n_RecordCustomEvent_Ljava_lang_String_Ljava_util_Map_ (IntPtr jnienv, IntPtr native__this, IntPtr native_eventType, IntPtr native_eventAttributes)
		{
			global::Com.Newrelic.Agent.Android.Analytics.AnalyticsControllerImpl __this = global::Java.Lang.Object.GetObject<global::Com.Newrelic.Agent.Android.Analytics.AnalyticsControllerImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string eventType = global::Android.Runtime.JNIEnv.GetString (native_eventType, JniHandleOwnership.DoNotTransfer);
			// Wraps the attribute Map without taking ownership.
			global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object> eventAttributes = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.FromJniHandle (native_eventAttributes, JniHandleOwnership.DoNotTransfer);
			// Dispatches to the virtual method.
			bool __ret = __this.RecordCustomEvent (eventType, eventAttributes);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.newrelic.agent.android.analytics']/class[@name='AnalyticsControllerImpl']/method[@name='recordEvent' and count(parameter)=4 and parameter[1][@type='java.lang.String'] and parameter[2][@type='com.newrelic.agent.android.analytics.AnalyticsEventCategory'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='java.util.Map']]"
		[global::Android.Runtime.Register ("recordEvent", "(Ljava/lang/String;Lcom/newrelic/agent/android/analytics/AnalyticsEventCategory;Ljava/lang/String;Ljava/util/Map;)Z", "GetRecordEvent_Ljava_lang_String_Lcom_newrelic_agent_android_analytics_AnalyticsEventCategory_Ljava_lang_String_Ljava_util_Map_Handler")]
		public virtual unsafe bool RecordEvent (string name, global::Com.Newrelic.Agent.Android.Analytics.AnalyticsEventCategory eventCategory, string eventType, global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object> eventAttributes)
		{
			// Four arguments, with the attributes as a Map; the Java overload is chosen by this
			// exact signature.
			const string __id = "recordEvent.(Ljava/lang/String;Lcom/newrelic/agent/android/analytics/AnalyticsEventCategory;Ljava/lang/String;Ljava/util/Map;)Z";

			// Local reference for the name.
			IntPtr native_name = global::Android.Runtime.JNIEnv.NewString (name);
			// Local reference for the type.
			IntPtr native_eventType = global::Android.Runtime.JNIEnv.NewString (eventType);
			// Local Map reference for the attributes.
			IntPtr native_eventAttributes = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.ToLocalJniHandle (eventAttributes);
			JniArgumentValue* __args = stackalloc JniArgumentValue [4];
			__args [0] = new JniArgumentValue (native_name);
			// The category is lent, not copied into a new reference.
			__args [1] = new JniArgumentValue ((eventCategory == null) ? IntPtr.Zero : ((global::Java.Lang.Object) eventCategory).Handle);
			__args [2] = new JniArgumentValue (native_eventType);
			__args [3] = new JniArgumentValue (native_eventAttributes);
			// Deletes the three owned references after the call in every case.
			try {
				bool __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_name);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_eventType);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_eventAttributes);
			}
		}

		/// <summary>
		/// Cache for the four-argument recordEvent callback.
		/// </summary>
		static Delegate cb_recordEvent_Ljava_lang_String_Lcom_newrelic_agent_android_analytics_AnalyticsEventCategory_Ljava_lang_String_Ljava_util_Map_;
#pragma warning disable 0169
		/// <summary>
		/// Func of environment, this, four argument handles, then the boolean result.
		/// </summary>
		static Delegate GetRecordEvent_Ljava_lang_String_Lcom_newrelic_agent_android_analytics_AnalyticsEventCategory_Ljava_lang_String_Ljava_util_Map_Handler ()
		{
			if (cb_recordEvent_Ljava_lang_String_Lcom_newrelic_agent_android_analytics_AnalyticsEventCategory_Ljava_lang_String_Ljava_util_Map_ == null)
				cb_recordEvent_Ljava_lang_String_Lcom_newrelic_agent_android_analytics_AnalyticsEventCategory_Ljava_lang_String_Ljava_util_Map_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, bool>) n_RecordEvent_Ljava_lang_String_Lcom_newrelic_agent_android_analytics_AnalyticsEventCategory_Ljava_lang_String_Ljava_util_Map_);
			return cb_recordEvent_Ljava_lang_String_Lcom_newrelic_agent_android_analytics_AnalyticsEventCategory_Ljava_lang_String_Ljava_util_Map_;
		}

		/// <summary>
		/// Java enters here for the four-argument recordEvent.
		/// </summary>
		static bool n_RecordEvent_Ljava_lang_String_Lcom_newrelic_agent_android_analytics_AnalyticsEventCategory_Ljava_lang_String_Ljava_util_Map_ (IntPtr jnienv, IntPtr native__this, IntPtr native_name, IntPtr native_eventCategory, IntPtr native_eventType, IntPtr native_eventAttributes)
		{
			global::Com.Newrelic.Agent.Android.Analytics.AnalyticsControllerImpl __this = global::Java.Lang.Object.GetObject<global::Com.Newrelic.Agent.Android.Analytics.AnalyticsControllerImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string name = global::Android.Runtime.JNIEnv.GetString (native_name, JniHandleOwnership.DoNotTransfer);
			// Wraps the category handle as its managed class.
			global::Com.Newrelic.Agent.Android.Analytics.AnalyticsEventCategory eventCategory = global::Java.Lang.Object.GetObject<global::Com.Newrelic.Agent.Android.Analytics.AnalyticsEventCategory> (native_eventCategory, JniHandleOwnership.DoNotTransfer);
			string eventType = global::Android.Runtime.JNIEnv.GetString (native_eventType, JniHandleOwnership.DoNotTransfer);
			// Wraps the Map as an IDictionary without taking over the reference.
			global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object> eventAttributes = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.FromJniHandle (native_eventAttributes, JniHandleOwnership.DoNotTransfer);
			// Dispatches to the four-argument managed overload.
			bool __ret = __this.RecordEvent (name, eventCategory, eventType, eventAttributes);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.newrelic.agent.android.analytics']/class[@name='AnalyticsControllerImpl']/method[@name='recordEvent' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.util.Map']]"
		[global::Android.Runtime.Register ("recordEvent", "(Ljava/lang/String;Ljava/util/Map;)Z", "GetRecordEvent_Ljava_lang_String_Ljava_util_Map_Handler")]
		public virtual unsafe bool RecordEvent (string name, global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object> eventAttributes)
		{
			// Two-argument overload taking a name and a Map.
			const string __id = "recordEvent.(Ljava/lang/String;Ljava/util/Map;)Z";

			// Local reference for the name.
			IntPtr native_name = global::Android.Runtime.JNIEnv.NewString (name);
			// Local Map reference.
			IntPtr native_eventAttributes = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.ToLocalJniHandle (eventAttributes);
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (native_name);
			__args [1] = new JniArgumentValue (native_eventAttributes);
			// Both references are freed after the Java call.
			try {
				bool __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_name);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_eventAttributes);
			}
		}

		/// <summary>
		/// Cache for the two-argument recordEvent callback.
		/// </summary>
		static Delegate cb_recordEvent_Ljava_lang_String_Ljava_util_Map_;
#pragma warning disable 0169
		/// <summary>
		/// Delegate shape: environment, this, name, Map, then the boolean result.
		/// </summary>
		static Delegate GetRecordEvent_Ljava_lang_String_Ljava_util_Map_Handler ()
		{
			if (cb_recordEvent_Ljava_lang_String_Ljava_util_Map_ == null)
				cb_recordEvent_Ljava_lang_String_Ljava_util_Map_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, bool>) n_RecordEvent_Ljava_lang_String_Ljava_util_Map_);
			return cb_recordEvent_Ljava_lang_String_Ljava_util_Map_;
		}

		/// <summary>
		/// Java enters here for the two-argument recordEvent.
		/// </summary>
		static bool n_RecordEvent_Ljava_lang_String_Ljava_util_Map_ (IntPtr jnienv, IntPtr native__this, IntPtr native_name, IntPtr native_eventAttributes)
		{
			global::Com.Newrelic.Agent.Android.Analytics.AnalyticsControllerImpl __this = global::Java.Lang.Object.GetObject<global::Com.Newrelic.Agent.Android.Analytics.AnalyticsControllerImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string name = global::Android.Runtime.JNIEnv.GetString (native_name, JniHandleOwnership.DoNotTransfer);
			// Wraps the incoming Map.
			global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object> eventAttributes = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.FromJniHandle (native_eventAttributes, JniHandleOwnership.DoNotTransfer);
			// Dispatches to the two-argument managed overload.
			bool __ret = __this.RecordEvent (name, eventAttributes);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.newrelic.agent.android.analytics']/class[@name='AnalyticsControllerImpl']/method[@name='removeAllAttributes' and count(parameter)=0]"
		[global::Android.Runtime.Register ("removeAllAttributes", "()Z", "GetRemoveAllAttributesHandler")]
		public virtual unsafe bool RemoveAllAttributes ()
		{
			// ()Z: no arguments, boolean result.
			const string __id = "removeAllAttributes.()Z";

			// No arguments, so the argument pointer is null and nothing needs releasing.
			bool __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
			return __rm;
		}

		/// <summary>
		/// Cache for the removeAllAttributes callback.
		/// </summary>
		static Delegate cb_removeAllAttributes;
#pragma warning disable 0169
		/// <summary>
		/// Func&lt;IntPtr, IntPtr, bool&gt;: environment, this, then the result.
		/// </summary>
		static Delegate GetRemoveAllAttributesHandler ()
		{
			if (cb_removeAllAttributes == null)
				cb_removeAllAttributes = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_RemoveAllAttributes);
			return cb_removeAllAttributes;
		}

		/// <summary>
		/// Only the object handle arrives; there are no arguments to convert.
		/// </summary>
		static bool n_RemoveAllAttributes (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Newrelic.Agent.Android.Analytics.AnalyticsControllerImpl __this = global::Java.Lang.Object.GetObject<global::Com.Newrelic.Agent.Android.Analytics.AnalyticsControllerImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Returns the managed override's result straight to Java.
			return __this.RemoveAllAttributes ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.newrelic.agent.android.analytics']/class[@name='AnalyticsControllerImpl']/method[@name='removeAttribute' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("removeAttribute", "(Ljava/lang/String;)Z", "GetRemoveAttribute_Ljava_lang_String_Handler")]
		public virtual unsafe bool RemoveAttribute (string name)
		{
			// Takes one name string and returns a boolean.
			const string __id = "removeAttribute.(Ljava/lang/String;)Z";

			// Local string reference, freed in finally.
			IntPtr native_name = global::Android.Runtime.JNIEnv.NewString (name);
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (native_name);
			// The name reference is deleted even if Java throws.
			try {
				bool __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_name);
			}
		}

		/// <summary>
		/// Cache for the removeAttribute callback.
		/// </summary>
		static Delegate cb_removeAttribute_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Delegate shape: environment, this, name, then the boolean result.
		/// </summary>
		static Delegate GetRemoveAttribute_Ljava_lang_String_Handler ()
		{
			if (cb_removeAttribute_Ljava_lang_String_ == null)
				cb_removeAttribute_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_RemoveAttribute_Ljava_lang_String_);
			return cb_removeAttribute_Ljava_lang_String_;
		}

		/// <summary>
		/// Java passes the name as a string handle.
		/// </summary>
		static bool n_RemoveAttribute_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_name)
		{
			global::Com.Newrelic.Agent.Android.Analytics.AnalyticsControllerImpl __this = global::Java.Lang.Object.GetObject<global::Com.Newrelic.Agent.Android.Analytics.AnalyticsControllerImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Copies the name into a managed string.
			string name = global::Android.Runtime.JNIEnv.GetString (native_name, JniHandleOwnership.DoNotTransfer);
			// Runs the virtual method.
			bool __ret = __this.RemoveAttribute (name);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.newrelic.agent.android.analytics']/class[@name='AnalyticsControllerImpl']/method[@name='setAttribute' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='boolean']]"
		[global::Android.Runtime.Register ("setAttribute", "(Ljava/lang/String;Z)Z", "GetSetAttribute_Ljava_lang_String_ZHandler")]
		public virtual unsafe bool SetAttribute (string name, bool value)
		{
			// The boolean overload of SetAttribute. C# chooses among the five SetAttribute
			// overloads by argument type: SetAttribute("k", true) comes here, SetAttribute("k", 1)
			// widens the int to double and goes to the D overload, and SetAttribute("k", "true")
			// goes to the string overload.
			const string __id = "setAttribute.(Ljava/lang/String;Z)Z";

			// Local string reference, freed in finally.
			IntPtr native_name = global::Android.Runtime.JNIEnv.NewString (name);
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (native_name);
			// The flag goes as a JNI boolean, the Z in (Ljava/lang/String;Z)Z.
			__args [1] = new JniArgumentValue (value);
			// Only the name needs releasing; primitives hold no references.
			try {
				bool __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_name);
			}
		}

		/// <summary>
		/// Cache for the callback of the (String, boolean) setter.
		/// </summary>
		static Delegate cb_setAttribute_Ljava_lang_String_Z;
#pragma warning disable 0169
		/// <summary>
		/// Func&lt;IntPtr, IntPtr, IntPtr, bool, bool&gt;: environment, this, name, value, then the
		/// result.
		/// </summary>
		static Delegate GetSetAttribute_Ljava_lang_String_ZHandler ()
		{
			if (cb_setAttribute_Ljava_lang_String_Z == null)
				cb_setAttribute_Ljava_lang_String_Z = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool, bool>) n_SetAttribute_Ljava_lang_String_Z);
			return cb_setAttribute_Ljava_lang_String_Z;
		}

		/// <summary>
		/// The boolean value arrives as a plain primitive.
		/// </summary>
		static bool n_SetAttribute_Ljava_lang_String_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_name, bool value)
		{
			global::Com.Newrelic.Agent.Android.Analytics.AnalyticsControllerImpl __this = global::Java.Lang.Object.GetObject<global::Com.Newrelic.Agent.Android.Analytics.AnalyticsControllerImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string name = global::Android.Runtime.JNIEnv.GetString (native_name, JniHandleOwnership.DoNotTransfer);
			// Resolves to the (string, bool) managed overload.
			bool __ret = __this.SetAttribute (name, value);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.newrelic.agent.android.analytics']/class[@name='AnalyticsControllerImpl']/method[@name='setAttribute' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='boolean'] and parameter[3][@type='boolean']]"
		[global::Android.Runtime.Register ("setAttribute", "(Ljava/lang/String;ZZ)Z", "GetSetAttribute_Ljava_lang_String_ZZHandler")]
		public virtual unsafe bool SetAttribute (string name, bool value, bool persistent)
		{
			// Boolean value plus persistent flag, matching the ZZ in the signature.
			const string __id = "setAttribute.(Ljava/lang/String;ZZ)Z";

			// Local string reference, freed in finally.
			IntPtr native_name = global::Android.Runtime.JNIEnv.NewString (name);
			JniArgumentValue* __args = stackalloc JniArgumentValue [3];
			__args [0] = new JniArgumentValue (native_name);
			// Value first, then persistent, in signature order; swapping them would silently swap
			// their meaning.
			__args [1] = new JniArgumentValue (value);
			__args [2] = new JniArgumentValue (persistent);
			// Frees the name reference in every case.
			try {
				bool __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_name);
			}
		}

		/// <summary>
		/// Cache for the callback of the (String, boolean, boolean) setter.
		/// </summary>
		static Delegate cb_setAttribute_Ljava_lang_String_ZZ;
#pragma warning disable 0169
		/// <summary>
		/// Func with environment, this, name, two booleans, then the result.
		/// </summary>
		static Delegate GetSetAttribute_Ljava_lang_String_ZZHandler ()
		{
			if (cb_setAttribute_Ljava_lang_String_ZZ == null)
				cb_setAttribute_Ljava_lang_String_ZZ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool, bool, bool>) n_SetAttribute_Ljava_lang_String_ZZ);
			return cb_setAttribute_Ljava_lang_String_ZZ;
		}

		/// <summary>
		/// Both flags arrive as primitives.
		/// </summary>
		static bool n_SetAttribute_Ljava_lang_String_ZZ (IntPtr jnienv, IntPtr native__this, IntPtr native_name, bool value, bool persistent)
		{
			global::Com.Newrelic.Agent.Android.Analytics.AnalyticsControllerImpl __this = global::Java.Lang.Object.GetObject<global::Com.Newrelic.Agent.Android.Analytics.AnalyticsControllerImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string name = global::Android.Runtime.JNIEnv.GetString (native_name, JniHandleOwnership.DoNotTransfer);
			// Resolves to the three-argument boolean managed overload.
			bool __ret = __this.SetAttribute (name, value, persistent);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.newrelic.agent.android.analytics']/class[@name='AnalyticsControllerImpl']/method[@name='setAttribute' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='double']]"
		[global::Android.Runtime.Register ("setAttribute", "(Ljava/lang/String;D)Z", "GetSetAttribute_Ljava_lang_String_DHandler")]
		public virtual unsafe bool SetAttribute (string name, double value)
		{
			// The double overload, chosen for any numeric value that converts implicitly to
			// double.
			const string __id = "setAttribute.(Ljava/lang/String;D)Z";

			// Local string reference, freed in finally.
			IntPtr native_name = global::Android.Runtime.JNIEnv.NewString (name);
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (native_name);
			// Sent as a JNI double; a float or int from C# has already been widened.
			__args [1] = new JniArgumentValue (value);
			// The name reference is freed after the call.
			try {
				bool __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_name);
			}
		}

		/// <summary>
		/// Cache for the callback of the (String, double) setter.
		/// </summary>
		static Delegate cb_setAttribute_Ljava_lang_String_D;
#pragma warning disable 0169
		/// <summary>
		/// Delegate shape: environment, this, name, double, then the boolean result.
		/// </summary>
		static Delegate GetSetAttribute_Ljava_lang_String_DHandler ()
		{
			if (cb_setAttribute_Ljava_lang_String_D == null)
				cb_setAttribute_Ljava_lang_String_D = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, double, bool>) n_SetAttribute_Ljava_lang_String_D);
			return cb_setAttribute_Ljava_lang_String_D;
		}

		/// <summary>
		/// The double arrives as a plain value.
		/// </summary>
		static bool n_SetAttribute_Ljava_lang_String_D (IntPtr jnienv, IntPtr native__this, IntPtr native_name, double value)
		{
			global::Com.Newrelic.Agent.Android.Analytics.AnalyticsControllerImpl __this = global::Java.Lang.Object.GetObject<global::Com.Newrelic.Agent.Android.Analytics.AnalyticsControllerImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string name = global::Android.Runtime.JNIEnv.GetString (native_name, JniHandleOwnership.DoNotTransfer);
			// Resolves to the (string, double) managed overload.
			bool __ret = __this.SetAttribute (name, value);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.newrelic.agent.android.analytics']/class[@name='AnalyticsControllerImpl']/method[@name='setAttribute' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='double'] and parameter[3][@type='boolean']]"
		[global::Android.Runtime.Register ("setAttribute", "(Ljava/lang/String;DZ)Z", "GetSetAttribute_Ljava_lang_String_DZHandler")]
		public virtual unsafe bool SetAttribute (string name, double value, bool persistent)
		{
			// Double value plus persistent flag: DZ in the signature.
			const string __id = "setAttribute.(Ljava/lang/String;DZ)Z";

			// Local string reference, freed in finally.
			IntPtr native_name = global::Android.Runtime.JNIEnv.NewString (name);
			JniArgumentValue* __args = stackalloc JniArgumentValue [3];
			__args [0] = new JniArgumentValue (native_name);
			// Value then persistent, in the order the signature lists them.
			__args [1] = new JniArgumentValue (value);
			__args [2] = new JniArgumentValue (persistent);
			// Frees the name reference whether or not the Java call throws.
			try {
				bool __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_name);
			}
		}

		/// <summary>
		/// Cache for the callback of the (String, double, boolean) setter.
		/// </summary>
		static Delegate cb_setAttribute_Ljava_lang_String_DZ;
#pragma warning disable 0169
		/// <summary>
		/// Func with environment, this, name, double, boolean, then the result.
		/// </summary>
		static Delegate GetSetAttribute_Ljava_lang_String_DZHandler ()
		{
			if (cb_setAttribute_Ljava_lang_String_DZ == null)
				cb_setAttribute_Ljava_lang_String_DZ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, double, bool, bool>) n_SetAttribute_Ljava_lang_String_DZ);
			return cb_setAttribute_Ljava_lang_String_DZ;
		}

		/// <summary>
		/// Primitive value and flag arrive unchanged.
		/// </summary>
		static bool n_SetAttribute_Ljava_lang_String_DZ (IntPtr jnienv, IntPtr native__this, IntPtr native_name, double value, bool persistent)
		{
			global::Com.Newrelic.Agent.Android.Analytics.AnalyticsControllerImpl __this = global::Java.Lang.Object.GetObject<global::Com.Newrelic.Agent.Android.Analytics.AnalyticsControllerImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string name = global::Android.Runtime.JNIEnv.GetString (native_name, JniHandleOwnership.DoNotTransfer);
			// Resolves to the three-argument double managed overload.
			bool __ret = __this.SetAttribute (name, value, persistent);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.newrelic.agent.android.analytics']/class[@name='AnalyticsControllerImpl']/method[@name='setAttribute' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("setAttribute", "(Ljava/lang/String;Ljava/lang/String;)Z", "GetSetAttribute_Ljava_lang_String_Ljava_lang_String_Handler")]
		public virtual unsafe bool SetAttribute (string name, string value)
		{
			// The string overload, where the value is also a string.
			const string __id = "setAttribute.(Ljava/lang/String;Ljava/lang/String;)Z";

			// Local reference for the name.
			IntPtr native_name = global::Android.Runtime.JNIEnv.NewString (name);
			// Local reference for the value. Both are owned here, so the finally block frees two
			// references.
			IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (native_name);
			__args [1] = new JniArgumentValue (native_value);
			// Both strings are freed after the call, even on failure.
			try {
				bool __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_name);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
			}
		}

		/// <summary>
		/// Cache for the callback of the (String, String) setter.
		/// </summary>
		static Delegate cb_setAttribute_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Func with environment, this, two string handles, then the boolean result.
		/// </summary>
		static Delegate GetSetAttribute_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_setAttribute_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_setAttribute_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, bool>) n_SetAttribute_Ljava_lang_String_Ljava_lang_String_);
			return cb_setAttribute_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Both the name and the value arrive as string handles.
		/// </summary>
		static bool n_SetAttribute_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_name, IntPtr native_value)
		{
			global::Com.Newrelic.Agent.Android.Analytics.AnalyticsControllerImpl __this = global::Java.Lang.Object.GetObject<global::Com.Newrelic.Agent.Android.Analytics.AnalyticsControllerImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string name = global::Android.Runtime.JNIEnv.GetString (native_name, JniHandleOwnership.DoNotTransfer);
			// Copies the value text into a managed string.
			string value = global::Android.Runtime.JNIEnv.GetString (native_value, JniHandleOwnership.DoNotTransfer);
			// Resolves to the (string, string) managed overload.
			bool __ret = __this.SetAttribute (name, value);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.newrelic.agent.android.analytics']/class[@name='AnalyticsControllerImpl']/method[@name='setAttribute' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='boolean']]"
		[global::Android.Runtime.Register ("setAttribute", "(Ljava/lang/String;Ljava/lang/String;Z)Z", "GetSetAttribute_Ljava_lang_String_Ljava_lang_String_ZHandler")]
		public virtual unsafe bool SetAttribute (string name, string value, bool persistent)
		{
			// String value plus persistent flag.
			const string __id = "setAttribute.(Ljava/lang/String;Ljava/lang/String;Z)Z";

			// Local reference for the name.
			IntPtr native_name = global::Android.Runtime.JNIEnv.NewString (name);
			// Local reference for the value.
			IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
			JniArgumentValue* __args = stackalloc JniArgumentValue [3];
			__args [0] = new JniArgumentValue (native_name);
			__args [1] = new JniArgumentValue (native_value);
			__args [2] = new JniArgumentValue (persistent);
			// Frees both string references in every case.
			try {
				bool __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_name);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
			}
		}

		/// <summary>
		/// Cache for the callback of the (String, String, boolean) setter.
		/// </summary>
		static Delegate cb_setAttribute_Ljava_lang_String_Ljava_lang_String_Z;
#pragma warning disable 0169
		/// <summary>
		/// Func with environment, this, two string handles, a boolean, then the result.
		/// </summary>
		static Delegate GetSetAttribute_Ljava_lang_String_Ljava_lang_String_ZHandler ()
		{
			if (cb_setAttribute_Ljava_lang_String_Ljava_lang_String_Z == null)
				cb_setAttribute_Ljava_lang_String_Ljava_lang_String_Z = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, bool, bool>) n_SetAttribute_Ljava_lang_String_Ljava_lang_String_Z);
			return cb_setAttribute_Ljava_lang_String_Ljava_lang_String_Z;
		}

		/// <summary>
		/// The flag arrives as a primitive; both strings arrive as handles.
		/// </summary>
		static bool n_SetAttribute_Ljava_lang_String_Ljava_lang_String_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_name, IntPtr native_value, bool persistent)
		{
			global::Com.Newrelic.Agent.Android.Analytics.AnalyticsControllerImpl __this = global::Java.Lang.Object.GetObject<global::Com.Newrelic.Agent.Android.Analytics.AnalyticsControllerImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string name = global::Android.Runtime.JNIEnv.GetString (native_name, JniHandleOwnership.DoNotTransfer);
			string value = global::Android.Runtime.JNIEnv.GetString (native_value, JniHandleOwnership.DoNotTransfer);
			// Resolves to the three-argument string managed overload.
			bool __ret = __this.SetAttribute (name, value, persistent);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.newrelic.agent.android.analytics']/class[@name='AnalyticsControllerImpl']/method[@name='setEnabled' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[global::Android.Runtime.Register ("setEnabled", "(Z)V", "GetSetEnabled_ZHandler")]
		public virtual unsafe void SetEnabled (bool enabled)
		{
			// (Z)V: one boolean in, nothing back.
			const string __id = "setEnabled.(Z)V";

			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// The flag is the only argument, held in a single stack slot.
			__args [0] = new JniArgumentValue (enabled);
			// Void call; nothing is returned or released.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Cache for the setEnabled callback.
		/// </summary>
		static Delegate cb_setEnabled_Z;
#pragma warning disable 0169
		/// <summary>
		/// Action&lt;IntPtr, IntPtr, bool&gt; because setEnabled returns void.
		/// </summary>
		static Delegate GetSetEnabled_ZHandler ()
		{
			if (cb_setEnabled_Z == null)
				cb_setEnabled_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetEnabled_Z);
			return cb_setEnabled_Z;
		}

		/// <summary>
		/// Java passes the flag as a primitive.
		/// </summary>
		static void n_SetEnabled_Z (IntPtr jnienv, IntPtr native__this, bool enabled)
		{
			global::Com.Newrelic.Agent.Android.Analytics.AnalyticsControllerImpl __this = global::Java.Lang.Object.GetObject<global::Com.Newrelic.Agent.Android.Analytics.AnalyticsControllerImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Runs the managed override, if there is one.
			__this.SetEnabled (enabled);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.newrelic.agent.android.analytics']/class[@name='AnalyticsControllerImpl']/method[@name='shutdown' and count(parameter)=0]"
		[global::Android.Runtime.Register ("shutdown", "()V", "")]
		public static unsafe void Shutdown ()
		{
			// Static and void with no arguments, and its empty connector means it cannot be
			// overridden from C#.
			const string __id = "shutdown.()V";

			// Null argument pointer, because the signature ()V has none.
			_members.StaticMethods.InvokeVoidMethod (__id, null);
		}

		
		// Metadata.xml XPath interface reference: path="/api/package[@name='com.newrelic.agent.android.analytics']/class[@name='AnalyticsControllerImpl']/interface[@name='AnalyticsControllerImpl.InteractionCompleteListener']"
		[global::Android.Runtime.Register ("com/newrelic/agent/android/analytics/AnalyticsControllerImpl$InteractionCompleteListener", DoNotGenerateAcw=true)]
		public class InteractionCompleteListener : global::Java.Lang.Object, global::AlroNo.Android.Tracing.ITraceLifecycleAware {

			/// <summary>
			/// The nested listener has its own members object keyed to the Java inner-class name,
			/// with the $ separating outer and inner class. Its method keys resolve against that
			/// class, not against the outer one.
			/// </summary>
			internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/newrelic/agent/android/analytics/AnalyticsControllerImpl$InteractionCompleteListener", typeof (InteractionCompleteListener));

			/// <summary>
			/// Raw handle of the inner Java class, owned by its members object.
			/// </summary>
			internal static IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			/// <summary>
			/// Gives the base peer code the listener's own members object.
			/// </summary>
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// Reports the inner Java class so the base object can tell an exact listener from a
			/// managed subclass.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			/// <summary>
			/// Managed type paired with the inner Java class.
			/// </summary>
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Wraps an existing Java listener; transfer decides whether the wrapper takes over the
			/// given reference.
			/// </summary>
			protected InteractionCompleteListener (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			/// <summary>
			/// Cache for the onEnterMethod callback. The handlers below are declared before the
			/// methods they serve, which makes no difference in C#.
			/// </summary>
			static Delegate cb_onEnterMethod;
#pragma warning disable 0169
			/// <summary>
			/// Connector named in OnEnterMethod's Register attribute; it builds an Action because
			/// the method is void and takes no arguments.
			/// </summary>
			static Delegate GetOnEnterMethodHandler ()
			{
				if (cb_onEnterMethod == null)
					cb_onEnterMethod = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnEnterMethod);
				return cb_onEnterMethod;
			}

			/// <summary>
			/// Java enters here with only the environment and the listener handle.
			/// </summary>
			static void n_OnEnterMethod (IntPtr jnienv, IntPtr native__this)
			{
				// Finds the managed listener without taking ownership of the incoming reference.
				global::Com.Newrelic.Agent.Android.Analytics.AnalyticsControllerImpl.InteractionCompleteListener __this = global::Java.Lang.Object.GetObject<global::Com.Newrelic.Agent.Android.Analytics.AnalyticsControllerImpl.InteractionCompleteListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// Runs the virtual method, so a managed override receives the callback.
				__this.OnEnterMethod ();
			}
#pragma warning restore 0169

			/// <summary>
			/// Cache for the onExitMethod callback.
			/// </summary>
			static Delegate cb_onExitMethod;
#pragma warning disable 0169
			/// <summary>
			/// Same shape as the enter handler: environment and this, no result.
			/// </summary>
			static Delegate GetOnExitMethodHandler ()
			{
				if (cb_onExitMethod == null)
					cb_onExitMethod = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnExitMethod);
				return cb_onExitMethod;
			}

			/// <summary>
			/// Java enters here when it calls onExitMethod on a managed listener.
			/// </summary>
			static void n_OnExitMethod (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Newrelic.Agent.Android.Analytics.AnalyticsControllerImpl.InteractionCompleteListener __this = global::Java.Lang.Object.GetObject<global::Com.Newrelic.Agent.Android.Analytics.AnalyticsControllerImpl.InteractionCompleteListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// Dispatches to the managed override.
				__this.OnExitMethod ();
			}
#pragma warning restore 0169

			/// <summary>
			/// Cache for the onTraceComplete callback.
			/// </summary>
			static Delegate cb_onTraceComplete_Lcom_newrelic_agent_android_tracing_ActivityTrace_;
#pragma warning disable 0169
			/// <summary>
			/// Action&lt;IntPtr, IntPtr, IntPtr&gt;: environment, this, trace handle.
			/// </summary>
			static Delegate GetOnTraceComplete_Lcom_newrelic_agent_android_tracing_ActivityTrace_Handler ()
			{
				if (cb_onTraceComplete_Lcom_newrelic_agent_android_tracing_ActivityTrace_ == null)
					cb_onTraceComplete_Lcom_newrelic_agent_android_tracing_ActivityTrace_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnTraceComplete_Lcom_newrelic_agent_android_tracing_ActivityTrace_);
				return cb_onTraceComplete_Lcom_newrelic_agent_android_tracing_ActivityTrace_;
			}

			/// <summary>
			/// The trace arrives as a raw handle.
			/// </summary>
			static void n_OnTraceComplete_Lcom_newrelic_agent_android_tracing_ActivityTrace_ (IntPtr jnienv, IntPtr native__this, IntPtr native_activityTrace)
			{
				global::Com.Newrelic.Agent.Android.Analytics.AnalyticsControllerImpl.InteractionCompleteListener __this = global::Java.Lang.Object.GetObject<global::Com.Newrelic.Agent.Android.Analytics.AnalyticsControllerImpl.InteractionCompleteListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// Wraps the trace as the managed ActivityTrace without taking ownership.
				global::AlroNo.Android.Tracing.ActivityTrace activityTrace = global::Java.Lang.Object.GetObject<global::AlroNo.Android.Tracing.ActivityTrace> (native_activityTrace, JniHandleOwnership.DoNotTransfer);
				// Passes the wrapped trace to the managed override.
				__this.OnTraceComplete (activityTrace);
			}
#pragma warning restore 0169

			/// <summary>
			/// Cache for the onTraceRename callback.
			/// </summary>
			static Delegate cb_onTraceRename_Lcom_newrelic_agent_android_tracing_ActivityTrace_;
#pragma warning disable 0169
			/// <summary>
			/// Same one-object, void shape as onTraceComplete.
			/// </summary>
			static Delegate GetOnTraceRename_Lcom_newrelic_agent_android_tracing_ActivityTrace_Handler ()
			{
				if (cb_onTraceRename_Lcom_newrelic_agent_android_tracing_ActivityTrace_ == null)
					cb_onTraceRename_Lcom_newrelic_agent_android_tracing_ActivityTrace_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnTraceRename_Lcom_newrelic_agent_android_tracing_ActivityTrace_);
				return cb_onTraceRename_Lcom_newrelic_agent_android_tracing_ActivityTrace_;
			}

			/// <summary>
			/// Java enters here with the renamed trace's handle.
			/// </summary>
			static void n_OnTraceRename_Lcom_newrelic_agent_android_tracing_ActivityTrace_ (IntPtr jnienv, IntPtr native__this, IntPtr native_activityTrace)
			{
				global::Com.Newrelic.Agent.Android.Analytics.AnalyticsControllerImpl.InteractionCompleteListener __this = global::Java.Lang.Object.GetObject<global::Com.Newrelic.Agent.Android.Analytics.AnalyticsControllerImpl.InteractionCompleteListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// Wraps the trace without owning its reference.
				global::AlroNo.Android.Tracing.ActivityTrace activityTrace = global::Java.Lang.Object.GetObject<global::AlroNo.Android.Tracing.ActivityTrace> (native_activityTrace, JniHandleOwnership.DoNotTransfer);
				// Dispatches to the managed override.
				__this.OnTraceRename (activityTrace);
			}
#pragma warning restore 0169

			/// <summary>
			/// Cache for the onTraceStart callback.
			/// </summary>
			static Delegate cb_onTraceStart_Lcom_newrelic_agent_android_tracing_ActivityTrace_;
#pragma warning disable 0169
			/// <summary>
			/// Built once and reused, like the other listener handlers.
			/// </summary>
			static Delegate GetOnTraceStart_Lcom_newrelic_agent_android_tracing_ActivityTrace_Handler ()
			{
				if (cb_onTraceStart_Lcom_newrelic_agent_android_tracing_ActivityTrace_ == null)
					cb_onTraceStart_Lcom_newrelic_agent_android_tracing_ActivityTrace_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnTraceStart_Lcom_newrelic_agent_android_tracing_ActivityTrace_);
				return cb_onTraceStart_Lcom_newrelic_agent_android_tracing_ActivityTrace_;
			}

			/// <summary>
			/// Java enters here with the starting trace's handle.
			/// </summary>
			static void n_OnTraceStart_Lcom_newrelic_agent_android_tracing_ActivityTrace_ (IntPtr jnienv, IntPtr native__this, IntPtr native_activityTrace)
			{
				global::Com.Newrelic.Agent.Android.Analytics.AnalyticsControllerImpl.InteractionCompleteListener __this = global::Java.Lang.Object.GetObject<global::Com.Newrelic.Agent.Android.Analytics.AnalyticsControllerImpl.InteractionCompleteListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// Wraps the trace without taking over the reference.
				global::AlroNo.Android.Tracing.ActivityTrace activityTrace = global::Java.Lang.Object.GetObject<global::AlroNo.Android.Tracing.ActivityTrace> (native_activityTrace, JniHandleOwnership.DoNotTransfer);
				// Runs the managed override with the wrapped trace.
				__this.OnTraceStart (activityTrace);
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.newrelic.agent.android.analytics']/class[@name='AnalyticsControllerImpl']/interface[@name='AnalyticsControllerImpl.InteractionCompleteListener']/method[@name='onEnterMethod' and count(parameter)=0]"
			[global::Android.Runtime.Register ("onEnterMethod", "()V", "GetOnEnterMethodHandler")]
			public virtual unsafe void OnEnterMethod ()
			{
				// Key for the inner class's onEnterMethod: no arguments, void result.
				const string __id = "onEnterMethod.()V";

				// Virtual void call with no arguments. For a managed subclass that calls base, the
				// members object makes a non-virtual Java call rather than returning to
				// n_OnEnterMethod.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.newrelic.agent.android.analytics']/class[@name='AnalyticsControllerImpl']/interface[@name='AnalyticsControllerImpl.InteractionCompleteListener']/method[@name='onExitMethod' and count(parameter)=0]"
			[global::Android.Runtime.Register ("onExitMethod", "()V", "GetOnExitMethodHandler")]
			public virtual unsafe void OnExitMethod ()
			{
				// Key for onExitMethod, same ()V shape.
				const string __id = "onExitMethod.()V";

				// Void call with no arguments.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.newrelic.agent.android.analytics']/class[@name='AnalyticsControllerImpl']/interface[@name='AnalyticsControllerImpl.InteractionCompleteListener']/method[@name='onTraceComplete' and count(parameter)=1 and parameter[1][@type='com.newrelic.agent.android.tracing.ActivityTrace']]"
			[global::Android.Runtime.Register ("onTraceComplete", "(Lcom/newrelic/agent/android/tracing/ActivityTrace;)V", "GetOnTraceComplete_Lcom_newrelic_agent_android_tracing_ActivityTrace_Handler")]
			public virtual unsafe void OnTraceComplete (global::AlroNo.Android.Tracing.ActivityTrace activityTrace)
			{
				// Takes one trace object and returns nothing.
				const string __id = "onTraceComplete.(Lcom/newrelic/agent/android/tracing/ActivityTrace;)V";

				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The trace is lent by handle, or zero for null; no reference is created, so there
				// is nothing to free.
				__args [0] = new JniArgumentValue ((activityTrace == null) ? IntPtr.Zero : ((global::Java.Lang.Object) activityTrace).Handle);
				// Void call carrying one argument.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.newrelic.agent.android.analytics']/class[@name='AnalyticsControllerImpl']/interface[@name='AnalyticsControllerImpl.InteractionCompleteListener']/method[@name='onTraceRename' and count(parameter)=1 and parameter[1][@type='com.newrelic.agent.android.tracing.ActivityTrace']]"
			[global::Android.Runtime.Register ("onTraceRename", "(Lcom/newrelic/agent/android/tracing/ActivityTrace;)V", "GetOnTraceRename_Lcom_newrelic_agent_android_tracing_ActivityTrace_Handler")]
			public virtual unsafe void OnTraceRename (global::AlroNo.Android.Tracing.ActivityTrace activityTrace)
			{
				// Same single-trace, void shape as onTraceComplete.
				const string __id = "onTraceRename.(Lcom/newrelic/agent/android/tracing/ActivityTrace;)V";

				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Lends the trace handle, or zero for null.
				__args [0] = new JniArgumentValue ((activityTrace == null) ? IntPtr.Zero : ((global::Java.Lang.Object) activityTrace).Handle);
				// Void call; nothing is returned.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.newrelic.agent.android.analytics']/class[@name='AnalyticsControllerImpl']/interface[@name='AnalyticsControllerImpl.InteractionCompleteListener']/method[@name='onTraceStart' and count(parameter)=1 and parameter[1][@type='com.newrelic.agent.android.tracing.ActivityTrace']]"
			[global::Android.Runtime.Register ("onTraceStart", "(Lcom/newrelic/agent/android/tracing/ActivityTrace;)V", "GetOnTraceStart_Lcom_newrelic_agent_android_tracing_ActivityTrace_Handler")]
			public virtual unsafe void OnTraceStart (global::AlroNo.Android.Tracing.ActivityTrace activityTrace)
			{
				// Last of the listener calls, again one trace in and nothing back.
				const string __id = "onTraceStart.(Lcom/newrelic/agent/android/tracing/ActivityTrace;)V";

				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Lends the trace handle, or zero for null, with no cleanup needed.
				__args [0] = new JniArgumentValue ((activityTrace == null) ? IntPtr.Zero : ((global::Java.Lang.Object) activityTrace).Handle);
				// Void call through the listener's own members object.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}
	}
}
