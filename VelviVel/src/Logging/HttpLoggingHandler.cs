/*
 * Passes each request on to the inner handler unchanged and returns its response as is. Around
 * that call it reads text-like request and response bodies as strings. IsTextBasedContentType
 * decides which bodies count as text by matching the Content-Type against _types.
 * GenerateUniqueIdentifier labels each exchange.
 */
using System;
using System.Linq;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Threading;
using System.Threading.Tasks;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace VelviVel.Logging
{
	public class HttpLoggingHandler : DelegatingHandler
	{
		private readonly string[] _types = new[] { "html", "text", "xml", "json", "txt", "x-www-form-urlencoded" };
		int ResponseContentLength = 1_000;
		/// <summary>
		/// If no inner handler is given, a new HttpClientHandler is used, so requests still reach
		/// the network.
		/// </summary>
		public HttpLoggingHandler(HttpMessageHandler innerHandler = null) : base(innerHandler ?? new HttpClientHandler())
		{
		}

		protected override async Task<HttpResponseMessage> SendAsync(HttpRequestMessage request, CancellationToken cancellationToken)
		{
			var req = request;
			string id = this.GenerateUniqueIdentifier();
			var message = $"[{id} - Request]\t";

			foreach (var header in req.Headers)
			{
			}

			if (req.Content != null)
			{
				foreach (var header in req.Content.Headers)
				{
				}

				// StringContent is always read. Other content is read only if the Content-Type on
				// the message or on its content contains a text-like type.
				if (req.Content is StringContent || this.IsTextBasedContentType(req.Headers) ||
					this.IsTextBasedContentType(req.Content.Headers))
				{
					var result = await req.Content.ReadAsStringAsync();
				}
			}

			var start = DateTime.Now;
			HttpResponseMessage response = await base.SendAsync(request, cancellationToken)
				.ConfigureAwait(false);

			var end = DateTime.Now;
			message = $"[{id} - Response]\t";
			var res = response;


			if (res.Content != null)
			{
				foreach (var header in res.Content.Headers)
				{
				}

				if (res.Content is StringContent || this.IsTextBasedContentType(res.Headers) ||
					this.IsTextBasedContentType(res.Content.Headers))
				{
					start = DateTime.Now;
					var result = await res.Content.ReadAsStringAsync();
					end = DateTime.Now;
				}
			}

			return response;
		}

		private string GenerateUniqueIdentifier()
		{
			DateTime now = DateTime.Now;
			// The id is the ticks since local midnight, written in hex. One second after midnight
			// gives 10,000,000 ticks, which becomes "989680". Two calls in the same tick give the
			// same id.
			long hexTicks = now.Ticks - now.Date.Ticks;
			string uniqueIdentifier = hexTicks.ToString("x");

			return uniqueIdentifier;
		}

		private bool IsTextBasedContentType(HttpHeaders headers)
		{
			if (!headers.TryGetValues("Content-Type", out var values))
				return false;

			// All values are joined and lowercased, so "Application/JSON; charset=utf-8" matches
			// "json".
			var header = string.Join(" ", values).ToLowerInvariant();
			return this._types.Any(t => header.Contains(t));
		}
	}
}
