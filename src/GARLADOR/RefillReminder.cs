/*
 * A Windows Forms screen that finds prescriptions due for refill in a date window and lets the
 * user act on them. getdata turns the filter controls into SQL condition text and gets back one
 * data set of three tables, shown in the details, summary and prescriber-summary tabs. Clicking a
 * row toggles its "select" check. The buttons then read the checked record IDs and either send
 * them to the parent ProcessRx form, auto-refill them on the spot, fax, print, export or text
 * them. The refill buttons read dsRefillInfo, so a report must be generated before they can work.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using GARLADOR.BLL;
using GlobalData;

namespace GARLADOR
{
    internal partial class RefillReminder : Form
    {
        /// <summary>
        /// Scratch array reused by the focus enter and leave handlers to hold the result of
        /// Controls.Find. Only its first element is recolored.
        /// </summary>
        Control[] Allctrls;
        /// <summary>
        /// Report business object that getdata uses to fetch the three-table refill data set.
        /// </summary>
        BLL.Reports objreport = new BLL.Reports();
        /// <summary>
        /// Rights string filled by CheckUserRights. Only "FullAccess" and "ReadOnly" let the form
        /// open; any other value, including an empty one, closes it.
        /// </summary>
        public string Flag = "";
        /// <summary>
        /// Comma-joined names of the columns PrintDetails or PrintSummary hid for printing. The
        /// EndPrint handlers read it to make those columns visible again. Both grids share it, so
        /// each print run overwrites the list from the one before.
        /// </summary>
        private string AllVisibleColumns = "";
        /// <summary>
        /// Comma-joined record IDs of the checked rows, built by GetCheckedDetail from the "select"
        /// and "recordid" columns. An empty string means no row is checked, and every action stops
        /// with a message in that case.
        /// </summary>
        private string selectedRecord = "";
        /// <summary>
        /// Result of the last getdata run. Table 0 feeds the details tab, table 1 the summary tab
        /// and table 2 the prescriber summary. The details and summary refill buttons look up rows
        /// in tables 0 and 1, so they depend on a report having been generated first.
        /// </summary>
        private DataSet dsRefillInfo;
        /// <summary>
        /// Profile object created fresh for each fax run in FaxMultyRefill; it performs the chosen
        /// action on the multi-drug data.
        /// </summary>
        private profile objFax;                        
        /// <summary>
        /// One RefillAction per selected ID, handed as a whole to ProcessRx.ArrRxIDs. A null slot
        /// means that Rx was refilled here or skipped by the user.
        /// </summary>
        private RefillAction[] arrRx;
        /// <summary>
        /// Rows matched by RecordID while the refill methods decide each Rx's open mode.
        /// </summary>
        private DataRow[] dtrows;
        /// <summary>
        /// Selected IDs split on commas; its length sizes arrRx, so arrRx has exactly one slot per
        /// ID.
        /// </summary>
        private string[] arrrxid;
        /// <summary>
        /// The ProcessRx form that hosts this screen. It is taken from ParentForm the first time a
        /// refill or edit is launched and kept after that. The cast throws if the parent is any
        /// other form type, so this screen must be hosted inside ProcessRx.
        /// </summary>
        private ProcessRx frmRx;
        /// <summary>
        /// Profile rows used by QuickRefillSettings to find Hold-status Rx. They are loaded only
        /// while this field is null, so the first ID of the first quick refill run decides its
        /// contents, and later IDs and later runs reuse it.
        /// </summary>
        private DataTable dSRxList;
        /// <summary>
        /// The single settings row from RX_PhrmRxProsessing. It is loaded lazily once and gives the
        /// refill-number settings for plain and controlled drugs.
        /// </summary>
        private DataTable dtControClassInformation;
        /// <summary>
        /// Web service proxy, created on the first deactivation that has to update a MAR record
        /// remotely, then reused.
        /// </summary>
        private BelmeRix.GARLADORWebRef.GARLADORWebService GARLADORServiceRef;
        /// <summary>
        /// Rx processing object used only to load the profile rows cached in dSRxList.
        /// </summary>
        Rxprocessing objRx = new Rxprocessing();
        /// <summary>
        /// Multi-drug profile rows fetched by FaxPrint and passed on to FaxMultyRefill.
        /// </summary>
        private DataTable dtMultyReport = null;
        /// <summary>
        /// Reason popup kept as a field because the right-click handler reads its FlagClose after
        /// ShowReasonPopUp has returned the reason text.
        /// </summary>
        Rx_Reason frmReason;

        public RefillReminder()
        {
            try
            {
                // The rights result is stored in Tag as a boxed bool. When it is false, the form
                // closes and returns before InitializeComponent runs, so none of its controls are
                // created.
                this.Tag = CheckUserRights();
                if (!(bool)this.Tag)
                {
                    this.Close();
                    return;
                }

                InitializeComponent();
                // Starting filter window: due dates from today to five days ahead, and a last-fill
                // floor one month back. RefillReminder_Load later moves that floor to four months
                // back.
                dtpFrom.Text = GlobalVariables.CurrentDate.ToShortDateString();
                dtpLastFill.Text = GlobalVariables.CurrentDate.AddMonths(-1).ToShortDateString();
                dtpTo.Text = GlobalVariables.CurrentDate.AddDays(5).ToShortDateString();
                cmbPatient.SelectedIndex = 0;
                // Fills the plan combo with a "Select All" row at index 0; getdata treats that
                // index as no plan filter.
                BindInsPlans();
            }
            catch (Exception e1)
            {
                Errorlog.WriteError("RefillReminder", "RefillReminder", e1.Message, e1);
                Validation.v.MsgBox(e1.Message);
            }
        }

        private bool CheckUserRights()
        {
            try
            {
                // Reads the current user's rights for this screen under the rights code shown and
                // keeps the text in Flag.
                Flag = ClsGeneral.GetUserRights("216");
                // Only the two listed rights strings pass; anything else shows the message and
                // returns false. An exception also returns false, so a failed lookup denies
                // access.
                if (Flag != "FullAccess" && Flag != "ReadOnly")//R::ReadOnly R,W::fullAccess
                {
                    Validation.v.MsgBox("You are not Authorized. \n\r Please contact your Administrator");
                    return false;
                }
                return true;
            }
            catch (Exception e1)
            {
                Errorlog.WriteError("RefillReminder", "CheckUserRights", e1.Message, e1);
                Validation.v.MsgBox(e1.Message);
                return false;
            }
        }

        private void obj_KeyDown_Enter(object sender, System.EventArgs e)
        {
            // Looks the sender up by name through all nested controls and highlights the first
            // match. With duplicate names that match may not be the sender itself.
            Allctrls = this.Controls.Find(((Control)sender).Name, true);
            if (Allctrls.Length > 0)
                ClsGeneral.setctrlbackcoloronCurrentControl(Allctrls[0]);
        }

        private void obj_KeyDown_Leave(object sender, System.EventArgs e)
        {
            // Mirror of the enter handler: restores the normal back color on the first control
            // with the sender's name.
            Allctrls = this.Controls.Find(((Control)sender).Name, true);
            if (Allctrls.Length > 0)
                ClsGeneral.setctrlbackcoloronControl(Allctrls[0]);
        }
        private void RefillReminder_Load(object sender, EventArgs e)
        {
            // Texting starts disabled. The tab change handler enables it only while the summary
            // tab is selected, because SendTextMsg reads only dgvSummary.
            btnSendText.Enabled = false;
            // LTC list of nursing homes whose Status is neither '2' nor '0', sorted by name.
            // FillNursingCombo puts a "Select" row with ID "0" in front, and getdata ignores index
            // 0.
            FillNursingCombo(cmbLTCName, DB.GetData("SELECT RecordID,Nursing_HomeName FROM dbo.RX_NursingHome WHERE [Status]!='2'  and [Status]!='0' order by Nursing_HomeName asc "), "Nursing_HomeName");
            // Overrides the constructor's last-fill default, so the report first looks back four
            // months of fills.
            dtpLastFill.Value = GlobalVariables.CurrentDate.AddMonths(-4);
            dtpFrom.Focus();
            cmbLTCName.SelectedIndex = 0;
            cmbMAr.SelectedIndex = 0;
            cmbPRN.SelectedIndex = 0;
            // Index 2 is neither of the two patient types getdata tests for, so the first report
            // has no patient-type filter. Setting it also fires
            // cmbPatientType_SelectedIndexChanged, which disables and resets the MAR and LTC
            // combos.
            cmbPatientType.SelectedIndex = 2;
            cmbPatient.SelectedIndex = 0;
            cmbRefill.SelectedIndex = 0;
            // An empty days box skips the minimum-days filter, which is applied only when the text
            // is numeric.
            txtDays.Text = "";
            // Active-only is on by default, which adds "Status= 1" to the query.
            chkActive.Checked = true;
        }

        /// <summary>
        /// Binds a lookup table to a combo with a placeholder row "0"/"Select" at index 0, so
        /// SelectedIndex 0 always means no choice. The second parameter names the display column;
        /// the value column is fixed as RecordID.
        /// </summary>
        private void FillNursingCombo(ComboBox cmb, DataTable dt, string dismem)
        {
            try
            {
                if (dt != null)
                {
                    DataRow dr1 = dt.NewRow();
                    // The placeholder goes in as the first row and is set by column position, so
                    // the table's first two columns must be the ID and the display text.
                    dt.Rows.InsertAt(dr1, 0);
                    dt.Rows[0][0] = "0";
                    dt.Rows[0][1] = "Select";
                    // AcceptChanges marks the inserted row as unchanged, so the bound table holds
                    // no pending edits.
                    dt.AcceptChanges();
                    cmb.DataSource = dt;
                    cmb.DisplayMember = dismem;
                    cmb.ValueMember = "RecordID";
                }
                else
                {
                    // A null table still yields a combo holding only the "Select" placeholder, in
                    // an unnamed two-column table. DisplayMember and ValueMember are not set on
                    // this path.
                    DataTable dtemp = null;
                    dtemp = new DataTable();
                    DataColumn colid = new DataColumn();
                    DataColumn coldesc = new DataColumn();
                    dtemp.Columns.Add(colid);
                    dtemp.Columns.Add(coldesc);
                    DataRow dr = dtemp.NewRow();
                    dtemp.Rows.InsertAt(dr, 0);
                    dtemp.Rows[0][0] = "0";
                    dtemp.Rows[0][1] = "Select";
                    dtemp.AcceptChanges();
                    cmb.DataSource = dtemp;
                }
            }
            catch (Exception e1)
            {
                Validation.v.MsgBox(e1.Message);
                Errorlog.WriteError("GARLADOR.ChargeAccountStatement", "FillNursingCombo", e1.Message, e1);
            }
        }

        private void BindInsPlans()
        {
            try
            {
                Insurance InsuranceObj = new Insurance();
                // Gets the insurance plan list, then adds a blank first row to act as the "no plan
                // filter" choice.
                DataTable dt = InsuranceObj.List();

                DataRow dr = dt.NewRow();
                dt.Rows.InsertAt(dr, 0);
                // The "Select All" text goes into column index 2. It only shows in the combo if
                // that column is PlanCode, the display member. The row's RecordID stays empty, but
                // getdata never reads the value at index 0.
                dt.Rows[0][2] = "Select All";
                dt.AcceptChanges();

                cmbPlan.DataSource = dt;
                cmbPlan.DisplayMember = "PlanCode";
                cmbPlan.ValueMember = "RecordID";
            }
            catch (Exception e1)
            {
                Errorlog.WriteError("RefillReminder", "BindInsPlans", e1.Message, e1);
                Validation.v.MsgBox(e1.Message);
            }
        }

        private void btnGenReport_Click(object sender, EventArgs e)
        {
            try
            {
                // Rejects a From value later than To. The compare uses the full DateTime values,
                // times included.
                if (DateTime.Compare(dtpFrom.Value, dtpTo.Value) > 0)
                {
                    MessageBox.Show("From Date should be less than To Date");
                    dtpFrom.Focus();
                    dtpFrom.Select();
                    return;
                }
                // Wait cursor for the query; the finally block restores the default cursor even
                // when getdata fails.
                Cursor.Current = Cursors.WaitCursor;
                getdata();
            }
            catch (Exception e1)
            {
                Errorlog.WriteError("RefillReminder", "btnGenReport_Click", e1.Message, e1);
                Validation.v.MsgBox(e1.Message);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        private void getdata()
        {
            try
            {
                // A new DataSet is created on each run, so tables from an earlier report are never
                // mixed into the new one.
                dsRefillInfo = new DataSet();
                dsRefillInfo.Clear();
                string Whr1, Whr2;
                // Whr1 starts and ends with "and", so the joined text Whr1 + Whr2 only forms a
                // valid condition when Whr2 begins with a bare condition, as the fill-date test
                // does. Dates are written as yyyyMMdd with the invariant culture, a form SQL
                // Server reads the same way under any language setting; for example, a From date
                // five days ahead would be written as eight digits with no separators.
                Whr1 = " and CONVERT(DATETIME,due_date) BETWEEN CONVERT(DATETIME, '" + dtpFrom.Value.Date.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture) + "')AND CONVERT(DATETIME, '" + dtpTo.Value.Date.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture) + "') and ";
                // Only prescriptions last filled on or after the last-fill date are kept. The
                // format string drops any time part of the picker value.
                Whr2 = "  CONVERT(DATETIME,Fill_Date)>= CONVERT(DATETIME, '" + dtpLastFill.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture) + "') ";

                // Checked means only control class '3'; unchecked excludes both '2' and '3'. Class
                // '2' therefore never appears in this report.
                if (chkDrug.Checked)
                {
                    Whr2 = Whr2 + " and rx.RxControlClass='3' ";
                }
                else
                {
                    Whr2 = Whr2 + " and rx.RxControlClass not in ('2','3') ";
                }
                // Patient combo: index 1 keeps Rx with the RefiilRemind flag, 2 keeps auto-refill
                // Rx, 3 keeps Rx without auto-refill. Index 0 adds nothing, and a missing flag
                // counts as 0.
                if (cmbPatient.SelectedIndex == 1)
                {
                    Whr2 = Whr2 + " and isnull(rx.RefiilRemind,0)=1 ";
                }
                if (cmbPatient.SelectedIndex == 2)
                {
                    Whr2 = Whr2 + " and isnull(rx.autorefill,0)=1 ";
                }
                if (cmbPatient.SelectedIndex == 3)
                {
                    Whr2 = Whr2 + " and isnull(rx.autorefill,0)=0 ";
                }
                // Patient type 0 keeps patienttype '234', with cmbMAr choosing PrintOnMar 1 (index
                // 1), PrintOnMar 0 (index 2) or either. Type 1 keeps '233'. Any other index, such
                // as the load default 2, adds no type filter. The prescriber query labels 233 as
                // Retail and any other value as LTC.
                if (cmbPatientType.SelectedIndex == 0)
                {
                    if (cmbMAr.SelectedIndex == 1)
                    {
                        Whr2 = Whr2 + " and isnull(patienttype,0)='234' and PrintOnMar = 1";
                    }
                    else if (cmbMAr.SelectedIndex == 2)
                    {
                        Whr2 = Whr2 + " and isnull(patienttype,0)='234' and PrintOnMar = 0";
                    }
                    else
                    {
                        Whr2 = Whr2 + " and isnull(patienttype,0)='234' ";
                    }
                }
                if (cmbPatientType.SelectedIndex == 1)
                {
                    Whr2 = Whr2 + " and isnull(patienttype,0)='233' ";
                }
                // PRN combo: index 1 keeps non-PRN Rx, index 2 keeps PRN only, and index 0 keeps
                // both. A missing isPRN counts as 0.
                if (cmbPRN.SelectedIndex == 1)
                {
                    Whr2 = Whr2 + " and isnull(rx.isPRN,0) = 0 ";
                }
                else if (cmbPRN.SelectedIndex == 2)
                {
                    Whr2 = Whr2 + " and isnull(rx.isPRN,0) = 1 ";
                }
                // Skips the "Select" placeholder. Any real LTC choice restricts the report to its
                // nursing home ID, with null nursing IDs compared as 0.
                if (cmbLTCName.SelectedIndex > 0)
                {
                    Whr2 = Whr2 + " and isnull(rx.nursingid,0) = " + cmbLTCName.SelectedValue.ToString().Trim();
                }
                // Plan filter uses the plan's RecordID from the combo, written into the condition
                // without quotes.
                if (cmbPlan.SelectedIndex > 0)
                    Whr2 = Whr2 + " and rx.PlanId=" + cmbPlan.SelectedValue.ToString() + "   ";

                if (chkActive.Checked)
                {
                    Whr2 = Whr2 + " and Status= 1   ";
                }

                // Refills_Display is turned into money, with null read as 0.00. Index 1 keeps Rx
                // with at least one refill left and index 2 keeps those with less than one; for
                // example, "0.50" passes only index 2.
                if (cmbRefill.SelectedIndex == 1)
                {
                    Whr2 = Whr2 + " and convert(money,isnull(Refills_Display,'0.00')) >= '1' ";
                }
                else if (cmbRefill.SelectedIndex == 2)
                {
                    Whr2 = Whr2 + " and convert(money,isnull(Refills_Display,'0.00')) < '1' ";
                }

                // Minimum days-supply filter, applied only when the text is numeric. For example,
                // entering 30 keeps 30-day and 90-day fills and drops a 7-day fill; null days
                // count as 0.
                if (ClsGeneral.IsNumeric(txtDays.Text.Trim()))
                {
                    Whr2 = Whr2 + " and convert(money,isnull(rx.Days,'0')) >= convert(money,'" + txtDays.Text.Trim() + "') ";
                }

                // One call returns all three tables. The code below indexes Tables[0] to [2], so a
                // result with fewer tables throws and ends in the catch block, leaving the grids
                // as they were.
                dsRefillInfo = objreport.RefillReminderNewReport(Whr1 + Whr2);

                // The details grid is rebound and its tab caption shows the row count, for example
                // "Refillable Now (12)". Column layout runs only when rows exist, because it
                // addresses columns by name.
                if (dsRefillInfo.Tables[0].Rows.Count > 0)
                {
                    dgvDetails.Visible = true;
                    dgvDetails.DataSource = dsRefillInfo.Tables[0];
                    tabDailyRxAnlysis.TabPages[0].Text = "Refillable Now" + " (" + dsRefillInfo.Tables[0].Rows.Count + ")";
                    SetDisplayColumnWidth();
                }
                else
                {
                    dgvDetails.DataSource = null;
                    tabDailyRxAnlysis.TabPages[0].Text = "Refillable Now" + " (0)";
                    dtpFrom.Focus();
                }
                // Unchecking fires chkSelectAll_CheckedChanged. It runs before the summary grid is
                // rebound, so that handler walks the old summary rows.
                if (chkSelectAll.Checked) chkSelectAll.Checked = false;
                if (dsRefillInfo.Tables[1].Rows.Count > 0)
                {
                    dgvSummary.Visible = true;
                    dgvSummary.DataSource = dsRefillInfo.Tables[1];
                    tabDailyRxAnlysis.TabPages[1].Text = "Require Refill Request" + " (" + dsRefillInfo.Tables[1].Rows.Count + ")";
                    SetSummaryColumnWidth();
                }
                else
                {
                    dgvSummary.DataSource = null;
                    tabDailyRxAnlysis.TabPages[1].Text = "Require Refill Request" + " (0)";
                    dtpFrom.Focus();
                }

                // A prescriber's Rx list opened from the previous summary is closed.
                btnRequireCancel_Click(btnRequireCancel, EventArgs.Empty);
                // Third table: one row per prescriber needing a refill request. Double-clicking a
                // row drills into that prescriber's Rx list.
                if (dsRefillInfo.Tables[2].Rows.Count > 0)
                {
                    dgvRequiredSummary.Visible = true;
                    dgvRequiredSummary.DataSource = dsRefillInfo.Tables[2];

                    int retCnt = 0;
                    retCnt = dsRefillInfo.Tables[2].Rows.Count;

                    tabDailyRxAnlysis.TabPages[2].Text = "Refill Request Summary" + " (" + retCnt + ")";
                    // Besides sizing columns, this also fills the SSActive cell of each row with
                    // its own prescriber query.
                    SetRequiredRefillSummaryWidth();
                }
                else
                {
                    dgvRequiredSummary.DataSource = null;
                    tabDailyRxAnlysis.TabPages[2].Text = "Refill Request Summary" + " (0)";
                    dtpFrom.Focus();
                }
            }
            catch (Exception e1)
            {
                Errorlog.WriteError("RefillReminder", "getdata", e1.Message, e1);
                Validation.v.MsgBox(e1.Message);
            }
        }

        private void SetDisplayColumnWidth()
        {
            try
            {
                // Passes two lists of column names to the shared grid setup. Every column named in
                // this method must exist in table 0; one missing name throws, and the catch block
                // then leaves all later columns unsized.
                ClsGeneral.DgvSetting(dgvDetails, true, "Rx#,Qty,days,Ref", "SNo,Select,IsAutoRefill,Type,Mar,Active");
                // Smaller 6.75-point font, and fixed widths instead of auto-size, so the many
                // report columns fit on screen and in print.
                dgvDetails.DefaultCellStyle.Font = new Font(dgvDetails.DefaultCellStyle.Font.FontFamily, 6.75f, FontStyle.Regular);
                dgvDetails.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.None;
                // ID and status columns are hidden but stay in the grid. GetCheckedDetail reads
                // RecordId, and the right-click deactivation reads parentrxid from these hidden
                // cells.
                dgvDetails.Columns["RecordId"].Visible = false;
                dgvDetails.Columns["PrescriberID"].Visible = false;
                dgvDetails.Columns["parentrxid"].Visible = false;
                dgvDetails.Columns["RxStatus"].Visible = false;
                dgvDetails.Columns["SPI"].Visible = false;
                dgvDetails.Columns["SNo"].Width = 35;
                // The check-box column and the serial-number column get blank headers.
                dgvDetails.Columns["Select"].HeaderText = "";
                dgvDetails.Columns["Select"].Width = 25;
                dgvDetails.Columns["SNo"].HeaderText = "";
                dgvDetails.Columns["Rx#"].Width = 60;
                dgvDetails.Columns["Sig"].Width = 220;
                dgvDetails.Columns["PatientId"].Visible = false;
                dgvDetails.Columns["PatientName"].Width = 130;
                dgvDetails.Columns["Phone"].Width = 70;
                dgvDetails.Columns["LastFill"].Width = 65;
                dgvDetails.Columns["DrugName"].Width = 150;
                dgvDetails.Columns["Qty"].Width = 40;
                dgvDetails.Columns["days"].Width = 35;
                dgvDetails.Columns["days"].HeaderText = "Days";
                dgvDetails.Columns["Ref"].Width = 40;
                dgvDetails.Columns["Plan"].Width = 60;
                dgvDetails.Columns["Prescriber"].Width = 130;
                dgvDetails.Columns["DueDate"].Width = 60;
                dgvDetails.Columns["IsAutoRefill"].Width = 50;
                dgvDetails.Columns["IsAutoRefill"].HeaderText = "AutoRef";
                dgvDetails.Columns["Type"].Width = 40;
                dgvDetails.Columns["LTC"].Width = 90;
                dgvDetails.Columns["Mar"].Width = 40;
                dgvDetails.Columns["Active"].Width = 50;
            }
            catch (Exception e1)
            {
                Errorlog.WriteError("RefillReminder", "SetDisplayColumnWidth", e1.Message, e1);
                Validation.v.MsgBox(e1.Message);
            }
        }

        private void SetSummaryColumnWidth()
        {
            try
            {
                // Same layout as the details grid, applied to table 1. PatientID is also hidden
                // here, but SendTextMsg still reads it from the hidden cell. Unlike the other
                // layout methods, its catch block only logs and shows no message.
                ClsGeneral.DgvSetting(dgvSummary, true, "Rx#,Qty,days,Ref", "SNo,Select,IsAutoRefill,Type,Active,Mar");
                dgvSummary.DefaultCellStyle.Font = new Font(dgvSummary.DefaultCellStyle.Font.FontFamily, 6.75f, FontStyle.Regular);
                dgvSummary.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.None;
                dgvSummary.Columns["RecordId"].Visible = false;
                dgvSummary.Columns["PrescriberID"].Visible = false;
                dgvSummary.Columns["parentrxid"].Visible = false;
                dgvSummary.Columns["RxStatus"].Visible = false;
                dgvSummary.Columns["PatientID"].Visible = false;
                dgvSummary.Columns["SPI"].Visible = false;
                dgvSummary.Columns["SNo"].Width = 30;
                dgvSummary.Columns["SNo"].HeaderText = "";
                dgvSummary.Columns["Select"].Width = 25;
                dgvSummary.Columns["Select"].HeaderText = "";
                dgvSummary.Columns["Rx#"].Width = 60;
                dgvSummary.Columns["Sig"].Width = 220;
                dgvSummary.Columns["PatientName"].Width = 130;
                dgvSummary.Columns["Phone"].Width = 70;
                dgvSummary.Columns["LastFill"].Width = 60;
                dgvSummary.Columns["DrugName"].Width = 160;
                dgvSummary.Columns["Qty"].Width = 50;
                dgvSummary.Columns["days"].Width = 35;
                dgvSummary.Columns["days"].HeaderText = "Days";
                dgvSummary.Columns["Ref"].Width = 50;
                dgvSummary.Columns["Plan"].Width = 50;
                dgvSummary.Columns["Prescriber"].Width = 130;
                dgvSummary.Columns["DueDate"].Width = 60;
                dgvSummary.Columns["IsAutoRefill"].Width = 50;
                dgvSummary.Columns["IsAutoRefill"].HeaderText = "AutoRef";
                dgvSummary.Columns["Type"].Width = 40;
                dgvSummary.Columns["LTC"].Width = 90;
                dgvSummary.Columns["Mar"].Width = 40;
                dgvSummary.Columns["Active"].Width = 50;
            }
            catch (Exception e1)
            {
                Errorlog.WriteError("RefillReminder", "SetSummaryColumnWidth", e1.Message, e1);
            }
        }

        private void SetRequiredRefillSummaryWidth()
        {
            try
            {
                // Layout for the prescriber summary, where PrescriberID is the only hidden key.
                // That ID is what a double-click passes to GetRxByPrescriber.
                ClsGeneral.DgvSetting(dgvRequiredSummary, true, "", "SNo,Select,TotalRx,SSActive");
                dgvRequiredSummary.DefaultCellStyle.Font = new Font(dgvRequiredSummary.DefaultCellStyle.Font.FontFamily, 6.75f, FontStyle.Regular);
                dgvRequiredSummary.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.None;
                dgvRequiredSummary.Columns["PrescriberID"].Visible = false;
                dgvRequiredSummary.Columns["SNo"].Width = 30;
                dgvRequiredSummary.Columns["SNo"].HeaderText = "";
                dgvRequiredSummary.Columns["Select"].Width = 25;
                dgvRequiredSummary.Columns["Select"].HeaderText = "";
                dgvRequiredSummary.Columns["TotalRx"].Width = 65;
                dgvRequiredSummary.Columns["Prescriber"].Width = 160;
                dgvRequiredSummary.Columns["Address"].Width = 220;
                dgvRequiredSummary.Columns["City"].Width = 100;
                dgvRequiredSummary.Columns["State"].Width = 100;
                dgvRequiredSummary.Columns["Zip"].Width = 60;
                dgvRequiredSummary.Columns["Phone"].Width = 80;
                dgvRequiredSummary.Columns["Fax"].Width = 80;
                dgvRequiredSummary.Columns["SPI"].Width = 80;
                dgvRequiredSummary.Columns["SSActive"].Width = 70;

                // One prescriber query per row, so this loop grows with the number of prescribers.
                // SSActive becomes "Y" when IsSureScript is "1", the SPI is non-empty and the
                // decoded service-level codes include "2". It becomes "N" when only the last test
                // fails. With no prescriber row, or a flag or SPI test failing, the cell keeps the
                // value returned by the report.
                foreach (DataGridViewRow drw in dgvRequiredSummary.Rows)
                {
                    DataTable dTemp = DB.GetData("select isnull(IsSureScript,'0') as 'IsSureScript',isnull(sure_scripts_spi,'') as 'SPI', isnull(SS_ServiceLevel,'') as 'SS_ServiceLevel' from rx_prescriber where recordid='" + drw.Cells["PrescriberID"].Value.ToString().Trim() + "'");
                    if (dTemp.Rows.Count > 0)
                    {
                        if (dTemp.Rows[0]["IsSureScript"].ToString().Trim() == "1" && dTemp.Rows[0]["SPI"].ToString().Trim() != "")
                        {
                            object[] services = ClsGeneral.GetServiceCodes(dTemp.Rows[0]["SS_ServiceLevel"].ToString().Trim()).ToArray();
                            if (services.Contains("2"))
                            {
                                drw.Cells["SSActive"].Value = "Y";
                            }
                            else
                            {
                                drw.Cells["SSActive"].Value = "N";
                            }
                        }
                    }
                }
            }
            catch (Exception e1)
            {
                Errorlog.WriteError("RefillReminder", "SetRequiredRefillSummaryWidth", e1.Message, e1);
                Validation.v.MsgBox(e1.Message);
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btnPrintSummary_Click(object sender, EventArgs e)
        {
            // Only the details and summary tabs can print. The tab names must match the designer
            // names exactly, including the "tabPageSumary" spelling.
            if (dgvDetails.Rows.Count > 0 && tabDailyRxAnlysis.SelectedTab.Name == "tabpageDetails")
            {
                // Popup where the user picks at most eight columns to print. An empty
                // selectedcolumns after it closes means nothing was chosen, and printing is
                // skipped.
                PrintSelectPopup openPop = new PrintSelectPopup();
                openPop.originalGRDView = dgvDetails;
                ClsGeneral.MDIFormSetting(openPop);
                openPop.maxcolallowed = 8;
                openPop.txtSNo.Focus();
                ClsGeneral.BackGroundPopup(openPop);
                if (openPop.selectedcolumns == "") return;
                try
                {
                    PrintDetails(openPop.selectedcolumns);
                }
                catch (Exception e1)
                {
                    Validation.v.MsgBox(e1.Message);
                }
            }
            else if (dgvSummary.Rows.Count > 0 && tabDailyRxAnlysis.SelectedTab.Name == "tabPageSumary")
            {
                // Same column picker, this time for the summary grid, leading to PrintSummary.
                PrintSelectPopup openPop = new PrintSelectPopup();
                openPop.originalGRDView = dgvSummary;
                ClsGeneral.MDIFormSetting(openPop);
                openPop.maxcolallowed = 8;
                openPop.txtSNo.Focus();
                ClsGeneral.BackGroundPopup(openPop);
                if (openPop.selectedcolumns == "") return;
                try
                {
                    PrintSummary(openPop.selectedcolumns);
                }
                catch (Exception e1)
                {
                    Validation.v.MsgBox(e1.Message);
                }
            }
            else
            {
                Validation.v.MsgBox("No Record Found");
            }
        }

        private void PrintDetails(string visiblecolumns)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                // Each visible column that is not in the chosen list is hidden and recorded in
                // AllVisibleColumns, so printDocument1_EndPrint can show it again. The test is a
                // substring match, so a column stays visible if its name appears anywhere in the
                // comma-joined choice.
                AllVisibleColumns = "";
                foreach (DataGridViewColumn dc in dgvDetails.Columns)
                {
                    if (dgvDetails.Columns[dc.Name].Visible)
                    {
                        if (!visiblecolumns.Contains(dc.Name))
                        {
                            dgvDetails.Columns[dc.Name].Visible = false;
                            AllVisibleColumns = AllVisibleColumns + (dc.Name) + ",";
                        }
                    }
                }

                // Sets up the shared grid printer with the report title and the From/To dates as
                // MM/dd/yyyy. The preview dialog then drives the PrintPage events that draw the
                // grid.
                ClsGeneral.DgvPrinting(dgvDetails, printDocument1, "Refill Reminder Report", dtpFrom.Value.ToString("MM/dd/yyyy"), dtpTo.Value.ToString("MM/dd/yyyy"));
                ClsGeneral.BackGroundPopup(new PrintPreviewDialog() { Document = printDocument1, Width = 850, Height = 600, PrintPreviewControl = { Zoom = 1 } });
            }
            catch (Exception e1)
            {
                Validation.v.MsgBox(e1.Message);
                Errorlog.WriteError("DailyRxAnalysis", "PrintReport", e1.Message, e1);
            }
        }

        private void PrintSummary(string visiblecolumns)
        {
            try
            {
                // Same hide-and-record step as PrintDetails, for the summary grid, whose columns
                // printDocument2_EndPrint restores.
                AllVisibleColumns = "";
                foreach (DataGridViewColumn dc in dgvSummary.Columns)
                {
                    if (dgvSummary.Columns[dc.Name].Visible)
                    {
                        if (!visiblecolumns.Contains(dc.Name))
                        {
                            dgvSummary.Columns[dc.Name].Visible = false;
                            AllVisibleColumns = AllVisibleColumns + (dc.Name) + ",";
                        }
                    }
                }
                ClsGeneral.DgvPrinting(dgvSummary, printDocument2, "Require Refill Request", dtpFrom.Value.ToString("MM/dd/yyyy"), dtpTo.Value.ToString("MM/dd/yyyy"));
                ClsGeneral.BackGroundPopup(new PrintPreviewDialog() { Document = printDocument2, Width = 850, Height = 600, PrintPreviewControl = { Zoom = 1 } });
            }
            catch (Exception e1)
            {
                Validation.v.MsgBox(e1.Message);
                Errorlog.WriteError("DailyRxAnalysis", "PrintReport", e1.Message, e1);
            }
        }

        private void printDocument2_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
        {
            try
            {
                // The shared printer draws one page and returns true while rows remain; setting
                // HasMorePages asks for another page. Both print documents draw through the same
                // ClsGeneral.MyDataGridViewPrinter, so the grid most recently passed to
                // DgvPrinting is the one drawn.
                bool bContinue = ClsGeneral.MyDataGridViewPrinter.DrawDataGridView(e.Graphics);
                if (bContinue) e.HasMorePages = true;
            }
            catch (Exception e1)
            {
                Validation.v.MsgBox(e1.Message);
                Errorlog.WriteError("UnbilledPrescriptionLog", "printDocument1_PrintPage", e1.Message, e1);
            }
        }

        private void printDocument1_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
        {
            try
            {
                // Page handler for the details document; it works the same way as the summary one
                // and uses the same shared printer.
                bool bContinue = ClsGeneral.MyDataGridViewPrinter.DrawDataGridView(e.Graphics);
                if (bContinue) e.HasMorePages = true;
            }
            catch (Exception e1)
            {
                Validation.v.MsgBox(e1.Message);
                Errorlog.WriteError("UnbilledPrescriptionLog", "printDocument1_PrintPage", e1.Message, e1);
            }
        }

        private void printDocument1_EndPrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            // Shows again every hidden column whose name is in AllVisibleColumns, undoing what
            // PrintDetails hid. Columns hidden by the layout method are not in that list and stay
            // hidden.
            foreach (DataGridViewColumn dc in dgvDetails.Columns)
            {
                if (!dgvDetails.Columns[dc.Name].Visible)
                {
                    if (AllVisibleColumns.Contains(dc.Name))
                    {
                        dgvDetails.Columns[dc.Name].Visible = true;
                    }
                }
            }
        }

        private void printDocument2_EndPrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            // Restores the summary grid's columns after printing, in the same way as the details
            // EndPrint handler.
            foreach (DataGridViewColumn dc in dgvSummary.Columns)
            {
                if (!dgvSummary.Columns[dc.Name].Visible)
                {
                    if (AllVisibleColumns.Contains(dc.Name))
                    {
                        dgvSummary.Columns[dc.Name].Visible = true;
                    }
                }
            }
        }
        private void btnGenReport_Enter(object sender, EventArgs e)
        {
            // Keyboard focus reuses the mouse hover look, so tabbing onto the button highlights it
            // too.
            btnGenReport_MouseEnter(sender, e);
        }

        private void btnGenReport_Leave(object sender, EventArgs e)
        {
            btnGenReport_MouseLeave(sender, e);
        }

        private void btnGenReport_MouseEnter(object sender, EventArgs e)
        {
            ClsGeneral.MouseHoverSelect(((Button)sender));
        }

        private void btnGenReport_MouseLeave(object sender, EventArgs e)
        {
            // Resets the button's look to match its current Enabled state when the pointer or
            // focus leaves.
            ClsGeneral.EnabledButton(new Button[] { ((Button)sender) }, ((Button)sender).Enabled);
        }

        private void dgvSummary_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // Header clicks give index -1 and are ignored. A click on any other cell toggles
                // the row's check and colors the check and serial cells, then DgvSNoChangeColor
                // repaints all rows.
                if (e.ColumnIndex > -1 && e.RowIndex > -1)
                {
                    dgvSummary.Rows[e.RowIndex].Cells["select"].Value = !(Convert.ToBoolean(dgvSummary.Rows[e.RowIndex].Cells["select"].Value));
                    if (Convert.ToBoolean(dgvSummary.Rows[e.RowIndex].Cells["select"].Value))
                    {
                        dgvSummary.Rows[e.RowIndex].Cells["select"].Style.SelectionBackColor = ClsGeneral.GridSNoColor;
                        dgvSummary.Rows[e.RowIndex].Cells["SNo"].Style.SelectionBackColor = ClsGeneral.GridSNoColor;
                    }
                    else
                    {
                        dgvSummary.Rows[e.RowIndex].Cells["select"].Style.SelectionBackColor = ClsGeneral.GridSNoEmptyColor;
                        dgvSummary.Rows[e.RowIndex].Cells["SNo"].Style.SelectionBackColor = ClsGeneral.GridSNoEmptyColor;
                    }
                    DgvSNoChangeColor("");
                }
            }
            catch (Exception e1)
            {
                Validation.v.MsgBox(e1.Message);
            }
        }

        private void DgvSNoChangeColor(string flag)
        {
            // EndEdit commits a pending check-box edit so the loop reads current values. With flag
            // "find", checked rows get a selection color and unchecked rows a back color; any
            // other flag sets back colors only. The shown callers pass "".
            dgvSummary.EndEdit();
            foreach (DataGridViewRow item in dgvSummary.Rows)
            {
                if (flag == "find")
                {
                    if (Convert.ToBoolean(item.Cells["select"].Value))
                    {
                        item.Cells["select"].Style.SelectionBackColor = ClsGeneral.GridSNoColor;
                        item.Cells["SNo"].Style.SelectionBackColor = ClsGeneral.GridSNoColor;
                        item.Cells["SNo"].Style.SelectionForeColor = Color.Black;
                    }
                    else
                    {
                        item.Cells["select"].Style.BackColor = ClsGeneral.GridSNoEmptyColor;
                        item.Cells["SNo"].Style.BackColor = ClsGeneral.GridSNoEmptyColor;
                    }
                }
                else
                {
                    if (Convert.ToBoolean(item.Cells["select"].Value))
                    {
                        item.Cells["select"].Style.BackColor = ClsGeneral.GridSNoColor;
                        item.Cells["SNo"].Style.BackColor = ClsGeneral.GridSNoColor;
                    }
                    else
                    {
                        item.Cells["select"].Style.BackColor = ClsGeneral.GridSNoEmptyColor;
                        item.Cells["SNo"].Style.BackColor = ClsGeneral.GridSNoEmptyColor;
                    }
                }
            }
            dgvSummary.EndEdit();
        }            

        private void btnSelectAll_Click(object sender, EventArgs e)
        {
        }

        private void btnUnselect_Click(object sender, EventArgs e)
        {
        }

        private void btnFax_Click(object sender, EventArgs e)
        {
            FaxPrint(dgvSummary);
        }

        public void FaxPrint(DataGridView dgv)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                // Collects the checked record IDs from the grid it is given, so the same method
                // serves the summary tab and the prescriber's Rx list.
                selectedRecord = ClsGeneral.GetCheckedDetail(dgv, "select", "recordid");
                if (selectedRecord == "")
                {
                    Validation.v.MsgBox("No Record Selected..!!");
                    chkSelectAll.Focus();
                    return;
                }
                // When the user has sorted the grid, the fax report is asked to use a matching
                // order. SortStatus is derived from the sort glyph, while only the column name is
                // passed to the procedure.
                DataGridViewColumn DGC = dgv.SortedColumn;

                if (DGC != null)
                {
                    string SortColumnName = DGC.Name.ToString();
                    string SortStatus = "";
                    SortStatus = DGC.HeaderCell.SortGlyphDirection.ToString();
                    if (SortStatus.ToLower() == "Descending".ToLower())
                    {
                        SortStatus = "desc";
                    }
                    else
                    {
                        SortStatus = "";
                    }

                    // Maps grid column names to the names passed as @OrderBy; for example, a sort
                    // on "PatientName" becomes "PaName" and "LastFill" becomes "Fill_Date". A name
                    // containing "duedate" is kept as it is, and any other sorted column falls
                    // back to PrescriberName.
                    if (SortColumnName.ToLower().Contains("prescriber"))
                    {
                        SortColumnName = "PrescriberName";
                    }
                    else if (SortColumnName.ToLower().Contains("patient"))
                    {
                        SortColumnName = "PaName";
                    }
                    else if (SortColumnName.ToLower().Contains("drug"))
                    {
                        SortColumnName = "Drug_Name";
                    }
                    else if (SortColumnName.ToLower().Contains("lastfill"))
                    {
                        SortColumnName = "Fill_Date";
                    }
                    else if (!SortColumnName.ToLower().Contains("duedate"))
                    {
                        SortColumnName = "PrescriberName";
                    }

                    dtMultyReport = DB.GetData("Rxp_ReportMultiDrugPatientProfile", "@RxID", selectedRecord, "@OrderBy", SortColumnName);
                }
                else
                {
                    // Without a sort, the procedure receives only the IDs and uses its own order.
                    dtMultyReport = DB.GetData("Rxp_ReportMultiDrugPatientProfile", "@RxID", selectedRecord);
                }
                // The grid passed on is always dgvSummary, whose row count alone decides whether
                // the fax popup opens.
                FaxMultyRefill(dtMultyReport, dgvSummary);
                Cursor.Current = Cursors.Arrow;
            }
            catch (Exception e1)
            {
                Validation.v.MsgBox(e1.Message);
                Errorlog.WriteError("RefillReminder", "FaxRefillReport", e1.Message, e1);
                btnFax.Focus();
            }
        }

        public void FaxMultyRefill(DataTable dt, DataGridView dgv)
        {
            // An empty grid opens no popup and does nothing.
            if (dgv.Rows.Count > 0)
            {
                objFax = new profile();                
                // Sets up the profile options popup to show only its fax group, placed at the
                // top-left, borderless and 346 wide.
                Rx_ProfileOption openPop = new Rx_ProfileOption();
                openPop.grpExpired.Visible = false;
                openPop.grpFax.Visible = true;
                openPop.grpNoRefillRemaining.Visible = false;
                openPop.grpFax.Text = openPop.grpExpired.Text;
                openPop.grpFax.Location = new System.Drawing.Point(0, 0);
                openPop.grpFax.Text = "Patient Name : ";
                openPop.Width = 346;
                openPop.grpFax.Visible = true;
                openPop.StartPosition = FormStartPosition.CenterScreen;
                ClsGeneral.MDIFormSetting(openPop);
                openPop.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
                ClsGeneral.BackGroundPopup(openPop);
                // After the popup closes, its chosen Action, lowercased, is run by the profile
                // object over the fax data, with the form's progress bar passed in.
                objFax.RefillActions((openPop.Action.ToLower()), dt, progressBar1);
               
            }
        }

        private void BtnRefill_Click(object sender, EventArgs e)
        {
            try
            {
                // Summary-tab refill: the checked IDs are opened in ProcessRx, with their status
                // looked up in table 1.
                selectedRecord = ClsGeneral.GetCheckedDetail(dgvSummary, "select", "recordid"); ;
                if (selectedRecord == "")
                {
                    Validation.v.MsgBox("No Record Selected..!!");
                    chkSelectAll.Focus();
                    return;
                }
                // Needs dsRefillInfo from an earlier report; before the first run it is null and
                // the catch block reports the error.
                RefillSettings(selectedRecord, dsRefillInfo.Tables[1]);
            }
            catch (Exception e1)
            {
                Errorlog.WriteError("profile", "BtnRefill_Click_1", e1.Message, e1);
                Validation.v.MsgBox(e1.Message);
                chkSelectAll.Focus();
            }
        }        

        public void RefillSettings(string Newstr ,DataTable dtRx)
        {
            try
            {
                arrrxid = null;
                // Each checked ID gets a RefillAction with open mode "4", or "2" when its row in
                // dtRx has Rxstatus "6". For example, "501,502" with 502 on Hold gives [501 in
                // mode 4, 502 in mode 2], and ProcessRx opens 501.
                arrrxid = Newstr.Split(Convert.ToChar(","));
                arrRx = new RefillAction[arrrxid.Length];
                int i = 0;
                foreach (string str in Newstr.Split(Convert.ToChar(",")))
                {
                    arrRx[i] = new RefillAction();
                    arrRx[i].OpenMode = "4";
                    dtrows = null;
                    // The filter quotes the trimmed ID, and only the first matching row's status
                    // is read. An ID not found in dtRx keeps mode "4".
                    dtrows = dtRx.Select("RecordID = '" + str.Trim() + "'");
                    if (dtrows.Length > 0)
                    {
                        if (dtrows[0]["Rxstatus"].ToString() == "6")
                        {
                            arrRx[i].OpenMode = "2";
                        }
                    }
                    arrRx[i].RxRecordIDForEdit = str;
                    i = i + 1;
                }

                if (arrRx.Length > 0)
                {
                    // Every slot is filled in this method, so the loop always launches the first
                    // entry. The whole array goes to ArrRxIDs so the Rx form can go through the
                    // remaining IDs.
                    if (frmRx == null) frmRx = (ProcessRx)this.ParentForm;
                    frmRx.panelRx.BringToFront();
                    for (int k = 0; k < arrRx.Length; k++)
                    {
                        if (arrRx[k] != null)
                        {
                            // This form is closed first; the method keeps using its fields, which
                            // stay usable after closing, to set up the parent Rx form.
                            this.Close();
                            frmRx.OpenMode = Convert.ToInt32(arrRx[k].OpenMode);
                            frmRx.FromProfile = 1;
                            frmRx.RxRecordIDForEdit = arrRx[k].RxRecordIDForEdit;
                            frmRx.ArrRxIDs = arrRx;
                            frmRx.RxRecordIDForCompare = arrRx[k].RxRecordIDForEdit;
                            GlobalData.GlobalVariables.ControlRemoved = false;

                            frmRx.LoadRxForm();
                            frmRx.SetCursor(false);
                            break;
                        }
                    }
                }

            }
            catch (Exception e)
            {
                Errorlog.WriteError("profile", "RefillSettings", e.Message, e);
                Validation.v.MsgBox(e.Message);
            }
        }

        private void btnExport_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                // Export follows the selected tab: details, summary, or the prescriber's Rx list
                // on the require-refill tab. Each uses its own file base name. A tab with an empty
                // grid falls through to "No Record Found".
                if (dgvDetails.Rows.Count > 0 && tabDailyRxAnlysis.SelectedTab.Name == "tabpageDetails")
                {
                    if (ClsGeneral.ExportReport(dgvDetails, "RefillReminder", progressBar1))
                    {
                        Validation.v.MsgBox("Report Exported Successfully..!!");
                    }
                }
                else if (dgvSummary.Rows.Count > 0 && tabDailyRxAnlysis.SelectedTab.Name == "tabPageSumary")
                {
                    if (ClsGeneral.ExportReport(dgvSummary, "RefillRemSummary", progressBar1))
                    {
                        Validation.v.MsgBox("Report Exported Successfully..!!");
                    }
                }
                else if (dgvRequiredDetail.Rows.Count > 0 && tabDailyRxAnlysis.SelectedTab.Name == "tabPageRequireRefillRequest")
                {
                    if (ClsGeneral.ExportReport(dgvRequiredDetail, "RequireRefillRequest", progressBar1))
                    {
                        Validation.v.MsgBox("Report Exported Successfully..!!");
                    }
                }
                else
                {
                    Validation.v.MsgBox("No Record Found..!!");
                }

            }
            catch (Exception e1)
            {
                Errorlog.WriteError("RefillReminderSummary", "btnExport_Click", e1.Message, e1);
                // Shows the full exception text, stack trace included, rather than just the
                // message.
                Validation.v.MsgBox(e1.ToString());
            }
            finally
            {
                Cursor.Current = Cursors.Arrow;
            }
        }

        private void btnSelect_Click(object sender, EventArgs e)
        {
            try
            {
                // Checks every details row. Column lookup by name in DataGridView ignores case, so
                // "Select" and "select" refer to the same column.
                foreach (DataGridViewRow DGVR in dgvDetails.Rows)
                {
                    DGVR.Cells["Select"].Value = true;
                    DGVR.Cells["select"].Style.BackColor = ClsGeneral.GridSNoColor;
                    DGVR.Cells["SNo"].Style.BackColor = ClsGeneral.GridSNoColor;
                }
            }
            catch (Exception e1)
            {
                Validation.v.MsgBox(e1.Message);
                Errorlog.WriteError("RefillReminder", "btnSelectAll_Click", e1.Message, e1);
            }
        }

        private void btnUnselectAll_Click(object sender, EventArgs e)
        {
            try
            {
                // Unchecks every details row and restores the empty back color on its check and
                // serial cells.
                foreach (DataGridViewRow DGVR in dgvDetails.Rows)
                {
                    DGVR.Cells["Select"].Value = false;
                    DGVR.Cells["select"].Style.BackColor = ClsGeneral.GridSNoEmptyColor;
                    DGVR.Cells["SNo"].Style.BackColor = ClsGeneral.GridSNoEmptyColor;
                }
            }
            catch (Exception e1)
            {
                Validation.v.MsgBox(e1.Message);
                Errorlog.WriteError("RefillReminder", "btnUnselect_Click", e1.Message, e1);
            }
        }

        private void btnFillRefill_Click(object sender, EventArgs e)
        {
            try
            {
                // Details-tab refill: checked IDs open in ProcessRx, with their status looked up
                // in table 0.
                selectedRecord = ClsGeneral.GetCheckedDetail(dgvDetails, "select", "recordid"); ;
                if (selectedRecord == "")
                {
                    Validation.v.MsgBox("No Record Selected..!!");
                    btnSelect.Focus();
                    return;
                }
                RefillSettings(selectedRecord, dsRefillInfo.Tables[0]);
            }
            catch (Exception e1)
            {
                Errorlog.WriteError("profile", "BtnRefill_Click_1", e1.Message, e1);
                Validation.v.MsgBox(e1.Message);
                chkSelectAll.Focus();
            }
        }

        private void btnQuickRefill_Click(object sender, EventArgs e)
        {
            try
            {
                selectedRecord = "";
                // Quick refill works on the details grid's checked rows. It auto-refills what it
                // can and sends the rest to the Rx form.
                selectedRecord = ClsGeneral.GetCheckedDetail(dgvDetails, "select", "recordid"); ;
                if (selectedRecord == "")
                {
                    Validation.v.MsgBox("No Record Selected..!!");
                    btnSelect.Focus();
                    return;
                }

                profile quickRefillObj = new profile();
                QuickRefillSettings(selectedRecord);

            }
            catch (Exception e1)
            {
                Errorlog.WriteError("profile", "BtnRefill_Click_1", e1.Message, e1);
                Validation.v.MsgBox(e1.Message);
                btnSelect.Focus();
            }
        }

        public void QuickRefillSettings(string Newstr)
        {
            try
            {
                arrrxid = null;
                // The split and the array allocation are each done twice with the same values, so
                // arrRx ends with one slot per ID.
                arrrxid = Newstr.Split(Convert.ToChar(","));
                string rXRecordIDToRefill = "";
                arrRx = new RefillAction[arrrxid.Length];
                string autorefilRxId = "";
                int i = 0;
                arrrxid = null;
                arrrxid = Newstr.Split(Convert.ToChar(","));
                arrRx = new RefillAction[arrrxid.Length];
                // Index i advances only when a slot keeps an Rx for the Rx form, or when a
                // declined auto-refill leaves a null slot. A refilled Rx or a declined narcotic
                // clears the current slot, and the next ID reuses it.
                foreach (string str in Newstr.Split(Convert.ToChar(",")))
                {                   
                    arrRx[i] = new RefillAction();
                    arrRx[i].OpenMode = "4";
                    // Profile rows are loaded only when the cache is empty, using this ID with
                    // dashes removed.
                    if (dSRxList == null) dSRxList = objRx.DisplayProfileByRxID(str.Trim().Replace("-", ""));
                    dtrows = dSRxList.Select("RecordID = '" + str.Trim() + "'");
                    // Hold-status Rx (Rxstatus "6" in the cached profile) are never auto-refilled;
                    // they are queued to open in mode 2.
                    if (dtrows.Length > 0)
                    {
                        if (dtrows[0]["Rxstatus"].ToString() == "6")
                        {
                            arrRx[i].OpenMode = "2";
                            arrRx[i].RxRecordIDForEdit = str;
                            i = i + 1;
                            continue;
                        }
                    }
                    rXRecordIDToRefill = str;
                    DataTable dT = null;
                    // Gets the newest process row that shares this Rx's parent, so the decisions
                    // below use the latest fill rather than the row that was checked.
                    dT = DB.GetData("select top 1 * from rxv_process where parentrxid = (select parentrxid from rx_process where recordid = " + rXRecordIDToRefill + ") order by recordid desc");
                    int refills = 0;
                    string controlClass = "";
                    if (dT.Rows.Count > 0)
                    {

                        DateTime dueDate;
                        // Control classes "2" and "3" need an explicit Yes. No clears the slot
                        // without advancing i, so this Rx is neither refilled nor opened.
                        if (dT.Rows[0]["RxControlClass"].ToString().Trim() == "2" || dT.Rows[0]["RxControlClass"].ToString().Trim() == "3")
                        {
                            if (Validation.v.MsgBoxWarningYesNo("Are You Sure to Refill \r\n\r\n Rx# " + dT.Rows[0]["RxPrintID"].ToString() + ", for Narcotic drug ..?") == System.Windows.Forms.DialogResult.No)
                            {
                                arrRx[i] = null;
                                continue;
                            }

                        }

                        // These statuses are queued for the Rx form in mode "4" instead of being
                        // refilled here.
                        switch (dT.Rows[0]["RxStatus"].ToString().Trim())
                        {
                            case "4": // Trans Rejected
                            case "6": // Hold
                            case "7": // Unbilled
                            case "11": // DUR Override
                                arrRx[i].RxRecordIDForEdit = rXRecordIDToRefill;
                                i = i + 1;
                                continue;
                            default:
                                break;
                        }

                        // Pending status "1" or "2" also sends the Rx to the form instead of
                        // refilling it.
                        if (dT.Rows[0]["pendingstatus"].ToString().Trim() == "1")
                        {
                            arrRx[i].RxRecordIDForEdit = rXRecordIDToRefill;
                            i = i + 1;
                            continue;
                        }
                        else if (dT.Rows[0]["pendingstatus"].ToString().Trim() == "2")
                        {
                            arrRx[i].RxRecordIDForEdit = rXRecordIDToRefill;
                            i = i + 1;
                            continue;
                        }
                        else if (dT.Rows[0]["Status"].ToString().Trim() == "0")
                        {
                            DataTable dTT = DB.GetData("RXP_RefillQtyAllowed", "@ParentRxID", dT.Rows[0]["ParentRxid"].ToString());
                            if (dTT.Rows.Count > 0 && Convert.ToDecimal(dTT.Rows[0]["TotalQTYRem"].ToString()) <= 0)
                            {
                                if (arrRx.Length > 0 && arrRx[i] != null)
                                {
                                    arrRx[i].RxRecordIDForEdit = rXRecordIDToRefill;
                                    i = i + 1;
                                }
                            }
                            else
                            {
                                if (arrRx.Length > 0 && arrRx[i] != null)
                                {
                                    arrRx[i].RxRecordIDForEdit = rXRecordIDToRefill;
                                    i = i + 1;
                                }
                            }
                        }
                        else
                        {
                            // Gets the refill-number settings once per form. Due_Date is parsed
                            // here, so a value that can't be read as a date throws and ends the
                            // whole run in the catch block.
                            if (dtControClassInformation == null) dtControClassInformation = DB.GetData("select top 1 * from RX_PhrmRxProsessing");
                            controlClass = dT.Rows[0]["RxControlClass"].ToString().Trim();
                            dueDate = Convert.ToDateTime(dT.Rows[0]["Due_Date"].ToString().Trim());


                            // Class "1" reads Indicate_Refills_Number and other classes read
                            // Indicate_Control_Refills_Number. An empty setting becomes 0.
                            if (controlClass == "1")
                            {
                                if (dtControClassInformation.Rows[0]["Indicate_Refills_Number"] == null || dtControClassInformation.Rows[0]["Indicate_Refills_Number"].ToString().Trim() == "")
                                {
                                    refills = 0;
                                }
                                else
                                {
                                    refills = Convert.ToInt32(dtControClassInformation.Rows[0]["Indicate_Refills_Number"].ToString());
                                }
                            }
                            else
                            {
                                if (dtControClassInformation.Rows[0]["Indicate_Control_Refills_Number"] == null || dtControClassInformation.Rows[0]["Indicate_Control_Refills_Number"].ToString().Trim() == "")
                                {
                                    refills = 0;
                                }
                                else
                                {
                                    refills = Convert.ToInt32(dtControClassInformation.Rows[0]["Indicate_Control_Refills_Number"].ToString());
                                }
                            }

                            // An empty Refills value is written as "0" in this in-memory row only;
                            // the row then goes to RefillActions as Tempdt.
                            if (dT.Rows[0]["Refills"].ToString() == "")
                            {
                                dT.Rows[0]["Refills"] = "0";
                            }

                            // No quantity left (TotalQTYRem of 0 or less) sends the Rx to the form
                            // instead of auto-refilling it. With no result row, the check is
                            // skipped.
                            DataTable dtQtyRemR = DB.GetData("RXP_RefillQtyAllowed", "@ParentRxID", dT.Rows[0]["ParentRxid"].ToString());
                    
                            if (dtQtyRemR.Rows.Count > 0)
                            {
                                if (Convert.ToDecimal(dtQtyRemR.Rows[0]["TotalQTYRem"].ToString()) <= 0)
                                {
                                    arrRx[i].RxRecordIDForEdit = str;
                                    i = i + 1;
                                    continue;
                                }
                            }

                            // A refill expiry date before today also sends the Rx to the form. A
                            // null expiry makes the conversion throw, which ends the run in the
                            // catch block.
                            if (Convert.ToDateTime(dT.Rows[0]["Refill_Exp_Date"]).Date < GlobalVariables.CurrentDate.Date)
                            {
                                arrRx[i].RxRecordIDForEdit = str;
                                i = i + 1;
                                continue;
                            }

                            // Auto-refill Rx ask for confirmation and show the due date. No clears
                            // the slot and advances i, so a null entry stays in the array passed
                            // to ProcessRx.
                            if (dT.Rows[0]["autorefill"].ToString()=="1")
                            {
                                if (Validation.v.MsgBoxWarningYesNo("This rx# '" + dT.Rows[0]["rxprintid"].ToString() + "' is in autorefill with due date '" + Convert.ToDateTime(dT.Rows[0]["due_date"].ToString()).ToString("MM/dd/yyyy") + "'\r\n\r\nAre you sure to refill now ?") == DialogResult.No)
                                {
                                    arrRx[i] = null;
                                    i = i + 1;
                                    continue;
                                }
                            }

                            // The next refill number is the current RxRefillID plus one,
                            // left-padded to two digits; for example, RxRefillID 3 gives "04".
                            refills = Convert.ToInt32(dT.Rows[0]["RxRefillID"]) + 1;
                            string refillIDTT = refills.ToString();
                            // On success the slot is cleared and the Rx print number is added to
                            // the success list. A false result, which comes after a caught error,
                            // queues the Rx for the form instead.
                            if (RefillActions("autorefilrx", dT.Rows[0]["RxID"].ToString(), dT.Rows[0]["ParentRxid"].ToString(), ClsGeneral.AddStringToLeft(refillIDTT.ToString(), 2, "0"), dT))
                            {
                                arrRx[i] = null;
                                autorefilRxId += dT.Rows[0]["rxprintid"].ToString() + "\r\n";
                            }
                            else
                            {
                                arrRx[i].RxRecordIDForEdit = str;
                                i = i + 1;
                            }
                        }

                    }
                }

                // Lists every auto-refilled Rx print number, one per line, in a single message.
                if (autorefilRxId != "")
                {
                    Validation.v.MsgBox("Following Rx# are refilled Successfully..!!\r\n\r\n"+autorefilRxId);
                }
                
                // The first non-null slot opens in the parent Rx form and this form closes. The
                // return means the report is not reloaded in that case.
                if (arrRx.Length > 0)
                {
                    foreach (RefillAction rf in arrRx)
                    {
                        if (rf != null)
                        {
                            if (frmRx == null) frmRx = (ProcessRx)this.ParentForm;
                            frmRx.OpenMode = Convert.ToInt32(rf.OpenMode);
                            frmRx.FromProfile = 1;
                            frmRx.RxRecordIDForEdit = rf.RxRecordIDForEdit;
                            frmRx.ArrRxIDs = arrRx;
                            frmRx.RxRecordIDForCompare = rf.RxRecordIDForEdit;
                            GlobalData.GlobalVariables.ControlRemoved = false;
                            frmRx.LoadRxForm();
                            this.Close();
                            frmRx.SetCursor(false);
                            return;
                        }
                    }
                }

                // Reached only when nothing was queued for the form, so the report is refreshed to
                // show the new fills.
                getdata();
            }
            catch (Exception e)
            {
                Errorlog.WriteError("profile", "RefillSettings", e.Message, e);
                Validation.v.MsgBox(e.Message);
                btnSelect.Focus();
            }
        }

        private bool RefillActions(string action, string rxid, string parentrxid, string refillID, DataTable Tempdt)
        {
            try
            {
                // An empty action returns false. "autorefilrx", in any case, runs AutoRefill and
                // returns true whatever AutoRefill returns. Any other action returns false.
                if (action == "")
                {
                    return false;
                }
                else if (action.ToLower() == "autorefilrx")
                {
                    AutoRefill(rxid, parentrxid);
                    return true;
                }

                return false;
            }
            catch (Exception e1)
            {
                // Errors from AutoRefill or GenerateBarCode end here: they are logged and shown,
                // and false is returned, so the caller queues the Rx for the form.
                Errorlog.WriteError("profile", "RefillActions", e1.Message, e1);
                Validation.v.MsgBox(e1.Message);
            }
            return false;
        }


        private bool AutoRefill(string rxid,string parentrxid)
        {
            try
            {
                string reMRefilAbs = "calculate";
                string reMRef = "0";
                // The barcode is the first 12 characters of a generated integer ID; a shorter ID
                // makes Substring throw. A separate unique string becomes the fill ID.
                string bc = ClsGeneral.GenerateUniqueIntegerID().ToString().Substring(0, 12);
                string fillID = ClsGeneral.GenerateUniqueStringId();
                // Latest dispensed quantity for this parent Rx, used as an upper limit on the
                // refill quantity.
                DataTable dtrxfilled = DB.GetData("select top 1 qtyfilled from rx_process where parentrxid=" + parentrxid + " order by recordid desc ");
                string qtyfilledPossible = ClsGeneral.GetDataField(dtrxfilled, "qtyfilled", 0);
                
                DataTable DTRefillCal = DB.GetData("RXP_RefillCalculate", "@ParentRxID", parentrxid);
                
                if (DTRefillCal.Rows.Count > 0)
                {
                    // The remaining quantity from RXP_RefillCalculate has ".00" removed, then the
                    // smaller of it and the last filled quantity is used. For example, 90.00
                    // remaining with 30 last filled gives a refill of 30, while 20.00 remaining
                    // gives 20.
                    reMRefilAbs = DTRefillCal.Rows[0]["qtyReM"].ToString().Replace(".00", "");
                    if (Convert.ToDecimal(qtyfilledPossible) < Convert.ToDecimal(reMRefilAbs))
                    {
                        reMRefilAbs = qtyfilledPossible;
                    }
                    reMRef = DTRefillCal.Rows[0]["RefillReM"].ToString();

                    // The barcode image is made before the refill is recorded. If no calculation
                    // row comes back, nothing is processed, yet the method still returns true.
                    if (GenerateBarCode(bc))
                    {
                        // Records the refill with the remaining refill count, quantity, barcode,
                        // fill ID, current user, technician and pharmacist, and today's date.
                        DB.AutoRefillProcess(rxid, reMRef,
                            reMRefilAbs, bc, fillID, GlobalVariables.UserRID,
                             GlobalVariables.TechName, 1, "0", 0, DateTime.Now.Date, GlobalVariables.RPH_RecordID);
                    }
                }
                return true;
            }
            catch (Exception e)
            {
                // Passes the error up to RefillActions, which logs and shows it.
                throw e;
            }
        }

        private bool GenerateBarCode(string barcode)
        {
            try
            {
                // Renders a 62-pixel-high barcode with header and footer, without margins.
                BarCodeCtrl barcodeImage = new BarCodeCtrl();
                barcodeImage.Height = 62;
                barcodeImage.BarCode = barcode;
                barcodeImage.HeaderText = "";
                barcodeImage.LeftMargin = 0;
                barcodeImage.TopMargin = 0;
                barcodeImage.ShowHeader = true;
                barcodeImage.ShowFooter = true;
                // Saves the image as "<barcode>.jpg". The relative path resolves against the
                // process's current working directory.
                barcodeImage.SaveImage(barcode + ".jpg");
                return true;
            }
            catch (Exception e)
            {
                throw e;
            }
        }
        private void btnEdit_Click(object sender, EventArgs e)
        {
            try
            {
                selectedRecord = "";
                selectedRecord = ClsGeneral.GetCheckedDetail(dgvDetails, "select", "recordid"); ;
                if (selectedRecord == "")
                {
                    Validation.v.MsgBox("No Record Selected..!!");
                    btnSelect.Focus();
                    return;
                }
                arrrxid = null;
                // Every checked details row opens in edit mode 2. Non-numeric IDs are skipped
                // without taking a slot, so unused slots stay null at the end of the array.
                arrrxid = selectedRecord.Split(Convert.ToChar(","));
                arrRx = new RefillAction[arrrxid.Length];
                int i = 0;
                foreach (string str in arrrxid)
                {
                    if (!ClsGeneral.IsNumeric(str))
                    {
                        continue;
                    }
                    arrRx[i] = new RefillAction();
                    arrRx[i].OpenMode = "2";
                    arrRx[i].RxRecordIDForEdit = str;
                    i = i + 1;
                }

                if (arrRx.Length > 0)
                {
                    // Opens arrRx[0], so the first numeric ID must have filled slot 0; the whole
                    // array is handed over for the Rx form to go through.
                    if (frmRx == null) frmRx = (ProcessRx)this.ParentForm;
                    frmRx.OpenMode = 2;
                    frmRx.FromProfile = 1;
                    frmRx.RxRecordIDForEdit = arrRx[0].RxRecordIDForEdit;
                    frmRx.ArrRxIDs = arrRx;
                    frmRx.RxRecordIDForCompare = arrRx[0].RxRecordIDForEdit;
                    GlobalData.GlobalVariables.ControlRemoved = false;
                    frmRx.LoadRxForm();
                    this.Close();
                    frmRx.SetCursor(false);
                }
            }
            catch (Exception e1)
            {
                Errorlog.WriteError("profile", "btnEdit_Click_1", e1.Message, e1);
                Validation.v.MsgBox(e1.Message);
                btnSelect.Focus();
            }
        }

        private void dgvDetails_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // Same toggle-and-repaint behavior as the summary grid, for the details grid.
                if (e.ColumnIndex > -1 && e.RowIndex > -1)
                {
                    dgvDetails.Rows[e.RowIndex].Cells["select"].Value = !(Convert.ToBoolean(dgvDetails.Rows[e.RowIndex].Cells["select"].Value));
                    if (Convert.ToBoolean(dgvDetails.Rows[e.RowIndex].Cells["select"].Value))
                    {
                        dgvDetails.Rows[e.RowIndex].Cells["select"].Style.SelectionBackColor = ClsGeneral.GridSNoColor;
                        dgvDetails.Rows[e.RowIndex].Cells["SNo"].Style.SelectionBackColor = ClsGeneral.GridSNoColor;
                    }
                    else
                    {
                        dgvDetails.Rows[e.RowIndex].Cells["select"].Style.SelectionBackColor = ClsGeneral.GridSNoEmptyColor;
                        dgvDetails.Rows[e.RowIndex].Cells["SNo"].Style.SelectionBackColor = ClsGeneral.GridSNoEmptyColor;
                    }
                    DgvSNoChangeColorDgvDetal("");
                }
            }
            catch (Exception e1)
            {
                Validation.v.MsgBox(e1.Message);
            }
        }

        private void DgvSNoChangeColorDgvDetal(string flag)
        {
            // Details-grid copy of DgvSNoChangeColor; EndEdit commits the check-box edit before
            // the rows are read.
            dgvDetails.EndEdit();
            foreach (DataGridViewRow item in dgvDetails.Rows)
            {
                if (flag == "find")
                {
                    if (Convert.ToBoolean(item.Cells["select"].Value))
                    {
                        item.Cells["select"].Style.SelectionBackColor = ClsGeneral.GridSNoColor;
                        item.Cells["SNo"].Style.SelectionBackColor = ClsGeneral.GridSNoColor;
                        item.Cells["SNo"].Style.SelectionForeColor = Color.Black;
                    }
                    else
                    {
                        item.Cells["select"].Style.BackColor = ClsGeneral.GridSNoEmptyColor;
                        item.Cells["SNo"].Style.BackColor = ClsGeneral.GridSNoEmptyColor;
                    }
                }
                else
                {
                    if (Convert.ToBoolean(item.Cells["select"].Value))
                    {
                        item.Cells["select"].Style.BackColor = ClsGeneral.GridSNoColor;
                        item.Cells["SNo"].Style.BackColor = ClsGeneral.GridSNoColor;
                    }
                    else
                    {
                        item.Cells["select"].Style.BackColor = ClsGeneral.GridSNoEmptyColor;
                        item.Cells["SNo"].Style.BackColor = ClsGeneral.GridSNoEmptyColor;
                    }
                }
            }
            dgvDetails.EndEdit();
        }

        private void RefillReminder_KeyDown(object sender, KeyEventArgs e)
        {
            // Key value 27 is Escape. For keys pressed inside child controls to reach this
            // handler, the form's KeyPreview must be on.
            if (e.KeyValue == 27)
            {
                this.Close();
            }
        }

        private void btnSendText_Click(object sender, EventArgs e)
        {
            try
            {
                // Texting is blocked by the global SMS switch before any rows are read.
                if (!GlobalVariables.SMSFacility)
                {
                    Validation.v.MsgBox("Send text facility is disabled..!!");
                    return;
                }
                SendTextMsg();
            }
            catch (Exception e1)
            {
                Errorlog.WriteError("profile", "btnSendText_Click", e1.Message, e1);
                Validation.v.MsgBox(e1.Message);
            }
        }

        public void SendTextMsg()
        {
            try
            {
                DataRow dr;
                // Works only from summary rows that are checked and have a phone number. A null
                // phone reads as an empty string and the row is skipped. The hidden PatientID
                // column still carries the value used to group messages.
                DataTable dtT = new DataTable();
                dtT.Columns.Add("Rx", typeof(System.String));
                dtT.Columns.Add("PatientName", typeof(System.String));
                dtT.Columns.Add("Phone", typeof(System.String));
                dtT.Columns.Add("PatientID", typeof(System.String));
                foreach (DataGridViewRow dgvr in dgvSummary.Rows)
                {
                    if (Convert.ToBoolean(dgvr.Cells["select"].Value))
                    {
                        if (dgvr.Cells["Phone"].Value.ToString() != "")
                        {
                            dr = dtT.NewRow();
                            dr["Rx"] = dgvr.Cells["Rx#"].Value;
                            dr["PatientName"] = dgvr.Cells["PatientName"].Value;
                            dr["Phone"] = dgvr.Cells["Phone"].Value;
                            dr["PatientID"] = dgvr.Cells["PatientID"].Value;
                            dtT.Rows.Add(dr);
                        }
                    }
                }
                if (dtT.Rows.Count > 0)
                {
                    sendSMS(dtT);
                }
                else
                {
                    Validation.v.MsgBox("No SMS Sent..!!");
                }

            }
            catch (Exception e1)
            {
                Errorlog.WriteError("profile", "SendTextMsg", e1.Message, e1);
                Validation.v.MsgBox(e1.Message);
            }
        }

        private void sendSMS(DataTable dt)
        {
            try
            {
                if (dt.Rows.Count > 0)
                {
                    // Rows are sorted by patient, then each pass takes the first row's patient,
                    // removes all of that patient's rows and sends one text listing their Rx
                    // numbers. For example, rows (A,101), (B,205), (A,102) send "101,102," to A
                    // and "205," to B. Rows with no patient ID are dropped.
                    string Phone = dt.Rows[0]["Phone"].ToString().Trim();
                    DataView dv = dt.DefaultView;
                    dv.Sort = "Patientid asc";
                    dt = dv.ToTable();
                    while (dt.Rows.Count != 0)
                    {
                        string PatientID = dt.Rows[0]["patientid"].ToString().Trim();
                        if (PatientID == "")
                        {
                            dt.Rows.RemoveAt(0);
                            dt.AcceptChanges();
                            continue;
                        }
                        Phone = dt.Rows[0]["Phone"].ToString().Trim();
                        // The Rx number is column 0, as laid out in SendTextMsg. The phone comes
                        // from the first row of each patient.
                        DataRow[] drT = dt.Select("patientid=" + PatientID);
                        string RxList = "";
                        foreach (DataRow dr in drT)
                        {
                            RxList = RxList + dr[0].ToString() + ",";
                            dt.Rows.Remove(dr);
                            dt.AcceptChanges();
                        }
                        SendSMSToPatient(RxList, Phone.Replace("-", ""), PatientID);
                    }
                }
            }
            catch (Exception e1)
            {
                Errorlog.WriteError("profile", "sendSMS", e1.Message, e1);
                Validation.v.MsgBox(e1.Message);
            }
        }

        private void SendSMSToPatient(string RxList, string Phone, string PatientID)
        {
            try
            {
                // Reads the SMS gateway settings; with no settings row, the method returns without
                // sending or telling the user.
                DataTable dtT = DB.GetData("select top 1 SMSUserID,Password,MsgType,SMSURL,StampToSend from RX_Miscellaneous");
                if (dtT.Rows.Count > 0)
                {
                    StringBuilder Msg = new StringBuilder();
                    // Removes the trailing comma. With more than two Rx the message gives their
                    // count instead of the numbers; for example, "101,102,103" becomes "3", while
                    // "101,102" stays as it is.
                    RxList = RxList.Substring(0, RxList.LastIndexOf(','));
                    string[] arr = RxList.Split(new char[] { ',' });
                    if (arr.Length > 2)
                    {
                        RxList = arr.Length.ToString();
                    }
                    string PName = "";
                    Msg.Append("Dear Patient  Your RX No " + RxList + " is due to refill now. Call your Pharmacy today. Thank you ( " + GlobalVariables.PharmacyName + " ) ");

                    // A row in Rx_SMS with MessageType 1 for this patient means a reminder was
                    // sent before. The user must answer Yes to send again; otherwise the patient
                    // is skipped. With no such row, the name comes from rx_patient.
                    DataTable TempDT = DB.GetData("select s.RecordID,p.PName from Rx_SMS s left join rx_patient p on s.PatientID=p.RecordID where s.patientID='" + PatientID + "' and s.MessageType=1");
                    if (TempDT.Rows.Count > 0)
                    {
                        PName = TempDT.Rows[0]["PName"].ToString();
                        if (Validation.v.MsgBoxWarningYesNo("Refill Remind SMS already sent to ' " + TempDT.Rows[0]["PName"].ToString() + " ' \r\n\r\nWould you like to send it again..??") != DialogResult.Yes)
                            return;
                    }
                    else
                    {
                        TempDT = DB.GetData("select PName from rx_patient where recordid ='" + PatientID + "'");
                        if (TempDT.Rows.Count > 0)
                        {
                            PName = TempDT.Rows[0]["PName"].ToString();
                        }
                    }
                    string ErrMsg = "";
                    // The stored password is decoded before the call. On failure the gateway's
                    // error text comes back through ErrMsg and is shown with the patient's name.
                    if (ClsGeneral.sendSMS(dtT.Rows[0]["SMSUserID"].ToString(), ClsGeneral.DecodePassword(dtT.Rows[0]["Password"].ToString()), 
                        dtT.Rows[0]["MsgType"].ToString(), dtT.Rows[0]["SMSURL"].ToString(),
                        dtT.Rows[0]["StampToSend"].ToString(), Phone, Msg.ToString(), "", 1, PatientID, ref ErrMsg))
                    {
                        Validation.v.MsgBox("text msg successfully to \r\n\r\n '" + PName + "'..!!");
                    }
                    else
                        Validation.v.MsgBox("text msg failed to '" + PName + "' \r\n\r\n '" + ErrMsg + "'..!!");
                }
            }
            catch (Exception e1)
            {
                Errorlog.WriteError("profile", "SendSMSToPatient", e1.Message, e1);
                Validation.v.MsgBox(e1.Message);
            }
        }

        private void btnSendText_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter on the text button moves focus to the print button.
            if (e.KeyChar == '\r')
            {
                btnPrintSummary.Focus();
                btnPrintSummary.Select();
            }
        }

        private bool GetEprescribeStatus(string PrescriberID)
        {
            try
            {
                // Returns true only for a non-empty, non-"0" prescriber whose row has IsSureScript
                // "1", a non-empty SPI and service-level codes that include "2". This is the same
                // test that sets SSActive to "Y".
                if (PrescriberID.Trim() == "" || PrescriberID.Trim() == "0")
                    return false;

                DataTable dT = DB.GetData("select isnull(IsSureScript,'0') as 'IsSureScript',isnull(SS_ServiceLevel,'') as 'SS_ServiceLevel',isnull(sure_scripts_spi,'') as 'SPI'  from rx_prescriber where recordid='" + PrescriberID.Trim() + "'");
                if (dT.Rows.Count > 0)
                {
                    if (dT.Rows[0]["IsSureScript"].ToString().Trim() == "1" && dT.Rows[0]["SPI"].ToString().Trim() != "")
                    {
                        object[] services = ClsGeneral.GetServiceCodes(dT.Rows[0]["SS_ServiceLevel"].ToString().Trim()).ToArray();
                        if (services.Contains("2"))
                        {
                            return true;
                        }
                    }
                    return false;
                }
                else
                    return false;
            }
            catch (Exception e1)
            {
                Errorlog.WriteError("RefillReminder", "GetEprescribeStatus", e1.Message, e1);
                Validation.v.MsgBox(e1.Message);
                return false;
            }
        }

        private void chkNonSSPrescriber_CheckedChanged(object sender, EventArgs e)
        {
        }

        private void chkSSPrescriber_CheckedChanged(object sender, EventArgs e)
        {
        }

        private void chkSelectAll_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // Checks or unchecks every summary row and colors its check and serial cells to
                // match. getdata also triggers this when it clears the box.
                if (chkSelectAll.Checked)
                {
                    foreach (DataGridViewRow DGVR in dgvSummary.Rows)
                    {
                        DGVR.Cells["Select"].Value = true;
                        DGVR.Cells["select"].Style.BackColor = ClsGeneral.GridSNoColor;
                        DGVR.Cells["SNo"].Style.BackColor = ClsGeneral.GridSNoColor;
                    }
                }
                else
                {
                    foreach (DataGridViewRow DGVR in dgvSummary.Rows)
                    {
                        DGVR.Cells["Select"].Value = false;
                        DGVR.Cells["select"].Style.BackColor = ClsGeneral.GridSNoEmptyColor;
                        DGVR.Cells["SNo"].Style.BackColor = ClsGeneral.GridSNoEmptyColor;
                    }
                }
            }
            catch (Exception e1)
            {
                Validation.v.MsgBox(e1.Message);
                Errorlog.WriteError("RefillReminder", "btnSelectAll_Click", e1.Message, e1);
            }
        }

        private void cmbPatientType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Only patient type index 0 enables the MAR and LTC filters. Other types disable them
            // and reset them to index 0, so getdata adds no MAR or LTC condition. Choosing index 0
            // resets the LTC combo but leaves the MAR choice as it is.
            if(cmbPatientType.SelectedIndex.ToString()=="0")
            {
                cmbMAr.Enabled = true;
                cmbLTCName.Enabled = true;
                cmbLTCName.SelectedIndex = 0;
            }
            else
            {
                cmbMAr.Enabled = false;
                cmbLTCName.Enabled = false;
                cmbMAr.SelectedIndex = 0;
                cmbLTCName.SelectedIndex = 0;
            }
        }

        private void dgvRequiredSummary_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (e.ColumnIndex > -1 && e.RowIndex > -1)
                {
                    // Toggles the prescriber row's check, then replaces the summary with that
                    // prescriber's Rx list.
                    dgvRequiredSummary.Rows[e.RowIndex].Cells["select"].Value = !(Convert.ToBoolean(dgvRequiredSummary.Rows[e.RowIndex].Cells["select"].Value));
                    if (Convert.ToBoolean(dgvRequiredSummary.Rows[e.RowIndex].Cells["select"].Value))
                    {
                        dgvRequiredSummary.Rows[e.RowIndex].Cells["select"].Style.SelectionBackColor = ClsGeneral.GridSNoColor;
                        dgvRequiredSummary.Rows[e.RowIndex].Cells["SNo"].Style.SelectionBackColor = ClsGeneral.GridSNoColor;
                    }
                    else
                    {
                        dgvRequiredSummary.Rows[e.RowIndex].Cells["select"].Style.SelectionBackColor = ClsGeneral.GridSNoEmptyColor;
                        dgvRequiredSummary.Rows[e.RowIndex].Cells["SNo"].Style.SelectionBackColor = ClsGeneral.GridSNoEmptyColor;
                    }

                    GetRxByPrescriber(dgvRequiredSummary.Rows[e.RowIndex].Cells["PrescriberID"].Value.ToString().Trim());
                }
            }
            catch (Exception e1)
            {
                Errorlog.WriteError("RefillReminder", "SetRequiredRefillSummaryWidth", e1.Message, e1);
                Validation.v.MsgBox(e1.Message);
            }
        }

        private void GetRxByPrescriber(string PrescriberID)
        {
            try
            {
                // An empty or "0" prescriber ID opens nothing.
                if (PrescriberID == "" || PrescriberID == "0") return;
                string Whr2, InnerQry;
                // Repeats most of getdata's filters, starting with "and" because it is added after
                // the inner query's WHERE. The LTC, refill-count and days filters are not applied
                // here, and it ends with the prescriber restriction.
                Whr2 = " and CONVERT(DATETIME,due_date) BETWEEN CONVERT(DATETIME, '" + dtpFrom.Value.Date.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture) + "')AND CONVERT(DATETIME, '" + dtpTo.Value.Date.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture) + "') and  CONVERT(DATETIME,Fill_Date)>= CONVERT(DATETIME, '" + dtpLastFill.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture) + "') ";

                if (chkDrug.Checked)
                {
                    Whr2 = Whr2 + " and rxControlclass='3' ";
                }
                if (cmbPatient.SelectedIndex == 1)
                {
                    Whr2 = Whr2 + " and isnull(RefiilRemind,0)=1 ";
                }
                if (cmbPatient.SelectedIndex == 2)
                {
                    Whr2 = Whr2 + " and isnull(autorefill,0)=1 ";
                }
                if (cmbPatient.SelectedIndex == 3)
                {
                    Whr2 = Whr2 + " and isnull(autorefill,0)=0 ";
                }
                if (cmbPatientType.SelectedIndex == 0)
                {
                    if (cmbMAr.SelectedIndex == 1)
                    {
                        Whr2 = Whr2 + " and isnull(patienttype,0)='234' and PrintOnMar = 1";
                    }
                    else if (cmbMAr.SelectedIndex == 2)
                    {
                        Whr2 = Whr2 + " and isnull(patienttype,0)='234' and PrintOnMar = 0";
                    }
                    else
                    {
                        Whr2 = Whr2 + " and isnull(patienttype,0)='234' ";
                    }
                }
                if (cmbPatientType.SelectedIndex == 1)
                {
                    Whr2 = Whr2 + " and isnull(patienttype,0)='233' ";
                }
                if (cmbPRN.SelectedIndex == 1)
                {
                    Whr2 = Whr2 + " and isnull(isPRN,0) = 0 ";
                }
                else if (cmbPRN.SelectedIndex == 2)
                {
                    Whr2 = Whr2 + " and isnull(isPRN,0) = 1 ";
                }
                if (cmbPlan.SelectedIndex > 0)
                    Whr2 = Whr2 + " and PlanId=" + cmbPlan.SelectedValue.ToString() + "   ";
                if (chkActive.Checked)
                {
                    Whr2 = Whr2 + " and Status= 1   ";
                }
                Whr2 = Whr2 + " and prescriberid= " + PrescriberID + " ";

                // Numbers the rows by latest fill first and adds DaysDiff, the days since the last
                // fill. It turns the auto-refill and MAR flags into Y/N and labels patient type
                // 233 as Retail and any other value as LTC. The inner query keeps only PStatus 1,
                // control classes other than 2 and 3, non-Hold rows, and rows for which
                // fn_GetIsRefill_New returns '2'.
                InnerQry = "select Row_Number() Over(order by Fill_Date desc ) AS SNo, RxPrintID as Rx#, RecordId, PatientID  ,  CONVERT(VARCHAR,Fill_Date,101) AS LastFill, "
                    + " DueDate,DATEDIFF(DAY, Fill_Date, getdate()) as 'DaysDiff', isnull(pname,'') as PatientName , Drug_Name as DrugName,SigInfo as 'Sig', "
                            + " isnull( Phone,'') as Phone, QtyFilled as Qty, [days] as Days,Refills_Display as Ref,[Plan] as 'Plan',PrescriberName as Prescriber,  "
                            + " case isnull(AutoRefill,0) when 1 then 'Y' else 'N' end as IsAutoRefill,case isnull(Patienttype,233) when 233 then 'Retail' else 'LTC' end as Type,  "
                            + " case isnull (printonmar,0) when 1 then 'Y' else 'N' end AS Mar, RxStatus as RxStatus,SPI  from "
                     + "(select Row_Number() Over(order by due_date ) AS SNo,convert(Datetime,convert(varchar(50),rx.due_date,101)) AS DueDate,  "
                    + "rx.*  from rx_patientprofile left join RXV_Process rx   "
                    + "on rx.recordid = rx_patientprofile.rxid  where isnull(rx.rxControlclass,1) not in(2,3) and rx.rxstatus!=6  and   isnull(rx.PStatus,0)=1   "
                            + "and dbo.fn_GetIsRefill_New(rx.ParentRxid,rx.[status],rx.rxstatus,rx.pendingStatus,rx.fill_date,rx.[days],  rx.rxControlclass, rx.Refill_Exp_Date)  = '2' ) abc "
                            + "where RxStatus !=6  " + Whr2 + "    order by Fill_Date desc  ";

                DataTable dT = DB.GetData(InnerQry);
                // Rows found: the detail grid and its five buttons replace the summary. No rows:
                // the tab returns to the same state that btnRequireCancel_Click sets.
                if (dT.Rows.Count > 0)
                {
                    dgvRequiredSummary.SendToBack();
                    dgvRequiredDetail.BringToFront();
                    dgvRequiredSummary.Visible = false;
                    dgvRequiredDetail.Visible = true;
                    btnRequiredFax.Visible = true;
                    btnRequiredRefill.Visible = true;
                    btnRequireCancel.Visible = true;
                    btnRequireSelect.Visible = true;
                    btnRequireUnsellect.Visible = true;
                    dgvRequiredDetail.DataSource = dT;
                    SetRequiredSummaryColumnWidth();
                    btnRequiredFax.Focus();
                    btnRequiredFax.Select();
                }
                else
                {
                    dgvRequiredSummary.Visible = true;
                    dgvRequiredDetail.Visible = false;
                    btnRequiredFax.Visible = false;
                    btnRequiredRefill.Visible = false;
                    btnRequireCancel.Visible = false;
                    btnRequireSelect.Visible = false;
                    btnRequireUnsellect.Visible = false;
                    dgvRequiredSummary.BringToFront();
                    dgvRequiredDetail.SendToBack();
                    btnGenReport.Focus();
                    btnGenReport.Select();
                }
            }
            catch (Exception e1)
            {
                Errorlog.WriteError("RefillReminder", "GetRxByPrescriber", e1.Message, e1);
                Validation.v.MsgBox(e1.Message);
            }
        }

        private void SetRequiredSummaryColumnWidth()
        {
            try
            {
                // Column layout for the prescriber's Rx list. Unlike the other grids, Ref is
                // hidden here and DaysDiff is shown.
                ClsGeneral.DgvSetting(dgvRequiredDetail, true, "Rx#,Qty,days,Ref", "SNo,Select,IsAutoRefill,Type,Mar,DaysDiff");
                dgvRequiredDetail.DefaultCellStyle.Font = new Font(dgvRequiredDetail.DefaultCellStyle.Font.FontFamily, 6.75f, FontStyle.Regular);
                dgvRequiredDetail.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.None;
                dgvRequiredDetail.Columns["RecordId"].Visible = false;
                dgvRequiredDetail.Columns["RxStatus"].Visible = false;
                dgvRequiredDetail.Columns["PatientID"].Visible = false;
                dgvRequiredDetail.Columns["Ref"].Visible = false;
                dgvRequiredDetail.Columns["SPI"].Visible = false;
                dgvRequiredDetail.Columns["SNo"].Width = 30;
                dgvRequiredDetail.Columns["SNo"].HeaderText = "";
                dgvRequiredDetail.Columns["Select"].Width = 25;
                dgvRequiredDetail.Columns["Select"].HeaderText = "";
                dgvRequiredDetail.Columns["Rx#"].Width = 60;
                dgvRequiredDetail.Columns["Sig"].Width = 220;
                dgvRequiredDetail.Columns["PatientName"].Width = 150;
                dgvRequiredDetail.Columns["Phone"].Width = 70;
                dgvRequiredDetail.Columns["LastFill"].Width = 63;
                dgvRequiredDetail.Columns["DueDate"].Width = 62;
                dgvRequiredDetail.Columns["DaysDiff"].Width = 50;
                dgvRequiredDetail.Columns["DrugName"].Width = 165;
                dgvRequiredDetail.Columns["Qty"].Width = 50;
                dgvRequiredDetail.Columns["days"].Width = 35;
                dgvRequiredDetail.Columns["days"].HeaderText = "Days";
                dgvRequiredDetail.Columns["Plan"].Width = 55;
                dgvRequiredDetail.Columns["Prescriber"].Width = 152;                                
                dgvRequiredDetail.Columns["IsAutoRefill"].Width = 50;
                dgvRequiredDetail.Columns["IsAutoRefill"].HeaderText = "AutoRef";
                dgvRequiredDetail.Columns["Type"].Width = 40;                
                dgvRequiredDetail.Columns["Mar"].Width = 35;
            }
            catch (Exception e1)
            {
                Errorlog.WriteError("RefillReminder", "SetSummaryColumnWidth", e1.Message, e1);
                Validation.v.MsgBox(e1.Message);
            }
        }

        private void btnRequireCancel_Click(object sender, EventArgs e)
        {
            // Clears the prescriber's Rx list and shows the summary again. getdata calls this on
            // every refresh so an old list is not left on screen.
            dgvRequiredDetail.DataSource = null;
            dgvRequiredSummary.Visible = true;
            dgvRequiredDetail.Visible = false;
            btnRequiredFax.Visible = false;
            btnRequiredRefill.Visible = false;
            btnRequireCancel.Visible = false;
            btnRequireSelect.Visible = false;
            btnRequireUnsellect.Visible = false;
            dgvRequiredSummary.BringToFront();
            dgvRequiredDetail.SendToBack();
            btnGenReport.Focus();
            btnGenReport.Select();
        }

        private void btnRequiredFax_Click(object sender, EventArgs e)
        {
            // Faxes from the prescriber's Rx list; FaxPrint reads the checked IDs and sort order
            // from that grid.
            FaxPrint(dgvRequiredDetail);
        }

        private void btnRequiredRefill_Click(object sender, EventArgs e)
        {
            try
            {                
                selectedRecord = ClsGeneral.GetCheckedDetail(dgvRequiredDetail, "select", "recordid"); 
                if (selectedRecord == "")
                {
                    Validation.v.MsgBox("No Record Selected..!!");
                    btnRequiredFax.Focus();
                    btnRequiredFax.Select();
                    return;
                }

                // The grid's data source must be the DataTable bound by GetRxByPrescriber.
                // RefillSettings uses it to look up each checked Rx's status.
                DataTable dTemp = (DataTable)dgvRequiredDetail.DataSource;
                if (!(dTemp.Rows.Count > 0))
                {
                    Validation.v.MsgBox("No Record Selected..!!");
                    btnRequiredFax.Focus();
                    btnRequiredFax.Select();
                    return;
                }
                
                RefillSettings(selectedRecord,dTemp);

            }
            catch (Exception e1)
            {
                Errorlog.WriteError("RefillReminder", "btnRequiredRefill_Click", e1.Message, e1);
                Validation.v.MsgBox(e1.Message);
                chkSelectAll.Focus();
            }
        }

        private void dgvRequiredDetail_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (e.ColumnIndex > -1 && e.RowIndex > -1)
                {
                    // Toggles the row's check and colors only that row's cells; no full repaint
                    // follows here.
                    dgvRequiredDetail.Rows[e.RowIndex].Cells["select"].Value = !(Convert.ToBoolean(dgvRequiredDetail.Rows[e.RowIndex].Cells["select"].Value));
                    if (Convert.ToBoolean(dgvRequiredDetail.Rows[e.RowIndex].Cells["select"].Value))
                    {
                        dgvRequiredDetail.Rows[e.RowIndex].Cells["select"].Style.SelectionBackColor = ClsGeneral.GridSNoColor;
                        dgvRequiredDetail.Rows[e.RowIndex].Cells["SNo"].Style.SelectionBackColor = ClsGeneral.GridSNoColor;
                    }
                    else
                    {
                        dgvRequiredDetail.Rows[e.RowIndex].Cells["select"].Style.SelectionBackColor = ClsGeneral.GridSNoEmptyColor;
                        dgvRequiredDetail.Rows[e.RowIndex].Cells["SNo"].Style.SelectionBackColor = ClsGeneral.GridSNoEmptyColor;
                    }
                   
                }
            }
            catch (Exception e1)
            {
                Validation.v.MsgBox(e1.Message);
            }
        }

        private void btnRequireSelect_Click(object sender, EventArgs e)
        {
            try
            {
                foreach (DataGridViewRow DGVR in dgvRequiredDetail.Rows)
                {
                    // Checks every row of the prescriber's Rx list.
                    DGVR.Cells["Select"].Value = true;
                    DGVR.Cells["select"].Style.BackColor = ClsGeneral.GridSNoColor;
                    DGVR.Cells["SNo"].Style.BackColor = ClsGeneral.GridSNoColor;
                }
            }
            catch (Exception e1)
            {
                Validation.v.MsgBox(e1.Message);
                Errorlog.WriteError("RefillReminder", "btnRequireSelect_Click", e1.Message, e1);
            }
        }

        private void btnUnsellect_Click(object sender, EventArgs e)
        {
            try
            {
                foreach (DataGridViewRow DGVR in dgvRequiredDetail.Rows)
                {
                    // Unchecks every row of the prescriber's Rx list.
                    DGVR.Cells["Select"].Value = false;
                    DGVR.Cells["select"].Style.BackColor = ClsGeneral.GridSNoEmptyColor;
                    DGVR.Cells["SNo"].Style.BackColor = ClsGeneral.GridSNoEmptyColor;
                }
            }
            catch (Exception e1)
            {
                Validation.v.MsgBox(e1.Message);
                Errorlog.WriteError("RefillReminder", "btnUnsellect_Click", e1.Message, e1);
            }
        }

        private void dgvDetails_MouseClick(object sender, MouseEventArgs e)
        {
            // A right-click on the Active cell of a row showing "y" deactivates that Rx. Clicks
            // outside any cell return. This method has no catch block, so any exception goes on to
            // the event caller.
            if (e.Button.ToString().ToLower().Trim() == "Right".ToLower())
            {
                DataGridView.HitTestInfo hit = dgvDetails.HitTest(e.X, e.Y);
                if (hit.ColumnIndex < 0 || hit.RowIndex < 0)
                    return;
                if (dgvDetails.Columns[hit.ColumnIndex].Name.ToLower().Trim() == "Active".ToLower().Trim())
                {
                    if (dgvDetails.Rows[hit.RowIndex].Cells["Active"].Value.ToString().ToLower().Trim() == "y")
                    {
                        // Billed fills in certain statuses first ask for confirmation; a No stops
                        // the deactivation.
                        if (!IsUnbilledORCashRx(dgvDetails.Rows[hit.RowIndex].Cells["parentrxid"].Value.ToString()))
                            return;

                        string reason = ShowReasonPopUp("Please mention reason for Deactivating Rx# ?");
                        // The deactivation goes ahead only when the reason popup leaves FlagClose
                        // empty.
                        if (frmReason.FlagClose == "")
                        {
                            if (GlobalVariables.IsEzMARImplemented)
                            {
                                // With ezMAR in use, the latest fill's ezMAR ID is read. If it is
                                // present, an encoded update that resets the matching remote MAR
                                // record is sent through the web service.
                                DataTable dtTT = DB.GetData("select top 1 ezmaruniqueid from rx_process where parentrxid =" + dgvDetails.Rows[hit.RowIndex].Cells["parentrxid"].Value.ToString()+ " order by recordid desc ");
                                string ezmarUniqueId = ClsGeneral.GetDataField(dtTT, "ezmaruniqueid", 0); 
                                if (!string.IsNullOrEmpty(ezmarUniqueId))
                                {
                                    if (GARLADORServiceRef == null) GARLADORServiceRef = new BelmeRix.GARLADORWebRef.GARLADORWebService();
                                    GARLADORServiceRef.GetDataEzMar(ClsGeneral.EncodePassword("Update rx_mar set isdownloaded = 0,status = 0 where winrxrecid ='" + ezmarUniqueId.Trim() + "'"), GlobalVariables.GARLADORWebServiceUsername, GlobalVariables.GARLADORWebServicePassword);
                                }
                            }
                            // A null reason becomes empty, and each apostrophe is doubled so the
                            // reason text stays inside its quoted SQL literal; for example, "pt's
                            // request" is stored as written.
                            string safeReason = (reason ?? "").Replace("'", "''");
                            // Records history, then on every fill of the parent Rx clears the MAR,
                            // timing, PRN and auto-refill settings, appends an inactive remark
                            // with today's date, stores the reason and sets status '0'.
                            // ManageMarRx then runs for the parent Rx.
                            DB.GetData("rxp_setRxHistory '0', '" + dgvDetails.Rows[hit.RowIndex].Cells["parentrxid"].Value.ToString() + "','" + GlobalVariables.UserRID + "','" + GlobalVariables.RPH_RecordID + "' ; Update rx_process set modifieddate=getdate(),emarid='0',PrintonMar='0',IsMaintainMar='0',MarTextTiming='0',autorefill='0', timings='',isprn='0',isothertime ='0',prndays='', prntype='',istreatment='0', othertimings='',Remarks = Remarks + ' Rx# Inactive on " + GlobalVariables.CurrentDate.ToString("MM/dd/yyyy") + "',Reason = '" + safeReason + "',status = '0'  where parentrxid = " + dgvDetails.Rows[hit.RowIndex].Cells["parentrxid"].Value.ToString() + "; exec ManageMarRx  " + dgvDetails.Rows[hit.RowIndex].Cells["parentrxid"].Value.ToString() + "   ");
                            // Removes every fill of this parent from the auto-transmit queue and
                            // clears its auto-refill request flag.
                            DB.GetData("delete from Rx_AutoTransmitQueue where rxid in ( SELECT recordid from RX_Process where parentrxid = " + dgvDetails.Rows[hit.RowIndex].Cells["parentrxid"].Value.ToString() + ")");
                            DB.GetData("Update rx_rxother set IsAutoRefillRequest=0 where rxid in ( SELECT recordid from RX_Process where parentrxid = " + dgvDetails.Rows[hit.RowIndex].Cells["parentrxid"].Value.ToString() + ")");
                            // Only the grid cell changes to "N"; the report is not reloaded.
                            dgvDetails.Rows[hit.RowIndex].Cells["Active"].Value = "N";
                        }
                    }
                }
            }
        }

        private bool IsUnbilledORCashRx(string ParentRxID)
        {
            try
            {
                // Goes through every fill of the parent Rx, newest first. Rows with
                // insurancePlanid "0" are skipped.
                DataTable DtTemp = DB.GetData("select RxStatus,RxPrintID,insurancePlanid from rx_process where ParentRxID=" + ParentRxID + " order by recordid desc");
                foreach (DataRow DR in DtTemp.Rows)
                {
                    // For billed rows, statuses 2, 4, 6 and 7 each ask for confirmation. Yes moves
                    // on to the next fill and No returns false at once. For example, two billed
                    // fills with the first in status 7: Yes checks the second, No stops.
                    if (DR["insurancePlanid"].ToString() != "0")
                    {
                        if (DR["RxStatus"].ToString() == "2")
                        {
                            if (Validation.v.MsgBoxWarningYesNo("Rx# '" + DR["RxPrintID"].ToString() + "' is in 'Transmit Q' status \r\n\r\nDo you want to continue.. ?") == DialogResult.Yes)
                            {
                                continue;
                            }
                            return false;
                        }
                        else if (DR["RxStatus"].ToString() == "4")
                        {
                            if (Validation.v.MsgBoxWarningYesNo("Rx# '" + DR["RxPrintID"].ToString() + "' is in 'Trans Rejected' status \r\n\r\nDo you want to continue.. ?") == DialogResult.Yes)
                            {
                                continue;
                            }
                            return false;
                        }
                        else if (DR["RxStatus"].ToString() == "6")
                        {
                            if (Validation.v.MsgBoxWarningYesNo("Rx# '" + DR["RxPrintID"].ToString() + "' is in 'Hold' status \r\n\r\nDo you want to continue.. ?") == DialogResult.Yes)
                            {
                                continue;
                            }
                            return false;
                        }
                        else if (DR["RxStatus"].ToString() == "7")
                        {
                            if (Validation.v.MsgBoxWarningYesNo("Rx# '" + DR["RxPrintID"].ToString() + "' is in 'Unbilled' status \r\n\r\nDo you want to continue.. ?") == DialogResult.Yes)
                            {
                                continue;
                            }
                            return false;
                        }
                    }
                }
                // True when every billed fill was confirmed or had none of these statuses,
                // including when the Rx has no fills.
                return true;
            }
            catch (Exception e1)
            {
                Errorlog.WriteError("profileHistory", "IsUnbilledORCashRx", e1.Message, e1);
                // Logged here and passed on to the right-click handler.
                throw e1;
            }
        }

        private string ShowReasonPopUp(string caption)
        {
            // Creates a new reason popup each time and shows it with the given caption. The field
            // keeps it so the caller can read FlagClose afterwards.
            frmReason = new Rx_Reason();
            ClsGeneral.MDIFormSetting(frmReason);
            frmReason.label1.Text = caption;
            frmReason.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            ClsGeneral.BackGroundPopup(frmReason);
            return frmReason.ReasonCode;
        }

        private void dtpFrom_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter moves focus forward through the filters: From, To, last fill, patient, patient
            // type, then MAR.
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
                // Enter on the To date moves to the last-fill date.
                dtpLastFill.Focus();
                dtpLastFill.Select();
            }
        }

        private void dtpLastFill_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                // Enter on the last-fill date moves to the patient combo.
                cmbPatient.Focus();
                cmbPatient.Select();
            }
        }

        private void cmbPatient_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                // Enter on the patient combo moves to the patient type.
                cmbPatientType.Focus();
                cmbPatientType.Select();
            }
        }

        private void cmbPatientType_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                // Enter on the patient type moves to the MAR combo.
                cmbMAr.Focus();
                cmbMAr.Select();
            }
        }

        private void cmbLTCName_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                // Enter on the LTC combo moves to the MAR combo.
                cmbMAr.Focus();
                cmbMAr.Select();
            }
        }

        private void cmbMAr_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                // Enter on the MAR combo moves to the LTC combo.
                cmbLTCName.Focus();
                cmbLTCName.Select();
            }
        }

        private void cmbPlan_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                chkDrug.Focus();
                cmbPlan.Select();
            }
        }

        private void cmbPRN_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                // Enter on the PRN combo moves to the refill combo. From there Enter goes on to
                // days, active, drug and finally the generate button.
                cmbRefill.Focus();
                cmbRefill.Select();
            }
        }

        private void chkActive_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                // Enter on the active box moves to the control-drug box.
                chkDrug.Focus();
                chkDrug.Select();
            }
        }

        private void chkDrug_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                // Enter on the control-drug box moves to the generate button.
                btnGenReport.Focus();
                btnGenReport.Select();
            }
        }

        private void tabDailyRxAnlysis_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Tab index 1 is the summary tab, the only grid SendTextMsg reads, so only there is
            // texting enabled.
            if (tabDailyRxAnlysis.SelectedIndex == 1)
            {
                btnSendText.Enabled = true;
            }
            else
            {
                btnSendText.Enabled = false;
            }
        }

        private void cmbRefill_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                txtDays.Focus();
                // Moves to the days box and selects its text, so a new value replaces the old one.
                txtDays.SelectAll();
            }
        }

        private void txtDays_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                // Enter on the days box moves to the active check box.
                chkActive.Focus();
                chkActive.Select();
            }
        }

        private void dgvDetails_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            try
            {
                // Applies the shared sort settings after a header click; any error is ignored.
                // FaxPrint later reads the sorted column to order the fax report.
                ClsGeneral.DgvSortingSetting(dgvDetails);
            }
            catch
            {
            }
        }

        private void dgvSummary_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            try
            {
                // Sort settings for the summary grid after a header click; errors are ignored.
                ClsGeneral.DgvSortingSetting(dgvSummary);
            }
            catch
            {

            }
        }

        private void dgvRequiredDetail_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            try
            {
                // Sort settings for the prescriber's Rx list after a header click; errors are
                // ignored.
                ClsGeneral.DgvSortingSetting(dgvRequiredDetail);
            }
            catch
            { }
        }

    }
}
