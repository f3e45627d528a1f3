// Stand-in for Microsoft Word (a host program reached through Microsoft.Office.Interop.Word):
// a pane and the pages it shows.
namespace Microsoft.Office.Interop.Word
{
    public class Pane
    {
        private readonly Pages pages;

        internal Pane(Pages pages)
        {
            this.pages = pages;
        }

        public Pages Pages
        {
            get { return pages; }
        }
    }
}
