using System.Data;

namespace BelmeRix.Administration
{
    /// <summary>
    /// Data set of the label screens; the screens hold it and fill no tables.
    /// </summary>
    public class DsPRNReport : DataSet
    {
        public DsPRNReport()
        {
            DataSetName = "DsPRNReport";
        }
    }
}
