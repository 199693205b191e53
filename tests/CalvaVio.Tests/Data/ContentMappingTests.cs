/*
 * Checks which API entries survive mapping into the app's feed and header models and what
 * numbering they keep. With spoils one field of an otherwise valid entry, so each dropped id
 * points to the rule it breaks.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using CalvaVio.Forms.Data.Models;
using VelviVel.Models.Responses.Common;
using Xunit;

namespace CalvaVio.Tests.Data
{
    public class ContentMappingTests
    {
        /// <summary>
        /// Fills every field that the mapping is seen to require: id, a known type, a title, a date
        /// and a thumbnail image.
        /// </summary>
        static ContentEntry Valid(long id) => new ContentEntry
        {
            Id = id,
            Type = ContentType.article,
            Title = $"Story {id}",
            PublishedDate = new DateTimeOffset(2021, 3, 4, 12, 0, 0, TimeSpan.Zero),
            Thumbnail = new ImageSizedUriWithId { Image = new ImageSizedUri { Uri = new Uri($"http://127.0.0.1/{id}.jpg") } }
        };

        static ContentEntry With(long id, Action<ContentEntry> spoil)
        {
            var entry = Valid(id);
            spoil(entry);
            return entry;
        }

        [Fact]
        public void Invalid_entries_are_dropped_but_keep_their_item_number()
        {
            // The page reports a total of 20 with a limit of 10, so only ten slots are present.
            var page = new VelviVel.Models.Responses.Feed
            {
                Total = 20,
                Limit = 10,
                Entries = new List<ContentEntry>
                {
                    Valid(1),
                    With(2, e => e.Id = null),
                    Valid(3),
                    With(4, e => e.Type = ContentType.unknown),
                    Valid(5),
                    With(6, e => e.Title = ""),
                    With(7, e => e.PublishedDate = null),
                    With(8, e => e.Thumbnail.Image = null),
                    null,
                    Valid(10),
                }
            };

            var feed = new Feed(page, "latest");

            Assert.Equal("latest", feed.Title);
            // Ids 2, 4, 6, 7 and 8 are dropped for their spoiled field, and slot 9 for being null.
            Assert.Equal(new[] { 1, 3, 5, 10 }, feed.Items.Select(h => h.Id));
            // Survivors keep their one-based position in the page, 1, 3, 5 and 10, instead of
            // being renumbered 1 to 4.
            Assert.Equal(new long[] { 1, 3, 5, 10 }, feed.Items.Select(h => h.ItemIndex));
            // Only item 5 is expected to be followed by an ad.
            Assert.Equal(new[] { 5 }, feed.Items.Where(h => h.HasAdAfter).Select(h => h.Id));
            // The feed's own index is 10, the page position of its last entry, with dropped slots
            // still counted.
            Assert.Equal(10, feed.ItemIndex);
        }

        [Theory]
        [InlineData(ContentType.article, 7L, 7, "Lead")]
        [InlineData(ContentType.article, null, 0, null)]
        [InlineData(ContentType.unknown, 7L, 0, null)]
        public void Home_elements_map_only_when_known_and_numbered(ContentType type, long? nid, int expectedId, string expectedTitle)
        {
            var element = new VelviVel.Models.Responses.ContentElement
            {
                Nid = nid,
                Type = type,
                Title = "Lead",
                PublishedDate = DateTimeOffset.Now,
                Thumbnail = new ThumbnailWithId { Image = new ImageUriWithId { Uri = new Uri("http://127.0.0.1/7.jpg") } }
            };

            var header = new ContentHeader(element);

            // A null nid or an unknown type leaves the header at its defaults, id 0 and a null
            // title.
            Assert.Equal((expectedId, expectedTitle), (header.Id, header.Title));
        }
    }
}
