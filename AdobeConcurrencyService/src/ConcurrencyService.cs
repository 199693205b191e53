/*
 * Manages one concurrency session against an HTTP service. CreateSession posts to the create path,
 * keeps the Location header as the session id and the Expires header as the expiry, and then
 * starts a one-shot heartbeat timer. Each timer tick posts to the session path: accepted replies
 * rearm the timer, 410 recreates the session, and 409 raises PlaybackRestrictedEvent with the
 * error text captured from a 409 body. UpdatePlayStatus pauses or resumes heartbeats.
 * TerminateSession deletes the session and clears the provider, user and session fields that every
 * request path reads. CreateSession must run first, because heartbeat ticks skip and termination
 * sends no request while those fields are empty.
 */
using System;
using System.Linq;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Text;
using System.Threading.Tasks;
using Newtonsoft.Json;
using System.Timers;

namespace AdobeConcurrencyService
{
    /// <summary>
    /// Values are cast straight from HTTP status codes in DoRequestAsync, so each member's number
    /// must match the code it names; Ok and Created share 201.
    /// </summary>
    public enum CMStatusCode {
        Ok = 201,
        Created = 201,
        Accepted = 202,
        NonAuthoritativeInformation = 203,
        NoContent = 204,
        Unauthorized = 401,
        BadRequest = 400,
        Conflict = 409,
        Gone = 410,
        NotFound = 404,
        InternalServerError = 500,
        ServiceUnavailable = 503
    }
    public class ConcurrencyService
    {
        /// <summary>
        /// Outcome of CreateSession: Authorized on 201 to 203, NotAuthorized on 409, and Error for
        /// any other code or a thrown exception.
        /// </summary>
        public enum CMResult {
            Authorized,
            NotAuthorized,
            Error
        }

        private readonly string AppId;
        private readonly string BaseUrl;
        /// <summary>
        /// DoRequestAsync fills {idp}, {subject} and {session} with the provider, user and session
        /// ids, giving paths relative to BaseUrl.
        /// </summary>
        private readonly string CreatePath = "v2/sessions/{idp}/{subject}";
        private readonly string UpdatePath = "v2/sessions/{idp}/{subject}/{session}";

        /// <summary>
        /// Set from the Location header of a successful create; an empty value means there is no
        /// live session.
        /// </summary>
        private string SessionId;
        private string UserId;
        private string MVPDId;

        /// <summary>
        /// Sent as the hba_status form field on every POST, so a change made by UpdateHBA_Status
        /// applies from the next request.
        /// </summary>
        private bool HBA_Status;
        /// <summary>
        /// Milliseconds, as System.Timers.Timer takes it; 30000 gives a heartbeat 30 seconds after
        /// each Start.
        /// </summary>
        private readonly double HeartbeatInterval;

        /// <summary>
        /// Set from the create response's Expires header; UpdatePlayStatus recreates the session
        /// once this time has passed.
        /// </summary>
        private DateTime ExpirationDate;
        private Timer HeartbeatTimer;
        /// <summary>
        /// Filled only from a 409 body, handed to PlaybackRestrictedEvent subscribers, and cleared
        /// by TerminateSession.
        /// </summary>
        private string ErrorMessage = "";
        public delegate void PlaybackRestrictArgs(string message);
        public event PlaybackRestrictArgs PlaybackRestrictedEvent;

        public ConcurrencyService(string appid, string baseurl, bool hba, double hbInterval)
        {
            this.AppId = appid;
            this.BaseUrl = baseurl;
            this.HBA_Status = hba;
            this.HeartbeatInterval = hbInterval;
        }

