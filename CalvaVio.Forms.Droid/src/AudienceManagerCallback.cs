/*
 * Supplies an Audience Manager callback object that ignores the result passed to Call.
 */
using System;
using Android.Runtime;
using Java.Lang;

namespace CalvaVio.Forms.Droid
{
    public class AudienceManagerCallback : Java.Lang.Object, Com.Adobe.Mobile.AudienceManager.IAudienceManagerCallback
    {

        public IntPtr Handle
        {
            // Returns the Java peer handle inherited from Java.Lang.Object.
            get { return base.Handle; }
        }

        public void Call(Java.Lang.Object p0)
        {

        }

        public void Dispose()
        {

        }
    }
}
