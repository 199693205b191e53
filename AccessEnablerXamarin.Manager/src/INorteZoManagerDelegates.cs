/*
 * Declares the callback types NorteZoManager raises for login, token and concurrency results. It
 * also declares the interface a host implements to show the provider list and login page and to
 * receive tracking data, and the logo sizes GetMVPDLogo accepts.
 */
using System;
using System.Collections.Generic;

namespace AccessEnablerXamarin
{
    public delegate void AdobeLoginEventHandler(AdobeLoginEventArgs e);

    public delegate void ConcurrencyEventHandler(AdobeEventArgs e);

    public interface IAPMDelegate
    {
        void DisplayMVPDList(List<MVPD> premiumList, List<MVPD> standardList);
        void DisplayProviderLogin(String url);
        void HandleTrackingData(List<string> data, int @event);
    }

    /// <summary>
    /// GetMVPDLogo maps each member to the matching logo field, and maps Default or any other value
    /// to TopBar104x60.
    /// </summary>
    public enum MVPDLogoSize
    {
        Default = 0,
        Picker122x60 = 1,
        Picker244x120 = 2,
        Picker104x60 = 3,
        Picker208x120 = 4,
        Picker156x90 = 5,
        TopBar52x30 = 6,
        TopBar104x60 = 7,
        TopBar60x16 = 8,
        TopBar120x30 = 9,
        TopBar90x24 = 10
    }

    public delegate void TokenReceivedHandler(TokenEventArgs e);
}
