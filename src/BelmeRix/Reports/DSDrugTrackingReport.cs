/*
 * Builds an untyped DataSet with one DrugTracking table for the drug tracking report; no primary
 * key is set, so duplicate DrugID rows are accepted.
 */
using System.Data;

namespace BelmeRix.Reports
{
    /// <summary>
    /// Data of the drug tracking report (DrugTrackingReport): the cash and insurance totals of each tracked drug.
    /// </summary>
    public class DSDrugTrackingReport : DataSet
    {
        public DSDrugTrackingReport()
        {
            DataSetName = "DSDrugTrackingReport";
            DataTable table = Tables.Add("DrugTracking");
            table.Columns.Add("SNo", typeof(long));
            table.Columns.Add("Drug", typeof(string));
            table.Columns.Add("DIN", typeof(string));
            // Only SNo and DrugID are numeric; every quantity, money and ratio column is a string,
            // so a sort on Total compares text and puts "100" before "9".
            table.Columns.Add("CashQty", typeof(string));
            table.Columns.Add("InsQty", typeof(string));
            table.Columns.Add("AcqCost", typeof(string));
            table.Columns.Add("CashCopay", typeof(string));
            table.Columns.Add("InsCopay", typeof(string));
            table.Columns.Add("PatPaid", typeof(string));
            table.Columns.Add("InsPaid", typeof(string));
            table.Columns.Add("Total", typeof(string));
            table.Columns.Add("DrugID", typeof(long));
            table.Columns.Add("CashOverInsCopayRatio", typeof(string));
            table.Columns.Add("InsOverCashRatio", typeof(string));
        }
    }
}
