// Stand-in for Android.Runtime (Mono.Android, the Xamarin.Android runtime): the JNI surface
// generated bindings call. JNI references are handles into JavaHost's table (JavaHost.cs);
// Java strings, lists, maps and arrays are plain managed values there.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Java.Interop;

namespace Android.Runtime
{
	/// <summary>
	/// Mono.Android's enum also has TransferGlobalRef (2) and DoNotRegister (0x10), which this stub
	/// leaves out.
	/// </summary>
	public enum JniHandleOwnership
	{
		DoNotTransfer = 0,
		TransferLocalRef = 1,
	}

	[AttributeUsage (AttributeTargets.Class | AttributeTargets.Interface | AttributeTargets.Constructor | AttributeTargets.Method | AttributeTargets.Property | AttributeTargets.Field, AllowMultiple = false)]
	public sealed class RegisterAttribute : Attribute
	{
		public RegisterAttribute (string name)
		{
			Name = name;
		}

		public RegisterAttribute (string name, string signature, string connector)
		{
			Name = name;
			Signature = signature;
			Connector = connector;
		}

		public string Name { get; }
		public string Signature { get; }
		/// <summary>"GetXHandler" or "GetXHandler:Type, Assembly"; on an interface, its invoker type.</summary>
		public string Connector { get; }
		public bool DoNotGenerateAcw { get; set; }
	}

	public interface IJavaObject : IDisposable
	{
		IntPtr Handle { get; }
	}

	public class XAPeerMembers : JniPeerMembers
	{
		public XAPeerMembers (string jniPeerTypeName, Type managedPeerType) : base (jniPeerTypeName, managedPeerType)
		{
		}
	}

	/// <summary>One argument of a JNIEnv.Call*Method call.</summary>
	public struct JValue
	{
		/// <summary>
		/// This stub takes four argument kinds; Mono.Android's JValue also takes sbyte, char,
		/// short, long, float and double.
		/// </summary>
		JniArgumentValue value;

		public JValue (IntPtr value)
		{
			this.value = new JniArgumentValue (value);
		}

		public JValue (int value)
		{
			this.value = new JniArgumentValue (value);
		}

		public JValue (bool value)
		{
			this.value = new JniArgumentValue (value);
		}

		public JValue (IJavaObject value)
		{
			this.value = new JniArgumentValue (value == null ? IntPtr.Zero : value.Handle);
		}

		internal object ToJava () => value.ToJava ();
	}

	public static partial class JNIEnv
	{
		/// <summary>
		/// Local and global references share one delete call here, unlike JNI, where each kind has
		/// its own call.
		/// </summary>
		public static void DeleteLocalRef (IntPtr handle) => JavaHost.DeleteRef (handle);

		public static void DeleteGlobalRef (IntPtr handle) => JavaHost.DeleteRef (handle);

		public static IntPtr NewGlobalRef (IntPtr handle) => JavaHost.NewRef (handle);

		public static IntPtr NewString (string text) => JavaHost.ToHandle (text);

		public static string GetString (IntPtr handle, JniHandleOwnership transfer)
		{
			var text = JavaHost.ToJavaString (JavaHost.FromHandle (handle));
			if (transfer == JniHandleOwnership.TransferLocalRef)
				DeleteLocalRef (handle);
			return text;
		}

		public static IntPtr GetObjectClass (IntPtr handle) => JavaHost.ClassHandle (JavaHost.ClassName (JavaHost.FromHandle (handle)));

		public static string GetClassNameFromInstance (IntPtr handle) => JavaHost.ClassName (JavaHost.FromHandle (handle))?.Replace ('/', '.');

		public static bool IsInstanceOf (IntPtr handle, IntPtr classHandle) => JavaHost.IsInstanceOf (handle, classHandle);

		public static IntPtr GetMethodID (IntPtr classHandle, string name, string signature) => JavaHost.MethodId (classHandle, name, signature);

		static unsafe object Call (IntPtr handle, IntPtr methodId, JValue* parameters, int count)
		{
			var args = new object [count];
			for (int i = 0; i < count; i++)
				args [i] = parameters [i].ToJava ();
			return JavaHost.InvokeMethodId (handle, methodId, args);
		}

		static object Call (IntPtr handle, IntPtr methodId, JValue[] parameters) =>
			JavaHost.InvokeMethodId (handle, methodId, (parameters ?? Array.Empty<JValue> ()).Select (p => p.ToJava ()).ToArray ());

		public static unsafe void CallVoidMethod (IntPtr handle, IntPtr methodId, JValue* parameters) =>
			Call (handle, methodId, parameters, JavaHost.ParameterCountOf (methodId));

		public static void CallVoidMethod (IntPtr handle, IntPtr methodId) => Call (handle, methodId, null);

		public static void CallVoidMethod (IntPtr handle, IntPtr methodId, params JValue[] parameters) => Call (handle, methodId, parameters);

		public static IntPtr CallObjectMethod (IntPtr handle, IntPtr methodId) => JavaHost.ToHandle (Call (handle, methodId, null));

