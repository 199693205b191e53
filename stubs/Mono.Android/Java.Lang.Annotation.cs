// Stand-in for Java.Lang.Annotation (Mono.Android): the annotation interface the agent's
// annotation bindings (016) extend.
using System;
using Android.Runtime;

namespace Java.Lang.Annotation
{
	[Register ("java/lang/annotation/Annotation", "", "Java.Lang.Annotation.IAnnotationInvoker")]
	public interface IAnnotation : IJavaObject
	{
		[Register ("annotationType", "()Ljava/lang/Class;", "")]
		Java.Lang.Class AnnotationType ();
	}

	[Register ("java/lang/annotation/Annotation", DoNotGenerateAcw = true)]
	internal sealed class IAnnotationInvoker : Java.Lang.Object, IAnnotation
	{
		public IAnnotationInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		public Java.Lang.Class AnnotationType ()
		{
			// Looks the method id up on every call, where Mono.Android's generated invoker caches
			// it in a static field.
			var id = JNIEnv.GetMethodID (JNIEnv.GetObjectClass (Handle), "annotationType", "()Ljava/lang/Class;");
			return GetObject<Java.Lang.Class> (JNIEnv.CallObjectMethod (Handle, id), JniHandleOwnership.TransferLocalRef);
		}
	}
}
