// Stand-in for Microsoft Word (a host program reached through Microsoft.Office.Interop.Word):
// no Word process is started; the documents are read and laid out in this process.
namespace Microsoft.Office.Interop.Word
{
    public class ApplicationClass : Application
    {
        private readonly Documents documents = new Documents();

        public bool Visible { get; set; }

        public Documents Documents
        {
            get { return documents; }
        }

        public void Quit(ref object SaveChanges, ref object OriginalFormat, ref object RouteDocument)
        {
            documents.CloseAll();
        }
    }
}
