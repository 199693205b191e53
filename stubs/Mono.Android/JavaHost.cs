// Stand-in for the Java VM that Mono.Android talks to over JNI. There is no JVM here: a JNI
// reference is a handle into one table of managed objects (strings, boxed primitives, lists,
// maps, arrays, managed peers and Java-side stand-in objects). A call that the bindings make
// through JNIEnv or JniPeerMembers finds the object behind the handle and calls its public
// method of the same Java name (the part of "checkAuthorization.(Ljava/lang/String;)V" before the
// '.') with the arguments unpacked; where there is no such object or method the call answers the
// type's default. A Java-side call into a managed peer (an object the app derived from
// Java.Lang.Object) goes, as on the device, through the [Register] connector of the bound method:
// its Get...Handler delegate runs the binding's n_ method with handles. Every call is recorded.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using Android.Runtime;

namespace Java.Interop
{
	/// <summary>
	/// Marks a managed class as the Java-side stand-in of a Java class (JNI name, e.g.
	/// "com/example/sdk/Client"). Its public instance methods answer the Java instance methods of
	/// the same name, its public static methods the static ones, its public constructors "new",
	/// and its public fields or properties the Java fields of the same name.
	/// JavaHost.Register(assembly) installs every class so marked.
	/// </summary>
	[AttributeUsage (AttributeTargets.Class, AllowMultiple = true)]
	public sealed class JavaStandInAttribute : Attribute
	{
		public JavaStandInAttribute (string className)
		{
			ClassName = className;
		}

		public string ClassName { get; }
	}

	/// <summary>One call that reached the Java side (or came back from it into a managed peer).</summary>
	public sealed class JavaCall
	{
		public string Class { get; internal set; }
		public string Method { get; internal set; }
		public object[] Args { get; internal set; }
		/// <summary>False when no stand-in object or method answered, so the default was returned.</summary>
		public bool Answered { get; internal set; }
		public Exception Error { get; internal set; }

		public override string ToString ()
		{
			var text = Class + "." + Method + "(" + string.Join (", ", Args.Select (JavaHost.Describe)) + ")";
			if (!Answered)
				text += " [no stand-in]";
			if (Error != null)
				text += " threw " + Error.GetType ().Name + ": " + Error.Message;
			return text;
		}
	}

	/// <summary>
	/// The handle table, the registry of Java-side stand-ins and the record of Java calls.
	/// </summary>
	public static class JavaHost
	{
		sealed class Entry
		{
			public object Value;
			public bool Stable;
		}

		/// <summary>Placeholder for a managed peer whose Java object is being created.</summary>
		sealed class PendingPeer
		{
		}

		/// <summary>A Java class object (what FindClass and GetObjectClass hand out).</summary>
		internal sealed class JavaClass
		{
			public string Name;

			public override string ToString () => "class " + Name.Replace ('/', '.');
		}

		static readonly object gate = new object ();
		static readonly Dictionary<IntPtr, Entry> table = new Dictionary<IntPtr, Entry> ();
		static readonly Dictionary<object, IntPtr> stableHandles = new Dictionary<object, IntPtr> (ReferenceEqualityComparer.Instance);
		static readonly Dictionary<IntPtr, WeakReference<IJavaObject>> peers = new Dictionary<IntPtr, WeakReference<IJavaObject>> ();
		static readonly Dictionary<string, JavaClass> classes = new Dictionary<string, JavaClass> ();
		static readonly Dictionary<string, Type> standIns = new Dictionary<string, Type> ();
		static readonly Dictionary<Type, List<string>> standInNames = new Dictionary<Type, List<string>> ();
		static readonly Dictionary<IntPtr, (string Class, string Name, string Signature)> methodIds = new Dictionary<IntPtr, (string, string, string)> ();
		static readonly List<JavaCall> calls = new List<JavaCall> ();
		static long nextHandle = 0x1000;

		// ---- registry ----

		/// <summary>
		/// Makes standIn the Java side of className ("a/b/C" or "a.b.C"). A type registered under
		/// several names (a class and the Java interfaces it implements) is an instance of each.
		/// </summary>
		public static void Register (string className, Type standIn)
		{
			className = className.Replace ('.', '/');
			lock (gate) {
				standIns [className] = standIn;
				if (!standInNames.TryGetValue (standIn, out var names))
					standInNames [standIn] = names = new List<string> ();
				if (!names.Contains (className))
					names.Add (className);
			}
		}

