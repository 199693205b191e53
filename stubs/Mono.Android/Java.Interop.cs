// Stand-in for Java.Interop (part of the Xamarin.Android runtime): the JniPeerMembers through
// which generated bindings call Java, and the small value types they pass. Calls go to JavaHost
// (JavaHost.cs), which answers them from the Java-side stand-ins.
using System;
using Android.Runtime;

namespace Java.Interop
{
	public interface IJavaPeerable
	{
		JniObjectReference PeerReference { get; }
	}

	public struct JniObjectReference
	{
		public JniObjectReference (IntPtr handle)
		{
			Handle = handle;
		}

		public IntPtr Handle { get; }
	}

	/// <summary>One argument of a JNI call: a reference handle or a primitive.</summary>
	public partial struct JniArgumentValue
	{
		/// <summary>
		/// Only references, booleans and ints exist as kinds here; Java.Interop's JniArgumentValue
		/// also takes the other Java primitives, such as long, float and double.
		/// </summary>
		internal const byte Reference = 0, Boolean = 1, Int32 = 2;

		internal byte kind;
		internal long value;

		public JniArgumentValue (IntPtr value)
		{
			kind = Reference;
			this.value = (long) value;
		}

		public JniArgumentValue (bool value)
		{
			kind = Boolean;
			this.value = value ? 1 : 0;
		}

		public JniArgumentValue (int value)
		{
			kind = Int32;
			this.value = value;
		}

		/// <summary>The Java-side value: the object behind a handle, or the boxed primitive.</summary>
		internal object ToJava ()
		{
			if (kind > Int32)
				return Wide ();
			switch (kind) {
			case Boolean:
				return value != 0;
			case Int32:
				return (int) value;
			default:
				return JavaHost.FromHandle ((IntPtr) value);
			}
		}

		internal static unsafe object[] Unpack (string signature, JniArgumentValue* parameters)
		{
			var count = parameters == null ? 0 : JavaHost.ParameterCount (signature);
			var args = new object [count];
			for (int i = 0; i < count; i++)
				args [i] = parameters [i].ToJava ();
			return args;
		}
	}

	[AttributeUsage (AttributeTargets.Class | AttributeTargets.Interface | AttributeTargets.Method, AllowMultiple = false)]
	public sealed class JavaTypeParametersAttribute : Attribute
	{
		public JavaTypeParametersAttribute (string[] typeParameters)
		{
			TypeParameters = typeParameters;
		}

		public string[] TypeParameters { get; }
	}

	public sealed class JniType
	{
		internal JniType (string name)
		{
			Name = name;
		}

		public string Name { get; }

		public JniObjectReference PeerReference => new JniObjectReference (JavaHost.ClassHandle (Name));
	}

	/// <summary>
	/// The Java members of one bound class (JNI name such as "com/example/Client"). Method ids
	/// are "name.(signature)return"; the name picks the stand-in's method.
	/// </summary>
	public partial class JniPeerMembers
	{
		public JniPeerMembers (string jniPeerTypeName, Type managedPeerType)
		{
			JniPeerTypeName = jniPeerTypeName;
			ManagedPeerType = managedPeerType;
			JniPeerType = new JniType (jniPeerTypeName);
			InstanceMethods = new JniInstanceMethods (this);
			StaticMethods = new JniStaticMethods (this);
			StaticFields = new JniStaticFields (this);
			InstanceFields = new JniInstanceFields (this);
		}

		public string JniPeerTypeName { get; }
		public Type ManagedPeerType { get; }
		public JniType JniPeerType { get; }
		public JniInstanceMethods InstanceMethods { get; }
		public JniStaticMethods StaticMethods { get; }
		public JniStaticFields StaticFields { get; }
		public JniInstanceFields InstanceFields { get; }

		static string Signature (string encodedMember)
		{
			var dot = encodedMember.IndexOf ('.');
			return dot < 0 ? encodedMember : encodedMember.Substring (dot + 1);
		}

		static JniObjectReference Reference (object javaValue) => new JniObjectReference (JavaHost.ToHandle (javaValue));

		static T Primitive<T> (object javaValue) => JavaHost.Coerce (javaValue, typeof (T), out var v) && v != null ? (T) v : default;

		public sealed partial class JniInstanceMethods
		{
			readonly JniPeerMembers members;

			internal JniInstanceMethods (JniPeerMembers members)
			{
				this.members = members;
			}

			object Invoke (string encodedMember, IJavaPeerable self, object[] args) =>
				JavaHost.InvokeInstance (members.JniPeerTypeName, self.PeerReference.Handle, encodedMember, args);

