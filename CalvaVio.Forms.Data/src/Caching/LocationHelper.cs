/*
 * Turns a cache Location into a readable name through an extension method; Secure and any unlisted
 * value fall through to the generic "location" text.
 */
using System;
using Akavache;

namespace CalvaVio.Forms.Data.Caching
{
    public static class LocationHelper
    {
        public static string LocationName(this Location location)
        {
            // Every path through the switch assigns a name, so this empty string is never
            // returned.
            var locationName = "";
            switch (location)
            {
                case Location.InMemory:
                    locationName = "In Memory";
                    break;
                case Location.LocalMachine:
                    locationName = "Local Machine";
                    break;
                case Location.UserAccount:
                    locationName = "User Account";
                    break;
                default:
                    locationName = "location";
                    break;
            }

            return locationName;
        }
    }
}
