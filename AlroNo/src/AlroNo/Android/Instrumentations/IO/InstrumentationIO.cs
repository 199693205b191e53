/*
 * Exposes a Java output stream class to .NET as a sealed managed peer, where every member forwards
 * through the static _members table to the Java method named by its JNI name and signature string.
 * The public constructor turns a .NET Stream into a temporary Java OutputStream reference, creates
 * the Java object and binds its handle to this peer. Count and Write read and drive the Java side,
 * and the two listener methods register or unregister a Java listener object. StreamComplete and
 * StreamError keep their handlers on one implementor reached through a single weak reference
 * field, so both events share the same Java listener registration.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace AlroNo.Android.Instrumentations.IO
{
	#region CountingOutputStream.cs bindings

	// Metadata.xml XPath class reference: path="/api/package[@name='com.newrelic.agent.android.instrumentation.io']/class[@name='CountingOutputStream']"
	[global::Android.Runtime.Register ("com/newrelic/agent/android/instrumentation/io/CountingOutputStream", DoNotGenerateAcw=true)]
	public sealed class CountingOutputStream : global::Java.IO.OutputStream, global::AlroNo.Android.Instrumentations.IO.IStreamCompleteListenerSource {

		/// <summary>
		/// JNI class handle of the Java type, read from the shared _members table; 'new' hides the
		/// base OutputStream's own class_ref.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// The interop runtime resolves members through this table, so calls dispatch against this
		/// Java class rather than the base OutputStream.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers
		{
			get { return _members; }
		}

		/// <summary>
		/// Together with ThresholdType, tells the runtime which Java class and managed type this
		/// binding stands for when it resolves calls.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used by the runtime to wrap a Java object that already exists; transfer says whether
		/// this peer takes over the given reference.
		/// </summary>
		internal CountingOutputStream (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.newrelic.agent.android.instrumentation.io']/class[@name='CountingOutputStream']/constructor[@name='CountingOutputStream' and count(parameter)=1 and parameter[1][@type='java.io.OutputStream']]"
		[Register (".ctor", "(Ljava/io/OutputStream;)V", "")]
		public unsafe CountingOutputStream (global::System.IO.Stream impl)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// JNI constructor signature: one java.io.OutputStream argument and a void return.
			const string __id = "(Ljava/io/OutputStream;)V";

			// A nonzero Handle means a Java object is already attached to this peer, so a second
			// one is not created.
			if (Handle != IntPtr.Zero)
				return;

			// Gives a local JNI reference to a Java OutputStream adapter around the .NET stream;
			// the finally block deletes it once construction has used it.
			IntPtr native_impl = global::Android.Runtime.OutputStreamAdapter.ToLocalJniHandle (impl);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_impl);
				// StartCreateInstance obtains the Java instance for GetType(), SetHandle binds its
				// local reference to this peer, and FinishCreateInstance completes construction
				// with the same signature and arguments.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				// Runs even if creation throws, so the adapter's local reference is released on
				// every path.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_impl);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.newrelic.agent.android.instrumentation.io']/class[@name='CountingOutputStream']/method[@name='getCount' and count(parameter)=0]"
		public unsafe long Count {
			// The empty third argument names no callback handler, unlike the overridable members
			// in the other bindings, so Java has no path back into a managed Count.
			[Register ("getCount", "()J", "")]
			get {
				// Lookup key is the method name plus its signature; J marks a long return.
				const string __id = "getCount.()J";
				
					// getCount takes no arguments, so null is passed; the 64-bit result is
					// returned as is.
					var __rm = _members.InstanceMethods.InvokeAbstractInt64Method (__id, this, null);
					return __rm;
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.newrelic.agent.android.instrumentation.io']/class[@name='CountingOutputStream']/method[@name='addStreamCompleteListener' and count(parameter)=1 and parameter[1][@type='com.newrelic.agent.android.instrumentation.io.StreamCompleteListener']]"
		[Register ("addStreamCompleteListener", "(Lcom/newrelic/agent/android/instrumentation/io/StreamCompleteListener;)V", "")]
		public unsafe void AddStreamCompleteListener (global::AlroNo.Android.Instrumentations.IO.IStreamCompleteListener streamCompleteListener)
		{
			const string __id = "addStreamCompleteListener.(Lcom/newrelic/agent/android/instrumentation/io/StreamCompleteListener;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A null listener is sent as a null Java reference; any other listener is cast to
			// Java.Lang.Object, so an implementation that is not a Java object throws
			// InvalidCastException here.
			__args [0] = new JniArgumentValue ((streamCompleteListener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) streamCompleteListener).Handle);
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.newrelic.agent.android.instrumentation.io']/class[@name='CountingOutputStream']/method[@name='removeStreamCompleteListener' and count(parameter)=1 and parameter[1][@type='com.newrelic.agent.android.instrumentation.io.StreamCompleteListener']]"
		[Register ("removeStreamCompleteListener", "(Lcom/newrelic/agent/android/instrumentation/io/StreamCompleteListener;)V", "")]
		public unsafe void RemoveStreamCompleteListener (global::AlroNo.Android.Instrumentations.IO.IStreamCompleteListener streamCompleteListener)
		{
			const string __id = "removeStreamCompleteListener.(Lcom/newrelic/agent/android/instrumentation/io/StreamCompleteListener;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// Same conversion as in AddStreamCompleteListener, so the Java side receives the same
			// handle that was registered.
			__args [0] = new JniArgumentValue ((streamCompleteListener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) streamCompleteListener).Handle);
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.newrelic.agent.android.instrumentation.io']/class[@name='CountingOutputStream']/method[@name='write' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("write", "(I)V", "")]
		public override unsafe void Write (int oneByte)
		{
			const string __id = "write.(I)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// The value travels as a JNI int; the Java write method decides how much of it is
			// written.
			__args [0] = new JniArgumentValue (oneByte);
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Shared by both events, so StreamComplete and StreamError handlers live on one
		/// implementor; being weak, this field alone does not keep that implementor alive.
		/// </summary>
		WeakReference weak_implementor_AddStreamCompleteListener;
		// Metadata.xml XPath event reference: path="/api/package[@name='com.newrelic.agent.android.instrumentation.io']/class[@name='CountingOutputStream']/method[@name='addStreamCompleteListener' and count(parameter)=1 and parameter[1][@type='com.newrelic.agent.android.instrumentation.io.StreamCompleteListener']]"
		public event global::System.EventHandler<global::AlroNo.Android.Instrumentations.IO.StreamCompleteEventArgs> StreamComplete {
			add {
				// EventHelper reuses the implementor behind the weak reference or builds one with
				// __CreateIStreamCompleteListenerImplementor and registers it through
				// AddStreamCompleteListener, then adds the handler to StreamCompleteHandler.
				global::Java.Interop.EventHelper.AddEventHandler<global::AlroNo.Android.Instrumentations.IO.IStreamCompleteListener, global::AlroNo.Android.Instrumentations.IO.IStreamCompleteListenerImplementor>(
						ref weak_implementor_AddStreamCompleteListener,
						__CreateIStreamCompleteListenerImplementor,
						AddStreamCompleteListener,
						__h => __h.StreamCompleteHandler += value);
			}
			remove {
				// Removes the handler, and when __IsEmpty reports that the implementor has no
				// handlers left, unregisters it through RemoveStreamCompleteListener.
				global::Java.Interop.EventHelper.RemoveEventHandler<global::AlroNo.Android.Instrumentations.IO.IStreamCompleteListener, global::AlroNo.Android.Instrumentations.IO.IStreamCompleteListenerImplementor>(
						ref weak_implementor_AddStreamCompleteListener,
						global::AlroNo.Android.Instrumentations.IO.IStreamCompleteListenerImplementor.__IsEmpty,
						__v => RemoveStreamCompleteListener (__v),
						__h => __h.StreamCompleteHandler -= value);
			}
		}

		// Metadata.xml XPath event reference: path="/api/package[@name='com.newrelic.agent.android.instrumentation.io']/class[@name='CountingOutputStream']/method[@name='addStreamCompleteListener' and count(parameter)=1 and parameter[1][@type='com.newrelic.agent.android.instrumentation.io.StreamCompleteListener']]"
		public event global::System.EventHandler<global::AlroNo.Android.Instrumentations.IO.StreamErrorEventArgs> StreamError {
			add {
				// Same weak field and factory as StreamComplete; only the handler list differs, so
				// adding here may reuse the listener already registered for StreamComplete.
				global::Java.Interop.EventHelper.AddEventHandler<global::AlroNo.Android.Instrumentations.IO.IStreamCompleteListener, global::AlroNo.Android.Instrumentations.IO.IStreamCompleteListenerImplementor>(
						ref weak_implementor_AddStreamCompleteListener,
						__CreateIStreamCompleteListenerImplementor,
						AddStreamCompleteListener,
						__h => __h.StreamErrorHandler += value);
			}
			remove {
				// Since the implementor is shared, whether the Java listener is unregistered
				// depends on what __IsEmpty reports, not only on this event's handlers.
				global::Java.Interop.EventHelper.RemoveEventHandler<global::AlroNo.Android.Instrumentations.IO.IStreamCompleteListener, global::AlroNo.Android.Instrumentations.IO.IStreamCompleteListenerImplementor>(
						ref weak_implementor_AddStreamCompleteListener,
						global::AlroNo.Android.Instrumentations.IO.IStreamCompleteListenerImplementor.__IsEmpty,
						__v => RemoveStreamCompleteListener (__v),
						__h => __h.StreamErrorHandler -= value);
			}
		}

		/// <summary>
		/// Factory handed to EventHelper; gives each new implementor this stream instance.
		/// </summary>
		private global::AlroNo.Android.Instrumentations.IO.IStreamCompleteListenerImplementor __CreateIStreamCompleteListenerImplementor ()
		{
			return new global::AlroNo.Android.Instrumentations.IO.IStreamCompleteListenerImplementor (this);
		}

		/// <summary>
		/// JNI class name and managed type that every member above resolves through; a wrong name
		/// would break all calls on this class.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/newrelic/agent/android/instrumentation/io/CountingOutputStream", typeof (CountingOutputStream));
	}

	#endregion
}