		/// <summary>Registers every class of the assembly marked with [JavaStandIn].</summary>
		public static void Register (Assembly assembly)
		{
			foreach (var type in assembly.GetTypes ())
				foreach (var a in type.GetCustomAttributes<JavaStandInAttribute> ())
					Register (a.ClassName, type);
		}

		// ---- call record ----

		/// <summary>When set, each call is written here once it has returned (Calls keeps arrival order).</summary>
		public static TextWriter Log { get; set; }

		/// <summary>A copy of the calls received so far, oldest first.</summary>
		public static IReadOnlyList<JavaCall> Calls {
			get { lock (gate) return calls.ToArray (); }
		}

		static JavaCall Record (string className, string method, object[] args)
		{
			var call = new JavaCall { Class = className, Method = method, Args = args };
			lock (gate) calls.Add (call);
			return call;
		}

		static void Finish (JavaCall call, bool answered, Exception error = null)
		{
			call.Answered = answered;
			call.Error = error;
			Log?.WriteLine ("[java] " + call);
		}

		internal static string Describe (object value)
		{
			switch (value) {
			case null:
				return "null";
			case string s:
				return "\"" + s + "\"";
			case IDictionary map:
				return "{" + string.Join (", ", map.Keys.Cast<object> ().Select (k => Describe (k) + "=" + Describe (map [k]))) + "}";
			case IList list:
				return "[" + string.Join (", ", list.Cast<object> ().Select (Describe)) + "]";
			default:
				return ToJavaString (value);
			}
		}

		// ---- handles ----

		static IntPtr Add (object value, bool stable)
		{
			var handle = (IntPtr) System.Threading.Interlocked.Increment (ref nextHandle);
			table [handle] = new Entry { Value = value, Stable = stable };
			if (stable)
				stableHandles [value] = handle;
			return handle;
		}

		/// <summary>
		/// A local reference to a Java-side value. Strings, boxed primitives, lists, maps and arrays
		/// get a new handle each time (freed by DeleteLocalRef); any other object keeps one handle.
		/// A managed peer passes its own handle.
		/// </summary>
		public static IntPtr ToHandle (object javaValue)
		{
			if (javaValue == null)
				return IntPtr.Zero;
			if (javaValue is IJavaObject peer)
				return peer.Handle;
			lock (gate) {
				if (IsValue (javaValue))
					return Add (javaValue, false);
				return stableHandles.TryGetValue (javaValue, out var handle) ? handle : Add (javaValue, true);
			}
		}

		/// <summary>The Java-side object behind a handle, or null.</summary>
		public static object FromHandle (IntPtr handle)
		{
			if (handle == IntPtr.Zero)
				return null;
			lock (gate)
				return table.TryGetValue (handle, out var e) ? e.Value : null;
		}

		static bool IsValue (object v) => v is string || v is IList || v is IDictionary || v.GetType ().IsPrimitive;

		internal static void DeleteRef (IntPtr handle)
		{
			if (handle == IntPtr.Zero)
				return;
			lock (gate) {
				if (table.TryGetValue (handle, out var e) && !e.Stable)
					table.Remove (handle);
			}
		}

		internal static IntPtr NewRef (IntPtr handle)
		{
			if (handle == IntPtr.Zero)
				return IntPtr.Zero;
			lock (gate) {
				if (!table.TryGetValue (handle, out var e))
					return IntPtr.Zero;
				return e.Stable ? handle : Add (e.Value, false);
			}
		}

		/// <summary>A handle for a managed peer created from managed code: the peer is its own Java object.</summary>
		internal static IntPtr NewPeerHandle (IJavaObject peer)
		{
			lock (gate) {
				var handle = stableHandles.TryGetValue (peer, out var h) ? h : Add (peer, true);
				peers [handle] = new WeakReference<IJavaObject> (peer);
				return handle;
			}
		}

		/// <summary>Called by SetHandle: records the peer and fills a pending placeholder with it.</summary>
		internal static void BindPeer (IntPtr handle, IJavaObject peer)
		{
			if (handle == IntPtr.Zero)
				return;
			lock (gate) {
				if (table.TryGetValue (handle, out var e) && e.Value is PendingPeer) {
					stableHandles.Remove (e.Value);
					e.Value = peer;
					stableHandles [peer] = handle;
				}
				peers [handle] = new WeakReference<IJavaObject> (peer);
			}
		}

