/*
 * Forwards analytics actions and screen states from shared code to the Adobe Mobile SDK on
 * Android, registered as the Xamarin.Forms implementation of IADBMobile. Each track call converts
 * its data with ToNative, sends it to Analytics, sets the Audience Manager ID pair from AdId, then
 * signals the same converted data. AdId reads MainActivity.Instance, so that activity must exist
 * before any tracking call.
 */
using System;
using System.Collections.Generic;

using Com.Adobe.Mobile;

[assembly: Xamarin.Forms.Dependency(typeof(CalvaVio.Forms.Droid.ADBMobile_Android))]

namespace CalvaVio.Forms.Droid
{
    public class ADBMobile_Android : CalvaVio.Forms.Data.Analytics.IADBMobile
    {
        public string AdId() {

            string val = MainActivity.Instance.AdId;

            // A null or empty ad ID falls back to "optout", so the Audience Manager ID call never
            // receives an empty value.
            if(string.IsNullOrEmpty(val))
            {
                val = "optout";
            }

            return val;
        }

        public void TrackAction(string state, Dictionary<string, object> data) {

            Dictionary<string, Java.Lang.Object> ndata = ToNative(data);

            Com.Adobe.Mobile.Analytics.TrackAction(state, ndata);
            // The ID pair is set again before every signal, so an ad ID that changes on
            // MainActivity is picked up by the next track call.
            AudienceManager.SetDpidAndDpuuid("20914", AdId());
            AudienceManager.SignalWithData(ndata, new AudienceManagerCallback());
        }

        public void TrackState(string state, Dictionary<string, object> data) {

            Dictionary<string, Java.Lang.Object> ndata = ToNative(data);

            Com.Adobe.Mobile.Analytics.TrackState(state, ndata);
            AudienceManager.SetDpidAndDpuuid("20914", AdId());
            AudienceManager.SignalWithData(ndata, new AudienceManagerCallback());
        }

        /// <summary>
        /// Values that are not strings are converted to their invariant string form; a null value
        /// is still wrapped from null.
        /// </summary>
        public static Dictionary<string, Java.Lang.Object> ToNative(Dictionary<string, object> data) {

            Dictionary<string, Java.Lang.Object> ndata = new Dictionary<string, Java.Lang.Object>();

            foreach(string key in data.Keys) {
                // The invariant culture keeps numbers stable across device locales: a double 1.5
                // becomes "1.5", never "1,5". Keys are copied unchanged.
                ndata.Add(key, new Java.Lang.String(data[key] == null ? null : Convert.ToString(data[key], System.Globalization.CultureInfo.InvariantCulture)));
            }

            return ndata;
        }

        /// <summary>
        /// String values are wrapped as they are, with no conversion.
        /// </summary>
        public static Dictionary<string, Java.Lang.Object> ToNative(Dictionary<string, string> data) {

            Dictionary<string, Java.Lang.Object> ndata = new Dictionary<string, Java.Lang.Object>();

            foreach (string key in data.Keys) {
                ndata.Add(key, new Java.Lang.String(data[key]));
            }

            return ndata;
        }

        public void TrackNewRelicHandledException(Exception ex, Dictionary<string, string> data) { }
        public void TrackNewRelicBreadCrumb(string state, Dictionary<string, string> data) { }
    }
}
