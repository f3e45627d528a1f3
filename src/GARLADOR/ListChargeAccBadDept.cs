/*
 * Lists charge-account payment transactions between two dates, optionally limited to one payment
 * mode, in a grid that can be exported to a spreadsheet. The constructor checks the user's rights
 * before building any controls. Generate Report checks the date order, then genReport maps the
 * combo choice to a stored payment-mode string, runs one of two SQL queries through DB.GetData and
 * binds the resulting DataTable to the grid. Export reads the grid, not the table, so it has rows
 * only after a report that found records. Enter moves focus From, To, Generate Report, and Escape
 * closes the form.
 */
using System;
using System.Windows.Forms;
using GARLADOR.BLL;
using System.Data;
using System.Drawing;

namespace GARLADOR
{
    public partial class ListChargeAccBadDept : Form
    {
        BLL.Reports objReports = new BLL.Reports();
        /// <summary>
        /// Holds the rights string returned for key "236"; only "FullAccess" and "ReadOnly" let the
        /// form build its controls.
        /// </summary>
        public string Flag = "";
        int differenceInDays = 0;
        /// <summary>
        /// Result of the latest query, replaced on every genReport run and used as the grid's data
        /// source.
        /// </summary>
        DataTable dt = new DataTable();
        /// <summary>
        /// Scratch array filled by the focus handlers' recursive name search.
        /// </summary>
        private Control[] Allctrls;
        /// <summary>
        /// Reset to empty at the start of each genReport, so a stale mode never filters a later
        /// run.
        /// </summary>
        string PayMode = "";
        string TotalPat = "";
        #region "ClassSetup"
        public ListChargeAccBadDept()
        {
            try
            {
                // The rights result is kept in Tag as a boxed bool; when it is false, Close runs
                // before InitializeComponent, so no controls are created.
                this.Tag = CheckUserRights();
                if (!(bool)this.Tag)
                {
                    this.Close();
                }
                else
                {
                    InitializeComponent();
                    // Taking the Date property drops the time of day, so the
                    // range starts at midnight one month back, e.g. current date Mar 15 gives Feb
                    // 15 to Mar 15.
                    dtpFrom.Value = GlobalData.GlobalVariables.CurrentDate.AddMonths(-1).Date;
                    dtpTo.Value = GlobalData.GlobalVariables.CurrentDate.Date;
                }
            }
            catch (Exception ex)
            {
                // A failure here is shown and logged but does not stop the form from being
                // constructed.
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("NonPaidReport", "NonPaidReport", ex.Message, ex);
            }
        }
        private bool CheckUserRights()
        {
            try
            {
                // Any exception while reading rights is treated as no access and returns false.
                Flag = ClsGeneral.GetUserRights("236");
                if (Flag != "FullAccess" && Flag != "ReadOnly")
                {
                    Validation.v.MsgBox("You are not Authorized. \n\r Please contact your Administrator");
                    return false;
                }
                else
                { return true; }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("DURPrescriptionReport", "CheckUserRights", ex.Message, ex);
                return false;
            }
        }
        #endregion
        private void obj_KeyDown_Enter(object sender, EventArgs e)
        {
            // Searches the whole control tree for the sender's Name and highlights the first
            // match; Leave does the same with the normal color.
            Allctrls = this.Controls.Find(((Control)sender).Name, true);
            if (Allctrls.Length > 0) ClsGeneral.setctrlbackcoloronCurrentControl(Allctrls[0]);
        }

        private void obj_KeyDown_Leave(object sender, EventArgs e)
        {
            Allctrls = this.Controls.Find(((Control)sender).Name, true);
            if (Allctrls.Length > 0) ClsGeneral.setctrlbackcoloronControl(Allctrls[0]);
        }

