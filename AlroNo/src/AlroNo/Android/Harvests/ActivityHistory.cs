/*
 * Wraps a Java activity-history object so managed code can build one from a list of sightings,
 * render it as JSON arrays with or without durations, rebuild one from a JSON array, and ask its
 * size. Every call goes through the shared _members table. That table ties this managed type to
 * its Java class and resolves each method from a string of the method name plus its JNI signature.
 * Each overridable method is split in two: the public method calls into Java, while a static n_
 * callback and a lazily cached delegate let Java call back into a managed subclass that overrides
 * it. The protected handle constructor wraps an existing Java object instead of creating a new
 * one.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;
using AlroNo.Android.Harvests.Types;
using AlroNo.Imported.GoogleGson;

namespace AlroNo.Android.Harvests
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.newrelic.agent.android.harvest']/class[@name='ActivityHistory']"
	[global::Android.Runtime.Register ("com/newrelic/agent/android/harvest/ActivityHistory", DoNotGenerateAcw=true)]
	public class ActivityHistory : global::AlroNo.Android.Harvests.Types.HarvestableArray {
		/// <summary>
		/// Raw JNI class handle read from the shared peer-members table; it is the same handle that
		/// ThresholdClass returns.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returning this class's own table makes the invocation helpers resolve ids against this
		/// Java class rather than the base class's.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Together with ThresholdType, this lets the runtime tell whether the instance is exactly
		/// this bound type or a managed subclass of it.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java reference that already exists; transfer says whether this wrapper takes
		/// over that reference or leaves it with the caller.
		/// </summary>
		protected ActivityHistory (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.newrelic.agent.android.harvest']/class[@name='ActivityHistory']/constructor[@name='ActivityHistory' and count(parameter)=1 and parameter[1][@type='java.util.List&lt;com.newrelic.agent.android.harvest.ActivitySighting&gt;']]"
		[Register (".ctor", "(Ljava/util/List;)V", "")]
		public unsafe ActivityHistory (System.Collections.Generic.IList<global::AlroNo.Android.Harvests.ActivitySighting> activityHistory) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a handle is already set, for example because Java created the object and is
			// activating this wrapper, no second Java instance is made.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// Converts the managed list into a Java list local reference; the finally block
			// releases it whether or not the constructor call succeeds.
			IntPtr native_activityHistory = global::Android.Runtime.JavaList<global::AlroNo.Android.Harvests.ActivitySighting>.ToLocalJniHandle (activityHistory);
			try {
				// One slot, matching the single List parameter in the "(Ljava/util/List;)V"
				// signature.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_activityHistory);
				const string __id = "(Ljava/util/List;)V";
				// Creation is split into Start and Finish so that SetHandle can attach the new
				// Java reference to this wrapper in between; TransferLocalRef hands that local
				// reference over to the wrapper.
				JniObjectReference __o = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_activityHistory);
			}
		}

#pragma warning disable 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.newrelic.agent.android.harvest']/class[@name='ActivityHistory']/method[@name='asJsonArray' and count(parameter)=0]"
		static Delegate cb_asJsonArray;
		/// <summary>
		/// Built on first request and then cached in cb_asJsonArray. The Register attribute on
		/// AsJsonArray names this method, so the runtime can fetch the delegate when it registers
		/// native methods for a managed subclass.
		/// </summary>
		static Delegate GetAsJsonArrayHandler ()
		{
			if (cb_asJsonArray == null)
				cb_asJsonArray = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_AsJsonArray);
			return cb_asJsonArray;
		}
	
		/// <summary>
		/// Runs when Java calls asJsonArray on a managed subclass. It finds the managed wrapper
		/// without taking ownership of the incoming reference, runs the possibly overridden
		/// AsJsonArray, and returns a new local reference for Java to own.
		/// </summary>
		static IntPtr n_AsJsonArray (IntPtr jnienv, IntPtr native__this)
		{
			global::AlroNo.Android.Harvests.ActivityHistory __this = global::Java.Lang.Object.GetObject<global::AlroNo.Android.Harvests.ActivityHistory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.AsJsonArray ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.newrelic.agent.android.harvest']/class[@name='ActivityHistory']/method[@name='asJsonArray' and count(parameter)=0]"
		[Register ("asJsonArray", "()Lcom/newrelic/com/google/gson/JsonArray;", "GetAsJsonArrayHandler")]
		public override unsafe global::AlroNo.Imported.GoogleGson.JsonArray AsJsonArray ()
		{
			// Method name plus JNI signature; both must match the Java declaration exactly for the
			// lookup to find the method.
			const string __id = "asJsonArray.()Lcom/newrelic/com/google/gson/JsonArray;";
			try {
				// Virtual invocation, so a Java-side override runs. The returned local reference
				// is handed to the wrapper, and a null Java result comes back as null.
				return global::Java.Lang.Object.GetObject<global::AlroNo.Imported.GoogleGson.JsonArray> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

#pragma warning disable 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.newrelic.agent.android.harvest']/class[@name='ActivityHistory']/method[@name='asJsonArrayWithoutDuration' and count(parameter)=0]"
		static Delegate cb_asJsonArrayWithoutDuration;
		static Delegate GetAsJsonArrayWithoutDurationHandler ()
		{
			if (cb_asJsonArrayWithoutDuration == null)
				cb_asJsonArrayWithoutDuration = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_AsJsonArrayWithoutDuration);
			return cb_asJsonArrayWithoutDuration;
		}
	
		/// <summary>
		/// Same callback path as n_AsJsonArray, but for the variant whose JSON leaves out
		/// durations.
		/// </summary>
		static IntPtr n_AsJsonArrayWithoutDuration (IntPtr jnienv, IntPtr native__this)
		{
			global::AlroNo.Android.Harvests.ActivityHistory __this = global::Java.Lang.Object.GetObject<global::AlroNo.Android.Harvests.ActivityHistory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.AsJsonArrayWithoutDuration ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.newrelic.agent.android.harvest']/class[@name='ActivityHistory']/method[@name='asJsonArrayWithoutDuration' and count(parameter)=0]"
		[Register ("asJsonArrayWithoutDuration", "()Lcom/newrelic/com/google/gson/JsonArray;", "GetAsJsonArrayWithoutDurationHandler")]
		public virtual unsafe global::AlroNo.Imported.GoogleGson.JsonArray AsJsonArrayWithoutDuration ()
		{
			const string __id = "asJsonArrayWithoutDuration.()Lcom/newrelic/com/google/gson/JsonArray;";
			try {
				return global::Java.Lang.Object.GetObject<global::AlroNo.Imported.GoogleGson.JsonArray> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.newrelic.agent.android.harvest']/class[@name='ActivityHistory']/method[@name='newFromJson' and count(parameter)=1 and parameter[1][@type='com.newrelic.com.google.gson.JsonArray']]"
		[Register ("newFromJson", "(Lcom/newrelic/com/google/gson/JsonArray;)Lcom/newrelic/agent/android/harvest/ActivityHistory;", "")]
		public static unsafe global::AlroNo.Android.Harvests.ActivityHistory NewFromJson (global::AlroNo.Imported.GoogleGson.JsonArray jsonArray)
		{
			// Static factory; it is invoked on the class, not on an instance, so no handle of this
			// type is needed.
			const string __id = "newFromJson.(Lcom/newrelic/com/google/gson/JsonArray;)Lcom/newrelic/agent/android/harvest/ActivityHistory;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null jsonArray is passed to Java as a null reference instead of throwing on
				// the managed side.
				__args [0] = new JniArgumentValue ((jsonArray == null) ? IntPtr.Zero : ((global::Java.Lang.Object) jsonArray).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::AlroNo.Android.Harvests.ActivityHistory> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

#pragma warning disable 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.newrelic.agent.android.harvest']/class[@name='ActivityHistory']/method[@name='size' and count(parameter)=0]"
		static Delegate cb_size;
		static Delegate GetSizeHandler ()
		{
			if (cb_size == null)
				cb_size = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_Size);
			return cb_size;
		}
	
		/// <summary>
		/// Java-to-managed bridge for size(); the int goes back to Java as it is, with no reference
		/// to manage.
		/// </summary>
		static int n_Size (IntPtr jnienv, IntPtr native__this)
		{
			global::AlroNo.Android.Harvests.ActivityHistory __this = global::Java.Lang.Object.GetObject<global::AlroNo.Android.Harvests.ActivityHistory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Size ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.newrelic.agent.android.harvest']/class[@name='ActivityHistory']/method[@name='size' and count(parameter)=0]"
		[Register ("size", "()I", "GetSizeHandler")]
		public virtual unsafe int Size ()
		{
			const string __id = "size.()I";
			try {
				// The count is read from the Java object on each call; the managed side keeps no
				// copy.
				int __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			} finally {
			}
		}

		/// <summary>
		/// Keyed by the Java class name and built when the type is first initialised. Every member
		/// above resolves its ids through this table.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/newrelic/agent/android/harvest/ActivityHistory", typeof (ActivityHistory));
	}
}
