using System.Collections.Generic;

namespace GARLADOR.PMP
{
    /// <summary>
    /// One segment of a prescription monitoring file (ASAP): its identifier (TH, IS, PHA, PAT,
    /// DSP, PRE, CDI, AIR, TP, TT), its name and its elements in order, each as reference
    /// (TH01 ...), name and value.
    /// </summary>
    public class PMPSegment
    {
        public string SegmentID = "";
        public string Name = "";
        public List<string[]> Elements = new List<string[]>();

        /// <summary>The value of element number (1 the first), "" when the segment has none.</summary>
        public string Value(int number)
        {
            return number >= 1 && number <= Elements.Count ? Elements[number - 1][2] : "";
        }
    }
}
