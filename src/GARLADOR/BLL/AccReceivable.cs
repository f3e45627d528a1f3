using System;
using System.Data;
using System.Data.SqlClient;
using System.Globalization;

namespace GARLADOR.BLL
{
    /// <summary>
    /// Charge accounts (RX_ChargeAccTransaction): what a patient's charge account was debited and
    /// credited.
    /// </summary>
    public class AccReceivable
    {
        /// <summary>The period of the statement (MM/dd/yyyy); "" for no limit.</summary>
        public string fromDate = "";
        public string toDate = "";

        /// <summary>
        /// The transactions of the patient's charge account in the period, the oldest first: Date,
        /// Particular, Debited, Credited, with the patient's name.
        /// </summary>
        public DataSet ChargeAccViewStatementDetail(string patientId)
        {
            int id;
            int.TryParse((patientId ?? "").Trim(), out id);
            SqlCommand cmd = new SqlCommand();
            string sql = "select row_number() over (order by isnull(c.TransactionDate, c.CreatedDate), c.recordid) as 'SNo', c.recordid as 'RecordID', c.billingid as 'BillingID', " +
                "convert(varchar(10), isnull(c.TransactionDate, c.CreatedDate), 101) as 'Date', isnull(c.perticular,'') as 'Particular', " +
                "convert(money, isnull(c.AmtDebited,'0')) as 'Debited', isnull(c.amtcredited,0) as 'Credited', p.PName as 'Patient Name' " +
                "from RX_ChargeAccTransaction c left join rx_patient p on p.recordid = c.patientid where c.patientid = @ID and isnull(c.Status,1) <> 2";
            cmd.Parameters.AddWithValue("@ID", id);
            DateTime d;
            if (DateTime.TryParse(fromDate, CultureInfo.InvariantCulture, DateTimeStyles.None, out d))
            {
                sql += " and isnull(c.TransactionDate, c.CreatedDate) >= @From";
                cmd.Parameters.AddWithValue("@From", d.Date);
            }
            if (DateTime.TryParse(toDate, CultureInfo.InvariantCulture, DateTimeStyles.None, out d))
            {
                sql += " and isnull(c.TransactionDate, c.CreatedDate) < @To";
                cmd.Parameters.AddWithValue("@To", d.Date.AddDays(1));
            }
            cmd.CommandText = sql + " order by isnull(c.TransactionDate, c.CreatedDate), c.recordid";
            DataSet ds = new DataSet();
            ds.Tables.Add(DB.GetData(cmd));
            return ds;
        }
    }
}
