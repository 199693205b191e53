// Stand-in for Java.Security.Cert (Mono.Android): java.security.cert.Certificate, passed as a type.
using System;
using Android.Runtime;

namespace Java.Security.Cert
{
	/// <summary>
	/// Has none of Mono.Android's Certificate methods, such as GetEncoded.
	/// </summary>
	[Register ("java/security/cert/Certificate", DoNotGenerateAcw = true)]
	public abstract class Certificate : Java.Lang.Object
	{
		protected Certificate (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}
	}

	[Register ("java/security/cert/Certificate", DoNotGenerateAcw = true)]
	internal sealed class CertificateInvoker : Certificate
	{
		public CertificateInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}
	}
}
