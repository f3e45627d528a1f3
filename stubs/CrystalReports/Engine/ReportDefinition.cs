// Stands in for the Crystal Reports runtime (CrystalDecisions.CrystalReports.Engine.ReportDefinition).
namespace CrystalDecisions.CrystalReports.Engine
{
    /// <summary>The layout of a report: its sections.</summary>
    public class ReportDefinition
    {
        private readonly Sections sections = new Sections();

        public Sections Sections
        {
            get { return sections; }
        }
    }
}
