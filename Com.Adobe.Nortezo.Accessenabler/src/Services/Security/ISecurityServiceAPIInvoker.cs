/*
 * Invoker that lets managed code hold a Java object implementing SecurityServiceAPI through the
 * managed interface. The constructor checks the handle with Validate, then keeps a global
 * reference to the object's actual Java class, which ThresholdClass reports and Dispose releases.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Adobe.Nortezo.Accessenabler.Services.Security
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.adobe.nortezo.accessenabler.services.security']/interface[@name='SecurityServiceAPI']"
	[Register ("com/adobe/nortezo/accessenabler/services/security/SecurityServiceAPI", DoNotGenerateAcw=true)]
	internal class ISecurityServiceAPIInvoker : global::Java.Lang.Object, global::Com.Adobe.Nortezo.Accessenabler.Services.Security.ISecurityServiceAPI {

		/// <summary>
		/// Global reference to the wrapped object's runtime class. It is created in the constructor
		/// and reset to zero by Dispose.
		/// </summary>
		IntPtr class_ref;

		static IntPtr java_class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		public static ISecurityServiceAPI GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Adobe.Nortezo.Accessenabler.Services.Security.ISecurityServiceAPI> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// Throws InvalidCastException naming both classes when the object does not implement
			// the interface. This runs before the base constructor, so no peer is built for a
			// wrong handle.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.adobe.nortezo.accessenabler.services.security.SecurityServiceAPI"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// The reference is deleted once and then zeroed, so a second Dispose does not release
			// it twice.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public ISecurityServiceAPIInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference, so it is promoted to a global one and then
			// freed, because a local reference would not outlive this call.
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/adobe/nortezo/accessenabler/services/security/SecurityServiceAPI", typeof (ISecurityServiceAPIInvoker));
	}
}
