// Stand-in for Xamarin.Essentials.WebAuthenticator (a browser session that ends at the app's
// callback URL). Only the members the app calls: AuthenticateAsync(Uri, Uri) and
// WebAuthenticatorResult.Properties. It acts as a plain browser: it requests the login URL,
// follows redirects (keeping cookies) until one points at the callback URL's scheme and host, and
// returns that redirect's query and fragment parameters. A page that does not redirect there
// ends the session as a user closing the browser would: TaskCanceledException.
using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Http;
using System.Threading.Tasks;

namespace Xamarin.Essentials
{
    public static class WebAuthenticator
    {
        const int MaxRedirects = 20;

        public static async Task<WebAuthenticatorResult> AuthenticateAsync(Uri url, Uri callbackUrl)
        {
            using var handler = new HttpClientHandler { AllowAutoRedirect = false, CookieContainer = new CookieContainer() };
            using var client = new HttpClient(handler);

            var current = url;
            for (var hop = 0; hop <= MaxRedirects; hop++)
            {
                using var response = await client.GetAsync(current);
                var location = response.Headers.Location;
                if ((int)response.StatusCode / 100 != 3 || location == null)
                    break;

                current = location.IsAbsoluteUri ? location : new Uri(current, location);
                if (IsCallback(current, callbackUrl))
                    return new WebAuthenticatorResult(current);
            }

            throw new TaskCanceledException($"The login at {url} did not return to {callbackUrl}");
        }

        static bool IsCallback(Uri uri, Uri callbackUrl)
        {
            return string.Equals(uri.Scheme, callbackUrl.Scheme, StringComparison.OrdinalIgnoreCase)
                && (string.IsNullOrEmpty(callbackUrl.Host) || string.Equals(uri.Host, callbackUrl.Host, StringComparison.OrdinalIgnoreCase));
        }
    }

    public class WebAuthenticatorResult
    {
        /// <summary>Reads the parameters of the callback URL's query and fragment.</summary>
        public WebAuthenticatorResult(Uri uri)
        {
            foreach (var part in new[] { uri.Query, uri.Fragment })
            {
                foreach (var pair in part.TrimStart('?', '#').Split('&', StringSplitOptions.RemoveEmptyEntries))
                {
                    var at = pair.IndexOf('=');
                    var key = Uri.UnescapeDataString(at < 0 ? pair : pair.Substring(0, at));
                    Properties[key] = at < 0 ? "" : Uri.UnescapeDataString(pair.Substring(at + 1).Replace('+', ' '));
                }
            }
        }

        public Dictionary<string, string> Properties { get; } = new Dictionary<string, string>();
    }
}
