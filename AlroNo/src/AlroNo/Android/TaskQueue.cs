/*
 * Exposes a Java task queue class to C#. Each static method forwards to the Java static method
 * whose name and JNI signature appear in its string key, sent through the shared _members table.
 * The public constructor creates the Java object and binds it to this managed peer. Because the
 * class derives from the harvest adapter peer, instances can be passed wherever that adapter type
 * is expected.
 */
using Android.Runtime;
using System;
using Java.Interop;
using Java.Lang;

namespace AlroNo.Android
{
    [global::Android.Runtime.Register("com/newrelic/agent/android/TaskQueue", DoNotGenerateAcw = true)]
    public class TaskQueue : global::AlroNo.Android.Harvests.HarvestAdapter
    {
		internal new static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when wrapping a Java object that already exists, so no new Java instance is
		/// created.
		/// </summary>
		protected TaskQueue (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
				internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/newrelic/agent/android/TaskQueue", typeof (TaskQueue));
				
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe TaskQueue () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means a Java object is already bound to this peer, so creating
			// another one would leave two Java objects for a single managed instance.
			if (Handle != IntPtr.Zero)
				return;

			// GetType() is passed rather than typeof(TaskQueue) so that a managed subclass gets
			// its matching Java type; the handle must be set before FinishCreateInstance runs the
			// Java constructor on it.
			Java.Interop.JniObjectReference __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		[global::Android.Runtime.Register ("backgroundDequeue", "()V", "")]
		public static unsafe void BackgroundDequeue ()
		{
			_members.StaticMethods.InvokeVoidMethod ("backgroundDequeue.()V", null);
		}

		[global::Android.Runtime.Register ("clear", "()V", "")]
		public static unsafe void Clear ()
		{
			_members.StaticMethods.InvokeVoidMethod ("clear.()V", null);
		}

		[global::Android.Runtime.Register ("queue", "(Ljava/lang/Object;)V", "")]
		public static unsafe void Queue (global::Java.Lang.Object @object)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A null argument is sent as IntPtr.Zero, which Java receives as null.
			__args [0] = new JniArgumentValue (((object) @object) == null ? IntPtr.Zero : @object.Handle);
			_members.StaticMethods.InvokeVoidMethod ("queue.(Ljava/lang/Object;)V", __args);
		}

		[global::Android.Runtime.Register ("size", "()I", "")]
		public static unsafe int Size ()
		{
			// The Java int result is returned unchanged.
			int __ret = _members.StaticMethods.InvokeInt32Method ("size.()I", null);
			return __ret;
		}

		[global::Android.Runtime.Register ("start", "()V", "")]
		public static unsafe void Start ()
		{
			_members.StaticMethods.InvokeVoidMethod ("start.()V", null);
		}

		[global::Android.Runtime.Register ("stop", "()V", "")]
		public static unsafe void Stop ()
		{
			_members.StaticMethods.InvokeVoidMethod ("stop.()V", null);
		}

		[global::Android.Runtime.Register ("synchronousDequeue", "()V", "")]
		public static unsafe void SynchronousDequeue ()
		{
			_members.StaticMethods.InvokeVoidMethod ("synchronousDequeue.()V", null);
		}
    }
}
