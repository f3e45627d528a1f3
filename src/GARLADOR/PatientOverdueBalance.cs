/*
 * Builds a Windows Forms report of charge-account overdue balances for one chosen month, either
 * for a single patient or for many patients with an optional nursing-home filter. The constructor
 * runs CheckUserRights and only builds the controls when it passes; Load then creates the business
 * objects, wires the patient search box and fills the nursing-home list. Generate Report calls
 * genReport, which picks one of three query paths from whether the patient box is visible and
 * which nursing home is selected. For the group paths it merges two tables returned by
 * AccReceivable.ChargeAccOverdueBalance by patient id, fills blank names from rx_patient, binds
 * the result and lets dgvsetting format the cells and add up the footer totals. chkOption switches
 * which inputs are visible, and that is what steers genReport between the single-patient path and
 * the group paths.
 */
using System;
using System.Windows.Forms;
using GARLADOR.BLL;
using System.Data;
using System.Drawing;

namespace GARLADOR
{
    public class PatientOverdueBalance : System.Windows.Forms.Form
    {
        /// <summary>
        /// Scratch array shared by the Enter and Leave handlers; it holds the result of the latest
        /// name lookup, and only its first element is ever used.
        /// </summary>
        Control[] Allctrls = null;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label1;
        private Date dtpFrom;
        private System.Windows.Forms.Label lblFrom;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnGenReport;
        private System.Windows.Forms.DataGridView dgvChargeAccReport;
        private GARLADOR.Controls.SearchCombo txtPatientName;
        private System.Windows.Forms.DataGridView dgvSearch;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.CheckBox chkOption;
        private System.Windows.Forms.ComboBox cmbNursingHome;
        private System.Windows.Forms.Label lblName;
        private System.Windows.Forms.Label lblNursingHome;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label lblAmountPaidThisMonth;
        private System.Windows.Forms.Label lblTotalDue;
        private System.Windows.Forms.Label lblTotalOverdue;
        private Master objMaster = null;
        /// <summary>
        /// Created in Load and used by genReport for both group paths, so a report cannot be
        /// generated before Load has run.
        /// </summary>
        private AccReceivable objAccRec = null;
        private NumericTextBox objNumericTextBox = null;
        /// <summary>
        /// Rights string returned by ClsGeneral.GetUserRights; the form opens only when it is
        /// "FullAccess" or "ReadOnly".
        /// </summary>
        public string Flag = "";
        string dynamicquery = string.Empty;
        DataTable dt = new DataTable();
        /// <summary>
        /// Holds either the single-patient result or the first table of ChargeAccOverdueBalance; it
        /// becomes the grid's DataSource, so the rows that genReport rewrites are the rows the grid
        /// shows.
        /// </summary>
        DataTable dtBalancePrevious = new DataTable();
        /// <summary>
        /// Second table of ChargeAccOverdueBalance; genReport matches its Patientid and
        /// AmountPaidThisMonth columns against dtBalancePrevious.
        /// </summary>
        DataTable dtBalanceThisMonth = new DataTable();
        DataSet ds = null;
        private System.ComponentModel.IContainer components = null;


