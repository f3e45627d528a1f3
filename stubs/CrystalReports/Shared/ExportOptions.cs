// Stands in for the Crystal Reports runtime (CrystalDecisions.Shared.ExportOptions).
namespace CrystalDecisions.Shared
{
    /// <summary>The format and destination that ReportDocument.Export() uses.</summary>
    public class ExportOptions
    {
        public ExportFormatType ExportFormatType { get; set; }

        public ExportDestinationType ExportDestinationType { get; set; }

        /// <summary>A DiskFileDestinationOptions for a disk file.</summary>
        public object DestinationOptions { get; set; }

        /// <summary>A PdfRtfWordFormatOptions limits the pages written.</summary>
        public object FormatOptions { get; set; }
    }
}
