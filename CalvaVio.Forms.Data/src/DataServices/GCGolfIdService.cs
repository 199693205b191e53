using CalvaVio.Forms.Data.Models;
using CalvaVio.Forms.Data.Messaging;
using CalvaVio.Forms.Data.Resources;
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Net.Http;
using System.Threading.Tasks;
using Xamarin.Essentials;
using Newtonsoft.Json;
using System.Web;
using GarvaNix;

namespace CalvaVio.Forms.Data.DataServices
{
    public class GCGolfIdService
    {
        public GCGolfIdService(ApiUrls config)
        {
            _config = config;
        }

        /// <summary>
        /// Starts as LoggedOut and is overwritten by every SendErrorEvent call, so it holds the
        /// most recent outcome, not only errors.
        /// </summary>
        public GolfIdErrorEnum Status { get; set; } = GolfIdErrorEnum.LoggedOut;

        public bool LoggedIn
        {
            // Reports true only while the flag is set and the current user also has a non-empty
            // GUID, so clearing GolfIdUser alone already makes this false.
            get {
                if (_loggedIn)
                {
                    return !string.IsNullOrEmpty(GolfIdUser?.GUID);
                }
                else
                {
                    return false;
                }
            }
            // Assigning raises LoginChangeEvent, stores the negation of the new state under the
            // previous-user key, and reports Success or LoggedOut through SendErrorEvent, which
            // updates Status but posts no warning for those two values.
            private set
            {
                _loggedIn = value;
                LoginChangeEvent?.Invoke(_loggedIn);
                Preferences.Set(Constants.GolfIdPreviousUserKey, !value);
                SendErrorEvent(value ? GolfIdErrorEnum.Success : GolfIdErrorEnum.LoggedOut);
            }
        }
        public GNGolfIdUserInfo GolfIdUser { get; private set; }
        public bool DidInitialCheck { get; private set; }

        string LoginUrl
        {
            get { return _config?.MyGolfLoginUrl ?? "https://www.sportsnet.example/golfid/login?deeplink=gcmobile://login"; }
        }
        string LogoutUrl
        {
            get { return _config?.MyGolfLogoutUrl ?? "https://www.sportsnet.example/golfid/logout?deeplink=gcmobile://login"; }
        }
        string RegisterUrl
        {
            get { return _config?.MyGolfRegisterUrl ?? "https://www.sportsnet.example/golfid/new-account?deeplink=gcmobile://login"; }
        }

        public event BoolHandler LoginChangeEvent;
        public event GolfIdErrorHandler GolfIdErrorEvent;
        private ApiUrls _config;

        public delegate void BoolHandler(bool isLoggedIn);
        /// <summary>
        /// Both parameters have defaults, so handlers may be invoked with no arguments as Unknown
        /// with an empty message.
        /// </summary>
        public delegate void GolfIdErrorHandler(GolfIdErrorEnum error = GolfIdErrorEnum.Unknown, string msg = "");
        private bool _loggedIn;

        /// <summary>
        /// DidInitialCheck turns true even when reading or processing the stored token throws. The
        /// profile fetch started by ProcessToken runs on, so LoggedIn may turn true only after this
        /// returns.
        /// </summary>
        public void StartUpChecks()
        {
            try
            {
                var initialToken = Preferences.Get(Constants.GolfIdAccessToken, "");
                if (!string.IsNullOrEmpty(initialToken))
                {
                    ProcessToken(initialToken);
                }
            }
            catch (Exception e)
            {
                MessageHandler.SendErrorMessage(e);
            }
            DidInitialCheck = true;
        }

        /// <summary>
        /// StartAuthSession is called without awaiting, so this returns at once with Status
        /// Unknown, and the result arrives later through the events.
        /// </summary>
        public void StartWebLogin()
        {
            Status = GolfIdErrorEnum.Unknown;
            StartAuthSession(LoginUrl);
        }

        public void StartWebRegister()
        {
            Status = GolfIdErrorEnum.Unknown;
            StartAuthSession(RegisterUrl);
        }

