// Stands in for the Crystal Reports runtime (CrystalDecisions.CrystalReports.Engine.ObjectFormat).
namespace CrystalDecisions.CrystalReports.Engine
{
    /// <summary>How a report object prints; a suppressed object is left out.</summary>
    public class ObjectFormat
    {
        public bool EnableSuppress { get; set; }
    }
}
