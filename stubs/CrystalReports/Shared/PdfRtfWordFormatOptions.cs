// Stands in for the Crystal Reports runtime (CrystalDecisions.Shared.PdfRtfWordFormatOptions).
namespace CrystalDecisions.Shared
{
    /// <summary>Page range of a PDF, RTF or Word export; all pages unless UsePageRange is set.</summary>
    public class PdfRtfWordFormatOptions
    {
        public bool UsePageRange { get; set; }

        public int FirstPageNumber { get; set; }

        public int LastPageNumber { get; set; }
    }
}
