using System.Data;

namespace BelmeRix.NursingHome
{
    /// <summary>
    /// Data of the medication administration record (PrintMar): one row a prescription, all text.
    /// </summary>
    public class DsPrintMARxsd : DataSet
    {
        public DsPrintMARxsd()
        {
            DataSetName = "DsPrintMARxsd";
            DataTable table = Tables.Add("PrintMAR");
            table.Columns.Add("Sno", typeof(string));
            table.Columns.Add("Rx#", typeof(string));
            table.Columns.Add("DrugName", typeof(string));
            table.Columns.Add("Sig", typeof(string));
            table.Columns.Add("PrescriberName", typeof(string));
            table.Columns.Add("DiscontinueDate", typeof(string));
            table.Columns.Add("Timings", typeof(string));
        }
    }
}
