/*
 * Translates golfer statuses between the GolferStatus enum and short codes such as "CUT" and "WD".
 * The two methods invert each other, and StatusComparer relies on StringToStatus to rank status
 * strings.
 */
namespace BelveTec.Models.Extensions
{
    using BelveTec.Models.App;

    public static class GolferStatusMappers
    {
        public static string StatusToString(this GolferStatus status)
        {
            switch (status)
            {
                case GolferStatus.InCompetition:
                    // A golfer still in competition shows no code, so the empty string marks this
                    // status.
                    return "";
                case GolferStatus.NotStartedYet:
                    return "-";
                case GolferStatus.MadeCutDidNotFinish:
                    return "MDF";
                case GolferStatus.CutLine:
                    return "CL";
                case GolferStatus.Cut:
                    return "CUT";
                case GolferStatus.Disqualified:
                    return "DQ";
                case GolferStatus.Withdrew:
                    return "WD";
                case GolferStatus.DidNotStart:
                    return "DNS";
                default:
                    // Members without a code, such as Other, print their enum name. StringToStatus
                    // reads "Other" back as Other only because unknown text defaults there.
                    return status.ToString();
            }
        }

        public static GolferStatus StringToStatus(this string status)
        {
            if (status != null)
            {
                switch (status)
                {
                    case "-":
                        return GolferStatus.NotStartedYet;
                    case "MDF":
                        return GolferStatus.MadeCutDidNotFinish;
                    case "CL":
                        return GolferStatus.CutLine;
                    case "CUT":
                        return GolferStatus.Cut;
                    case "DQ":
                        return GolferStatus.Disqualified;
                    case "WD":
                        return GolferStatus.Withdrew;
                    case "DNS":
                        return GolferStatus.DidNotStart;
                    case "":
                        return GolferStatus.InCompetition;
                    // Matching is exact and case-sensitive, so "cut" or "WD " becomes Other.
                    default:
                        return GolferStatus.Other;
                }
            }
            // Null is treated like "-", meaning not started, rather than like an unknown code.
            return GolferStatus.NotStartedYet;
        }
    }
}
