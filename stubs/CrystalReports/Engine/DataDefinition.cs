// Stands in for the Crystal Reports runtime (CrystalDecisions.CrystalReports.Engine.DataDefinition).
using CrystalDecisions.Shared;

namespace CrystalDecisions.CrystalReports.Engine
{
    /// <summary>The data side of a report: its parameters, in the order they were first given.</summary>
    public class DataDefinition
    {
        private readonly ParameterFields parameterFields;

        internal DataDefinition(ParameterFields parameterFields)
        {
            this.parameterFields = parameterFields;
        }

        public ParameterFields ParameterFields
        {
            get { return parameterFields; }
        }
    }
}
