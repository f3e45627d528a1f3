// Stands in for the Crystal Reports runtime (CrystalDecisions.Shared.ParameterField).
using System.Linq;

namespace CrystalDecisions.Shared
{
    /// <summary>A named report parameter with the values given to it.</summary>
    public class ParameterField : IParameterField
    {
        private readonly ParameterValues currentValues = new ParameterValues();

        public string Name { get; set; }

        public ParameterValues CurrentValues
        {
            get { return currentValues; }
        }

        /// <summary>The values as the report prints them, joined by ", ".</summary>
        internal string DisplayText
        {
            get
            {
                return string.Join(", ", currentValues.OfType<ParameterDiscreteValue>()
                    .Select(v => v.Value == null ? "" : v.Value.ToString()));
            }
        }
    }
}
