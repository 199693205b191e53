// Stand-in for Android.Runtime (Mono.Android), continued: the JNI surface the push and
// video-analytics bindings (006, 007, 008) call beyond Android.Runtime.cs. Static fields are
// read and written on the Java-side stand-in registered for the class (JavaHost.cs).
using System;
using System.Collections;
using System.Collections.Generic;
using Java.Interop;

namespace Android.Runtime
{
	public static partial class JNIEnv
	{
		static readonly Dictionary<IntPtr, (string Class, string Name)> fieldIds = new Dictionary<IntPtr, (string, string)> ();
		static long nextFieldId = 0x7000_0000;

		/// <summary>An id for the static field `name` of the class behind classHandle.</summary>
		public static IntPtr GetStaticFieldID (IntPtr classHandle, string name, string signature)
		{
			var cls = JavaHost.FromHandle (classHandle) as JavaHost.JavaClass;
			var id = (IntPtr) System.Threading.Interlocked.Increment (ref nextFieldId);
			lock (fieldIds)
				fieldIds [id] = (cls?.Name, name);
			return id;
		}

		static (string Class, string Name) Field (IntPtr fieldId)
		{
			lock (fieldIds)
				return fieldIds.TryGetValue (fieldId, out var f) ? f : (null, null);
		}

		/// <summary>A local reference to the static field's value (IntPtr.Zero when there is no stand-in for it).</summary>
		public static IntPtr GetStaticObjectField (IntPtr classHandle, IntPtr fieldId)
		{
			var f = Field (fieldId);
			return f.Name == null ? IntPtr.Zero : JavaHost.ToHandle (JavaHost.GetField (f.Class, null, f.Name));
		}

		public static void SetStaticField (IntPtr classHandle, IntPtr fieldId, IntPtr value)
		{
			var f = Field (fieldId);
			if (f.Name != null)
				JavaHost.SetField (f.Class, null, f.Name, JavaHost.FromHandle (value));
		}
	}

	/// <summary>A java.util.Map seen as a non-generic IDictionary (a copy; values are Java.Lang.Object peers).</summary>
	public class JavaDictionary
	{
		public static IDictionary FromJniHandle (IntPtr handle, JniHandleOwnership transfer)
		{
			var map = JavaHost.FromHandle (handle) as IDictionary;
			if (transfer == JniHandleOwnership.TransferLocalRef)
				JNIEnv.DeleteLocalRef (handle);
			if (map == null)
				return null;
			var result = new Dictionary<object, object> ();
			foreach (DictionaryEntry e in map)
				result [JavaHost.ToManaged (e.Key, typeof (Java.Lang.Object))] = JavaHost.ToManaged (e.Value, typeof (Java.Lang.Object));
			return result;
		}

		public static IntPtr ToLocalJniHandle (IDictionary map)
		{
			if (map == null)
				return IntPtr.Zero;
			var java = new Dictionary<object, object> ();
			foreach (DictionaryEntry e in map)
				java [JavaHost.ToJava (e.Key)] = JavaHost.ToJava (e.Value);
			return JavaHost.ToHandle (java);
		}
	}
}

namespace Android.Runtime
{
	/// <summary>Keeps a type's members from the linker; there is no linker here.</summary>
	[AttributeUsage (AttributeTargets.All, AllowMultiple = false)]
	public sealed partial class PreserveAttribute : Attribute
	{
		public bool AllMembers { get; set; }
	}

	/// <summary>
	/// The Java-to-managed type map. A binding assembly registers, per Java package, a lookup from
	/// a Java class name to its managed type ("java/Name:Managed.Name" entries).
	/// </summary>
	public static partial class TypeManager
	{
		static readonly Dictionary<string, Converter<string, Type>> packageLookups = new Dictionary<string, Converter<string, Type>> ();

		public static void RegisterPackages (string[] packages, Converter<string, Type>[] lookups)
		{
			lock (packageLookups)
				for (int i = 0; i < packages.Length && i < lookups.Length; i++)
					packageLookups [packages [i]] = lookups [i];
		}

		/// <summary>The managed type name mapped to javaType in mappings, or null.</summary>
		public static string LookupTypeMapping (string[] mappings, string javaType)
		{
			var prefix = javaType + ":";
			foreach (var mapping in mappings)
				if (mapping.StartsWith (prefix, StringComparison.Ordinal))
					return mapping.Substring (prefix.Length);
			return null;
		}
	}
}
