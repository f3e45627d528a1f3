/*
 * Builds an untyped DataSet whose single table, rxv_ProfileReport, has a fixed set of named, typed
 * columns. The constructor adds no rows, so callers must fill the table before use.
 */
using System.Data;

namespace BelmeRix.Profile
{
    /// <summary>
    /// Data of the patient profile (PrintPatientProfile): the rows of rxv_ProfileReport.
    /// </summary>
    public class ProfileReportDataSet : DataSet
    {
        public ProfileReportDataSet()
        {
            DataSetName = "ProfileReportDataSet";
            // Lookups by table or column name have to use these exact strings, including the space
            // in Pat Paid.
            DataTable table = Tables.Add("rxv_ProfileReport");
            table.Columns.Add("Drug_Name", typeof(string));
            table.Columns.Add("ProSig", typeof(string));
            table.Columns.Add("PrescriberName", typeof(string));
            table.Columns.Add("PatientID", typeof(long));
            table.Columns.Add("PhName", typeof(string));
            table.Columns.Add("PhAddress", typeof(string));
            table.Columns.Add("PhCity", typeof(string));
            table.Columns.Add("PhState", typeof(string));
            table.Columns.Add("PhZip", typeof(string));
            table.Columns.Add("PhPhone", typeof(string));
            table.Columns.Add("PhFax", typeof(string));
            table.Columns.Add("PaName", typeof(string));
            table.Columns.Add("PaAddress", typeof(string));
            table.Columns.Add("PaCity", typeof(string));
            table.Columns.Add("PaZip", typeof(string));
            table.Columns.Add("PaPhone", typeof(string));
            // PaDOB, Fill_Date and Written_Date are strings, so no date conversion happens here
            // and their format is whatever the filling code writes.
            table.Columns.Add("PaDOB", typeof(string));
            table.Columns.Add("PaGender", typeof(string));
            table.Columns.Add("PrZip", typeof(string));
            table.Columns.Add("RecordID", typeof(long));
            table.Columns.Add("RxID", typeof(long));
            table.Columns.Add("RxRefillID", typeof(long));
            table.Columns.Add("RxPrintID", typeof(string));
            // QtyFilled, RxTotal and Pat Paid are decimal. Assigning a value that cannot convert,
            // such as the text abc, throws.
            table.Columns.Add("QtyFilled", typeof(decimal));
            table.Columns.Add("Fill_Date", typeof(string));
            table.Columns.Add("PaState", typeof(string));
            table.Columns.Add("Days", typeof(string));
            table.Columns.Add("Refills", typeof(string));
            table.Columns.Add("NDC", typeof(string));
            table.Columns.Add("RPH", typeof(string));
            table.Columns.Add("RxTotal", typeof(decimal));
            table.Columns.Add("Pat Paid", typeof(decimal));
            table.Columns.Add("plan", typeof(string));
            table.Columns.Add("Written_Date", typeof(string));
        }
    }
}
