/*
 * Shows, for patients created within a chosen date range, how many first-fill prescriptions each
 * has and their insurance copay and cash (CaRx) sums, with grand totals and an Excel export. The
 * constructor checks the user's rights first and builds the controls only when access is granted.
 * Generate validates the range and then calls genReport, which queries the database, adds each row
 * into the total fields and labels, binds the grid and formats it through dgvsetting. The dt field
 * and the five total fields are shared between runs; VisibleSetting(false) zeroes the totals and
 * clears the labels, both on load and when a query returns nothing.
 */
using System;
using System.Data;
using System.Windows.Forms;

using System.Drawing;
using CrystalDecisions.Windows.Forms;
using System.Drawing.Printing;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
using GARLADOR.BLL;
using GlobalData;
using static GARLADOR.Validation;


namespace GARLADOR
{
    public partial class NewBusinessAdded : Form
    {
        private GARLADOR.BLL.Reports objReports = new BLL.Reports();


        /// <summary>
        /// Holds the rights level last read by CheckUserRights; only FullAccess or ReadOnly lets
        /// the form open.
        /// </summary>
        public string Flag = "";

        public NewBusinessAdded()
        {
            try
            {
                // Tag stores the boolean result, which Convert.ToBoolean reads back; when it is
                // false InitializeComponent is skipped, so none of the designer controls are
                // created.
                this.Tag = CheckUserRights();
                if (!Convert.ToBoolean(this.Tag))
                {
                    this.Close();
                }
                else
                {
                    InitializeComponent();

                    // Taking the Date property drops the time of
                    // day. The default range is one calendar month ending on CurrentDate.
                    dtpFrom.Value = GlobalVariables.CurrentDate.AddMonths(-1).Date;
                    dtpTo.Value = GlobalVariables.CurrentDate.Date;
                }
            }
            catch (Exception ex)
            {
                // Errors from the rights check or from building the form are shown and logged here
                // rather than rethrown, so the constructor still returns.
                v.MsgBox(ex.Message);
                Errorlog.WriteError("NonPaidReport", "NonPaidReport", ex.Message, ex);
            }
        }

        /// <summary>
        /// FullAccess and ReadOnly are accepted alike, and nothing in this form acts differently
        /// between them; an exception while reading rights counts as denial.
        /// </summary>
        private bool CheckUserRights()
        {
            try
            {
                Flag = GARLADOR.ClsGeneral.GetUserRights("236");
                if (Flag != "FullAccess" && Flag != "ReadOnly")
                {
                    v.MsgBox("You are not Authorized. \n\r Please contact your Administrator");

                    return false;
                }
                return true;
            }
            catch (Exception ex)
            {
                v.MsgBox(ex.Message);
                Errorlog.WriteError("DURPrescriptionReport", "CheckUserRights", ex.Message, ex);
                return false;
            }
        }

        /// <summary>
        /// Holds the result of the last focus search and is overwritten by both the Enter and the
        /// Leave handler.
        /// </summary>
        Control[] Allctrls;

        /// <summary>
        /// Whole days between To and From from the last Generate click; TimeSpan.Days drops any
        /// part day.
        /// </summary>
        int differenceInDays = 0;

        private void obj_KeyDown_Enter(object sender, EventArgs e)
        {
            // The recursive Find also reaches controls inside panel1, such as cmbPatientType, and
            // the first match gets the highlight colour.
            Allctrls = this.Controls.Find(((Control)sender).Name, true);
            if (Allctrls.Length > 0)
                ClsGeneral.setctrlbackcoloronCurrentControl(Allctrls[0]);
        }

        private void obj_KeyDown_Leave(object sender, EventArgs e)
        {
            Allctrls = this.Controls.Find(((Control)sender).Name, true);
            if (Allctrls.Length > 0)
                ClsGeneral.setctrlbackcoloronControl(Allctrls[0]);
        }

        private void btnGenerateReport_Click(object sender, EventArgs e)
        {
            try
            {
                // Checks run in order: From after To gives a negative span and is caught first,
                // then spans over 31 days are rejected. For example, 2011-01-01 to 2011-02-01 is
                // 31 days and runs, while 2011-01-01 to 2011-02-02 is 32 and is refused. Equal
                // dates give 0 and run.
                DateTime dtFrom = Convert.ToDateTime(dtpFrom.Value);
                DateTime dTTo = Convert.ToDateTime(dtpTo.Value);

                TimeSpan ts = dTTo - dtFrom;
                differenceInDays = ts.Days;
                if (DateTime.Compare(dtFrom, dTTo) > 0)
                {
                    v.MsgBox("From Date should be less than To Date");
                    dtpTo.Focus();
                }
                else if (differenceInDays > 31)
                {
                    v.MsgBox("Please select a date range between 31 days..!!");

                    dtpFrom.Focus();

                }
                else
                {
                    Cursor.Current = Cursors.WaitCursor;
                    genReport();
                }
            }            
            catch (Exception ex)
            {
                v.MsgBox(ex.Message);
                Errorlog.WriteError("GARLADOR.NonPaidReport", "btnGenerateReport_Click", ex.Message, ex);
            }            
            finally
            {
                // Runs even when genReport throws, after the catch above has shown and logged the
                // error.
                Cursor.Current = Cursors.Default;
            }
            // Focus goes back to From after every attempt, whether it passed, was refused or
            // failed.
            dtpFrom.Focus();
            dtpFrom.Select();
        }

