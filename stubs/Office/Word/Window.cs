// Stand-in for Microsoft Word (a host program reached through Microsoft.Office.Interop.Word):
// a document window and its panes.
namespace Microsoft.Office.Interop.Word
{
    public class Window
    {
        private readonly Panes panes;

        internal Window(params Pane[] panes)
        {
            this.panes = new Panes(panes);
        }

        public Panes Panes
        {
            get { return panes; }
        }
    }
}
