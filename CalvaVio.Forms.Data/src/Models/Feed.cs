/*
 * Wraps the first page of an API feed. It turns the page's entries into ContentHeaders and tracks
 * the page and item position, so that AddContent can append later pages.
 */
using System.Collections.Generic;
using VelviVel.Models.Responses;

namespace CalvaVio.Forms.Data.Models
{
    public class Feed
    {
        public Feed(VelviVel.Models.Responses.Feed apiPage, string key)
        {
            Key = key;
            // Falls back to the key when the API gives no title.
            Title = apiPage.Title ?? key;
            TotalItems = apiPage.Total;
            PageLimit = apiPage.Limit;
            Items = apiPage.Entries.ContentMapper(1, 0, apiPage.Title);
            PageIndex = 1;
            // Counts the raw entries, including any that ContentMapper dropped as invalid, so
            // numbering on later pages continues from here.
            ItemIndex = apiPage.Entries.Count;
        }

        public string Key { get; }
        public string Title { get; }
        public int TotalItems { get; }
        public int PageLimit { get; }
        public IList<ContentHeader> Items { get; }
        public int PageIndex { get; internal set; }
        public int ItemIndex { get; internal set; }

        public void AddContent(IList<ContentHeader> contentHeaders)
        {
            foreach (var content in contentHeaders)
            {
                Items.Add(content);
            }

            // Advances by the number of headers added, which come in already filtered.
            ItemIndex += (contentHeaders.Count);
        }
    }
}
