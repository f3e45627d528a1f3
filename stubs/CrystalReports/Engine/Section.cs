// Stands in for the Crystal Reports runtime (CrystalDecisions.CrystalReports.Engine.Section).
namespace CrystalDecisions.CrystalReports.Engine
{
    /// <summary>A band of the report with its named objects.</summary>
    public class Section
    {
        private readonly ReportObjects reportObjects = new ReportObjects();

        public Section(string name)
        {
            Name = name;
        }

        public string Name { get; private set; }

        public ReportObjects ReportObjects
        {
            get { return reportObjects; }
        }
    }
}
