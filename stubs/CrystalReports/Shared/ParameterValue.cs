// Stands in for the Crystal Reports runtime (CrystalDecisions.Shared.ParameterValue).
namespace CrystalDecisions.Shared
{
    /// <summary>One value of a parameter.</summary>
    public abstract class ParameterValue
    {
    }
}