        /// <summary>
        /// The logout session is started but not awaited, so the user, login flag and both stored
        /// tokens are cleared straight away, before the browser session ends.
        /// </summary>
        public void Logout()
        {
            StartAuthSession(LogoutUrl);
            GolfIdUser = null;
            LoggedIn = false;
            Preferences.Remove(Constants.GolfIdAccessToken);
            Preferences.Remove(Constants.GolfIdRefreshToken);
        }

        public void HandleLoginDeepLink(string deeplink)
        {
            try
            {
                if (deeplink.Contains("gcmobile://login")) {
                    var tokenString = deeplink.Replace("gcmobile://login?", "");
                    if (!string.IsNullOrEmpty(tokenString))
                    {
                        var (accessToken, refreshToken) = GetTokens(tokenString);
                        if (!string.IsNullOrEmpty(refreshToken))
                        {
                            Preferences.Set(Constants.GolfIdRefreshToken, refreshToken);
                        }
                        if (!string.IsNullOrEmpty(accessToken))
                        {
                            // The token is processed before it is saved; the refresh token is
                            // saved on its own even when no access token came with it.
                            ProcessToken(accessToken);
                            Preferences.Set(Constants.GolfIdAccessToken, accessToken);
                        } else if (deeplink != "gcmobile://login")
                        {
                            SendErrorEvent(GolfIdErrorEnum.InvalidToken, "Invalid login deeplink & token: " + deeplink + " - " + tokenString);
                        }
                    } else
                    {
                        SendErrorEvent(GolfIdErrorEnum.InvalidToken, "Invalid login deeplink & no token: " + deeplink + " - " + tokenString);
                    }
                } else
                {
                    SendErrorEvent(GolfIdErrorEnum.InvalidDeeplink, "Invalid login deeplink " + deeplink);
                }
            }
            catch (Exception e)
            {
                // The event is raised directly rather than through SendErrorEvent, so Status is
                // left as it was.
                GolfIdErrorEvent?.Invoke(GolfIdErrorEnum.Unknown, e.Message);
                MessageHandler.SendErrorMessage(e);
            }
        }

        async Task StartAuthSession(string url)
        {
            try
            {
                WebAuthenticatorResult result = null;

                var authUrl = new Uri(url);
                var callbackUrl = new Uri("gcmobile://");

                result = await WebAuthenticator.AuthenticateAsync(authUrl, callbackUrl);

                // A result with no properties ends the session silently, with no event and no
                // change to Status.
                if (result.Properties?.Count > 0)
                {
                    var accessToken = "";
                    var refeshToken = "";

                    if (result.Properties.ContainsKey("access-token"))
                    {
                        result.Properties.TryGetValue("access-token", out accessToken);
                    }

                    if (result.Properties.ContainsKey("refresh-token"))
                    {
                        result.Properties.TryGetValue("refresh-token", out refeshToken);
                    }
                    
                    if (string.IsNullOrEmpty(accessToken))
                    {
                        SendErrorEvent(GolfIdErrorEnum.InvalidToken, "empty token");
                        return;
                    }
                    ProcessToken(accessToken);
                    Preferences.Set(Constants.GolfIdAccessToken, accessToken);
                    if (!string.IsNullOrEmpty(refeshToken))
                    {
                        Preferences.Set(Constants.GolfIdRefreshToken, refeshToken);
                    }
                }
            }
            catch (Exception e)
            {
                // Possible that authentication was canceled.
                MessageHandler.SendErrorMessage(e);
            }
        }

        /// <summary>
        /// A null or empty token does nothing. The padded payload from GetMainToken is handed to
        /// GNGolfIdUserInfo, and only a user whose Expires is later than midnight today replaces
        /// GolfIdUser and triggers the profile and subscription fetch with the full token.
        /// </summary>
        void ProcessToken(string token)
        {
            if (!string.IsNullOrEmpty(token))
            {
                var mainToken = GetMainToken(token);
                GNGolfIdUserInfo tempUser = new GNGolfIdUserInfo(mainToken);

                bool validToken = tempUser.Expires > DateTime.Today;
                if (tempUser != null)
                {
                    if (validToken)
                    {
                        GolfIdUser = tempUser;
                        GetUserInfo(token);
                    }
                    else
                    {
                        SendErrorEvent(GolfIdErrorEnum.TokenExpired, "expired token & Main: " + mainToken);
                    }
                }
                else
                {
                    SendErrorEvent(GolfIdErrorEnum.InvalidUserInfo, "no user object from token & Main: " + mainToken);
                }
            }
        }