        public PatientOverdueBalance()
        {
            try
            {

                // The rights result is kept in Tag as a boxed bool and unboxed on the next line;
                // InitializeComponent runs only when it is true.
                Tag = CheckUserRights();
                if (!(bool)this.Tag)
                    Close();
                else
                {
                    InitializeComponent();
                    // Sets the month to one before GlobalVariables.CurrentDate; Load assigns
                    // dtpFrom again later, and that later value is the one the user sees.
                    dtpFrom.Value = Convert.ToDateTime(GlobalData.GlobalVariables.CurrentDate.AddMonths(-1));
                }
            }
            catch (Exception ex)
            {

                // Constructor errors are shown in a message box and then logged, so a failure here
                // does not stop the caller.
                Validation.v.MsgBox((ex.Message));
                Errorlog.WriteError("GetStatus", "GetStatus", ex.Message, ex);
            }

        }
        /// <summary>
        /// Returns true only for the two accepted rights strings. Any other string, including an
        /// empty one, shows the not-authorized message and returns false, and an exception also
        /// returns false after being shown and logged.
        /// </summary>
        private bool CheckUserRights()
        {
            try
            {
                // "238" is passed as it stands to GetUserRights as the key for this screen.
                Flag = ClsGeneral.GetUserRights("238");
                if (Flag != "FullAccess" && Flag != "ReadOnly")
                {
                    Validation.v.MsgBox("You are not Authorized. \n\r Please contact your Administrator");
                    return false;
                }
                else
                {
                    return true;

                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox((ex.Message));
                Errorlog.WriteError("GetStatus", "CheckUserRights", ex.Message, ex);
                return false;

            }
        }
        private void obj_KeyDown_Enter(object sender, EventArgs e)
        {
            // Searches the whole control tree (searchAllChildren is true) for the sender's Name;
            // if two controls share a name, the first one found is the one recoloured.
            Allctrls = this.Controls.Find(((Control)sender).Name, true);
            if (Allctrls.Length > 0) ClsGeneral.setctrlbackcoloronCurrentControl(Allctrls[0]);
        }
        private void obj_KeyDown_Leave(object sender, EventArgs e)
        {
            Allctrls = this.Controls.Find(((Control)sender).Name, true);
            // Mirrors the Enter handler, passing the found control to the other ClsGeneral colour
            // routine when focus leaves it.
            if (Allctrls.Length > 0) ClsGeneral.setctrlbackcoloronControl(Allctrls[0]);
        }

        private void ChargeAccReportDetail_Load(object sender, EventArgs e)
        {
            try
            {
                // These objects are created here rather than in the constructor, so they exist
                // only after the form has loaded.
                objMaster = new Master();
                objAccRec = new AccReceivable();
                objNumericTextBox = new NumericTextBox();
                // The handlers are attached to the SearchCombo's inner TextBox1, because that is
                // the control that actually takes focus and keystrokes.
                txtPatientName.TextBox1.Leave += new System.EventHandler(obj_KeyDown_Leave);
                this.txtPatientName.TextBox1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtPatientName_KeyPress);
                txtPatientName.TextBox1.Enter += new System.EventHandler(obj_KeyDown_Enter);
                // Overrides the constructor's value with two months back; for example, a
                // CurrentDate of 15 March gives 15 January, so the report month is January.
                dtpFrom.Value = GlobalData.GlobalVariables.CurrentDate.AddMonths(-2);
                // Patient inputs start hidden to match the unchecked chkOption, so the first
                // report uses the nursing-home paths.
                lblName.Visible = false;
                txtPatientName.Visible = false;
                txtPatientName.TextBox1.Width = txtPatientName.Width;
                txtPatientName.CtrlType = "Patient";
                // Fills the nursing-home list before focus is set; any exception in this Load
                // block is swallowed by the empty catch.
                PopulateNursingHome();
                txtPatientName.TextBox1.Focus();
                txtPatientName.TextBox1.SelectAll();
            }
            catch 
            {
              
            }
        }

