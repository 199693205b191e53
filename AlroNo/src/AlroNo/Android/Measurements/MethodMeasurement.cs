/*
 * Wraps a Java method-timing measurement that also carries a category, letting managed code
 * construct one from a name, scope, start, end and exclusive times and a metric category. Its only
 * addition is construction, which follows the usual JNI sequence. It skips creation if a handle
 * exists, makes Java strings, fills six arguments, starts creation, attaches the handle, finishes
 * creation, and deletes the string references.
 */
using System;
using Android.Runtime;
using Java.Interop;
using AlroNo.Android.Instrumentations;

namespace AlroNo.Android.Measurements
{
    [global::Android.Runtime.Register ("com/newrelic/agent/android/measurement/MethodMeasurement", DoNotGenerateAcw=true)]
    public class MethodMeasurement : CategorizedMeasurement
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
        protected override Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }
        protected MethodMeasurement (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
        [global::Android.Runtime.Register (".ctor", "(Ljava/lang/String;Ljava/lang/String;JJJLcom/newrelic/agent/android/instrumentation/MetricCategory;)V", "")]
        public unsafe MethodMeasurement (string name, string scope, long startTime, long endTime, long exclusiveTime, MetricCategory category) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A nonzero handle means the Java peer already exists, so no second Java instance is
            // created.
            if (Handle != IntPtr.Zero)
                return;

            var native_name = JNIEnv.NewString (name);
            var native_scope = JNIEnv.NewString (scope);
            try {
                // The six slots follow the signature "(String, String, JJJ, MetricCategory)":
                // name, scope, startTime, endTime, exclusiveTime, category.
                var __args = stackalloc JniArgumentValue [6];
                __args [0] = new JniArgumentValue (native_name);
                __args [1] = new JniArgumentValue (native_scope);
                __args [2] = new JniArgumentValue (startTime);
                __args [3] = new JniArgumentValue (endTime);
                __args [4] = new JniArgumentValue (exclusiveTime);
                // A null category is passed as a null JNI reference.
                __args [5] = new JniArgumentValue (category == null ? IntPtr.Zero : ((global::Java.Lang.Object) category).Handle);
                var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;Ljava/lang/String;JJJLcom/newrelic/agent/android/instrumentation/MetricCategory;)V", GetType (), __args);
                SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;Ljava/lang/String;JJJLcom/newrelic/agent/android/instrumentation/MetricCategory;)V", this, __args);
            } finally {
                // The string local references are deleted in finally, so they are released even if
                // the Java constructor throws.
                JNIEnv.DeleteLocalRef (native_name);
                JNIEnv.DeleteLocalRef (native_scope);
            }
        }
        /// <summary>
        /// Binds the Java class name to this managed type for the constructor and the overridden
        /// peer properties.
        /// </summary>
        internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/newrelic/agent/android/measurement/MethodMeasurement", typeof (MethodMeasurement));
    }
}