		internal static void UnbindPeer (IntPtr handle, IJavaObject peer)
		{
			lock (gate) {
				if (peers.TryGetValue (handle, out var w) && w.TryGetTarget (out var p) && ReferenceEquals (p, peer))
					peers.Remove (handle);
			}
		}

		internal static IntPtr ClassHandle (string name)
		{
			name = name.Replace ('.', '/');
			JavaClass cls;
			lock (gate) {
				if (!classes.TryGetValue (name, out cls))
					classes [name] = cls = new JavaClass { Name = name };
			}
			return ToHandle (cls);
		}

		internal static IntPtr MethodId (IntPtr classHandle, string name, string signature)
		{
			var cls = FromHandle (classHandle) as JavaClass;
			lock (gate) {
				var id = (IntPtr) System.Threading.Interlocked.Increment (ref nextHandle);
				methodIds [id] = (cls?.Name, name, signature);
				return id;
			}
		}

		// ---- managed peers ----

		/// <summary>Java.Lang.Object.GetObject: the managed peer of a handle, made when missing.</summary>
		internal static object GetPeer (IntPtr handle, JniHandleOwnership transfer, Type type)
		{
			if (handle == IntPtr.Zero)
				return null;
			var target = FromHandle (handle);
			if (target is IJavaObject own && type.IsInstanceOfType (own)) {
				if (transfer == JniHandleOwnership.TransferLocalRef && own.Handle != handle)
					DeleteRef (handle);
				return own;
			}
			lock (gate) {
				if (peers.TryGetValue (handle, out var w) && w.TryGetTarget (out var p) && type.IsInstanceOfType (p))
					return p;
			}
			var peerType = PeerType (type, target);
			return Activator.CreateInstance (peerType, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic,
				null, new object[] { handle, transfer }, null);
		}

		static Type PeerType (Type type, object target)
		{
			if (type == typeof (object) || type == typeof (global::Java.Lang.Object) || type == typeof (IJavaObject)) {
				switch (target) {
				case string _:
					return typeof (global::Java.Lang.String);
				case bool _:
					return typeof (global::Java.Lang.Boolean);
				case int _:
					return typeof (global::Java.Lang.Integer);
				case long _:
					return typeof (global::Java.Lang.Long);
				case double _:
					return typeof (global::Java.Lang.Double);
				case float _:
					return typeof (global::Java.Lang.Float);
				}
				return typeof (global::Java.Lang.Object);
			}
			if (!type.IsInterface && !type.IsAbstract)
				return type;
			string invoker = null;
			if (type.IsInterface)
				invoker = type.GetCustomAttribute<RegisterAttribute> (false)?.Connector;
			if (string.IsNullOrEmpty (invoker))
				invoker = type.FullName + "Invoker";
			return FindType (invoker, type.Assembly)
				?? throw new InvalidCastException ("No invoker type for " + type.FullName);
		}

		// ---- calls from the bindings ----

		internal static object InvokeStatic (string className, string encodedMember, object[] args)
		{
			var name = MemberName (encodedMember);
			var call = Record (className, name, args);
			Type standIn;
			lock (gate) standIns.TryGetValue (className, out standIn);
			return Dispatch (call, standIn, null, name, args);
		}

		/// <summary>An instance call made by a binding's JniPeerMembers on self.</summary>
		internal static object InvokeInstance (string className, IntPtr self, string encodedMember, object[] args)
		{
			var name = MemberName (encodedMember);
			var call = Record (className, name, args);
			var target = FromHandle (self);
			// A managed peer created from managed code has no Java implementation behind the
			// binding's base class, so the call answers the default (it must not loop back into
			// the managed override).
			if (target == null || target is IJavaObject || target is PendingPeer) {
				Finish (call, false);
				return null;
			}
			return Dispatch (call, target.GetType (), target, name, args);
		}

		/// <summary>A call through JNIEnv.Call*Method with an id from GetMethodID.</summary>
		internal static int ParameterCountOf (IntPtr methodId)
		{
			lock (gate)
				return methodIds.TryGetValue (methodId, out var m) && m.Signature != null ? ParameterCount (m.Signature) : 0;
		}

		internal static object InvokeMethodId (IntPtr self, IntPtr methodId, object[] args)
		{
			(string Class, string Name, string Signature) m;
			lock (gate) methodIds.TryGetValue (methodId, out m);
			return CallJava (FromHandle (self), m.Class, m.Name, m.Signature, args);
		}

