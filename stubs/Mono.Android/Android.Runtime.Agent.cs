// Stand-in for Android.Runtime (Xamarin.Android runtime): the members the monitoring agent
// binding (016) uses beyond Android.Runtime.cs: set and collection
// marshalling, streams, CharSequence handles, the [Annotation] attribute, JNIEnv's
// implementor creation and int/long calls. Java-side values live in JavaHost's table (JavaHost.cs).
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Java.Interop;

namespace Android.Runtime
{
	/// <summary>A Java set on the managed side; the Java side is a list of distinct Java values.</summary>
	public class JavaSet<T>
	{
		public static ICollection<T> FromJniHandle (IntPtr handle, JniHandleOwnership transfer) =>
			JavaList<T>.FromJniHandle (handle, transfer)?.Distinct ().ToList ();

		public static IntPtr ToLocalJniHandle (ICollection<T> items) =>
			items == null ? IntPtr.Zero : JavaHost.ToHandle (items.Select (e => JavaHost.ToJava (e)).Distinct ().ToList ());
	}

	/// <summary>A java.util.Collection on the managed side; the Java side is a list of Java values.</summary>
	public class JavaCollection<T>
	{
		public static ICollection<T> FromJniHandle (IntPtr handle, JniHandleOwnership transfer) =>
			JavaList<T>.FromJniHandle (handle, transfer)?.ToList ();

		public static IntPtr ToLocalJniHandle (ICollection<T> items) =>
			items == null ? IntPtr.Zero : JavaHost.ToHandle (items.Select (e => JavaHost.ToJava (e)).ToList ());
	}

	/// <summary>A java.util.List of untyped elements (strings, boxed primitives, peers).</summary>
	public class JavaList
	{
		public static IList FromJniHandle (IntPtr handle, JniHandleOwnership transfer) =>
			(IList) JavaList<object>.FromJniHandle (handle, transfer);
	}

	/// <summary>A Java InputStream as a managed Stream: the Java side here holds managed streams.</summary>
	public static class InputStreamInvoker
	{
		public static Stream FromJniHandle (IntPtr handle, JniHandleOwnership transfer)
		{
			var stream = JavaHost.FromHandle (handle) as Stream;
			if (transfer == JniHandleOwnership.TransferLocalRef)
				JNIEnv.DeleteLocalRef (handle);
			return stream;
		}
	}

	/// <summary>A managed Stream as a Java OutputStream: write/flush/close reach the stream.</summary>
	public sealed class OutputStreamAdapter
	{
		readonly Stream stream;

		OutputStreamAdapter (Stream stream)
		{
			this.stream = stream;
		}

		public void write (int oneByte) => stream.WriteByte ((byte) oneByte);

		public void flush () => stream.Flush ();

		public void close () => stream.Dispose ();

		public static IntPtr ToLocalJniHandle (Stream stream) =>
			stream == null ? IntPtr.Zero : JavaHost.ToHandle (new OutputStreamAdapter (stream));
	}

	public static class CharSequence
	{
		public static IntPtr ToLocalJniHandle (Java.Lang.ICharSequence value) =>
			value == null ? IntPtr.Zero : JavaHost.NewRef (value.Handle);
	}

	/// <summary>Names the Java annotation a managed attribute stands for.</summary>
	[AttributeUsage (AttributeTargets.Class, AllowMultiple = false)]
	public sealed class AnnotationAttribute : Attribute
	{
		public AnnotationAttribute (string javaName)
		{
			JavaName = javaName;
		}

		public string JavaName { get; }
	}

	public static partial class JNIEnv
	{
		/// <summary>The Java object of a managed implementor: SetHandle makes the peer itself its Java object.</summary>
		public static IntPtr StartCreateInstance (string jniClassName, string signature) =>
			JavaHost.CreateInstance (jniClassName, null, null, signature, Array.Empty<object> ());

		public static void FinishCreateInstance (IntPtr handle, string signature)
		{
		}

		public static unsafe bool CallBooleanMethod (IntPtr handle, IntPtr methodId, JValue* parameters) =>
			Primitive<bool> (Call (handle, methodId, parameters, JavaHost.ParameterCountOf (methodId)));

		public static int CallIntMethod (IntPtr handle, IntPtr methodId) => Primitive<int> (Call (handle, methodId, null));

		public static long CallLongMethod (IntPtr handle, IntPtr methodId) => Primitive<long> (Call (handle, methodId, null));

		static T Primitive<T> (object javaValue) => JavaHost.Coerce (javaValue, typeof (T), out var v) && v != null ? (T) v : default;
	}
}
