/*
 * Adapts a platform-neutral access-enabler contract to the bound Android Java library.
 * AccessEnablerImpl forwards each request to the library's static CurrentInstance, which
 * Initialize creates through the Factory. On the way it turns managed dictionaries into maps of
 * Java strings. DelegateImpl carries traffic the other way: the library calls it with Java model
 * objects, and it converts them to managed MVPD, array, list and dictionary values for the
 * delegate assigned through the Delegate property. The library holds a single static delegate
 * slot, so the last Delegate assignment from any AccessEnablerImpl decides where callbacks go.
 */
using System;
using System.Collections.Generic;

using Com.Adobe.Nortezo.Accessenabler.Api;
using AccessEnablerXamarin;
using Com.Adobe.Nortezo.Accessenabler.Models;
using Java.Lang;
using AccessEnableriOSSDK = Com.Adobe.Nortezo.Accessenabler.Api.AccessEnabler;
using System.Linq;

namespace AccessEnablerXamarin
{

	/// <summary>
	/// Holds no library reference of its own, because every call goes through CurrentInstance.
	/// Initialize must therefore run first to create that instance through the Factory.
	/// </summary>
	public class AccessEnablerImpl : AccessEnablerSDK
	{
		public override AccessEnablerDelegateSDK Delegate
		{
			get 
            {
                return this.privateDelegate;
            }
			set
            {
                // Each assignment builds a fresh DelegateImpl and installs it in the library's
                // static slot before its mainDelegate is filled. Callbacks that arrive while
                // mainDelegate is null are dropped by the null-conditional calls. Assigning null
                // still installs a DelegateImpl, which then discards every callback.
                this.delegateImpl = new DelegateImpl();
                Com.Adobe.Nortezo.Accessenabler.Api.AccessEnabler.Delegate = this.delegateImpl;
                this.delegateImpl.mainDelegate = value;
                this.privateDelegate = value;
            }
		}

        /// <summary>
        /// Kept separately so the getter returns exactly what was assigned; delegateImpl is only
        /// the bridge object installed in the library.
        /// </summary>
        private AccessEnablerDelegateSDK privateDelegate { get; set; }

        private DelegateImpl delegateImpl;

        public override string RedirectKey
        {
            get
            {
                return "nortezo";
            }
        }

		public override void CheckAuthentication()
		{
            AccessEnableriOSSDK.CurrentInstance.CheckAuthentication();
        }

        public override void CheckAuthorization(string resource)
		{
            AccessEnableriOSSDK.CurrentInstance.CheckAuthorization(resource);
        }

        /// <summary>
        /// Each non-null value is sent as a Java string of its ToString result, so {"count": 5,
        /// "hd": true} arrives as "5" and "True". Null values stay null, and a null dictionary is
        /// passed as null rather than as an empty map.
        /// </summary>
        public override void CheckAuthorization(string resource, Dictionary<string, object> data)
		{
			IDictionary<string, Java.Lang.Object> otherData = null;
			if (data != null)
			{
				otherData = new Dictionary<string, Java.Lang.Object>(data.Count);

	            foreach (var keyValue in data)
	            {
					otherData.Add(keyValue.Key, keyValue.Value == null ? null : new Java.Lang.String(keyValue.Value.ToString()));
	            }
			}
            AccessEnableriOSSDK.CurrentInstance.CheckAuthorization(resource, otherData);
        }

        public override void GetAuthentication()
		{
            AccessEnableriOSSDK.CurrentInstance.GetAuthentication();
        }

        /// <summary>
        /// Converts data exactly as CheckAuthorization does, values becoming Java strings and null
        /// staying null.
        /// </summary>
        public override void GetAuthentication(bool forceAuthn, Dictionary<string, object> data)
		{
			IDictionary<string, Java.Lang.Object> otherData = null;
			if (data != null)
			{
				otherData = new Dictionary<string, Java.Lang.Object>(data.Count);

				foreach (KeyValuePair<string, object> keyValue in data)
				{
					otherData.Add(keyValue.Key, keyValue.Value == null ? null : new Java.Lang.String(keyValue.Value.ToString()));
				}
			}
            AccessEnableriOSSDK.CurrentInstance.GetAuthentication(forceAuthn, otherData);
        }

