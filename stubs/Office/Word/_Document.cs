// Stand-in for Microsoft Word (a host program reached through Microsoft.Office.Interop.Word):
// the document interface as GARLADOR calls it.
namespace Microsoft.Office.Interop.Word
{
    public interface _Document
    {
        Windows Windows { get; }

        void Activate();

        void Close(ref object SaveChanges, ref object OriginalFormat, ref object RouteDocument);
    }
}
