using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Globalization;

namespace GARLADOR.BLL
{
    /// <summary>
    /// The prescription queues, logs and reports: each method gives the rows its screen lists (and,
    /// where the screen shows them, their totals and summaries) for the filter it is given. The
    /// screens that build their own filter text hand it over in DynamicQuery.
    /// </summary>
    public class Reports
    {
        #region Fields set by the screens

        public DateTime FromDate = DateTime.Today;
        public DateTime ToDate = DateTime.Today;
        /// <summary>Filter text a screen builds from its own choices (given SQL of the screen).</summary>
        public string DynamicQuery = "";
        public string NameOrNDC = "";
        public string PatientID = "";
        public string PrescriberID = "";
        public string InsurancePlanID = "";
        public string RxStatus = "";
        /// <summary>The accepted claim, its Rx and its reconcile status (1 reconciled, 2 over paid, 3 under paid).</summary>
        public long RecordId = 0;
        public long RXNo = 0;
        public string Status = "";

        #endregion

        #region Helpers

        /// <summary>The joins of a fill (rx_process p) to its patient, drug, prescriber, plan and statuses.</summary>
        private const string RxJoins =
            " from rx_process p left join rx_patient pat on pat.recordid = p.patientid left join rx_drug d on d.recordid = p.drugid" +
            " left join rx_prescriber pr on pr.recordid = p.prescriberid left join RX_InsurancePlan ip on ip.recordid = p.InsurancePlanID" +
            " left join rx_insurance ins on ins.recordid = ip.Plan_ID left join mrxstatus s on s.ID = p.rxstatus" +
            " left join mrxdeliverystatus ds on ds.ID = p.Dispense_Status left join RX_NursingHome nh on nh.RecordID = pat.nursingid ";

        private const string PlanCode = "isnull(ins.PlanCode, 'CASH')";
        private const string InsPaid = "convert(money, case when isnumeric(p.ApprovedByIns) = 1 then p.ApprovedByIns else '0' end)";
        private const string PatPaid = "isnull(p.Copay, 0)";
        private const string AcqCost = "isnull(p.AcqCost, 0)";
        private const string RxTotal = "isnull(p.RxTotal, 0)";
        private const string Fee = "isnull(p.DispenseFees, 0)";
        private const string IsLtc = "(isnull(pat.nursingid, 0) <> 0 or isnull(pat.PatientType, 0) = 234)";

        /// <summary>
        /// The queue state of a fill: T-Q while it waits in the transmit queue, T-R when its claim
        /// was rejected, else its status.
        /// </summary>
        private const string RxS =
            "case when exists (select 1 from TransmissionLog tl where tl.RxID = p.recordid and isnull(tl.Status, 1) = 1) then 'T-Q'" +
            " when p.rxstatus = 4 then 'T-R' else isnull(s.ShortDesc, '') end";

        private static int Id(string s)
        {
            int i;
            return int.TryParse((s ?? "").Trim(), NumberStyles.Integer, CultureInfo.InvariantCulture, out i) ? i : 0;
        }

        private static SqlCommand Command(string sql, params object[] nameValues)
        {
            SqlCommand cmd = new SqlCommand(sql);
            for (int i = 0; i + 1 < nameValues.Length; i += 2)
            {
                cmd.Parameters.AddWithValue((string)nameValues[i], nameValues[i + 1] ?? DBNull.Value);
            }
            return cmd;
        }

        /// <summary>
        /// " and column in (@p0, @p1 ...)" for the numbers of a comma list, their values added to
        /// the command; "" when the list holds none.
        /// </summary>
        private static string InList(SqlCommand cmd, string column, string list, string prefix)
        {
            List<string> names = new List<string>();
            foreach (string part in (list ?? "").Split(','))
            {
                int value;
                if (!int.TryParse(part.Trim(), NumberStyles.Integer, CultureInfo.InvariantCulture, out value))
                    continue;
                string name = "@" + prefix + names.Count;
                names.Add(name);
                cmd.Parameters.AddWithValue(name, value);
            }
            return names.Count == 0 ? "" : " and " + column + " in (" + string.Join(",", names.ToArray()) + ")";
        }

