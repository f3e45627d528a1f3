// Stand-in for the Windows fax service (FAXCOMEXLib, the extended fax interface): GARLADOR only
// creates this object; faxes go through FAXCOMLib.
namespace FAXCOMEXLib
{
    public interface FaxDocument
    {
    }
}
