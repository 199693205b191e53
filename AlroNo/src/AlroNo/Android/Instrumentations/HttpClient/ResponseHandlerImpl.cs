/*
 * Lets managed code use a Java response-handler class. The static Wrap takes an existing handler
 * and a transaction state, passes them to the Java factory, and returns whatever handler that
 * factory yields. HandleResponse passes a response to the Java instance and wraps the object it
 * returns. The Java type parameter T has no managed counterpart, so results surface as
 * Java.Lang.Object and callers must cast them. No public constructor is declared, so instances
 * come from Wrap or from the handle constructor.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace AlroNo.Android.Instrumentations.HttpClient
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.newrelic.agent.android.instrumentation.httpclient']/class[@name='ResponseHandlerImpl']"
	[global::Android.Runtime.Register("com/newrelic/agent/android/instrumentation/httpclient/ResponseHandlerImpl", DoNotGenerateAcw=true)]
	[global::Java.Interop.JavaTypeParameters (new string [] {"T"})]
	public sealed class ResponseHandlerImpl : global::Java.Lang.Object, global::Org.Apache.Http.Client.IResponseHandler {

		// One peer-members table shared by all instances and by the static Wrap call. Each call
		// looks up its Java method by a name-plus-signature string.
		internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/newrelic/agent/android/instrumentation/httpclient/ResponseHandlerImpl", typeof (ResponseHandlerImpl));

		// JNI handle of the Java class. Static calls are resolved against this class.
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {
				return _members;
			}
		}

		// ThresholdClass and ThresholdType tell the base object which Java class and which managed
		// type this binding stands for.
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		// Wraps a Java reference that already exists. Ownership of the handle follows the transfer
		// value.
		internal ResponseHandlerImpl (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.newrelic.agent.android.instrumentation.httpclient']/class[@name='ResponseHandlerImpl']/method[@name='handleResponse' and count(parameter)=1 and parameter[1][@type='org.apache.http.HttpResponse']]"
		[global::Android.Runtime.Register ("handleResponse", "(Lorg/apache/http/HttpResponse;)Ljava/lang/Object;", "")]
		public unsafe global::Java.Lang.Object HandleResponse (global::Org.Apache.Http.IHttpResponse response)
		{
			// A null response is sent as IntPtr.Zero, which Java sees as null.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((response == null) ? IntPtr.Zero : ((global::Java.Lang.Object) response).Handle);
			// The Java return type is Object, so GetObject gives back a general Java.Lang.Object
			// wrapper and takes ownership of the returned local reference.
			return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (_members.InstanceMethods.InvokeAbstractObjectMethod ("handleResponse.(Lorg/apache/http/HttpResponse;)Ljava/lang/Object;", this, __args).Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.newrelic.agent.android.instrumentation.httpclient']/class[@name='ResponseHandlerImpl']/method[@name='wrap' and count(parameter)=2 and parameter[1][@type='org.apache.http.client.ResponseHandler'] and parameter[2][@type='com.newrelic.agent.android.instrumentation.TransactionState']]"
		[global::Android.Runtime.Register ("wrap", "(Lorg/apache/http/client/ResponseHandler;Lcom/newrelic/agent/android/instrumentation/TransactionState;)Lorg/apache/http/client/ResponseHandler;", "")]
		[global::Java.Interop.JavaTypeParameters (new string [] {"T"})]
		public static unsafe global::Org.Apache.Http.Client.IResponseHandler Wrap (global::Org.Apache.Http.Client.IResponseHandler impl, global::AlroNo.Android.Instrumentations.TransactionState transactionState)
		{
			// Both arguments are marshaled the same way as in HandleResponse, with null sent as
			// IntPtr.Zero.
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue ((impl == null) ? IntPtr.Zero : ((global::Java.Lang.Object) impl).Handle);
			__args [1] = new JniArgumentValue ((transactionState == null) ? IntPtr.Zero : ((global::Java.Lang.Object) transactionState).Handle);
			// This calls a static Java method, so no instance is involved. The returned handler is
			// typed only as IResponseHandler, which means callers should not assume it is a
			// ResponseHandlerImpl.
			return global::Java.Lang.Object.GetObject<global::Org.Apache.Http.Client.IResponseHandler> (_members.StaticMethods.InvokeObjectMethod ("wrap.(Lorg/apache/http/client/ResponseHandler;Lcom/newrelic/agent/android/instrumentation/TransactionState;)Lorg/apache/http/client/ResponseHandler;", __args).Handle, JniHandleOwnership.TransferLocalRef);
		}

	}
}
