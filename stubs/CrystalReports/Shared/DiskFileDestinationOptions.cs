// Stands in for the Crystal Reports runtime (CrystalDecisions.Shared.DiskFileDestinationOptions).
namespace CrystalDecisions.Shared
{
    /// <summary>The file an export to disk writes.</summary>
    public class DiskFileDestinationOptions
    {
        public string DiskFileName { get; set; }
    }
}