			public unsafe JniObjectReference StartCreateInstance (string constructorSignature, Type declaringType, JniArgumentValue* parameters)
			{
				var args = JniArgumentValue.Unpack (constructorSignature, parameters);
				return new JniObjectReference (JavaHost.CreateInstance (members.JniPeerTypeName, members.ManagedPeerType, declaringType, constructorSignature, args));
			}

			/// <summary>
			/// Empty in this stub, since StartCreateInstance has already made the object through
			/// JavaHost; in Java.Interop this runs the Java constructor when StartCreateInstance
			/// only allocated the instance.
			/// </summary>
			public unsafe void FinishCreateInstance (string constructorSignature, IJavaPeerable self, JniArgumentValue* parameters)
			{
			}

			/// <summary>
			/// When self is a peer made from managed code, JavaHost returns the default without
			/// running anything, whereas Java.Interop would run the Java base-class method
			/// nonvirtually.
			/// </summary>
			public unsafe void InvokeVirtualVoidMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) =>
				Invoke (encodedMember, self, JniArgumentValue.Unpack (Signature (encodedMember), parameters));

			public unsafe JniObjectReference InvokeVirtualObjectMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) =>
				Reference (Invoke (encodedMember, self, JniArgumentValue.Unpack (Signature (encodedMember), parameters)));

			public unsafe bool InvokeVirtualBooleanMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) =>
				Primitive<bool> (Invoke (encodedMember, self, JniArgumentValue.Unpack (Signature (encodedMember), parameters)));

			public unsafe int InvokeVirtualInt32Method (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) =>
				Primitive<int> (Invoke (encodedMember, self, JniArgumentValue.Unpack (Signature (encodedMember), parameters)));

			public unsafe long InvokeVirtualInt64Method (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) =>
				Primitive<long> (Invoke (encodedMember, self, JniArgumentValue.Unpack (Signature (encodedMember), parameters)));

			public unsafe void InvokeAbstractVoidMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) =>
				Invoke (encodedMember, self, JniArgumentValue.Unpack (Signature (encodedMember), parameters));

			public unsafe JniObjectReference InvokeAbstractObjectMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) =>
				Reference (Invoke (encodedMember, self, JniArgumentValue.Unpack (Signature (encodedMember), parameters)));
		}

		public sealed partial class JniStaticMethods
		{
			readonly JniPeerMembers members;

			internal JniStaticMethods (JniPeerMembers members)
			{
				this.members = members;
			}

			public unsafe JniObjectReference InvokeObjectMethod (string encodedMember, JniArgumentValue* parameters) =>
				Reference (JavaHost.InvokeStatic (members.JniPeerTypeName, encodedMember, JniArgumentValue.Unpack (Signature (encodedMember), parameters)));

			public unsafe void InvokeVoidMethod (string encodedMember, JniArgumentValue* parameters) =>
				JavaHost.InvokeStatic (members.JniPeerTypeName, encodedMember, JniArgumentValue.Unpack (Signature (encodedMember), parameters));
		}

		public sealed partial class JniStaticFields
		{
			readonly JniPeerMembers members;

			internal JniStaticFields (JniPeerMembers members)
			{
				this.members = members;
			}

			/// <summary>
			/// Only object and boolean reads and object writes exist here; Java.Interop's
			/// JniStaticFields has a getter and a setter for each primitive type.
			/// </summary>
			public JniObjectReference GetObjectValue (string encodedField) =>
				Reference (JavaHost.GetField (members.JniPeerTypeName, null, encodedField));

			public bool GetBooleanValue (string encodedField) =>
				Primitive<bool> (JavaHost.GetField (members.JniPeerTypeName, null, encodedField));

			public void SetValue (string encodedField, JniObjectReference value) =>
				JavaHost.SetField (members.JniPeerTypeName, null, encodedField, JavaHost.FromHandle (value.Handle));
		}

		public sealed partial class JniInstanceFields
		{
			readonly JniPeerMembers members;

			internal JniInstanceFields (JniPeerMembers members)
			{
				this.members = members;
			}

			public JniObjectReference GetObjectValue (string encodedField, IJavaPeerable self) =>
				Reference (JavaHost.GetField (members.JniPeerTypeName, JavaHost.FromHandle (self.PeerReference.Handle), encodedField));

			public void SetValue (string encodedField, IJavaPeerable self, JniObjectReference value) =>
				JavaHost.SetField (members.JniPeerTypeName, JavaHost.FromHandle (self.PeerReference.Handle), encodedField, JavaHost.FromHandle (value.Handle));
		}
	}
}