        #region "Generate Report"
        private void btnGenerateReport_Click(object sender, EventArgs e)
        {
            try
            {
                DateTime DatefrmStartTime = Convert.ToDateTime(dtpFrom.Value);
                DateTime DatefrmEndTime = Convert.ToDateTime(dtpTo.Value);

                // Only a From later than To is rejected; equal dates are allowed and give a
                // one-day report.
                if (DateTime.Compare(DatefrmStartTime, DatefrmEndTime) > 0)
                {
                    Validation.v.MsgBox("From Date should be less than To Date");
                    dtpTo.Focus();
                }
                else
                {
                    // genReport rethrows its errors, so they reach the catch below, and finally
                    // restores the cursor in every case.
                    Cursor.Current = Cursors.WaitCursor;
                    genReport();
                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("GARLADOR.NonPaidReport", "btnGenerateReport_Click", ex.Message, ex);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
            // Focus returns to From after every attempt, whether the report ran, failed the date
            // check or threw.
            dtpFrom.Focus();
            dtpFrom.Select();
        }

        private void genReport()
        {
            try
            {
                // Converts the combo text to the value stored in PaymentModeDesc, e.g. "CREDIT
                // CARD" becomes "CreditCard"; "Select" or any other text leaves PayMode empty and
                // picks the unfiltered query.
                PayMode = "";
                if (cmbPMode.Text.Trim() == "CASH")
                {
                    PayMode = "CASH";
                }
                // The CASH test stands apart from this else-if chain; "CASH" matches none of the
                // later branches, so it keeps the value "CASH".
                if (cmbPMode.Text.Trim() == "CHEQUE")
                {
                    PayMode = "Cheque";
                }
                else if (cmbPMode.Text.Trim() == "CREDIT CARD")
                {
                    PayMode = "CreditCard";
                }
                else if (cmbPMode.Text.Trim() == "BAD DEBT")
                {
                    PayMode = "BadDebt";
                }
                if (PayMode == "")
                {
                    // Joins transactions to the cash ledger, patient and billing rows; both sides
                    // are cut to MM/dd/yyyy dates, so a transaction at 17:30 on the To date still
                    // counts. SNo numbers the rows in record-id order.
                    dt = DB.GetData("select Row_Number() Over(order by ch.Recordid ) AS 'SNo',P.Pname as 'PatientName',b.Pname as 'ContactName',b.Address+' '+b.City+' '+b.Zip+', Ph# '+b.Phone as 'BillingAddress',AmtCredited,convert(varchar(50),convert(datetime,TransactionDate),101) as 'TransactionDate',ch.Remark from rx_chargeacctransaction  ch inner join  POS_CashLedger cl on ch.recordid = cl.refid inner join rx_patient p on ch.patientid = p.recordid inner join rx_billing b on ch.billingid = b.recordid  where convert(datetime,convert(varchar(50),ch.transactiondate,101)) >= convert(varchar,'" + dtpFrom.Value.ToString("MM/dd/yyyy") + "',101) and convert(datetime,convert(varchar(50),ch.transactiondate,101)) <= convert(varchar,'" + dtpTo.Value.ToString("MM/dd/yyyy") + "',101)");
                }
                else
                {
                    // Same query with one extra condition on PaymentModeDesc, using the mapped
                    // PayMode string.
                    dt = DB.GetData("select Row_Number() Over(order by ch.Recordid ) AS 'SNo',P.Pname as 'PatientName',b.Pname as 'ContactName',b.Address+' '+b.City+' '+b.Zip+', Ph# '+b.Phone as 'BillingAddress',AmtCredited,convert(varchar(50),convert(datetime,TransactionDate),101) as 'TransactionDate',ch.Remark from rx_chargeacctransaction  ch inner join  POS_CashLedger cl on ch.recordid = cl.refid inner join rx_patient p on ch.patientid = p.recordid inner join rx_billing b on ch.billingid = b.recordid  where PaymentModeDesc = '" + PayMode + "' and convert(datetime,convert(varchar(50),ch.transactiondate,101)) >= convert(varchar,'" + dtpFrom.Value.ToString("MM/dd/yyyy") + "',101) and convert(datetime,convert(varchar(50),ch.transactiondate,101)) <= convert(varchar,'" + dtpTo.Value.ToString("MM/dd/yyyy") + "',101)");
                }
                // An empty result unbinds and hides the grid, so Export finds no rows in it.
                if (dt.Rows.Count > 0)
                { 
                    // dgvsetting must run after binding, because it looks up columns by the SQL
                    // aliases; changing an alias in the query breaks those lookups.
                    dgvNonPaid.DataSource = dt;
                    dgvNonPaid.Visible = true;
                    dgvsetting();
                }
                else 
                {
                    // The total label is hidden and its text cleared whenever nothing is found.
                    TotalPat = "";
                    lblTotalPat.Visible = false;
                    Validation.v.MsgBox("Record not found..!!");
                    dgvNonPaid.DataSource = null;
                    dgvNonPaid.Visible = false;
                }                
            }
            catch (Exception ex)
            {
                // Passes the error up to btnGenerateReport_Click, which shows and logs it.
                throw ex;
            }
        }
        #region "Nested Functions"

        private void dgvsetting()
        {
            // Applies the shared grid setup first, then overrides the font size and the per-column
            // widths.
            ClsGeneral.DgvSetting(dgvNonPaid, false, "", "");
            dgvNonPaid.DefaultCellStyle.Font = new Font(dgvNonPaid.DefaultCellStyle.Font.FontFamily, 6.75f, FontStyle.Regular);
            dgvNonPaid.Columns["PatientName"].Width = 100;
            dgvNonPaid.Columns["ContactName"].Width = 100;
            dgvNonPaid.Columns["BillingAddress"].Width = 160;
            dgvNonPaid.Columns["AmtCredited"].Width = 80;
            dgvNonPaid.Columns["TransactionDate"].Width = 80;
            dgvNonPaid.Columns["Remark"].Width = 220;
            dgvNonPaid.Columns["Sno"].Width = 35;
        }
        
        #endregion
        #endregion
        private void NonPaidReport_Load(object sender, EventArgs e)
        {
            try
            {
                
                // Index 0 is "Select", so the first report covers every payment mode.
                cmbPMode.SelectedIndex = 0;
                lblTotalPat.Visible = false;
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("NonPaidReport", "NonPaidReport_Load", ex.Message, ex);
            }
            dtpFrom.Focus();
            dtpFrom.Select();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btnGenerateReport_Enter(object sender, EventArgs e)
        {
            // Keyboard focus reuses the hover look, so tabbing onto a button and hovering over it
            // look the same.
            btnGenerateReport_MouseEnter(sender, e);
        }

        private void btnGenerateReport_Leave(object sender, EventArgs e)
        {
            btnCancel_MouseLeave(sender, e);
        }

        private void btnGenerateReport_MouseEnter(object sender, EventArgs e)
        {
            ClsGeneral.MouseHoverSelect((Button)sender);
        }

        private void btnCancel_MouseLeave(object sender, EventArgs e)
        {
            // Passes the button's own Enabled state back, which gives it its normal look again
            // after hover or focus.
            ClsGeneral.EnabledButton(new Button[] { (Button)sender }, ((Button)sender).Enabled);
        }

        private void btnExport_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                // The grid, the form's Name and the hidden progress bar are all handed to
                // ClsGeneral.ExportReport.
                if (dgvNonPaid.Rows.Count > 0)
                {
                    ClsGeneral.ExportReport(dgvNonPaid, this.Name, progressBar1);//Export-XLS
                }
                else
                {
                    Validation.v.MsgBox("Record Not Found..!!");
                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("Non Paid Report", "btnExport_Click", ex.Message, ex);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        private void dtpFrom_KeyPress(object sender, KeyPressEventArgs e)
        {
            // '\r' is the Enter key, which moves focus on to the To date.
            if (e.KeyChar == '\r')
            {
                dtpTo.Focus();
                dtpTo.Select();
            }
        }

        private void dtpTo_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                btnGenerateReport.Focus();
                btnGenerateReport.Select();
            }
        }

        private void NonPaidReport_KeyDown(object sender, KeyEventArgs e)
        {
            // Escape closes the form, just as the Cancel button does.
            if (e.KeyValue == (char)Keys.Escape)
            {
                this.Close();
            }
        }
        private void dgvNonPaid_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            try
            {
                // Sorting errors are swallowed, so a header click never shows a message or writes
                // to the log.
                ClsGeneral.DgvSortingSetting(dgvNonPaid);                
            }
            catch { }

        }
    }
}
