/*
 * Wraps a Java object that is known only through the UserProfileServiceAPI interface, so managed
 * code can hold it as IUserProfileServiceAPI. The constructor checks the handle against the
 * interface class. It then pins the object's own runtime class with a global reference, which
 * ThresholdClass exposes until Dispose releases it.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Java.Interop;

namespace Com.Adobe.Nortezo.Accessenabler.Api.Profile {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.adobe.nortezo.accessenabler.api.profile']/interface[@name='UserProfileServiceAPI']"
	[Register ("com/adobe/nortezo/accessenabler/api/profile/UserProfileServiceAPI", DoNotGenerateAcw=true)]
	internal class IUserProfileServiceAPIInvoker : global::Java.Lang.Object, global::Com.Adobe.Nortezo.Accessenabler.Api.Profile.IUserProfileServiceAPI {

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/adobe/nortezo/accessenabler/api/profile/UserProfileServiceAPI", typeof (IUserProfileServiceAPIInvoker));

		/// <summary>
		/// Global reference to the concrete class of the wrapped object, not to the interface. It
		/// is IntPtr.Zero before construction and after Dispose.
		/// </summary>
		IntPtr class_ref;

		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		public static global::Com.Adobe.Nortezo.Accessenabler.Api.Profile.IUserProfileServiceAPI GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Adobe.Nortezo.Accessenabler.Api.Profile.IUserProfileServiceAPI> (handle, transfer);
		}

		/// <summary>
		/// Runs inside the base constructor call's arguments, so a handle of the wrong Java type
		/// throws InvalidCastException before any wrapper state is set up.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.adobe.nortezo.accessenabler.api.profile.UserProfileServiceAPI"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// The collector never frees global references, so this one is released here. Zeroing
			// it makes a second Dispose skip the delete.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IUserProfileServiceAPIInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference, which dies with the current native frame.
			// It is promoted to a global reference and the local one is dropped at once.
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}
	}
}
