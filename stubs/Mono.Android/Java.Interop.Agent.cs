// Stand-in for Java.Interop (Xamarin.Android runtime): the members the monitoring agent binding
// (016) uses beyond Java.Interop.cs: wider primitive arguments, the primitive-returning
// JniPeerMembers calls and fields, and EventHelper for Java listener events.
using System;

namespace Java.Interop
{
	public partial struct JniArgumentValue
	{
		/// <summary>
		/// Java.Interop's JniArgumentValue is an explicit-layout union with no kind tag; here each
		/// value carries a kind byte and is kept in the one value field, with floats and doubles
		/// stored as double bits, so Wide can box it back to the matching primitive.
		/// </summary>
		internal const byte SByte = 3, Int16 = 4, Int64 = 5, Single = 6, Double = 7;

		public JniArgumentValue (sbyte value)
		{
			kind = SByte;
			this.value = value;
		}

		public JniArgumentValue (short value)
		{
			kind = Int16;
			this.value = value;
		}

		public JniArgumentValue (long value)
		{
			kind = Int64;
			this.value = value;
		}

		public JniArgumentValue (float value)
		{
			kind = Single;
			this.value = BitConverter.DoubleToInt64Bits (value);
		}

		public JniArgumentValue (double value)
		{
			kind = Double;
			this.value = BitConverter.DoubleToInt64Bits (value);
		}

		object Wide ()
		{
			switch (kind) {
			case SByte:
				return (sbyte) value;
			case Int16:
				return (short) value;
			case Int64:
				return value;
			case Single:
				return (float) BitConverter.Int64BitsToDouble (value);
			default:
				return BitConverter.Int64BitsToDouble (value);
			}
		}
	}

	public partial class JniPeerMembers
	{
		public sealed partial class JniInstanceMethods
		{
			public unsafe bool InvokeAbstractBooleanMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) =>
				Primitive<bool> (Invoke (encodedMember, self, JniArgumentValue.Unpack (Signature (encodedMember), parameters)));

			public unsafe int InvokeAbstractInt32Method (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) =>
				Primitive<int> (Invoke (encodedMember, self, JniArgumentValue.Unpack (Signature (encodedMember), parameters)));

			public unsafe long InvokeAbstractInt64Method (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) =>
				Primitive<long> (Invoke (encodedMember, self, JniArgumentValue.Unpack (Signature (encodedMember), parameters)));

			public unsafe double InvokeAbstractDoubleMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) =>
				Primitive<double> (Invoke (encodedMember, self, JniArgumentValue.Unpack (Signature (encodedMember), parameters)));

			public unsafe double InvokeVirtualDoubleMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) =>
				Primitive<double> (Invoke (encodedMember, self, JniArgumentValue.Unpack (Signature (encodedMember), parameters)));
		}

		public sealed partial class JniStaticMethods
		{
			object Invoke (string encodedMember, object[] args) =>
				JavaHost.InvokeStatic (members.JniPeerTypeName, encodedMember, args);

			public unsafe bool InvokeBooleanMethod (string encodedMember, JniArgumentValue* parameters) =>
				Primitive<bool> (Invoke (encodedMember, JniArgumentValue.Unpack (Signature (encodedMember), parameters)));

			public unsafe int InvokeInt32Method (string encodedMember, JniArgumentValue* parameters) =>
				Primitive<int> (Invoke (encodedMember, JniArgumentValue.Unpack (Signature (encodedMember), parameters)));

			public unsafe long InvokeInt64Method (string encodedMember, JniArgumentValue* parameters) =>
				Primitive<long> (Invoke (encodedMember, JniArgumentValue.Unpack (Signature (encodedMember), parameters)));
		}

		public sealed partial class JniStaticFields
		{
			public int GetInt32Value (string encodedField) =>
				Primitive<int> (JavaHost.GetField (members.JniPeerTypeName, null, encodedField));

			public void SetValue (string encodedField, bool value) =>
				JavaHost.SetField (members.JniPeerTypeName, null, encodedField, value);

			public void SetValue (string encodedField, int value) =>
				JavaHost.SetField (members.JniPeerTypeName, null, encodedField, value);
		}

		public sealed partial class JniInstanceFields
		{
			object Get (string encodedField, IJavaPeerable self) =>
				JavaHost.GetField (members.JniPeerTypeName, JavaHost.FromHandle (self.PeerReference.Handle), encodedField);

			void Set (string encodedField, IJavaPeerable self, object value) =>
				JavaHost.SetField (members.JniPeerTypeName, JavaHost.FromHandle (self.PeerReference.Handle), encodedField, value);

			public bool GetBooleanValue (string encodedField, IJavaPeerable self) => Primitive<bool> (Get (encodedField, self));

			public int GetInt32Value (string encodedField, IJavaPeerable self) => Primitive<int> (Get (encodedField, self));

			public void SetValue (string encodedField, IJavaPeerable self, bool value) => Set (encodedField, self, value);

			public void SetValue (string encodedField, IJavaPeerable self, int value) => Set (encodedField, self, value);
		}
	}

	/// <summary>
	/// The add/remove of a binding's C# event over a Java listener: one implementor object holds
	/// the handlers and is registered with Java once, and unregistered when its last handler goes.
	/// </summary>
	public static class EventHelper
	{
		public static void AddEventHandler<TInterface, TImplementor> (ref WeakReference implementor, Func<TImplementor> creator,
				Action<TInterface> setListener, Action<TImplementor> add)
			where TImplementor : Java.Lang.Object, TInterface
		{
			TImplementor impl = null;
			if (implementor == null || (impl = implementor.Target as TImplementor) == null) {
				impl = creator ();
				implementor = new WeakReference (impl, true);
				setListener (impl);
			}
			add (impl);
		}

		public static void RemoveEventHandler<TInterface, TImplementor> (ref WeakReference implementor, Func<TImplementor, bool> empty,
				Action<TInterface> unsetListener, Action<TImplementor> remove)
			where TImplementor : Java.Lang.Object, TInterface
		{
			var impl = implementor?.Target as TImplementor;
			if (impl == null)
				return;
			remove (impl);
			if (empty (impl)) {
				unsetListener (impl);
				impl.Dispose ();
				implementor = null;
			}
		}
	}
}
