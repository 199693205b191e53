/*
 * Forwards handled exceptions and warnings to App Center and to the IADBMobile service, sending
 * each report to both. Exceptions pass through SendErrorMessageToAppCenter, which turns
 * Exception.Data into string properties.
 */
using System.Collections;
using System.Collections.Generic;
using CalvaVio.Forms.Data.Analytics.Args;
using CalvaVio.Forms.Data.Messaging;
using Microsoft.AppCenter.Crashes;
using Newtonsoft.Json;
using Xamarin.Forms;

namespace CalvaVio.Forms.Data.Analytics
{
    public class ErrorReporting
    {
        public static void ProcessErrorMessage(ErrorArgs args)
        {
            SendErrorMessageToAppCenter(args);
        }

        /// <summary>
        /// A warning carries no exception: it goes to App Center as an event and to IADBMobile as
        /// a breadcrumb, both named after MessageType.Warning.
        /// </summary>
        public static void ProcessErrorMessage(WarningArgs args)
        {
            var data = new Dictionary<string, string> { { "warning", args.Warning } };

            Microsoft.AppCenter.Analytics.Analytics.TrackEvent(MessageType.Warning.ToString(), data);
            DependencyService.Get<IADBMobile>().TrackNewRelicBreadCrumb(MessageType.Warning.ToString(), data);
        }

        private static void SendErrorMessageToAppCenter(ErrorArgs args)
        {  
            // args.Exception must be non-null. Each Data key and value is JSON-serialized, so a
            // string key id becomes the quoted text "id", and a null value becomes the text null.
            var data = args.Exception.Data;
            IDictionary<string, string> dataObj = new Dictionary<string, string>();
            
            if(data.Count > 0) {
                foreach (DictionaryEntry entry in data)
                {
                    var key = JsonConvert.SerializeObject(entry.Key);
                    var value = JsonConvert.SerializeObject(entry.Value);
                    
                    dataObj.Add(key, value);
                }

                Crashes.TrackError(args.Exception, dataObj);
                // The cast holds because dataObj was created as a Dictionary.
                DependencyService.Get<IADBMobile>().TrackNewRelicHandledException(args.Exception, (Dictionary<string, string>) dataObj);
            }
            else 
            {
                // With no Data entries, App Center gets the exception without properties, and
                // IADBMobile gets an empty dictionary.
                Crashes.TrackError(args.Exception);
                DependencyService.Get<IADBMobile>().TrackNewRelicHandledException(args.Exception, new Dictionary<string, string>());
            }
       
        }
    }
}
