/*
 * Binds a Java annotation with three string elements naming a class, a method and a method
 * descriptor. Each element is a parameterless method that returns a Java String marshalled to a C#
 * string.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace AlroNo.Android.Instrumentations
{
    [Register("com/newrelic/agent/android/instrumentation/WrapReturn", "", "AlroNo.Android.Instrumentations.IWrapReturnInvoker")]
    public partial interface IWrapReturn : Java.Lang.Annotation.IAnnotation, global::Android.Runtime.IJavaObject, System.IDisposable, Java.Interop.IJavaPeerable
    {

        [Register("className", "()Ljava/lang/String;", "GetClassNameHandler:AlroNo.Android.Instrumentations.IWrapReturnInvoker, AlroNo.Android")]
        string ClassName();

        /// <summary>
        /// The value is returned as a plain string. Nothing here parses or checks it against a JNI
        /// descriptor format.
        /// </summary>
        [Register("methodDesc", "()Ljava/lang/String;", "GetMethodDescHandler:AlroNo.Android.Instrumentations.IWrapReturnInvoker, AlroNo.Android")]
        string MethodDesc();

        [Register("methodName", "()Ljava/lang/String;", "GetMethodNameHandler:AlroNo.Android.Instrumentations.IWrapReturnInvoker, AlroNo.Android")]
        string MethodName();

    } // IWrapReturn

}
