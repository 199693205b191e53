/*
 * Converts API content entries into ContentHeaders. Entries that fail validation are dropped, and
 * the rest are numbered by their position.
 */
using System;
using System.Collections.Generic;
using VelviVel.Models.Responses.Common;
using CalvaVio.Forms.Data.Exceptions;
using CalvaVio.Forms.Data.Models;

namespace CalvaVio.Forms.Data.Models
{
    public static class MappingExtensions
    {
        /// <summary>
        /// A null list yields an empty result. An exception on one entry is swallowed, so the
        /// remaining entries are still processed.
        /// </summary>
        public static IList<ContentHeader> ContentMapper(this List<ContentEntry> contentEntries, int pageIndex,
                                                                 int itemIndex, string feedName = "Content feed")
        {
            var results = new List<ContentHeader>();

            if (contentEntries == null)
            {
                return results;
            }

            foreach (var entry in contentEntries)
            {
                try
                {
                    // The index is incremented before validation, so skipped entries still use up
                    // a number. Example: starting at 0 with entries A (invalid) and B, entry B
                    // gets ItemIndex 2.
                    itemIndex += 1;
                    var target = ValidateContentEntry(entry);
                    if (target == null)
                    {
                        // Thrown only to reach the empty catch below, which discards the entry.
                        throw new InvalidFeedEntryException($"\"{feedName}\" - P {pageIndex}" +
                                                            $" - I {itemIndex} - {entry.Id}" +
                                                            $" - \"{entry.Title}\" contains missing or invalid data");
                    }

                    var target2 = new ContentHeader(target, pageIndex, itemIndex);
                    results.Add(target2);
                }
                catch (Exception)
                {
                    /*no-op*/
                }
            }

            return results;

        }

        /// <summary>
        /// Returns the entry unchanged when it has an id, a known type, a non-empty title, a
        /// publish date and a thumbnail URI. Otherwise it returns null.
        /// </summary>
        internal static ContentEntry ValidateContentEntry(ContentEntry entry)
        {
            if (entry?.Id is null ||
                entry.Type == ContentType.unknown || 
                string.IsNullOrEmpty(entry.Title) ||
                entry.PublishedDate is null ||
                entry.Thumbnail?.Uri is null)
            {
                return null;
            }

            return entry;
        }
    }
}