        private (string accessToken, string refreshToken) GetTokens(string fullToken)
        {
            var accessToken = "";
            var refreshToken = "";
            // The input is parsed as a query string, so "access-token=abc&refresh-token=def" gives
            // ("abc", "def"). A missing or empty key leaves its element as "", never null.
            NameValueCollection tempCollection = HttpUtility.ParseQueryString(fullToken);
            if (tempCollection.HasKeys())
            {
                var tokenString = tempCollection.Get("access-token");

                if (!string.IsNullOrEmpty(tokenString))
                {
                    accessToken = tokenString;
                }

                var refreshTokenString = tempCollection.Get("refresh-token");

                if (!string.IsNullOrEmpty(refreshTokenString))
                {
                    refreshToken = refreshTokenString;
                }
            }
            return (accessToken, refreshToken);
        }

        /// <summary>
        /// Takes the second dot-separated segment of the token, converts its URL-safe '-' and '_'
        /// to '+' and '/', and pads it to a multiple of four. For example, a 10-character payload
        /// has 10 % 4 = 2 and becomes 12 characters with "==". Input with fewer than two segments
        /// returns "".
        /// </summary>
        string GetMainToken(string fullToken)
        {
            if (string.IsNullOrEmpty(fullToken))
            {
                return "";
            }
            var split = fullToken.Split('.');
            if (split.Length >= 2)
            {
                var payload = split[1];
                payload = payload.Replace('-', '+'); // 62nd char of encoding
                payload = payload.Replace('_', '/'); // 63rd char of encoding
                switch (payload.Length % 4) // Pad with trailing '='s
                {
                    case 0: break; // No pad chars in this case
                    case 2: 
                        payload += "==";
                        break; // Two pad chars
                    case 3:
                        payload += "=";
                        break; // One pad char
                }
                return payload;
            }

            return "";
        }

        /// <summary>
        /// Runs the profile and subscription requests together. Task.WhenAll rethrows the first
        /// failure, which is reported once as APIError. Being async void, its caller cannot await
        /// or observe completion.
        /// </summary>
        private async void GetUserInfo(string token)
        {
            try
            {
                await Task.WhenAll(GetGNUserInfo(token), CheckGolfPassSubscription(token));
            }
            catch (Exception e)
            {
                SendErrorEvent(GolfIdErrorEnum.APIError, e.Message);
                MessageHandler.SendErrorMessage(e);
            }
        }

        /// <summary>
        /// Sets IsGolfPass true on the first subscription whose product is active and stops. It
        /// never sets the flag to false, and a failed response only posts a warning, with no Golf
        /// ID event.
        /// </summary>
        async Task CheckGolfPassSubscription(string token)
        {
            if (GolfIdUser == null)
            {
                return;
            }
            var client = CreateGNAuthClient(token);
            // The token's user name is placed straight into the path, and the channel and product
            // type filter are fixed in the URL.
            var response = await client.GetAsync("rest/channel/331/customers/" + GolfIdUser.Username + "/subscriptions?producttypeid=9");
            var jsonResult = await response.Content.ReadAsStringAsync();
            if (response.IsSuccessStatusCode)
            {
                var subscriptionList = JsonConvert.DeserializeObject<List<GNSubscriptions>>(jsonResult);
                if (subscriptionList != null && subscriptionList.Count > 0)
                {
                    foreach (var subs in subscriptionList)
                    {
                        if (subs?.Product?.ProductIsActive == true)
                        {
                            GolfIdUser.IsGolfPass = true;
                            return;
                        }
                    }
                }
            }
            else
            {
                MessageHandler.SendWarningMessage($"{response.StatusCode} - {jsonResult}");
            }
        }