		internal static IntPtr CreateInstance (string className, Type peerType, Type declaringType, string signature, object[] args)
		{
			var call = Record (className, "<init>", args);
			Type standIn = null;
			if (declaringType == peerType)
				lock (gate) standIns.TryGetValue (className, out standIn);
			if (standIn != null) {
				try {
					var ctor = Pick (standIn.GetConstructors (), args, out var coerced);
					if (ctor != null) {
						var obj = ctor.Invoke (coerced);
						Finish (call, true);
						return ToHandle (obj);
					}
				} catch (TargetInvocationException e) {
					Finish (call, true, e.InnerException);
					ExceptionDispatchInfo.Capture (e.InnerException).Throw ();
				}
			}
			// A managed subclass (or a class with no stand-in): SetHandle puts the peer itself here.
			Finish (call, false);
			lock (gate) return Add (new PendingPeer (), true);
		}

		internal static object GetField (string className, object target, string encodedField)
		{
			var name = MemberName (encodedField);
			Type type;
			if (target == null)
				lock (gate) standIns.TryGetValue (className, out type);
			else
				type = target.GetType ();
			if (type == null || target is IJavaObject)
				return null;
			var flags = BindingFlags.Public | (target == null ? BindingFlags.Static : BindingFlags.Instance);
			var field = type.GetField (name, flags);
			if (field != null)
				return field.GetValue (target);
			return type.GetProperty (name, flags)?.GetValue (target);
		}

		internal static void SetField (string className, object target, string encodedField, object value)
		{
			var name = MemberName (encodedField);
			Type type;
			if (target == null)
				lock (gate) standIns.TryGetValue (className, out type);
			else
				type = target.GetType ();
			if (type == null || target is IJavaObject)
				return;
			var flags = BindingFlags.Public | (target == null ? BindingFlags.Static : BindingFlags.Instance);
			var field = type.GetField (name, flags);
			if (field != null && Coerce (value, field.FieldType, out var v))
				field.SetValue (target, v);
			var property = type.GetProperty (name, flags);
			if (property != null && property.CanWrite && Coerce (value, property.PropertyType, out var pv))
				property.SetValue (target, pv);
		}

		// ---- calls from the Java side (stand-ins) ----

		/// <summary>
		/// Calls the Java method `method` on target with Java-side values (strings, boxed
		/// primitives, lists, maps, stand-in objects, peers). A managed peer is reached through the
		/// [Register] connector of its bound method, a stand-in through its method of that name.
		/// Returns the Java-side result, or null.
		/// </summary>
		public static object Call (object target, string method, params object[] args)
		{
			if (target is IJavaObject peer && !ReferenceEquals (FromHandle (peer.Handle), peer))
				target = FromHandle (peer.Handle);
			return CallJava (target, null, method, null, args ?? Array.Empty<object> ());
		}

		static object CallJava (object target, string className, string name, string signature, object[] args)
		{
			if (target is IJavaObject peer)
				return CallPeer (peer, name, signature, args);
			var call = Record (className ?? ClassName (target), name, args);
			if (target == null || target is PendingPeer) {
				Finish (call, false);
				return null;
			}
			return Dispatch (call, target.GetType (), target, name, args);
		}

		static object Dispatch (JavaCall call, Type type, object target, string name, object[] args)
		{
			if (type == null) {
				Finish (call, false);
				return null;
			}
			var flags = BindingFlags.Public | (target == null ? BindingFlags.Static : BindingFlags.Instance);
			var method = Pick (type.GetMethods (flags).Where (m => m.Name == name), args, out var coerced);
			if (method == null) {
				Finish (call, false);
				return null;
			}
			try {
				var result = method.Invoke (target, coerced);
				Finish (call, true);
				return result;
			} catch (TargetInvocationException e) {
				Finish (call, true, e.InnerException);
				ExceptionDispatchInfo.Capture (e.InnerException).Throw ();
				throw;
			}
		}

		static T Pick<T> (IEnumerable<T> candidates, object[] args, out object[] coerced) where T : MethodBase
		{
			foreach (var m in candidates) {
				var ps = m.GetParameters ();
				if (ps.Length != args.Length)
					continue;
				var values = new object [ps.Length];
				var ok = true;
				for (int i = 0; ok && i < ps.Length; i++)
					ok = Coerce (args [i], ps [i].ParameterType, out values [i]);
				if (ok) {
					coerced = values;
					return m;
				}
			}
			coerced = null;
			return null;
		}

