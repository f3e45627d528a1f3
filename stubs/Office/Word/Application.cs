// Stand-in for Microsoft Word (a host program reached through Microsoft.Office.Interop.Word):
// the application as callers declare it.
namespace Microsoft.Office.Interop.Word
{
    public interface Application : _Application
    {
    }
}
