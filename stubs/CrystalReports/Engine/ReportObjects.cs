// Stands in for the Crystal Reports runtime (CrystalDecisions.CrystalReports.Engine.ReportObjects).
using System;
using System.Collections.Generic;

namespace CrystalDecisions.CrystalReports.Engine
{
    /// <summary>The objects of a section. The layouts are not at hand, so an object asked for by
    /// name is made the first time it is asked for.</summary>
    public class ReportObjects : List<ReportObject>
    {
        public ReportObject this[string name]
        {
            get
            {
                ReportObject found = Find(o => string.Equals(o.Name, name, StringComparison.OrdinalIgnoreCase));
                if (found == null)
                {
                    found = new ReportObject(name);
                    Add(found);
                }
                return found;
            }
        }
    }
}
