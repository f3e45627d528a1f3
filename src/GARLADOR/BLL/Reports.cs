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

        #region Analysis and profit

        /// <summary>
        /// The money of each fill: what the plan paid (InsPaid), what the patient paid (PatPaid),
        /// the fee, the value (Total), the acquisition cost and the profit (InsPaid + PatPaid - AcqCost).
        /// </summary>
        private const string MoneyColumns =
            InsPaid + " as 'InsPaid', " + Fee + " as 'Fee', " + PatPaid + " as 'PatPaid', " + RxTotal + " as 'Total', " + AcqCost + " as 'AcqCost', " +
            InsPaid + " + " + PatPaid + " - " + AcqCost + " as 'NetProfit'";

        private const string MoneySums =
            "convert(decimal(18,2), sum(InsPaid)) as 'InsPaid', convert(decimal(18,2), sum(Fee)) as 'Fee', convert(decimal(18,2), sum(PatPaid)) as 'PatPaid', " +
            "convert(decimal(18,2), sum(Total)) as 'Total', convert(decimal(18,2), sum(AcqCost)) as 'AcqCost', convert(decimal(18,2), sum(NetProfit)) as 'NetProfit'";

        /// <summary>The fills filled from through to (days) in the statuses listed, one row of money each.</summary>
        private static string FillMoney(SqlCommand cmd, DateTime from, DateTime to, string statusList)
        {
            return "select p.recordid, p.fill_date, isnull(ip.Plan_ID, 0) as 'PlanId', " + PlanCode + " as 'Plan', " + MoneyColumns +
                RxJoins + "where 1 = 1" + FillDates(cmd, from, to) + InList(cmd, "p.rxstatus", statusList, "S");
        }

        /// <summary>
        /// Daily Rx Analysis: for each day and plan the Rx count and money of the fills filled from
        /// through to ("yyyy-MM-dd") in the statuses listed; the totals; and the same per plan.
        /// </summary>
        public DataSet rxDailyAnalysis(string from, string to, string statusList)
        {
            try
            {
                DateTime fromDate = DateTime.Parse(from, CultureInfo.InvariantCulture);
                DateTime toDate = DateTime.Parse(to, CultureInfo.InvariantCulture);
                SqlCommand cmd = new SqlCommand();
                string rows = FillMoney(cmd, fromDate, toDate, statusList);
                cmd.CommandText = "select convert(varchar(10), fill_date, 101) as 'Date', PlanId, [Plan], count(*) as 'Rxs', " + MoneySums +
                    " from (" + rows + ") x group by convert(varchar(10), fill_date, 101), PlanId, [Plan] order by min(fill_date), [Plan]";
                DataTable detail = DB.GetData(cmd);
                cmd.CommandText = "select PlanId, [Plan] as 'InsurancePlan', count(*) as 'Rxs', " + MoneySums + " from (" + rows + ") x group by PlanId, [Plan] order by [Plan]";
                DataTable summary = DB.GetData(cmd);
                return AsDataSet(detail, Totals(detail, null, "Rxs", "InsPaid", "Fee", "PatPaid", "Total", "AcqCost", "NetProfit"), summary);
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("Reports", "rxDailyAnalysis", ex.Message, ex);
                throw;
            }
        }

        /// <summary>
        /// Monthly Rx Analysis: for each month (Date, its first day) and plan the Rx count and money
        /// of the fills filled from through to ("MM/dd/yyyy") in the statuses listed; the totals;
        /// the same per plan; and per month for the chart.
        /// </summary>
        public DataSet rxDailyAnalysisMonthly(string from, string to, string statusList)
        {
            try
            {
                DateTime fromDate = DateTime.ParseExact(from, "MM/dd/yyyy", CultureInfo.InvariantCulture);
                DateTime toDate = DateTime.ParseExact(to, "MM/dd/yyyy", CultureInfo.InvariantCulture);
                SqlCommand cmd = new SqlCommand();
                string rows = FillMoney(cmd, fromDate, toDate, statusList);
                const string month = "convert(varchar(2), fill_date, 101) + '/01/' + convert(varchar(4), year(fill_date))";
                cmd.CommandText = "select " + month + " as 'Date', PlanId as 'PlanID', [Plan], count(*) as 'Rxs', " + MoneySums +
                    " from (" + rows + ") x group by " + month + ", PlanId, [Plan] order by min(fill_date), [Plan]";
                DataTable detail = DB.GetData(cmd);
                cmd.CommandText = "select PlanId as 'PlanID', [Plan] as 'InsurancePlan', count(*) as 'Rxs', " + MoneySums + " from (" + rows + ") x group by PlanId, [Plan] order by [Plan]";
                DataTable summary = DB.GetData(cmd);
                cmd.CommandText = "select " + month + " as 'Date', datename(month, min(fill_date)) + ' ' + convert(varchar(4), year(min(fill_date))) as 'Month', count(*) as 'Rxs', " + MoneySums +
                    " from (" + rows + ") x group by " + month + " order by min(fill_date)";
                DataTable chart = DB.GetData(cmd);
                return AsDataSet(detail, Totals(detail, null, "Rxs", "InsPaid", "Fee", "PatPaid", "Total", "AcqCost", "NetProfit"), summary, chart);
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("Reports", "rxDailyAnalysisMonthly", ex.Message, ex);
                throw;
            }
        }

        /// <summary>
        /// Paid Prescription Log: the fills filled from through to in the statuses listed, of the
        /// plan (rx_insurance id, all with 0); their totals; and the same per plan.
        /// </summary>
        public DataSet PaidPrescriptionLogDetail(long planId, DateTime from, DateTime to, string statusList)
        {
            try
            {
                SqlCommand cmd = new SqlCommand();
                string sql = "select 0 as 'SNo', convert(varchar(10), p.CreatedDate, 101) as 'Dated', convert(varchar(10), p.fill_date, 101) as 'Fill Date', p.RxPrintID as 'Rx#', " +
                    "pat.PName as 'Patient Name', d.Drug_Name as 'Drug Name', convert(decimal(18,2), isnull(p.QtyFilled, 0)) as 'Qty', " + PlanCode + " as 'Plan', " +
                    MoneyColumns + ", p.rxstatus as 'RxStatus', isnull(ip.Plan_ID, 0) as 'PlanId'" + RxJoins + "where 1 = 1" + FillDates(cmd, from, to) + InList(cmd, "p.rxstatus", statusList, "S");
                if (planId > 0)
                {
                    sql += " and ip.Plan_ID = @Plan";
                    cmd.Parameters.AddWithValue("@Plan", planId);
                }
                cmd.CommandText = sql + " order by p.fill_date, p.recordid";
                DataTable detail = Numbered(DB.GetData(cmd));
                detail.Columns.Remove("PlanId");
                DataTable total = Totals(detail, "Rx #", "InsPaid", "Fee", "PatPaid", "Total", "AcqCost", "NetProfit");
                cmd.CommandText = "select count(*) as 'Rx #', [Plan], " + MoneySums + " from (" + sql + ") x group by [Plan] order by [Plan]";
                DataTable summary = DB.GetData(cmd);
                return AsDataSet(detail, total, summary);
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("Reports", "PaidPrescriptionLogDetail", ex.Message, ex);
                throw;
            }
        }

        /// <summary>
        /// The fills with what a filter of the profit report names (Fill_Date, rxstatus, PlanID,
        /// NursingID, DrugId, PatientID, PrescriberId, RxsearchID, DigCode, patienttype), as the
        /// derived table rxv_process.
        /// </summary>
        private const string ProfitRows =
            "select p.recordid, p.fill_date as 'Fill_Date', p.rxstatus, isnull(ip.Plan_ID, 0) as 'PlanID', isnull(pat.nursingid, 0) as 'NursingID', " +
            "p.drugid as 'DrugId', p.patientid as 'PatientID', p.prescriberid as 'PrescriberId', p.RxSearchID as 'RxsearchID', d.NDC_ProductID as 'DigCode', " +
            "case when " + IsLtc + " then 234 else 233 end as 'patienttype', isnull(p.IsRefill, 0) as 'IsRefill', " +
            "case when isnull(d.Compound_Drug, '') in ('1', 'Y', 'Yes', 'True') then 'Compound' when isnull(o.RXcontrolClass, 0) in (2, 3) then 'Narcotic' else 'Regular' end as 'RxType', " +
            "convert(varchar(10), p.fill_date, 101) as 'FillDate', p.RxPrintID as 'Rx#', pat.PName as 'Pname', d.Drug_Name as 'DrugName', d.Pkg_Size as 'PkgSize', " +
            "convert(decimal(18,2), isnull(p.QtyFilled, 0)) as 'Qty', " + PlanCode + " as 'InsPlan', isnull(nh.Nursing_HomeName, '') as 'LTC', " + MoneyColumns + ", " +
            AcqCost + " * (100 - @NetCostPercent) / 100 as 'NetCost'" + RxJoins + "left join rx_rxother o on o.rxid = p.recordid ";

        /// <summary>
        /// Profit Report, for the filter text of the screen (" and rxstatus in (...) and ..."): the
        /// fills with their profit; the new Rxs, the refills and all Rxs per Rx type; the money per Rx
        /// type for the chart; and whether the net cost setting applies (NetCostApply).
        /// </summary>
        public DataSet ProcessProfitReport(string dynamicQuery)
        {
            try
            {
                SqlCommand cmd = new SqlCommand();
                decimal percent = 0;
                DataTable setting = DB.GetData("select top 1 NetCost from RX_PhrmRxProsessing");
                if (setting.Rows.Count > 0 && setting.Rows[0]["NetCost"] != DBNull.Value)
                    percent = Convert.ToDecimal(setting.Rows[0]["NetCost"]);
                cmd.Parameters.AddWithValue("@NetCostPercent", percent);
                string rows = "select * from (" + ProfitRows + ") rxv_process where 1 = 1 " + dynamicQuery;
                string profit = percent > 0 ? "InsPaid + PatPaid - NetCost" : "NetProfit";

                cmd.CommandText = "select 0 as 'SNo', FillDate, Rx#, DrugName, InsPlan, Qty, convert(decimal(18,2), InsPaid) as 'InsPaid', convert(decimal(18,2), PatPaid) as 'PatPaid', " +
                    "convert(decimal(18,2), Total) as 'Total', convert(decimal(18,2), AcqCost) as 'AcqCost', convert(decimal(18,2), NetCost) as 'NetCost', " +
                    "convert(decimal(18,2), " + profit + ") as 'NetProfit', convert(decimal(18,2), Fee) as 'Fee', '' as 'Profit (%)', " +
                    "case when Total = 0 then '0.00%' else convert(varchar(20), convert(decimal(18,2), AcqCost * 100 / Total)) + '%' end as 'AcqCost%', " +
                    "PkgSize, PatientID, Pname, LTC, NursingID from (" + rows + ") x order by Fill_Date, recordid";
                DataTable detail = Numbered(DB.GetData(cmd));

                string byType = "select RxType as 'Rx Type', convert(varchar(20), count(*)) as 'Rx Count', convert(varchar(20), convert(decimal(18,2), sum(AcqCost))) as 'Acq Cost', " +
                    "convert(varchar(20), convert(decimal(18,2), sum(NetCost))) as 'NetCost', convert(varchar(20), convert(decimal(18,2), sum(PatPaid))) as 'Pat Paid', " +
                    "convert(varchar(20), convert(decimal(18,2), sum(InsPaid))) as 'Ins Paid', convert(varchar(20), convert(decimal(18,2), sum(Total))) as 'Total', " +
                    "convert(varchar(20), convert(decimal(18,2), sum(" + profit + "))) as 'Profit Amt', '' as 'Profit (%)' from (" + rows + ") x ";
                cmd.CommandText = byType + "where IsRefill = 0 group by RxType order by RxType";
                DataTable newRx = DB.GetData(cmd);
                cmd.CommandText = byType + "where IsRefill = 1 group by RxType order by RxType";
                DataTable refills = DB.GetData(cmd);
                cmd.CommandText = byType + "group by RxType order by RxType";
                DataTable all = DB.GetData(cmd);
                cmd.CommandText = "select RxType as 'Rx Type', count(*) as 'Rx Count', convert(decimal(18,2), sum(Total)) as 'Total', " +
                    "convert(decimal(18,2), sum(" + profit + ")) as 'Profit Amt' from (" + rows + ") x group by RxType order by RxType";
                DataTable chart = DB.GetData(cmd);
                DataTable apply = new DataTable();
                apply.Columns.Add("NetCostApply", typeof(string));
                apply.Rows.Add(percent > 0 ? "1" : "0");
                return AsDataSet(detail, newRx, refills, all, chart, apply);
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("Reports", "ProcessProfitReport", ex.Message, ex);
                throw;
            }
        }

        #endregion

        #region Recon

        /// <summary>
        /// Insurance Billing Report: the claims of the screen's filter (DynamicQuery on the claim B:
        /// B.CreatedDate, Plan_ID, NursingID, Fill_Date) with the fill they billed; their totals.
        /// billedBy names the claim switch the screen chose ("" all).
        /// </summary>
        public DataSet InsuranceBilling(DateTime from, DateTime to, string billedBy)
        {
            try
            {
                string sql = "select 0 as 'SNo', convert(varchar(10), Fill_Date, 101) as 'Fill Date', [Rx#], PatientName, " +
                    "convert(varchar(10), B.CreatedDate, 101) + ' ' + convert(varchar(8), B.CreatedDate, 108) as 'TransmittedOn', Drug, Qty, Days, Cost, Fee, Total, Copay, " +
                    "Total - Copay as 'Balance', COB, DOB, [Plan], Sex, CardID, [Family Name], NDC, PrescriberName, [Ref#], ClaimStatus from (" +
                    "select c.recordid, c.CreatedDate, p.fill_date as 'Fill_Date', p.RxPrintID as 'Rx#', pat.PName as 'PatientName', d.Drug_Name as 'Drug', " +
                    "convert(decimal(18,2), isnull(p.QtyFilled, 0)) as 'Qty', p.days as 'Days', isnull(p.IngredientCost, 0) as 'Cost', " + Fee + " as 'Fee', " + RxTotal + " as 'Total', " +
                    PatPaid + " as 'Copay', case when isnull(c.ISCOB, 0) = 0 then 'N' else 'Y' end as 'COB', convert(varchar(10), pat.DOB, 101) as 'DOB', " + PlanCode + " as 'Plan', " +
                    "case pat.gender when 1 then 'M' when 2 then 'F' else '' end as 'Sex', isnull(ip.CardID, '') as 'CardID', isnull(pat.LName, '') as 'Family Name', " +
                    "d.NDC_ProductID as 'NDC', pr.PrescriberName as 'PrescriberName', isnull((select max(a.AuthorizationNo) from rx_acceptedclaimtransmission a where a.ClaimTransmitID = c.recordid), '') as 'Ref#', " +
                    "case when isnull(c.isreversed, 0) = 1 then 'Reversed' when isnull(c.IsClaimAccepted, 0) = 1 then 'Accepted' else 'Rejected' end as 'ClaimStatus', " +
                    "isnull(ip.Plan_ID, 0) as 'Plan_ID', isnull(pat.nursingid, 0) as 'NursingID'" + RxJoins +
                    "inner join Rx_ClaimTransmission c on c.rxid = p.recordid) B where " + (DynamicQuery.Trim() == "" ? "1 = 1" : DynamicQuery) + " order by B.CreatedDate, B.recordid";
                DataTable dt = Numbered(DB.GetData(sql));
                return AsDataSet(dt, Totals(dt, null, "Cost", "Fee", "Total", "Copay", "Balance"));
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("Reports", "InsuranceBilling", ex.Message, ex);
                throw;
            }
        }

        /// <summary>
        /// Payment Reconciliation: the accepted claims of the screen's filter (DynamicQuery, " Where"
        /// on CreatedDate, Plan_ID, reconcilestatus and isreversed) with what the plan paid; their totals.
        /// </summary>
        public DataSet PaymentRecon()
        {
            try
            {
                string sql = "select convert(bit, 0) as 'Select', 0 as 'SNo', RecordID, RxID, [Rx#], convert(varchar(10), CreatedDate, 101) as 'Date', PatientName, [Plan], " +
                    "[Acq.Cost], Total, Copay, PaidByIns, [Ref#] from (" +
                    "select a.recordid as 'RecordID', a.rxid as 'RxID', p.RxPrintID as 'Rx#', isnull(c.CreatedDate, p.fill_date) as 'CreatedDate', pat.PName as 'PatientName', " +
                    PlanCode + " as 'Plan', " + AcqCost + " as 'Acq.Cost', isnull(a.TotalClaimAmt, " + RxTotal + ") as 'Total', isnull(a.CopayAmt, 0) as 'Copay', " +
                    "isnull(a.AmtApprovedByIns, 0) as 'PaidByIns', isnull(a.AuthorizationNo, '') as 'Ref#', isnull(ip.Plan_ID, 0) as 'Plan_ID', " +
                    "a.ReconcileStatus as 'reconcilestatus', a.isreversed as 'isreversed'" + RxJoins +
                    "inner join rx_acceptedclaimtransmission a on a.rxid = p.recordid left join Rx_ClaimTransmission c on c.recordid = a.ClaimTransmitID) x " +
                    DynamicQuery + " order by CreatedDate, RecordID";
                DataTable dt = Numbered(DB.GetData(sql));
                return AsDataSet(dt, Totals(dt, null, "Total", "Copay", "PaidByIns"));
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("Reports", "PaymentRecon", ex.Message, ex);
                throw;
            }
        }

        /// <summary>Marks the accepted claim obj.RecordId of Rx obj.RXNo reconciled (1), over paid (2) or under paid (3).</summary>
        public bool ChangeStatus(Reports obj)
        {
            try
            {
                return DB.SetData(Command("update rx_acceptedclaimtransmission set ReconcileStatus = @Status where recordid = @ID and rxid = @RxID",
                    "@Status", Id(obj.Status), "@ID", obj.RecordId, "@RxID", obj.RXNo));
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("Reports", "ChangeStatus", ex.Message, ex);
                throw;
            }
        }

        #endregion

        #region Summaries

        /// <summary>
        /// The fills with their patient's and prescriber's address, for the usage summaries' filter
        /// (Fill_Date, PatientID, PrescriberId, PlanID, Zip, City).
        /// </summary>
        private static string UsageRows(string person)
        {
            string who = person == "patient" ? "pat" : "pr";
            return "select p.recordid, p.fill_date as 'Fill_Date', p.patientid as 'PatientID', p.prescriberid as 'PrescriberId', isnull(ip.Plan_ID, 0) as 'PlanID', " +
                "isnull(" + who + ".Zip, '') as 'Zip', isnull(" + who + ".City, '') as 'City', isnull(" + who + ".Address, '') as 'Address', isnull(m.Code, '') as 'State', " +
                (person == "patient" ? "isnull(pat.Phone, '') as 'Phone', pat.PName as 'Name', " : "isnull(pr.Office_Phone, '') as 'Phone', pr.PrescriberName as 'Name', ") +
                "isnull(p.IsRefill, 0) as 'IsRefill', " + RxTotal + " as 'Total', " + PatPaid + " as 'Copay'" + RxJoins +
                "left join rx_master m on m.recordid = " + who + ".state ";
        }

        /// <summary>
        /// Patient Usage Summary: per patient, the refills, new Rxs and money of the fills of the
        /// screen's filter (DynamicQuery, " Where ...").
        /// </summary>
        public DataSet PatientSummary()
        {
            try
            {
                DataTable dt = DB.GetData("select 0 as 'SNo', Name as 'Patient Name', Address, City, State, Zip, Phone, sum(IsRefill) as 'Refills', " +
                    "sum(1 - IsRefill) as 'NewRefills', convert(decimal(18,2), sum(Total)) as 'Total', convert(decimal(18,2), sum(Copay)) as 'Copay' from (" +
                    UsageRows("patient") + ") x " + DynamicQuery + " group by PatientID, Name, Address, City, State, Zip, Phone order by Name");
                return AsDataSet(Numbered(dt));
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("Reports", "PatientSummary", ex.Message, ex);
                throw;
            }
        }

        /// <summary>
        /// Prescriber Usage Summary: per prescriber, the refills, new Rxs and value of the fills of
        /// the screen's filter (DynamicQuery, " Where ...").
        /// </summary>
        public DataSet PrescriberSummary()
        {
            try
            {
                DataTable dt = DB.GetData("select 0 as 'SNo', Name as 'PrescriberName', Address, City, State, Zip, Phone, sum(IsRefill) as 'Refills', " +
                    "sum(1 - IsRefill) as 'NewRefills', convert(decimal(18,2), sum(Total)) as 'Total' from (" +
                    UsageRows("prescriber") + ") x " + DynamicQuery + " group by PrescriberId, Name, Address, City, State, Zip, Phone order by Name");
                return AsDataSet(Numbered(dt));
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("Reports", "PrescriberSummary", ex.Message, ex);
                throw;
            }
        }

        #endregion
    }
}
