// Stand-in for Microsoft Word (a host program reached through Microsoft.Office.Interop.Word):
// the pages of a pane, numbered from 1 as in Word.
using System.Collections.Generic;

namespace Microsoft.Office.Interop.Word
{
    public class Pages
    {
        private readonly List<Page> items;

        internal Pages(List<Page> items)
        {
            this.items = items;
        }

        public int Count
        {
            get { return items.Count; }
        }

        public Page this[int Index]
        {
            get { return items[Index - 1]; }
        }
    }
}