        private void PopulateNursingHome()
        {
            try
            {
                // Reads the nursing homes whose Status is neither '2' nor 0, sorted by name.
                DataTable dtNursingHome = DB.GetData("SELECT * FROM dbo.RX_NursingHome WHERE [Status]!='2' and [Status] != 0 order by nursing_homename");
                if (dtNursingHome != null)
                {
                    // Inserts a placeholder row at index 0 holding id "0" and the text "Select
                    // All". It is written by column position, so RX_NursingHome's first two
                    // columns must be the id and the name. genReport treats SelectedIndex 0 as
                    // having no home filter.
                    DataRow dr = dtNursingHome.NewRow();
                    dtNursingHome.Rows.InsertAt(dr, 0);
                    dtNursingHome.Rows[0][0] = "0";
                    dtNursingHome.Rows[0][1] = "Select All";
                    this.cmbNursingHome.DataSource = dtNursingHome;
                    this.cmbNursingHome.DisplayMember = "Nursing_HomeName";
                    this.cmbNursingHome.ValueMember = "RecordId";
                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox((ex.Message));
                Errorlog.WriteError("PrintMAR", "PopulateNursingHome", ex.Message, ex);
            }
        }

        private void genReport()
        {
            try
            {
                // Only the month and year of dtpFrom are used; its day and time are ignored.
                int month = dtpFrom.Value.Month;
                int year = dtpFrom.Value.Year;
                // The single-patient path needs the patient box to be visible (chkOption checked),
                // a non-empty Tag (sent as @PatientID) and non-blank text; otherwise control falls
                // to the group paths.
                if (txtPatientName.Visible && txtPatientName.Tag.ToString() != "" && txtPatientName.TextBox1.Text.Trim() != "")
                {
                    // Last day of the chosen month; for example, February 2024 gives 2024-02-29
                    // and April gives the 30th.
                    DateTime dtTillLAstMonth = new DateTime(year, month, DateTime.DaysInMonth(year, month));
                    dtBalancePrevious = DB.GetData("Rxp_GetPatientoverdueBalance", "@PatientID", txtPatientName.Tag.ToString(), "@TillLastMonthDate", dtTillLAstMonth);
                    if (dtBalancePrevious.Rows.Count > 0)
                    {
                        foreach (DataRow dr in dtBalancePrevious.Rows)
                        {
                            // Each amount is rounded to two places only when it is numeric, so
                            // blank or DBNull cells are left as they are.
                            if (ClsGeneral.IsNumeric(dr["Due"].ToString()))
                            {
                                dr["Due"] = Math.Round(Convert.ToDecimal(dr["Due"]), 2);
                            }
                            if (ClsGeneral.IsNumeric(dr["LastMonthBalance"].ToString()))
                            {
                                dr["LastMonthBalance"] = Math.Round(Convert.ToDecimal(dr["LastMonthBalance"]), 2);
                            }
                            if (ClsGeneral.IsNumeric(dr["ThisMonthPayment"].ToString()))
                            {
                                dr["ThisMonthPayment"] = Math.Round(Convert.ToDecimal(dr["ThisMonthPayment"]), 2);
                            }
                        }
                    }
                    dgvChargeAccReport.Visible = true;
                    dgvChargeAccReport.DataSource = dtBalancePrevious;
                    // Binding comes before the column setup because dgvsettingForSinglePatient
                    // looks the grid columns up by name.
                    dgvsettingForSinglePatient();
                    // This path computes no totals, so the footer labels are reset and do not show
                    // figures from an earlier group report.
                    lblAmountPaidThisMonth.Text = "---";
                    lblTotalOverdue.Text = "---";
                    lblTotalDue.Text = "---";
                    this.txtPatientName.Focus();
                    this.txtPatientName.Select();
                 
                }
                else
                {
                    // Takes the filtered path only when the combo is visible and a real home is
                    // chosen; index 0 ("Select All") goes to the unfiltered path instead.
                    if (this.cmbNursingHome.Visible && cmbNursingHome.SelectedIndex > 0)
                    {
                        ds = new DataSet();
                        // The trimmed SelectedValue is the RecordId of the chosen home.
                        ds = objAccRec.ChargeAccOverdueBalance(month, year, cmbNursingHome.SelectedValue.ToString().Trim());
                        dtBalancePrevious = ds.Tables[0];
                        dtBalanceThisMonth = ds.Tables[1];
                        string PatientList = "";
                        if (dtBalancePrevious.Rows.Count > 0)
                        {
                            foreach (DataRow dr in dtBalancePrevious.Rows)
                            {
                                // Every row of the previous-balance table scans the whole
                                // this-month table, comparing patient ids as strings; if several
                                // rows match, the last match's values remain.
                                foreach (DataRow drSerach in dtBalanceThisMonth.Rows)
                                {
                                    if (dr["Patientid"].ToString() == drSerach["Patientid"].ToString())
                                    {
                                        if (ClsGeneral.IsNumeric(dr["Due"].ToString()) && ClsGeneral.IsNumeric(drSerach["AmountPaidThisMonth"].ToString()))
                                        {
                                            // TotalOverdue is the rounded Due minus the rounded
                                            // payment; for example, Due 120.456 becomes 120.46 and
                                            // payment 50.004 becomes 50.00, giving 70.46.
                                            dr["TotalOverdue"] = Math.Round(Convert.ToDecimal(dr["Due"]), 2) - Math.Round(Convert.ToDecimal(drSerach["AmountPaidThisMonth"]), 2);
                                            dr["AmountPaidThisMonth"] = Math.Round(Convert.ToDecimal(drSerach["AmountPaidThisMonth"]), 2);
                                            dr["Due"] = Math.Round(Convert.ToDecimal(dr["Due"]), 2);
                                        }
                                    }
                                }
                                // Builds a list with a comma before each id, such as ",12,15"; ids
                                // that do not parse as long are left out of the list.
                                long patientId;
                                if (long.TryParse(dr["patientid"].ToString(), out patientId))
                                    PatientList = PatientList + ',' + patientId.ToString();
                            }
                            // Rows that got no payment above still have an empty
                            // AmountPaidThisMonth, so their overdue equals the full Due and their
                            // payment is set to "0".
                            foreach (DataRow dr in dtBalancePrevious.Rows)
                            {
                                if (dr["AmountPaidThisMonth"].ToString() == "")
                                {
                                    dr["TotalOverdue"] = Math.Round(Convert.ToDecimal(dr["Due"]), 2);
                                    dr["AmountPaidThisMonth"] = "0";
                                    dr["Due"] = Math.Round(Convert.ToDecimal(dr["Due"]), 2);
                                }
                            }
                            // Strips the edge commas, so ",12,15" becomes "12,15", ready for the
                            // IN clause.
                            PatientList = PatientList.TrimStart(',');
                            PatientList = PatientList.TrimEnd(',');
                            // Fetches the names of the listed patients in one query instead of one
                            // query per row.
                            DataTable dtPatient = DB.GetData("select recordid,Pname from rx_patient where Recordid in (" + PatientList + ")");
                            foreach (DataRow dr in dtBalancePrevious.Rows)
                            {
                                foreach (DataRow drPatient in dtPatient.Rows)
                                {
                                    if (dr["Patientid"].ToString() == drPatient["recordid"].ToString())
                                    {
                                        // Only a blank PatientName is filled, so a name that came
                                        // with the first table is kept.
                                        if (dr["PatientName"].ToString() == "")
                                        {
                                            dr["PatientName"] = drPatient["Pname"].ToString();
                                        }
                                    }
                                }
                            }
                        }
                        // The DataSource must be set before dgvsetting, which reads the bound rows
                        // to build the totals.
                        dgvChargeAccReport.DataSource = dtBalancePrevious;
                        dgvChargeAccReport.Visible = true;
                        dgvsetting();
                        this.txtPatientName.Focus();
                        this.txtPatientName.Select();
                    }
                    else
                    {
                        // Same merge as the filtered path, but covering all homes; a change to one
                        // block needs the matching change in the other.
                        ds = new DataSet();
                        ds = objAccRec.ChargeAccOverdueBalance(month, year);
                        dtBalancePrevious = ds.Tables[0];
                        dtBalanceThisMonth = ds.Tables[1];
                        string PatientList = "";
                        if (dtBalancePrevious.Rows.Count > 0)
                        {
                            foreach (DataRow dr in dtBalancePrevious.Rows)
                            {
                                foreach (DataRow drSerach in dtBalanceThisMonth.Rows)
                                {
                                    if (dr["Patientid"].ToString() == drSerach["Patientid"].ToString())
                                    {
                                        if (ClsGeneral.IsNumeric(dr["Due"].ToString()) && ClsGeneral.IsNumeric(drSerach["AmountPaidThisMonth"].ToString()))
                                        {
                                            dr["TotalOverdue"] = Math.Round(Convert.ToDecimal(dr["Due"]), 2) - Math.Round(Convert.ToDecimal(drSerach["AmountPaidThisMonth"]), 2);
                                            dr["AmountPaidThisMonth"] = Math.Round(Convert.ToDecimal(drSerach["AmountPaidThisMonth"]), 2);
                                            dr["Due"] = Math.Round(Convert.ToDecimal(dr["Due"]), 2);
                                        }
                                    }
                                }
                                long patientId;
                                if (long.TryParse(dr["patientid"].ToString(), out patientId))
                                    PatientList = PatientList + ',' + patientId.ToString();
                            }
                            foreach (DataRow dr in dtBalancePrevious.Rows)
                            {
                                if (dr["AmountPaidThisMonth"].ToString() == "")
                                {
                                    dr["TotalOverdue"] = Math.Round(Convert.ToDecimal(dr["Due"]), 2);
                                    dr["AmountPaidThisMonth"] = "0";
                                    dr["Due"] = Math.Round(Convert.ToDecimal(dr["Due"]), 2);
                                }
                            }
                            PatientList = PatientList.TrimStart(',');
                            PatientList = PatientList.TrimEnd(',');
                            DataTable dtPatient = DB.GetData("select recordid,Pname from rx_patient where Recordid in (" + PatientList + ")");
                            foreach (DataRow dr in dtBalancePrevious.Rows)
                            {
                                foreach (DataRow drPatient in dtPatient.Rows)
                                {
                                    if (dr["Patientid"].ToString() == drPatient["recordid"].ToString())
                                    {
                                        if (dr["PatientName"].ToString() == "")
                                        {
                                            dr["PatientName"] = drPatient["Pname"].ToString();
                                        }
                                    }
                                }
                            }
                        }
                        dgvChargeAccReport.DataSource = dtBalancePrevious;
                        dgvChargeAccReport.Visible = true;
                        dgvsetting();
                        this.txtPatientName.Focus();
                        this.txtPatientName.Select();
                    }
                }
                // Focus ends on the month picker after every path, replacing the patient-box focus
                // set earlier.
                dtpFrom.Focus();
                dtpFrom.Select();

            }
            catch (Exception ex)
            {
                Validation.v.MsgBox((ex.Message));
                Errorlog.WriteError("PatientOverDueBalance", "btnGenReport_Click", ex.Message, ex);
            }
        }
        /// <summary>
        /// Expects the group-table columns PatientName, AmountPaidThisMonth, TotalOverdue, Due and
        /// PatientID. It formats each numeric cell to two decimals and adds it to the footer
        /// totals; an error anywhere after the call is swallowed.
        /// </summary>
        private void dgvsetting()
        {
            try
            {
                ClsGeneral.DgvSetting(dgvChargeAccReport, false, "AmountPaidThisMonth,TotalOverdue,TotalOverdue,Due", "");
                dgvChargeAccReport.Columns["PatientName"].Width = 400;
                dgvChargeAccReport.Columns["AmountPaidThisMonth"].HeaderText = "Amount Paid Current Month";
                dgvChargeAccReport.Columns["AmountPaidThisMonth"].Width = 150;
                dgvChargeAccReport.Columns["TotalOverdue"].Width = 100;
                dgvChargeAccReport.Columns["Due"].HeaderText = "Due Last Month";
                dgvChargeAccReport.Columns["Due"].Width = 140;
                dgvChargeAccReport.Columns["PatientID"].Visible = false;
                // The totals are kept as double even though the table values were rounded as
                // decimal.
                double TotalAmountPaid = 0;
                double TotalOverDue = 0;
                double TotalDue = 0;
                // Each row is guarded separately: if a cell's Value is null, ToString throws and
                // the rest of that row is skipped, but the loop carries on. For example, payments
                // of 50 and 25.5 give 75.50.
                foreach (DataGridViewRow dgvr in dgvChargeAccReport.Rows)
                {
                    try
                    {
                        if (ClsGeneral.IsNumeric(dgvr.Cells["AmountPaidThisMonth"].Value.ToString().Trim()))
                        {
                            TotalAmountPaid = TotalAmountPaid + Convert.ToDouble((dgvr.Cells["AmountPaidThisMonth"].Value.ToString()));
                            dgvr.Cells["AmountPaidThisMonth"].Value = string.Format("{0:0.00}", Convert.ToDouble((dgvr.Cells["AmountPaidThisMonth"].Value.ToString())));
                        }
                        if (ClsGeneral.IsNumeric(dgvr.Cells["TotalOverdue"].Value.ToString().Trim()))
                        {
                            TotalOverDue = TotalOverDue + Convert.ToDouble((dgvr.Cells["TotalOverdue"].Value.ToString()));
                            dgvr.Cells["TotalOverdue"].Value = string.Format("{0:0.00}", Convert.ToDouble((dgvr.Cells["TotalOverdue"].Value.ToString())));
                        }
                        if (ClsGeneral.IsNumeric(dgvr.Cells["Due"].Value.ToString().Trim()))
                        {
                            TotalDue = TotalDue + Convert.ToDouble((dgvr.Cells["Due"].Value.ToString()));
                            dgvr.Cells["Due"].Value = string.Format("{0:0.00}", Convert.ToDouble((dgvr.Cells["Due"].Value.ToString())));
                        }
                    }
                    catch { }
                }
                // The month is shown as MMM/yyyy, for example "Jan/2024", matching the picker's
                // custom format.
                lblAmountPaidThisMonth.Text = "Total Received Till " + dtpFrom.Value.ToString("MMM/yyyy") + " : " + String.Format("{0:0.00}", TotalAmountPaid);
                lblTotalOverdue.Text = "Total OverDue : " + String.Format("{0:0.00}", TotalOverDue);
                lblTotalDue.Text = "Total Due Till " + dtpFrom.Value.ToString("MMM/yyyy") + " : " + String.Format("{0:0.00}", TotalDue);
            }
            catch { }
        }
        /// <summary>
        /// The single-patient result has its own column names (pname, ThisMonthPayment,
        /// LastMonthBalance, Due) and gets no totals; genReport sets the labels back to --- for it.
        /// </summary>
        private void dgvsettingForSinglePatient()
        {
            try
            {
                // Empty column lists are passed here, unlike dgvsetting, which names the amount
                // columns.
                ClsGeneral.DgvSetting(dgvChargeAccReport, false, "", "");
                dgvChargeAccReport.Columns["pname"].Width = 350;
                dgvChargeAccReport.Columns["pname"].HeaderText = "PatientName";
                dgvChargeAccReport.Columns["ThisMonthPayment"].Width = 160;
                dgvChargeAccReport.Columns["ThisMonthPayment"].HeaderText = "Amount Paid Current Month";
                // In this result the Due column carries the overdue figure, so it is headed
                // TotalOverdue.
                dgvChargeAccReport.Columns["Due"].HeaderText = "TotalOverdue";
                dgvChargeAccReport.Columns["Due"].Width = 160;
                dgvChargeAccReport.Columns["LastMonthBalance"].Width = 150;
                dgvChargeAccReport.Columns["LastMonthBalance"].HeaderText = "Due Last Month";
            }
            catch { }
        }

        private void btnGenReport_Click(object sender, EventArgs e)
        {
            try
            {
                DateTime dtk = Convert.ToDateTime(dtpFrom.Value);
                // The wait cursor is set before genReport so it shows while the queries run.
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
                genReport();
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox((ex.Message));
                Errorlog.WriteError("GARLADOR.DeliveryReport", "btnGenReport_Click", ex.Message, ex);
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        private void txtPatientName_Enter(object sender, EventArgs e)
        {
            try
            {
                ((GARLADOR.Controls.SearchCombo)sender).SetCtr = dgvSearch;
                dgvSearch.BringToFront();
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox((ex.Message));
                Errorlog.WriteError("ProfitReport", "txtSearch2_Enter", ex.Message, ex);
            }
        }
        private void btnGenReport_Enter(object sender, EventArgs e)
        {
            // Keyboard focus reuses the mouse handlers, so tabbing to a button styles it the same
            // way as hovering over it.
            btnGenReport_MouseEnter(sender, e);
        }
        private void btnGenReport_Leave(object sender, EventArgs e)
        {
            btnGenReport_MouseLeave(sender, e);
        }
        private void btnGenReport_MouseEnter(object sender, EventArgs e)
        {
            ClsGeneral.MouseHoverSelect((Button)(sender));
        }
        private void btnGenReport_MouseLeave(object sender, EventArgs e)
        {
            // Restores the button's normal look by passing its current Enabled state back to
            // ClsGeneral.EnabledButton.
            ClsGeneral.EnabledButton(new Button[] { (Button)sender }, ((Button)sender).Enabled);
        }
        private void txtPatientName_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter (char 13) moves from the patient box to the month picker, then on to the
            // button; together these handlers give an Enter-driven flow.
            if (e.KeyChar == 13)
                dtpFrom.Focus();
        }
        private void dtpFrom_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
                btnGenReport.Focus();
        }

        private void dtpTo_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
                btnGenReport.Focus();
        }

