// Stand-in for Java.Lang (Mono.Android), continued: what the app head's player (013 VideoPlayer)
// uses of the boxed Java primitives: their constructors and values, and the implicit conversions
// of .NET primitives to Java.Lang.Object. The Java-side value behind each is the boxed primitive.
using System;
using System.Globalization;
using Android.Runtime;
using Java.Interop;

namespace Java.Lang
{
	public partial class Object
	{
		public static implicit operator Object (bool value) => new Boolean (value);
		public static implicit operator Object (int value) => new Integer (value);
		public static implicit operator Object (long value) => new Long (value);
		public static implicit operator Object (float value) => new Float (value);
		public static implicit operator Object (double value) => new Double (value);
	}

	public sealed partial class Boolean
	{
		public Boolean (bool value) : base (JavaHost.ToHandle (value), JniHandleOwnership.TransferLocalRef)
		{
		}
	}

	public sealed partial class Integer
	{
		public Integer (int value) : base (JavaHost.ToHandle (value), JniHandleOwnership.TransferLocalRef)
		{
		}

		public int IntValue () => Convert.ToInt32 (JavaHost.FromHandle (Handle), CultureInfo.InvariantCulture);
	}

	public sealed partial class Long
	{
		public Long (long value) : base (JavaHost.ToHandle (value), JniHandleOwnership.TransferLocalRef)
		{
		}

		/// <summary>Java's Long(String): the decimal text of a long; anything else throws NumberFormatException.</summary>
		public Long (string value) : this (Parse (value))
		{
		}

		static long Parse (string value)
		{
			if (!long.TryParse (value, NumberStyles.AllowLeadingSign, CultureInfo.InvariantCulture, out var result))
				throw new NumberFormatException ("For input string: \"" + value + "\"");
			return result;
		}

		public long LongValue () => Convert.ToInt64 (JavaHost.FromHandle (Handle), CultureInfo.InvariantCulture);
	}

	public sealed partial class Double
	{
		public Double (double value) : base (JavaHost.ToHandle (value), JniHandleOwnership.TransferLocalRef)
		{
		}

		double Value => Convert.ToDouble (JavaHost.FromHandle (Handle), CultureInfo.InvariantCulture);

		public bool IsNaN => double.IsNaN (Value);

		public double DoubleValue () => Value;

		/// <summary>Java's longValue: truncated toward zero.</summary>
		public long LongValue () => (long) Value;
	}

	[Register ("java/lang/Float", DoNotGenerateAcw = true)]
	public sealed class Float : Number
	{
		public Float (float value) : base (JavaHost.ToHandle (value), JniHandleOwnership.TransferLocalRef)
		{
		}

		public Float (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}
	}

	[Register ("java/lang/NumberFormatException", DoNotGenerateAcw = true)]
	public class NumberFormatException : Exception
	{
		public NumberFormatException (string message) : base (message)
		{
		}
	}
}