        /// <summary>
        /// Stores the provider and user first so that heartbeats and RecreateSession can reuse
        /// them.
        /// </summary>
        public async Task<CMResult> CreateSession(string mvpdid, string userid)
        {
            try
            {
                this.MVPDId = mvpdid;
                this.UserId = userid;
                CMStatusCode status = await DoRequestAsync(this.MVPDId, this.UserId, this.CreatePath);
                // Any success code in the enum except 204 counts as authorized; for example, 202
                // starts heartbeats and returns Authorized.
                if (status.Equals(CMStatusCode.Created) || status.Equals(CMStatusCode.Accepted) || status.Equals(CMStatusCode.NonAuthoritativeInformation) || status.Equals(CMStatusCode.Ok))
                {
                    StartHeartbeats();    
                    return CMResult.Authorized;
                }
                else if (status.Equals(CMStatusCode.Conflict))
                {
                    return CMResult.NotAuthorized;
                }
                return CMResult.Error;
            }
            catch (Exception )
            {
                // Network and parsing failures come back as Error and are not passed on to the
                // caller.
                return CMResult.Error;
            }
        }
        /// <summary>
        /// Returns to the caller at the first await; the fields are cleared and the timer stopped
        /// once the delete finishes or fails, or at once when any id is empty.
        /// </summary>
        public async void TerminateSession()
        {
            if(!string.IsNullOrEmpty(SessionId) && !string.IsNullOrEmpty(MVPDId) && !string.IsNullOrEmpty(UserId))
            {
                try
                {
                    await DoRequestAsync(this.MVPDId, this.UserId, this.UpdatePath, this.SessionId, true);
                }
                catch (Exception)
                {
                }
            }
            this.SessionId = "";
            this.MVPDId = "";
            this.UserId = "";
            this.ErrorMessage = "";
            // Stop keeps the timer instance, so a later StartHeartbeats restarts that same timer.
            this.HeartbeatTimer?.Stop();
        }


        public void UpdateHBA_Status(bool updatedstatus)
        {
            this.HBA_Status = updatedstatus;
        }

        /// <summary>
        /// Resuming either recreates an expired session or restarts the heartbeat; pausing discards
        /// the timer, so the next start builds a new one.
        /// </summary>
        public void UpdatePlayStatus(bool playing)
        {
            if (playing)
            {
                var isExpiredSession = this.ExpirationDate != null;

                if (isExpiredSession && this.ExpirationDate < DateTime.Now)
                {
                    RecreateSession();
                }
                else
                {
                    StartHeartbeats();
                }
            }
            else
            {
                StopHeartbeatTimer();
            }
        }

        /// <summary>
        /// With AutoReset false, each tick fires once and must rearm the timer itself through
        /// StartHeartbeats.
        /// </summary>
        private async void Timer_Elapsed(object sender, ElapsedEventArgs e)
        {
            System.Diagnostics.Debug.WriteLine("Checking heartbeat");
            var isSessionInValid =  string.IsNullOrEmpty(SessionId) || string.IsNullOrEmpty(MVPDId) || string.IsNullOrEmpty(UserId);
            // After TerminateSession has cleared the ids, a pending tick sends nothing.
            if (isSessionInValid) return;
            
            CMStatusCode status;
            try
            {
                status = await DoRequestAsync(this.MVPDId, this.UserId, this.UpdatePath, this.SessionId);
            }
            catch (Exception)
            {
                // A failed request leaves the timer stopped until UpdatePlayStatus or a new
                // session starts it again.
                return;
            }
            // Only these codes rearm the timer; other codes such as 401 or 500 also leave
            // heartbeats stopped.
            if (status.Equals(CMStatusCode.Accepted) || status.Equals(CMStatusCode.NonAuthoritativeInformation) || status.Equals(CMStatusCode.NoContent))
            {
                StartHeartbeats();
            }
            else if (status.Equals(CMStatusCode.Gone))
            {
                // A new create with the same ids replaces SessionId and restarts heartbeats on
                // success.
                RecreateSession();
            }
            else if (status.Equals(CMStatusCode.Conflict))
            {
                RestrictPlayback();
            }
        
        }

        /// <summary>
        /// Nulling the field makes the next StartHeartbeats create and subscribe a new timer.
        /// </summary>
        private void StopHeartbeatTimer()
        {
            this.HeartbeatTimer?.Stop();
            this.HeartbeatTimer = null;
        }

        /// <summary>
        /// Used on expiry and on 410; only NotAuthorized raises the restriction event, and Error is
        /// ignored here.
        /// </summary>
        private async void RecreateSession()
        {
            if(string.IsNullOrEmpty(MVPDId) || string.IsNullOrEmpty(UserId)) return;
            
            var isNotAuthorized = (await CreateSession(MVPDId, UserId)).Equals(CMResult.NotAuthorized);

            if (isNotAuthorized)
            {
                RestrictPlayback();
            }
        }

