/*
 * An observable collection tagged with a Key for grouped lists. Items exposes the underlying list,
 * and direct edits to it raise no change notifications.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace CalvaVio.Forms.Data.Models
{
    public class ListViewGrouping<TK, T> : ObservableCollection<T>
    {
        public ListViewGrouping(TK key, IEnumerable<T> items) : base(items)
        {
            this.Key = key;
        }

        public IList<T> Items => base.Items;

        public TK Key { get; }
    }
}
