/*
 * Exposes a Java analytics class to C# through JNI, reading its static reserved-event-type list on
 * demand through shared peer metadata.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Com.Newrelic.Agent.Android.Analytics
{

    [Register ("com/newrelic/agent/android/analytics/EventManager", DoNotGenerateAcw=true)]
    public abstract class EventManager : Java.Lang.Object
    {
        internal EventManager ()
        {
        }

        [Register ("RESERVED_EVENT_TYPES")]
        public static System.Collections.IList ReservedEventTypes {
            get {
                // Each get reads the Java static field again and hands its local reference to the
                // JavaList wrapper.
                return global::Android.Runtime.JavaList.FromJniHandle (_members.StaticFields.GetObjectValue ("RESERVED_EVENT_TYPES.Ljava/util/List;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Supplies the JNI static-field access that the property uses.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("com/newrelic/agent/android/analytics/EventManager", typeof (EventManager));
    }
}