        public string GetErrorMessage()
        {
            return ErrorMessage;
        }
        /// <summary>
        /// Passes the last captured 409 message, which stays empty if no 409 body carried advice.
        /// </summary>
        private void RestrictPlayback()
        {
            PlaybackRestrictedEvent?.Invoke(this.ErrorMessage);
        }
        /// <summary>
        /// Creates and subscribes the timer only once; each Start then yields a single Elapsed
        /// call.
        /// </summary>
        private void StartHeartbeats()
        {
            if (this.HeartbeatTimer == null)
            {
                this.HeartbeatTimer = new Timer(this.HeartbeatInterval);
                this.HeartbeatTimer.Elapsed += Timer_Elapsed;
                this.HeartbeatTimer.AutoReset = false;
            }
            System.Diagnostics.Debug.WriteLine("Heartbeat will run in " + this.HeartbeatTimer.Interval / 1000 + " seconds" );
            this.HeartbeatTimer.Start();
        }

        /// <summary>
        /// Sends DELETE or a form POST, records the session id and expiry after a successful
        /// create, records the message on 409, and returns the raw HTTP code cast to CMStatusCode.
        /// </summary>
        private async Task<CMStatusCode> DoRequestAsync(string mvpdId, string userId, string urlpath, string session = "", bool delete = false)
        {
            // Example: provider p1, user u1 and session s1 on UpdatePath give
            // v2/sessions/p1/u1/s1; on CreatePath the session replacement changes nothing.
            var path = urlpath.Replace("{idp}", mvpdId).Replace("{subject}", userId).Replace("{session}", session);
            var client = CreateClient();
            
            // bool.ToString gives True or False, so lowering it yields hba_status=true or
            // hba_status=false.
            var stringData = $"hba_status={this.HBA_Status.ToString().ToLower()}"; 
            StringContent data = new StringContent(stringData, Encoding.UTF8, "application/x-www-form-urlencoded");
            
            // DELETE carries no body; the form data goes only with POST.
            var response = delete ? await client.DeleteAsync(path) : await client.PostAsync(path, data);
            
            // For the HttpStatusCode enum this yields its integer value, for example 409.
            var statusCode =  response?.StatusCode.GetHashCode() ?? null;

            // An empty session marks a create call, so successful heartbeat POSTs leave SessionId
            // unchanged.
            if (response?.IsSuccessStatusCode == true && !delete && string.IsNullOrEmpty(session))
            {
                // The Location header string, as given, replaces {session} in later paths.
                this.SessionId = response.Headers.Location.ToString();
                // Expires is read from the content headers, where HttpClient puts it; a missing or
                // unparsable value keeps the previous expiry.
                if (response.Content.Headers.TryGetValues("Expires", out var values))
                {
                    if (DateTime.TryParse(values.First(), out var expires))
                    {
                        System.Diagnostics.Debug.WriteLine(expires);
                        var now = DateTime.Now;
                        var difference = now.ToLocalTime() - expires.ToLocalTime();
                        System.Diagnostics.Debug.WriteLine(difference);
                        this.ExpirationDate = expires;
                    }
                }
            }
            else if (statusCode == 409)
            {
                // The first advice message in the 409 body becomes the restriction text; an empty
                // body or missing advice keeps the earlier text.
                var apiResponse = await response?.Content.ReadAsStringAsync();
                if (!string.IsNullOrEmpty(apiResponse))
                {
                    var message = JsonConvert.DeserializeObject<CMErrorMessage>(apiResponse);
                    if (!string.IsNullOrEmpty(message?.ErrorMessage))
                    {
                        this.ErrorMessage = message.ErrorMessage;
                    }
                }
            }

            else if (statusCode == 400)
            {
                var apiResponse = await response?.Content.ReadAsStringAsync();
                if (!string.IsNullOrEmpty(apiResponse))
                {
                    var parsed = JsonConvert.DeserializeObject<CMErrorMessage>(apiResponse);
                }
            }

            return (CMStatusCode)statusCode;
        }
        private HttpClient CreateClient()
        {
            // Each request gets a new client whose Basic credentials are the app id with an empty
            // password.
            HttpClient client = new HttpClient
            {
                BaseAddress = new Uri(this.BaseUrl)
            };
            // Example: app id abc encodes abc: to YWJjOg==.
            string bearer = Convert.ToBase64String((Encoding.ASCII.GetBytes(this.AppId + ":"))); // ASSUMES THAT NO ADOBE RESOURCE ID IS NULL OR EMPTY
            AuthenticationHeaderValue header = new AuthenticationHeaderValue("Basic", bearer);
            client.DefaultRequestHeaders.Authorization = header;

            return client;
        }

    }


}
