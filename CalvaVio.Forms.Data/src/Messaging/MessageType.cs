/*
 * Message categories; ErrorReporting uses Warning's name as the event and breadcrumb title.
 */
namespace CalvaVio.Forms.Data.Messaging
{
    public enum MessageType
    {
        Analytics,
        Crash,
        Error,
        Information,
        Warning
    }
}
