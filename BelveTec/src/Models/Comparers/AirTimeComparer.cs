/*
 * Gives AirTime value equality so that LINQ Distinct can drop duplicate records. Two instances
 * match when all six properties agree, and the hash combines the same six properties, so equal
 * instances hash alike.
 */
namespace BelveTec.Models.Comparers
{
    using BelveTec.Models.App;

    using System;
    using System.Collections.Generic;

    public class AirTimeComparer : IEqualityComparer<AirTime>
    {
        public bool Equals(AirTime x, AirTime y)
        {
            if (ReferenceEquals(x, y))
            {
                return true;
            }

            if (ReferenceEquals(x, null) || ReferenceEquals(y, null))
            {
                return false;
            }

            // DateTimeOffset == compares instants, so 18:00 +00:00 equals 14:00 -04:00. Strings
            // compare ordinally and case-sensitively.
            return x.Key == y.Key &&
                   x.EventKey == y.EventKey &&
                   x.StartTime == y.StartTime && 
                   x.EndTime == y.EndTime &&
                   x.Network == y.Network &&
                   x.Title == y.Title;
        }

        public int GetHashCode(AirTime airTime)
        {
            var keyHash = airTime.Key.GetHashCode();
            var eventKeyHash = airTime.EventKey.GetHashCode();
            // Default times and null strings contribute zero, which guards the null strings
            // against a GetHashCode call on null.
            var startTimeHash = (airTime.StartTime == DateTimeOffset.MinValue) ? 0 : airTime.StartTime.GetHashCode();
            var endTimeHash = (airTime.EndTime == DateTimeOffset.MinValue) ? 0 : airTime.EndTime.GetHashCode();
            var networkHash = (airTime.Network == null) ? 0 : airTime.Network.GetHashCode();
            var titleHash = (airTime.Title == null) ? 0 : airTime.Title.GetHashCode();

            // XOR keeps the result independent of field order and cannot overflow.
            return keyHash ^ eventKeyHash ^ startTimeHash ^ endTimeHash ^ networkHash ^ titleHash;
        }
    }
}
