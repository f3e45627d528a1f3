// Stands in for the Crystal Reports runtime (CrystalDecisions.Shared.ParameterDiscreteValue).
namespace CrystalDecisions.Shared
{
    /// <summary>A single value of a parameter.</summary>
    public class ParameterDiscreteValue : ParameterValue
    {
        public object Value { get; set; }
    }
}
