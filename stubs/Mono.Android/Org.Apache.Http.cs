// Stand-in for Org.Apache.Http, Org.Apache.Http.Client and Org.Apache.Http.Client.Methods
// (Mono.Android's Apache HTTP client types): the request, response, header, entity and handler
// types the agent's HTTP instrumentation (016) passes. Only types.
using System;
using Android.Runtime;

namespace Org.Apache.Http
{
	/// <summary>
	/// Only the handle constructor: unlike the binding, there are no host-name or port constructors
	/// and no HostName or Port properties.
	/// </summary>
	[Register ("org/apache/http/HttpHost", DoNotGenerateAcw = true)]
	public sealed class HttpHost : Java.Lang.Object
	{
		public HttpHost (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}
	}

	/// <summary>
	/// Empty, whereas the binding's IHeader declares Name, Value and GetElements.
	/// </summary>
	[Register ("org/apache/http/Header", "", "Org.Apache.Http.IHeaderInvoker")]
	public interface IHeader : IJavaObject
	{
	}

	[Register ("org/apache/http/Header", DoNotGenerateAcw = true)]
	internal sealed class IHeaderInvoker : Java.Lang.Object, IHeader
	{
		public IHeaderInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}
	}

	[Register ("org/apache/http/HttpEntity", "", "Org.Apache.Http.IHttpEntityInvoker")]
	public interface IHttpEntity : IJavaObject
	{
	}

	[Register ("org/apache/http/HttpEntity", DoNotGenerateAcw = true)]
	internal sealed class IHttpEntityInvoker : Java.Lang.Object, IHttpEntity
	{
		public IHttpEntityInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}
	}

	/// <summary>
	/// Empty, whereas the binding's IHttpRequest extends IHttpMessage and declares RequestLine.
	/// </summary>
	[Register ("org/apache/http/HttpRequest", "", "Org.Apache.Http.IHttpRequestInvoker")]
	public interface IHttpRequest : IJavaObject
	{
	}

	[Register ("org/apache/http/HttpRequest", DoNotGenerateAcw = true)]
	internal sealed class IHttpRequestInvoker : Java.Lang.Object, IHttpRequest
	{
		public IHttpRequestInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}
	}

	[Register ("org/apache/http/HttpResponse", "", "Org.Apache.Http.IHttpResponseInvoker")]
	public interface IHttpResponse : IJavaObject
	{
	}

	[Register ("org/apache/http/HttpResponse", DoNotGenerateAcw = true)]
	internal sealed class IHttpResponseInvoker : Java.Lang.Object, IHttpResponse
	{
		public IHttpResponseInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}
	}
}

namespace Org.Apache.Http.Client
{
	/// <summary>
	/// Empty, unlike the binding, which declares HandleResponse.
	/// </summary>
	[Register ("org/apache/http/client/ResponseHandler", "", "Org.Apache.Http.Client.IResponseHandlerInvoker")]
	public interface IResponseHandler : IJavaObject
	{
	}

	[Register ("org/apache/http/client/ResponseHandler", DoNotGenerateAcw = true)]
	internal sealed class IResponseHandlerInvoker : Java.Lang.Object, IResponseHandler
	{
		public IResponseHandlerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}
	}
}

namespace Org.Apache.Http.Client.Methods
{
	[Register ("org/apache/http/client/methods/HttpUriRequest", "", "Org.Apache.Http.Client.Methods.IHttpUriRequestInvoker")]
	public interface IHttpUriRequest : Org.Apache.Http.IHttpRequest
	{
	}

	[Register ("org/apache/http/client/methods/HttpUriRequest", DoNotGenerateAcw = true)]
	internal sealed class IHttpUriRequestInvoker : Java.Lang.Object, IHttpUriRequest
	{
		public IHttpUriRequestInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}
	}
}
