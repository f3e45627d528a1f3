// Stand-in for Microsoft Word (a host program reached through Microsoft.Office.Interop.Word):
// the windows that show a document.
using System.Collections;

namespace Microsoft.Office.Interop.Word
{
    public class Windows : IEnumerable
    {
        private readonly Window[] items;

        internal Windows(params Window[] items)
        {
            this.items = items;
        }

        public IEnumerator GetEnumerator()
        {
            return items.GetEnumerator();
        }
    }
}
