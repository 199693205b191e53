using System;
using CalvaVio.Forms.Data.Messaging;
using FFImageLoading.Helpers;

namespace CalvaVio.Forms.Logging
{
    /// <summary>
    /// The image library's logger: debug lines go to the debugger's output (nothing in a release
    /// build); errors are reported as the data layer reports its own, a message as a warning and
    /// an exception as an error without stack trace.
    /// </summary>
    public class CustomImageLogger : IMiniLogger
    {
        public void Debug(string message)
        {
            System.Diagnostics.Debug.WriteLine(message);
        }

        public void Error(string errorMessage)
        {
            MessageHandler.SendWarningMessage(errorMessage);
        }

        public void Error(string errorMessage, Exception ex)
        {
            MessageHandler.SendErrorMessage(ex, false);
        }
    }
}
