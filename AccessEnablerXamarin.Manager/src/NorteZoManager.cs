/*
 * A single shared manager wraps AccessEnabler.Instance and registers itself as its delegate.
 * Public calls such as GetAuthentication and GetAuthToken send requests, and the answers come back
 * through the overridden callbacks, which raise LoginEvent, TokenEvent or ConcurrencyFailedEvent,
 * or call APMDelegate. Switching requestors is a round trip: RequestorID, MediaResource and
 * authNRequestorChange hold what is still pending until SetRequestorComplete and
 * SetAuthenticationStatus resume it. After a successful authentication, three metadata requests
 * fill UpstreamUserID and HBA_Status and complete MetadataTask, which GetAuthToken waits on before
 * it decides whether to open a concurrency session. InitialLoad must run before any method that
 * uses the manifest loader.
 */
using AdobeConcurrencyService;
using ManifestLoaders;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace AccessEnablerXamarin
{
    public class NorteZoManager : AccessEnablerDelegateSDK
    {
        public event AdobeLoginEventHandler LoginEvent;

        public event TokenReceivedHandler TokenEvent;

        public event ConcurrencyEventHandler ConcurrencyFailedEvent;

        /// <summary>
        /// The callbacks compare their status argument against these values in SetRequestorComplete
        /// and SetAuthenticationStatus.
        /// </summary>
        const int RequestStatusFailed = 0;
        const int RequestStatusSuccess = 1;
        /// <summary>
        /// Only a failed authentication carrying exactly this code marks the user as logged out and
        /// raises LoginEvent; any other failure code changes nothing and raises no event.
        /// </summary>
        const string UserNotAuthenticatedError = "User Not Authenticated Error";

        static NorteZoManager instance;
        /// <summary>
        /// Created in InitialLoad and null until then, so DisplayProviderDialog, GetAuthToken and
        /// the logo and FreeWheel lookups depend on InitialLoad having run.
        /// </summary>
        ManifestLoaderManager manager;

        ConcurrencyService concurrencyService;

        public NorteZoConfig Config { get; set; }
        public IAPMDelegate APMDelegate { get; set; }
        public MVPD Mvpd { get; set; }
        public string GUID { get; private set; }

        public string UpstreamUserID { get; private set; }

        /// <summary>
        /// Set to true when the hba_status metadata reply reads "true" or "True", and pushed to the
        /// concurrency service at that point.
        /// </summary>
        public bool HBA_Status { get; private set; }
        public String RedirectKey { get => AccessEnabler.Instance.RedirectKey; }

        bool authenticated = false;
        bool userIdLoaded = false;
        /// <summary>
        /// These flags record that the userID and upstreamUserID metadata replies have arrived;
        /// MetadataTask completes once both are set.
        /// </summary>
        bool upstreamIdLoaded = false;

        /// <summary>
        /// Set when GetAuthentication had to switch requestors, so that SetRequestorComplete calls
        /// GetAuthentication instead of CheckAuthentication.
        /// </summary>
        bool authNRequestorChange = false;

        /// <summary>
        /// Created by StartMetadataRequests and set to null by Logout, so it exists only after a
        /// successful authentication since the last logout.
        /// </summary>
        TaskCompletionSource<bool> MetadataTask;

        /// <summary>
        /// The first call must pass a config, because the constructor reads it. A later call with a
        /// config replaces Config but does not reinitialize AccessEnabler or rebuild the
        /// concurrency service.
        /// </summary>
        public static NorteZoManager GetInstance(NorteZoConfig config = null)
        {
            if (instance == null)
            {
                instance = new NorteZoManager(config);
            }
            if (config != null)
            {
                instance.Config = config;
            }            

            return instance;
        }
        /// <summary>
        /// Holds a resource whose authorization is postponed until a requestor switch started by
        /// CheckAuthZ has finished authenticating.
        /// </summary>
        string MediaResource = "";
        string RequestorID = "";

        NorteZoManager(NorteZoConfig config)
        {
            // AccessEnabler is initialized with the first config only; later configs given to
            // GetInstance do not reach this line.
            AccessEnabler.Instance.Initialize(config.softwareStatement, config.services);
            AccessEnabler.Instance.Delegate = this;
            if (config.concurrencyEnabled)
            {
                // HBA_Status is always false on a new instance, so later values reach the service
                // only through UpdateHBA_Status.
                concurrencyService = new ConcurrencyService(config.concurrencyAppId, config.concurrencyUrl, HBA_Status, config.concurrencyHBInterval);
                // A playback restriction reported by the service is passed on as an error
                // ConcurrencyFailedEvent carrying the service's message.
                concurrencyService.PlaybackRestrictedEvent += (message) =>
                {
                    AdobeEventArgs args = new AdobeEventArgs();
                    args.IsError = true;
                    args.ErrorMessage = message;
                    ConcurrencyFailedEvent?.Invoke(args);
                };
            }

        }

        /// <summary>
        /// On success, a switch begun by GetAuthentication continues into the full authentication
        /// flow; every other switch (InitialLoad, CheckAuthZ) only checks the existing
        /// authentication. On failure, the user is marked unauthenticated and no event is raised.
        /// </summary>
        public override void SetRequestorComplete(int status)
        {
            if (status == RequestStatusSuccess)
            {
                if (authNRequestorChange)
                {
                    authNRequestorChange = false;
                    AccessEnabler.Instance.GetAuthentication();
                    
                }
                else
                {
                    AccessEnabler.Instance.CheckAuthentication();
                }
                return;
            }
            authenticated = false;
        }
        /// <summary>
        /// Resumes the flows that are waiting on authentication. For example, GetAuthToken("B",
        /// "res") while RequestorID is "A" makes CheckAuthZ store "res" and call SetRequestor("B").
        /// SetRequestorComplete then calls CheckAuthentication, and a success arriving here calls
        /// CheckAuthZ("B", "res"), which now matches and requests authorization.
        /// </summary>
        public override void SetAuthenticationStatus(int status, string code)
        {
            if (status == RequestStatusFailed)
            {
                if (code.CompareTo(UserNotAuthenticatedError) == 0)
                {
                    authenticated = false;
                    LoginEvent?.Invoke(new AdobeLoginEventArgs(false, false, RequestorID));
                }
            }
            else if (status == RequestStatusSuccess)
            {
                // Starts the metadata requests before the event is raised, so MetadataTask already
                // exists when a listener calls GetAuthToken.
                StartMetadataRequests();
                authenticated = true;
                LoginEvent?.Invoke(new AdobeLoginEventArgs(true, false, RequestorID));
                if (Mvpd == null)
                {
                    // The answer arrives through SelectedProvider, which sets Mvpd.
                    AccessEnabler.Instance.GetSelectedProvider();
                }

                if (!string.IsNullOrEmpty(MediaResource))
                {
                    CheckAuthZ(RequestorID, MediaResource);
                    // Cleared so that a later authentication success does not authorize the same
                    // resource again.
                    MediaResource = "";
                }
            }
        }
        public override void SetToken(string token, string resource)
        {
            TokenEvent?.Invoke(new TokenEventArgs(token, resource));
        }
        public override void PreauthorizedResources(object[] resources) { }
        /// <summary>
        /// On failure, the error code goes into the Token slot and the description into the
        /// Resource slot, with IsError set; listeners must read them that way.
        /// </summary>
        public override void TokenRequestFailed(string resource, string code, string description)
        {
            TokenEvent?.Invoke(new TokenEventArgs(code, description, true));
        }

        public override void SelectedProvider(MVPD mvpd)
        {
            Mvpd = mvpd;
        }
        /// <summary>
        /// Runs on a continuation after both the requestor's resource entry and the logo manifest
        /// are loaded, not on the caller's thread. It keeps only the providers named in the premium
        /// or standard lists, sets their logos, sorts each list by display name and hands both
        /// lists to APMDelegate.
        /// </summary>
        public override void DisplayProviderDialog(List<MVPD> mvpds)
        {
            
            Task<MVPD_Resource> resourceTask = manager.GetResource(RequestorID);

            Task.WhenAll(new Task[] {resourceTask, manager.LogosTask}).ContinueWith( _ =>
            {
                
                MVPD_Resource mvpdResource = resourceTask.Result;
                List<MVPD> premium = new List<MVPD>();
                List<MVPD> standard = new List<MVPD>();
                


                // Each list is a comma-separated string split with no trimming, so ids must match
                // exactly: "a,b" gives "a" and "b", but "a, b" gives "a" and " b".
                List<string> premiumIds = mvpdResource.Premium.Split(',').ToList();
                List<string> standardIds = mvpdResource.Standard.Split(',').ToList();

                foreach (MVPD mvpd in mvpds)
                {
                    String id = mvpd.Id;
                    // Remove takes the id out of the list, so only the first of two providers with
                    // the same id is kept; a provider found in both lists ends up in premium only.
                    bool isPremium = premiumIds.Remove(id);
                    bool isStandard = standardIds.Remove(id);
                    if (isPremium || isStandard)
                    {                       
                        // Blocks this continuation until the logo lookup for this provider
                        // finishes.
                        MVPD_Logo logo = manager.GetLogo(id).Result;

                        if (logo != null)
                        {
                            string url = logo.Picker244x120;

                            if (!string.IsNullOrEmpty(url))
                            {
                                mvpd.LogoUrl = url;
                            }
                            // When both logos exist, TopBar104x60 wins; Picker244x120 is used only
                            // when the top-bar URL is empty.
                            url = logo.TopBar104x60;
                            if (!string.IsNullOrEmpty(url))
                            {
                                mvpd.LogoUrl = url;
                            }
                        }
                        if (isPremium)
                        {
                            premium.Add(mvpd);
                        }
                        else if (isStandard)
                        {
                            standard.Add(mvpd);
                        }
                    }
                }

                // Sorted with string.CompareTo, which is a culture-sensitive ordering of display
                // names.
                standard.Sort((m1, m2) => m1.DisplayName.CompareTo(m2.DisplayName));
                premium.Sort((m1, m2) => m1.DisplayName.CompareTo(m2.DisplayName));
                
                APMDelegate.DisplayMVPDList(premium, standard);

            });

        }
        /// <summary>
        /// Every tracking event is forwarded to APMDelegate first. For event 0, when data[0] reads
        /// "true" or "YES", data[2] is stored as GUID.
        /// </summary>
        public override void SendTrackingData(List<string> data, int @event)
        {
            APMDelegate.HandleTrackingData(data, @event);
            switch(@event)
            {
                case 0:
                    {
                        if (data[0] == "true" || data[0] == "YES")
                        {
                            GUID = data[2];
                        }
                    }
                    break;
            }
        }
        /// <summary>
        /// Matches the argument values, not the keys, against the three names requested by
        /// StartMetadataRequests. An upstreamUserID reply always wins, while a userID reply fills
        /// UpstreamUserID only while it is empty. For example, userID "X" followed by
        /// upstreamUserID "U1" gives "U1", and an empty upstreamUserID reply leaves "X" in place.
        /// </summary>
        public override void SetMetadataStatus(String metadata, bool encrypted, int key, Dictionary<String, Object> arguments)
        {            
            if (arguments != null && arguments.Count > 0)
            {
                
                foreach (string dictKey in arguments.Keys)
                {
                    string argument = arguments[dictKey].ToString();
                    if (argument == "hba_status")
                    {
                        if (metadata == "true" || metadata == "True")
                        {
                            HBA_Status = true;
                            concurrencyService?.UpdateHBA_Status(HBA_Status);
                        }
                    }
                    else if (argument == "upstreamUserID")
                    {                        
                        // The flag is set even when the value is empty, so MetadataTask can still
                        // complete without an upstream id.
                        upstreamIdLoaded = true;
                        if (!string.IsNullOrEmpty(metadata))
                        {
                            UpstreamUserID = metadata;
                        }
                    }
                    else if (argument == "userID")
                    {
                        userIdLoaded = true;
                        if (!string.IsNullOrEmpty(metadata) && string.IsNullOrEmpty(UpstreamUserID))
                        {
                            UpstreamUserID = metadata;
                        }
                    }

                    
                    // The status check stops a second SetResult call, which would throw
                    // InvalidOperationException when a later reply arrives after completion.
                    if (userIdLoaded && upstreamIdLoaded && MetadataTask.Task.Status != TaskStatus.RanToCompletion)
                    {
                        MetadataTask.SetResult(true);
                    }
                }
            }

        }
        public override void NavigateToUrl(string url)
        {
            APMDelegate.DisplayProviderLogin(url);
        }

        /// <summary>
        /// If the requestorId is null or the same as before this will call GetAuthentication, if there is a difference it will change
        /// the requestorId you are checking.
        /// </summary>
        /// <param name="requestorId">String representing the current requestor.</param>
        public void GetAuthentication(string requestorId="")
        {
            // An empty requestor, or one equal to the current RequestorID, authenticates directly.
            // Otherwise the new requestor is set first, and SetRequestorComplete calls
            // GetAuthentication once the switch is done.
            if ( string.IsNullOrEmpty(requestorId) || requestorId == RequestorID)
            {                
                AccessEnabler.Instance.GetAuthentication();
            }            
            else
            {
                if (!string.IsNullOrEmpty(requestorId))
                {
                    authNRequestorChange = true;
                    RequestorID = requestorId;
                    AccessEnabler.Instance.SetRequestor(requestorId, Config.services);
                }                
            }
        }

        public void InitialLoad()
        {
            // The completion of this call reaches SetRequestorComplete, which checks the existing
            // authentication because authNRequestorChange is false.
            AccessEnabler.Instance.SetRequestor(Config.defaultRequestor, Config.services);
            RequestorID = Config.defaultRequestor;
            // Builds the manifest loader from the configured address and file names and starts
            // loading them; later lookups wait on its tasks.
            manager = new ManifestLoaderManager(Config.baseAddress,Config.freewheelFileName,Config.logoFileName,Config.resourceIdFileName);
            manager.Load();
        }

        public bool GetAuthStatus()
        {
            return authenticated;
        }

        /// <summary>
        /// If the requestor is null, it will use the defaultRequestor defined at the start of the app.
        /// Uses the mediaResource value that was passed in when makign the call to check AuthZ
        /// </summary>
        /// <param name="requestor">If the requestor is null, it will use the defaultRequestor defined at the start of the app</param>
        /// <param name="mediaResource">Media Resource that is being checked </param>
        public void GetAuthToken(string requestor, string mediaResource)
        {
            // Mvpd may be null, so the logo lookup may receive a null id. MetadataTask must exist
            // here, meaning authentication has succeeded since the last Logout.
            Task<MVPD_Logo> logo = manager.GetLogo(Mvpd?.Id);

            Task.WhenAll(new Task[] { MetadataTask.Task, logo }).ContinueWith(_ =>
            {
              
                // A concurrency session is tried only when the service exists, the provider's logo
                // entry enables concurrency checks, and an upstream id and provider id are
                // present. A missing logo entry counts as disabled, and every other case goes
                // straight to CheckAuthZ.
                if (concurrencyService != null && logo?.Result?.ConcurrencyCheckEnabled == true && !string.IsNullOrWhiteSpace(UpstreamUserID))
                {
                    if (!string.IsNullOrEmpty(Mvpd?.Id))
                    {
                        StartConcurrency(requestor, mediaResource);
                        return;
                    }
                }

                CheckAuthZ(requestor, mediaResource);

            });


        }

        /// <summary>
		/// Sets the Mvpd that will be used when trying to get the authorization token.
		/// </summary>
		/// <param name="manifest">Mvpd that is used by Adobe Pass.</param>
		public void SetSelectedMVPD(MVPD manifest)
        {
            // A null provider clears AccessEnabler's selection and raises a logged-out LoginEvent
            // for the current requestor.
            Mvpd = manifest;
            if (manifest != null)
            {
                AccessEnabler.Instance.SetSelectedProvider(manifest.Id);
            }
            else
            {
                AccessEnabler.Instance.SetSelectedProvider(null);
                LoginEvent?.Invoke(new AdobeLoginEventArgs(false, false, RequestorID));
            }
        }
        /// <summary>
		/// Method used to query the AccessEnabler for data.
		/// </summary>
		/// <param name="key"> Contains input values that the Access Enabler needs to complete the metadata operation. </param>
		public void GetMetadata(Dictionary<String, Object> key)
        {
            AccessEnabler.Instance.GetMetadata(key);
        }
        /// <summary>
        /// Used to direct the AccessEnabler to handle the URL. This should bue be used to handle sign-in redirects only.
        /// </summary>
        /// <param name="url">Contains the URL from the SignIn screen.</param>
        public void HandleExternalUrl(String url)
        {
            AccessEnabler.Instance.HandleExternalUrl(url);
        }
        /// <summary>
        /// Tells the AccessEnabler to log out the current user.
        /// </summary>
        public void Logout()
        {
            // Resets all cached user state; with MetadataTask null, the next successful
            // authentication sends the metadata requests again.
            authenticated = false;
            Mvpd = null;
            UpstreamUserID = "";
            upstreamIdLoaded = false;
            userIdLoaded = false;
            MetadataTask = null;
            AccessEnabler.Instance.Logout();
            // Unlike the other logged-out events, this one carries the default empty requestor id.
            LoginEvent?.Invoke(new AdobeLoginEventArgs(false, false));
            

        }

        /// <summary>
        /// Blocks until the FreeWheel manifest lookup finishes; returns an empty string when there
        /// is no provider or no entry for it.
        /// </summary>
        public String GetFWTarget()
        {
            string target = "";
            if (Mvpd != null)
            {
                MVPD_FW hash = manager.GetFreewheelInfo(Mvpd.Id).Result;
                if (hash != null)
                {
                    target = hash.Hash;
                }
            }
            return target;
        }
        /// <summary>
        /// Blocks on the logo lookup and returns the entry's URL, or an empty string when there is
        /// no provider, no entry or an empty URL.
        /// </summary>
        public String GetMVPDUrl()
        {
            string url = "";
            if (Mvpd != null)
            {
                MVPD_Logo logo = manager.GetLogo(Mvpd.Id).Result;
                if (logo != null)
                {
                    string temp = logo.URL;
                    if (!string.IsNullOrEmpty(temp))
                    {
                        url = temp;
                    }
                }
            }
            return url;
        }
        /// <summary>
        /// Returns an empty string when there is no provider or no logo entry; otherwise it returns
        /// the field for the requested size as stored.
        /// </summary>
        public String GetMVPDLogo(MVPDLogoSize size = MVPDLogoSize.Default)
        {
            if (Mvpd != null)
            {
                MVPD_Logo logo = manager.GetLogo(Mvpd.Id).Result;
                if (logo == null) { return ""; }
                switch (size)
                {
                    case MVPDLogoSize.Picker122x60:
                        return logo.Picker122x60;
                    case MVPDLogoSize.Picker244x120:
                        return logo.Picker244x120;
                    case MVPDLogoSize.Picker104x60:
                        return logo.Picker104x60;
                    case MVPDLogoSize.Picker208x120:
                        return logo.Picker208x120;
                    case MVPDLogoSize.Picker156x90:
                        return logo.Picker156x90;
                    case MVPDLogoSize.TopBar52x30:
                        return logo.TopBar52x30;
                    case MVPDLogoSize.TopBar104x60:
                        return logo.TopBar104x60;
                    case MVPDLogoSize.TopBar60x16:
                        return logo.TopBar60x16;
                    case MVPDLogoSize.TopBar120x30:
                        return logo.TopBar120x30;
                    case MVPDLogoSize.TopBar90x24:
                        return logo.TopBar90x24;
                    default:
                        return logo.TopBar104x60;
                }
            }
            return "";
        }


        /// <summary>
        /// Does nothing when concurrency is not configured, because concurrencyService is then
        /// null.
        /// </summary>
        public void UpdatePlayStatusForConcurrency(bool playing)
        {
            concurrencyService?.UpdatePlayStatus(playing);
        }

        public void TerminateConcurrencySession()
        {
            concurrencyService?.TerminateSession();
        }
        /// <summary>
        /// Sends requests only when there is no task yet or no upstream id was obtained, so
        /// repeated successes after the ids are loaded reuse the finished task. Resetting both
        /// flags means both replies must arrive again before the new task completes.
        /// </summary>
        void StartMetadataRequests()
        {
            if (MetadataTask == null || string.IsNullOrEmpty(UpstreamUserID))
            {
                MetadataTask = new TaskCompletionSource<bool>();
                userIdLoaded = false;
                upstreamIdLoaded = false;
                Dictionary<string, object> metadata = new Dictionary<string, object>();
                metadata.Add("opCode", 3);
                metadata.Add("user_metadata_name", "hba_status");
                GetMetadata(metadata);
                // The key is removed before it is added again, because Dictionary.Add throws when
                // the key already exists.
                metadata.Remove("user_metadata_name");
                metadata.Add("user_metadata_name", "upstreamUserID");
                GetMetadata(metadata);
                metadata.Remove("user_metadata_name");
                metadata.Add("user_metadata_name", "userID");
                GetMetadata(metadata);
            }
        }        
        
        /// <summary>
        /// Declared async void, so callers cannot await it or see its exceptions. The upstream id
        /// is read before the await, so a change during session creation does not affect this
        /// request.
        /// </summary>
        async void StartConcurrency(string requestor, string mediaResource)
        { 
            string upstreamId = UpstreamUserID;


                ConcurrencyService.CMResult result =  await concurrencyService.CreateSession(Mvpd.Id, upstreamId);
            // Only NotAuthorized (the stream limit, 409) blocks playback; any other result goes on
            // to authorization.
            if (result != ConcurrencyService.CMResult.NotAuthorized)
            {
                CheckAuthZ(requestor, mediaResource);
            }
            else
            {
                AdobeEventArgs args = new AdobeEventArgs();
                args.IsError = true;
                // The error text comes from the service after the refused session.
                args.ErrorMessage = concurrencyService.GetErrorMessage();
                ConcurrencyFailedEvent?.Invoke(args);
                

            }
        }

        /// <summary>
        /// An empty requestor falls back to RequestorID, or to the default when that is empty, and
        /// recurses once. A matching requestor is authorized at once. A different one stores the
        /// resource and switches requestors; authorization then resumes from
        /// SetAuthenticationStatus after the check path in SetRequestorComplete.
        /// </summary>
        void CheckAuthZ(string requestor, string mediaResource)
        {
            if (!string.IsNullOrEmpty(requestor))
            {
                if (requestor.CompareTo(RequestorID) == 0)
                {
                    AccessEnabler.Instance.CheckAuthorization(mediaResource);
                }
                else
                {
                    RequestorID = requestor;
                    MediaResource = mediaResource;
                    AccessEnabler.Instance.SetRequestor(requestor, Config.services);
                }
            }
            else
            {
                CheckAuthZ((string.IsNullOrEmpty(RequestorID) ? Config.defaultRequestor : RequestorID), mediaResource);
            }

        }

    }

    /// <summary>
    /// Every place in this code that raises LoginEvent passes isError as false, so IsLoggedIn
    /// carries the outcome.
    /// </summary>
    public class AdobeLoginEventArgs : AdobeEventArgs
    {
        public string RequestorId { get; private set; }
        public bool IsLoggedIn { get; private set; }

        public AdobeLoginEventArgs(bool loggedIn, bool isError = false, string requestorId = "")
        {
            IsLoggedIn = loggedIn;
            IsError = isError;
            RequestorId = requestorId;
        }
    }
    public class TokenEventArgs : AdobeEventArgs
    {
        public String Token { get; private set; }
        public String Resource { get; private set; }


        public TokenEventArgs(String token, String resource, bool isError = false)
        {
            Token = token;
            Resource = resource;
            IsError = isError;
        }

    }

    /// <summary>
    /// IsError can be set only inside this assembly, while ErrorMessage is publicly settable; the
    /// concurrency failures fill both.
    /// </summary>
    public class AdobeEventArgs : EventArgs
    {
        public bool IsError {get; internal set;}

        public string ErrorMessage { get; set; }

     
    }

}
