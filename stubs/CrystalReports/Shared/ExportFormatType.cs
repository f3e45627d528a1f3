// Stands in for the Crystal Reports runtime (CrystalDecisions.Shared.ExportFormatType).
namespace CrystalDecisions.Shared
{
    /// <summary>The file formats an export can write.</summary>
    public enum ExportFormatType
    {
        NoFormat = 0,
        RichText = 2,
        WordForWindows = 3,
        Excel = 4,
        PortableDocFormat = 5,
        ExcelRecord = 8,
        Text = 9,
        CharacterSeparatedValues = 10,
        TabSeperatedText = 11
    }
}
