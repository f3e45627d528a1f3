// Stand-in for Microsoft Word (a host program reached through Microsoft.Office.Interop.Word):
// the panes of a window.
using System.Collections;

namespace Microsoft.Office.Interop.Word
{
    public class Panes : IEnumerable
    {
        private readonly Pane[] items;

        internal Panes(Pane[] items)
        {
            this.items = items;
        }

        public IEnumerator GetEnumerator()
        {
            return items.GetEnumerator();
        }
    }
}