        /// <summary>
        /// Replaced by each query and bound to the grid only when it has rows.
        /// </summary>
        DataTable dt = new DataTable();
        decimal Total = 0;

        decimal RxCount = 0;
        decimal CoPay = 0;
        decimal CaRx = 0;
        decimal PatCount = 0;

        /// <summary>
        /// Only four labels change visibility; lblPatCount stays visible and only has its text
        /// cleared when hiding.
        /// </summary>
        private void VisibleSetting(bool IsShow)
        {
            lblCaRx.Visible = IsShow;
            lblCoPay.Visible = IsShow;
            lblRxCount.Visible = IsShow;
            lblTotal.Visible = IsShow;
            if (IsShow == false)
            {
                lblTotal.Text = "";
                lblCoPay.Text = "";
                lblCaRx.Text = "";
                lblRxCount.Text = "";
                lblPatCount.Text = "";

                Total = 0;
                RxCount = 0;
                CaRx = 0;
                CoPay = 0;
                PatCount = 0;
            }
        }

        private void genReport()
        {
            try
            {
                // The comparison ignores case: "Retail" adds the PatientType 233 filter, "Ltc"
                // adds 234, and "All" or any other text adds no filter.
                string PatientType = cmbPatientType.Text.Trim();
                if (PatientType.Trim().ToLower() == "retail".ToLower())
                {
                    PatientType = " AND PatientType = 233";
                }
                else if (PatientType.Trim().ToLower() == "ltc".ToLower())
                {
                    PatientType = " AND PatientType = 234";
                }
                else
                {
                    PatientType = "";
                }
                    
                // Each patient counts only if their Rx_Patient row has status 1 and Createddate
                // falls on a day from the From date through the To date, the whole To day
                // included. Only first fills (isrefill = 0) with pstatus '1' and an RxStatus in the
                // listed set are summed.
                dt = DB.GetData("select * from (select row_number() over (order by pname asc) as 'SNo',abc.patientID,pat.PName as 'Patient',count(*) as 'RxCount',cast(ROUND(sum(convert(money,isnull(InsCopay,'0.00'))),2) as float) as 'Copay'," +
                    "cast(ROUND(sum(convert(money,isnull(CasxCopay,'0.00'))),2) as float) as 'CaRx'," +
                    "cast(ROUND(sum(convert(money,isnull(InsCopay,'0.00'))),2) as float) + cast(ROUND(sum(convert(money,isnull(CasxCopay,'0.00'))),2) as float) as 'Total' from " +
                    "( select patientID,case isnull(InsurancePlanId,'0') when 0 then  '0.00' else  CONVERT(Money,isnull(Copay,0.00)) end as 'InsCopay', " +
                    " case isnull(InsurancePlanId,'0') when 0 then  CONVERT(Money, isnull(total,'0.00')) else   '0.00' end as 'CasxCopay' " +
                    "from rxv_process WHERE  isnull(pstatus,'0')='1' and isrefill = 0 and RxStatus in (SELECT [value] FROM dbo.fn_ParseDelimitedStrings('1,3,5,8,9,10',',')) " + PatientType + "  " +
                    "AND PatientId in ( Select recordid from Rx_Patient where CONVERT(DATETIME,Createddate) >= CONVERT(DATETIME, '" + dtpFrom.Value.ToString("MM/dd/yyyy") + "') " +
                    "AND CONVERT(DATETIME,Createddate) < dateadd(day,1,CONVERT(DATETIME, '" + dtpTo.Value.ToString("MM/dd/yyyy") + "')) and status = 1 ))abc left join rx_patient pat on pat.recordid=abc.patientid " +
                    "group by abc.patientID ,PName )aaa  order by Patient asc ");
                if (dt.Rows.Count > 0)
                {
                    // The totals are reset before summing, so a second run does not add onto the
                    // first run's figures.
                    Total = 0;
                    RxCount = 0;
                    CaRx = 0;
                    CoPay = 0;
                    PatCount = 0;
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        
                        // Each value passes through ToString and Convert.ToDecimal, so parsing
                        // follows the current culture. For example, rows with Copay 10.50 and 4.25
                        // give CoPay 14.75.
                        Total = Total + Convert.ToDecimal(dt.Rows[i]["Total"].ToString());
                        CaRx = CaRx + Convert.ToDecimal(dt.Rows[i]["CaRx"].ToString());
                        CoPay = CoPay + Convert.ToDecimal(dt.Rows[i]["Copay"].ToString());
                        RxCount = RxCount + Convert.ToDecimal(dt.Rows[i]["Rxcount"].ToString());
                        // PatCount is not added up: it takes the SNo of each row in turn and keeps
                        // the last one read.
                        PatCount = Convert.ToDecimal(dt.Rows[i]["SNo"].ToString());
                    }

                    // The labels are made visible before their text is set, and dgvsetting runs
                    // after binding because the grid's columns are created from the data source.
                    VisibleSetting(true);
                    lblTotal.Text = "Total: " + Total.ToString().Trim();
                    lblRxCount.Text = "RxCount: " + RxCount.ToString().Trim();
                    lblCoPay.Text = "CoPay: " + CoPay.ToString().Trim();
                    lblCaRx.Text = "CaRx: " + CaRx.ToString().Trim();
                    lblPatCount.Text = "TotalPatient: " + PatCount.ToString().Trim();
                    dgvNonPaid.DataSource = dt;
                    dgvNonPaid.Visible = true;
                    dgvsetting();

                }
                else
                {
                    // An empty result clears the labels and totals, then unbinds and hides the
                    // grid, which leaves it with no rows for the export check.
                    Total = 0;
                    v.MsgBox("Data not found.");
                    VisibleSetting(false);
                    dgvNonPaid.DataSource = null;
                    dgvNonPaid.Visible = false;
                }
            }
            catch (Exception ex)
            {
                // The exception is rethrown to btnGenerateReport_Click, which shows it, logs it
                // and restores the cursor.
                throw ex;
            }
        }