		/// <summary>Java calls a managed peer: run the binding's connector for the bound method.</summary>
		static object CallPeer (IJavaObject peer, string name, string signature, object[] args)
		{
			foreach (var (type, method, reg) in RegisteredMethods (peer.GetType ())) {
				if (reg.Name != name || string.IsNullOrEmpty (reg.Connector))
					continue;
				if (signature != null ? reg.Signature != signature : ParameterCount (reg.Signature) != args.Length)
					continue;
				var call = Record (type.GetCustomAttribute<RegisterAttribute> (false)?.Name ?? type.FullName, name, args);
				var handler = Connector (type, reg.Connector);
				if (handler == null) {
					Finish (call, false);
					return null;
				}
				var callback = (Delegate) handler.Invoke (null, null);
				var ps = callback.GetType ().GetMethod ("Invoke").GetParameters ();
				var values = new object [ps.Length];
				var locals = new List<IntPtr> ();
				values [0] = IntPtr.Zero;
				values [1] = peer.Handle;
				for (int i = 2; i < ps.Length; i++) {
					var arg = i - 2 < args.Length ? args [i - 2] : null;
					if (ps [i].ParameterType == typeof (IntPtr)) {
						var h = ToHandle (arg);
						if (arg != null && IsValue (arg))
							locals.Add (h);
						values [i] = h;
					} else {
						Coerce (arg, ps [i].ParameterType, out values [i]);
					}
				}
				try {
					var result = callback.DynamicInvoke (values);
					Finish (call, true);
					if (result is IntPtr rh) {
						var v = FromHandle (rh);
						DeleteRef (rh);
						return v;
					}
					return result;
				} catch (TargetInvocationException e) {
					Finish (call, true, e.InnerException);
					ExceptionDispatchInfo.Capture (e.InnerException).Throw ();
					throw;
				} finally {
					foreach (var h in locals)
						DeleteRef (h);
				}
			}
			var none = Record (ClassName (peer), name, args);
			Finish (none, false);
			return null;
		}

		static IEnumerable<(Type, MethodInfo, RegisterAttribute)> RegisteredMethods (Type type)
		{
			var types = new List<Type> ();
			for (var t = type; t != null; t = t.BaseType)
				types.Add (t);
			types.AddRange (type.GetInterfaces ());
			foreach (var t in types)
				foreach (var m in t.GetMethods (BindingFlags.DeclaredOnly | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance)) {
					var reg = m.GetCustomAttribute<RegisterAttribute> (false);
					if (reg != null)
						yield return (t, m, reg);
				}
		}

		static MethodInfo Connector (Type declaring, string connector)
		{
			var parts = connector.Split (new [] { ':' }, 2);
			var owner = declaring;
			if (parts.Length == 2)
				owner = FindType (parts [1].Split (',') [0].Trim (), declaring.Assembly);
			return owner?.GetMethod (parts [0], BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic);
		}

		static Type FindType (string fullName, Assembly first)
		{
			fullName = fullName.Replace ('/', '+');
			var found = first.GetType (fullName);
			if (found != null)
				return found;
			foreach (var a in AppDomain.CurrentDomain.GetAssemblies ()) {
				found = a.GetType (fullName);
				if (found != null)
					return found;
			}
			return null;
		}

		// ---- Java class names ----

		/// <summary>The Java class name of a Java-side value (a stand-in's registered name, a peer's [Register] name).</summary>
		public static string ClassName (object value) => ClassNames (value).First ();

		internal static IEnumerable<string> ClassNames (object value)
		{
			var names = new List<string> ();
			switch (value) {
			case null:
				return names;
			case JavaClass _:
				names.Add ("java/lang/Class");
				break;
			case string _:
				names.Add ("java/lang/String");
				break;
			case bool _:
				names.Add ("java/lang/Boolean");
				break;
			case int _:
				names.Add ("java/lang/Integer");
				break;
			case long _:
				names.Add ("java/lang/Long");
				break;
			case double _:
				names.Add ("java/lang/Double");
				break;
			case float _:
				names.Add ("java/lang/Float");
				break;
			case IDictionary _:
				names.Add ("java/util/HashMap");
				names.Add ("java/util/Map");
				break;
			case IList _:
				names.Add ("java/util/ArrayList");
				names.Add ("java/util/List");
				break;
			}
			var types = new List<Type> ();
			for (var t = value.GetType (); t != null; t = t.BaseType)
				types.Add (t);
			types.AddRange (value.GetType ().GetInterfaces ());
			foreach (var t in types) {
				lock (gate) {
					if (standInNames.TryGetValue (t, out var registered))
						names.AddRange (registered);
				}
				var reg = t.GetCustomAttribute<RegisterAttribute> (false);
				if (reg != null && reg.Name != "java/lang/Object")
					names.Add (reg.Name);
			}
			names.Add ("java/lang/Object");
			return names.Distinct ();
		}

