/*
 * Exposes a Java class to managed code through JNI: a shared member table resolves the Java type
 * by its JNI name, and each wrapper method looks up its Java method by name and signature, packs
 * arguments into a stack-allocated array and invokes it. IsInstantApp forwards a Context handle to
 * a static Java boolean method and returns its result unchanged. The nested PackageManagerWrapper
 * only binds a peer to its Java type and exposes no callable methods.
 */
using System;
using Java.Interop;
using Android.Runtime;
using Android.Content;

namespace AlroNo.Android
{
	// com.newrelic.agent.android.InstantApps
	[global::Android.Runtime.Register ("com/newrelic/agent/android/InstantApps", DoNotGenerateAcw = true)]
	public class InstantApps : global::Java.Lang.Object {

		/// <summary>
		/// Every handle and method lookup for this class goes through this one table, so the JNI
		/// name must match the Java class exactly or the first call fails when the type cannot be
		/// found.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/newrelic/agent/android/InstantApps", typeof (InstantApps));

		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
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
		/// Used when the runtime wraps a Java object that already exists; transfer decides whether
		/// this peer takes over the reference or leaves it with the caller.
		/// </summary>
		protected InstantApps (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// public InstantApps()
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe InstantApps () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero Handle means the object is already bound to a Java instance, so creating
			// another here would orphan it.
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "()V";
			// The runtime type is passed so that a managed subclass is matched with its own Java
			// counterpart; the local reference returned is owned by this peer once SetHandle takes
			// it with TransferLocalRef.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		// public static boolean isInstantApp(Context context)
		[global::Android.Runtime.Register ("isInstantApp", "(Landroid/content/Context;)Z", "")]
		public static unsafe bool IsInstantApp (Context context)
		{
			const string __id = "isInstantApp.(Landroid/content/Context;)Z";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A null Context becomes a zero handle, so the Java method receives null and its own
			// code decides the result.
			__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
			var __rm = _members.StaticMethods.InvokeBooleanMethod (__id, __args);
			return __rm;
		}

		// com.newrelic.agent.android.InstantApps$PackageManagerWrapper
		[global::Android.Runtime.Register ("com/newrelic/agent/android/InstantApps$PackageManagerWrapper", DoNotGenerateAcw = true)]
		public class PackageManagerWrapper : global::Java.Lang.Object {

			/// <summary>
			/// The nested class keeps its own member table keyed by the "$" inner-class name,
			/// separate from the outer table.
			/// </summary>
			internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/newrelic/agent/android/InstantApps$PackageManagerWrapper", typeof (InstantApps.PackageManagerWrapper));

			internal static IntPtr class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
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

			protected PackageManagerWrapper (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}
		}
	}

}
