/*
 * Lets a user pick a date range, an optional plan and a status, and loads matching rows into
 * dgvSearch through objReport.PaymentRecon. The user then ticks rows and reconciles them through a
 * popup, or marks them over paid or under paid; each action reloads the grid. GenerateReport is
 * the central path: it fills dsreport and dtTotal, then runs setgridwidth, onlyread and total in
 * that order, because each step relies on the columns or tables the one before set up. objReport
 * is shared by the report load and the status updates. AllVisibleColumns carries the columns
 * hidden for printing from PrintReport1 to printDocument1_EndPrint, which shows them again.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using GARLADOR.BLL;
using static GARLADOR.Validation;

namespace GARLADOR
{
    public partial class PaymentReconciliation : Form
    {
        /// <summary>
        /// The rights check runs before InitializeComponent, so a user without rights gets the
        /// message and a Close call, and no controls are ever built.
        /// </summary>
        public PaymentReconciliation()
        {
            try
            {
                // Tag keeps the boolean result of the rights check, and the next line reads it
                // back from there.
                Tag = CheckUserRights();
                if (!Convert.ToBoolean(Tag))
                {
                    this.Close();
                }
                else
                {
                    // The default range runs from one month before the current date (at midnight)
                    // to the current date. For example, a current date of 15 March gives 15
                    // February to 15 March.
                    InitializeComponent();
                    dtpFromDate.Value = GlobalData.GlobalVariables.CurrentDate.Date.AddMonths(-1);
                    dtpToDate.Value = GlobalData.GlobalVariables.CurrentDate;
                }
            }
            catch (Exception ex)
            {
                v.MsgBox(ex.Message);
                Errorlog.WriteError("PaymentReconciliation", "PaymentReconciliation", ex.Message, ex);
            }
        }

        #region "Events"

        #region "Private Events"

        /// <summary>
        /// Only the two rights values "FullAccess" and "ReadOnly" let the form open; any other
        /// string returned for "23" blocks it. An exception also counts as no rights, so failures
        /// deny access.
        /// </summary>
        private bool CheckUserRights()
        {
            try
            {
                // Flag is public and keeps the returned rights string after the check.
                Flag = ClsGeneral.GetUserRights("23");
                if ((Flag != "FullAccess") && (Flag != "ReadOnly"))
                {
                    v.MsgBox("You are not Authorized. \n\r Please contact your Administrator");
                    return false;
                }

                return true;
            }
            catch (Exception ex)
            {
                v.MsgBox(ex.Message);
                Errorlog.WriteError("PaymentReconciliation", "CheckUserRights", ex.Message, ex);
                return false;
            }
        }

        /// <summary>
        /// The buttons follow the cmbStatus index. New Rx (0) enables all three. Reconciled (1)
        /// disables all three, so reconciled rows cannot be changed again. Over Paid (2) and Under
        /// Paid (3) leave only Reconcile enabled. Each button's Enabled flag is set directly and
        /// then passed to ClsGeneral.EnabledButton with the same value.
        /// </summary>
        private void EnableDisable()
        {
            try
            {
                if (cmbStatus.SelectedIndex == 0)
                {
                    btnReconcile.Enabled = true;
                    btnOverPaid.Enabled = true;
                    btnUnderPaid.Enabled = true;
                    ClsGeneral.EnabledButton(new Button[] { btnReconcile, btnOverPaid, btnUnderPaid }, true);
                }
                else if (cmbStatus.SelectedIndex == 1)
                {
                    btnReconcile.Enabled = false;
                    btnOverPaid.Enabled = false;
                    btnUnderPaid.Enabled = false;
                    ClsGeneral.EnabledButton(new Button[] { btnReconcile, btnOverPaid, btnUnderPaid }, false);
                }
                else if (cmbStatus.SelectedIndex == 2 || cmbStatus.SelectedIndex == 3)
                {
                    btnReconcile.Enabled = true;
                    btnOverPaid.Enabled = false;
                    btnUnderPaid.Enabled = false;
                    ClsGeneral.EnabledButton(new Button[] { btnReconcile }, true);
                    ClsGeneral.EnabledButton(new Button[] { btnOverPaid, btnUnderPaid }, false);
                }
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("PaymentReconciliation", "EnableDisable", ex.Message, ex);
                v.MsgBox(ex.Message);
            }
        }

        /// <summary>
        /// Shared Enter handler for the plan box, cost combo and find box. It looks the sender up
        /// by name across all nested controls (Find with true) and highlights the first match.
        /// </summary>
        private void obj_KeyDown_Enter(object sender, EventArgs e)
        {
            Allctrls = this.Controls.Find(((Control)sender).Name, true);

            if (Allctrls.Length > 0)
                ClsGeneral.setctrlbackcoloronCurrentControl(Allctrls[0]);
        }

        /// <summary>
        /// Leave counterpart of obj_KeyDown_Enter. It takes the same first-match lookup by name and
        /// passes that control to ClsGeneral.setctrlbackcoloronControl.
        /// </summary>
        private void obj_KeyDown_Leave(object sender, EventArgs e)
        {

            Allctrls = this.Controls.Find(((Control)sender).Name, true);

            if (Allctrls.Length > 0)
                ClsGeneral.setctrlbackcoloronControl(Allctrls[0]);
        }

        /// <summary>
        /// Shows or hides the three caption-and-value pairs (Total, Copay, Paid By Ins) together,
        /// so they are only visible when a report has rows.
        /// </summary>
        private void labelVisibleSetting(Boolean show)
        {
            label5.Visible = show;
            lblTotal.Visible = show;
            label7.Visible = show;
            lblCopay.Visible = show;
            label6.Visible = show;
            lblPaidBy.Visible = show;
        }
        #endregion

        #region "Form Events"

        private void PaymentReconciliation_Load(object sender, EventArgs e)
        {
            try
            {
                // The SearchCombo's inner TextBox1 gets its own KeyPress hook, so that Enter in
                // the plan box moves focus on to Generate Report.
                txtPlan.TextBox1.KeyPress += new KeyPressEventHandler(txtPlan_KeyPress);
                // The plan lookup lists rx_insurance rows whose Status is not '2', with RecordId
                // cast to text. The designer settings show Plan and keep RecordID as the hidden
                // value.
                txtPlan.Query = @"SELECT cast(RecordId as varchar(50)) as RecordId,PlanCode as 'Plan',Plan_Bin as 'Bin',Provider_ID_Qualifier as 'ProviderId' FROM dbo.rx_insurance WHERE [Status]!='2'";

                txtPlan.SearchingMember = "PlanCode,Plan_Bin";
                // Index 1 is "No", so the Acq.Cost column starts hidden. Setting cmbStatus to 0
                // (New Rx) also raises its SelectedIndexChanged, which calls EnableDisable.
                cmbCost.SelectedIndex = 1;
                cmbStatus.SelectedIndex = 0;

                labelVisibleSetting(false);
                EnableDisable();
                pnlTotal.Visible = false;
                dtpFromDate.Focus();
                dtpFromDate.Select();
                // Makes the inner text box as wide as the whole SearchCombo control.
                txtPlan.TextBox1.Width = txtPlan.Width;

            }
            catch (Exception ex)
            {
                Errorlog.WriteError("PaymentReconciliation", "PaymentReconciliation_Load", ex.Message, ex);
                v.MsgBox(ex.Message);
            }
        }
        #endregion

        #region "Button Events"

        /// <summary>
        /// Equal dates pass the check; only a From date later than To stops the load and returns
        /// focus to From.
        /// </summary>
        private void btnGenReport_Click(object sender, EventArgs e)
        {
            try
            {

                if (Convert.ToDateTime(dtpFromDate.Value) > Convert.ToDateTime(dtpToDate.Value))
                {
                    v.MsgBox("Invaild from date");
                    dtpFromDate.Focus();
                    dtpFromDate.Select();

                    return;
                }

                // The wait cursor is reset in finally, so it clears even when GenerateReport
                // throws.
                Cursor.Current = Cursors.WaitCursor;
                GenerateReport();

            }
            catch (Exception ex)
            {
                Errorlog.WriteError("PaymentReconciliation", "btnGenReport_Click", ex.Message, ex);
                v.MsgBox(ex.Message);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Old results are cleared before objReport gets the dates and the WHERE text from
        /// GetDynamicQuery. PaymentRecon is expected to return at least two tables: Tables[0] holds
        /// the grid rows and Tables[1] the totals row read by total(). When the result is null,
        /// nothing on screen changes.
        /// </summary>
        private void GenerateReport()
        {
            try
            {
                dsreport.Clear();
                dtTotal.Clear();
                objReport.FromDate = dtpFromDate.Value;
                objReport.ToDate = dtpToDate.Value;

                objReport.DynamicQuery = GetDynamicQuery();
                dsreport = objReport.PaymentRecon();

                if (dsreport != null)
                {
                    // dtTotal is replaced by the new totals table even when the row table is
                    // empty, but total() only runs when there are rows.
                    dtTotal = dsreport.Tables[1];

                    if (dsreport.Tables[0].Rows.Count > 0)
                    {
                        pnlTotal.Visible = true;
                        dgvSearch.DataSource = dsreport.Tables[0];
                        dgvSearch.Visible = true;
                        // setgridwidth must run after the DataSource is set, because it looks up
                        // columns by name. onlyread then locks every column but the first, and
                        // total() fills the three labels from dtTotal.
                        setgridwidth();
                        labelVisibleSetting(true);
                        onlyread();
                        total();
                        txtSNo.Focus();
                        txtSNo.Select();
                    }
                    else
                    {
                        // With no rows, the grid is unbound and hidden, along with the totals, and
                        // focus goes back to the From date so a new range can be tried.
                        v.MsgBox("Record not found..!!");
                        dgvSearch.DataSource = null;
                        dtpFromDate.Focus();
                        dtpFromDate.Select();
                        labelVisibleSetting(false);
                        pnlTotal.Visible = false;
                        dgvSearch.Visible = false;
                    }
                }
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("PaymentReconciliation", "GenerateReport", ex.Message, ex);
                v.MsgBox(ex.Message);
            }
        }

        /// <summary>
        /// The column names used here ("Select", "SNo", "RxID", "RecordID", "Rx#", "Acq.Cost" and
        /// the rest) must all be present in the report table. A missing one makes the indexer
        /// throw, and the catch reports it.
        /// </summary>
        private void setgridwidth()
        {
            try
            {
                ClsGeneral.DgvSetting(dgvSearch, true, "Rx#,Acq.Cost,Total,Copay,PaidByIns", "Select,SNo");
                // The grid is made editable as a whole so the Select check box can be ticked.
                // onlyread then makes every other column read-only.
                dgvSearch.ReadOnly = false;

                dgvSearch.Columns["Select"].Width = 25;
                dgvSearch.Columns["SNo"].Width = 35;
                dgvSearch.Columns["Select"].HeaderText = "";
                dgvSearch.Columns["SNo"].HeaderText = "";
                dgvSearch.Columns["RxID"].Visible = false;
                dgvSearch.Columns["RecordID"].Visible = false;

                dgvSearch.Columns["Rx#"].Width = 60;
                dgvSearch.Columns["Date"].Width = 70;
                dgvSearch.Columns["PatientName"].Width = 225;
                dgvSearch.Columns["Plan"].Width = 125;
                dgvSearch.Columns["Ref#"].Width = 145;
                dgvSearch.Columns["Acq.Cost"].Width = 80;
                dgvSearch.Columns["Copay"].Width = 80;
                dgvSearch.Columns["PaidByIns"].Width = 80;
                dgvSearch.Columns["Total"].Width = 80;


                // The grid is rebuilt on every report, so the Acq.Cost visibility is applied again
                // here from cmbCost.
                if (cmbCost.Text.ToLower() == "no")
                {
                    dgvSearch.Columns["Acq.Cost"].Visible = false;
                }
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("PaymentReconciliation", "setgridwidth", ex.Message, ex);
                v.MsgBox(ex.Message);
            }
        }

        /// <summary>
        /// Starts at index 1, so column 0 stays editable. The select-all and unselect handlers
        /// write Cells[0], so the Select column is expected to sit at index 0.
        /// </summary>
        private void onlyread()
        {
            try
            {
                for (var i = 1; i < dgvSearch.Columns.Count; i++)
                {
                    dgvSearch.Columns[i].ReadOnly = true;
                }
            }
            catch (Exception ex)
            {
                v.MsgBox(ex.Message);
                Errorlog.WriteError("PaymentReconciliation", "onlyread", ex.Message, ex);
            }
        }

        /// <summary>
        /// Multiple plan Binding
        /// </summary>
        /// <returns></returns>
        private string GetDynamicQuery()
        {
            // The WHERE text compares CreatedDate on its day part only: both sides go through
            // style 101 (MM/dd/yyyy) text. A range of 01/01/2024 to 01/31/2024 therefore includes
            // rows created at any time on 31 January.
            dynamicquery = "";

            dynamicquery = " Where convert(datetime,convert(varchar(15),CreatedDate,101)) >=convert(datetime,convert(varchar(15),'" + dtpFromDate.Value.ToString("MM/dd/yyyy") + "',101))" +
                            " and convert(datetime,convert(varchar(15),CreatedDate,101))" +
                            " <= convert(datetime,convert(varchar(15),'" + dtpToDate.Value.ToString("MM/dd/yyyy") + "',101))";

            long planId;
            // A plan filter is added only when the plan box shows a plan and its SearchCombo Tag
            // holds a whole number (an emptied box keeps the Tag of the plan picked before). Else
            // all plans in the date range are returned.
            if (txtPlan.TextBox1.Text.Trim() != "" && txtPlan.Tag.ToString() != "" && txtPlan.Tag.ToString() != null && long.TryParse(txtPlan.Tag.ToString(), out planId))
            {
                dynamicquery += " and Plan_ID=" + planId.ToString();
            }
            // The appended text has no leading space, so the last date clause or the Plan_ID value
            // runs straight into "and". Only rows of the status picked in cmbStatus are listed (its
            // index is the status: 0 new, a null status counting as 0, 1 reconciled, 2 over paid,
            // 3 under paid); reversed rows are always left out.
            return dynamicquery + "and isnull(reconcilestatus,0)=" + cmbStatus.SelectedIndex + " and isnull(isreversed,0) !=1";
        }

        /// <summary>
        /// btnCancel also has DialogResult Cancel in the designer; this handler closes the form
        /// directly.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// The toggle acts only once the grid has rows, since the Acq.Cost column only exists after
        /// a report has bound the table.
        /// </summary>
        private void cmbCost_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (dgvSearch.Rows.Count > 0)
                {
                    if (cmbCost.Text.ToLower() == "no")
                    {
                        dgvSearch.Columns["Acq.Cost"].Visible = false;
                    }
                    else if (cmbCost.Text.ToLower() == "yes")
                    {
                        dgvSearch.Columns["Acq.Cost"].Visible = true;
                    }
                }
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("PaymentReconciliation", "cmbCost_SelectedIndexChanged", ex.Message, ex);
                v.MsgBox(ex.Message);
            }
        }

        public void total()
        {
            try
            {
                if (dtTotal.Rows.Count > 0)
                {
                    if (dtTotal.Rows[0]["Total"] == null || dtTotal.Rows[0]["Total"].ToString() == string.Empty)
                    {
                        lblTotal.Text = "0.00";
                        lblTotal.ForeColor = Color.Red;
                    }
                    else
                    {
                        lblTotal.Text = string.Format("{0:0.00}", Convert.ToDouble(dtTotal.Rows[0]["Total"].ToString()));
                        lblTotal.ForeColor = Color.Green;
                    }

                    if (dtTotal.Rows[0]["Copay"] == null || dtTotal.Rows[0]["Copay"].ToString() == string.Empty)
                    {
                        lblCopay.Text = "0.00";
                        lblCopay.ForeColor = Color.Red;
                    }
                    else
                    {
                        lblCopay.Text = string.Format("{0:0.00}", Convert.ToDouble(dtTotal.Rows[0]["Copay"].ToString()));
                        lblCopay.ForeColor = Color.Green;
                    }

                    if (dtTotal.Rows[0]["PaidByIns"] == null || dtTotal.Rows[0]["PaidByIns"].ToString() == string.Empty)
                    {
                        lblPaidBy.Text = "0.00";
                        lblPaidBy.ForeColor = Color.Red;
                    }
                    else
                    {
                        lblPaidBy.Text = string.Format("{0:0.00}", Convert.ToDouble(dtTotal.Rows[0]["PaidByIns"].ToString()));
                        lblPaidBy.ForeColor = Color.Green;
                    }
                }
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("InsuranceBillingReport", "total", ex.Message, ex);
                v.MsgBox(ex.Message);
            }
        }

        /// <summary>
        /// Counts the ticked rows and adds up their PaidByIns values. For example, ticked rows of
        /// 10.25 and 4.50 give rxCount 2 and total 14.75, which fill the popup's Rx count, actual
        /// amount and total amount. The ticked RecordID and RxID values go to the popup through
        /// ClsGeneral.GetCheckedDetail, and the popup does the reconcile.
        /// </summary>
        private void btnReconcile_Click(object sender, EventArgs e)
        {
            try
            {
                if (dgvSearch.Rows.Count > 0)
                {
                    double total = 0;
                    int rxCount = 0;

                    for (int i = 0; i < dgvSearch.Rows.Count; i++)
                    {
                        if (Convert.ToBoolean(dgvSearch.Rows[i].Cells["Select"].Value))
                        {
                            rxCount++;
                            total = total + Convert.ToDouble(dgvSearch.Rows[i].Cells["PaidByIns"].Value.ToString());
                        }
                    }

                    if (rxCount <= 0)
                    {
                        v.MsgBox("Please select Rx# to Reconcile..!!");
                        return;
                    }

                    SelectedRecordID = ClsGeneral.GetCheckedDetail(dgvSearch, "Select", "RecordID");
                    SelectedRxID = ClsGeneral.GetCheckedDetail(dgvSearch, "Select", "RxID");
                    objPayment = new PopUpPaymentRecon();
                    ClsGeneral.FormSetting(objPayment);
                    objPayment.lblTotalRx.Text = rxCount.ToString();
                    objPayment.txtActualAmount.Text = String.Format("{0:0.00}", total);
                    objPayment.txtTotalAmt.Text = String.Format("{0:0.00}", total);
                    objPayment.SelectedRxID = SelectedRxID;
                    objPayment.SelectedRecordID = SelectedRecordID;
                    // The popup is shown through ClsGeneral.BackGroundPopup. objPayment.Status is
                    // read on the next line, after that call has returned.
                    ClsGeneral.BackGroundPopup(objPayment);
                    // Status 1 means the popup finished the reconcile. The report is reloaded on
                    // either outcome, and because the query keeps only rows of the status picked,
                    // reconciled rows drop out of the grid.
                    if (objPayment.Status == 1)
                    {
                        v.MsgBox("Selected Rxs Reconciled successfully..!!");
                        GenerateReport();
                    }
                    else
                    {
                        GenerateReport();
                    }
                }
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("PaymentReconciliation", "btnReconcile_Click", ex.Message, ex);
                v.MsgBox(ex.Message);
            }
        }

        /// <summary>
        /// Each ticked row is written on its own: objReport gets that row's RecordID, status "2"
        /// (the Over Paid index in cmbStatus) and RxID, then ChangeStatus runs. Rows already
        /// written stay changed if a later row throws.
        /// </summary>
        private void btnOverPaid_Click(object sender, EventArgs e)
        {
            try
            {
                if (dgvSearch.Rows.Count > 0)
                {
                    // res is a form field used as a found flag: 0 means no row was ticked, so a
                    // warning shows and the report is not reloaded.
                    res = 0;
                    for (int i = 0; i < dgvSearch.Rows.Count; i++)
                    {
                        if (Convert.ToBoolean(dgvSearch.Rows[i].Cells["Select"].Value))
                        {
                            res = 1;
                            objReport.RecordId = Convert.ToInt64(dgvSearch.Rows[i].Cells["RecordID"].Value.ToString());
                            objReport.Status = "2";
                            objReport.RXNo = Convert.ToInt64(dgvSearch.Rows[i].Cells["RxID"].Value.ToString());
                            objReport.ChangeStatus(objReport);
                        }
                    }

                    if (res == 0)
                    {
                        v.MsgBox("Please Select Record..!!");
                        return;
                    }

                    v.MsgBox("Selected Rxs over paid successfully..!!");
                    // After the reload, the marked rows leave the grid while the New Rx filter
                    // stays picked.
                    GenerateReport();
                }
                else
                {
                    v.MsgBox("Record not found..!!");
                }
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("PaymentReconciliation", "btnOverPaid_Click", ex.Message, ex);
                v.MsgBox(ex.Message);
            }
        }

        /// <summary>
        /// Same row-by-row loop as btnOverPaid_Click, with status "3", the Under Paid index in
        /// cmbStatus.
        /// </summary>
        private void btnUnderPaid_Click(object sender, EventArgs e)
        {
            try
            {
                if (dgvSearch.Rows.Count > 0)
                {
                    res = 0;
                    for (int i = 0; i < dgvSearch.Rows.Count; i++)
                    {
                        if (Convert.ToBoolean(dgvSearch.Rows[i].Cells["Select"].Value))
                        {
                            res = 1;
                            objReport.RecordId = Convert.ToInt64(dgvSearch.Rows[i].Cells["RecordID"].Value.ToString());
                            objReport.Status = "3";
                            objReport.RXNo = Convert.ToInt64(dgvSearch.Rows[i].Cells["RxID"].Value.ToString());
                            objReport.ChangeStatus(objReport);
                        }
                    }
                    if (res == 0)
                    {
                        v.MsgBox("Please Select Record..!!");
                        return;
                    }

                    v.MsgBox("Selected Rxs under paid successfully..!!");
                    GenerateReport();
                }
                else
                {
                    v.MsgBox("Record not found..!!");
                }
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("PaymentReconciliation", "btnUnderPaid_Click", ex.Message, ex);
                v.MsgBox(ex.Message);
            }
        }

        /// <summary>
        /// Only the button states change here. The grid keeps the old status's rows until Generate
        /// Report runs again.
        /// </summary>
        private void cmbStatus_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                EnableDisable();
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("PaymentReconciliation", "cmbStatus_SelectedIndexChanged", ex.Message, ex);
                v.MsgBox(ex.Message);
            }
        }

        #endregion

        #region "Button Mouse Events"

        /// <summary>
        /// Paint handler wired in the designer; it has no body.
        /// </summary>
        private void grpPaymentReconciliation_Paint(object sender, PaintEventArgs e)
        {
        }

        /// <summary>
        /// Keyboard focus gets the same hover look as the mouse: Enter and Leave route to the mouse
        /// handlers, which every button shares.
        /// </summary>
        private void btnGenReport_Enter(object sender, EventArgs e)
        {
            btnReconcile_MouseEnter(sender, e);
        }

        private void btnGenReport_Leave(object sender, EventArgs e)
        {
            btnReconcile_MouseLeave(sender, e);
        }

        private void btnReconcile_MouseEnter(object sender, EventArgs e)
        {
            ClsGeneral.MouseHoverSelect((System.Windows.Forms.Button)sender);
        }

        private void btnReconcile_MouseLeave(object sender, EventArgs e)
        {
            // On mouse leave the button is handed back to ClsGeneral.EnabledButton with its own
            // current Enabled value.
            ClsGeneral.EnabledButton(new Button[] { (System.Windows.Forms.Button)sender }, ((System.Windows.Forms.Button)sender).Enabled);
        }

        #endregion

        #region PrintReport

        /// <summary>
        /// Hides every visible column whose name is not found in the chosen list, and records each
        /// one in AllVisibleColumns so printDocument1_EndPrint can show it again. The test is a
        /// substring search on the comma-joined text, not an exact name match.
        /// </summary>
        private void PrintReport1(string visiblecolumns)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;

                #region Dynamic Hide Columns

                AllVisibleColumns = "";

                foreach (DataGridViewColumn dgvColumn in dgvSearch.Columns)
                {
                    if (dgvSearch.Columns[dgvColumn.Name].Visible)
                    {
                        if (!visiblecolumns.Contains(dgvColumn.Name))
                        {
                            dgvSearch.Columns[dgvColumn.Name].Visible = false;
                            AllVisibleColumns += dgvColumn.Name + ",";
                        }
                    }
                }

                #endregion

                // The grid printer gets its column, title and date setup here. It must be prepared
                // before the preview dialog raises PrintPage.
                ClsGeneral.DgvPrinting(dgvSearch, printDocument1, " Payment Summary", dtpFromDate.Value.ToString("MM/dd/yyyy"), dtpToDate.Value.ToString("MM/dd/yyyy"));

                // A preview dialog 850 by 600 at 100% zoom is passed to
                // ClsGeneral.BackGroundPopup.
                PrintPreviewDialog printPreviewDialog1 = new PrintPreviewDialog()
                {
                    Document = printDocument1,
                    Width = 850,
                    Height = 600,
                    PrintPreviewControl =
                        {
                            Zoom= 1.0
                        }
                };
               
                ClsGeneral.BackGroundPopup(printPreviewDialog1);
            }
            catch (Exception ex)
            {
                v.MsgBox(ex.Message);
                GARLADOR.BLL.Errorlog.WriteError("PaymentReconciliation", "btnPrint_Click_1", ex.Message, ex);
            }
        }

        /// <summary>
        /// PrintPage is raised once per page, and the printer reports whether rows remain.
        /// HasMorePages is only set true, so printing stops when DrawDataGridView returns false.
        /// </summary>
        private void printDocument1_PrintPage(object sender, PrintPageEventArgs e)
        {
            try
            {
                bool morePages = ClsGeneral.MyDataGridViewPrinter.DrawDataGridView(e.Graphics);
                if (morePages) e.HasMorePages = true;

            }
            catch (Exception ex)
            {
                v.MsgBox(ex.Message);
                GARLADOR.BLL.Errorlog.WriteError("PaymentReconciliation", "printDocument1_PrintPage", ex.Message, ex);
            }
        }

        /// <summary>
        /// EndPrint runs once the preview or print job ends. It makes visible again each hidden
        /// column whose name appears in AllVisibleColumns, so the grid looks as it did before
        /// printing.
        /// </summary>
        private void printDocument1_EndPrint(object sender, PrintEventArgs e)
        {
            #region Dynamic Hide Columns

            foreach (DataGridViewColumn dgvColumn in dgvSearch.Columns)
            {
                if (!dgvSearch.Columns[dgvColumn.Name].Visible)
                {
                    if (AllVisibleColumns.Contains(dgvColumn.Name))
                    {
                        dgvSearch.Columns[dgvColumn.Name].Visible = true;
                    }
                }
            }

            #endregion
        }

        #endregion

        /// <summary>
        /// PrintSelectPopup lets the user pick at most 8 columns from the live grid. An empty
        /// selectedcolumns after the popup returns means nothing was chosen, and no print runs.
        /// </summary>
        private void btnPrint_Click_1(object sender, EventArgs e)
        {
            if (dgvSearch.Rows.Count > 0)
            {
                PrintSelectPopup ObjForm = new PrintSelectPopup();
                ObjForm.originalGRDView = dgvSearch;
                ClsGeneral.MDIFormSetting(ObjForm);
                ObjForm.maxcolallowed = 8;
                ObjForm.txtSNo.Focus();
                ClsGeneral.BackGroundPopup(ObjForm);

                if (ObjForm.selectedcolumns == "") return;

                try
                {
                    PrintReport1(ObjForm.selectedcolumns);
                }
                catch (Exception ex)
                {
                    v.MsgBox(ex.Message);
                    GARLADOR.BLL.Errorlog.WriteError("PaymentReconciliation", "btnPrint_Click_1", ex.Message, ex);
                }
            }
            else
            {
                v.MsgBox("No Record Found");
            }
        }

        /// <summary>
        /// Ticks every row by writing column 0 directly, then repaints the Select and SNo cells in
        /// normal mode.
        /// </summary>
        private void btnSelectAll_Click_1(object sender, EventArgs e)
        {
            try
            {
                foreach (DataGridViewRow row in dgvSearch.Rows)
                {
                    row.Cells[0].Value = true;
                }

                DgvSNoChangeColor("");
            }
            catch (Exception ex)
            {
                v.MsgBox(ex.Message);
                Errorlog.WriteError("PaymentReconciliation", "btnSelectAll_Click_1", ex.Message, ex);
            }
        }

        /// <summary>
        /// Clears every tick in column 0 and repaints the cells in normal mode.
        /// </summary>
        private void btnUnselect_Click_1(object sender, EventArgs e)
        {
            try
            {
                foreach (DataGridViewRow row in dgvSearch.Rows)
                {
                    row.Cells[0].Value = false;
                }

                DgvSNoChangeColor("");
            }
            catch (Exception ex)
            {
                v.MsgBox(ex.Message);
                Errorlog.WriteError("PaymentReconciliation", "btnUnselect_Click_1", ex.Message, ex);
            }
        }

        #region "Sno"
        /// <summary>
        /// Blocks every key except digits and control keys, so only numbers reach the box while
        /// Backspace and Enter still work.
        /// </summary>
        private void txtSNo_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = !char.IsDigit(e.KeyChar) && !char.IsControl(e.KeyChar);

            // Enter (13) runs the serial-number search only when the grid has rows and is visible;
            // otherwise it just re-selects the text. The grid is repainted in find mode either
            // way.
            if (e.KeyChar == 13)
            {
                if (e.KeyChar == 13)
                {
                    if (dgvSearch.Rows.Count > 0 && dgvSearch.Visible)
                    {
                        ClsGeneral.MultipleSearchSN0(txtSNo, dgvSearch);
                        txtSNo.Focus();
                        txtSNo.SelectAll();
                    }
                    else
                    {
                        txtSNo.Focus();
                        txtSNo.SelectAll();
                    }

                    DgvSNoChangeColor("find");
                }
            }
        }

        /// <summary>
        /// EndEdit runs first so a check box edit still in progress is committed and read with its
        /// new value. In "find" mode ticked rows get the SNo color on their selection back color,
        /// while any other flag paints the normal back color. Unticked rows get the empty color in
        /// both modes.
        /// </summary>
        private void DgvSNoChangeColor(string flag)
        {
            dgvSearch.EndEdit();
            foreach (DataGridViewRow row in dgvSearch.Rows)
            {
                if (flag == "find")
                {
                    if (Convert.ToBoolean(row.Cells["select"].Value))
                    {
                        row.Cells["select"].Style.SelectionBackColor = ClsGeneral.GridSNoColor;
                        row.Cells["SNo"].Style.SelectionBackColor = ClsGeneral.GridSNoColor;
                        row.Cells["SNo"].Style.SelectionForeColor = Color.Black;
                    }
                    else
                    {
                        row.Cells["select"].Style.BackColor = ClsGeneral.GridSNoEmptyColor;
                        row.Cells["SNo"].Style.BackColor = ClsGeneral.GridSNoEmptyColor;
                    }
                }
                if (flag != "find")
                {
                    if (Convert.ToBoolean(row.Cells["select"].Value))
                    {
                        row.Cells["select"].Style.BackColor = ClsGeneral.GridSNoColor;
                        row.Cells["SNo"].Style.BackColor = ClsGeneral.GridSNoColor;
                        row.Cells["SNo"].Style.SelectionForeColor = Color.Black;
                    }
                    else
                    {
                        row.Cells["select"].Style.BackColor = ClsGeneral.GridSNoEmptyColor;
                        row.Cells["SNo"].Style.BackColor = ClsGeneral.GridSNoEmptyColor;
                    }
                }

            }

            dgvSearch.EndEdit();
        }

        #endregion

        #region "Dgv Click"

        /// <summary>
        /// A click on any data cell, not only the check box, flips that row's tick; header clicks
        /// (index -1) are ignored. The selection colors are set for the clicked row, then every row
        /// is repainted in normal mode.
        /// </summary>
        private void dgvSearch_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex > -1 && e.ColumnIndex > -1)
            {
                dgvSearch.Rows[e.RowIndex].Cells["select"].Value = !Convert.ToBoolean(dgvSearch.Rows[e.RowIndex].Cells["select"].Value);
                if (Convert.ToBoolean(dgvSearch.Rows[e.RowIndex].Cells["select"].Value))
                {
                    dgvSearch.Rows[e.RowIndex].Cells["select"].Style.SelectionBackColor = ClsGeneral.GridSNoColor;
                    dgvSearch.Rows[e.RowIndex].Cells["SNo"].Style.SelectionBackColor = ClsGeneral.GridSNoColor;
                    dgvSearch.Rows[e.RowIndex].Cells["SNo"].Style.SelectionForeColor = Color.Black;
                }
                else
                {
                    dgvSearch.Rows[e.RowIndex].Cells["select"].Style.SelectionBackColor = ClsGeneral.GridSNoEmptyColor;
                    dgvSearch.Rows[e.RowIndex].Cells["SNo"].Style.SelectionBackColor = ClsGeneral.GridSNoEmptyColor;
                    dgvSearch.Rows[e.RowIndex].Cells["SNo"].Style.SelectionForeColor = Color.Black;
                }

                DgvSNoChangeColor("");
            }
        }

        #endregion

        #region "Export"

        /// <summary>
        /// The progress bar goes to ClsGeneral.ExportReport. The success message shows only when
        /// that call returns true.
        /// </summary>
        private void btnExport_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                if (dgvSearch.Rows.Count > 0)
                {
                    if (ClsGeneral.ExportReport(dgvSearch, "PaymentReconciliation", progressBar1))
                    {
                        v.MsgBox("Report Exported Successfully..!!");
                    }
                }
                else
                {
                    v.MsgBox("No Record Found..!!");
                }
            }
            catch (Exception ex)
            {

                GARLADOR.BLL.Errorlog.WriteError("Payment Reconciliation", "btnExport_Click", ex.Message, ex);
                v.MsgBox(ex.ToString());
            }
            finally
            {
                Cursor.Current = Cursors.Arrow;
            }
        }

        #endregion

        #region MultipleSerach

        #region "From Date"

        /// <summary>
        /// Enter moves focus from date to date, then on to the plan box and Generate Report (see
        /// txtPlan_KeyPress), so the filter can be filled without a mouse.
        /// </summary>
        private void dtpFromDate_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                dtpToDate.Focus();
                dtpToDate.Select();
            }
        }

        private void dtpToDate_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                txtPlan.TextBox1.Focus();
                txtPlan.TextBox1.Select();
            }
        }

        private void txtPlan_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                btnGenReport.Focus();
                btnGenReport.Select();
            }
        }

        /// <summary>
        /// Escape (27) closes the form from any key press the form itself receives.
        /// </summary>
        private void PaymentReconciliation_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 27)// Close Form
            {
                this.Close();
            }
        }
        #endregion

        #endregion
        #endregion

        #region "Sorting"
        /// <summary>
        /// Each header click is handed to ClsGeneral.DgvSortingSetting. Any exception it throws is
        /// swallowed with no message or log.
        /// </summary>
        private void dgvSearch_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            try
            {
                ClsGeneral.DgvSortingSetting(dgvSearch);
            }
            catch
            {

            }
        }
        #endregion
    }
}
