// Stands in for the Crystal Reports runtime (CrystalDecisions.Shared.ExportDestinationType).
namespace CrystalDecisions.Shared
{
    /// <summary>Where an export goes.</summary>
    public enum ExportDestinationType
    {
        NoDestination = 0,
        DiskFile = 1
    }
}
