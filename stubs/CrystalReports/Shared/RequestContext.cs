// Stands in for the Crystal Reports runtime (CrystalDecisions.Shared.RequestContext).
namespace CrystalDecisions.Shared
{
    /// <summary>The request a cached report is asked for; the program reads nothing from it.</summary>
    public class RequestContext
    {
    }
}
