/*
 * Maps stored scoring-type values, given either as numeric codes or as names, onto
 * EventScoringType. Null or anything unrecognized falls back to Unknown.
 */
namespace BelveTec.Models.Extensions
{
    using BelveTec.Models.App;
    
    public static class EventScoringTypeMappers
    {
        /// <summary>
        /// Codes 0 through 3 give StrokePlay, Stableford, MatchPlay and MedalPlay in that order.
        /// Null, negative values, or larger values such as 4 give Unknown.
        /// </summary>
        public static EventScoringType IntToType(this int? scoringType)
        {
            if (scoringType != null)
            {
                switch (scoringType)
                {
                    case 0:
                        return EventScoringType.StrokePlay;
                    case 1:
                        return EventScoringType.Stableford;
                    case 2:
                        return EventScoringType.MatchPlay;
                    case 3:
                        return EventScoringType.MedalPlay;
                    default:
                        return EventScoringType.Unknown;
                }
            }
            return EventScoringType.Unknown;
        }

        /// <summary>
        /// Names must match the enum member exactly, including case, so "strokeplay" or "
        /// StrokePlay" with a leading space returns Unknown.
        /// </summary>
        public static EventScoringType StringToType(this string scoringType)
        {
            if (scoringType != null)
            {
                switch (scoringType)
                {
                    case "StrokePlay":
                        return EventScoringType.StrokePlay;
                    case "Stableford":
                        return EventScoringType.Stableford;
                    case "MatchPlay":
                        return EventScoringType.MatchPlay;
                    case "MedalPlay":
                        return EventScoringType.MedalPlay;
                    default:
                        return EventScoringType.Unknown;
                }
            }
            return EventScoringType.Unknown;
        }
    }
}
