/*
 * Managed base for the Java harvestable array class. It inherits the JNI plumbing of
 * BaseHarvestable but keeps its own peer table, so calls and constructors resolve against the
 * array class. AsJsonArray is abstract here, so managed subclasses must provide it, and the static
 * handler lets Java calls of asJsonArray reach that implementation through a cached delegate.
 * HarvestableArrayInvoker covers Java objects that have no managed subclass.
 */
using System;
using System.CodeDom.Compiler;
using Android.Runtime;
using Java.Interop;

namespace AlroNo.Android.Harvests.Types
{
    // Metadata.xml XPath class reference: path="/api/package[@name='com.newrelic.agent.android.harvest.type']/class[@name='HarvestableArray']"
    [global::Android.Runtime.Register ("com/newrelic/agent/android/harvest/type/HarvestableArray", DoNotGenerateAcw=true)]
    public abstract class HarvestableArray : global::AlroNo.Android.Harvests.Types.BaseHarvestable {

        /// <summary>
        /// Declared again here, this field hides the base class's field of the same name within
        /// this class, so this handler wraps this type's abstract AsJsonArray.
        /// </summary>
        static Delegate cb_asJsonArray;
#pragma warning disable 0169
        static Delegate GetAsJsonArrayHandler ()
        {
            if (cb_asJsonArray == null)
                cb_asJsonArray = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_AsJsonArray);
            return cb_asJsonArray;
        }

        static IntPtr n_AsJsonArray (IntPtr jnienv, IntPtr native__this)
        {
            global::AlroNo.Android.Harvests.Types.HarvestableArray __this = global::Java.Lang.Object.GetObject<global::AlroNo.Android.Harvests.Types.HarvestableArray> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Calls the abstract member, so the runtime type's override produces the result
            // returned to Java.
            return JNIEnv.ToLocalJniHandle ( __this.AsJsonArray ());
        }
#pragma warning restore 0169

        internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/newrelic/agent/android/harvest/type/HarvestableArray", typeof (global::AlroNo.Android.Harvests.Types.HarvestableArray));

        /// <summary>
        /// The new modifier hides the base property, so this returns the array class's handle
        /// rather than the base class's.
        /// </summary>
        internal static new IntPtr class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get {
                return _members;
            }
        }

        protected override IntPtr ThresholdClass {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        protected override global::System.Type ThresholdType {
            get {
                return _members.ManagedPeerType;
            }
        }

        protected  HarvestableArray (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

        // Metadata.xml XPath constructor reference: path="/api/package[@name='com.newrelic.agent.android.harvest.type']/class[@name='HarvestableArray']/constructor[@name='HarvestableArray' and count(parameter)=0]"
        [Register (".ctor", "()V", "")]
        public unsafe HarvestableArray () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // Same early return as the BaseHarvestable constructor when the peer is already bound.
            if (Handle != IntPtr.Zero)
                return;

            const string __id = "()V";
            try {
                // The Java constructor takes no arguments, so null is passed for the argument
                // list.
                var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
                SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance (__id, this, null);
            } finally {
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.newrelic.agent.android.harvest.type']/class[@name='HarvestableArray']/method[@name='asJsonArray' and count(parameter)=0]"
        [Register ("asJsonArray", "()Lcom/newrelic/com/google/gson/JsonArray;", "GetAsJsonArrayHandler")]
        public abstract global::AlroNo.Imported.GoogleGson.JsonArray AsJsonArray ();
    }
}
