using System;
using System.Collections.Generic;
using AccessEnablerXamarin;
using CalvaVio.Forms.Data.Analytics;
using CalvaVio.Forms.Data.Analytics.Args;
using CalvaVio.Forms.Data.Messaging;
using CalvaVio.Forms.Data.Models;
using Xamarin.Forms;

namespace CalvaVio.Forms
{
    /// <summary>
    /// The app's side of NorteZoManager: the providers to pick from ("Premium" and "Standard") and
    /// the picked provider's login page go to the TV-provider page as a NorteZo NavigationState,
    /// sent as an Information message the way App.HandleDeeplink sends navigation; the sign-in
    /// SDK's tracking data goes to the analytics.
    /// </summary>
    public class NorteZoDelegate : IAPMDelegate
    {
        public void DisplayMVPDList(List<MVPD> premiumList, List<MVPD> standardList)
        {
            var mvpds = new Dictionary<string, List<MVPD>> { ["Premium"] = premiumList, ["Standard"] = standardList };
            Navigate(new NavigationState(NavigationState.AppSection.NorteZo, mvpdList: mvpds));
        }

        public void DisplayProviderLogin(string url)
        {
            Navigate(new NavigationState(NavigationState.AppSection.NorteZo, url: url));
        }

        public void HandleTrackingData(List<string> data, int @event)
        {
            try
            {
                AnalyticsTrackingManager.HandleAdobeTrackingData(data, @event);
            }
            catch (Exception ex)
            {
                MessageHandler.SendErrorMessage(ex);
            }
        }

        static void Navigate(NavigationState state)
        {
            MessagingCenter.Send<object, InformationArgs>(Application.Current, MessageType.Information.ToString(), new InformationArgs { NavigationState = state });
        }
    }
}
