// Stands in for the Crystal Reports runtime (CrystalDecisions.ReportSource.CachedReportConstants).
using System;

namespace CrystalDecisions.ReportSource
{
    /// <summary>Defaults of cached reports.</summary>
    public static class CachedReportConstants
    {
        public static readonly TimeSpan DEFAULT_TIMEOUT = TimeSpan.FromHours(6);
    }
}
