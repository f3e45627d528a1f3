/*
 * Builds an untyped DataSet for the dispense status report with a prescription table, rxv_Process,
 * and a Signature table of raw bytes.
 */
using System.Data;

namespace BelmeRix.RxProcess
{
    /// <summary>
    /// Data of the dispense status report (RxDispenseStatusRpt): the prescriptions and the pickup signatures.
    /// </summary>
    public class DSDispenseStatus : DataSet
    {
        public DSDispenseStatus()
        {
            DataSetName = "DSDispenseStatus";
            DataTable table1 = Tables.Add("rxv_Process");
            table1.Columns.Add("RxPrintId", typeof(string));
            table1.Columns.Add("PatientName", typeof(string));
            table1.Columns.Add("Drug_Name", typeof(string));
            table1.Columns.Add("qtyfilled", typeof(decimal));
            table1.Columns.Add("plan", typeof(string));
            table1.Columns.Add("pickupDate", typeof(string));
            table1.Columns.Add("EsignImage", typeof(string));
            // Signature has no column tying it to an rxv_Process row, so the two tables are
            // related only by how callers fill them.
            DataTable table2 = Tables.Add("Signature");
            table2.Columns.Add("Signature", typeof(byte[]));
        }
    }
}
