/*
 * Turns an ActiveEventSortType into the lowercase phrase naming that sort order, such as "tee
 * time" or "surname".
 */
namespace BelveTec.Models.Extensions
{
    using System;

    using static BelveTec.ObveFenService;

    internal static class EventSortTypeMappers
    {
        public static string EventSortTypeMapper(this ActiveEventSortType sortType)
        {
            switch (sortType)
            {
                case ActiveEventSortType.TeeTimes:
                    return "tee time";
                case ActiveEventSortType.Surnames:
                    return "surname";
                case ActiveEventSortType.Scores:
                    return "score";
                case ActiveEventSortType.Favorites:
                    return "favorites";
                default:
                    // Only the four listed members are accepted. Any other value, such as one cast
                    // from an integer, throws instead of getting a default phrase.
                    throw new ArgumentOutOfRangeException("ActiveEventSortType", sortType, "Unrecognized ActiveEventSortType");
            }
        }
    }
}
