/*
 * Data contracts for the notifications JSON polled by RedirectChecker, which reads only the first
 * entry's pid and notificationDuration and parses the duration string itself.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace ResourceManager
{
    [DataContract]
    public class RedirectNotifications
    {
        [DataMember(Name = "notifications")]
        public List<Notification> Notifications { get; set; }
    }

    [DataContract]
    public class Notification
    {
        [DataMember(Name = "pid")]
        public string PID { get; set; }

        [DataMember(Name = "notificationDuration")]
        public string NotificationDuration { get; set; }
    }
}
