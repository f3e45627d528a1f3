// Stands in for the Crystal Reports runtime (CrystalDecisions.Shared.IParameterField).
namespace CrystalDecisions.Shared
{
    /// <summary>A report parameter: its name and current values.</summary>
    public interface IParameterField
    {
        string Name { get; set; }

        ParameterValues CurrentValues { get; }
    }
}
