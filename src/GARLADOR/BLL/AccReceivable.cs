/*
 * Builds parameterised SQL over RX_ChargeAccTransaction and returns the results as tables for
 * charge-account screens and statements. Every query reads a transaction through the shared Debit,
 * Credit and TransDate expressions, so a change to how an amount or a date is read is made in one
 * place. Each public method builds an SqlCommand and adds its filters through AccountFilter,
 * InList and ToID, which add their parameters to that same command. It then runs the command
 * through DB.GetData for one table or Fill for several result sets. Blank or unparsable id and
 * date strings mean "any" or fall back to a default instead of failing. Errors are logged and
 * rethrown, except in ChargeAccViewStatementDetail.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Globalization;

namespace GARLADOR.BLL
{
    /// <summary>
    /// Charge accounts (accounts receivable): a patient's charge account is an rx_billing row; what
    /// it is debited (Rx copays, adjustments) and credited (payments, returns) are the rows of
    /// RX_ChargeAccTransaction of that billing id. The balance is all debits less all credits,
    /// positive when the patient owes. A group (rx_chargeaccountgroup) bills its members' accounts
    /// together and is paid through rx_chargeaccgrouptransaction.
    /// </summary>
    public class AccReceivable
    {
        #region Fields

        /// <summary>The period of ChargeAccViewStatement and ChargeAccViewStatementDetail (MM/dd/yyyy); "" for no limit.</summary>
        public string fromDate = "";
        /// <summary>
        /// Both view methods parse these two fields with the invariant culture. A value that does
        /// not parse, including "", leaves that side of the period open.
        /// </summary>
        public string toDate = "";

        #endregion

        #region SQL pieces

        /// <summary>A transaction's debit (AmtDebited is kept as text), credit and date.</summary>
        const string Debit = "convert(money, isnull(nullif(ltrim(rtrim(t.AmtDebited)),''),'0'))";
        /// <summary>
        /// A null credit counts as 0, so a row with only a debit still adds to every sum.
        /// </summary>
        const string Credit = "isnull(t.amtcredited,0)";
        /// <summary>
        /// A transaction without a TransactionDate is dated by its CreatedDate. Every period,
        /// ageing bucket and ordering in this class goes through this expression.
        /// </summary>
        const string TransDate = "isnull(t.TransactionDate, t.CreatedDate)";

        /// <summary>
        /// Missing parts become empty but the separators stay. A billing row with no city, for
        /// example, gives "street, , code zip".
        /// </summary>
        const string AddressOf = "isnull(b.Address,'') + ', ' + isnull(b.City,'') + ', ' + isnull(st.Code,'') + ' ' + isnull(b.Zip,'')";

        /// <summary>Statement lines: the transactions of the accounts, with the Rx and drug they are for.</summary>
        const string LineColumns = "select Row_Number() Over(order by " + TransDate + ", t.recordid) as 'SNo', convert(varchar(10), " + TransDate + ", 101) as 'TransactionDate', "
            + "isnull(r.RxPrintID,'') as 'RxNo', isnull(convert(varchar(20), convert(int, r.QtyFilled)),'') as 'Qty', isnull(d.Drug_Name, isnull(t.perticular,'')) as 'Description', "
            + "isnull(t.perticular,'') as 'Perticular', " + Debit + " - " + Credit + " as 'TransactionAmount', " + Debit + " as 'Debited', " + Credit + " as 'Credited', "
            + "isnull(p.PName,'') as 'Patient Name', isnull(p.FName,'') as 'fName', isnull(p.LName,'') as 'lName', t.billingid as 'BillingID', t.patientid as 'PatientID', t.recordid as 'RecordID' "
            + "from RX_ChargeAccTransaction t left join rx_patient p on p.recordid = t.patientid left join rx_process r on r.recordid = t.rxid left join rx_drug d on d.recordid = r.drugid ";

        #endregion

        #region Account lists

        /// <summary>
        /// The active charge accounts with their balance over the period (ChargeAccPayment): all
        /// accounts when billingId is "0", else that rx_billing row; location and patientType "0"
        /// for any; creditCardOnFile 1 for the accounts holding a card.
        /// </summary>
        public DataSet ChargeAccountStatement(string billingId, string location, string patientType, string fromdate, string todate, int creditCardOnFile)
        {
            // Each filter is added only when ToID gives a nonzero id, so "0", "", null and
            // non-numeric text all mean "any".
            try
            {
                SqlCommand command = new SqlCommand();
                string where = " where isnull(b.status,0) = 1 and isnull(p.chargeaccount,0) = 1";
                if (ToID(billingId) != 0)
                {
                    where += " and b.recordid = @BillingID";
                    command.Parameters.AddWithValue("@BillingID", ToID(billingId));
                }
                if (ToID(location) != 0)
                {
                    where += " and p.nursingid = @Location";
                    command.Parameters.AddWithValue("@Location", ToID(location));
                }
                if (ToID(patientType) != 0)
                {
                    where += " and p.PatientType = @PatientType";
                    command.Parameters.AddWithValue("@PatientType", ToID(patientType));
                }
                // Only the value 1 filters. Any other value returns accounts with or without a
                // card.
                if (creditCardOnFile == 1)
                {
                    where += " and isnull(b.CreditCard,'') <> ''";
                }
                // With no parseable fromdate the period starts at 1990-01-01, which in effect
                // takes all earlier history.
                command.Parameters.AddWithValue("@From", StartOf(fromdate, new DateTime(1990, 1, 1)));
                // The fallback is the day before DateTime.MaxValue.Date because EndOf adds a day,
                // and adding one to MaxValue.Date would throw. The exclusive end then lands on
                // MaxValue.Date.
                command.Parameters.AddWithValue("@To", EndOf(todate, DateTime.MaxValue.Date.AddDays(-1)));
                // The balance subquery sums Debit less Credit per billing id inside [@From, @To).
                // An account with no transactions in the period still appears, with a Balance of 0
                // through isnull.
                command.CommandText = "select convert(bit,0) as 'Select', Row_Number() Over(order by p.PName, b.recordid) as 'SNo', p.PName as 'Patient Name', isnull(b.Pname,'') as 'ContactName', "
                    + AddressOf + " as 'Address', isnull(m.Code,'') as 'BillingType', isnull(b.Description,'') as 'Description', isnull(g.GroupName,'') as 'ChargeAccGroup', "
                    + "isnull(b.Remark,'') as 'Remark', convert(decimal(18,2), isnull(bal.Balance,0)) as 'Balance', isnull(b.Remark,'') as 'ViewRemark', p.recordid as 'PatientID', p.recordid as 'RecordID', "
                    + "b.recordid as 'BillingID', isnull(b.billingmode,0) as 'Billing Type', case when isnull(p.SendBillingInfoAsMail,'') in ('1','True','true') then 'True' else 'False' end as 'SendBillingInfoAsMail', "
                    + "isnull(b.EmailID,'') as 'EmailID' from rx_billing b inner join rx_patient p on p.recordid = b.patientid "
                    + "left join rx_master m on m.recordid = b.billingmode left join rx_master st on st.recordid = b.state left join rx_chargeaccountgroup g on g.recordid = b.ChargeAccGroup "
                    + "left join (select t.billingid, sum(" + Debit + " - " + Credit + ") as Balance from RX_ChargeAccTransaction t where " + TransDate + " >= @From and " + TransDate + " < @To group by t.billingid) bal on bal.billingid = b.recordid"
                    + where + " order by p.PName, b.recordid";
                DataSet ds = new DataSet();
                // SelectColumn gives the Select column a default of false, so rows the screen adds
                // later start unticked.
                ds.Tables.Add(SelectColumn(DB.GetData(command)));
                return ds;
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("AccReceivable", "ChargeAccountStatement", ex.Message, ex);
                throw;
            }
        }

        /// <summary>
        /// The active charge accounts for statements (ChargeAccountStatement): the given billing
        /// ids ("" for all), nursing home and patient type ("0" for any), each with the balance
        /// before toDate's month (Previous), that month's charges and payments up to toDate and the
        /// balance at toDate (Balance, TotalDue).
        /// </summary>
        public DataTable ChargeAccountStatement_New(string billingIds, string nursingId, string patientType, string toDate, string previousBalance, string charges, string payment)
        {
            try
            {
                SqlCommand command = new SqlCommand();
                string where = "";
                // billingIds must not be null, because Trim is called on it. Text that holds no
                // valid number still adds a filter, which InList turns into "in (0)".
                if (billingIds.Trim() != "")
                {
                    where += " and b.recordid in " + InList(command, billingIds, "@B");
                }
                if (ToID(nursingId) != 0)
                {
                    where += " and p.nursingid = @NursingID";
                    command.Parameters.AddWithValue("@NursingID", ToID(nursingId));
                }
                if (ToID(patientType) != 0)
                {
                    where += " and p.PatientType = @PatientType";
                    command.Parameters.AddWithValue("@PatientType", ToID(patientType));
                }
                // forPayment false selects the statement column set, which includes Select,
                // Previous, Charges and Payment.
                return AccountsAt(command, toDate, where, false);
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("AccReceivable", "ChargeAccountStatement_New", ex.Message, ex);
                throw;
            }
        }

        /// <summary>The member accounts of a group with their balances at toDate, as ChargeAccountStatement_New gives them.</summary>
        public DataTable ChargeAccountGroupStatement_New(string toDate, string groupId)
        {
            try
            {
                SqlCommand command = new SqlCommand();
                command.Parameters.AddWithValue("@GroupID", ToID(groupId));
                // The group's members are the billing rows whose ChargeAccGroup equals the group
                // id. Status and chargeaccount are still checked by AccountsAt.
                return AccountsAt(command, toDate, " and b.ChargeAccGroup = @GroupID", false);
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("AccReceivable", "ChargeAccountGroupStatement_New", ex.Message, ex);
                throw;
            }
        }

        /// <summary>The member accounts of a group with what each owes at the date (ChargeAccGroupPayment).</summary>
        public DataTable ChargeAccountGroupStatementForPayment(string date, string groupId)
        {
            try
            {
                SqlCommand command = new SqlCommand();
                command.Parameters.AddWithValue("@GroupID", ToID(groupId));
                // forPayment true gives the smaller column set with GroupID and without Select,
                // Previous, Charges or Payment.
                return AccountsAt(command, date, " and b.ChargeAccGroup = @GroupID", true);
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("AccReceivable", "ChargeAccountGroupStatementForPayment", ex.Message, ex);
                throw;
            }
        }

        /// <summary>Active accounts of charge account patients (and the filter) with their balances at the date.</summary>
        DataTable AccountsAt(SqlCommand command, string date, string where, bool forPayment)
        {
            // end is the start of the day after date, so transactions on date itself count. An
            // unparsable date makes it the start of tomorrow.
            DateTime end = EndOf(date, DateTime.Today);
            // Stepping back one day from end finds the month of date itself. For a date on the
            // 31st, end is the 1st of the next month, and end.AddDays(-1) returns to the 31st, so
            // monthStart is the 1st of the right month.
            DateTime monthStart = new DateTime(end.AddDays(-1).Year, end.AddDays(-1).Month, 1);
            command.Parameters.AddWithValue("@MonthStart", monthStart);
            command.Parameters.AddWithValue("@End", end);
            // Balance and TotalDue are the same sum: Previous (net before monthStart) plus Charges
            // (debits from monthStart) minus Payment (credits from monthStart), all before @End.
            string columns = forPayment
                ? "Row_Number() Over(order by p.PName, b.recordid) as 'SNo', p.PName as 'Patient Name', " + AddressOf + " as 'Address', isnull(m.Code,'') as 'BillingType', "
                    + "isnull(b.Remark,'') as 'Remark', isnull(bal.Previous,0) + isnull(bal.Charges,0) - isnull(bal.Payment,0) as 'Balance', "
                    + "isnull(bal.Previous,0) + isnull(bal.Charges,0) - isnull(bal.Payment,0) as 'TotalDue', isnull(b.Remark,'') as 'ViewRemark', p.recordid as 'RecordID', "
                    + "b.ChargeAccGroup as 'GroupID', b.recordid as 'BillingID', isnull(b.billingmode,0) as 'Billing Type', p.recordid as 'PatientID'"
                : "convert(bit,0) as 'Select', Row_Number() Over(order by p.PName, b.recordid) as 'SNo', p.PName as 'Patient Name', isnull(b.Pname,'') as 'ContactName', "
                    + AddressOf + " as 'Address', isnull(pt.Code,'') as 'PatType', isnull(b.Description,'') as 'Description', isnull(g.GroupName,'') as 'ChargeAccGroup', "
                    + "isnull(b.Remark,'') as 'Remark', isnull(bal.Previous,0) as 'Previous', isnull(bal.Charges,0) as 'Charges', isnull(bal.Payment,0) as 'Payment', "
                    + "isnull(bal.Previous,0) + isnull(bal.Charges,0) - isnull(bal.Payment,0) as 'Balance', isnull(bal.Previous,0) + isnull(bal.Charges,0) - isnull(bal.Payment,0) as 'TotalDue', "
                    + "isnull(b.Remark,'') as 'ViewRemark', p.recordid as 'RecordID', p.recordid as 'PatientID', b.recordid as 'BillingID', isnull(b.billingmode,0) as 'Billing Type', isnull(m.Code,'') as 'BillingType'";
            // The subquery reads only transactions before @End. Each row then falls into Previous
            // or into Charges and Payment by comparing TransDate with @MonthStart, so no
            // transaction is counted twice.
            command.CommandText = "select " + columns + " from rx_billing b inner join rx_patient p on p.recordid = b.patientid "
                + "left join rx_master m on m.recordid = b.billingmode left join rx_master st on st.recordid = b.state left join rx_master pt on pt.recordid = p.PatientType "
                + "left join rx_chargeaccountgroup g on g.recordid = b.ChargeAccGroup "
                + "left join (select t.billingid, convert(decimal(18,2), sum(case when " + TransDate + " < @MonthStart then " + Debit + " - " + Credit + " else 0 end)) as Previous, "
                + "convert(decimal(18,2), sum(case when " + TransDate + " >= @MonthStart then " + Debit + " else 0 end)) as Charges, convert(decimal(18,2), sum(case when " + TransDate + " >= @MonthStart then " + Credit + " else 0 end)) as Payment "
                + "from RX_ChargeAccTransaction t where " + TransDate + " < @End group by t.billingid) bal on bal.billingid = b.recordid "
                + "where isnull(b.status,0) = 1 and isnull(p.chargeaccount,0) = 1" + where + " order by p.PName, b.recordid";
            // In the payment column set there is no Select column, so SelectColumn changes nothing
            // there.
            return SelectColumn(DB.GetData(command));
        }

        #endregion

        #region Balances

        /// <summary>
        /// The figures of a statement of the accounts (billing ids, else the patient's accounts)
        /// from..to, one row each: 0 Total Balance at the end, 1 Creadit and 2 Debit of the period,
        /// 3-7 the balance aged by date (the period, then each month before from back to
        /// beforeMonth3, then older), 8 TotalCurrrentBalance of the period, 9 TotalPreviousBalance
        /// before it, 10 the InvoiceNo the statement gets.
        /// </summary>
        public DataSet AccBalanceReport(string billingIds, string patientId, DateTime from, DateTime to, DateTime beforeMonth1, DateTime beforeMonth2, DateTime beforeMonth3, DateTime beforeMonth4, string flag)
        {
            try
            {
                SqlCommand command = new SqlCommand();
                // AccountFilter adds its own parameters to command and returns the condition. The
                // derived table x gives Balances the same three columns, Dr, Cr and TDate, for any
                // source.
                string source = "(select " + Debit + " as Dr, " + Credit + " as Cr, " + TransDate + " as TDate from RX_ChargeAccTransaction t where " + AccountFilter(command, billingIds, patientId) + ") x";
                return Balances(command, source, from, to, beforeMonth1, beforeMonth2, beforeMonth3);
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("AccReceivable", "AccBalanceReport", ex.Message, ex);
                throw;
            }
        }

        /// <summary>The figures of AccBalanceReport for a group: its members' accounts (billing ids) with the group's own payments.</summary>
        public DataSet AccBalanceGroupReport(string billingIds, string groupId, DateTime from, DateTime to, DateTime beforeMonth1, DateTime beforeMonth2, DateTime beforeMonth3, DateTime beforeMonth4)
        {
            try
            {
                SqlCommand command = new SqlCommand();
                command.Parameters.AddWithValue("@GroupID", ToID(groupId));
                // The group's own transactions sit in rx_chargeaccgrouptransaction under billingid
                // = group id. Their amounts are read directly with isnull, unlike the text-based
                // Debit of member rows.
                string source = "(select " + Debit + " as Dr, " + Credit + " as Cr, " + TransDate + " as TDate from RX_ChargeAccTransaction t where t.billingid in " + InList(command, billingIds, "@B")
                    + " union all select isnull(g.AmtDebited,0), isnull(g.AmtCredited,0), isnull(g.transactiondate, g.CreatedDate) from rx_chargeaccgrouptransaction g where g.billingid = @GroupID) x";
                return Balances(command, source, from, to, beforeMonth1, beforeMonth2, beforeMonth3);
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("AccReceivable", "AccBalanceGroupReport", ex.Message, ex);
                throw;
            }
        }

        DataSet Balances(SqlCommand command, string source, DateTime from, DateTime to, DateTime beforeMonth1, DateTime beforeMonth2, DateTime beforeMonth3)
        {
            // @End is the day after to, so the whole last day is inside the period.
            command.Parameters.AddWithValue("@From", from.Date);
            command.Parameters.AddWithValue("@End", to.Date.AddDays(1));
            command.Parameters.AddWithValue("@Age1", beforeMonth1.Date);
            command.Parameters.AddWithValue("@Age2", beforeMonth2.Date);
            command.Parameters.AddWithValue("@Age3", beforeMonth3.Date);
            // Each row holds the sum, the date condition and the column name. The buckets of rows
            // 3 to 7 cover [@From, @End), [@Age1, @From), [@Age2, @Age1), [@Age3, @Age2) and
            // before @Age3. When Age3 <= Age2 <= Age1 <= From, these are disjoint and add up to
            // row 0. Row 8 equals row 3, and rows 8 and 9 together equal row 0.
            string[,] figures =
            {
                { "isnull(sum(Dr - Cr),0)", "TDate < @End", "Total Balance" },
                { "isnull(sum(Cr),0)", "TDate >= @From and TDate < @End", "Creadit" },
                { "isnull(sum(Dr),0)", "TDate >= @From and TDate < @End", "Debit" },
                { "isnull(sum(Dr - Cr),0)", "TDate >= @From and TDate < @End", "0-30 Day Balance" },
                { "isnull(sum(Dr - Cr),0)", "TDate >= @Age1 and TDate < @From", "30-60 Day Balance" },
                { "isnull(sum(Dr - Cr),0)", "TDate >= @Age2 and TDate < @Age1", "60-90 Day Balance" },
                { "isnull(sum(Dr - Cr),0)", "TDate >= @Age3 and TDate < @Age2", "90-120 Day Balance" },
                { "isnull(sum(Dr - Cr),0)", "TDate < @Age3", "120 + Day Balance" },
                { "isnull(sum(Dr - Cr),0)", "TDate >= @From and TDate < @End", "TotalCurrrentBalance" },
                { "isnull(sum(Dr - Cr),0)", "TDate < @From", "TotalPreviousBalance" }
            };
            string sql = "";
            for (int i = 0; i < figures.GetLength(0); i++)
            {
                // Each figure is a separate SELECT, so Fill returns it as its own one-row,
                // one-column table in this order. Callers read the figures by table index 0 to 9.
                sql += "select " + figures[i, 0] + " as '" + figures[i, 2] + "' from " + source + " where " + figures[i, 1] + "; ";
            }
            // The invoice number is max(id) + 1 of Rx_ChargeAccountReportDetail, returned as text
            // in table 10. It is only read here; no row is written.
            command.CommandText = sql + "select convert(varchar(20), isnull(max(id),0) + 1) as 'InvoiceNo' from Rx_ChargeAccountReportDetail";
            return Fill(command);
        }

        /// <summary>
        /// Per patient with a charge account, what was owed at the end of the month (Due) and,
        /// in a second table, what was paid after it (AmountPaidThisMonth); the patients of one
        /// nursing home when it is given. TotalOverdue is left for the screen to work out.
        /// </summary>
        public DataSet ChargeAccOverdueBalance(int month, int year)
        {
            return ChargeAccOverdueBalance(month, year, "0");
        }

        public DataSet ChargeAccOverdueBalance(int month, int year, string nursingId)
        {
            try
            {
                SqlCommand command = new SqlCommand();
                // @Cut is the 1st of the month after the given one. Month 12 rolls to January of
                // the next year through AddMonths, while a month outside 1 to 12 throws in the
                // DateTime constructor.
                command.Parameters.AddWithValue("@Cut", new DateTime(year, month, 1).AddMonths(1));
                string patients = "isnull(p.chargeaccount,0) = 1";
                if (ToID(nursingId) != 0)
                {
                    patients += " and p.nursingid = @NursingID";
                    command.Parameters.AddWithValue("@NursingID", ToID(nursingId));
                }
                // The first table lists only patients whose net before @Cut is positive.
                // AmountPaidThisMonth and TotalOverdue are null columns there.
                command.CommandText = "select t.patientid as 'PatientID', isnull(p.PName,'') as 'PatientName', sum(" + Debit + " - " + Credit + ") as 'Due', "
                    + "convert(money, null) as 'AmountPaidThisMonth', convert(money, null) as 'TotalOverdue' from RX_ChargeAccTransaction t inner join rx_patient p on p.recordid = t.patientid "
                    + "where " + patients + " and " + TransDate + " < @Cut group by t.patientid, p.PName having sum(" + Debit + " - " + Credit + ") > 0 order by p.PName; "
                    + "select t.patientid as 'PatientID', sum(" + Credit + ") as 'AmountPaidThisMonth' from RX_ChargeAccTransaction t inner join rx_patient p on p.recordid = t.patientid "
                    + "where " + patients + " and " + TransDate + " >= @Cut group by t.patientid";
                return Fill(command);
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("AccReceivable", "ChargeAccOverdueBalance", ex.Message, ex);
                throw;
            }
        }

        #endregion

        #region Statement lines

        /// <summary>The transactions of the accounts (billing ids, else the patient's) from..to, the oldest first.</summary>
        public DataTable ChargeAccReport(string billingIds, string patientId, DateTime from, DateTime to)
        {
            try
            {
                SqlCommand command = new SqlCommand();
                command.Parameters.AddWithValue("@From", from.Date);
                command.Parameters.AddWithValue("@End", to.Date.AddDays(1));
                // SNo is numbered over the rows this query returns, so it restarts at 1 for each
                // account set and period.
                command.CommandText = LineColumns + "where " + AccountFilter(command, billingIds, patientId) + " and " + TransDate + " >= @From and " + TransDate + " < @End order by " + TransDate + ", t.recordid";
                return DB.GetData(command);
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("AccReceivable", "ChargeAccReport", ex.Message, ex);
                throw;
            }
        }

        /// <summary>The statement lines of the transactions picked by record id.</summary>
        public DataTable SelectedChargeAccReport(string recordIds)
        {
            try
            {
                SqlCommand command = new SqlCommand();
                // An empty or non-numeric list gives "in (0)", which can only match a transaction
                // with recordid 0.
                command.CommandText = LineColumns + "where t.recordid in " + InList(command, recordIds, "@R") + " order by " + TransDate + ", t.recordid";
                return DB.GetData(command);
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("AccReceivable", "SelectedChargeAccReport", ex.Message, ex);
                throw;
            }
        }

        /// <summary>One empty statement line with the account's patient, for a statement with no transactions in the period.</summary>
        public DataTable ChargeAccReportBlank(string billingIds, DateTime from, DateTime to)
        {
            try
            {
                SqlCommand command = new SqlCommand();
                // top 1 with the order by recordid takes the lowest of the listed billing ids.
                // Amounts are zero and RecordID is 0, so the line adds nothing to any total.
                command.CommandText = "select top 1 convert(bigint,1) as 'SNo', '' as 'TransactionDate', '' as 'RxNo', '' as 'Qty', '' as 'Description', '' as 'Perticular', "
                    + "convert(money,0) as 'TransactionAmount', convert(money,0) as 'Debited', convert(money,0) as 'Credited', isnull(p.PName,'') as 'Patient Name', "
                    + "isnull(p.FName,'') as 'fName', isnull(p.LName,'') as 'lName', b.recordid as 'BillingID', b.patientid as 'PatientID', 0 as 'RecordID' "
                    + "from rx_billing b left join rx_patient p on p.recordid = b.patientid where b.recordid in " + InList(command, billingIds, "@B") + " order by b.recordid";
                return DB.GetData(command);
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("AccReceivable", "ChargeAccReportBlank", ex.Message, ex);
                throw;
            }
        }

        /// <summary>The lines of the VFI statement file: those of the printed statement.</summary>
        public DataTable ChargeAccVFIStatement(string billingIds, string patientId, DateTime from, DateTime to)
        {
            // The VFI file and the printed statement share one query, so a change to
            // ChargeAccReport changes both.
            return ChargeAccReport(billingIds, patientId, from, to);
        }

        public DataTable ChargeAccVFIStatementReportBlank(string billingIds, DateTime from, DateTime to)
        {
            return ChargeAccReportBlank(billingIds, from, to);
        }

        /// <summary>
        /// The lines of a group statement: the members' transactions and the group's payments
        /// from..to, each with the group's name (PatientName), no ContactName and its address.
        /// </summary>
        public DataTable ChargeAccGroupReport(string billingIds, string groupId, DateTime from, DateTime to)
        {
            try
            {
                SqlCommand command = new SqlCommand();
                command.Parameters.AddWithValue("@GroupID", ToID(groupId));
                command.Parameters.AddWithValue("@From", from.Date);
                command.Parameters.AddWithValue("@End", to.Date.AddDays(1));
                // Every line carries the group's name and address through the join on @GroupID.
                // Unlike AddressOf, the parts here are joined by commas without spaces.
                string groupColumns = "isnull(grp.GroupName,'') as 'PatientName', '' as 'ContactName', isnull(grp.Address,'') + ',' + isnull(grp.city,'') + ',' + isnull(gs.Code,'') + ' ' + isnull(grp.zip,'') as 'Address'";
                // Kind is 0 for member transactions and 1 for group transactions, so on the same
                // date member lines come first, then in RecordID order. The period filter is
                // applied to the union as a whole.
                command.CommandText = "select Row_Number() Over(order by x.TDate, x.Kind, x.RecordID) as 'SNo', convert(varchar(10), x.TDate, 101) as 'TransactionDate', x.RxNo, x.Qty, x.Description, x.Perticular, "
                    + "x.Debited - x.Credited as 'TransactionAmount', x.Debited, x.Credited, x.[Patient Name], x.BillingID, x.PatientID, x.RecordID, " + groupColumns + " from ("
                    + "select " + TransDate + " as TDate, 0 as Kind, t.recordid as RecordID, isnull(r.RxPrintID,'') as RxNo, isnull(convert(varchar(20), convert(int, r.QtyFilled)),'') as Qty, "
                    + "isnull(d.Drug_Name, isnull(t.perticular,'')) as Description, isnull(t.perticular,'') as Perticular, " + Debit + " as Debited, " + Credit + " as Credited, "
                    + "isnull(p.PName,'') as [Patient Name], t.billingid as BillingID, t.patientid as PatientID from RX_ChargeAccTransaction t left join rx_patient p on p.recordid = t.patientid "
                    + "left join rx_process r on r.recordid = t.rxid left join rx_drug d on d.recordid = r.drugid where t.billingid in " + InList(command, billingIds, "@B")
                    + " union all select isnull(gt.transactiondate, gt.CreatedDate), 1, gt.recordid, '', '', isnull(gt.Perticular,''), isnull(gt.Perticular,''), isnull(gt.AmtDebited,0), isnull(gt.AmtCredited,0), "
                    + "isnull(g2.GroupName,''), gt.billingid, gt.PatientID from rx_chargeaccgrouptransaction gt left join rx_chargeaccountgroup g2 on g2.recordid = gt.billingid where gt.billingid = @GroupID"
                    + ") x left join rx_chargeaccountgroup grp on grp.recordid = @GroupID left join rx_master gs on gs.recordid = grp.state where x.TDate >= @From and x.TDate < @End order by x.TDate, x.Kind, x.RecordID";
                return DB.GetData(command);
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("AccReceivable", "ChargeAccGroupReport", ex.Message, ex);
                throw;
            }
        }

        #endregion

        #region Account views

        /// <summary>
        /// The transactions of one account (the patient's accounts when billingId is empty) in the
        /// period of fromDate..toDate, the oldest first, with a Select box.
        /// </summary>
        public DataSet ChargeAccViewStatement(string billingId, string patientId)
        {
            try
            {
                SqlCommand command = new SqlCommand();
                string sql = "select convert(bit,0) as 'Select', Row_Number() Over(order by " + TransDate + ", t.recordid) as 'SNo', convert(varchar(10), " + TransDate + ", 101) as 'Date', "
                    + "isnull(p.PName,'') as 'Patient Name', isnull(t.perticular,'') as 'Particular', convert(decimal(18,2), " + Debit + ") as 'Debited', " + Credit + " as 'Credited', "
                    + "t.billingid as 'BillingID', t.recordid as 'RecordID', t.patientid as 'PatientID' from RX_ChargeAccTransaction t left join rx_patient p on p.recordid = t.patientid "
                    + "where " + AccountFilter(command, billingId, patientId);
                DateTime d;
                // The fields are parsed with the invariant culture, so a MM/dd/yyyy text reads as
                // month first on any machine locale.
                if (DateTime.TryParse(fromDate, CultureInfo.InvariantCulture, DateTimeStyles.None, out d))
                {
                    sql += " and " + TransDate + " >= @From";
                    command.Parameters.AddWithValue("@From", d.Date);
                }
                if (DateTime.TryParse(toDate, CultureInfo.InvariantCulture, DateTimeStyles.None, out d))
                {
                    sql += " and " + TransDate + " < @To";
                    // Moving to the next day makes toDate inclusive.
                    command.Parameters.AddWithValue("@To", d.Date.AddDays(1));
                }
                command.CommandText = sql + " order by " + TransDate + ", t.recordid";
                DataSet ds = new DataSet();
                ds.Tables.Add(SelectColumn(DB.GetData(command)));
                return ds;
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("AccReceivable", "ChargeAccViewStatement", ex.Message, ex);
                throw;
            }
        }

        /// <summary>
        /// The transactions of the patient's charge account in the period, the oldest first: Date,
        /// Particular, Debited, Credited, with the patient's name.
        /// </summary>
        public DataSet ChargeAccViewStatementDetail(string patientId)
        {
            int id;
            // A null, blank or non-numeric patientId becomes 0 instead of failing.
            int.TryParse((patientId ?? "").Trim(), out id);
            SqlCommand cmd = new SqlCommand();
            // Rows with Status 2 are left out; a null Status counts as 1 and is kept.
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
            // This method has no try/catch, so a database error reaches the caller without being
            // logged.
            ds.Tables.Add(DB.GetData(cmd));
            return ds;
        }

        #endregion

        #region Helpers

        /// <summary>The rows of the billing ids when any is given, else those of the patient.</summary>
        static string AccountFilter(SqlCommand command, string billingIds, string patientId)
        {
            // The patient filter is used only when billingIds holds no valid number. A list such
            // as "abc" therefore falls back to the patient.
            if (Ids(billingIds).Count > 0)
            {
                return "t.billingid in " + InList(command, billingIds, "@B");
            }
            command.Parameters.AddWithValue("@PatientID", ToID(patientId));
            return "t.patientid = @PatientID";
        }

        /// <summary>"(@p0,@p1,...)" with a parameter for each number of the comma list; "(0)" when it has none.</summary>
        static string InList(SqlCommand command, string csv, string prefix)
        {
            // Parameter names are prefix plus index. "12, x, 7" with prefix "@B" gives "(@B0,@B1)"
            // bound to 12 and 7, so each prefix can be used only once per command.
            List<long> ids = Ids(csv);
            if (ids.Count == 0)
            {
                return "(0)";
            }
            List<string> names = new List<string>();
            for (int i = 0; i < ids.Count; i++)
            {
                names.Add(prefix + i);
                command.Parameters.AddWithValue(prefix + i, ids[i]);
            }
            return "(" + string.Join(",", names.ToArray()) + ")";
        }

        static List<long> Ids(string csv)
        {
            List<long> ids = new List<long>();
            // Unparsable parts are skipped and duplicates are kept. A null csv gives an empty
            // list.
            foreach (string part in (csv ?? "").Split(','))
            {
                long id;
                if (long.TryParse(part.Trim(), out id))
                {
                    ids.Add(id);
                }
            }
            return ids;
        }

        static long ToID(string id)
        {
            long value;
            // Null, blank and non-numeric ids give 0, which callers treat as "no filter".
            return long.TryParse((id ?? "").Trim(), out value) ? value : 0;
        }

        static DateTime StartOf(string date, DateTime otherwise)
        {
            DateTime d;
            // Only the date is kept; any time in the text is dropped.
            return DateTime.TryParse(date, CultureInfo.InvariantCulture, DateTimeStyles.None, out d) ? d.Date : otherwise;
        }

        /// <summary>The start of the day after the date, so that the whole day counts.</summary>
        static DateTime EndOf(string date, DateTime otherwise)
        {
            return StartOf(date, otherwise).AddDays(1);
        }

        /// <summary>Rows the screens add (a previous balance line) start unticked.</summary>
        static DataTable SelectColumn(DataTable dt)
        {
            if (dt.Columns.Contains("Select"))
            {
                dt.Columns["Select"].DefaultValue = false;
            }
            return dt;
        }

        static DataSet Fill(SqlCommand command)
        {
            // Fill is used where a command returns several result sets, which end up as the tables
            // of one DataSet.
            using (SqlConnection connection = new SqlConnection(DB.ConnectionString))
            {
                command.Connection = connection;
                // A CommandTimeout of 0 lets the batch run with no time limit.
                command.CommandTimeout = 0;
                DataSet ds = new DataSet();
                using (SqlDataAdapter adapter = new SqlDataAdapter(command))
                {
                    // The adapter opens the closed connection for the fill and closes it
                    // afterwards; the using block then disposes it.
                    adapter.Fill(ds);
                }
                // The command is detached so that it does not keep a reference to the disposed
                // connection.
                command.Connection = null;
                return ds;
            }
        }

        #endregion
    }
}