        public override void GetAuthorization(string resource)
		{
            AccessEnableriOSSDK.CurrentInstance.GetAuthorization(resource);
        }

        /// <summary>
        /// Same conversion as the other dictionary overloads before forwarding.
        /// </summary>
        public override void GetAuthorization(string resource, Dictionary<string, object> data)
		{
			IDictionary<string, Java.Lang.Object> otherData = null;
			if (data != null)
			{
				otherData = new Dictionary<string, Java.Lang.Object>(data.Count);

				foreach (KeyValuePair<string, object> keyValue in data)
				{
					otherData.Add(keyValue.Key, keyValue.Value == null ? null : new Java.Lang.String(keyValue.Value.ToString()));
				}
			}
			AccessEnableriOSSDK.CurrentInstance.GetAuthorization(resource, otherData);
        }

        /// <summary>
        /// Returns the library's current instance as a plain object, for callers that need members
        /// this contract does not wrap.
        /// </summary>
        public override object GetBindingInstance()
        {
            return AccessEnableriOSSDK.CurrentInstance;
        }

        /// <summary>
        /// Only the user_metadata_name key is honoured: it builds a MetadataKey of type 3 carrying
        /// that name and the value's string form. Other keys are ignored, and when the key is
        /// absent nothing is sent to the library. A null value for that key throws on ToString.
        /// </summary>
        public override void GetMetadata(Dictionary<string, object> key)
		{
            int keyType = -1;
            MetadataKey metadataKey = null;
			foreach (string key2 in key.Keys)
            {
                if (key2 == "user_metadata_name")
				{
                    keyType = 3;
					metadataKey = new MetadataKey(keyType);
					metadataKey.AddArgument(new global::Android.Util.Pair("user_metadata_name", key[key2].ToString()));
				}
            }
            if (keyType != -1 && metadataKey != null)
			{
                    AccessEnableriOSSDK.CurrentInstance.GetMetadata(metadataKey);
            }
        }

		public override void GetSelectedProvider()
		{
            AccessEnableriOSSDK.CurrentInstance.GetSelectedProvider();
        }

		/// <summary>
		/// Only the first URL is used, with every occurrence of the fixed services path segment
		/// removed. A null or empty array, or a null first entry, falls back to the factory
		/// overload without a URL. The returned object is a new AccessEnablerImpl with no Delegate,
		/// so callers still assign one.
		/// </summary>
		public override AccessEnablerSDK Initialize(string softwareStatement, string[] urls = null)
		{
			if (urls == null || urls.Length == 0 || urls[0] == null)
			{
				AccessEnableriOSSDK.Factory.GetInstance(global::Android.App.Application.Context, softwareStatement, null);
			}
			else
			{
				AccessEnableriOSSDK.Factory.GetInstance(global::Android.App.Application.Context, urls[0].Replace("/adobe-services", ""), softwareStatement, null);
			}
			AccessEnablerImpl impl = new AccessEnablerImpl();
			return impl;
		}

		public override void Logout()
		{
            AccessEnableriOSSDK.CurrentInstance.Logout();
        }

		public override void SetRequestor(string requestorID)
		{
            AccessEnableriOSSDK.CurrentInstance.SetRequestor(requestorID);
        }

        /// <summary>
        /// Rewrites the caller's array in place: each entry containing the services path segment
        /// loses every occurrence of it before the array is passed on, so the caller sees the
        /// altered URLs afterwards. A null array or a null entry throws before anything reaches the
        /// library.
        /// </summary>
        public override void SetRequestor(string requestorID, string[] urls)
        {
			for (var i = 0; i < urls.Count(); i++)
			{
                string url = urls[i];
				if (url.Contains("/adobe-services"))
				{
					urls[i] = url.Replace("/adobe-services", "");
				}
			}
            AccessEnableriOSSDK.CurrentInstance.SetRequestor(requestorID, urls);
        }

