/*
 * Exposes Java classes from an Android instrumentation library to managed code through JNI peer
 * bindings. ITraceInvoker wraps a Java object that implements the Trace interface. Each of its
 * managed methods looks up a Java method ID on first use, caches it, and calls it on the wrapped
 * handle. Its static n_ callbacks carry calls that arrive from Java back to the managed ITrace.
 * GsonInstrumentation and TransactionStateUtil are peers whose default constructors create the
 * Java instance when no handle is attached yet, and TransactionStateUtil's static methods pack
 * managed arguments into JNI argument arrays and call the matching Java static methods by name and
 * signature. Each type resolves its Java class through its own static JniPeerMembers.
 */
using System;
using System.Text;
using Java.Interop;
using Android.Runtime;
using Java.Net;
using Org.Apache.Http;
using Org.Apache.Http.Client.Methods;
using Java.Lang;

namespace AlroNo.Android
{
    namespace Instrumentations
    {

        /// <summary>
        /// Maps this managed type to the Java interface type. DoNotGenerateAcw = true means no Java
        /// wrapper class is generated for it, so the named Java type must already exist at runtime.
        /// </summary>
        [global::Android.Runtime.Register("com/newrelic/agent/android/instrumentation/Trace", DoNotGenerateAcw = true)]
        internal class ITraceInvoker : Java.Lang.Object, ITrace
		{
			/// <summary>
			/// Binds the Java type name to this managed type. java_class_ref and JniPeerMembers
			/// both read from this shared instance.
			/// </summary>
			internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/newrelic/agent/android/instrumentation/Trace", typeof (ITraceInvoker));

			/// <summary>
			/// Handle of the interface class itself. Validate uses it for the instance-of check,
			/// before any per-instance class_ref exists.
			/// </summary>
			static IntPtr java_class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// Returns the concrete runtime class of the wrapped object that the constructor
			/// captured, not the interface class held by _members.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Global reference to the runtime class of the wrapped Java object, owned by this
			/// instance. The constructor sets it and Dispose releases it. Every GetMethodID call
			/// below resolves against it, so method IDs come from the concrete class.
			/// </summary>
			IntPtr class_ref;

			/// <summary>
			/// Returns the managed wrapper for an existing Java handle. transfer says whether the
			/// wrapper takes over ownership of that reference.
			/// </summary>
			public static new ITrace GetObject (IntPtr handle, JniHandleOwnership transfer) {
				return global::Java.Lang.Object.GetObject<ITrace> (handle, transfer);
			}

			/// <summary>
			/// Runs inside the base-constructor argument, so a handle of the wrong Java type throws
			/// InvalidCastException before any peer is set up. It returns the handle unchanged so
			/// it can be passed straight on.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.newrelic.agent.android.instrumentation.Trace"));
				return handle;
			}

			/// <summary>
			/// Deletes the class reference only when it is non-zero and then zeroes it, so a second
			/// Dispose does not delete it again. The base Dispose then releases the instance handle
			/// itself.
			/// </summary>
			protected override void Dispose (bool disposing)
			{
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			/// <summary>
			/// Handle has already been set by the base constructor. GetObjectClass returns a local
			/// reference, which is only valid in the current JNI frame, so it is promoted to a
			/// global reference and the local one is deleted at once.
			/// </summary>
			public ITraceInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}
			/// <summary>
			/// A static field keeps the native delegate reachable for as long as Java may call
			/// through it. id_category is cached per instance because it belongs to this instance's
			/// class_ref.
			/// </summary>
			static Delegate cb_category;
			IntPtr id_category;

