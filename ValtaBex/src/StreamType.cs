/*
 * Categories that Streams maps its numeric Status code onto.
 */
namespace ValtaBex
{
    public enum StreamType
    {
        Highlight = 0,
        Live = 1,
        Upcoming = 2,
        Replay = 3,
        Undefined = 4
    }
}
