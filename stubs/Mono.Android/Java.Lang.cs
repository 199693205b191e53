// Stand-in for Java.Lang (Mono.Android): Java.Lang.Object, the base of every managed peer, and the
// few java.lang classes the bindings use. A peer's Handle is its entry in JavaHost's table.
using System;
using Android.Runtime;
using Java.Interop;

namespace Java.Lang
{
	[Register ("java/lang/Object", DoNotGenerateAcw = true)]
	public partial class Object : IJavaObject, IJavaPeerable, IDisposable
	{
		static readonly JniPeerMembers _members = new XAPeerMembers ("java/lang/Object", typeof (Object));

		IntPtr handle;

		/// <summary>A peer made from managed code: on the device its Java object is the generated callable wrapper; here the peer is its own Java object.</summary>
		public Object ()
		{
			handle = JavaHost.NewPeerHandle (this);
		}

		public Object (IntPtr handle, JniHandleOwnership transfer)
		{
			if (handle != IntPtr.Zero)
				SetHandle (handle, transfer);
		}

		public IntPtr Handle => handle;

		public JniObjectReference PeerReference => new JniObjectReference (handle);

		public virtual JniPeerMembers JniPeerMembers => _members;

		protected virtual IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;

		protected virtual Type ThresholdType => _members.ManagedPeerType;

		protected void SetHandle (IntPtr value, JniHandleOwnership transfer)
		{
			handle = transfer == JniHandleOwnership.DoNotTransfer ? JavaHost.NewRef (value) : value;
			JavaHost.BindPeer (handle, this);
		}

		public static T GetObject<T> (IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject =>
			(T) JavaHost.GetPeer (handle, transfer, typeof (T));

		public static T GetObject<T> (IntPtr jnienv, IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject =>
			GetObject<T> (handle, transfer);

		public void Dispose ()
		{
			Dispose (true);
			JavaHost.UnbindPeer (handle, this);
			JavaHost.DeleteRef (handle);
			handle = IntPtr.Zero;
			GC.SuppressFinalize (this);
		}

		protected virtual void Dispose (bool disposing)
		{
		}

		/// <summary>Java's toString of the object behind the handle.</summary>
		public override string ToString ()
		{
			var java = JavaHost.FromHandle (handle);
			// A peer made from managed code gives .NET's type name here, not Java's class name and
			// hash code.
			return java == null || ReferenceEquals (java, this) ? base.ToString () : JavaHost.ToJavaString (java);
		}

		public static implicit operator Object (string value) => value == null ? null : new String (value);
	}

	/// <summary>java.lang.Throwable; as on the device it is a System.Exception.</summary>
	[Register ("java/lang/Throwable", DoNotGenerateAcw = true)]
	public class Throwable : System.Exception, IJavaObject, IJavaPeerable
	{
		static readonly JniPeerMembers _members = new XAPeerMembers ("java/lang/Throwable", typeof (Throwable));

		IntPtr handle;

		public Throwable () : this ((string) null)
		{
		}

		public Throwable (string message) : base (message)
		{
			handle = JavaHost.NewPeerHandle (this);
		}

		/// <summary>
		/// The message is the Java-side value's toString text, where Mono.Android reads getMessage.
		/// </summary>
		public Throwable (IntPtr handle, JniHandleOwnership transfer) : base (JavaHost.ToJavaString (JavaHost.FromHandle (handle)))
		{
			this.handle = transfer == JniHandleOwnership.DoNotTransfer ? JavaHost.NewRef (handle) : handle;
			JavaHost.BindPeer (this.handle, this);
		}

		public IntPtr Handle => handle;

		public JniObjectReference PeerReference => new JniObjectReference (handle);

		public virtual JniPeerMembers JniPeerMembers => _members;

		protected virtual IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;

		protected virtual Type ThresholdType => _members.ManagedPeerType;

		/// <summary>
		/// Only unbinds the peer: unlike Object.Dispose above, it releases no reference, and there
		/// is no Dispose(bool) for subclasses as Mono.Android's Throwable offers.
		/// </summary>
		public void Dispose ()
		{
			JavaHost.UnbindPeer (handle, this);
			handle = IntPtr.Zero;
		}
	}

	[Register ("java/lang/Enum", DoNotGenerateAcw = true)]
	public abstract class Enum : Object
	{
		protected Enum (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}

	[Register ("java/lang/String", DoNotGenerateAcw = true)]
	public sealed partial class String : Object
	{
		public String (string value) : base (JNIEnv.NewString (value), JniHandleOwnership.TransferLocalRef)
		{
		}

		public String (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}
	}

	[Register ("java/lang/Boolean", DoNotGenerateAcw = true)]
	public sealed partial class Boolean : Object
	{
		public Boolean (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		public bool BooleanValue () => JavaHost.FromHandle (Handle) is bool value && value;
	}

	[Register ("java/lang/Integer", DoNotGenerateAcw = true)]
	public sealed partial class Integer : Object
	{
		public Integer (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}
	}
}
