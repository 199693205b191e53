// Stand-in for Javax.Net.Ssl (Mono.Android): javax.net.ssl.HttpsURLConnection, the base of the
// agent's HTTPS connection wrapper (016).
using System;
using Android.Runtime;

namespace Javax.Net.Ssl
{
	/// <summary>
	/// Unlike Mono.Android's binding, no HostnameVerifier or SSLSocketFactory members are declared
	/// here.
	/// </summary>
	[Register ("javax/net/ssl/HttpsURLConnection", DoNotGenerateAcw = true)]
	public abstract class HttpsURLConnection : Java.Net.HttpURLConnection
	{
		protected HttpsURLConnection (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		public abstract string CipherSuite {
			[Register ("getCipherSuite", "()Ljava/lang/String;", "")] get;
		}

		[Register ("getLocalCertificates", "()[Ljava/security/cert/Certificate;", "")]
		public abstract Java.Security.Cert.Certificate[] GetLocalCertificates ();

		[Register ("getServerCertificates", "()[Ljava/security/cert/Certificate;", "")]
		public abstract Java.Security.Cert.Certificate[] GetServerCertificates ();
	}
}