			/// <summary>
			/// Creates the delegate on the first request and returns the same one afterwards.
			/// </summary>
			static Delegate GetCategoryHandler ()
			{
				if (cb_category == null)
				{
					cb_category = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>)n_Category);
				}
				return cb_category;
			}

			/// <summary>
			/// Entry point for calls coming from Java. DoNotTransfer is used because the caller
			/// still owns native__this. The managed result is turned into a new local reference,
			/// which is returned to Java.
			/// </summary>
			static IntPtr n_Category(IntPtr jnienv, IntPtr native__this)
			{
				global::AlroNo.Android.Instrumentations.ITrace __this = global::Java.Lang.Object.GetObject<global::AlroNo.Android.Instrumentations.ITrace>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle(__this.Category());
			}

			/// <summary>
			/// Looks up the method ID only while the cached value is zero. TransferLocalRef hands
			/// the returned local reference to the wrapper, so the wrapper is responsible for
			/// releasing it.
			/// </summary>
			public MetricCategory Category()
			{
				if (id_category == IntPtr.Zero)
					id_category = JNIEnv.GetMethodID(class_ref, "category", "()Lcom/newrelic/agent/android/instrumentation/MetricCategory;");


				return global::Java.Lang.Object.GetObject<MetricCategory>(JNIEnv.CallObjectMethod(Handle, id_category), JniHandleOwnership.TransferLocalRef);
			}

			static Delegate cb_metricName;
			IntPtr id_metricName;

			/// <summary>
			/// Same lazy creation and caching as GetCategoryHandler, here for metricName.
			/// </summary>
			static Delegate GetMetricNameHandler()
			{
				if (cb_metricName == null)
				{
					cb_metricName = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>)n_MetricName);
				}
				return cb_metricName;
			}

			/// <summary>
			/// NewString creates a Java string local reference from the managed string, and that
			/// reference is returned to the Java caller.
			/// </summary>
			static IntPtr n_MetricName(IntPtr jnienv, IntPtr native__this)
			{
				global::AlroNo.Android.Instrumentations.ITrace __this = global::Java.Lang.Object.GetObject<global::AlroNo.Android.Instrumentations.ITrace>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.NewString(__this.MetricName());
			}

			/// <summary>
			/// GetString copies the Java result into a managed string, and TransferLocalRef has it
			/// delete the local reference afterwards.
			/// </summary>
			public string MetricName()
			{
				if (id_metricName == IntPtr.Zero)
					id_metricName = JNIEnv.GetMethodID(class_ref, "metricName", "()Ljava/lang/String;");


				return JNIEnv.GetString(JNIEnv.CallObjectMethod(Handle, id_metricName), JniHandleOwnership.TransferLocalRef);
			}

			static Delegate cb_skipTransactionTrace;
			IntPtr id_skipTransactionTrace;

			/// <summary>
			/// Lazily creates and caches the delegate for skipTransactionTrace. Its Func returns
			/// bool, matching the Java boolean.
			/// </summary>
			static Delegate GetSkipTransactionTraceHandler()
			{
				if (cb_skipTransactionTrace == null)
				{
					cb_skipTransactionTrace = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, bool>)n_SkipTransactionTrace);
				}
				return cb_skipTransactionTrace;
			}

			/// <summary>
			/// A primitive boolean crosses JNI by value, so there is no reference to convert or
			/// release.
			/// </summary>
			static bool n_SkipTransactionTrace(IntPtr jnienv, IntPtr native__this)
			{
				global::AlroNo.Android.Instrumentations.ITrace __this = global::Java.Lang.Object.GetObject<global::AlroNo.Android.Instrumentations.ITrace>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return __this.SkipTransactionTrace();
			}

			/// <summary>
			/// The "()Z" signature declares a boolean return. CallBooleanMethod gives it back
			/// directly, with no handle to manage.
			/// </summary>
			public bool SkipTransactionTrace()
			{
				if (id_skipTransactionTrace == IntPtr.Zero)
					id_skipTransactionTrace = JNIEnv.GetMethodID(class_ref, "skipTransactionTrace", "()Z");


				return JNIEnv.CallBooleanMethod(Handle, id_skipTransactionTrace);
			}

			static Delegate cb_annotationType;
			IntPtr id_annotationType;

			/// <summary>
			/// Lazily creates and caches the delegate for annotationType.
			/// </summary>
			static Delegate GetAnnotationTypeHandler()
			{
				if (cb_annotationType == null)
				{
					cb_annotationType = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>)n_AnnotationType);
				}
				return cb_annotationType;
			}

			/// <summary>
			/// Returns the managed Class result to Java as a new local reference.
			/// </summary>
			static IntPtr n_AnnotationType(IntPtr jnienv, IntPtr native__this)
			{
				global::AlroNo.Android.Instrumentations.ITrace __this = global::Java.Lang.Object.GetObject<global::AlroNo.Android.Instrumentations.ITrace>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle(__this.AnnotationType());
			}

			/// <summary>
			/// The returned Class local reference is wrapped with TransferLocalRef, so the wrapper
			/// owns it.
			/// </summary>
			public global::Java.Lang.Class AnnotationType()
			{
				if (id_annotationType == IntPtr.Zero)
					id_annotationType = JNIEnv.GetMethodID(class_ref, "annotationType", "()Ljava/lang/Class;");


				return global::Java.Lang.Object.GetObject<global::Java.Lang.Class>(JNIEnv.CallObjectMethod(Handle, id_annotationType), JniHandleOwnership.TransferLocalRef);
			}

			static Delegate cb_equals_Ljava_lang_Object_;
			IntPtr id_equals_Ljava_lang_Object_;

			/// <summary>
			/// Lazily creates and caches the delegate for equals. This delegate takes an extra
			/// pointer for the argument.
			/// </summary>
			static Delegate GetEquals_Ljava_lang_Object_Handler()
			{
				if (cb_equals_Ljava_lang_Object_ == null)
				{
					cb_equals_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr, bool>)n_Equals_Ljava_lang_Object_);
				}
				return cb_equals_Ljava_lang_Object_;
			}

			/// <summary>
			/// Both incoming pointers are wrapped with DoNotTransfer because Java keeps ownership
			/// of them. The comparison itself is done by the managed Equals below.
			/// </summary>
			static bool n_Equals_Ljava_lang_Object_(IntPtr jnienv, IntPtr native__this, IntPtr native_obj)
			{
				global::AlroNo.Android.Instrumentations.ITrace __this = global::Java.Lang.Object.GetObject<global::AlroNo.Android.Instrumentations.ITrace>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Java.Lang.Object obj = global::Java.Lang.Object.GetObject<global::Java.Lang.Object>(native_obj, JniHandleOwnership.DoNotTransfer);
				bool __ret = __this.Equals(obj);
				return __ret;
			}

			/// <summary>
			/// The one-element argument array is stackalloc'd, so it lives only for this call.
			/// JValue takes the Java handle of obj. The method ID is looked up with the
			/// "(Ljava/lang/Object;)Z" signature on first use.
			/// </summary>
			public unsafe bool Equals(global::Java.Lang.Object obj)
			{
				if (id_equals_Ljava_lang_Object_ == IntPtr.Zero)
					id_equals_Ljava_lang_Object_ = JNIEnv.GetMethodID(class_ref, "equals", "(Ljava/lang/Object;)Z");

				JValue* __args = stackalloc JValue[1];
				__args[0] = new JValue(obj);
				var __result = JNIEnv.CallBooleanMethod(Handle, id_equals_Ljava_lang_Object_, __args);
				return __result;
			}

			static Delegate cb_hashCode;
			IntPtr id_hashCode;

			/// <summary>
			/// Lazily creates and caches the delegate for hashCode, whose Func returns int.
			/// </summary>
			static Delegate GetGetHashCodeHandler()
			{
				if (cb_hashCode == null)
				{
					cb_hashCode = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, int>)n_GetHashCode);
				}
				return cb_hashCode;
			}

			/// <summary>
			/// Returns the managed GetHashCode result to Java as a primitive int.
			/// </summary>
			static int n_GetHashCode(IntPtr jnienv, IntPtr native__this)
			{
				global::AlroNo.Android.Instrumentations.ITrace __this = global::Java.Lang.Object.GetObject<global::AlroNo.Android.Instrumentations.ITrace>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return __this.GetHashCode();
			}

			/// <summary>
			/// The "()I" signature declares an int return, which CallIntMethod gives back directly.
			/// </summary>
			public int GetHashCode()
			{
				if (id_hashCode == IntPtr.Zero)
					id_hashCode = JNIEnv.GetMethodID(class_ref, "hashCode", "()I");


				return JNIEnv.CallIntMethod(Handle, id_hashCode);
			}

			static Delegate cb_toString;
			IntPtr id_toString;

			/// <summary>
			/// Lazily creates and caches the delegate for toString.
			/// </summary>
			static Delegate GetToStringHandler()
			{
				if (cb_toString == null)
				{
					cb_toString = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>)n_ToString);
				}
				return cb_toString;
			}

			/// <summary>
			/// Converts the managed string into a new Java string local reference for the caller.
			/// </summary>
			static IntPtr n_ToString(IntPtr jnienv, IntPtr native__this)
			{
				global::AlroNo.Android.Instrumentations.ITrace __this = global::Java.Lang.Object.GetObject<global::AlroNo.Android.Instrumentations.ITrace>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.NewString(__this.ToString());
			}

			/// <summary>
			/// Gets the method ID on first use and converts the Java string result into a managed
			/// one, deleting the local reference through TransferLocalRef.
			/// </summary>
			public string ToString()
			{
				if (id_toString == IntPtr.Zero)
					id_toString = JNIEnv.GetMethodID(class_ref, "toString", "()Ljava/lang/String;");


				return JNIEnv.GetString(JNIEnv.CallObjectMethod(Handle, id_toString), JniHandleOwnership.TransferLocalRef);
			}

		}

		/// <summary>
		/// Peer for a Java class of which only the constructors are exposed. DoNotGenerateAcw =
		/// true means the Java class must already exist at runtime.
		/// </summary>
		[global::Android.Runtime.Register("com/newrelic/agent/android/instrumentation/GsonInstrumentation", DoNotGenerateAcw = true)]
        public class GsonInstrumentation : Java.Lang.Object
        {

            /// <summary>
            /// Unlike ITraceInvoker's per-instance class_ref, this one is static and always comes
            /// from _members.
            /// </summary>
            internal static IntPtr class_ref
            {
                get { return _members.JniPeerType.PeerReference.Handle; }
            }

            public override global::Java.Interop.JniPeerMembers JniPeerMembers
            {
                get { return _members; }
            }

            /// <summary>
            /// Both threshold values come from _members, so they describe this declared class.
            /// </summary>
            protected override IntPtr ThresholdClass
            {
                get { return _members.JniPeerType.PeerReference.Handle; }
            }

            protected override global::System.Type ThresholdType
            {
                get { return _members.ManagedPeerType; }
            }

            /// <summary>
            /// Used when wrapping a Java object that already exists. transfer decides who owns
            /// javaReference.
            /// </summary>
            protected GsonInstrumentation(IntPtr javaReference, JniHandleOwnership transfer)
                : base(javaReference, transfer)
            {
            }

            /// <summary>
            /// Static field initializers run before any static member of the type is used, so the
            /// properties above can read _members even though it is declared after them.
            /// </summary>
            internal static readonly JniPeerMembers _members = new XAPeerMembers("com/newrelic/agent/android/instrumentation/GsonInstrumentation", typeof(GsonInstrumentation));

            /// <summary>
            /// The base constructor starts with no handle. Handle is non-zero here only if a handle
            /// was attached during base construction, and in that case no second Java object is
            /// created.
            /// </summary>
            [global::Android.Runtime.Register(".ctor", "()V", "")]
            public unsafe GsonInstrumentation()
                : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
            {
                if (Handle != System.IntPtr.Zero)
                    return;

                // Passing the runtime type instead of the declared one lets StartCreateInstance
                // choose the Java class for a derived managed type. The local reference it returns
                // is handed to the peer by SetHandle, and FinishCreateInstance then runs the "()V"
                // constructor.
                Java.Interop.JniObjectReference reference = _members.InstanceMethods.StartCreateInstance("()V", ((object)this).GetType(), null);
                SetHandle(reference.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance("()V", this, null);
            }
        }

        /// <summary>
        /// Peer for a Java utility class. Its static methods forward managed arguments to Java
        /// static methods of the same name.
        /// </summary>
        [global::Android.Runtime.Register("com/newrelic/agent/android/instrumentation/TransactionStateUtil", DoNotGenerateAcw = true)]
        public class TransactionStateUtil : Java.Lang.Object
        {

            internal static IntPtr class_ref
            {
                get { return _members.JniPeerType.PeerReference.Handle; }
            }

            public override global::Java.Interop.JniPeerMembers JniPeerMembers
            {
                get { return _members; }
            }

            protected override IntPtr ThresholdClass
            {
                get { return _members.JniPeerType.PeerReference.Handle; }
            }

            protected override global::System.Type ThresholdType
            {
                get { return _members.ManagedPeerType; }
            }

            /// <summary>
            /// Used when wrapping an existing Java handle. transfer decides who owns the reference.
            /// </summary>
            protected TransactionStateUtil(IntPtr javaReference, JniHandleOwnership transfer)
                : base(javaReference, transfer)
            {
            }

            internal static readonly JniPeerMembers _members = new XAPeerMembers("com/newrelic/agent/android/instrumentation/TransactionStateUtil", typeof(TransactionStateUtil));

            /// <summary>
            /// Same creation sequence as GsonInstrumentation: it returns early if a handle is
            /// already attached, and otherwise creates the Java object and runs its "()V"
            /// constructor.
            /// </summary>
            [global::Android.Runtime.Register(".ctor", "()V", "")]
            public unsafe TransactionStateUtil()
                : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
            {
                if (Handle != System.IntPtr.Zero)
                    return;

                Java.Interop.JniObjectReference reference = _members.InstanceMethods.StartCreateInstance("()V", ((object)this).GetType(), null);
                SetHandle(reference.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance("()V", this, null);
            }
            /// <summary>
            /// A null argument becomes IntPtr.Zero, which Java receives as null. The lookup key is
            /// the Java name, a dot, and the JNI signature; StaticMethods resolves the method from
            /// that key.
            /// </summary>
            [Register ("addTransactionAndErrorData", "(Lcom/newrelic/agent/android/instrumentation/TransactionState;Lorg/apache/http/HttpResponse;)V", "")]
			protected static unsafe void AddTransactionAndErrorData (global::AlroNo.Android.Instrumentations.TransactionState transactionState, global::Org.Apache.Http.IHttpResponse response)
			{
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((transactionState == null) ? IntPtr.Zero : ((global::Java.Lang.Object) transactionState).Handle);
				__args [1] = new JniArgumentValue ((response == null) ? IntPtr.Zero : ((global::Org.Apache.Http.IHttpResponse) response).Handle);
				_members.StaticMethods.InvokeVoidMethod ("addTransactionAndErrorData.(Lcom/newrelic/agent/android/instrumentation/TransactionState;Lorg/apache/http/HttpResponse;)V", __args);
			}

			/// <summary>
			/// Both strings become Java local references before the call. The finally block deletes
			/// them even when the Java call throws.
			/// </summary>
			[Register ("inspectAndInstrument", "(Lcom/newrelic/agent/android/instrumentation/TransactionState;Ljava/lang/String;Ljava/lang/String;)V", "")]
			public static unsafe void InspectAndInstrument (global::AlroNo.Android.Instrumentations.TransactionState transactionState, string url, string httpMethod)
			{
				IntPtr native_url = JNIEnv.NewString (url);
				IntPtr native_httpMethod = JNIEnv.NewString (httpMethod);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [3];
					__args [0] = new JniArgumentValue ((transactionState == null) ? IntPtr.Zero : ((global::Java.Lang.Object) transactionState).Handle);
					__args [1] = new JniArgumentValue (native_url);
					__args [2] = new JniArgumentValue (native_httpMethod);
					_members.StaticMethods.InvokeVoidMethod ("inspectAndInstrument.(Lcom/newrelic/agent/android/instrumentation/TransactionState;Ljava/lang/String;Ljava/lang/String;)V", __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_url);
					JNIEnv.DeleteLocalRef (native_httpMethod);
				}
			}

			/// <summary>
			/// Only existing handles are passed here and no new references are created, so no
			/// finally block is needed.
			/// </summary>
			[Register ("inspectAndInstrument", "(Lcom/newrelic/agent/android/instrumentation/TransactionState;Ljava/net/HttpURLConnection;)V", "")]
			public static unsafe void InspectAndInstrument (global::AlroNo.Android.Instrumentations.TransactionState transactionState, global::Java.Net.HttpURLConnection conn)
			{
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((transactionState == null) ? IntPtr.Zero : ((global::Java.Lang.Object) transactionState).Handle);
				__args [1] = new JniArgumentValue ((conn == null) ? IntPtr.Zero : ((global::Java.Lang.Object) conn).Handle);
				_members.StaticMethods.InvokeVoidMethod ("inspectAndInstrument.(Lcom/newrelic/agent/android/instrumentation/TransactionState;Ljava/net/HttpURLConnection;)V", __args);
			}

			/// <summary>
			/// The returned object is wrapped with TransferLocalRef, so the managed wrapper owns
			/// the returned local reference. The result is whatever object the Java method returns.
			/// </summary>
			[Register ("inspectAndInstrument", "(Lcom/newrelic/agent/android/instrumentation/TransactionState;Lorg/apache/http/client/methods/HttpUriRequest;)Lorg/apache/http/client/methods/HttpUriRequest;", "")]
			public static unsafe global::Org.Apache.Http.Client.Methods.IHttpUriRequest InspectAndInstrument (global::AlroNo.Android.Instrumentations.TransactionState transactionState, global::Org.Apache.Http.Client.Methods.IHttpUriRequest request)
			{
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((transactionState == null) ? IntPtr.Zero : ((global::Java.Lang.Object) transactionState).Handle);
				__args [1] = new JniArgumentValue ((request == null) ? IntPtr.Zero : ((global::Org.Apache.Http.Client.Methods.IHttpUriRequest) request).Handle);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Http.Client.Methods.IHttpUriRequest> (_members.StaticMethods.InvokeObjectMethod ("inspectAndInstrument.(Lcom/newrelic/agent/android/instrumentation/TransactionState;Lorg/apache/http/client/methods/HttpUriRequest;)Lorg/apache/http/client/methods/HttpUriRequest;", __args).Handle, JniHandleOwnership.TransferLocalRef);
			}

			/// <summary>
			/// Three arguments, packed in the order the JNI signature lists them: state, host,
			/// request.
			/// </summary>
			[Register ("inspectAndInstrument", "(Lcom/newrelic/agent/android/instrumentation/TransactionState;Lorg/apache/http/HttpHost;Lorg/apache/http/HttpRequest;)Lorg/apache/http/HttpRequest;", "")]
			public static unsafe global::Org.Apache.Http.IHttpRequest InspectAndInstrument (global::AlroNo.Android.Instrumentations.TransactionState transactionState, global::Org.Apache.Http.HttpHost host, global::Org.Apache.Http.IHttpRequest request)
			{
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue ((transactionState == null) ? IntPtr.Zero : ((global::Java.Lang.Object) transactionState).Handle);
				__args [1] = new JniArgumentValue ((host == null) ? IntPtr.Zero : ((global::Java.Lang.Object) host).Handle);
				__args [2] = new JniArgumentValue ((request == null) ? IntPtr.Zero : ((global::Org.Apache.Http.IHttpRequest) request).Handle);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Http.IHttpRequest> (_members.StaticMethods.InvokeObjectMethod ("inspectAndInstrument.(Lcom/newrelic/agent/android/instrumentation/TransactionState;Lorg/apache/http/HttpHost;Lorg/apache/http/HttpRequest;)Lorg/apache/http/HttpRequest;", __args).Handle, JniHandleOwnership.TransferLocalRef);
			}

			/// <summary>
			/// Same pattern as the request overload, but it takes and returns an HttpResponse.
			/// </summary>
			[Register ("inspectAndInstrument", "(Lcom/newrelic/agent/android/instrumentation/TransactionState;Lorg/apache/http/HttpResponse;)Lorg/apache/http/HttpResponse;", "")]
			public static unsafe global::Org.Apache.Http.IHttpResponse InspectAndInstrument (global::AlroNo.Android.Instrumentations.TransactionState transactionState, global::Org.Apache.Http.IHttpResponse response)
			{
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((transactionState == null) ? IntPtr.Zero : ((global::Java.Lang.Object) transactionState).Handle);
				__args [1] = new JniArgumentValue ((response == null) ? IntPtr.Zero : ((global::Org.Apache.Http.IHttpResponse) response).Handle);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Http.IHttpResponse> (_members.StaticMethods.InvokeObjectMethod ("inspectAndInstrument.(Lcom/newrelic/agent/android/instrumentation/TransactionState;Lorg/apache/http/HttpResponse;)Lorg/apache/http/HttpResponse;", __args).Handle, JniHandleOwnership.TransferLocalRef);
			}

			/// <summary>
			/// The two ints are packed by value to match the "II" part of the signature. Only
			/// appData needs a local reference, and the finally block releases it.
			/// </summary>
			[Register ("inspectAndInstrumentResponse", "(Lcom/newrelic/agent/android/instrumentation/TransactionState;Ljava/lang/String;II)V", "")]
			public static unsafe void InspectAndInstrumentResponse (global::AlroNo.Android.Instrumentations.TransactionState transactionState, string appData, int contentLength, int statusCode)
			{
				IntPtr native_appData = JNIEnv.NewString (appData);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [4];
					__args [0] = new JniArgumentValue ((transactionState == null) ? IntPtr.Zero : ((global::Java.Lang.Object) transactionState).Handle);
					__args [1] = new JniArgumentValue (native_appData);
					__args [2] = new JniArgumentValue (contentLength);
					__args [3] = new JniArgumentValue (statusCode);
					_members.StaticMethods.InvokeVoidMethod ("inspectAndInstrumentResponse.(Lcom/newrelic/agent/android/instrumentation/TransactionState;Ljava/lang/String;II)V", __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_appData);
				}
			}

			/// <summary>
			/// Passes the connection handle directly. A null connection is sent as Java null.
			/// </summary>
			[Register ("inspectAndInstrumentResponse", "(Lcom/newrelic/agent/android/instrumentation/TransactionState;Ljava/net/HttpURLConnection;)V", "")]
			public static unsafe void InspectAndInstrumentResponse (global::AlroNo.Android.Instrumentations.TransactionState transactionState, global::Java.Net.HttpURLConnection conn)
			{
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((transactionState == null) ? IntPtr.Zero : ((global::Java.Lang.Object) transactionState).Handle);
				__args [1] = new JniArgumentValue ((conn == null) ? IntPtr.Zero : ((global::Java.Lang.Object) conn).Handle);
				_members.StaticMethods.InvokeVoidMethod ("inspectAndInstrumentResponse.(Lcom/newrelic/agent/android/instrumentation/TransactionState;Ljava/net/HttpURLConnection;)V", __args);
			}

			/// <summary>
			/// A single-argument call. A null state is sent as Java null.
			/// </summary>
			[Register ("setCatPayload", "(Lcom/newrelic/agent/android/instrumentation/TransactionState;)V", "")]
			public static unsafe void SetCatPayload (global::AlroNo.Android.Instrumentations.TransactionState transactionState)
			{
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((transactionState == null) ? IntPtr.Zero : ((global::Java.Lang.Object) transactionState).Handle);
				_members.StaticMethods.InvokeVoidMethod ("setCatPayload.(Lcom/newrelic/agent/android/instrumentation/TransactionState;)V", __args);
			}

			/// <summary>
			/// The only method here with no TransactionState argument.
			/// </summary>
			[Register ("setCrossProcessHeader", "(Ljava/net/HttpURLConnection;)V", "")]
			public static unsafe void SetCrossProcessHeader (global::Java.Net.HttpURLConnection conn)
			{
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((conn == null) ? IntPtr.Zero : ((global::Java.Lang.Object) conn).Handle);
				_members.StaticMethods.InvokeVoidMethod ("setCrossProcessHeader.(Ljava/net/HttpURLConnection;)V", __args);
			}

			/// <summary>
			/// The exception is cast to Throwable to read its Handle, and a null exception is sent
			/// as Java null.
			/// </summary>
			[Register ("setErrorCodeFromException", "(Lcom/newrelic/agent/android/instrumentation/TransactionState;Ljava/lang/Exception;)V", "")]
			public static unsafe void SetErrorCodeFromException (global::AlroNo.Android.Instrumentations.TransactionState transactionState, global::Java.Lang.Exception e)
			{
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((transactionState == null) ? IntPtr.Zero : ((global::Java.Lang.Object) transactionState).Handle);
				__args [1] = new JniArgumentValue ((e == null) ? IntPtr.Zero : ((global::Java.Lang.Throwable) e).Handle);
				_members.StaticMethods.InvokeVoidMethod ("setErrorCodeFromException.(Lcom/newrelic/agent/android/instrumentation/TransactionState;Ljava/lang/Exception;)V", __args);
			}
		}
    }
}
