// Stand-in for Java.Nio and Java.Nio.Charset (Mono.Android): the buffer and charset types the
// agent's flatbuffer bindings (016) pass. Only types.
using System;
using Android.Runtime;

namespace Java.Nio
{
	/// <summary>
	/// Carries no buffer methods; Mono.Android's ByteBuffer binds get, put, order and the rest.
	/// </summary>
	[Register ("java/nio/ByteBuffer", DoNotGenerateAcw = true)]
	public abstract class ByteBuffer : Java.Lang.Object
	{
		protected ByteBuffer (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}
	}

	[Register ("java/nio/ByteBuffer", DoNotGenerateAcw = true)]
	internal sealed class ByteBufferInvoker : ByteBuffer
	{
		public ByteBufferInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}
	}
}

namespace Java.Nio.Charset
{
	[Register ("java/nio/charset/Charset", DoNotGenerateAcw = true)]
	public abstract class Charset : Java.Lang.Object
	{
		protected Charset (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}
	}

	[Register ("java/nio/charset/Charset", DoNotGenerateAcw = true)]
	internal sealed class CharsetInvoker : Charset
	{
		public CharsetInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}
	}
}
