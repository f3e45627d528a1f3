// Stands in for the Crystal Reports runtime (CrystalDecisions.Shared.ParameterFields).
using System;
using System.Collections.Generic;

namespace CrystalDecisions.Shared
{
    /// <summary>The parameters of a report, in the order they were first given.</summary>
    public class ParameterFields : List<ParameterField>
    {
        /// <summary>The parameter of that name (names compare without case), or null.</summary>
        public ParameterField this[string name]
        {
            get { return Find(p => string.Equals(p.Name, name, StringComparison.OrdinalIgnoreCase)); }
        }
    }
}