        /// <summary>The filter of fills filled on the days from through to.</summary>
        private static string FillDates(SqlCommand cmd, DateTime from, DateTime to)
        {
            cmd.Parameters.AddWithValue("@From", from.Date);
            cmd.Parameters.AddWithValue("@ToNext", to.Date.AddDays(1));
            return " and p.fill_date >= @From and p.fill_date < @ToNext";
        }

        private static DataSet AsDataSet(params DataTable[] tables)
        {
            DataSet ds = new DataSet();
            for (int i = 0; i < tables.Length; i++)
            {
                tables[i].TableName = "Table" + (i == 0 ? "" : i.ToString());
                ds.Tables.Add(tables[i]);
            }
            return ds;
        }

        private static decimal Sum(DataTable dt, string column)
        {
            decimal total = 0;
            foreach (DataRow dr in dt.Rows)
            {
                decimal d;
                if (dr[column] != DBNull.Value && decimal.TryParse(dr[column].ToString(), NumberStyles.Any, CultureInfo.CurrentCulture, out d))
                    total += d;
            }
            return total;
        }

        /// <summary>One row holding the sums of the columns of dt (and the row count as countColumn, if given).</summary>
        private static DataTable Totals(DataTable dt, string countColumn, params string[] columns)
        {
            DataTable total = new DataTable();
            if (countColumn != null)
                total.Columns.Add(countColumn, typeof(int));
            foreach (string c in columns)
                total.Columns.Add(c, typeof(decimal));
            DataRow row = total.NewRow();
            if (countColumn != null)
                row[countColumn] = dt.Rows.Count;
            foreach (string c in columns)
                row[c] = Sum(dt, c);
            total.Rows.Add(row);
            return total;
        }

        /// <summary>Numbers the rows of dt in its SNo column, from 1.</summary>
        private static DataTable Numbered(DataTable dt)
        {
            if (!dt.Columns.Contains("SNo"))
                return dt;
            dt.Columns["SNo"].ReadOnly = false;
            for (int i = 0; i < dt.Rows.Count; i++)
                dt.Rows[i]["SNo"] = i + 1;
            return dt;
        }

        #endregion

        #region Queues

        /// <summary>
        /// All Rx Q: the fills filled in the days given, of the plan (rx_insurance id, all with ""),
        /// in the statuses listed ("7,4"; all with ""); and the total of their value (TotalValue).
        /// </summary>
        public DataSet AllRxReport(string planId, DateTime from, DateTime to, string statusList)
        {
            try
            {
                SqlCommand cmd = new SqlCommand();
                string sql = "select convert(bit, 0) as 'Select', 0 as 'SNo', p.recordid as 'Recordid', p.RxPrintID as 'Rx#', convert(varchar(10), p.fill_date, 101) as 'FillDate', " +
                    RxS + " as 'RxS', isnull(ds.ShortDesc, '') as 'DispS', " +
                    "case isnull(p.pendingstatus, 0) when 1 then 'Pending' when 2 then 'PartiallFill' else '' end as 'Pending Status', " +
                    "pat.PName as 'Patient', d.Drug_Name as 'Drug', convert(decimal(18,2), isnull(p.QtyFilled, 0)) as 'Dispensed QTY', convert(decimal(18,2), isnull(p.qtyrem, 0)) as 'Rem QTY', " +
                    "d.Qty_In_Hand as 'QtyInHand', " + PlanCode + " as 'Ins Plan', " + AcqCost + " as 'AcqCost', " + PatPaid + " as 'Copay', " + InsPaid + " as 'Ins Paid', " +
                    RxTotal + " as 'Total', case when isnull(p.AutoRefill, 0) = 1 then 'Y' else 'N' end as 'AutoRef', case when " + IsLtc + " then 'LTC' else 'RET' end as 'Type', " +
                    "isnull(p.pendingstatus, 0) as 'PendingStatus', isnull(p.InsurancePlanID, 0) as 'InsuranceID', p.patientid as 'PatientID', p.fill_date as 'Sort', " +
                    "(select max(tl.recordid) from TransmissionLog tl where tl.RxID = p.recordid and isnull(tl.Status, 1) = 1) as 'TLID'" +
                    RxJoins + "where 1 = 1" + FillDates(cmd, from, to) + InList(cmd, "p.rxstatus", statusList, "S");
                if (Id(planId) > 0)
                {
                    sql += " and ip.Plan_ID = @Plan";
                    cmd.Parameters.AddWithValue("@Plan", Id(planId));
                }
                cmd.CommandText = sql + " order by p.fill_date, p.recordid";
                DataTable dt = Numbered(DB.GetData(cmd));
                DataTable total = new DataTable();
                total.Columns.Add("TotalValue", typeof(decimal));
                total.Rows.Add(Sum(dt, "Total"));
                return AsDataSet(dt, total);
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("Reports", "AllRxReport", ex.Message, ex);
                throw;
            }
        }

