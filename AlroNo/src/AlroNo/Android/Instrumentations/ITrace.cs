/*
 * Binds a Java annotation whose three elements give a category, a metric name and a flag.
 * Annotation elements are exposed as parameterless C# methods.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace AlroNo.Android.Instrumentations
{
    [Register("com/newrelic/agent/android/instrumentation/Trace", "", "AlroNo.Android.Instrumentations.ITraceInvoker")]
    public partial interface ITrace : Java.Lang.Annotation.IAnnotation, global::Android.Runtime.IJavaObject, System.IDisposable, Java.Interop.IJavaPeerable
    {
        /// <summary>
        /// This returns the MetricCategory binding type, so the result is a managed wrapper over a
        /// Java enum-like object.
        /// </summary>
        [Register("category", "()Lcom/newrelic/agent/android/instrumentation/MetricCategory;", "GetCategoryHandler:AlroNo.Android.Instrumentations.ITraceInvoker, AlroNo.Android")]
        AlroNo.Android.Instrumentations.MetricCategory Category();

        [Register("metricName", "()Ljava/lang/String;", "GetMetricNameHandler:AlroNo.Android.Instrumentations.ITraceInvoker, AlroNo.Android")]
        string MetricName();

        /// <summary>
        /// The descriptor ()Z marks a Java boolean, which is marshalled to bool. Unlike IsStatic
        /// elsewhere, it stays a method here.
        /// </summary>
        [Register("skipTransactionTrace", "()Z", "GetSkipTransactionTraceHandler:AlroNo.Android.Instrumentations.ITraceInvoker, AlroNo.Android")]
        bool SkipTransactionTrace();

    } // ITrace

}
