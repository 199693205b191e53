/*
 * Binds a Java interface that turns a byte array into a string, in two variants that differ only
 * by Java method name.
 */
using System;
using System.Text;
using Android.Runtime;
using Java.Interop;

namespace AlroNo.Android.Utils
{
	[Register ("com/newrelic/agent/android/util/Encoder", "", "AlroNo.Android.Utils.IEncoderInvoker")]
	public partial interface IEncoder : IJavaObject, IDisposable, IJavaPeerable
	{

		/// <summary>
		/// The descriptor ([B)Ljava/lang/String; takes a Java byte array, marshalled from byte[],
		/// and returns a string.
		/// </summary>
		[Register ("encode", "([B)Ljava/lang/String;", "GetEncode_arrayBHandler:AlroNo.Android.Utils.IEncoderInvoker, AlroNo.Android")]
		string Encode (byte[] p0);

		[Register ("encodeNoWrap", "([B)Ljava/lang/String;", "GetEncodeNoWrap_arrayBHandler:AlroNo.Android.Utils.IEncoderInvoker, AlroNo.Android")]
		string EncodeNoWrap (byte[] p0);

	} // IEncoder

}
