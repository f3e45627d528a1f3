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
                    "d.Qty_In_Hand as 'QtyInHand', " + PlanCode + " as 'Ins Plan', convert(decimal(18,2), " + AcqCost + ") as 'AcqCost', convert(decimal(18,2), " + PatPaid + ") as 'Copay', convert(decimal(18,2), " + InsPaid + ") as 'Ins Paid', " +
                    "convert(decimal(18,2), " + RxTotal + ") as 'Total', case when isnull(p.AutoRefill, 0) = 1 then 'Y' else 'N' end as 'AutoRef', case when " + IsLtc + " then 'LTC' else 'RET' end as 'Type', " +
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
            PlanCode + " as 'Plan', convert(decimal(18,2), " + RxTotal + ") as 'Total', isnull(p.status, 1) as 'status', ";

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
                    "(select convert(varchar(10), max(a.ToBeProcessedDate), 101) from Rx_AutoTransmitQueue a where a.rxid = p.recordid and isnull(a.status, 1) = 1) as 'AutoTransmitDate', " +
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
                DataTable dt = Numbered(DB.GetData(cmd));
                if (states != "2")
                {
                    dt.Columns.Remove("VRecordID");
                    dt.Columns.Remove("Remarks");
                }
                return AsDataSet(dt);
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
                // money, as the screen's month totals read a zero sum by its four places ("0.0000")
                cmd.CommandText = "select " + month + " as 'Date', PlanId as 'PlanID', [Plan], count(*) as 'Rxs', " + MoneySums.Replace("decimal(18,2)", "money") +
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
            "convert(varchar(10), p.fill_date, 101) as 'FillDate', p.RxPrintID as 'Rx#', pat.PName as 'Pname', d.Drug_Name as 'DrugName', isnull(d.Pkg_Size, 0) as 'PkgSize', isnull(d.Acquisition_Cost, 0) as 'PkgAcqCost', " +
            "convert(decimal(18,2), isnull(p.QtyFilled, 0)) as 'Qty', " + PlanCode + " as 'InsPlan', isnull(nh.Nursing_HomeName, '') as 'LTC', " + MoneyColumns + ", " +
            AcqCost + " * (100 - @NetCostPercent) / 100 as 'NetCost'" + RxJoins + "left join rx_rxother o on o.rxid = p.recordid ";

        /// <summary>
        /// Profit Report, for the filter text of the screen (" and rxstatus in (...) and ..."): the
        /// fills with their profit (AcqCost the drug's package cost, which the screen prices for the
        /// quantity by its package size); the new Rxs, the refills and all Rxs per Rx type; the money per Rx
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
                    "convert(decimal(18,2), Total) as 'Total', convert(decimal(18,2), PkgAcqCost) as 'AcqCost', convert(decimal(18,2), NetCost) as 'NetCost', " +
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
                    "case pat.gender when 878 then 'M' when 879 then 'F' else '' end as 'Sex', isnull(ip.CardID, '') as 'CardID', isnull(pat.LName, '') as 'Family Name', " +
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
                    "convert(decimal(18,2), [Acq.Cost]) as 'Acq.Cost', convert(decimal(18,2), Total) as 'Total', convert(decimal(18,2), Copay) as 'Copay', " +
                    "convert(decimal(18,2), PaidByIns) as 'PaidByIns', [Ref#] from (" +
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
        #region Rx logs

        /// <summary>
        /// Transferred Rx Report: the transfers made from through to of the filter text (" and
        /// p.RxGroupID = ..." on the fill p), to another pharmacy (out) and from one (in).
        /// </summary>
        public DataSet TransferedRx(DateTime from, DateTime to, string query)
        {
            try
            {
                string common = "select convert(bit, 0) as 'Select', 0 as 'SNo', p.recordid as 'Rxid', " +
                    "convert(varchar(10), p.fill_date, 101) as 'FillDate', p.RxPrintID as 'Rx#', pat.PName as 'PatientName', d.Drug_Name as 'DrugName', " +
                    "convert(varchar(10), t.createddate, 101) as 'Transferred', ";
                string joins = RxJoins.Replace(" from rx_process p ", " from rx_transferin t inner join rx_process p on p.recordid = t.rxid ") +
                    "left join TransferPharmacy tp on tp.RecordId = t.PharmacyID where t.createddate >= @From and t.createddate < @ToNext ";
                SqlCommand cmd = Command(common + "t.QtyTransfered as 'QtyTransfered', t.RecordID as 'RecordID', case when isnull(t.IsAllRefills, 0) = 1 then 'All' else 'Partial' end as 'Type', " +
                    "isnull(t.Remarks, '') as 'Remark', isnull(t.RPH, '') as 'RPH', case when isnull(t.IsDeleted, 0) = 1 then 'Y' else 'N' end as 'Canceled', " +
                    "isnull(tp.Name, '') as 'PharmacyName'" + joins + "and isnull(t.type, 'out') = 'out' " + query + " order by t.createddate, t.RecordID",
                    "@From", from.Date, "@ToNext", to.Date.AddDays(1));
                DataTable outgoing = Numbered(DB.GetData(cmd));
                cmd.CommandText = common + "isnull(tp.Name, '') as 'PharmacyName', isnull(tp.Address, '') as 'Address', isnull(tp.City, '') as 'City'" + joins +
                    "and t.type = 'in' " + query + " order by t.createddate, t.RecordID";
                DataTable incoming = Numbered(DB.GetData(cmd));
                return AsDataSet(outgoing, incoming);
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("Reports", "TransferedRx", ex.Message, ex);
                throw;
            }
        }

        /// <summary>
        /// Deleted Rx Report: the deleted fills (RX_History under their 'Rx Deleted' entry) of the
        /// screen's filter (DynamicQuery, " Where ..." on d, the deleted fill, and pat, its patient).
        /// </summary>
        public DataSet DeletedRx()
        {
            try
            {
                string d = "select h.RecordID, h.patientid as 'PatientID', h.prescriberid as 'PrescriberId', h.drugid as 'DrugId', h.RxSearchID as 'rxsearchid', " +
                    "h.RxPrintID, h.fill_date, h.Written_Date, h.QtyFilled, h.Refills, h.Reason, h.InsurancePlanID, isnull(ip.Plan_ID, 0) as 'Plan_ID', " +
                    "t.TransID as 'transid', t.CreatedDate as 'CreatedDate', t.CreatedBy as 'CreatedBy', t.[Desc] as 'Desc' " +
                    "from RX_History h inner join ttransactions t on convert(varchar(50), t.TransID) = h.transid left join RX_InsurancePlan ip on ip.recordid = h.InsurancePlanID";
                string sql = "select convert(bit, 0) as 'select', 0 as 'SNo', convert(varchar(10), d.CreatedDate, 101) as 'Deleted On', isnull(u.UserID, d.CreatedBy) as 'Deleted By', " +
                    "d.RxPrintID as 'Rx#', convert(varchar(10), d.fill_date, 101) as 'Fill Date', pat.PName as 'Patient Name', isnull(ins.PlanCode, 'CASH') as 'Ins Plan', " +
                    "pr.PrescriberName as 'Prescriber', dr.Drug_Name as 'Drug', convert(decimal(18,2), isnull(d.QtyFilled, 0)) as 'QtyFilled', " +
                    "convert(varchar(10), d.Written_Date, 101) as 'WrittenDate', convert(int, isnull(d.Refills, 0)) as 'Refills', isnull(d.Reason, '') as 'Reason', d.transid as 'transid' " +
                    "from (" + d + ") d left join rx_patient pat on pat.recordid = d.PatientID left join rx_prescriber pr on pr.recordid = d.PrescriberId " +
                    "left join rx_drug dr on dr.recordid = d.DrugId left join rx_insurance ins on ins.recordid = d.Plan_ID " +
                    "left join rx_user u on convert(varchar(50), u.recordid) = d.CreatedBy " + DynamicQuery +
                    ((DynamicQuery ?? "").IndexOf("order by", StringComparison.OrdinalIgnoreCase) >= 0 ? "" : " order by d.CreatedDate, d.transid");
                return AsDataSet(Numbered(DB.GetData(sql)));
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("Reports", "DeletedRx", ex.Message, ex);
                throw;
            }
        }

        /// <summary>Inactive Patient Report: the patients whose last fill was in FromDate through ToDate, with that fill.</summary>
        public DataSet InactivePatient()
        {
            try
            {
                SqlCommand cmd = new SqlCommand();
                cmd.CommandText = "select 0 as 'SNo', pat.recordid as 'RecordId', p.RxPrintID as 'Rx#', pat.PName as 'PatientName', isnull(pat.Address, '') as 'Address', " +
                    "isnull(pat.City, '') as 'City', isnull(m.Code, '') as 'State', isnull(pat.Zip, '') as 'Zip', isnull(pat.Phone, '') as 'Phone', " +
                    "convert(varchar(10), pat.DOB, 101) as 'DOB', case pat.gender when 1 then 'M' when 2 then 'F' else '' end as 'Sex', " +
                    "convert(varchar(10), p.fill_date, 101) as 'Last Fill', convert(varchar(8), p.CreatedDate, 108) as 'Time', d.Drug_Name as 'Last Filled Drug', " +
                    "d.NDC_ProductID as 'DIN', convert(decimal(18,2), isnull(p.QtyFilled, 0)) as 'Qty', " + PlanCode + " as 'PlanName', isnull(ins.Plan_Bin, '') as 'BIN', " +
                    "isnull(ip.CardID, '') as 'CardID'" + RxJoins + "left join rx_master m on m.recordid = pat.state " +
                    "where p.recordid = (select top 1 x.recordid from rx_process x where x.patientid = p.patientid order by x.fill_date desc, x.recordid desc)" +
                    FillDates(cmd, FromDate, ToDate) + " order by p.fill_date, pat.PName";
                return AsDataSet(Numbered(DB.GetData(cmd)));
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("Reports", "InactivePatient", ex.Message, ex);
                throw;
            }
        }

        /// <summary>The fills of the custom log's filter: the days, drugs, patients, prescribers, plans and statuses chosen.</summary>
        private SqlCommand CustomLogCommand(string columns)
        {
            SqlCommand cmd = new SqlCommand();
            string sql = "select " + columns + RxJoins + "left join rx_rxother o on o.rxid = p.recordid where 1 = 1" + FillDates(cmd, FromDate, ToDate) +
                InList(cmd, "p.drugid", NameOrNDC, "D") + InList(cmd, "p.patientid", PatientID, "P") + InList(cmd, "p.prescriberid", PrescriberID, "R") +
                InList(cmd, "isnull(ip.Plan_ID, 0)", InsurancePlanID, "I") + InList(cmd, "p.rxstatus", RxStatus, "S");
            cmd.CommandText = sql + " order by p.fill_date, p.recordid";
            return cmd;
        }

        private const string CustomLogColumns =
            "0 as 'SNo', p.recordid as 'RecordId', convert(varchar(10), p.fill_date, 101) as 'FillDate', p.RxPrintID as 'Rx#', pat.PName as 'Patient Name', " +
            "isnull(pat.Address, '') as 'Address', d.Drug_Name as 'DrugName', convert(decimal(18,2), isnull(p.QtyFilled, 0)) as 'Qty', p.days as 'Days', " +
            "isnull(p.siginfo, '') as 'Sig', pr.PrescriberName as 'Prescriber', isnull(pr.Address, '') as 'PrAddress', " + PlanCode + " as 'Plan', " +
            "convert(int, isnull(p.Refills_Display, 0)) as 'Ref', isnull(s.Status, '') as 'RxStatus', ";

        /// <summary>Daily Log: the fills of the filter (single ids) with their value.</summary>
        public DataSet CustomLog()
        {
            try
            {
                return AsDataSet(Numbered(DB.GetData(CustomLogCommand(CustomLogColumns + "isnull(d.Drug_AWP, 0) as 'AWP', " + Fee + " as 'Fee', " +
                    PatPaid + " as 'Copay', " + RxTotal + " as 'Total', " + MoneyColumns.Replace(RxTotal + " as 'Total', ", "").Replace(Fee + " as 'Fee', ", "")))));
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("Reports", "CustomLog", ex.Message, ex);
                throw;
            }
        }

        /// <summary>Custom Log: the fills of the filter (lists of ids) with the time, refill authorization and money.</summary>
        public DataSet CustomLogNew()
        {
            try
            {
                return AsDataSet(Numbered(DB.GetData(CustomLogCommand(CustomLogColumns + "convert(varchar(8), p.CreatedDate, 108) as 'Time', " +
                    "convert(int, isnull(p.Refills, 0)) as 'RefAuth', " + MoneyColumns))));
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("Reports", "CustomLogNew", ex.Message, ex);
                throw;
            }
        }

        #endregion

        #region Refill reminder and missing Rx

        /// <summary>
        /// The last fill of each Rx with what the refill reminder's filter names (due_date, Fill_Date,
        /// RxControlClass, RefiilRemind, autorefill, patienttype, PrintOnMar, isPRN, nursingid,
        /// PlanId, Status, Refills_Display, Days), as the derived table rx.
        /// </summary>
        private const string ReminderRows =
            "select p.recordid as 'RecordId', p.prescriberid as 'PrescriberID', p.parentrxid as 'parentrxid', p.rxstatus as 'RxStatus', p.RxPrintID as 'Rx#', " +
            "isnull(p.siginfo, '') as 'Sig', p.patientid as 'PatientId', pat.PName as 'PatientName', isnull(pat.Phone, '') as 'Phone', isnull(pat.Cell_Phone, '') as 'CellPhone', " +
            "convert(varchar(10), p.fill_date, 101) as 'LastFill', d.Drug_Name as 'DrugName', convert(decimal(18,2), isnull(p.QtyFilled, 0)) as 'Qty', p.days as 'days', " +
            "convert(int, isnull(p.Refills_Display, 0)) as 'Ref', " + PlanCode + " as 'Plan', pr.PrescriberName as 'Prescriber', " +
            "convert(varchar(10), p.due_date, 101) as 'DueDate', convert(bit, case when isnull(p.AutoRefill, 0) = 1 then 1 else 0 end) as 'IsAutoRefill', " +
            "case when " + IsLtc + " then 'LTC' else 'RET' end as 'Type', isnull(nh.Nursing_HomeName, '') as 'LTC', case when isnull(p.PrintonMar, 0) = 1 then 'Y' else 'N' end as 'Mar', " +
            "case when isnull(p.status, 1) = 1 then 'Y' else 'N' end as 'Active', isnull(pr.Sure_Scripts_SPI, '') as 'SPI', " +
            "p.due_date, p.fill_date as 'Fill_Date', isnull(o.RXcontrolClass, 0) as 'RxControlClass', pat.RefiilRemind, p.AutoRefill as 'autorefill', " +
            "case when " + IsLtc + " then 234 else 233 end as 'patienttype', p.PrintonMar as 'PrintOnMar', p.IsPRN as 'isPRN', isnull(pat.nursingid, 0) as 'nursingid', " +
            "isnull(ip.Plan_ID, 0) as 'PlanId', isnull(p.status, 1) as 'Status', p.Refills_Display, p.days as 'Days', p.Refill_Exp_Date " +
            RxJoins + "left join rx_rxother o on o.rxid = p.recordid inner join rx_patientprofile pp on pp.rxid = p.recordid ";

        private const string ReminderColumns =
            "convert(bit, 0) as 'Select', 0 as 'SNo', RecordId, PrescriberID, parentrxid, RxStatus, [Rx#], Sig, PatientId, PatientName, Phone, CellPhone, LastFill, DrugName, " +
            "Qty, days, Ref, [Plan], Prescriber, DueDate, IsAutoRefill, Type, LTC, Mar, Active, SPI ";

        /// <summary>
        /// Refill Reminder, for the filter text (" and ..." on rx): the Rxs that can be refilled now
        /// (refills left and not expired); those that need a refill request of their prescriber;
        /// and those requests per prescriber.
        /// </summary>
        public DataSet RefillReminderNewReport(string where)
        {
            try
            {
                SqlCommand cmd = new SqlCommand();
                cmd.Parameters.AddWithValue("@Today", DB.CurrentDateTime.Date);
                string rows = "from (" + ReminderRows + ") rx where 1 = 1 " + where;
                const string now = " and isnull(rx.Refills_Display, 0) > 0 and (rx.Refill_Exp_Date is null or rx.Refill_Exp_Date >= @Today)";
                cmd.CommandText = "select " + ReminderColumns + rows + now + " order by rx.due_date, rx.RecordId";
                DataTable refillable = Numbered(DB.GetData(cmd));
                cmd.CommandText = "select " + ReminderColumns + rows + " and not (isnull(rx.Refills_Display, 0) > 0 and (rx.Refill_Exp_Date is null or rx.Refill_Exp_Date >= @Today))" +
                    " order by rx.due_date, rx.RecordId";
                DataTable request = Numbered(DB.GetData(cmd));
                request.Columns["PatientId"].ColumnName = "PatientID";
                cmd.CommandText = "select convert(bit, 0) as 'Select', 0 as 'SNo', r.PrescriberID, pr.PrescriberName as 'Prescriber', isnull(pr.Address, '') as 'Address', " +
                    "isnull(pr.City, '') as 'City', isnull(m.Code, '') as 'State', isnull(pr.Zip, '') as 'Zip', isnull(pr.Office_Phone, '') as 'Phone', isnull(pr.Fax_Phone, '') as 'Fax', " +
                    "isnull(pr.Sure_Scripts_SPI, '') as 'SPI', case when isnull(pr.IsSureScript, 0) = 1 then 'Y' else 'N' end as 'SSActive', r.TotalRx from " +
                    "(select rx.PrescriberID, count(*) as 'TotalRx' " + rows + " and not (isnull(rx.Refills_Display, 0) > 0 and (rx.Refill_Exp_Date is null or rx.Refill_Exp_Date >= @Today))" +
                    " group by rx.PrescriberID) r left join rx_prescriber pr on pr.recordid = r.PrescriberID left join rx_master m on m.recordid = pr.state order by pr.PrescriberName";
                DataTable prescribers = Numbered(DB.GetData(cmd));
                return AsDataSet(refillable, request, prescribers);
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("Reports", "RefillReminderNewReport", ex.Message, ex);
                throw;
            }
        }

        /// <summary>
        /// Missing Rx Report, for one day of the first month (fillDate): the Rxs filled that day that
        /// have no fill from toFirstDay up to toLastDay (the first day after the month compared),
        /// of retail or LTC patients ("retail", "ltc", "" all), on the MAR or not ("1", "0", "" all),
        /// of at least the days given, of the control classes listed ("1,2"), PRN or not ("1", "0").
        /// </summary>
        public DataSet MissingRx(DateTime fillDate, DateTime fromLastDay, DateTime toFirstDay, DateTime toLastDay, string patientType, string marType,
            string status, string days, string controlClasses, string prn)
        {
            try
            {
                SqlCommand cmd = Command("", "@Day", fillDate.Date, "@DayNext", fillDate.Date.AddDays(1), "@ToFirst", toFirstDay.Date, "@ToLast", toLastDay.Date);
                string sql = "select convert(bit, 0) as 'Select', 0 as 'SNo', p.recordid as 'Recordid', p.rxstatus as 'rxstatus', convert(varchar(10), p.fill_date, 101) as 'FillDate', " +
                    "p.RxPrintID as 'RxPrintID', pat.PName as 'Patient Name', d.Drug_Name as 'DrugName', convert(decimal(18,2), isnull(p.QtyFilled, 0)) as 'Qty', p.days as 'Days', " +
                    PlanCode + " as 'Plan', isnull(s.ShortDesc, '') as 'RxS', case when isnull(p.status, 1) = 1 then 'Y' else 'N' end as 'Active', " +
                    PatPaid + " as 'PatPaid', " + RxTotal + " as 'Total', pr.PrescriberName as 'Prescriber'" + RxJoins + "left join rx_rxother o on o.rxid = p.recordid " +
                    "where p.fill_date >= @Day and p.fill_date < @DayNext and isnull(p.status, 1) = 1 " +
                    "and not exists (select 1 from rx_process n where n.parentrxid = p.parentrxid and n.fill_date >= @ToFirst and n.fill_date < @ToLast) " +
                    "and not exists (select 1 from rx_process n where n.patientid = p.patientid and n.drugid = p.drugid and n.fill_date >= @ToFirst and n.fill_date < @ToLast)" +
                    InList(cmd, "isnull(o.RXcontrolClass, 1)", controlClasses, "C");
                if (patientType == "ltc")
                    sql += " and " + IsLtc;
                else if (patientType == "retail")
                    sql += " and not " + IsLtc;
                if (marType == "1" || marType == "0")
                {
                    sql += " and isnull(p.PrintonMar, 0) = @Mar";
                    cmd.Parameters.AddWithValue("@Mar", Id(marType));
                }
                if (Id(days) > 0)
                {
                    sql += " and isnull(p.days, 0) >= @Days";
                    cmd.Parameters.AddWithValue("@Days", Id(days));
                }
                if (prn == "1" || prn == "0")
                {
                    sql += " and isnull(p.IsPRN, 0) = @Prn";
                    cmd.Parameters.AddWithValue("@Prn", prn == "1");
                }
                cmd.CommandText = sql + " order by p.recordid";
                return AsDataSet(DB.GetData(cmd));
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("Reports", "MissingRx", ex.Message, ex);
                throw;
            }
        }

        /// <summary>
        /// RTS/Will Call Report: the active fills not yet delivered or picked up, waiting to be
        /// called for while their discard-after date has not passed (will call), and those past it,
        /// to go back to stock.
        /// </summary>
        public DataSet StockReturnReport()
        {
            try
            {
                string sql = "select convert(bit, 0) as 'Select', 0 as 'SNo', p.recordid as 'RxID', p.patientid as 'PatientID', isnull(pat.Phone, '') as 'Phone', " +
                    "p.RxPrintID as 'Rx#', convert(varchar(10), p.fill_date, 101) as 'FillDate', isnull(s.ShortDesc, '') as 'RxS', isnull(ds.ShortDesc, '') as 'DisS', " +
                    "convert(decimal(18,2), isnull(p.QtyFilled, 0)) as 'Qty', convert(int, isnull(p.Refills_Display, 0)) as 'Ref', pat.PName as 'Patient', " +
                    "pr.PrescriberName as 'Prescriber', d.Drug_Name as 'Drug', " + PlanCode + " as 'Plan', convert(decimal(18,2), " + PatPaid + ") as 'PatPaid', d.NDC_ProductID as 'DIN', " +
                    "isnull(p.Rph, '') as 'RPH', convert(varchar(10), p.DiscardAfterDate, 101) as 'DiscardAfter'" + RxJoins +
                    "where isnull(p.status, 1) = 1 and isnull(p.Dispense_Status, 1) not in (3) and p.rxstatus not in (6, 11, 12) and p.PickupDate is null ";
                SqlCommand cmd = Command(sql + "and (p.DiscardAfterDate is null or p.DiscardAfterDate >= @Today) order by p.fill_date, p.recordid", "@Today", DB.CurrentDateTime.Date);
                DataTable willCall = Numbered(DB.GetData(cmd));
                cmd.CommandText = sql + "and p.DiscardAfterDate < @Today order by p.fill_date, p.recordid";
                DataTable returnToStock = Numbered(DB.GetData(cmd));
                returnToStock.Columns.Remove("Select");
                return AsDataSet(willCall, returnToStock);
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("Reports", "StockReturnReport", ex.Message, ex);
                throw;
            }
        }

        #endregion

        #region PDMP reports

        /// <summary>
        /// The prescription monitoring screens' report control numbers (for a void, each method
        /// tells which of TransControlNo and RefTCN is the void and which the report it voids)
        /// and the fill.
        /// </summary>
        public string TransControlNo = "";
        public string RefTCN = "";
        public string RxPrintId = "";
        public string TransHeader = "";
        public string TransDetail = "";
        public string TransSummary = "";
        /// <summary>01 a report, 04 the void of an earlier one.</summary>
        public string Type = "";
        public string IsSent = "0";
        public string CreatedBy = "";
        /// <summary>The fills (rx_process records) a report was sent for, a comma list.</summary>
        public string AllRxId = "";

        /// <summary>
        /// View History: the reports sent on the days from through to, newest first, one row a
        /// report (Reported, Zero Report or Reversed) with its fills and whether the program
        /// accepted it.
        /// </summary>
        public DataSet PMPSendedReport(DateTime from, DateTime to)
        {
            try
            {
                SqlCommand cmd = Command("select 0 as 'SNo', TransControlNo as 'Transaction Control No.', " +
                    "case when max(isnull(Type, '01')) = '04' then 'Reversed' when sum(case when isnull(RXID, 0) > 0 then 1 else 0 end) = 0 then 'Zero Report' else 'Reported' end as 'TransType', " +
                    "sum(case when isnull(RXID, 0) > 0 then 1 else 0 end) as 'Total Rx', convert(varchar(10), max(CreatedDate), 101) as 'Sent Date', " +
                    "convert(varchar(10), max(FromDate), 101) as 'From Date', convert(varchar(10), max(ToDate), 101) as 'To Date', max(isnull(AllRxId, '')) as 'AllRxId', " +
                    "case when max(convert(int, isnull(IsAccepted, 0))) = 1 then 'Yes' else 'No' end as 'IsAccepted' " +
                    "from rx_pmpprocess where isnull(IsSent, 0) = 1 and CreatedDate >= @From and CreatedDate < @ToNext " +
                    "group by TransControlNo order by max(recordid) desc", "@From", from.Date, "@ToNext", to.Date.AddDays(1));
                return AsDataSet(Numbered(DB.GetData(cmd)));
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("Reports", "PMPSendedReport", ex.Message, ex);
                throw;
            }
        }

        /// <summary>The fills of a report (rxIds, a comma list of rx_process records) to choose from for its void.</summary>
        public DataSet PMPSendedAllRx(string rxIds)
        {
            try
            {
                SqlCommand cmd = new SqlCommand();
                string filter = InList(cmd, "p.recordid", rxIds, "Rx");
                cmd.CommandText = "select 0 as 'SNo', p.recordid as 'RecordID', p.RxPrintID as 'Rx #', convert(varchar(10), p.fill_date, 101) as 'FillDate', " +
                    "pat.PName as 'PatientName', d.Drug_Name as 'Drug Name', pr.PrescriberName as 'Prescriber'" + RxJoins +
                    "where 1 = 1" + (filter == "" ? " and 1 = 0" : filter) + " order by p.recordid";
                return AsDataSet(Numbered(DB.GetData(cmd)));
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("Reports", "PMPSendedAllRx", ex.Message, ex);
                throw;
            }
        }

        /// <summary>
        /// Keeps the void (Type 04, not sent yet) of the fill RXNo under the new control number
        /// TransControlNo, with the segments given and the dates of the report RefTCN it voids.
        /// </summary>
        public bool PMPReverseSave(Reports obj)
        {
            try
            {
                DB.SetData(Command("insert into rx_pmpprocess (TransControlNo, RXID, RxPrintId, TransHeader, TransDetail, TransSummary, Type, IsSent, " +
                    "IsAccepted, IsReveresed, active, RefTCN, CreatedBy, CreatedDate, FromDate, ToDate) " +
                    "select top 1 @TCN, @RXID, @RxPrintId, @Header, @Detail, @Summary, @Type, @IsSent, 0, 0, 1, @RefTCN, @CreatedBy, getdate(), FromDate, ToDate " +
                    "from rx_pmpprocess where TransControlNo = @RefTCN and RXID = @RXID order by recordid",
                    "@TCN", obj.TransControlNo, "@RXID", obj.RXNo, "@RxPrintId", obj.RxPrintId, "@Header", obj.TransHeader, "@Detail", obj.TransDetail,
                    "@Summary", obj.TransSummary, "@Type", obj.Type, "@IsSent", Id(obj.IsSent), "@RefTCN", obj.RefTCN, "@CreatedBy", Id(obj.CreatedBy)));
                return true;
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("Reports", "PMPReverseSave", ex.Message, ex);
                throw;
            }
        }

        /// <summary>The fill RXNo of the report RefTCN keeps the control number of the void made for it.</summary>
        public bool PMPReverseUpdate(Reports obj)
        {
            try
            {
                DB.SetData(Command("update rx_pmpprocess set RefTCN = @TCN where TransControlNo = @RefTCN and RXID = @RXID",
                    "@TCN", obj.TransControlNo, "@RefTCN", obj.RefTCN, "@RXID", obj.RXNo));
                return true;
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("Reports", "PMPReverseUpdate", ex.Message, ex);
                throw;
            }
        }

        /// <summary>
        /// After the void RefTCN was uploaded: it counts as sent, and the fills AllRxId of the
        /// report TransControlNo it voids count as reversed (to be resent).
        /// </summary>
        public bool PMPUpdateAfterFTP()
        {
            try
            {
                SqlCommand cmd = Command("update rx_pmpprocess set IsSent = 1 where TransControlNo = @RefTCN", "@RefTCN", RefTCN, "@TCN", TransControlNo);
                string filter = InList(cmd, "RXID", AllRxId, "Rx");
                if (filter != "")
                    cmd.CommandText += "; update rx_pmpprocess set IsReveresed = 1 where TransControlNo = @TCN" + filter;
                DB.SetData(cmd);
                return true;
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("Reports", "PMPUpdateAfterFTP", ex.Message, ex);
                throw;
            }
        }

        #endregion

        #region Fax

        /// <summary>
        /// Sent Fax Report. Inbox (function "GetInBoxFaxReport"): the faxes received on the days
        /// dateFrom to dateTo, the processed ones too with process, the deleted ones alone with
        /// IsDeleted. Outbox ("GetOutBoxFaxReport"): the faxes queued on those days whose status is
        /// in the list status (-1 all), of the patients that the screen's filter custom
        /// (" and ... Pat...") keeps.
        /// </summary>
        public DataSet GetAllFaxReport(DateTime dateFrom, DateTime dateTo, string status, bool process, string function, bool IsDeleted, string custom)
        {
            try
            {
                SqlCommand cmd = Command("", "@From", dateFrom.Date, "@ToNext", dateTo.Date.AddDays(1), "@Deleted", IsDeleted ? 1 : 0, "@Processed", process ? 1 : 0);
                if (function == "GetInBoxFaxReport")
                {
                    cmd.CommandText = "select convert(bit, 0) as 'Select', 0 as 'SNo', f.recordid as 'RecordID', isnull(f.FileName, '') as 'FileName', isnull(f.CallerID, '') as 'CallerID', " +
                        "isnull(f.CSID, '') as 'CSID', isnull(f.NoOfPages, 0) as 'NoOfPages', isnull(f.SenderName, '') as 'SenderName', isnull(f.SenderFaxNumber, '') as 'SenderFaxNumber', " +
                        "isnull(f.Subject, '') as 'Subject', f.ReceivedDate as 'Date', isnull(f.ProcessedRxS, '') as 'ProcessedRxS', " +
                        "case when isnull(f.IsDelete, 0) = 1 then 'Y' else 'N' end as 'Deleted', case when isnull(f.IsProcessed, 0) = 1 then 'Y' else 'N' end as 'Processed', 'View' as 'ViewFax' " +
                        "from Rx_FaxReceived f where f.ReceivedDate >= @From and f.ReceivedDate < @ToNext and isnull(f.IsDelete, 0) = @Deleted " +
                        "and (@Processed = 1 or isnull(f.IsProcessed, 0) = 0) order by f.ReceivedDate desc, f.recordid desc";
                }
                else
                {
                    string statuses = Array.IndexOf((status ?? "").Split(','), "-1") >= 0 ? "" : InList(cmd, "isnull(f.status, 0)", status, "s");
                    cmd.CommandText = "select convert(bit, 0) as 'Select', 0 as 'SNo', isnull(f.BatchID, 0) as 'BatchID', isnull(f.FileName, '') as 'File', isnull(p.RxPrintID, '') as 'Rx#', " +
                        "isnull(f.Batch, '') as 'Rx', f.RXID as 'RxID', isnull(f.Batch, '') as 'Batch', isnull(d.Drug_Name, '') as 'DrugName', isnull(Pat.PName, '') as 'Pname', " +
                        "isnull(f.PrName, '') as 'PrescriberName', isnull(f.PrFax, '') as 'PrFax', isnull(f.IsMultiple, 0) as 'ismultiple', " +
                        "case isnull(f.status, 0) when 1 then 'SENT' when 2 then 'IN PROGRESS' when 3 then 'ERROR' when 4 then 'DELETED' else 'PENDING' end as 'Status', " +
                        "isnull(f.jobid, 0) as 'JobID', f.CreatedDate as 'Date', f.StartTime as 'Start', f.EndTime as 'End', case when isnull(f.Type, 0) = 1 then 'Y' else 'N' end as 'Auto', " +
                        "'View' as 'ViewFax', case when isnull(f.IsRefReq, 0) = 1 then 'Y' else 'N' end as 'RefReq' from Rx_FaxSentDetails f " +
                        "left join rx_process p on p.recordid = f.RXID left join rx_patient Pat on Pat.recordid = p.patientid left join rx_drug d on d.recordid = p.drugid " +
                        "where f.CreatedDate >= @From and f.CreatedDate < @ToNext" + statuses + (custom ?? "") + " order by f.CreatedDate desc, f.recordid desc";
                }
                return AsDataSet(Numbered(DB.GetData(cmd)));
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("Reports", "GetAllFaxReport", ex.Message, ex);
                throw;
            }
        }

        #endregion
    }
}
