/*
 * Builds an untyped dataset for the group charge account statement: one table of statement lines
 * and one table of the pharmacy's name, address and city. Every column is string-typed, so amounts
 * must be stored as text that is already formatted.
 */
using System.Data;

namespace BelmeRix.AccountReceivables
{
    /// <summary>
    /// Data of the group charge account statement (ChargeAccGroupStatmentReport): the statement lines and the pharmacy heading.
    /// </summary>
    public class ChargeAccGroupStatment : DataSet
    {
        public ChargeAccGroupStatment()
        {
            DataSetName = "ChargeAccGroupStatment";
            DataTable table1 = Tables.Add("rptV_ChargeAccStatement");
            table1.Columns.Add("SNo", typeof(string));
            table1.Columns.Add("Perticular", typeof(string));
            table1.Columns.Add("TransactionAmount", typeof(string));
            table1.Columns.Add("Debited", typeof(string));
            table1.Columns.Add("Credited", typeof(string));
            // The space is part of this column name, so any lookup by name must include it exactly
            // as written.
            table1.Columns.Add("Patient Name", typeof(string));
            table1.Columns.Add("BillingID", typeof(string));
            DataTable table2 = Tables.Add("RX_Pharmacy");
            table2.Columns.Add("Name", typeof(string));
            table2.Columns.Add("Address", typeof(string));
            table2.Columns.Add("City", typeof(string));
        }
    }
}
