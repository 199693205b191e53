/*
 * Lets managed code use a Java HTTP entity class that wraps another entity together with a
 * transaction state. Each member turns its arguments into JNI argument values and calls the Java
 * method with the same name and signature through the shared _members table. Handles the call
 * returns are wrapped as managed objects. The constructor must run first to create the Java
 * object. The stream and exception callbacks hand their events to that Java object. The signature
 * strings act as lookup keys, so each one must match its Java declaration exactly.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Org.Apache.Http;

namespace AlroNo.Android.Instrumentations.HttpClient
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.newrelic.agent.android.instrumentation.httpclient']/class[@name='HttpRequestEntityImpl']"
	[global::Android.Runtime.Register("com/newrelic/agent/android/instrumentation/httpclient/HttpRequestEntityImpl", DoNotGenerateAcw=true)]
	public sealed class HttpRequestEntityImpl : global::Java.Lang.Object, global::AlroNo.Android.Instrumentations.IO.IStreamCompleteListener, global::Org.Apache.Http.IHttpEntity {

		/// <summary>
		/// One peer-members table for the class, shared by every instance. Each member passes it a
		/// name-plus-signature string to reach the Java method, and the table holds the Java class
		/// reference used for those calls.
		/// </summary>
		internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/newrelic/agent/android/instrumentation/httpclient/HttpRequestEntityImpl", typeof (HttpRequestEntityImpl));

		/// <summary>
		/// JNI handle of the Java class itself, not of an instance. It is declared new so it hides
		/// the base type's class_ref.
		/// </summary>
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

		/// <summary>
		/// ThresholdClass and ThresholdType tell the base object which Java class and which managed
		/// type this binding stands for.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java reference that already exists. The transfer value says whether this object
		/// takes ownership of that JNI handle or leaves it with the caller.
		/// </summary>
		internal HttpRequestEntityImpl (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.newrelic.agent.android.instrumentation.httpclient']/class[@name='HttpRequestEntityImpl']/constructor[@name='HttpRequestEntityImpl' and count(parameter)=2 and parameter[1][@type='org.apache.http.HttpEntity'] and parameter[2][@type='com.newrelic.agent.android.instrumentation.TransactionState']]"
		[global::Android.Runtime.Register (".ctor", "(Lorg/apache/http/HttpEntity;Lcom/newrelic/agent/android/instrumentation/TransactionState;)V", "")]
		public unsafe HttpRequestEntityImpl (global::Org.Apache.Http.IHttpEntity impl, global::AlroNo.Android.Instrumentations.TransactionState transactionState) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle that is already non-zero means a Java peer exists for this object, so
			// returning here avoids creating a second Java instance.
			if (Handle != IntPtr.Zero)
				return;

			// Both arguments live on the stack for this call only. A null impl or transactionState
			// is sent as IntPtr.Zero, which is Java null.
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue ((impl == null) ? IntPtr.Zero : ((global::Java.Lang.Object) impl).Handle);
			__args [1] = new JniArgumentValue ((transactionState == null) ? IntPtr.Zero : ((global::Java.Lang.Object) transactionState).Handle);
			// Creation is split into three steps in a fixed order. StartCreateInstance allocates
			// the Java object and returns a local reference. SetHandle then binds that reference
			// to this managed object and takes ownership of it. Only then does
			// FinishCreateInstance run the Java constructor with the same signature and arguments.
			var __r = _members.InstanceMethods.StartCreateInstance ("(Lorg/apache/http/HttpEntity;Lcom/newrelic/agent/android/instrumentation/TransactionState;)V", GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(Lorg/apache/http/HttpEntity;Lcom/newrelic/agent/android/instrumentation/TransactionState;)V", this, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.newrelic.agent.android.instrumentation.httpclient']/class[@name='HttpRequestEntityImpl']/method[@name='consumeContent' and count(parameter)=0]"
		[global::Android.Runtime.Register ("consumeContent", "()V", "")]
		public unsafe void ConsumeContent ()
		{
			// The method takes no parameters, so null is passed in place of an argument array.
			_members.InstanceMethods.InvokeAbstractVoidMethod ("consumeContent.()V", this, null);
		}

		public unsafe global::System.IO.Stream Content {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.newrelic.agent.android.instrumentation.httpclient']/class[@name='HttpRequestEntityImpl']/method[@name='getContent' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getContent", "()Ljava/io/InputStream;", "")]
			get {
				// The returned Java InputStream handle is wrapped as a .NET Stream.
				// TransferLocalRef hands the local reference to the wrapper, so it is not released
				// here.
				return global::Android.Runtime.InputStreamInvoker.FromJniHandle (_members.InstanceMethods.InvokeAbstractObjectMethod ("getContent.()Ljava/io/InputStream;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public unsafe global::Org.Apache.Http.IHeader ContentEncoding {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.newrelic.agent.android.instrumentation.httpclient']/class[@name='HttpRequestEntityImpl']/method[@name='getContentEncoding' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getContentEncoding", "()Lorg/apache/http/Header;", "")]
			get {
				// GetObject turns the returned Header handle into a managed IHeader and takes
				// ownership of the local reference. ContentType below does the same.
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Http.IHeader> (_members.InstanceMethods.InvokeAbstractObjectMethod ("getContentEncoding.()Lorg/apache/http/Header;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public unsafe long ContentLength {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.newrelic.agent.android.instrumentation.httpclient']/class[@name='HttpRequestEntityImpl']/method[@name='getContentLength' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getContentLength", "()J", "")]
			get {
				// The Java long (signature J) comes back directly as a C# long, with no wrapping
				// or handle to release.
				long __ret = _members.InstanceMethods.InvokeAbstractInt64Method ("getContentLength.()J", this, null);
				return __ret;
			}
		}

		public unsafe global::Org.Apache.Http.IHeader ContentType {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.newrelic.agent.android.instrumentation.httpclient']/class[@name='HttpRequestEntityImpl']/method[@name='getContentType' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getContentType", "()Lorg/apache/http/Header;", "")]
			get {
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Http.IHeader> (_members.InstanceMethods.InvokeAbstractObjectMethod ("getContentType.()Lorg/apache/http/Header;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public unsafe bool IsChunked {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.newrelic.agent.android.instrumentation.httpclient']/class[@name='HttpRequestEntityImpl']/method[@name='isChunked' and count(parameter)=0]"
			[global::Android.Runtime.Register ("isChunked", "()Z", "")]
			get {
				// The boolean results of isChunked, isRepeatable and isStreaming come back as
				// plain bool values, with nothing to wrap.
				bool __ret = _members.InstanceMethods.InvokeAbstractBooleanMethod ("isChunked.()Z", this, null);
				return __ret;
			}
		}

		public unsafe bool IsRepeatable {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.newrelic.agent.android.instrumentation.httpclient']/class[@name='HttpRequestEntityImpl']/method[@name='isRepeatable' and count(parameter)=0]"
			[global::Android.Runtime.Register ("isRepeatable", "()Z", "")]
			get {
				bool __ret = _members.InstanceMethods.InvokeAbstractBooleanMethod ("isRepeatable.()Z", this, null);
				return __ret;
			}
		}

		public unsafe bool IsStreaming {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.newrelic.agent.android.instrumentation.httpclient']/class[@name='HttpRequestEntityImpl']/method[@name='isStreaming' and count(parameter)=0]"
			[global::Android.Runtime.Register ("isStreaming", "()Z", "")]
			get {
				bool __ret = _members.InstanceMethods.InvokeAbstractBooleanMethod ("isStreaming.()Z", this, null);
				return __ret;
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.newrelic.agent.android.instrumentation.httpclient']/class[@name='HttpRequestEntityImpl']/method[@name='handleException' and count(parameter)=1 and parameter[1][@type='java.lang.Exception']]"
		[global::Android.Runtime.Register ("handleException", "(Ljava/lang/Exception;)V", "")]
		protected unsafe void HandleException (global::Java.Lang.Exception e)
		{
			// The exception is cast to Throwable only to read its JNI handle. A null exception
			// reaches Java as null.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((e == null) ? IntPtr.Zero : ((global::Java.Lang.Throwable) e).Handle);
			_members.InstanceMethods.InvokeAbstractVoidMethod ("handleException.(Ljava/lang/Exception;)V", this, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.newrelic.agent.android.instrumentation.httpclient']/class[@name='HttpRequestEntityImpl']/method[@name='handleException' and count(parameter)=2 and parameter[1][@type='java.lang.Exception'] and parameter[2][@type='java.lang.Long']]"
		[global::Android.Runtime.Register ("handleException", "(Ljava/lang/Exception;Ljava/lang/Long;)V", "")]
		protected unsafe void HandleException (global::Java.Lang.Exception e, global::Java.Lang.Long streamBytes)
		{
			// The second argument is a boxed java.lang.Long, so a null streamBytes reaches Java as
			// null rather than as a number.
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue ((e == null) ? IntPtr.Zero : ((global::Java.Lang.Throwable) e).Handle);
			__args [1] = new JniArgumentValue ((streamBytes == null) ? IntPtr.Zero : ((global::Java.Lang.Object) streamBytes).Handle);
			_members.InstanceMethods.InvokeAbstractVoidMethod ("handleException.(Ljava/lang/Exception;Ljava/lang/Long;)V", this, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.newrelic.agent.android.instrumentation.httpclient']/class[@name='HttpRequestEntityImpl']/method[@name='streamComplete' and count(parameter)=1 and parameter[1][@type='com.newrelic.agent.android.instrumentation.io.StreamCompleteEvent']]"
		[global::Android.Runtime.Register ("streamComplete", "(Lcom/newrelic/agent/android/instrumentation/io/StreamCompleteEvent;)V", "")]
		public unsafe void StreamComplete (global::AlroNo.Android.Instrumentations.IO.StreamCompleteEvent e)
		{
			// The event object's handle is forwarded to the Java streamComplete method. A null
			// event is sent as Java null.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((e == null) ? IntPtr.Zero : ((global::Java.Lang.Object) e).Handle);
			_members.InstanceMethods.InvokeAbstractVoidMethod ("streamComplete.(Lcom/newrelic/agent/android/instrumentation/io/StreamCompleteEvent;)V", this, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.newrelic.agent.android.instrumentation.httpclient']/class[@name='HttpRequestEntityImpl']/method[@name='streamError' and count(parameter)=1 and parameter[1][@type='com.newrelic.agent.android.instrumentation.io.StreamCompleteEvent']]"
		[global::Android.Runtime.Register ("streamError", "(Lcom/newrelic/agent/android/instrumentation/io/StreamCompleteEvent;)V", "")]
		public unsafe void StreamError (global::AlroNo.Android.Instrumentations.IO.StreamCompleteEvent e)
		{
			// Same marshaling as StreamComplete, but the call goes to the Java streamError method.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((e == null) ? IntPtr.Zero : ((global::Java.Lang.Object) e).Handle);
			_members.InstanceMethods.InvokeAbstractVoidMethod ("streamError.(Lcom/newrelic/agent/android/instrumentation/io/StreamCompleteEvent;)V", this, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.newrelic.agent.android.instrumentation.httpclient']/class[@name='HttpRequestEntityImpl']/method[@name='writeTo' and count(parameter)=1 and parameter[1][@type='java.io.OutputStream']]"
		[global::Android.Runtime.Register ("writeTo", "(Ljava/io/OutputStream;)V", "")]
		public unsafe void WriteTo (global::System.IO.Stream outstream)
		{
			// Makes a local Java OutputStream reference that wraps the managed stream, so bytes
			// the Java writeTo writes go into outstream.
			IntPtr native_outstream = global::Android.Runtime.OutputStreamAdapter.ToLocalJniHandle (outstream);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_outstream);
				_members.InstanceMethods.InvokeAbstractVoidMethod ("writeTo.(Ljava/io/OutputStream;)V", this, __args);
			} finally {
				// The local reference is deleted in finally, so it is released even when the Java
				// call throws.
				JNIEnv.DeleteLocalRef (native_outstream);
			}
		}

	}
}
