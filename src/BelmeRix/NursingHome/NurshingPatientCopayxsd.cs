/*
 * Builds, in code, an untyped DataSet holding one table, NursingPatientCopay, with fixed column
 * names and types for the copay rows.
 */
using System;
using System.Data;

namespace BelmeRix.NursingHome
{
    /// <summary>
    /// Data of the copay tracker of nursing home patients (rptNursingHomePatientByCopay).
    /// </summary>
    public class NurshingPatientCopayxsd : DataSet
    {
        public NurshingPatientCopayxsd()
        {
            DataSetName = "NurshingPatientCopayxsd";
            // The table has no key or constraints, so duplicate rows are accepted.
            DataTable table = Tables.Add("NursingPatientCopay");
            table.Columns.Add("SNO", typeof(string));
            table.Columns.Add("Nursing_HomeName", typeof(string));
            table.Columns.Add("Phone", typeof(string));
            // Ids are long and the money columns are decimal, while CopayAmt, unlike the other
            // amounts, is a string column.
            table.Columns.Add("PatientID", typeof(long));
            table.Columns.Add("PatientName", typeof(string));
            table.Columns.Add("RxPrintID", typeof(string));
            table.Columns.Add("NursingID", typeof(long));
            table.Columns.Add("Drug_Name", typeof(string));
            table.Columns.Add("Fill_Date", typeof(DateTime));
            table.Columns.Add("Plan", typeof(string));
            table.Columns.Add("PayAmt", typeof(decimal));
            table.Columns.Add("InsPaid", typeof(decimal));
            table.Columns.Add("Total", typeof(decimal));
            table.Columns.Add("CopayAmt", typeof(string));
        }
    }
}
