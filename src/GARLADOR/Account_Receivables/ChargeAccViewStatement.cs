/*
 * Shows one patient's charge account ledger for a date range in a grid, and turns it into a
 * statement that can be previewed, printed or emailed as a PDF. Loading runs getdata, which
 * fetches the ledger rows and an aging-balance DataSet through AccReceivable, puts a
 * previous-balance row on top, and totals the grid into lblTotal. Every statement button goes
 * through PrintAccReport, which builds the report DataSet, resolves the billing address with
 * GetBillingAddress, refreshes the balances in DateCalculate and then hands off to SetParameter1.
 * SetParameter1 fills the report parameters from the DsAccBalance tables and then previews, prints
 * or mails the statement, as chosen by its Type argument and the shared Flag field. Fields such as
 * BID, Msg, Patientname, DtMis and crReportDocument carry state from one step to the next, so the
 * order of these calls matters.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using GARLADOR.BLL;
using System.Data.SqlClient;
using BelmeRix.AccountReceivables;
using System.Drawing.Printing;
using System.IO;
using SystemValidation = GARLADOR.Validation;



namespace GARLADOR.Account_Receivables
{
    public partial class ChargeAccViewStatement : System.Windows.Forms.Form
    {
        #region Global Variabled
        /// <summary>
        /// Container created with the designer controls. toolTip1 is built on it, and the Dispose
        /// override in the designer half releases it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Holds the result of the latest Controls.Find in the focus-colour handlers. It is only
        /// meaningful between that Find and the colour call that follows it.
        /// </summary>
        private Control[] Allctrls;
        /// <summary>
        /// Report instance that SetParameter1 builds anew on each call. The PDF export in
        /// SaveDatasetToExcel reads it later, so the email path relies on SetParameter1 having set
        /// it first.
        /// </summary>
        private CrystalDecisions.CrystalReports.Engine.ReportDocument crReportDocument;
        /// <summary>
        /// Business-layer object behind every ledger and balance query on this form. getdata also
        /// stores the requested date strings on it.
        /// </summary>
        GARLADOR.BLL.AccReceivable objAccRec = new GARLADOR.BLL.AccReceivable();
        /// <summary>
        /// Viewer form for print previews. SetParameter1 first points its Rpt at the typed report,
        /// and for a preview it then points it at crReportDocument.
        /// </summary>
        Reportview objReportview = new Reportview();
        /// <summary>
        /// Typed statement report. It receives the DataSet through SetDataSource, its FileName is
        /// what crReportDocument loads, and PrintAccReport refreshes it in its finally block.
        /// </summary>
        ChargeAccStatementReport obj = new ChargeAccStatementReport();
        /// <summary>
        /// Ledger rows of the last statement built. The selected-invoice branch of SetParameter1
        /// sums its Credited and Debited columns.
        /// </summary>
        DataTable DtReport = null;
        /// <summary>
        /// Rows of RX_Miscellaneous. Each button handler reloads it, and SetParameter1 reloads it
        /// again; row 0 supplies the stored bill message and the mail settings that sendmail reads.
        /// </summary>
        DataTable DtMis = null;
        /// <summary>
        /// Recipient address. GetMailPDF reads it from the billing record, and sendmail reads it
        /// again.
        /// </summary>
        string PatientEmailId = "";
        /// <summary>
        /// Rights string that CheckUserRights returns for this screen. Only "FullAccess" and
        /// "ReadOnly" let the form go on loading.
        /// </summary>
        public string Flag1 = "";
        /// <summary>
        /// Billing record id set by the caller. It drives the ledger queries and is the fallback
        /// whenever BID comes back empty.
        /// </summary>
        public string BillingID = "";
        /// <summary>
        /// Copied into txtPatientName when the form loads.
        /// </summary>
        public string PatientName = "";
        public string ContactName = "";
        public string total = "";
        /// <summary>
        /// Optional start date as text, set before the form loads. When it and toDate are both
        /// non-empty, they seed the pickers and are passed unchanged to getdata.
        /// </summary>
        public string fromDate = "";
        public string toDate = "";
        /// <summary>
        /// Due date of the statement. DateCalculate sets it to the current date plus fourteen days,
        /// and it is passed as the DueDate report parameter.
        /// </summary>
        DateTime DueDate = GlobalData.GlobalVariables.CurrentDate;
        DateTime BefoerMonth = GlobalData.GlobalVariables.CurrentDate;
        DateTime Befoer1Month = GlobalData.GlobalVariables.CurrentDate;
        /// <summary>
        /// Month cut-offs refreshed by DateCalculate for AccBalanceReport. Each one steps back one
        /// more month from the From picker.
        /// </summary>
        DateTime Befoer2Month = GlobalData.GlobalVariables.CurrentDate;
        DateTime Befoer3Month = GlobalData.GlobalVariables.CurrentDate;
        DateTime Befoer4Month = GlobalData.GlobalVariables.CurrentDate;
        /// <summary>
        /// Balance DataSet returned by AccBalanceReport. getdata fills it with flag "0", and
        /// DateCalculate refills it with flag "1" just before SetParameter1 reads its tables 0 to
        /// 10 by index.
        /// </summary>
        DataSet DsAccBalance = null;
        /// <summary>
        /// Patient id as text, set by the caller. It filters the billing addresses and is printed
        /// as the account number.
        /// </summary>
        public string PatientID = "0";
        /// <summary>
        /// HTML mail body that sendmail builds.
        /// </summary>
        private string body = "";
        /// <summary>
        /// Failure reason written by GetMailPDF. PrintAccReport returns true only while this is
        /// empty, and only btnEmail_Click clears it, so a reason left from an earlier email attempt
        /// also makes a later print report false.
        /// </summary>
        private string Msg = "";
        /// <summary>
        /// Billing record that GetBillingAddress settled on. PrintAccReport replaces an empty value
        /// with BillingID, then passes it on for the print log and the mail lookup.
        /// </summary>
        private string BID = "";
        /// <summary>
        /// Address block built by GetBillingAddress. Because it is a field it keeps its last value
        /// between calls; btnEmail_Click clears it, and GetBillingAddress returns the earlier block
        /// when its chosen table ends up empty.
        /// </summary>
        private string Patientname = "";
        /// <summary>
        /// Output switch read by SetParameter1. "Print" sends the statement to a printer, and any
        /// other value emails it unless a preview was asked for. The print handlers set it and
        /// reset it in their finally blocks.
        /// </summary>
        public string Flag = "";
        #endregion

        #region Constructor
        /// <summary>
        /// Checks the user's rights before any control exists, and keeps the boolean result in Tag.
        /// When access is denied, Close is called and InitializeComponent is skipped, so the form
        /// never gets its controls.
        /// </summary>
        public ChargeAccViewStatement()
        {
            Tag = CheckUserRights();
            if ((bool)Tag == false) { Close(); return; }
            InitializeComponent();
        }
        #endregion

        #region Event KeyDown
        /// <summary>
        /// Finds the sender by name through all nested containers and gives the first match the
        /// focused background colour. It is wired to txtPatientName and txtRemarks, and
        /// obj_KeyDown_Leave undoes it.
        /// </summary>
        private void obj_KeyDown_Enter(object sender, EventArgs e)
        {
            Allctrls = this.Controls.Find(((Control)sender).Name, true);
            if (Allctrls.Length > 0)
                ClsGeneral.setctrlbackcoloronCurrentControl(Allctrls[0]);
        }

        /// <summary>
        /// Counterpart of obj_KeyDown_Enter: it restores the normal background of the same control
        /// when focus leaves it.
        /// </summary>
        private void obj_KeyDown_Leave(object sender, EventArgs e)
        {
            Allctrls = this.Controls.Find(((Control)sender).Name, true);
            if (Allctrls.Length > 0)
                ClsGeneral.setctrlbackcoloronControl(Allctrls[0]);
        }
        #endregion

        #region CheckUserRights
        /// <summary>
        /// Reads the rights string for screen code "173". Any answer other than FullAccess or
        /// ReadOnly shows the not-authorized message and returns false. An exception is shown,
        /// logged and also treated as no access.
        /// </summary>
        private bool CheckUserRights()
        {
            try
            {
                Flag1 = ClsGeneral.GetUserRights("173");
                if (Flag1 != "FullAccess" && Flag1 != "ReadOnly")
                {
                    Validation.v.MsgBox("You are not Authorized. \n\r Please contact your Administrator");
                    return false;
                }
                return true;
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("ChargeAccountStatement", "CheckUserRights", ex.Message, ex);
                return false;
            }
        }
        #endregion

        #region Form Load
        private void ChargeAccViewStatement_Load(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                // When the caller set both date strings, they are parsed into the pickers.
                // Otherwise the range defaults to yesterday through the current date.
                if ((fromDate != "") && (toDate != ""))
                {
                    dtpFrom.Value = Convert.ToDateTime(fromDate);
                    dtpTo.Value = Convert.ToDateTime(toDate);
                }
                else
                {
                    dtpFrom.Value = GlobalData.GlobalVariables.CurrentDate.AddDays(-1);
                    dtpTo.Value = GlobalData.GlobalVariables.CurrentDate;
                }
                txtPatientName.Text = PatientName;
                lblTotal.Text = "";
                // The caller's strings, not the picker values, are what getdata validates and
                // stores on objAccRec.
                getdata(fromDate, toDate);
                // Focus starts on the From picker, which is where the Enter-key chain of the
                // KeyPress handlers begins.
                dtpFrom.Focus();
                dtpFrom.Select();
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("GARLADOR.ChargeAccViewStatement", "ChargeAccViewStatement_Load", ex.Message, ex);
            }
            finally
            {
                Cursor.Current = Cursors.Arrow;
            }
        }

        #endregion

        #region getdata
        /// <summary>
        /// Loads the ledger into the grid, heads it with a previous-balance row, and then totals,
        /// locks and formats the grid. Any exception is only logged, which leaves the grid as it
        /// was.
        /// </summary>
        private void getdata(string fromDate, string toDate)
        {
            try
            {
                DataTable DtPatbalance = new DataTable();
                DataSet DsReport = new DataSet();
                objAccRec.fromDate = fromDate;
                objAccRec.toDate = toDate;

                // The range must strictly increase. Equal From and To dates show the message and
                // return before anything is queried.
                if (Convert.ToDateTime(fromDate) >= Convert.ToDateTime(toDate))
                {
                    Validation.v.MsgBox("Fromdate must be less from ToDate");
                    return;
                }

                // Four cut-offs, each one calendar month before the last, counted from the From
                // picker rather than from the fromDate argument. AddMonths clamps the day, so a
                // From date on day 31 lands on the last day of any shorter month.
                DateTime BeforeMonth1 = (dtpFrom.Value.AddMonths(-1));
                DateTime BeforeMonth2 = (BeforeMonth1.AddMonths(-1));
                DateTime BeforeMonth3 = (BeforeMonth2.AddMonths(-1));
                DateTime BeforeMonth4 = (BeforeMonth3.AddMonths(-1));

                string strPrioviousBalance = "0.00";

                // Table 0 is the grid's ledger. The column setup below expects it to have Select,
                // SNo, Date, Patient Name, Particular, Credited, Debited, BillingID, RecordID and
                // PatientID.
                DsReport = objAccRec.ChargeAccViewStatement(BillingID, PatientID);
                DtPatbalance = DsReport.Tables[0];

                // The balance set is kept in DsAccBalance for later steps. The previous balance
                // comes from table 9 when table 8 has rows; otherwise it stays "0.00".
                DsAccBalance = objAccRec.AccBalanceReport(BillingID, PatientID, dtpFrom.Value, dtpTo.Value, BeforeMonth1, BeforeMonth2, BeforeMonth3, BeforeMonth4, "0");
                if (DsAccBalance.Tables.Count > 0)
                {
                    if (DsAccBalance.Tables[8].Rows.Count > 0)
                    {
                        strPrioviousBalance = DsAccBalance.Tables[9].Rows[0]["TotalPreviousBalance"].ToString();
                    }
                }

                DataRow dr = DtPatbalance.NewRow();
                dr["Particular"] = "Previous Balance";
                // The sign picks the column. A positive balance goes to Debited. Zero or a
                // negative balance goes to Credited as the negated amount, so -25.5 becomes
                // Credited "25.50" and 0 becomes "0.00".
                if (Convert.ToDecimal(strPrioviousBalance) > 0)
                {
                    dr["Debited"] = strPrioviousBalance;
                    dr["Credited"] = "0.00";
                }
                else
                {
                    dr["Debited"] = "0.00";
                    dr["Credited"] = BalanceAmt((Convert.ToDecimal(strPrioviousBalance) * -1));
                }
                // Inserted at index 0 so it heads the grid. Its Date stays empty, so CellClick
                // will not tick it and grpDetails_Enter paints it.
                DtPatbalance.Rows.InsertAt(dr, 0);

                if (DtPatbalance.Rows.Count > 0)
                {
                    dgvDisplayVPrint.DataSource = DtPatbalance;
                    // Totals are taken straight after binding, before format rewrites the amount
                    // cells.
                    GetTotalBalance();
                    txtPatientName.ReadOnly = true;
                    // ClsGeneral.DgvSetting receives the amount columns and the Select, SNo and
                    // Date columns. The grid is then made editable again so the tick column can
                    // change.
                    ClsGeneral.DgvSetting(dgvDisplayVPrint, true, "Credited,Debited", "Select,SNo,Date");
                    dgvDisplayVPrint.ReadOnly = false;
                    dgvDisplayVPrint.Columns["Select"].Width = 25;
                    dgvDisplayVPrint.Columns["Select"].HeaderText = "";
                    dgvDisplayVPrint.Columns["SNo"].Width = 30;
                    dgvDisplayVPrint.Columns["SNo"].HeaderText = "";
                    dgvDisplayVPrint.Columns["Date"].Width = 70;
                    dgvDisplayVPrint.Columns["Patient Name"].Visible = false;
                    dgvDisplayVPrint.Columns["Particular"].Width = 250;

                    dgvDisplayVPrint.Columns["Credited"].Width = 70;
                    dgvDisplayVPrint.Columns["Debited"].Width = 70;

                    dgvDisplayVPrint.Columns["BillingID"].Visible = false;
                    dgvDisplayVPrint.Columns["RecordID"].Visible = false;
                    dgvDisplayVPrint.Columns["PatientID"].Visible = false;

                    // onlyread locks every column except the first, and then format reprints the
                    // amounts with two decimals.
                    onlyread();
                    format();
                }
                else
                {
                    dgvDisplayVPrint.DataSource = null;
                }
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("GARLADOR.ChargeAccViewStatement", "getdata", ex.Message, ex);
            }
        }
        #endregion

        #region GetTotalBalance
        /// <summary>
        /// Adds up the Debited and Credited cells of every grid row into one net balance for
        /// lblTotal. Each cell is lowercased and stripped of a "dr" or "cr" suffix first, and a
        /// null cell counts as zero.
        /// </summary>
        private void GetTotalBalance()
        {
            decimal DebitAmount = 0;
            decimal CreditAmount = 0;

            foreach (DataGridViewRow r in dgvDisplayVPrint.Rows)
            {
                DebitAmount = DebitAmount + Convert.ToDecimal((r.Cells["Debited"].Value == null ? "0" : r.Cells["Debited"].Value.ToString().ToLower().Trim().Replace("dr", "")));
                CreditAmount = CreditAmount + Convert.ToDecimal((r.Cells["Credited"].Value == null ? "0" : r.Cells["Credited"].Value.ToString().ToLower().Trim().Replace("cr", "")));
            }

            // The larger side names the balance. Debits of 120 and credits of 50 give "70.00 DR";
            // larger credits give their difference marked CR; equal totals fall to the DR branch
            // as "0.00 DR".
            if (CreditAmount > DebitAmount)
            {
                lblTotal.Text = "From : " + dtpFrom.Value.ToString("MM/dd/yyyy") + "   To : " + dtpTo.Value.ToString("MM/dd/yyyy") +
                "          Total Balance : " + string.Format("{0:0.00}", (CreditAmount - DebitAmount)).ToString() + " CR";
            }
            else
            {
                lblTotal.Text = "From : " + dtpFrom.Value.ToString("MM/dd/yyyy") + "  To : " + dtpTo.Value.ToString("MM/dd/yyyy") +
                "         Total Balance : " + string.Format("{0:0.00}", (DebitAmount - CreditAmount)).ToString() + " DR";
            }
            lblTotal.Visible = true;
        }
        #endregion

        #region Format
        /// <summary>
        /// Rewrites both amount cells of every row through a decimal parse, so "12.5" becomes
        /// "12.50". A value that will not parse is shown and logged, and the rows after it stay
        /// unformatted.
        /// </summary>
        private void format()
        {
            try
            {
                for (int i = 0; i < dgvDisplayVPrint.Rows.Count; i++)
                {
                    string strCreditAmt = dgvDisplayVPrint.Rows[i].Cells["Credited"].Value.ToString();
                    string strDebitAmt = dgvDisplayVPrint.Rows[i].Cells["Debited"].Value.ToString();
                    dgvDisplayVPrint.Rows[i].Cells["Credited"].Value = string.Format("{0:0.00}", Convert.ToDecimal(strCreditAmt));
                    dgvDisplayVPrint.Rows[i].Cells["Debited"].Value = string.Format("{0:0.00}", Convert.ToDecimal(strDebitAmt));
                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("GARLADOR.ChargeAccViewStatement", "format", ex.Message, ex);
            }
        }
        #endregion

        #region btnGenStatement
        private void btnGenStatement_Click(object sender, EventArgs e)
        {
        }
        #endregion

        #region btnCancel_Click
        private void btnCancel_Click(object sender, EventArgs e)
        {
            // The designer also makes this button the form's CancelButton, so the Esc key closes
            // the form the same way.
            Close();
        }
        #endregion

        #region onlyread
        /// <summary>
        /// Starts at column 1, so only column 0 stays editable. getdata made the whole grid
        /// editable just before, so this loop is what limits edits to that one column.
        /// </summary>
        private void onlyread()
        {
            try
            {
                for (int i = 1; i < dgvDisplayVPrint.Columns.Count; i++)
                {
                    dgvDisplayVPrint.Columns[i].ReadOnly = true;
                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("GARLADOR.ChargeAccViewStatement", "onlyread", ex.Message, ex);
            }
        }
        #endregion

        #region PrintReport()
        /// <summary>
        /// Prints the on-screen grid rather than the statement report. DgvPrinting prepares the
        /// shared ClsGeneral.MyDataGridViewPrinter with a title and the two dates, and
        /// printDocument1_PrintPage draws from it page by page inside the preview dialog.
        /// </summary>
        private void PrintReport()
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                PrintDocument pd = new PrintDocument();
                pd.PrintPage += new PrintPageEventHandler(printDocument1_PrintPage);
                ClsGeneral.DgvPrinting(dgvDisplayVPrint, pd, txtPatientName.Text + " Charge Account Details", dtpFrom.Value.ToString("MM/dd/yyyy"), dtpTo.Value.ToString("MM/dd/yyyy"));

                PrintPreviewDialog pp = new PrintPreviewDialog();
                pp.Document = pd;
                pp.Width = 850;
                pp.Height = 600;
                pp.PrintPreviewControl.Zoom = 1;

                ClsGeneral.BackGroundPopup(pp);
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("GARLADOR.ChargeAccViewStatement", "PrintReport", ex.Message, ex);
            }
        }
        #endregion

        #region btnPrintSummary_Click
        private void btnPrintSummary_Click(object sender, EventArgs e)
        {
            try
            {
                // Previews only when the grid has rows; an empty grid gets the not-found message.
                if (dgvDisplayVPrint.Rows.Count > 0)
                {
                    PrintReport();
                }
                else
                {
                    Validation.v.MsgBox("Record Not Found..!!");
                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("GARLADOR.ChargeAccViewStatement", "btnPrintSummary_Click", ex.Message, ex);
            }
        }
        #endregion

        #region printDocument1_PrintPage
        /// <summary>
        /// Relies on the printer state that DgvPrinting set up in PrintReport. If drawing throws,
        /// HasMorePages stays false and paging stops after the error message.
        /// </summary>
        private void printDocument1_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
        {
            try
            {
                //Check to see if more rows to print
                bool bContinue = ClsGeneral.MyDataGridViewPrinter.DrawDataGridView(e.Graphics);

                //If YES, set e.HasMorePages to true
                //and we will be called again to print the next group of rows
                if (bContinue)
                    e.HasMorePages = true;
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("ChargeAccViewStatement", "printDocument1_PrintPage", ex.Message, ex);
            }
            finally
            {
            }
        }
        #endregion

        #region btnPrintScreen_Click
        /// <summary>
        /// Clears every tick so the next statement covers the full ledger, then repaints the tick
        /// and serial-number cells. DataGridView looks columns up by name without regard to case,
        /// so "select" finds the Select column.
        /// </summary>
        private void UnSelectRow()
        {
            foreach (DataGridViewRow r in dgvDisplayVPrint.Rows)
            {
                r.Cells["select"].Value = false;
            }
            DgvSNoChangeColor("");
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            try
            {
                // Ticks are cleared first because this button prints the full statement.
                UnSelectRow();
                // "Print" sends SetParameter1 to the printer dialog. The finally block resets it
                // so that a later email is not printed instead.
                Flag = "Print";
                this.Cursor = Cursors.WaitCursor;
                DtMis = DB.GetData("select * from RX_Miscellaneous");
                if (dgvDisplayVPrint.Rows.Count > 0)
                {
                    // Full statement with the paper billing address. The result is not checked,
                    // and the remarks box is cleared either way.
                    PrintAccReport("", false, "paper");
                    txtRemarks.Text = "";
                }
                else
                {
                    Validation.v.MsgBox("Record Not Found..!!");
                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
            }
            finally
            {
                Flag = "";
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Recomputes the due date and the four month cut-offs and refills DsAccBalance with flag
        /// "1". PrintAccReport calls it just before SetParameter1 because SetParameter1 reads every
        /// figure from DsAccBalance.
        /// </summary>
        private void DateCalculate()
        {
            try
            {
                // Formatting to MM/dd/yyyy and parsing back drops the time of day, leaving
                // midnight fourteen days after the current date.
                DueDate = Convert.ToDateTime((GlobalData.GlobalVariables.CurrentDate.AddDays(14)).ToString("MM/dd/yyyy"));
                Befoer1Month = Convert.ToDateTime((dtpFrom.Value.AddMonths(-1)));
                Befoer2Month = Befoer1Month.AddMonths(-1);
                Befoer3Month = Befoer2Month.AddMonths(-1);
                Befoer4Month = Befoer3Month.AddMonths(-1);

                DsAccBalance = objAccRec.AccBalanceReport(BillingID, PatientID, dtpFrom.Value, dtpTo.Value, Befoer1Month, Befoer2Month, Befoer3Month, Befoer4Month, "1");

            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Finds the billing row to print for the patient and returns a multi-line address block.
        /// As it goes it sets BID, and it may make a chosen row the primary one.
        /// </summary>
        private string GetBillingAddress(string BillingType)
        {
            string paper = "";
            // The billing type picks a RowFilter on IsPrimary and billingmode. Any other text,
            // such as "preview", leaves the filter empty, and a DataView with an empty RowFilter
            // keeps every row.
            if (BillingType.ToLower().Trim() == "paper")
            {
                paper = " IsPrimary = 1 and billingmode= 884 ";
            }
            else if (BillingType.ToLower().Trim() == "email")
            {
                paper = " IsPrimary = 1 and billingmode= 885 ";
            }
            else if(BillingType.ToLower().Trim() == "vfi"){
                paper = " IsPrimary = 1 and billingmode= 1397 ";
            }


            // Loads every active billing row of the patient, with patient name, contact, address
            // parts, state description and nursing-home name. SqlText doubles any quote inside the
            // id.
            DataTable dt = GARLADOR.BLL.DB.GetData("select Row_Number() Over(order by p.PName) as SNo,b.RecordID,isnull(b.IsPrimary,0) IsPrimary,  isnull(b.billingmode,0) billingmode, p.Pname as 'PatientName', b.pname as 'ContactName', b.Address  ,b.City,isnull(upper(isnull(m.[description],'')),'') AS 'State',b.Phone, b.Zip,isnull(nh.Nursing_HomeName,'') as 'LTC',b.EmailID from RX_Billing b  left join rx_master m on m.recordid=isnull(b.state,0) left join rx_patient p on p.recordid=b.Patientid left join rx_nursinghome nh on nh.recordid=p.nursingid where   b.Patientid='" + SqlText(PatientID) + "' and b.status=1");
            DataTable dtr = null;
            string billingmode = null;

            // With several rows, the filter has to leave exactly one. Otherwise the BillingAddress
            // picker opens so the user can choose.
            if (dt.Rows.Count > 1)
            {
                dt.DefaultView.RowFilter = paper;
                dtr = dt.DefaultView.ToTable();
                if (dtr.Rows.Count != 1)
                {
                    BillingAddress ba = new BillingAddress();
                    ba.PatientID = PatientID.ToString();
                    ClsGeneral.BackGroundPopup(ba);
                    // On "Ok" the chosen record is loaded and becomes the only primary row for its
                    // billing mode for this patient. The first update clears IsPrimary for that
                    // mode, and the second sets it on the chosen record.
                    if (ba.Remarks == "Ok")
                    {
                        dtr = GARLADOR.BLL.DB.GetData("select Row_Number() Over(order by p.PName) as SNo,b.RecordID,isnull(b.IsPrimary,0) IsPrimary,  isnull(b.billingmode,0) billingmode, p.Pname as 'PatientName', b.pname as 'ContactName', b.Address  ,b.City,isnull(upper(isnull(m.[description],'')),'') AS 'State',b.Phone, b.Zip,isnull(nh.Nursing_HomeName,'') as 'LTC',b.EmailID from RX_Billing b  left join rx_master m on m.recordid=isnull(b.state,0) left join rx_patient p on p.recordid=b.Patientid left join rx_nursinghome nh on nh.recordid=p.nursingid where b.recordid =  '" + SqlText(ba.BillingID) + "'");
                        billingmode = ClsGeneral.GetDataField(dtr, "billingmode", 0);
                        DB.GetData("update rx_billing set isprimary=0 where isnull(billingmode,0) = '" + SqlText(billingmode) + "' and patientid = '" + SqlText(PatientID) + "';update rx_billing set isprimary=1 where recordid='" + SqlText(ba.BillingID) + "'");
                        BID = ba.BillingID;
                    }
                    else
                    {
                        // BID is cleared when the picker is not confirmed. But if the filtered
                        // table still has rows, the block below fills the address and BID from its
                        // first row.
                        BID = "";
                    }
                }
            }
            else if (dt.Rows.Count == 1)
            {
                // A single billing row is used whatever its billing mode.
                dtr = dt.Copy();
            }

            if (dtr.Rows.Count > 0)
            {
                Patientname = dtr.Rows[0]["PatientName"].ToString();
                string ContactName = dtr.Rows[0]["ContactName"].ToString().Trim();
                // A contact who differs from the patient adds a "C/O" line. Both branches leave
                // the text ending in a newline before the address.
                if (ContactName.Trim() != "" && Patientname.ToString() != ContactName)
                {
                    Patientname = Patientname.ToString() + Environment.NewLine + "C/O " + ContactName.ToString() + (ContactName.ToString() == "" ? "" : Environment.NewLine);
                }
                else
                {
                    Patientname += Environment.NewLine;
                }

                // Runs of two to five line breaks in the address collapse to one, so
                // "A\r\n\r\n\r\nB" becomes "A\r\nB", and double spaces are halved once. City,
                // state and zip come from formatCity, and the phone number follows.
                Patientname = Patientname + 
                    dtr.Rows[0]["Address"].ToString().Replace("\r\n\r\n\r\n\r\n\r\n", "\r\n").Replace("\r\n\r\n\r\n\r\n", "\r\n").Replace("\r\n\r\n\r\n", "\r\n").Replace("\r\n\r\n", "\r\n").Replace("  ", " ").Trim()
                    + Environment.NewLine + formatCity(dtr.Rows[0]["City"].ToString(), dtr.Rows[0]["State"].ToString(), dtr.Rows[0]["Zip"].ToString())
                    + Environment.NewLine + dtr.Rows[0]["Phone"].ToString() ;
                // The nursing-home line is added, in upper case, only when a name is present.
                if (dtr.Rows[0]["LTC"].ToString().Trim() != "")
                {
                    Patientname = Patientname + Environment.NewLine + "LTC : " + dtr.Rows[0]["LTC"].ToString().ToUpper().Trim();
                }
                // BID ends as the record actually used for the address.
                BID = dtr.Rows[0]["RecordID"].ToString();
            }
            
            // Returns the field, so an empty chosen table gives back the previous block. Callers
            // treat an empty string as a reason to abort.
            return Patientname;
        }

        /// <summary>
        /// Builds one statement and hands it to SetParameter1. IsSelectedInvoice limits it to
        /// ticked rows, billtype picks the address, and a Type of "PrintPreview" previews it
        /// instead of printing or mailing it. It returns false on any failure.
        /// </summary>
        private bool PrintAccReport(string Type, bool IsSelectedInvoice, string billtype)
        {
            try
            {
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
                DsChargeAccStatement ds = new DsChargeAccStatement();
                try
                {
                    this.Cursor = Cursors.WaitCursor;
                    if (IsSelectedInvoice)
                    {
                        // When nothing is ticked, printselected shows its own message, and this
                        // method falls through to the Msg check.
                        if (printselected())
                        {
                            // RecordIDs of the ticked rows, as gathered by
                            // ClsGeneral.GetCheckedDetail.
                            string recordid = ClsGeneral.GetCheckedDetail(dgvDisplayVPrint, "Select", "RecordID");
                            DtReport = objAccRec.SelectedChargeAccReport(recordid);
                            string PName = txtPatientName.Text;
                            string PName1 = GetBillingAddress(billtype);
                            if (PName1 == "")
                                return false;

                            // The address block replaces the name in the text box only when there
                            // is something to print: either the selected rows, or rows from the
                            // blank-statement query for the range.
                            if (DtReport.Rows.Count > 0)
                            {
                                PName = PName1;
                            }

                            else
                            {
                                DataTable dr = objAccRec.ChargeAccReportBlank(BillingID, Convert.ToDateTime(dtpFrom.Value.ToString("MM/dd/yyyy")), Convert.ToDateTime(dtpTo.Value.ToString("MM/dd/yyyy")));
                                if (dr.Rows.Count > 0)
                                {

                                    PName = PName1;
                                }
                            }
                            // Must run before SetParameter1 because it refills the DsAccBalance
                            // that SetParameter1 reads.
                            DateCalculate();
                            DataTable dt = DtReport.Copy();
                            // The report expects tables named "rptV_ChargeAccStatement" and
                            // "RX_Pharmacy"; the second is left empty.
                            ds.Tables.Clear();
                            ds.Tables.Add(dt);
                            ds.Tables[0].TableName = "rptV_ChargeAccStatement";
                            ds.Tables.Add(new DataTable());
                            ds.Tables[1].TableName = "RX_Pharmacy";
                            obj.SetDataSource(ds);

                            // Falls back to the caller's BillingID when GetBillingAddress left BID
                            // empty.
                            if (BID == "")
                            {
                                BID = BillingID;
                            }                            
                            if (!SetParameter1(PName, ds, Type, BID, IsSelectedInvoice, PatientID))
                                return false;
                        }
                    }
                    else
                    {
                        // Full statement for the picker range. When it has no rows,
                        // ChargeAccReportBlank supplies rows for the same range, with the time of
                        // day removed by going through the date string.
                        DtReport = objAccRec.ChargeAccReport(BillingID, PatientID, Convert.ToDateTime(dtpFrom.Value), Convert.ToDateTime(dtpTo.Value));
                        if (DtReport.Rows.Count == 0)
                        {
                            DtReport = objAccRec.ChargeAccReportBlank(BillingID, Convert.ToDateTime(dtpFrom.Value.ToString("MM/dd/yyyy")), Convert.ToDateTime(dtpTo.Value.ToString("MM/dd/yyyy")));
                        }
                        // Row 0 has to exist at this point. The name read from it is replaced by
                        // the address block before the parameters are set.
                        string PName = DtReport.Rows[0]["Patient Name"].ToString() + Environment.NewLine;
                        string PName1 = GetBillingAddress(billtype);
                        if (PName1 == "")
                            return false;
                        DateCalculate();
                        DataTable dt = DtReport.Copy();
                        ds.Tables.Clear();
                        ds.Tables.Add(dt);
                        ds.Tables[0].TableName = "rptV_ChargeAccStatement";
                        ds.Tables.Add(new DataTable());
                        ds.Tables[1].TableName = "RX_Pharmacy";
                        obj.SetDataSource(ds);
                        PName = PName1;
                        if (BID == "")
                        {
                            BID = BillingID;
                        }                        
                        if (!SetParameter1(PName, ds, Type, BID, false, PatientID))
                            return false;
                    }
                }
                catch (Exception ex)
                {
                    Validation.v.MsgBox(ex.Message);
                    Errorlog.WriteError("ChargeAccountStatement", "PrintAccReport", DtReport.Rows[0]["Patient Name"].ToString() + ex.Message, ex);
                    return false;
                }

                // Msg is set only by GetMailPDF, so a non-empty reason turns an otherwise finished
                // run into false.
                if (Msg == "")
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("ChargeAccountStatement", "PrintAccReport", ex.Message, ex);
                return false;
            }
            finally
            {
                // The typed report is refreshed on every exit, including the early returns.
                obj.Refresh();
            }
        }

        /// <summary>
        /// Returns true at the first ticked row, and a null value counts as unticked. When nothing
        /// is ticked it shows a message and re-enables btnPrintSelected. A value that is not a bool
        /// makes the cast throw; the catch logs it and returns false with no message.
        /// </summary>
        private bool printselected()
        {
            try
            {
                foreach (DataGridViewRow r in dgvDisplayVPrint.Rows)
                {
                    if (r.Cells["Select"].Value != null)
                    {
                        if ((bool)r.Cells["Select"].Value)
                            return true;
                    }
                }
                Validation.v.MsgBox("No record Selected..!!");
                ClsGeneral.EnabledButton(new Button[] { btnPrintSelected }, true);
                return false;
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("ChargeAccountStatement", "PrintAccReport", ex.Message, ex);
                return false;
            }

        }

        /// <summary>
        /// With city C, state S and zip Z the result is "C ,S - Z". State alone gives "S", zip
        /// alone gives " - Z", and all empty gives "".
        /// </summary>
        private string formatCity(string city, string state, string zip)
        {
            string CityDetail = "";
            if (!string.IsNullOrEmpty(city))
            {
                CityDetail = city;
            }
            if (!string.IsNullOrEmpty(state))
            {
                CityDetail = (CityDetail.Trim() == "" ? state : CityDetail + " ," + state);
            }
            if (!string.IsNullOrEmpty(zip))
            {
                CityDetail = (CityDetail.Trim() == "" ? " - " + zip : CityDetail + " - " + zip);
            }
            return CityDetail;
        }

        /// <summary>
        /// Doubles every single quote so the value can sit inside a quoted SQL literal, so a'b
        /// becomes a''b. Null becomes an empty string.
        /// </summary>
        private static string SqlText(object value)
        {
            return value == null ? "" : value.ToString().Replace("'", "''");
        }

        /// <summary>
        /// Goes through a string and a double to format the amount with two decimals, keeping its
        /// sign: 10 gives "10.00" and -25.5 gives "-25.50".
        /// </summary>
        private string BalanceAmt(decimal Amt)
        {
            string BAmt = "";
            BAmt = Amt.ToString();

            return string.Format("{0:0.00}", Convert.ToDouble(BAmt));
        }

        /// <summary>
        /// Loads the report, adds the previous-balance row, sets every parameter from DsAccBalance,
        /// adds the combined bill message, and then previews, prints or emails. Any exception is
        /// shown and returns false.
        /// </summary>
        private bool SetParameter1(string PName, DataSet ds, string Type, string billingID, bool IsSelectedInvoice,string Patientid)
        {
            try
            {
                // A fresh document is loaded from the typed report's file on each call, so
                // suppression and parameters start from the file's own state.
                crReportDocument = new CrystalDecisions.CrystalReports.Engine.ReportDocument();
                objReportview.Rpt.ReportSource = obj;
                crReportDocument.Load(obj.FileName);

                // These named objects in Section1 are hidden. The names have to match objects in
                // the report file.
                crReportDocument.ReportDefinition.Sections["Section1"].ReportObjects["Picture51"].ObjectFormat.EnableSuppress = true;

                crReportDocument.ReportDefinition.Sections["Section1"].ReportObjects["Text1"].ObjectFormat.EnableSuppress = true;
                crReportDocument.ReportDefinition.Sections["Section1"].ReportObjects["Text36"].ObjectFormat.EnableSuppress = true;
                crReportDocument.ReportDefinition.Sections["Section1"].ReportObjects["Text37"].ObjectFormat.EnableSuppress = true;
                crReportDocument.ReportDefinition.Sections["Section1"].ReportObjects["Text38"].ObjectFormat.EnableSuppress = true;
                crReportDocument.ReportDefinition.Sections["Section1"].ReportObjects["Text39"].ObjectFormat.EnableSuppress = true;
                crReportDocument.ReportDefinition.Sections["Section1"].ReportObjects["Text40"].ObjectFormat.EnableSuppress = true;
                crReportDocument.ReportDefinition.Sections["Section1"].ReportObjects["Text41"].ObjectFormat.EnableSuppress = true;


                crReportDocument.ReportDefinition.Sections["Section1"].ReportObjects["Day1"].ObjectFormat.EnableSuppress = true;
                crReportDocument.ReportDefinition.Sections["Section1"].ReportObjects["Day2"].ObjectFormat.EnableSuppress = true;
                crReportDocument.ReportDefinition.Sections["Section1"].ReportObjects["Day3"].ObjectFormat.EnableSuppress = true;
                crReportDocument.ReportDefinition.Sections["Section1"].ReportObjects["Day4"].ObjectFormat.EnableSuppress = true;
                crReportDocument.ReportDefinition.Sections["Section1"].ReportObjects["Day5"].ObjectFormat.EnableSuppress = true;

                crReportDocument.ReportDefinition.Sections["Section1"].ReportObjects["TotalPreviousBalance1"].ObjectFormat.EnableSuppress = true;

                // The statement table gets a previous-balance row at index 0 with SNo 1, using the
                // report's column names Perticular and TransactionAmount.
                DataRow dr = ds.Tables["rptV_ChargeAccStatement"].NewRow();
                dr["SNo"] = "1";
                dr["Perticular"] = "Previous Balance";
                dr["TransactionAmount"] = BalanceAmt(Convert.ToDecimal(DsAccBalance.Tables[9].Rows[0]["TotalPreviousBalance"].ToString()));
                ds.Tables["rptV_ChargeAccStatement"].Rows.InsertAt(dr, 0);

                // The data source is set after that insertion, so the added row is part of the
                // report.
                crReportDocument.SetDataSource(ds);
                crReportDocument.SetParameterValue("PhName", GlobalData.GlobalVariables.PharmacyName.ToUpper().Trim());
                crReportDocument.SetParameterValue("PhAddress", GlobalData.GlobalVariables.PharmacyAddress.ToString().ToUpper().Trim());
                crReportDocument.SetParameterValue("PhCity", GlobalData.GlobalVariables.PharmacyPhone.ToString().ToUpper().Trim());

                crReportDocument.SetParameterValue("PatientName", PName);
                crReportDocument.SetParameterValue("DueDate", DueDate.ToString());

                crReportDocument.SetParameterValue("FromDate", dtpFrom.Value);
                crReportDocument.SetParameterValue("ToDate", dtpTo.Value);

                // The DsAccBalance layout relied on here: table 0 holds Total Balance, 1 Creadit,
                // 2 Debit, 3 to 7 the aging buckets from 0-30 up to 120+, 8 the current balance, 9
                // the previous balance and 10 the invoice number. Each table must have a row 0.
                crReportDocument.SetParameterValue("120+Day", BalanceAmt(Convert.ToDecimal(DsAccBalance.Tables[7].Rows[0]["120 + Day Balance"].ToString())));
                crReportDocument.SetParameterValue("90-120Day", BalanceAmt(Convert.ToDecimal(DsAccBalance.Tables[6].Rows[0]["90-120 Day Balance"].ToString())));
                crReportDocument.SetParameterValue("60-90Day", BalanceAmt(Convert.ToDecimal(DsAccBalance.Tables[5].Rows[0]["60-90 Day Balance"].ToString())));
                crReportDocument.SetParameterValue("30-60Day", BalanceAmt(Convert.ToDecimal(DsAccBalance.Tables[4].Rows[0]["30-60 Day Balance"].ToString())));
                crReportDocument.SetParameterValue("0-30Day", BalanceAmt(Convert.ToDecimal(DsAccBalance.Tables[3].Rows[0]["0-30 Day Balance"].ToString())));

                // These two append Dr or Cr to the raw decimal instead of going through
                // BalanceAmt.
                crReportDocument.SetParameterValue("PurchasesDebits", (Convert.ToDecimal(DsAccBalance.Tables[2].Rows[0]["Debit"].ToString())) + " Dr");
                crReportDocument.SetParameterValue("PurchasesCredits", (Convert.ToDecimal(DsAccBalance.Tables[1].Rows[0]["Creadit"].ToString())) + " Cr");

                crReportDocument.SetParameterValue("Invoice", "Invoice # " + DsAccBalance.Tables[10].Rows[0]["InvoiceNo"].ToString());
                crReportDocument.SetParameterValue("AccountNo", "Acc # " + Patientid.ToString());
                crReportDocument.SetParameterValue("TotalCurrentBalance", BalanceAmt(Convert.ToDecimal(DsAccBalance.Tables[8].Rows[0]["TotalCurrrentBalance"].ToString())));
                crReportDocument.SetParameterValue("TotalPreviousBalance", BalanceAmt(Convert.ToDecimal(DsAccBalance.Tables[9].Rows[0]["TotalPreviousBalance"].ToString())));

                // A selected statement works out its totals from the ticked rows in DtReport
                // instead of taking the table totals.
                if (IsSelectedInvoice)
                {
                    double Credit = 0;
                    double Debit = 0;
                    string Balance = "";

                    for (int i = 0; i < DtReport.Rows.Count; i++)
                    {
                        Credit = Credit + Convert.ToDouble(DtReport.Rows[i]["Credited"].ToString());
                        Debit = Debit + Convert.ToDouble(DtReport.Rows[i]["Debited"].ToString());
                    }

                    Balance = Convert.ToDouble(DsAccBalance.Tables[9].Rows[0]["TotalPreviousBalance"]).ToString();

                    // Balance is the previous balance plus debits minus credits. Previous 100,
                    // debits 40 and credits 30 give "110.00 Dr". Zero or less is marked Cr with
                    // its sign kept, so -20 shows "-20.00 Cr".
                    Balance = (Convert.ToDouble(Balance) + Debit - Credit).ToString();

                    if (Convert.ToDouble(Balance) > 0)
                    {
                        Balance = BalanceAmt(Convert.ToDecimal(Balance)) + " Dr";
                    }
                    else
                    {
                        Balance = BalanceAmt(Convert.ToDecimal(Balance)) + " Cr";
                    }
                    
                    crReportDocument.SetParameterValue("PreviousBalance", BalanceAmt(Convert.ToDecimal(DsAccBalance.Tables[9].Rows[0]["TotalPreviousBalance"].ToString())));
                    crReportDocument.SetParameterValue("Payments", BalanceAmt(Convert.ToDecimal(Credit)));
                    crReportDocument.SetParameterValue("CurrentCharges", BalanceAmt(Convert.ToDecimal(Debit)));
                    // The amount due drops the Dr or Cr suffix and is reformatted.
                    crReportDocument.SetParameterValue("TotalAmountDue", BalanceAmt(Convert.ToDecimal(Balance.Replace(" Dr", "").Replace(" Cr", "").Trim())));
                    crReportDocument.SetParameterValue("TotalBalance", Balance);
                    crReportDocument.SetParameterValue("PaymentDue", Balance);

                    // Ticks are cleared once their amounts are in the report.
                    UnSelectRow();
                }
                else
                {
                    // A full statement takes every figure from DsAccBalance. Amount due, payment
                    // due and total balance all use table 0's Total Balance.
                    crReportDocument.SetParameterValue("PreviousBalance", BalanceAmt(Convert.ToDecimal(DsAccBalance.Tables[9].Rows[0]["TotalPreviousBalance"].ToString())));
                    crReportDocument.SetParameterValue("Payments", BalanceAmt(Convert.ToDecimal(DsAccBalance.Tables[1].Rows[0]["Creadit"].ToString())));
                    crReportDocument.SetParameterValue("CurrentCharges", BalanceAmt(Convert.ToDecimal(DsAccBalance.Tables[2].Rows[0]["Debit"].ToString())));
                    crReportDocument.SetParameterValue("TotalAmountDue", BalanceAmt(Convert.ToDecimal(DsAccBalance.Tables[0].Rows[0]["Total Balance"].ToString())));
                    crReportDocument.SetParameterValue("PaymentDue", BalanceAmt(Convert.ToDecimal(DsAccBalance.Tables[0].Rows[0]["Total Balance"].ToString())));
                    crReportDocument.SetParameterValue("TotalBalance", BalanceAmt(Convert.ToDecimal(DsAccBalance.Tables[0].Rows[0]["Total Balance"].ToString())));
                }
                DtMis = DB.GetData("select * from RX_Miscellaneous");

                // The remarks come first, followed by the stored bill message after a blank line
                // when that message is non-empty. With no remarks, the stored message is used
                // alone. Remarks "thanks" and a stored "pay soon" end up as "THANKS\r\n\r\nPAY
                // SOON" after the upper-casing below.
                string billmessage = txtRemarks.Text.Trim();
                if (billmessage != "")
                {
                    if (DtMis.Rows.Count > 0)
                    {
                        if ((DtMis.Rows[0]["BillMessage"] == null ? "" : DtMis.Rows[0]["BillMessage"].ToString().Trim()) != "")
                        {
                            billmessage = billmessage + "\r\n\r\n" + DtMis.Rows[0]["BillMessage"].ToString().ToString();
                        }
                    }
                    else
                    {
                        billmessage = billmessage ?? "";
                    }
                }
                else
                {

                    if (DtMis.Rows.Count > 0)
                    {
                        if ((DtMis.Rows[0]["BillMessage"] == null ? "" : DtMis.Rows[0]["BillMessage"].ToString().Trim()) != "")
                        {
                            billmessage = DtMis.Rows[0]["BillMessage"].ToString().ToString();
                        }
                    }
                    else
                    {
                        billmessage = "";
                    }
                }

                if (billmessage == "")
                {
                    crReportDocument.SetParameterValue("BillMessage", "");

                }
                else
                {
                    crReportDocument.SetParameterValue("BillMessage", billmessage.ToUpper());

                }
                // Type "PrintPreview" goes to the viewer. Otherwise Flag "Print" goes to the
                // printer, and anything else goes by email.
                if (Type != "PrintPreview")
                {
                    if (Flag == "Print")
                    {
                        // This PrintDocument only carries the choices made in the dialog; the
                        // actual printing goes through crReportDocument.
                        PrintDocument pd = new PrintDocument();
                        PrintDialog pntdial = new PrintDialog();
                        pntdial.Document = pd;
                        myPrinters.SetDefaultPrinter(GlobalData.GlobalVariables.DefaultPrinter);
                        DialogResult dlgResult = pntdial.ShowDialog();
                        if (dlgResult == DialogResult.OK)
                        {
                            int copies = pd.PrinterSettings.Copies;
                            int fromPage = pd.PrinterSettings.FromPage;
                            int toPage = pd.PrinterSettings.ToPage;
                            string printerName = pd.PrinterSettings.PrinterName;
                            try
                            {
                                // Each confirmed print with a printer name first logs a PRINT row
                                // in Rx_ChargeAccountReportDetail, with the dates, invoice number,
                                // total balance and user. It then prints the chosen copies and
                                // page range. An exception here is caught and ignored, so the
                                // method still returns true.
                                if (printerName != "")
                                {
                                    crReportDocument.PrintOptions.PrinterName = printerName;
                                    DB.GetData("Insert into Rx_ChargeAccountReportDetail (BillingID,PatientID,ReportFromDate,ReportToDate,ReportType,CreatedDate,InvoiceNo,BillingAmount,RPH) values('" + SqlText(billingID) + "','" + SqlText(Patientid) + "','" + dtpFrom.Value.ToString("MM/dd/yyyy") + "','" + dtpTo.Value.ToString("MM/dd/yyyy") + "','PRINT','" + GlobalData.GlobalVariables.CurrentDate + "','" + SqlText(DsAccBalance.Tables[10].Rows[0]["InvoiceNo"]) + "','" + BalanceAmt(Convert.ToDecimal(DsAccBalance.Tables[0].Rows[0]["Total Balance"].ToString())) + "','" + SqlText(GlobalData.GlobalVariables.UserRID) + "')");

                                    crReportDocument.PrintToPrinter(copies, false, fromPage, toPage);
                                }
                            }
                            catch
                            {
                            }
                        }
                    }
                    else
                    {
                        // A failure on the email path makes this method, and then PrintAccReport,
                        // return false.
                        if (!GetMailPDF(billingID, PName))
                        {
                            return false;
                        }
                    }
                }
                else
                {
                    // A preview shows crReportDocument in the viewer form.
                    objReportview.Rpt.ReportSource = crReportDocument;
                    objReportview.Rpt.Show();
                    ClsGeneral.BackGroundPopup(objReportview);
                }
                // Also reached when the print dialog is cancelled.
                return true;
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message.ToString());
                return false;
            }
        }

        /// <summary>
        /// Multiplies (b + 1) over the GUID's sixteen bytes in the default unchecked arithmetic, so
        /// the product wraps around long. It then subtracts the current date's ticks and formats
        /// the result in hex; GetMailPDF keeps the first five characters for the file name.
        /// </summary>
        public string GenerateUniqueStringId()
        {
            long i = 1;
            foreach (byte b in Guid.NewGuid().ToByteArray())
            {
                i *= (b + 1);
            }
            return string.Format("{0:x}", i - GlobalData.GlobalVariables.CurrentDate.Ticks);
        }

        /// <summary>
        /// Checks the recipient and builds the PDF path, then leaves the export and sending to
        /// SaveDatasetToExcel. An invalid address is both shown and stored in Msg.
        /// </summary>
        private bool GetMailPDF(string billingID,string PName)
        {
            try
            {
                DataTable dt = new DataTable();
                dt = GARLADOR.BLL.DB.GetData(" select billingmode billingtype,Pname,emailid from rx_billing where  recordid = '" + SqlText(billingID) + "'");

                if (dt.Rows.Count > 0)
                {
                    PatientEmailId = dt.Rows[0]["EmailID"].ToString();

                    if (!Validation.v.EmailValidation(PatientEmailId))
                    {
                        Validation.v.MsgBox("Invalid Email for '" + dt.Rows[0]["Pname"].ToString() + "'..!!");
                        Msg = "Invalid Email for '" + dt.Rows[0]["Pname"].ToString() + "'..!!";
                        return false;
                    }

                    // The PDF folder sits under the process's current directory.
                    string Path = System.IO.Directory.GetCurrentDirectory() + @"\PDF";

                    // The file name joins the patient name without special characters, the current
                    // date as MM-dd-yyyy, five hex characters and ".pdf".
                    string s = ClsGeneral.RemoveSpecialCharac(dt.Rows[0]["Pname"].ToString()) + "_" + GlobalData.GlobalVariables.CurrentDate.Date.ToString("MM-dd-yyyy") + "_" + GenerateUniqueStringId().Substring(0, 5) + ".pdf";

                    string filename = Path + @"\" + s.Replace("_", "_");

                    // The file name is passed with a leading backslash, so Path + FileName forms
                    // the full path.
                    if (SaveDatasetToExcel(billingID,Path, @"\" + s.Replace("_", "_")))
                        return true;
                    else
                        return false;
                }
                else
                    return false;
            }
            catch (Exception ex)
            {
                // Any exception, including those rethrown from the export or from sendmail,
                // becomes the reason in Msg.
                Msg = ex.Message.ToString();
                return false;
            }
        }

        /// <summary>
        /// Makes sure the folder exists and deletes every file in it, skipping any that cannot be
        /// deleted. It then exports crReportDocument as a PDF and mails it. Exceptions go back to
        /// GetMailPDF.
        /// </summary>
        public bool SaveDatasetToExcel(string billingID, string Path, string FileName)
        {
            try
            {
                if (Directory.Exists(Path) == false)
                {
                    Directory.CreateDirectory(Path);
                }

                DirectoryInfo dirInfo = new DirectoryInfo(Path);

                foreach (FileInfo fl in dirInfo.GetFiles())
                {
                    try
                    {
                        fl.Delete();
                    }
                    catch
                    {
                    }
                }

                crReportDocument.ExportToDisk(CrystalDecisions.Shared.ExportFormatType.PortableDocFormat, Path + FileName);
                if (sendmail(billingID, Path, FileName))
                {
                    return true;
                }
                else
                    return false;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        
        /// <summary>
        /// Reads the billing record again and requires billingmode "885", the same value
        /// GetBillingAddress filters on for email. It then checks the address and sends the
        /// exported PDF.
        /// </summary>
        private bool sendmail(string billingID, string Path, string FileName)
        {
            try
            {
                DataTable dt = new DataTable();
                dt = GARLADOR.BLL.DB.GetData(" select billingmode billingtype,Pname,emailid from rx_billing where  recordid = '" + SqlText(billingID) + "'");

                if (dt.Rows.Count > 0)
                {
                    if (dt.Rows[0]["billingtype"].ToString() != "885")
                    {
                        Validation.v.MsgBox("billing type for '" + dt.Rows[0]["Pname"].ToString() + "' is not Electronic Billing..!!");
                        return false;
                    }

                    PatientEmailId = dt.Rows[0]["EmailID"].ToString();

                    if (!Validation.v.EmailValidation(PatientEmailId))
                    {
                        Validation.v.MsgBox("Invalid Email for '" + dt.Rows[0]["Pname"].ToString() + "'..!!");
                        return false;
                    }

                    // HTML body. Line breaks in the pharmacy address become <br/>.
                    body = "Dear Customer<br/><br/>Please find your invoice detail as an attachment.<br/><br/>" +
                    GlobalData.GlobalVariables.PharmacyName +
                    "<br/>" +
                    GlobalData.GlobalVariables.PharmacyAddress.Replace("\r\n", "<br/>").Trim() +
                    "<br/>" +
                    GlobalData.GlobalVariables.PharmacyPhone;

                    string str = PatientEmailId;
                    // SMTP settings come from DtMis row 0, which btnEmail_Click loaded and checked
                    // for sender, password, server and port. The stored password goes through
                    // ClsGeneral.DecodePassword.
                    string from = DtMis.Rows[0]["EmailFrom"].ToString().Trim();
                    string subject = (GlobalData.GlobalVariables.PharmacyName + " Invoice Statement").ToString().Trim();
                    string bcc = DtMis.Rows[0]["BCCTo"].ToString().Trim();
                    string cc = DtMis.Rows[0]["CCTo"].ToString().Trim();
                    bool isBodyHTML = true;
                    string pazz = ClsGeneral.DecodePassword(DtMis.Rows[0]["EmailPassword"].ToString().Trim());
                    string server = DtMis.Rows[0]["SMTPServer"].ToString().Trim();
                    string port = DtMis.Rows[0]["SMTPPort"].ToString().Trim();
                    string EnableSsl = DtMis.Rows[0]["EnableSsl"].ToString().Trim();
                    string[] attachments = new string[] { Path + FileName };

                    // The only attachment is the exported PDF. A failure in this method shows its
                    // own message but leaves Msg empty, so the caller's failure text gives no
                    // reason.
                    if (ClsGeneral.SendMyMail(str, from, subject, bcc, cc, body, isBodyHTML, pazz, server, port, EnableSsl, attachments))
                        return true;
                    else
                        return false;
                }
                else
                    return false;
            }
            catch
            {
                throw;
            }
        }
        
        private void btnEmail_Click(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                // Clears what earlier sends left behind, so the failure text reflects only this
                // attempt.
                Msg = string.Empty;
                Patientname = string.Empty;
                DtMis = DB.GetData("select * from RX_Miscellaneous");
                if (dgvDisplayVPrint.Rows.Count > 0)
                {
                    if (DtMis.Rows.Count > 0)
                    {
                        // Sender, password, server and port must all be non-empty before any
                        // statement is built.
                        if (DtMis.Rows[0]["EmailFrom"].ToString().Trim() != "" && DtMis.Rows[0]["EmailPassword"].ToString().Trim() != "" && DtMis.Rows[0]["SMTPServer"].ToString().Trim() != "" && DtMis.Rows[0]["SMTPPort"].ToString().Trim() != "")
                        {
                            // Full statement with the email billing address. Flag is not "Print"
                            // here, so SetParameter1 takes the email branch.
                            if (PrintAccReport("", false, "email"))
                            {
                                Validation.v.MsgBox("Email Sent Successfully..!!");
                            }
                            else
                            {
                                SystemValidation.v.MsgBox("Email Send failed!" + Patientname + Environment.NewLine + "Due Reason :" + Msg + Environment.NewLine);
                            }
                        }
                        else
                        {
                            Validation.v.MsgBox("Invalid Email setttings found..!!");
                            return;
                        }
                    }
                    else
                    {
                        Validation.v.MsgBox("Invalid Email setttings found..!!..!!");
                        return;
                    }
                }
                else
                {
                    Validation.v.MsgBox("Record Not Found..!!");
                }
            }
            catch
            {
                // Any exception gives the generic failure message, without logging.
                Validation.v.MsgBox("Email Send Failed..!" + "\r\n" + " Try again..!");
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }
        #endregion

        /// <summary>
        /// Wired to Print Preview. Type "PrintPreview" skips printing and mail, and "preview"
        /// matches no billing filter, so every active billing row is a candidate.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                DtMis = DB.GetData("select * from RX_Miscellaneous");
                PrintAccReport("PrintPreview", false, "preview");
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        #region BackColor

        /// <summary>
        /// Keyboard focus reuses the mouse-hover look, so tabbing and hovering show the same
        /// highlight.
        /// </summary>
        private void btnPrintPrivew_Enter(object sender, EventArgs e)
        {
            btnPrintPrivew_MouseEnter(sender, e);
        }

        private void btnPrintPrivew_Leave(object sender, EventArgs e)
        {
            btnPrintPrivew_MouseLeave(sender, e);
        }

        private void btnPrintPrivew_MouseEnter(object sender, EventArgs e)
        {
            ClsGeneral.MouseHoverSelect((Button)sender);
        }

        /// <summary>
        /// Leaving repaints the button through EnabledButton using its current Enabled state.
        /// </summary>
        private void btnPrintPrivew_MouseLeave(object sender, EventArgs e)
        {
            ClsGeneral.EnabledButton(new Button[] { (Button)sender }, ((Button)sender).Enabled);
        }
        #endregion

        #region KeyPress
        private void btnGenerate_Click(object sender, EventArgs e)
        {
            // Reloads using the picker values formatted as MM/dd/yyyy; the load passes the
            // caller's strings instead.
            getdata(dtpFrom.Value.ToString("MM/dd/yyyy"), dtpTo.Value.ToString("MM/dd/yyyy"));
        }

        /// <summary>
        /// The Enter key moves focus along a chain: patient name, From date, To date, Generate,
        /// then remarks with its text selected.
        /// </summary>
        private void txtPatientName_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13)
            {
                dtpFrom.Focus();
            }
        }

        private void dtpFrom_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13)
            {
                dtpTo.Focus();
            }
        }

        private void dtpTo_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13)
            {
                btnGenerate.Focus();
            }
        }

        private void btnGenerate_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13)
            {
                txtRemarks.Focus();
                txtRemarks.SelectAll();
            }
        }
        #endregion

        /// <summary>
        /// Ticks are not cleared here because the selected path needs them; SetParameter1 clears
        /// them after filling the parameters. Flag is reset in finally, as in btnPrint_Click.
        /// </summary>
        private void btnPrintSelected_Click(object sender, EventArgs e)
        {
            try
            {
                Flag = "Print";
                this.Cursor = Cursors.WaitCursor;

                if (dgvDisplayVPrint.Rows.Count > 0)
                {
                    PrintAccReport("", true, "paper");
                    txtRemarks.Text = "";
                }
                else
                {
                    Validation.v.MsgBox("Record Not Found..!!");
                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("ChargeAccountStatement", "PrintAccReport", "PrintAccReport", ex);
            }
            finally
            {
                Flag = "";
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// A click on any cell toggles the tick, but only on rows with a non-empty Date. The
        /// previous-balance row added by getdata has no Date and so stays unticked. The tick
        /// colours are then repainted.
        /// </summary>
        private void dgvDisplayVPrint_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex > -1 && e.ColumnIndex > -1)
            {
                if (dgvDisplayVPrint.Rows[e.RowIndex].Cells["Date"].Value.ToString() != "")
                    dgvDisplayVPrint.Rows[e.RowIndex].Cells["select"].Value = !Convert.ToBoolean(dgvDisplayVPrint.Rows[e.RowIndex].Cells["select"].Value);
                DgvSNoChangeColor("");
            }
        }

        private void DgvSNoChangeColor(string flag)
        {
            // EndEdit commits any pending checkbox edit so the values read below are current.
            dgvDisplayVPrint.EndEdit();
            foreach (DataGridViewRow r in dgvDisplayVPrint.Rows)
            {
                if (flag == "find")
                {
                    if (Convert.ToBoolean(r.Cells["select"].Value))
                    {
                        r.Cells["select"].Style.SelectionBackColor = ClsGeneral.GridSNoColor;
                        r.Cells["SNo"].Style.SelectionBackColor = ClsGeneral.GridSNoColor;

                        r.Cells["SNo"].Style.SelectionForeColor = Color.Black;
                    }
                    else
                    {
                        r.Cells["select"].Style.BackColor = ClsGeneral.GridSNoEmptyColor;
                        r.Cells["SNo"].Style.BackColor = ClsGeneral.GridSNoEmptyColor;
                    }
                }
                else
                {
                    // Ticked rows get ClsGeneral.GridSNoColor on the tick and SNo cells, and the
                    // rest get GridSNoEmptyColor.
                    if (Convert.ToBoolean(r.Cells["select"].Value))
                    {
                        r.Cells["select"].Style.BackColor = ClsGeneral.GridSNoColor;
                        r.Cells["SNo"].Style.BackColor = ClsGeneral.GridSNoColor;
                        r.Cells["SNo"].Style.SelectionForeColor = Color.Black;

                    }
                    else
                    {
                        r.Cells["select"].Style.BackColor = ClsGeneral.GridSNoEmptyColor;
                        r.Cells["SNo"].Style.BackColor = ClsGeneral.GridSNoEmptyColor;
                    }
                }
            }
            dgvDisplayVPrint.EndEdit();
        }
        #region Email

        #endregion

        /// <summary>
        /// When focus enters the panel, every cell of a row with an empty Date turns light green.
        /// That includes the previous-balance row inserted by getdata.
        /// </summary>
        private void grpDetails_Enter(object sender, EventArgs e)
        {
            if (dgvDisplayVPrint.Rows.Count > 0)
            {
                int i = 0;
                foreach (DataGridViewRow r in dgvDisplayVPrint.Rows)
                {
                    if (r.Cells["Date"].Value.ToString() == "")
                    {
                        for (i = 0; i < dgvDisplayVPrint.Columns.Count; i++)
                        {
                            r.Cells[i].Style.BackColor = Color.LightGreen;
                        }
                    }
                }
            }
        }


    }

}
