// Stands in for the Crystal Reports runtime (CrystalDecisions.CrystalReports.Engine.ReportObject).
namespace CrystalDecisions.CrystalReports.Engine
{
    /// <summary>A named object of a section. A suppressed object named after a column or a
    /// parameter (the name itself, or the name followed by "1") leaves that column or parameter
    /// out of the printed report.</summary>
    public class ReportObject
    {
        private readonly ObjectFormat objectFormat = new ObjectFormat();

        public ReportObject(string name)
        {
            Name = name;
        }

        public string Name { get; private set; }

        public ObjectFormat ObjectFormat
        {
            get { return objectFormat; }
        }
    }
}
