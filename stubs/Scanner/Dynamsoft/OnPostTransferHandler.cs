// Stand-in for the Dynamsoft .NET TWAIN library (a scanner driver library): the event raised
// after a page has been transferred from the scanner.
namespace Dynamsoft.DotNet.TWAIN.Delegate
{
    public delegate void OnPostTransferHandler();
}
