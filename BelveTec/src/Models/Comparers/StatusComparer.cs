/*
 * Orders status strings by parsing each one to GolferStatus and comparing the enum values. Strings
 * that map to the same status compare equal, as null and "-" do.
 */
namespace BelveTec.Models.Comparers
{
    using BelveTec.Models.App;
    using BelveTec.Models.Extensions;

    using System.Collections.Generic;

    public class StatusComparer : IComparer<string>
    {
        public int Compare(string golfer1StatusStr, string golfer2StatusStr)
        {
            var golfer1Status = golfer1StatusStr.StringToStatus();
            var golfer2Status = golfer2StatusStr.StringToStatus();

            if (golfer1Status == golfer2Status)
            {
                return 0;
            }

            if (golfer1Status < golfer2Status)
            {
                return -1;
            }

            return 1;
        }
    }
}