		public static unsafe IntPtr CallObjectMethod (IntPtr handle, IntPtr methodId, JValue* parameters) =>
			JavaHost.ToHandle (Call (handle, methodId, parameters, JavaHost.ParameterCountOf (methodId)));

		public static bool CallBooleanMethod (IntPtr handle, IntPtr methodId) => Call (handle, methodId, null) is bool b && b;

		public static IntPtr ToLocalJniHandle (IJavaObject value) => value == null ? IntPtr.Zero : JavaHost.NewRef (value.Handle);

		/// <summary>A Java array as a managed array of elementType.</summary>
		public static Array GetArray (IntPtr handle, JniHandleOwnership transfer, Type elementType)
		{
			var items = JavaHost.FromHandle (handle) as IList;
			if (transfer == JniHandleOwnership.TransferLocalRef)
				DeleteLocalRef (handle);
			if (items == null)
				return null;
			var array = Array.CreateInstance (elementType, items.Count);
			for (int i = 0; i < items.Count; i++)
				array.SetValue (JavaHost.ToManaged (items [i], elementType), i);
			return array;
		}

		public static IntPtr NewArray<T> (T[] array) =>
			array == null ? IntPtr.Zero : JavaHost.ToHandle (array.Select (e => JavaHost.ToJava (e)).ToArray ());

		public static void CopyArray<T> (T[] source, IntPtr destination)
		{
			if (JavaHost.FromHandle (destination) is IList items)
				for (int i = 0; i < source.Length && i < items.Count; i++)
					items [i] = JavaHost.ToJava (source [i]);
		}

		public static void CopyArray<T> (IntPtr source, T[] destination)
		{
			if (JavaHost.FromHandle (source) is IList items)
				for (int i = 0; i < destination.Length && i < items.Count; i++)
					destination [i] = (T) JavaHost.ToManaged (items [i], typeof (T));
		}
	}

	/// <summary>java.util.ArrayList on the managed side; the Java side is a list of Java values.</summary>
	public class JavaList<T>
	{
		/// <summary>
		/// Returns a managed copy, so changes made to it never reach the Java list; in Mono.Android
		/// the result wraps the Java object and writes through to it.
		/// </summary>
		public static IList<T> FromJniHandle (IntPtr handle, JniHandleOwnership transfer)
		{
			var items = JavaHost.FromHandle (handle) as IList;
			if (transfer == JniHandleOwnership.TransferLocalRef)
				JNIEnv.DeleteLocalRef (handle);
			return items?.Cast<object> ().Select (e => (T) JavaHost.ToManaged (e, typeof (T))).ToList ();
		}

		public static IntPtr ToLocalJniHandle (IList<T> items) =>
			items == null ? IntPtr.Zero : JavaHost.ToHandle (items.Select (e => JavaHost.ToJava (e)).ToList ());
	}

	/// <summary>A Java array on the managed side.</summary>
	public class JavaArray<T>
	{
		public static IList<T> FromJniHandle (IntPtr handle, JniHandleOwnership transfer) => JavaList<T>.FromJniHandle (handle, transfer);

		public static IntPtr ToLocalJniHandle (IList<T> items) =>
			items == null ? IntPtr.Zero : JavaHost.ToHandle (items.Select (e => JavaHost.ToJava (e)).ToArray ());
	}

	/// <summary>java.util.HashMap on the managed side; the Java side is a dictionary of Java values.</summary>
	public class JavaDictionary<K, V>
	{
		/// <summary>
		/// A copy as well; Mono.Android's JavaDictionary&lt;K, V&gt; wraps the Java map and writes
		/// through to it.
		/// </summary>
		public static IDictionary<K, V> FromJniHandle (IntPtr handle, JniHandleOwnership transfer)
		{
			var map = JavaHost.FromHandle (handle) as IDictionary;
			if (transfer == JniHandleOwnership.TransferLocalRef)
				JNIEnv.DeleteLocalRef (handle);
			if (map == null)
				return null;
			var result = new Dictionary<K, V> ();
			foreach (DictionaryEntry e in map)
				result [(K) JavaHost.ToManaged (e.Key, typeof (K))] = (V) JavaHost.ToManaged (e.Value, typeof (V));
			return result;
		}

		public static IntPtr ToLocalJniHandle (IDictionary<K, V> map)
		{
			if (map == null)
				return IntPtr.Zero;
			var java = new Dictionary<object, object> ();
			foreach (var e in map)
				java [JavaHost.ToJava (e.Key)] = JavaHost.ToJava (e.Value);
			return JavaHost.ToHandle (java);
		}
	}

	public static class JNINativeWrapper
	{
		/// <summary>The device wraps the delegate to turn managed exceptions into Java ones; here they propagate.</summary>
		public static Delegate CreateDelegate (Delegate dlg) => dlg;
	}

	public static class ResourceIdManager
	{
		/// <summary>The app's resource ids are the designer's constants; there is no package to renumber them from.</summary>
		public static void UpdateIdValues ()
		{
		}
	}
}