        /// <summary>The columns the prescription logs and queues share.</summary>
        private const string LogColumns =
            "convert(bit, 0) as 'Select', 0 as 'SNo', p.recordid as 'recordid', convert(varchar(10), p.fill_date, 101) as 'FillDate', p.RxPrintID as 'Rx#', " +
            "pat.PName as 'Patient Name', d.Drug_Name as 'DrugName', pr.PrescriberName as 'Prescriber', convert(decimal(18,2), isnull(p.QtyFilled, 0)) as 'Qty', " +
            PlanCode + " as 'Plan', " + RxTotal + " as 'Total', isnull(p.status, 1) as 'status', ";

        /// <summary>
        /// Hold Prescription Log: the fills filled in the days given of the plan (all with ""), in
        /// the statuses listed, of LTC (patTypeId "234") or retail ("233") patients or all; and
        /// their Total.
        /// </summary>
        public DataSet UnbilledReport(string planId, DateTime from, DateTime to, string statusList, string patTypeId)
        {
            try
            {
                SqlCommand cmd = new SqlCommand();
                string sql = "select " + LogColumns + RxS + " as 'RxS', '' as 'Action', " +
                    "(select convert(varchar(10), max(a.ToBeProcessedDate), 101) from Rx_AutoTransmitQueue a where a.rxid = p.recordid and isnull(a.status, 0) = 0) as 'AutoTransmitDate', " +
                    "isnull(nh.Nursing_HomeName, '') as 'NhName'" + RxJoins + "where 1 = 1" + FillDates(cmd, from, to) + InList(cmd, "p.rxstatus", statusList, "S");
                if (Id(planId) > 0)
                {
                    sql += " and ip.Plan_ID = @Plan";
                    cmd.Parameters.AddWithValue("@Plan", Id(planId));
                }
                if (patTypeId == "234")
                    sql += " and " + IsLtc;
                else if (patTypeId == "233")
                    sql += " and not " + IsLtc;
                cmd.CommandText = sql + " order by p.fill_date, p.recordid";
                DataTable dt = Numbered(DB.GetData(cmd));
                return AsDataSet(dt, Totals(dt, null, "Total"));
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("Reports", "UnbilledReport", ex.Message, ex);
                throw;
            }
        }