		public override void SetSelectedProvider(string mvpdID)
		{
            AccessEnableriOSSDK.CurrentInstance.SetSelectedProvider(mvpdID);
        }

		public override void HandleExternalUrl(string url)
		{
		}
	}

	/// <summary>
	/// Registered with the library as its Java-side delegate; extending Java.Lang.Object lets the
	/// library hold and call it across JNI. Each forwarding callback reaches mainDelegate through a
	/// null-conditional call, so nothing reaches managed code while it is unset.
	/// </summary>
	public class DelegateImpl : Java.Lang.Object, IAccessEnablerDelegate
	{
  
		public AccessEnablerDelegateSDK mainDelegate { get; set; }

		/// <summary>
		/// Converts each Java Mvpd into the managed MVPD in list order, unboxing the three Java
		/// Boolean flags with BooleanValue.
		/// </summary>
		public void DisplayProviderDialog(IList<global::Com.Adobe.Nortezo.Accessenabler.Models.Mvpd> p0)
		{
			List<MVPD> mvpds = new List<MVPD>();
			foreach (var mvpd in p0)
			{
                MVPD iosMVPD = new MVPD(mvpd.Id, mvpd.DisplayName, mvpd.LogoUrl, mvpd.HasAuthPerAggregator().BooleanValue(), mvpd.HasPassiveAuthnEnabled().BooleanValue(), mvpd.IsTempPass().BooleanValue());
				mvpds.Add(iosMVPD);
			}
			this.mainDelegate?.DisplayProviderDialog(mvpds);
		}

        public void NavigateToUrl(string p0)
		{
			this.mainDelegate?.NavigateToUrl(p0);
        }

        /// <summary>
        /// A null Java list becomes a null array rather than an empty one.
        /// </summary>
        public void PreauthorizedResources(IList<string> p0)
        {
			this.mainDelegate?.PreauthorizedResources(p0?.ToArray());
        }

		public void SelectedProvider(Mvpd p0)
        {
            MVPD xamarinMVPD = new MVPD(p0.Id, p0.DisplayName, p0.LogoUrl, p0.HasAuthPerAggregator().BooleanValue(), p0.HasPassiveAuthnEnabled().BooleanValue(), p0.IsTempPass().BooleanValue());
            this.mainDelegate?.SelectedProvider(xamarinMVPD);
        }

        /// <summary>
        /// Only the event's integer Type is passed on, after the strings. The list is copied into a
        /// managed List, and a null list throws in that copy.
        /// </summary>
        public void SendTrackingData(Event p0, IList<string> p1)
        {
            int eventType = p0.Type;
            this.mainDelegate?.SendTrackingData(new List<string>(p1), eventType);
        }

        public void SetAuthenticationStatus(int p0, string p1)
        {
            this.mainDelegate?.SetAuthenticationStatus(p0, p1);
        }

        /// <summary>
        /// Reads back the user_metadata_name argument that GetMetadata stored and returns it in a
        /// one-entry dictionary alongside the key's numeric Key. A null status gives an empty
        /// result string and IsEncrypted false; otherwise the result is the string form of
        /// UserMetadataResult.
        /// </summary>
        public void SetMetadataStatus(MetadataKey p0, MetadataStatus p1)
        {
            string metaDataName = p0.GetArgument("user_metadata_name");
            Dictionary<string, object> data = new Dictionary<string, object>();
            data.Add("user_metadata_name", metaDataName);
            this.mainDelegate?.SetMetadataStatus(p1?.UserMetadataResult + "" ?? "", p1 != null && p1.IsEncrypted, p0.Key, data);
        }

        public void SetRequestorComplete(int p0)
        {
            this.mainDelegate?.SetRequestorComplete(p0);
        }

        public void SetToken(string p0, string p1)
        {
            this.mainDelegate?.SetToken(p0, p1);
        }

        public void TokenRequestFailed(string p0, string p1, string p2)
        {
            this.mainDelegate?.TokenRequestFailed(p0, p1, p2);
        }

		public void Status(Com.Adobe.Nortezo.Accessenabler.Api.Callback.Model.AdobeAdvancedStatus p0)
		{
		}
	}
}
