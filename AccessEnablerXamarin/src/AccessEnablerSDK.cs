using System;
using System.Collections.Generic;
namespace AccessEnablerXamarin
{
    /// <summary>
    /// Platform-neutral contract the shared code programs against; each platform supplies a
    /// subclass that forwards these calls to its native binding. Calls return void because results
    /// come back through the Delegate callbacks, not as return values, so a Delegate should be
    /// assigned before any request is made or the outcome has nowhere to go. Initialize returns the
    /// SDK itself so setup can be chained, and a null urls array is its default, leaving host
    /// selection to the implementation. GetBindingInstance returns a plain object, so callers must
    /// cast it to the platform's own type. The Check methods never show the provider menu, while
    /// the Get methods fall back to it when no authentication or token is present.
    /// HandleExternalUrl takes the redirect link that carries the token details, which the app
    /// receives when the sign-in flow sends the user back.
    /// </summary>
    public abstract class AccessEnablerSDK
    {
        /// <summary>
        /// Gets the platform-specific binding instance
        /// </summary>
        public abstract object GetBindingInstance();

        /// <summary>
        /// Initializes the Access Enabler SDK
        /// </summary>
        /// <param name="softwareStatement">The software statement to use as part of the initialization process</param>
        /// <param name="urls">The URLs to set as service API hostnames</param>
        public abstract AccessEnablerSDK Initialize(string softwareStatement, string[] urls = null);

        /// <summary>
        /// Gets the delegate object
        /// </summary>
        public abstract AccessEnablerDelegateSDK Delegate { get;set; }

        /// <summary>
        /// Gets the character sequence to use as redirect key
        /// </summary>
        public abstract string RedirectKey { get; }

        /// <summary>
        /// Sets the requestor ID.
        /// </summary>
        /// <param name="requestorID">The requestor ID to configure the Access Enabler SDK with</param>
        public abstract void SetRequestor(string requestorID);

        /// <summary>
        /// Sets the requestor ID and URL resolvers.
        /// </summary>
        /// <param name="requestorID">The requestor ID to configure the Access Enabler SDK with</param>
        /// <param name="urls">The service API URLs to configure the Access Enabler SDK with</param>
        public abstract void SetRequestor(string requestorID, string[] urls);

        /// <summary>
        /// Check for authn (without showing the internal menu) for the requestor.
        /// </summary>
        public abstract void CheckAuthentication();

        /// <summary>
        /// Check for current authn and if user is not authenticated the internal menu will be shown.
        /// </summary> 
        public abstract void GetAuthentication();

        /// <summary>
        /// Check for current authn and if user is not authenticated the internal menu will be shown.
        /// </summary>
        /// <param name="forceAuthn">Indicates whether to force authentication</param>
        /// <param name="data">Any additional data to be sent with the authentication request</param>
        public abstract void GetAuthentication(bool forceAuthn, Dictionary<string, object> data);

        /// <summary>
        /// Check for the given resource authz (without showing the internal menu) for the requestor.
        /// </summary>
        /// <param name="resource">The resource to check authz for</param>
        public abstract void CheckAuthorization(string resource);

        /// <summary>
        /// Check for the given resource authz (without showing the internal menu) for the requestor.
        /// </summary>
        /// <param name="resource">The resource to check authz for</param>
        /// <param name="data">Any additional data to be sent as part of the authz check</param>
        public abstract void CheckAuthorization(string resource, Dictionary<string, object> data);


        /// <summary>
        /// Check for current authz for the given resource for the requestor and if there is no token present the internal menu will be shown.
        /// </summary>
        /// <param name="resource">The resource to check authz for</param>
        public abstract void GetAuthorization(string resource);

        /// <summary>
        /// Check for current authz for the given resource for the requestor and if there is no token present the internal menu will be shown.
        /// </summary>
        /// <param name="resource">The resource to check authz for</param>
        /// <param name="data">Any additional data to be sent as part of the authz check</param>
        public abstract void GetAuthorization(string resource, Dictionary<string, object> data);


        /// <summary>
        /// Set the user selected provider (mvpd) for the requestor.
        /// </summary>
        /// <param name="mvpdID">The ID of the MVPD to mark as the one selected by the user</param>
        public abstract void SetSelectedProvider(string mvpdID);

        /// <summary>
        /// Gets the selected provider for the requestor.
        /// </summary>
        public abstract void GetSelectedProvider();


        /// <summary>
        /// Gets a dictionary of given keys from the Access Enabler SDK
        /// </summary>
        /// <param name="key">The keys for which metadata information should be fetched</param>
        public abstract void GetMetadata(Dictionary<string, object> key);

        /// <summary>
        /// Logs the user out
        /// </summary>
        public abstract void Logout();


        /// <summary>
        /// Handles the redirect link 
        /// </summary>
        /// <param name="url">The URL containing the token details which is then processed</param>
        public abstract void HandleExternalUrl(string url);
    }
}
