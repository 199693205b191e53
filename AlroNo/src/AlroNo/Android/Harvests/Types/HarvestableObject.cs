/*
 * Binds an abstract Java harvestable type whose one member, asJsonObject, returns a JSON object,
 * so that a managed subclass can supply that member to Java. Java reaches a managed override
 * through GetAsJsonObjectHandler and n_AsJsonObject, and the result goes back to Java as a JNI
 * handle.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace AlroNo.Android.Harvests.Types
{
	/// <summary>
	/// A harvestable value written as a JSON object; the Java class leaves AsJsonObject to its
	/// subclasses.
	/// </summary>
	[global::Android.Runtime.Register ("com/newrelic/agent/android/harvest/type/HarvestableObject", DoNotGenerateAcw=true)]
	public abstract class HarvestableObject : BaseHarvestable {
		/// <summary>
		/// Declared new to hide BaseHarvestable's _members, so the JNI lookups made here name this
		/// class rather than its base.
		/// </summary>
		internal static new readonly JniPeerMembers _members = new XAPeerMembers ("com/newrelic/agent/android/harvest/type/HarvestableObject", typeof (HarvestableObject));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected HarvestableObject (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		static Delegate cb_asJsonObject;
#pragma warning disable 0169
		static Delegate GetAsJsonObjectHandler ()
		{
			if (cb_asJsonObject == null)
				cb_asJsonObject = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_AsJsonObject);
			return cb_asJsonObject;
		}

		/// <summary>
		/// Unlike the void callbacks elsewhere, this trampoline returns a value, so its delegate is
		/// a Func whose IntPtr result is the JNI reference Java receives.
		/// </summary>
		static IntPtr n_AsJsonObject (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<HarvestableObject> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The override's result is turned into a local JNI reference that Java then owns; a
			// null result becomes a zero handle, which Java sees as null.
			return JNIEnv.ToLocalJniHandle (__this.AsJsonObject ());
		}
#pragma warning restore 0169

		/// <summary>
		/// Abstract in Java; HarvestableObjectInvoker calls the Java object's implementation.
		/// </summary>
		[Register ("asJsonObject", "()Lcom/newrelic/com/google/gson/JsonObject;", "GetAsJsonObjectHandler")]
		public abstract override global::AlroNo.Imported.GoogleGson.JsonObject AsJsonObject ();
	}
}
