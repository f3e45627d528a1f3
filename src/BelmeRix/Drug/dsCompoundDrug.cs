/*
 * Creates a DataSet holding one table, Rx_DrugCmdDtlCost, whose columns are declared here in code,
 * so the set needs no schema file. Any code that fills or reads it by table or column name must
 * match these names and types exactly.
 */
using System.Data;

namespace BelmeRix.Drug
{
    /// <summary>
    /// Data of the compound drug report (CompundDrug): the ingredient costs.
    /// </summary>
    public class dsCompoundDrug : DataSet
    {
        public dsCompoundDrug()
        {
            // DataSetName becomes the root element name when the set is written to or read from
            // XML.
            DataSetName = "dsCompoundDrug";
            DataTable table = Tables.Add("Rx_DrugCmdDtlCost");
            // Ids are long, and cost and quantity are decimal. The dates are strings, so no date
            // conversion happens on load and sorting on them compares text.
            table.Columns.Add("RecordID", typeof(long));
            table.Columns.Add("RefRecordID", typeof(long));
            table.Columns.Add("ProductID", typeof(string));
            table.Columns.Add("ProductIDQualif", typeof(string));
            table.Columns.Add("Cost", typeof(decimal));
            table.Columns.Add("Quantity", typeof(decimal));
            table.Columns.Add("BasisOfCost", typeof(long));
            table.Columns.Add("Status", typeof(string));
            table.Columns.Add("CreatedDate", typeof(string));
            table.Columns.Add("ModifiedDate", typeof(string));
            table.Columns.Add("ModifierCodeCount", typeof(string));
            table.Columns.Add("ModifierCode", typeof(string));
            table.Columns.Add("ProductName", typeof(string));
            table.Columns.Add("code", typeof(string));
            table.Columns.Add("Lot", typeof(string));
            table.Columns.Add("Lot_Exp_Date", typeof(string));
            table.Columns.Add("Manufacturer", typeof(string));
        }
    }
}