        private void cmbType_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
                btnGenReport.Focus();
        }

        private void ChargeAccReportDetail_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Escape (char 27) closes the form.
            if (e.KeyChar == 27)
            {
                this.Close();
            }
        }

        private void dgvChargeAccReport_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            try
            {
                // Re-applies the grid's sort settings through ClsGeneral after each header click.
                ClsGeneral.DgvSortingSetting(dgvChargeAccReport);
            }
            catch { }
        }

        private void chkOption_CheckedChanged(object sender, EventArgs e)
        {
            if (chkOption.Checked)
            {
                lblName.Visible = true;
                txtPatientName.Visible = true;
                txtPatientName.Focus();
                txtPatientName.Select();
                // The combo is reset to "Select All" before it is hidden, so switching back later
                // starts unfiltered.
                cmbNursingHome.SelectedIndex = 0;
                lblNursingHome.Visible = false;
                cmbNursingHome.Visible = false;
                txtPatientName.TextBox1.Focus();
                txtPatientName.TextBox1.Select();
            }
            else
            {
                lblName.Visible = false;
                txtPatientName.Visible = false;
                lblNursingHome.Visible = true;
                cmbNursingHome.Visible = true;
                // Clearing the text makes the blank-text test in genReport fail, so after
                // switching back the single-patient path needs a new patient to be entered.
                txtPatientName.TextBox1.Text = "";
                cmbNursingHome.Focus();
                cmbNursingHome.Select();
            }
        }

        protected override void Dispose(bool disposing)
        {
            // Disposes the designer container, which owns toolTip1, and then the form itself.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.panel1 = new System.Windows.Forms.Panel();
            this.lblName = new System.Windows.Forms.Label();
            this.lblNursingHome = new System.Windows.Forms.Label();
            this.chkOption = new System.Windows.Forms.CheckBox();
            this.cmbNursingHome = new System.Windows.Forms.ComboBox();
            this.txtPatientName = new GARLADOR.Controls.SearchCombo();
            this.dgvSearch = new System.Windows.Forms.DataGridView();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnGenReport = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.dtpFrom = new Date();
            this.lblFrom = new System.Windows.Forms.Label();
            this.dgvChargeAccReport = new System.Windows.Forms.DataGridView();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.panel2 = new System.Windows.Forms.Panel();
            this.lblTotalDue = new System.Windows.Forms.Label();
            this.lblTotalOverdue = new System.Windows.Forms.Label();
            this.lblAmountPaidThisMonth = new System.Windows.Forms.Label();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSearch)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvChargeAccReport)).BeginInit();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.lblName);
            this.panel1.Controls.Add(this.lblNursingHome);
            this.panel1.Controls.Add(this.chkOption);
            this.panel1.Controls.Add(this.cmbNursingHome);
            this.panel1.Controls.Add(this.txtPatientName);
            this.panel1.Controls.Add(this.btnCancel);
            this.panel1.Controls.Add(this.btnGenReport);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.dtpFrom);
            this.panel1.Controls.Add(this.lblFrom);
            this.panel1.Location = new System.Drawing.Point(12, 4);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1085, 47);
            this.panel1.TabIndex = 0;
            // 
            // lblName
            // 
            this.lblName.AutoSize = true;
            this.lblName.Location = new System.Drawing.Point(248, 27);
            this.lblName.Name = "lblName";
            this.lblName.Size = new System.Drawing.Size(43, 13);
            this.lblName.TabIndex = 767564952;
            this.lblName.Text = "Patient ";
            // 
            // lblNursingHome
            // 
            this.lblNursingHome.AutoSize = true;
            this.lblNursingHome.BackColor = System.Drawing.Color.Transparent;
            this.lblNursingHome.Location = new System.Drawing.Point(211, 27);
            this.lblNursingHome.Name = "lblNursingHome";
            this.lblNursingHome.Size = new System.Drawing.Size(74, 13);
            this.lblNursingHome.TabIndex = 767564951;
            this.lblNursingHome.Text = "Nursing Home";
            // 
            // chkOption
            // 
            this.chkOption.AutoSize = true;
            this.chkOption.Location = new System.Drawing.Point(560, 25);
            this.chkOption.Name = "chkOption";
            this.chkOption.Size = new System.Drawing.Size(110, 17);
            this.chkOption.TabIndex = 55;
            this.chkOption.Text = "Search by Patient";
            this.chkOption.UseVisualStyleBackColor = true;
            this.chkOption.CheckedChanged += new System.EventHandler(this.chkOption_CheckedChanged);
            // 
            // cmbNursingHome
            // 
            this.cmbNursingHome.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbNursingHome.FormattingEnabled = true;
            this.cmbNursingHome.Location = new System.Drawing.Point(298, 22);
            this.cmbNursingHome.Name = "cmbNursingHome";
            this.cmbNursingHome.Size = new System.Drawing.Size(257, 21);
            this.cmbNursingHome.TabIndex = 54;
            // 
            // txtPatientName
            // 
            this.txtPatientName.AllowThreading = 0;
            this.txtPatientName.BackColor = System.Drawing.Color.Transparent;
            this.txtPatientName.CtrlType = "";
            this.txtPatientName.DatabaseName = "";
            this.txtPatientName.DirectSearch = true;
            this.txtPatientName.DisplayMember = "PName";
            this.txtPatientName.Filter = "";
            this.txtPatientName.HidenMember = "RecordID,ChargeAccount";
            this.txtPatientName.LoadProfileData = false;
            this.txtPatientName.Location = new System.Drawing.Point(298, 22);
            this.txtPatientName.Name = "txtPatientName";
            this.txtPatientName.Password = "";
            this.txtPatientName.Query = "";
            this.txtPatientName.QueryName = "";
            this.txtPatientName.SearchingMember = "";
            this.txtPatientName.ServerName = "";
            this.txtPatientName.SetCtr = this.dgvSearch;
            this.txtPatientName.Size = new System.Drawing.Size(257, 22);
            this.txtPatientName.TabIndex = 0;
            this.txtPatientName.Tag = "";
            this.txtPatientName.ThreadPriority = GARLADOR.Controls.SearchCombo.ThreadingPriority.Normal;
            this.txtPatientName.TotalRowAllowed = 10;
            this.txtPatientName.UserId = "";
            this.txtPatientName.ValueMember = "RecordId";
            this.txtPatientName.x = 50;
            this.txtPatientName.XMLFieldDisplay = "";
            this.txtPatientName.XmlFilePath = "";
            this.txtPatientName.y = 40;
            // 
            // dgvSearch
            // 
            this.dgvSearch.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvSearch.Location = new System.Drawing.Point(463, 57);
            this.dgvSearch.Name = "dgvSearch";
            this.dgvSearch.Size = new System.Drawing.Size(625, 79);
            this.dgvSearch.TabIndex = 2;
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(1003, 20);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(73, 27);
            this.btnCancel.TabIndex = 5;
            this.btnCancel.Text = "&Cancel";
            this.toolTip1.SetToolTip(this.btnCancel, "Close \r\nAlt + C");
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.MouseLeave += new System.EventHandler(this.btnGenReport_MouseLeave);
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            this.btnCancel.Leave += new System.EventHandler(this.btnGenReport_Leave);
            this.btnCancel.Enter += new System.EventHandler(this.btnGenReport_Enter);
            this.btnCancel.MouseEnter += new System.EventHandler(this.btnGenReport_MouseEnter);
            // 
            // btnGenReport
            // 
            this.btnGenReport.Location = new System.Drawing.Point(848, 20);
            this.btnGenReport.Name = "btnGenReport";
            this.btnGenReport.Size = new System.Drawing.Size(149, 27);
            this.btnGenReport.TabIndex = 4;
            this.btnGenReport.Text = "&Generate Report";
            this.toolTip1.SetToolTip(this.btnGenReport, "Generate Report\r\n Alt + G");
            this.btnGenReport.UseVisualStyleBackColor = true;
            this.btnGenReport.MouseLeave += new System.EventHandler(this.btnGenReport_MouseLeave);
            this.btnGenReport.Click += new System.EventHandler(this.btnGenReport_Click);
            this.btnGenReport.Leave += new System.EventHandler(this.btnGenReport_Leave);
            this.btnGenReport.Enter += new System.EventHandler(this.btnGenReport_Enter);
            this.btnGenReport.MouseEnter += new System.EventHandler(this.btnGenReport_MouseEnter);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(4, 5);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(250, 20);
            this.label1.TabIndex = 53;
            this.label1.Text = "Charge Account Overdue Balance";
            // 
            // dtpFrom
            // 
            this.dtpFrom.CustomFormat = "MMM/yyyy";
            this.dtpFrom.Direction = "right";
            this.dtpFrom.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Bold);
            this.dtpFrom.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpFrom.Location = new System.Drawing.Point(737, 24);
            this.dtpFrom.Name = "dtpFrom";
            this.dtpFrom.Size = new System.Drawing.Size(94, 18);
            this.dtpFrom.TabIndex = 1;
            this.dtpFrom.Value = new System.DateTime(2011, 1, 21, 12, 0, 11, 0);
            this.dtpFrom.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.dtpFrom_KeyPress);
            // 
            // lblFrom
            // 
            this.lblFrom.AutoSize = true;
            this.lblFrom.Location = new System.Drawing.Point(678, 27);
            this.lblFrom.Name = "lblFrom";
            this.lblFrom.Size = new System.Drawing.Size(53, 13);
            this.lblFrom.TabIndex = 51;
            this.lblFrom.Text = "Till Month";
            // 
            // dgvChargeAccReport
            // 
            this.dgvChargeAccReport.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvChargeAccReport.Location = new System.Drawing.Point(12, 53);
            this.dgvChargeAccReport.Name = "dgvChargeAccReport";
            this.dgvChargeAccReport.Size = new System.Drawing.Size(1084, 507);
            this.dgvChargeAccReport.TabIndex = 1;
            this.dgvChargeAccReport.TabStop = false;
            this.dgvChargeAccReport.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgvChargeAccReport_ColumnHeaderMouseClick);
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.lblTotalDue);
            this.panel2.Controls.Add(this.lblTotalOverdue);
            this.panel2.Controls.Add(this.lblAmountPaidThisMonth);
            this.panel2.Location = new System.Drawing.Point(11, 561);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(1085, 33);
            this.panel2.TabIndex = 3;
            // 
            // lblTotalDue
            // 
            this.lblTotalDue.AutoSize = true;
            this.lblTotalDue.BackColor = System.Drawing.Color.Transparent;
            this.lblTotalDue.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTotalDue.Location = new System.Drawing.Point(408, 7);
            this.lblTotalDue.Name = "lblTotalDue";
            this.lblTotalDue.Size = new System.Drawing.Size(26, 17);
            this.lblTotalDue.TabIndex = 767564954;
            this.lblTotalDue.Text = "---";
            // 
            // lblTotalOverdue
            // 
            this.lblTotalOverdue.AutoSize = true;
            this.lblTotalOverdue.BackColor = System.Drawing.Color.Transparent;
            this.lblTotalOverdue.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTotalOverdue.Location = new System.Drawing.Point(776, 7);
            this.lblTotalOverdue.Name = "lblTotalOverdue";
            this.lblTotalOverdue.Size = new System.Drawing.Size(26, 17);
            this.lblTotalOverdue.TabIndex = 767564953;
            this.lblTotalOverdue.Text = "---";
            // 
            // lblAmountPaidThisMonth
            // 
            this.lblAmountPaidThisMonth.AutoSize = true;
            this.lblAmountPaidThisMonth.BackColor = System.Drawing.Color.Transparent;
            this.lblAmountPaidThisMonth.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAmountPaidThisMonth.Location = new System.Drawing.Point(45, 7);
            this.lblAmountPaidThisMonth.Name = "lblAmountPaidThisMonth";
            this.lblAmountPaidThisMonth.Size = new System.Drawing.Size(26, 17);
            this.lblAmountPaidThisMonth.TabIndex = 767564952;
            this.lblAmountPaidThisMonth.Text = "---";
            // 
            // PatientOverdueBalance
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1109, 612);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.dgvSearch);
            this.Controls.Add(this.dgvChargeAccReport);
            this.Controls.Add(this.panel1);
            this.Name = "PatientOverdueBalance";
            this.Text = "Charge Account Overdue Balance";
            this.Load += new System.EventHandler(this.ChargeAccReportDetail_Load);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ChargeAccReportDetail_KeyPress);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSearch)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvChargeAccReport)).EndInit();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
