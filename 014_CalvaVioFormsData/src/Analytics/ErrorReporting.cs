using System.Collections;
using System.Collections.Generic;
using BelveTec.Models.Response;
using CalvaVio.Forms.Data.Analytics.Args;
using Microsoft.AppCenter.Crashes;
using Newtonsoft.Json;
using Xamarin.Forms;

namespace CalvaVio.Forms.Data.Analytics
{
    /// <summary>
    /// Reports a handled exception to App Center and to the IADBMobile handled-exception call.
    /// </summary>
    public class ErrorReporting
    {
        public static void ProcessErrorMessage(ErrorArgs args)
        {
            SendErrorMessageToAppCenter(args);
        }

        private static void SendErrorMessageToAppCenter(ErrorArgs args)
        {  
            // Keys and values of Exception.Data are JSON-serialised, so string keys appear with
            // quotes. Two entries that serialise to the same key would throw on Add.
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
                // The cast holds because dataObj is always created as a Dictionary.
                DependencyService.Get<IADBMobile>().TrackNewRelicHandledException(args.Exception, (Dictionary<string, string>) dataObj);
            }
            else 
            {
                Crashes.TrackError(args.Exception);
                DependencyService.Get<IADBMobile>().TrackNewRelicHandledException(args.Exception, new Dictionary<string, string>());
            }
       
        }
    }
}