        /// <summary>
        /// Unbilled Rejected Q: the unbilled (7) and rejected (4) fills filled in the days given;
        /// those waiting in the transmit queue only with includeTransmitQueue.
        /// </summary>
        public DataSet UnbilledRx(DateTime from, DateTime to, bool includeTransmitQueue)
        {
            try
            {
                SqlCommand cmd = new SqlCommand();
                string sql = "select " + LogColumns + "case when isnull(p.AutoRefill, 0) = 1 then 'Y' else 'N' end as 'AutoRef', " +
                    "case when " + IsLtc + " then 'LTC' else 'RET' end as 'Type', " + RxS + " as 'RxS', '' as 'Action', " +
                    "case when isnull(p.status, 1) = 1 then 'Y' else 'N' end as 'Active', isnull(p.Reason, '') as 'RejMsg'" +
                    RxJoins + "where p.rxstatus in (7, 4)" + FillDates(cmd, from, to);
                if (!includeTransmitQueue)
                    sql += " and not exists (select 1 from TransmissionLog tl where tl.RxID = p.recordid and isnull(tl.Status, 1) = 1)";
                cmd.CommandText = sql + " order by p.fill_date, p.recordid";
                return AsDataSet(Numbered(DB.GetData(cmd)));
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("Reports", "UnbilledRx", ex.Message, ex);
                throw;
            }
        }

        /// <summary>
        /// Billed Accepted Prescription Log: the fills filled in the days given whose claim was
        /// accepted and not reversed, of the plan (all with ""), with what the plan paid; and their
        /// Total.
        /// </summary>
        public DataSet BilledReport(string planId, DateTime from, DateTime to, string statusList)
        {
            try
            {
                SqlCommand cmd = new SqlCommand();
                string sql = "select " + LogColumns + "p.recordid as 'RxID', a.ClaimTransmitID as 'ClaimTransmitID', isnull(a.AmtApprovedByIns, 0) as 'Paid by Ins', " +
                    "isnull(a.CopayAmt, 0) as 'copay', " + RxS + " as 'RxS', '' as 'Action'" + RxJoins +
                    "inner join rx_acceptedclaimtransmission a on a.rxid = p.recordid and isnull(a.isreversed, 0) = 0 where 1 = 1" +
                    FillDates(cmd, from, to) + InList(cmd, "p.rxstatus", statusList, "S");
                if (Id(planId) > 0)
                {
                    sql += " and ip.Plan_ID = @Plan";
                    cmd.Parameters.AddWithValue("@Plan", Id(planId));
                }
                cmd.CommandText = sql + " order by p.fill_date, p.recordid";
                DataTable dt = Numbered(DB.GetData(cmd));
                return AsDataSet(dt, Totals(dt, null, "Total"));
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("Reports", "BilledReport", ex.Message, ex);
                throw;
            }
        }

        /// <summary>The verification queue rows (the last of each Rx) whose state is one of those given.</summary>
        private DataSet VerificationQueue(DateTime from, DateTime to, string states, string method)
        {
            try
            {
                SqlCommand cmd = new SqlCommand();
                string sql = "select " + LogColumns + "v.recordId as 'VRecordID', convert(varchar(10), v.CreatedDate, 101) as 'CreatedDate', " +
                    "case isnull(v.isVerified, 0) when 1 then 'Verified' when 2 then 'Rejected' when 3 then 'Reopen' else 'NotVerified' end as 'Isverified', " +
                    "isnull(v.Remarks, '') as 'Remarks', " + RxS + " as 'RxS', '' as 'Action'" + RxJoins +
                    "inner join Rx_VerificationQueue v on v.RXId = p.recordid " +
                    "where v.recordId in (select max(q.recordId) from Rx_VerificationQueue q group by q.RXId) and isnull(v.isVerified, 0) in (" + states + ")" +
                    FillDates(cmd, from, to) + " order by p.fill_date, p.recordid";
                cmd.CommandText = sql;
                return AsDataSet(Numbered(DB.GetData(cmd)));
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("Reports", method, ex.Message, ex);
                throw;
            }
        }

        /// <summary>Verify Q: the fills filled in the days given waiting for the pharmacist (not verified or reopened).</summary>
        public DataSet UnVerifiedQ(DateTime from, DateTime to)
        {
            return VerificationQueue(from, to, "0, 3", "UnVerifiedQ");
        }

        /// <summary>Verify Rejected Q: the fills filled in the days given that the pharmacist rejected, with the reason.</summary>
        public DataSet RejVerifiedQ(DateTime from, DateTime to)
        {
            return VerificationQueue(from, to, "2", "RejVerifiedQ");
        }

        #endregion
    }
}
