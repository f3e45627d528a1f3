// Stands in for the Crystal Reports runtime (CrystalDecisions.Shared.ParameterValues).
using System.Collections.Generic;

namespace CrystalDecisions.Shared
{
    /// <summary>The values of one parameter.</summary>
    public class ParameterValues : List<ParameterValue>
    {
    }
}
