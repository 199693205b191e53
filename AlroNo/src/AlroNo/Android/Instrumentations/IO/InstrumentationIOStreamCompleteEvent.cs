/*
 * Wraps a Java event object that reports on a finished stream: its byte count, an optional
 * exception and whether it ended in error. Both public constructors build a new Java instance
 * through the shared _members table and bind it to this peer, the three-argument form also
 * carrying an exception. Each property getter calls the matching Java getter by name and signature
 * and converts the result.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace AlroNo.Android.Instrumentations.IO
{
	#region StreamCompleteEvent.cs bindings

	// Metadata.xml XPath class reference: path="/api/package[@name='com.newrelic.agent.android.instrumentation.io']/class[@name='StreamCompleteEvent']"
	[global::Android.Runtime.Register ("com/newrelic/agent/android/instrumentation/io/StreamCompleteEvent", DoNotGenerateAcw=true)]
	public sealed class StreamCompleteEvent : global::Java.Util.EventObject {

		/// <summary>
		/// JNI class handle from _members; 'new' hides the class_ref of the EventObject base.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Member lookups on this peer go through this table, targeting the Java event class rather
		/// than EventObject.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers
		{
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Lets the runtime wrap an event object that already exists on the Java side.
		/// </summary>
		internal StreamCompleteEvent (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.newrelic.agent.android.instrumentation.io']/class[@name='StreamCompleteEvent']/constructor[@name='StreamCompleteEvent' and count(parameter)=2 and parameter[1][@type='java.lang.Object'] and parameter[2][@type='long']]"
		[Register (".ctor", "(Ljava/lang/Object;J)V", "")]
		public unsafe StreamCompleteEvent (global::Java.Lang.Object source, long bytes)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Signature: an Object source and a long byte count.
			const string __id = "(Ljava/lang/Object;J)V";

			// Skips creation when a Java object is already attached.
			if (Handle != IntPtr.Zero)
				return;

			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			// A null source is sent as a null Java reference.
			__args [0] = new JniArgumentValue ((source == null) ? IntPtr.Zero : ((global::Java.Lang.Object) source).Handle);
			__args [1] = new JniArgumentValue (bytes);
			// Same create, bind and finish sequence as the other bindings; SetHandle must run
			// before FinishCreateInstance, which needs this peer's handle.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.newrelic.agent.android.instrumentation.io']/class[@name='StreamCompleteEvent']/constructor[@name='StreamCompleteEvent' and count(parameter)=3 and parameter[1][@type='java.lang.Object'] and parameter[2][@type='long'] and parameter[3][@type='java.lang.Exception']]"
		[Register (".ctor", "(Ljava/lang/Object;JLjava/lang/Exception;)V", "")]
		public unsafe StreamCompleteEvent (global::Java.Lang.Object source, long bytes, global::Java.Lang.Exception exception)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Signature adds a java.lang.Exception after the source and byte count.
			const string __id = "(Ljava/lang/Object;JLjava/lang/Exception;)V";

			if (Handle != IntPtr.Zero)
				return;

			JniArgumentValue* __args = stackalloc JniArgumentValue [3];
			__args [0] = new JniArgumentValue ((source == null) ? IntPtr.Zero : ((global::Java.Lang.Object) source).Handle);
			__args [1] = new JniArgumentValue (bytes);
			// A null exception is sent as a null Java reference, which is how an event can carry
			// no error.
			__args [2] = new JniArgumentValue ((exception == null) ? IntPtr.Zero : ((global::Java.Lang.Throwable) exception).Handle);
			var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.newrelic.agent.android.instrumentation.io']/class[@name='StreamCompleteEvent']/method[@name='getBytes' and count(parameter)=0]"
		public unsafe long Bytes {
			[Register ("getBytes", "()J", "")]
			get {
				const string __id = "getBytes.()J";
				
					// getBytes takes no arguments; the long comes back unconverted.
					var __rm = _members.InstanceMethods.InvokeAbstractInt64Method (__id, this, null);
					return __rm;
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.newrelic.agent.android.instrumentation.io']/class[@name='StreamCompleteEvent']/method[@name='getException' and count(parameter)=0]"
		public unsafe global::Java.Lang.Exception Exception {
			[Register ("getException", "()Ljava/lang/Exception;", "")]
			get {
				const string __id = "getException.()Ljava/lang/Exception;";
				
					// The result is an object reference, not a primitive, so it must be wrapped.
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
					// Wraps the returned reference as a managed Exception and takes over the local
					// reference; an event without an exception yields null here.
					return global::Java.Lang.Object.GetObject<global::Java.Lang.Exception> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.newrelic.agent.android.instrumentation.io']/class[@name='StreamCompleteEvent']/method[@name='isError' and count(parameter)=0]"
		public unsafe bool IsError {
			[Register ("isError", "()Z", "")]
			get {
				const string __id = "isError.()Z";
				
					// Z marks a Java boolean, returned directly as a bool.
					var __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
					return __rm;
			}
		}

		/// <summary>
		/// Binds the Java event class name to this managed type; every member above resolves
		/// through it.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/newrelic/agent/android/instrumentation/io/StreamCompleteEvent", typeof (StreamCompleteEvent));
	}

	#endregion
}
