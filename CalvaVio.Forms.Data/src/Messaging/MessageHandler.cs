using System;
using CalvaVio.Forms.Data.Analytics;
using CalvaVio.Forms.Data.Analytics.Args;
using Xamarin.Forms;

namespace CalvaVio.Forms.Data.Messaging
{
    /// <summary>
    /// Hands the data layer's errors and warnings on through MessagingCenter, named by their
    /// MessageType with the matching Args as payload, so that any part of the app can subscribe.
    /// The handler itself subscribes first and routes both kinds to ErrorReporting.
    /// </summary>
    public static class MessageHandler
    {
        /// <summary>
        /// The sender of every message and the subscriber that routes them; MessagingCenter holds
        /// subscribers weakly, so it is kept here.
        /// </summary>
        static readonly object Messenger = new object();

        static MessageHandler()
        {
            MessagingCenter.Subscribe<object, ErrorArgs>(Messenger, MessageType.Error.ToString(),
                (sender, args) => ErrorReporting.ProcessErrorMessage(args));
            MessagingCenter.Subscribe<object, WarningArgs>(Messenger, MessageType.Warning.ToString(),
                (sender, args) => ErrorReporting.ProcessErrorMessage(args));
        }

        public static void SendErrorMessage(Exception exception, bool showStackTrace = true)
        {
            MessagingCenter.Send(Messenger, MessageType.Error.ToString(),
                new ErrorArgs { Exception = exception, ShowStackTrace = showStackTrace });
        }

        public static void SendWarningMessage(string warning)
        {
            MessagingCenter.Send(Messenger, MessageType.Warning.ToString(), new WarningArgs { Warning = warning });
        }
    }
}
