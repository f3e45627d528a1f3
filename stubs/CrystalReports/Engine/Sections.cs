// Stands in for the Crystal Reports runtime (CrystalDecisions.CrystalReports.Engine.Sections).
using System;
using System.Collections.Generic;

namespace CrystalDecisions.CrystalReports.Engine
{
    /// <summary>The sections of a report, named Section1, Section2, ... by position. The layouts
    /// are not at hand, so a section asked for by position or name is made when first asked for.</summary>
    public class Sections : List<Section>
    {
        public new Section this[int index]
        {
            get
            {
                if (index < 0)
                {
                    throw new ArgumentOutOfRangeException("index");
                }
                while (Count <= index)
                {
                    Add(new Section("Section" + (Count + 1)));
                }
                return base[index];
            }
        }

        public Section this[string name]
        {
            get
            {
                Section found = Find(s => string.Equals(s.Name, name, StringComparison.OrdinalIgnoreCase));
                if (found == null)
                {
                    found = new Section(name);
                    Add(found);
                }
                return found;
            }
        }
    }
}
