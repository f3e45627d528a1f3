// Stands in for the Crystal Reports runtime (CrystalDecisions.CrystalReports.Engine.ReportDocuments).
using System.Collections.Generic;

namespace CrystalDecisions.CrystalReports.Engine
{
    /// <summary>A list of report documents.</summary>
    public class ReportDocuments : List<ReportDocument>
    {
    }
}