        private void dgvsetting()
        {
            // Column lookups by name depend on the aliases in genReport's query. PatientId is
            // hidden from view but stays in the bound table.
            ClsGeneral.DgvSetting(dgvNonPaid, false, "Total,CaRx,Copay", "RxCount");
            dgvNonPaid.DefaultCellStyle.Font = new Font(dgvNonPaid.DefaultCellStyle.Font.FontFamily, 6.75F, FontStyle.Regular);
            dgvNonPaid.Columns["PatientId"].Visible = false;
            dgvNonPaid.Columns["Patient"].Width = 200;
            dgvNonPaid.Columns["CaRx"].Width = 80;
            dgvNonPaid.Columns["RxCount"].Width = 55;
            dgvNonPaid.Columns["Sno"].Width = 35;
            dgvNonPaid.Columns["CoPay"].Width = 70;
            dgvNonPaid.Columns["Total"].Width = 100;
        }

        private void NonPaidReport_Load(object sender, EventArgs e)
        {
            try
            {
                // Starting at "All" means the first report has no patient-type filter.
                // VisibleSetting(false) also wipes the placeholder label texts set in the
                // designer.
                cmbPatientType.Text = "All";
                VisibleSetting(false);
                                
            }
            catch (Exception ex)
            {
                v.MsgBox(ex.Message);
                Errorlog.WriteError("NonPaidReport", "NonPaidReport_Load", ex.Message, ex);
            }
            // Focus is set after the try block, so From gets focus even if the setup above fails.
            dtpFrom.Focus();
            dtpFrom.Select();

        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// The focus handlers reuse the mouse handlers, so keyboard focus gives the same highlight
        /// as hovering. Both casts assume that sender is a Button, which holds for every control
        /// wired to them.
        /// </summary>
        private void btnGenerateReport_Enter(object sender, EventArgs e)
        {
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
            ClsGeneral.EnabledButton(new Button[] { (Button)sender }, ((Button)sender).Enabled);
        }

        private void btnExport_Click(object sender, EventArgs e)
        {
            try
            {
                // The wait cursor is set before the row check and restored in finally whichever
                // branch runs.
                Cursor.Current = Cursors.WaitCursor;
                
                // Export only runs when the grid has rows. After an empty result the grid is
                // hidden and unbound.
                if(dgvNonPaid.Rows.Count > 0)
                {
                    ClsGeneral.ExportReport(dgvNonPaid, "NewBusinessAdded", progressBar1);
                }
                else
                {
                    v.MsgBox("Record Not Found..!!");
                }
            }
            catch (Exception ex)
            {
                v.MsgBox(ex.Message);
                Errorlog.WriteError("Non Paid Report", "btnExport_Click", ex.Message, ex);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Pressing Enter (13) moves focus along a chain: From, then To, then patient type, then
        /// the Generate button.
        /// </summary>
        private void dtpFrom_KeyPress(object sender, KeyPressEventArgs e)
        {
            if(e.KeyChar == 13)
            {
                dtpTo.Focus();
                dtpTo.Select();
            }
        }

        private void dtpTo_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                cmbPatientType.Focus();
                cmbPatientType.Select();
            }
        }

        private void NonPaidReport_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyValue 27 is Escape, which closes the form just as Cancel does.
            if (e.KeyValue == 27)
            {
                this.Close();
            }
        }

        private void cmbPatientType_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                btnGenerateReport.Focus();
                btnGenerateReport.Select();
            }
        }

        private void dgvNonPaid_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            try
            {
                // Any exception from sorting is swallowed, so a header click never shows a
                // message.
                ClsGeneral.DgvSortingSetting((DataGridView)sender);

            }
            catch
                
            {
            }
        }

    }
}
