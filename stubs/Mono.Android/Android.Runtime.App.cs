// Stand-in for Android.Runtime (Mono.Android): what the app head (013) uses beyond the bindings'
// JNI surface: [GeneratedEnum] and JavaCast.
using System;
using Java.Interop;

namespace Android.Runtime
{
	/// <summary>Marks a parameter whose Java int is bound as an enum.</summary>
	[AttributeUsage (AttributeTargets.Parameter | AttributeTargets.ReturnValue, AllowMultiple = false)]
	public sealed class GeneratedEnumAttribute : Attribute
	{
	}

	public static class Extensions
	{
		/// <summary>The same Java object as TResult: the object itself where it is one, else a peer (an interface's invoker) over its handle.</summary>
		public static TResult JavaCast<TResult> (this IJavaObject instance) where TResult : class, IJavaObject
		{
			if (instance == null || instance is TResult same)
				return instance as TResult;
			return (TResult) JavaHost.GetPeer (instance.Handle, JniHandleOwnership.DoNotTransfer, typeof (TResult));
		}
	}
}