        /// <summary>
        /// This is the only path that sets LoggedIn to true: the profile must deserialize and leave
        /// GolfIdUser with a non-empty GUID. Every other outcome raises APIError with the user name
        /// and raw response, or NoUserInfo when there is no user yet.
        /// </summary>
        async Task GetGNUserInfo(string token)
        {
            if (GolfIdUser == null)
            {
                SendErrorEvent(GolfIdErrorEnum.NoUserInfo, "No User info to grab guid with");
                return;
            }
            var client = CreateGNAuthClient(token);
            var response = await client.GetAsync("rest/Customers/" + GolfIdUser.Username);
            var userInfoResponse = await response.Content.ReadAsStringAsync();
            if (response.IsSuccessStatusCode)
            {
                if (!string.IsNullOrEmpty(userInfoResponse))
                    {
                    var userProfileJson = JsonConvert.DeserializeObject<GnUserInfo>(userInfoResponse);

                    if (userProfileJson != null)
                    {
                        GolfIdUser.SetGNUserInfo(userProfileJson);
                        if (!string.IsNullOrEmpty(GolfIdUser.GUID))
                        {
                            LoggedIn = true;
                        }
                        else
                        {
                            SendErrorEvent(GolfIdErrorEnum.APIError, "No GUID from GN Auth API for GUID retrival -> User: " + GolfIdUser?.Username + " Response: " + userInfoResponse);
                        }
                    }
                    else
                    {
                        SendErrorEvent(GolfIdErrorEnum.APIError, "Could not deserialize the response from GN Auth API for GUID retrival -> User: " + GolfIdUser?.Username + " Response: " + userInfoResponse);
                    }
                } else
                {
                    SendErrorEvent(GolfIdErrorEnum.APIError, "Invalid response during GN Auth API GUID retrival -> User: " + GolfIdUser?.Username + " Response: " + userInfoResponse);
                }
            }
            else
            {
                SendErrorEvent(GolfIdErrorEnum.APIError, "Unsucessful GN Auth API GUID retrival -> User: " + GolfIdUser?.Username + " Response Code: " + response.StatusCode + " Response: " + userInfoResponse);
            }
        }

        /// <summary>
        /// Raises the event for every value but posts an outside warning only for real failures. An
        /// empty message is replaced by the enum name, so TokenExpired with "" posts
        /// "TokenExpired".
        /// </summary>
        void SendErrorEvent(GolfIdErrorEnum errorEnum = GolfIdErrorEnum.Unknown, string msg = "")
        {
            Status = errorEnum;
            GolfIdErrorEvent?.Invoke(errorEnum, msg);

            if (errorEnum == GolfIdErrorEnum.Success || errorEnum == GolfIdErrorEnum.LoggedOut || errorEnum == GolfIdErrorEnum.Unknown)
                return;

            if (string.IsNullOrEmpty(msg))
            {
                msg = errorEnum.ToString();
            }
            MessageHandler.SendWarningMessage(msg);
        }

        /// <summary>
        /// A new client is built on every call. Its base address and credential headers come from
        /// _config, so a null config throws here, and the Timestamp header carries only the local
        /// date.
        /// </summary>
        private HttpClient CreateGNAuthClient(string token)
        {
            var client = new HttpClient
            {
                BaseAddress = new Uri(_config.GIDBase),
                DefaultRequestHeaders =
                {
                    { "AuthorizationToken", token },
                    { "Username", _config.GIDUser },
                    { "Password", _config.GIDHash },
                    { "Timestamp", DateTime.Now.ToShortDateString() }
                }
            };

            return client;
        }

        /// <summary>
        /// Success and LoggedOut are also sent through the error event, so listeners must check the
        /// value rather than treat every event as a failure.
        /// </summary>
        public enum GolfIdErrorEnum
        {
            Unknown,            // If an error occurs that was not defined
            Success,            // After a sucessful login only, holding off on outside messaging
            LoggedOut,          // Not logged in, holding off on outside messaging
            TokenExpired,       // If a token was provided and expired, should ask to refresh/re-login
            InvalidToken,       // If a token was passed incorrectly in a deplink, token should be missing from the deeplink
            InvalidDeeplink,    // If a deeplink was not calvavio specific  (should not happen currently, unless deeplink manipulated)
            InvalidUserInfo,    // We got a valid token but it can't be parsed
            NoUserInfo,         // We have no user info for a special situation
            APIError            // Calls to the API have failed
        }
    }
}