		internal static bool IsInstanceOf (IntPtr handle, IntPtr classHandle)
		{
			var cls = FromHandle (classHandle) as JavaClass;
			var value = FromHandle (handle);
			return cls != null && value != null && ClassNames (value).Contains (cls.Name);
		}

		// ---- values ----

		static string MemberName (string encoded)
		{
			var dot = encoded.IndexOf ('.');
			return dot < 0 ? encoded : encoded.Substring (0, dot);
		}

		/// <summary>Number of parameters in a JNI signature such as "(ILjava/lang/String;)V".</summary>
		internal static int ParameterCount (string signature)
		{
			int count = 0;
			for (int i = 1; i < signature.Length && signature [i] != ')'; i++) {
				while (signature [i] == '[')
					i++;
				if (signature [i] == 'L')
					i = signature.IndexOf (';', i);
				count++;
			}
			return count;
		}

		/// <summary>Java's toString of a Java-side value.</summary>
		public static string ToJavaString (object value)
		{
			switch (value) {
			case null:
				return null;
			case string s:
				return s;
			case bool b:
				return b ? "true" : "false";
			case IFormattable f:
				return f.ToString (null, CultureInfo.InvariantCulture);
			default:
				return value.ToString ();
			}
		}

		/// <summary>The Java-side value of a managed value: a peer gives the object behind its handle.</summary>
		internal static object ToJava (object managed)
		{
			if (managed is IJavaObject peer)
				return FromHandle (peer.Handle);
			return managed;
		}

		/// <summary>A Java-side value as the managed type a binding asks for (string, primitive, peer).</summary>
		internal static object ToManaged (object javaValue, Type type)
		{
			if (javaValue == null)
				return type.IsValueType ? Activator.CreateInstance (type) : null;
			if (type == typeof (string))
				return ToJavaString (javaValue);
			if (type == typeof (object))
				return javaValue;
			if (typeof (IJavaObject).IsAssignableFrom (type)) {
				var h = ToHandle (javaValue);
				return GetPeer (h, IsValue (javaValue) ? JniHandleOwnership.TransferLocalRef : JniHandleOwnership.DoNotTransfer, type);
			}
			return Coerce (javaValue, type, out var v) ? v : null;
		}

		/// <summary>Converts a Java-side value to a stand-in's parameter type; false when it does not fit.</summary>
		internal static bool Coerce (object value, Type type, out object result)
		{
			result = null;
			if (value == null) {
				if (type.IsValueType)
					result = Activator.CreateInstance (type);
				return true;
			}
			if (type.IsInstanceOfType (value)) {
				result = value;
				return true;
			}
			if (type.IsPrimitive && value.GetType ().IsPrimitive) {
				result = Convert.ChangeType (value, type, CultureInfo.InvariantCulture);
				return true;
			}
			if (value is IDictionary map && type.IsGenericType && type.GetGenericArguments ().Length == 2) {
				var kv = type.GetGenericArguments ();
				var dict = (IDictionary) Activator.CreateInstance (typeof (Dictionary<,>).MakeGenericType (kv));
				if (!type.IsInstanceOfType (dict))
					return false;
				foreach (DictionaryEntry e in map) {
					if (!Coerce (e.Key, kv [0], out var k) || !Coerce (e.Value, kv [1], out var v))
						return false;
					dict [k] = v;
				}
				result = dict;
				return true;
			}
			if (value is IList items && !(value is string)) {
				var element = type.IsArray ? type.GetElementType () : type.IsGenericType && type.GetGenericArguments ().Length == 1 ? type.GetGenericArguments () [0] : null;
				if (element == null)
					return false;
				var list = (IList) Activator.CreateInstance (typeof (List<>).MakeGenericType (element));
				foreach (var item in items) {
					if (!Coerce (item, element, out var v))
						return false;
					list.Add (v);
				}
				if (type.IsArray) {
					var array = Array.CreateInstance (element, list.Count);
					list.CopyTo (array, 0);
					result = array;
					return true;
				}
				result = list;
				return type.IsInstanceOfType (list);
			}
			return false;
		}
	}
}
