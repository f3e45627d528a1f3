// Stand-in for Microsoft Word (a host program reached through Microsoft.Office.Interop.Word):
// the application interface as GARLADOR calls it.
namespace Microsoft.Office.Interop.Word
{
    public interface _Application
    {
        bool Visible { get; set; }

        Documents Documents { get; }

        void Quit(ref object SaveChanges, ref object OriginalFormat, ref object RouteDocument);
    }
}
