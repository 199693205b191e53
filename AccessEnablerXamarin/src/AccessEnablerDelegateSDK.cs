using System.Collections.Generic;

namespace AccessEnablerXamarin
{
    /// <summary>
    /// Callback surface for the SDK: every request made on AccessEnablerSDK reports its result
    /// here, so a subclass must override every member even when the app ignores that event. Status,
    /// code and event values arrive as raw integers and strings whose meaning is set by the native
    /// SDK, not by this contract. DisplayProviderDialog hands the app the providers to show, and
    /// the user's choice is meant to go back through SetSelectedProvider, after which
    /// SelectedProvider reports it. SetMetadataStatus answers a GetMetadata request, identifying it
    /// by an integer key plus the arguments that were sent with it. TokenRequestFailed carries the
    /// resource, code and description, and NavigateToUrl asks the app to open a URL itself.
    /// </summary>
    public abstract class AccessEnablerDelegateSDK
    {
        /// <summary>
        /// Delegates that events that have been generated upon completion of a setRequestor call or check/set authentication.
        /// </summary>
        /// <param name="status">Resultant status of call</param>
        public abstract void SetRequestorComplete(int status);

        /// <summary>
        /// Delegates that events that have been generated upon completion of a setRequestor call or check/set authentication.
        /// </summary>
        /// <param name="status">Resultant status of call</param>
        /// <param name="code">Code of call</param>
        public abstract void SetAuthenticationStatus(int status,string code);

        /// <summary>
        /// Delegates that events that have been generated upon receipt of a token.
        /// </summary>
        /// <param name="token">The token details</param>
        /// <param name="resource">Resource name of call</param>
        public abstract void SetToken(string token,string resource);

        /// <summary>
        /// Delegates that events that have been generated upon completion of preauthz resource request.
        /// </summary>
        /// <param name="resources">List of objects</param>
        public abstract void PreauthorizedResources(object[] resources);

        /// <summary>
        /// Delegates that events that have been generated upon token request failure.
        /// </summary>
        /// <param name="resource">Resource name of call</param>
        /// <param name="code">The code of the call</param>
        /// <param name="description">The description of the failure</param>
        public abstract void TokenRequestFailed(string resource,string code,string description);

        /// <summary>
        /// Delegates that events that have been generated upon completion of selecting a provider                          
        /// </summary>
        /// <param name="mvpd">The data of the provider the user has selected</param>
        public abstract void SelectedProvider(MVPD mvpd);

        /// <summary>
        /// Delegates that events that have been generated when the provider dialog need to be opened.
        /// A list of Provider.
        /// </summary>
        /// <param name="mvpds">The data of the providers the user can select from</param>
        public abstract void DisplayProviderDialog(List<MVPD> mvpds);

        /// <summary>
        /// Delegates that events that have been generated upon publisher calls for the tracking data
        /// </summary>
        /// <param name="data">The data detail to be sent</param>
        /// <param name="event">The type of event that is generated</param>
        public abstract void SendTrackingData(List<string> data,int @event);

        /// <summary>
        /// Delegates that events that have been generated a value is requested for the following key,
        /// Passed to getMetadata()
        /// </summary>
        /// <param name="metadata">The metadata which was set as part of the request</param>
        /// <param name="encrypted">Flag to indicate whether the metadata is encrypted</param>
        /// <param name="key">The specific key to determined what data needs to be stored with the metadata</param>
        /// <param name="arguments">Any arguments to be sent as part of the request are sent as a object data</param>
        public abstract void SetMetadataStatus(string metadata, bool encrypted, int key, Dictionary<string, object> arguments);

        /// <summary>
        /// Delegates that events that have been generated to navigate to the user for odd url generated
        /// </summary>
        /// <param name="url">Url redirection URL</param>
        public abstract void NavigateToUrl(string url);
    }
}
