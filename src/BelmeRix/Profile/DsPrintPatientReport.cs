using System.Data;

namespace BelmeRix.Profile
{
    /// <summary>
    /// Data set of the audit screen's patient print; the screen holds it and fills no tables.
    /// </summary>
    public class DsPrintPatientReport : DataSet
    {
        public DsPrintPatientReport()
        {
            DataSetName = "DsPrintPatientReport";
        }
    }
}
