/*
 * Lets C# code hold Java objects of the registered Java class as instances of this sealed peer
 * type. Each JNI lookup, handle and managed type query goes through the single shared _members
 * table.
 */
using Android.Runtime;
using System;
using Java.Lang;

namespace AlroNo.Android
{
	[global::Android.Runtime.Register ("com/newrelic/agent/android/R", DoNotGenerateAcw=true)]
	public sealed class R : global::Java.Lang.Object {
		
		/// <summary>
		/// Returns the JNI class handle that _members has resolved, so code using class_ref and
		/// ThresholdClass sees the same Java class.
		/// </summary>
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
		/// Wraps an existing Java reference; transfer decides whether this peer takes ownership of
		/// it.
		/// </summary>
		internal R (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
		
		internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/newrelic/agent/android/R", typeof (R));

	}
}
