/*
 * Shows a grid of prescriptions loaded by Reports.AllRxReport, filtered by the Unbilled, Rejected
 * and Hold checkboxes, a plan and a date range. GetData turns the checkboxes into a status list
 * through RXStatus, binds the first returned table to the grid and the second to the total label.
 * Clicking a row or finding it by SNo runs setdata, which keeps one row checked, stores its
 * recordid and TLID, and enables Transmit, View Response or Complete from that row's status
 * columns. Edit and Complete build RefillAction entries from the checked rows, hand them to the
 * parent ProcessRx form and close this one. The grid can also be previewed and printed page by
 * page.
 */
using GARLADOR.BLL;
using System;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace GARLADOR
{
    public partial class AllRxQ : Form
    {
        #region Construct
        /// <summary>
        /// Scratch result of Controls.Find, reused by the focus colour handlers; only its first
        /// element is ever used.
        /// </summary>
        Control[] Allctrls;
        /// <summary>
        /// Holds the rights string returned for this screen by CheckUserRights.
        /// </summary>
        public string Flag = "";
        /// <summary>
        /// Chooses which branch RXStatus uses; the constructor sets it true once the controls are
        /// built.
        /// </summary>
        public bool statusFiltervisible = false;
       
        public AllRxQ()
        {
            // The rights result is kept in Tag as a boxed bool. When it is false, Close runs
            // before InitializeComponent, so none of the form's controls are created.
            this.Tag = CheckUserRights();
            if ((bool)this.Tag == false)
                this.Close();
            else
            {
                InitializeComponent();
                statusFiltervisible = true;
            }
        }

        private bool CheckUserRights()
        {
            try
            {
                // Only "FullAccess" and "ReadOnly" let the form open; any other value, including
                // an empty string, shows the message and returns false.
                Flag = ClsGeneral.GetUserRights("233");
                if (Flag != "FullAccess" && Flag != "ReadOnly")
                {
                    Validation.v.MsgBox("You are not Authorized. \n\r Please contact your Administrator");
                    return false;
                }
                else
                    return true;

            }
            catch (Exception ex)
            {
                // A failure while reading the rights is logged and treated as no access, so the
                // constructor closes the form.
                Errorlog.WriteError("ProcessRx", "CheckUserRights", ex.Message.ToString(), ex);
                Validation.v.MsgBox(ex.Message);
                return false;
            }

        }
        #endregion     

        #region "Variable Declartion"

        /// <summary>
        /// Grid source: the first table of DsAllRx from the last GetData call.
        /// </summary>
        private DataTable DtAllRx;
        private DataSet DsAllRx;
        private GARLADOR.BLL.Reports objReport = new GARLADOR.BLL.Reports();
        /// <summary>
        /// Second table of DsAllRx; Total reads the TotalValue column of its first row.
        /// </summary>
        private DataTable dtTotal;
        /// <summary>
        /// Comma-separated status list built by RXStatus and passed unchanged to AllRxReport; empty
        /// means no status filter.
        /// </summary>
        private string strRXStatus = string.Empty;
        private string planId = string.Empty;
        /// <summary>
        /// recordid and TLID come from the last row handled by setdata; btnView_Click uses recordid
        /// and btnTransmit_Click uses TLID.
        /// </summary>
        public string recordid;
        public string TLID;
        ProcessRx frmRx;
        /// <summary>
        /// arrrxid holds the split record ids from selectedRecord, and arrRx holds one RefillAction
        /// per id that EditRx keeps.
        /// </summary>
        string[] arrrxid;
        RefillAction[] arrRx;
        string selectedRecord = "";
        RxTransmit objTransmit;
        DataTable dtPending;
        /// <summary>
        /// True only while btnComplete_Click runs EditRx, which turns on the pending-quantity
        /// check.
        /// </summary>
        bool FlagMode = false;

        #endregion

        #region Event
        /// <summary>
        ///  Keydown functionality
        /// </summary>
        private void obj_KeyDown_Enter(object sender, EventArgs e)
        {
            // Controls.Find searches child controls recursively by the sender's name, so a control
            // inside a container still gets the focus colour.
            Allctrls = this.Controls.Find(((Control)sender).Name, true);
            if (Allctrls.Length > 0)
                ClsGeneral.setctrlbackcoloronCurrentControl(Allctrls[0]);
        }

        private void obj_KeyDown_Leave(object sender, EventArgs e)
        {
            try
            {
                // Leaving a control restores its normal colour through the same name lookup used
                // on Enter.
                Allctrls = this.Controls.Find(((Control)sender).Name, true);
                if (Allctrls.Length > 0)
                    ClsGeneral.setctrlbackcoloronControl(Allctrls[0]);
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("allrxq", "obj_KeyDown_Leave", ex.Message, ex);
            }

        }

        /// <summary>
        /// Load Event
        /// </summary>
        private void AllRxQ_Load(object sender, EventArgs e)
        {
            try
            {
                BindPlans();
                // The default range runs from one month before the global current date to that
                // date, for example 2024-02-15 to 2024-03-15.
                dtpFromDate.Value = GlobalData.GlobalVariables.CurrentDate.AddMonths(-1);
                dtpToDate.Value = GlobalData.GlobalVariables.CurrentDate;
                // With Unbilled and Rejected checked and Hold cleared, RXStatus produces "7,4" on
                // the first Generate.
                chkUnbilled.Checked = true;
                chkRejected.Checked = true;
                chkHold.Checked = false;

                txtSNo.Focus();
                txtSNo.Select();
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("InsurancePlan", "AllRxQ_Load", ex.Message.ToString(), ex);
                Validation.v.MsgBox(ex.Message);
            }

        }

        /// <summary>
        /// To Retrieve All Plan Name from Table
        /// </summary>
        private void BindPlans()
        {
            try
            {
                GARLADOR.BLL.Insurance objInsurance = new GARLADOR.BLL.Insurance();
                // The plan list comes back as a DataTable whose RecordID and PlanCode columns feed
                // the combo box.
                System.Data.DataTable dtplan = objInsurance.ListCombo();

                // The new row gets only the "All Plans" text in the table's second column; its
                // RecordID stays empty, and GetData recognises this row by index 0 rather than by
                // value.
                System.Data.DataRow dr = dtplan.NewRow();
                dr[1] = "All Plans";
                dtplan.Rows.InsertAt(dr, 0);
                // AcceptChanges marks the inserted row as unchanged, so the table has no pending
                // edits when it is bound.
                dtplan.AcceptChanges();

                cmbPlan.DataSource = dtplan;
                cmbPlan.ValueMember = "RecordID";
                cmbPlan.DisplayMember = "PlanCode";
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("UnbilledPrescriptionLog", "BindPlans", ex.Message, ex);
            }
        }

        /// <summary>
        /// To Set The Rx Status Filter From The Checked Options.
        /// </summary>
        public void RXStatus()
        {
            try
            {
                // Conditions are tested in order and the first match wins. For example, with
                // Unbilled and Rejected checked and Hold cleared, the first two tests fail and the
                // third gives "7,4". The two branches differ only when Unbilled alone is checked:
                // "7" here, "7,4" in the other branch.
                if (statusFiltervisible == true)
                {
                    if (chkUnbilled.Checked && chkHold.Checked && chkRejected.Checked)
                    {
                        strRXStatus = "7,9,6,4";
                    }
                    else if (chkUnbilled.Checked && chkHold.Checked)
                    {
                        strRXStatus = "7,6";
                    }
                    else if (chkUnbilled.Checked && chkRejected.Checked)
                    {
                        strRXStatus = "7,4"; 
                    }
                    else if (chkHold.Checked && chkRejected.Checked)
                    {
                        strRXStatus = "6,4"; 
                    }

                    else if (chkHold.Checked)
                    {
                        strRXStatus = "6";
                    }

                    else if (chkRejected.Checked)
                    {
                        strRXStatus = "4";
                    }
                    else if (chkUnbilled.Checked)
                    {
                        strRXStatus = "7";
                    }
                    else
                    {
                        // With no box checked the list is empty, which the report call receives as
                        // is.
                        strRXStatus = ""; //ALL
                    }

                }
                else
                {
                    if (chkUnbilled.Checked && chkHold.Checked && chkRejected.Checked)
                    {
                        strRXStatus = "7,9,6,4";
                    }
                    else if (chkUnbilled.Checked && chkHold.Checked)
                    {
                        strRXStatus = "7,6";
                    }
                    else if (chkUnbilled.Checked && chkRejected.Checked)
                    {
                        strRXStatus = "7,4";
                    }
                    else if (chkHold.Checked && chkRejected.Checked)
                    {
                        strRXStatus = "6,4"; //--REJECTED & HOLD=4,6
                    }

                    else if (chkHold.Checked)
                    {
                        strRXStatus = "6";    //--ONLY HOLD=6
                    }
                    else if (chkRejected.Checked)
                    {
                        strRXStatus = "4";   //--ONLY REJECTED=4
                    }
                    else if (chkUnbilled.Checked)
                    {
                        strRXStatus = "7,4";
                    }

                    else
                    {
                        strRXStatus = ""; //ALL
                    }
                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("UnbilledPrescriptionLog", "RXStatus", ex.Message, ex);
            }
        }

        private void GetData(bool showmsg)
        {
            // Any earlier row selection is void after a reload, so the action buttons start
            // disabled and only setdata turns one back on.
            btnView.Enabled = false;
            btnTransmit.Enabled = false;
            btnComplete.Enabled = false;

            ClsGeneral.EnabledButton(new Button[] { btnView, btnComplete, btnTransmit }, false);
            RXStatus();
            // Index 0 is the "All Plans" row from BindPlans, so an empty planId is sent instead of
            // its empty RecordID.
            if (cmbPlan.SelectedIndex == 0)
                planId = "";
            else
                planId = cmbPlan.SelectedValue.ToString();


            // The call must return a DataSet with at least two tables: rows in Tables[0] and the
            // grand total in Tables[1].
            DsAllRx = objReport.AllRxReport(planId, Convert.ToDateTime(dtpFromDate.Value), Convert.ToDateTime(dtpToDate.Value), strRXStatus);


            DtAllRx = DsAllRx.Tables[0];
            dtTotal = DsAllRx.Tables[1];
            // With rows, the grid and the totals panel are shown and styled; otherwise both are
            // hidden and the labels are cleared.
            if (DtAllRx.Rows.Count > 0)
            {
                dgvSearch.Visible = true;
                grpTotal.Visible = true;
                dgvSearch.DataSource = DtAllRx;
                SetDisplayColumnWidth();
                Total();
                // The row count is shown as the SNo total, for example "42" for 42 returned rows.
                lblTotalSNo.Text = DtAllRx.Rows.Count.ToString();
                lblTotalQty.Text = "0";
                lblTotalQty.Visible = false;
            }
            else
            {
                // showmsg is false when AllRxQ_Enter reloads silently, so an empty result raises
                // no message there.
                if (showmsg == true)
                {
                    Validation.v.MsgBox("Record not Found..!!");
                }

                dgvSearch.DataSource = null;
                dgvSearch.Visible = false;
                grpTotal.Visible = false;
                dtpFromDate.Focus();
                lblTotalQty.Text = "0";
                lblTotalSNo.Text = "";
                lblTotalValue.Text = "";
            }
        }

        /// <summary>
        /// To Set Display Of All Column
        /// </summary>
        private void SetDisplayColumnWidth()
        {
            try
            {
                // Column lists are passed to ClsGeneral.DgvSetting exactly as written; their names
                // must match the report's column names.
                ClsGeneral.DgvSetting(dgvSearch, true, "Total,Dis QTY,Rem QTY,Dispensed QTY,QIH,AcqCost,Copay,Ins Paid","SNo,Select,AutoRef,Type");
                dgvSearch.DefaultCellStyle.Font = new Font(dgvSearch.DefaultCellStyle.Font.FontFamily, 6.75F, FontStyle.Regular);

                // The grid accepts edits, but the loop below locks every column except "select",
                // so only the checkbox column can change.
                dgvSearch.ReadOnly = false;

                foreach (DataGridViewColumn col in dgvSearch.Columns)
                {
                    if (col.Name.ToLower() == "select")
                    {
                    }
                    else
                        col.ReadOnly = true;
                }

                // Hidden columns keep their values, so setdata can still read Recordid and TLID
                // after they are hidden. A missing column name throws here, and the catch skips
                // every setting after it.
                dgvSearch.Columns["Recordid"].Visible = false;
                dgvSearch.Columns["Sort"].Visible = false;
                dgvSearch.Columns["TLID"].Visible = false;
                dgvSearch.Columns["Select"].Width = 20;
                dgvSearch.Columns["Select"].HeaderText = "";
                dgvSearch.Columns["SNo"].Width = 25;
                dgvSearch.Columns["Rx#"].Width = 50;
                dgvSearch.Columns["FillDate"].Width = 50; 
                dgvSearch.Columns["RxS"].Width = 30;
                dgvSearch.Columns["DispS"].Width = 40;
                dgvSearch.Columns["Pending Status"].Width = 50;
                dgvSearch.Columns["Pending Status"].HeaderText = "Pstatus";
                dgvSearch.Columns["Patient"].Width = 90;
                dgvSearch.Columns["Drug"].Width = 90;
                dgvSearch.Columns["Dispensed QTY"].Width = 50;
                dgvSearch.Columns["Dispensed Qty"].HeaderText = "DisQty";
                dgvSearch.Columns["Rem QTY"].Width = 50;
                dgvSearch.Columns["Rem QTY"].HeaderText = "RemQty";
                dgvSearch.Columns["QtyInHand"].Visible = false;
                dgvSearch.Columns["Ins Plan"].Width = 90;
                dgvSearch.Columns["AcqCost"].Width = 50;
                dgvSearch.Columns["AcqCost"].HeaderText = "ACost";
                dgvSearch.Columns["Copay"].Width = 50;
                dgvSearch.Columns["Ins Paid"].Width = 70;
                dgvSearch.Columns["Total"].Width = 50;
                dgvSearch.Columns["AutoRef"].Width = 50;
                dgvSearch.Columns["Type"].Width = 50;
                dgvSearch.Columns["PendingStatus"].Visible = false;
                dgvSearch.Columns["InsuranceID"].Visible = false;
                dgvSearch.Columns["PatientID"].Visible = false;
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("UnbilledPrescriptionLog", "SetDisplayColumnWidth", ex.Message, ex);
            }
        }

        /// <summary>
        /// Total Of  All SNO
        /// </summary>
        public void Total()
        {
            try
            {
                // Example: TotalValue 1234.5 is formatted as "1234.50", then prefixed to "Total :
                // 1234.50" in black. An empty value or no total row gives "Total : 0.00" in red
                // and returns early.
                if (dtTotal.Rows.Count > 0)
                {
                    if (string.IsNullOrEmpty(dtTotal.Rows[0]["TotalValue"].ToString()))
                    {
                        lblTotalValue.Text = "Total : 0.00";
                        lblTotalValue.ForeColor = Color.Red;
                        return;
                    }

                    lblTotalValue.Text = string.Format("{0:0.00}", Convert.ToDouble(dtTotal.Rows[0]["TotalValue"].ToString()));

                }
                else
                {
                    lblTotalValue.Text = "Total : 0.00";
                    lblTotalValue.ForeColor = Color.Red;
                    return;
                }
                // This prefix is reached only on the non-empty path, because both zero cases
                // return before it.
                lblTotalValue.Text = "Total : " + lblTotalValue.Text;
                lblTotalValue.ForeColor = Color.Black;
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("UnbilledPrescriptionLog", "Total", ex.Message, ex);
            }
        }

        /// <summary>
        /// To Generate report 
        /// </summary>
        private void btnGenReport_Click(object sender, EventArgs e)
        {                
            // Passing true makes an empty result show "Record not Found..!!".
            GetData(true);
            txtSNo.Focus();
            txtSNo.Select();
        }

        /// <summary>
        /// Form Cancel Click Function
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void setdata(int eRowIndex)
        {
            // A negative index comes from header clicks, and such clicks change nothing.
            if (eRowIndex < 0)
                return;
            // Every checked row is cleared first, so after a click at most one row stays checked.
            foreach (DataGridViewRow row in dgvSearch.Rows)
            {
                if (Convert.ToBoolean(dgvSearch.Rows[row.Index].Cells["select"].Value))
                {
                    dgvSearch.Rows[row.Index].Cells["select"].Style.SelectionBackColor = ClsGeneral.GridSNoEmptyColor;
                    dgvSearch.Rows[row.Index].Cells["SNo"].Style.SelectionBackColor = ClsGeneral.GridSNoEmptyColor;
                    dgvSearch.Rows[row.Index].Cells["select"].Value = false;
                }
            }

            if (eRowIndex > -1)
            {

                // The loop has already cleared this row, so the negation always leaves the clicked
                // row checked.
                dgvSearch.Rows[eRowIndex].Cells["select"].Value = !Convert.ToBoolean(dgvSearch.Rows[eRowIndex].Cells["select"].Value);

                // Convert.ToString turns null or DBNull into an empty string, so recordid and TLID
                // are never null once a row has been handled.
                recordid = Convert.ToString(dgvSearch.Rows[eRowIndex].Cells["Recordid"].Value);
                TLID = Convert.ToString(dgvSearch.Rows[eRowIndex].Cells["TLID"].Value);
                // RxS is tested before Pending Status. A row with RxS "T-Q" enables only Transmit,
                // "T-R" only View Response, and Pending Status "Pending" or "PartiallFill" only
                // Complete. Any other row disables all three.
                if (dgvSearch.Rows[eRowIndex].Cells["RxS"].Value.ToString() == "T-Q")
                {
                    btnView.Enabled = false;
                    btnComplete.Enabled = false;
                    btnTransmit.Enabled = true;
                    ClsGeneral.EnabledButton(new Button[] { btnTransmit }, true);
                    ClsGeneral.EnabledButton(new Button[] { btnView, btnComplete }, false);
                    ClsGeneral.SelectedButton(btnTransmit);
                    btnTransmit.Focus();
                    btnTransmit.Select();
                }
                else if (dgvSearch.Rows[eRowIndex].Cells["RxS"].Value.ToString() == "T-R")
                {
                    btnTransmit.Enabled = false;
                    btnComplete.Enabled = false;
                    btnView.Enabled = true;
                    ClsGeneral.EnabledButton(new Button[] { btnView }, true);
                    ClsGeneral.EnabledButton(new Button[] { btnTransmit, btnComplete }, false);
                    ClsGeneral.SelectedButton(btnView);
                    btnView.Focus();
                    btnView.Select();
                }
                else if (dgvSearch.Rows[eRowIndex].Cells["Pending Status"].Value.ToString() == "Pending" || dgvSearch.Rows[eRowIndex].Cells["Pending Status"].Value.ToString() == "PartiallFill")
                {
                    btnTransmit.Enabled = false;
                    btnComplete.Enabled = true;
                    btnView.Enabled = false;
                    ClsGeneral.EnabledButton(new Button[] { btnComplete }, true);
                    ClsGeneral.EnabledButton(new Button[] { btnTransmit, btnView }, false);
                    ClsGeneral.SelectedButton(btnComplete);
                    btnComplete.Focus();
                    btnComplete.Select();
                }
                else
                {
                    btnTransmit.Enabled = false;
                    btnComplete.Enabled = false;
                    btnView.Enabled = false;
                    ClsGeneral.EnabledButton(new Button[] { btnTransmit, btnComplete, btnView }, false);
                }
                // The checked row gets the selected colour on its select and SNo cells so that it
                // stays marked when the grid's own selection moves.
                if (Convert.ToBoolean(dgvSearch.Rows[eRowIndex].Cells["select"].Value))
                {
                    dgvSearch.Rows[eRowIndex].Cells["select"].Style.SelectionBackColor = ClsGeneral.GridSNoColor;
                    dgvSearch.Rows[eRowIndex].Cells["SNo"].Style.SelectionBackColor = ClsGeneral.GridSNoColor;
                    dgvSearch.Rows[eRowIndex].Cells["SNo"].Style.SelectionForeColor = System.Drawing.Color.Black;
                }    
                // Passing an empty flag repaints BackColor for all rows, which clears the colour
                // left on rows that were unchecked by the loop above.
                DgvSNoChangeColor("");
            }

        }

        private void dgvSearch_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            setdata(e.RowIndex);
        }

        /// <summary>
        /// To Move Form On The Basis Of Selected Record.
        /// </summary>        
        private void btnEdit_Click(object sender, EventArgs e)
        {                       
            EditRx();
        }

        /// <summary>
        /// The "find" flag paints checked rows through SelectionBackColor; any other flag paints
        /// them through BackColor. Unchecked rows get the empty colour through BackColor in both
        /// modes.
        /// </summary>
        private void DgvSNoChangeColor(string flag)
        {
            // EndEdit commits a checkbox edit still in progress, so the Value read in the loop
            // includes the user's latest click.
            dgvSearch.EndEdit();
            foreach (DataGridViewRow row in dgvSearch.Rows)
            {
                if (flag == "find")
                {
                    if (Convert.ToBoolean(row.Cells["select"].Value))
                    {
                        row.Cells["select"].Style.SelectionBackColor = ClsGeneral.GridSNoColor;
                        row.Cells["SNo"].Style.SelectionBackColor = ClsGeneral.GridSNoColor;
                        row.Cells["SNo"].Style.SelectionForeColor = System.Drawing.Color.Black;
                    }
                    else
                    {
                        row.Cells["select"].Style.BackColor = ClsGeneral.GridSNoEmptyColor;
                        row.Cells["SNo"].Style.BackColor = ClsGeneral.GridSNoEmptyColor;
                    }
                }
                else
                {
                    if (Convert.ToBoolean(row.Cells["select"].Value))
                    {
                        row.Cells["select"].Style.BackColor = ClsGeneral.GridSNoColor;
                        row.Cells["SNo"].Style.BackColor = ClsGeneral.GridSNoColor;
                        row.Cells["SNo"].Style.SelectionForeColor = System.Drawing.Color.Black;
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

        /// <summary>
        /// To Find Text Perticular Record In Grid..
        /// </summary>     
        private void txtSNo_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Only digits and control keys reach the box; Enter is a control key, so it still gets
            // through to the search below.
            e.Handled = !char.IsDigit(e.KeyChar) && !char.IsControl(e.KeyChar);

            if (e.KeyChar == (char)13)
            {
                if (dgvSearch.Controls.Count > 0 && dgvSearch.Visible == true)
                {
                    // The grid's row count is stored in ClsGeneral.MaxRowCount before Search_SNo
                    // checks the typed value.
                    ClsGeneral.MaxRowCount = dgvSearch.Rows.Count;
                    if (ClsGeneral.Search_SNo(txtSNo))
                    {
                        foreach (DataGridViewRow row in dgvSearch.Rows)
                        {
                            // The match is an exact string comparison against the SNo cell, and
                            // only the first matching row is handled by setdata.
                            if (ClsGeneral.SearchSNo == row.Cells["SNo"].Value.ToString())
                            {
                                setdata(row.Index);
                                break;
                            }
                        }

                    }
                    else
                    {
                        // When the search fails, the text is selected so the next number the user
                        // types replaces it.
                        txtSNo.Focus();
                        txtSNo.SelectAll();
                    }
                }
                // The recolouring runs on every Enter press, even when the grid is hidden or
                // nothing matched.
                DgvSNoChangeColor("find");
            }

        }
        /// <summary>
        /// Keyboard focus reuses the mouse hover handlers, so a focused button looks the same as a
        /// hovered one.
        /// </summary>
        private void btnCancel_Enter(object sender, EventArgs e)
        {
            btnCancel_MouseEnter(sender, e);
        }
        private void btnCancel_Leave(object sender, EventArgs e)
        {
            btnCancel_MouseLeave(sender, e);
        }

        private void btnCancel_MouseEnter(object sender, EventArgs e)
        {
            ClsGeneral.MouseHoverSelect((Button)sender);
        }
        private void btnCancel_MouseLeave(object sender, EventArgs e)
        {
            // On mouse leave, the button's style is set again from its current Enabled state,
            // undoing the hover look without enabling a disabled button.
            ClsGeneral.EnabledButton(new Button[] { (Button)sender }, ((Button)sender).Enabled);
        }

        private void AllRxQ_Enter(object sender, EventArgs e)
        {
            // The global ControlRemoved flag requests a reload when the form is re-entered;
            // clearing it afterwards stops later entries from reloading again.
            if (GlobalData.GlobalVariables.ControlRemoved)
            {
                GetData(false);
                txtSNo.Focus();
                txtSNo.Select();
                // "%f" is the SendKeys notation for Alt+F, sent after the text box has focus.
                SendKeys.Send("%f");
                GlobalData.GlobalVariables.ControlRemoved = false;
            }
        }

        private void btnTransmit_Click(object sender, EventArgs e)
        {
            objTransmit = new RxTransmit("Transmission");
            // The parent form must be a ProcessRx, or this cast throws.
            objTransmit.mdiparent = (ProcessRx)this.ParentForm;
            // TLID is null only if no row has been handled by setdata since the form opened.
            if (TLID == null)
            {
                Validation.v.MsgBox("No Record Selected..!!");
            }
            else
            {
                objTransmit.TransmitAllRxQ(TLID);
            }
          
        }

        private void btnView_Click(object sender, EventArgs e)
        {
            try
            {
                GARLADOR.ShowResponse2 objShowResponse = new ShowResponse2();
                // Four buttons on the response form are hidden before it is shown from this queue.
                objShowResponse.btnSendToPrintQueue.Visible = false;
                objShowResponse.button2.Visible = false;
                objShowResponse.button3.Visible = false;
                objShowResponse.btnReturnToRx.Visible = false;

                objShowResponse.Rxid = recordid;
                if (recordid != null)
                {
                    // The query takes the newest transmission row for this Rx (highest recordid)
                    // that is not accepted, not reversed and not COB. Single quotes in recordid
                    // are doubled before it is placed in the text.
                    DataTable dt = GARLADOR.BLL.DB.GetData("select top 1 * from rx_claimtransmission where rxid= isnull('" + recordid.Replace("'", "''") + "','') and isclaimaccepted =0 and isreversed =0 and iscob=0 order by recordid desc ");
                    // If no such transmission exists, the method returns without a message and
                    // nothing opens.
                    if (dt.Rows.Count > 0)
                    {
                        objShowResponse.ClaimIDs = dt.Rows[0]["RecordID"].ToString();
                        ((ProcessRx)this.ParentForm).LoadForm(objShowResponse);
                    }
                }
                else
                {
                    Validation.v.MsgBox("No Record Selected..!!");
                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("UnbilledPrescriptionLog", "EditRx", ex.Message, ex);
            }
        }

        private void btnComplete_Click(object sender, EventArgs e)
        {
            // FlagMode is set only for the EditRx call and is cleared again afterwards.
            FlagMode = true;
            EditRx();
            FlagMode = false;
        }

        private void EditRx()
        {
            selectedRecord = "";
            // ClsGeneral.GetCheckedDetail returns the recordid values of checked rows; this code
            // splits the result on commas and treats an empty string as no selection.
            selectedRecord = ClsGeneral.GetCheckedDetail(dgvSearch, "select", "recordid");
            if (selectedRecord == "")
            {
                Validation.v.MsgBox("No Record Selected..!!");
                txtSNo.Focus();
                txtSNo.SelectAll();              
            }
            else
            {
                arrrxid = null;
                arrrxid = selectedRecord.Split(Convert.ToChar(","));
                // The array is sized for every id. Ids skipped by the quantity check leave null
                // slots at the end, because p advances only for ids that are kept.
                arrRx = new RefillAction[arrrxid.Length];
                int p = 0;
                foreach (string i in arrrxid)
                {
                    if (FlagMode == true)
                    {
                        // The pending queue is fetched from the Rxp_PendingQ procedure again for
                        // each id and filtered by that id's recordid.
                        dtPending = DB.GetDataBySPName("Rxp_PendingQ");
                        DataRow[] dr = dtPending.Select("recordid = " + i);
                        if (dr.Length > 0)
                        {
                            if (dr[0]["Pendingstatus"].ToString() == "1") //---Partial
                            {
                                // The check applies only to partial rows. Example: QtyInHand 30
                                // and Dis 30 gives 30 <= 30, so this Rx is skipped with a message;
                                // QtyInHand 40 lets it through.
                                if (Convert.ToDecimal(dr[0]["QtyInHand"].ToString()) <= Convert.ToDecimal(dr[0]["Dis"].ToString()))
                                {
                                    Validation.v.MsgBox(" Rx# " + dr[0]["Rx#"].ToString() + " Qty filled exeeds Qty in hand");
                                    continue;
                                }
                            }
                        }
                    }
                    // Each kept id becomes a RefillAction with OpenMode "2" and the id as the
                    // record to edit.
                    arrRx[p] = new RefillAction();
                    arrRx[p].OpenMode = "2";
                    arrRx[p].RxRecordIDForEdit = i;
                    p++;
                }

                if (arrRx.Length > 0)
                {
                    // arrRx[0] is null only when every id was skipped, and then nothing is opened.
                    if (arrRx[0] != null)
                    {
                        // The parent ProcessRx receives the whole list and starts at its first
                        // entry; that entry also becomes the comparison record.
                        frmRx = (GARLADOR.ProcessRx)this.ParentForm;
                        frmRx.OpenMode = 2;
                        frmRx.FromProfile = 1;
                        frmRx.RxRecordIDForEdit = arrRx[0].RxRecordIDForEdit;
                        frmRx.ArrRxIDs = arrRx;
                        frmRx.RxRecordIDForCompare = arrRx[0].RxRecordIDForEdit;
                        // ControlRemoved is cleared before the parent loads the Rx form.
                        GlobalData.GlobalVariables.ControlRemoved = false;

                        // The Rx form is loaded before this form closes, and the cursor is reset
                        // afterwards.
                        frmRx.LoadRxForm();
                        Close();
                        frmRx.SetCursor(false); 
                    }
                }
            }
        }

        private void btnSelectAll_Click(object sender, EventArgs e)
        {
            selectdgv(true);
        }

        /// <summary>
        /// To Select All Or Deselect All 
        /// </summary>
        private void selectdgv(bool res)
        {
            try
            {
                // Every row's Select cell gets the same value, and then all rows are recoloured.
                foreach (DataGridViewRow dr in dgvSearch.Rows)
                {
                    dr.Cells["Select"].Value = res;
                }
                DgvSNoChangeColor("");
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("PendingQ", "selectdgv()", ex.Message, ex);
                Validation.v.MsgBox(ex.Message);
            }
        }

        private void btnUnselectall_Click(object sender, EventArgs e)
        {
            selectdgv(false);
        }

        #region pritnreport
        private void btnPrintReport_Click(object sender, EventArgs e)
        {
            try
            {
                // Printing needs at least one grid row; otherwise the user is sent back to
                // Generate.
                if (dgvSearch.Rows.Count > 0)
                {
                    Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
                    // The grid, title and date range (formatted MM/dd/yyyy) are handed to
                    // ClsGeneral.DgvPrinting before the preview shows printDocument1.
                    ClsGeneral.DgvPrinting(dgvSearch, printDocument1, "All Rx Report", dtpFromDate.Value.ToString("MM/dd/yyyy"), dtpToDate.Value.ToString("MM/dd/yyyy"));
                    PrintPreviewDialog pp = new PrintPreviewDialog();
                    pp.Document = printDocument1;
                    pp.Width = 850;
                    pp.Height = 600;
                    // A zoom of 1 shows the page at full size inside an 850 by 600 preview window.
                    pp.PrintPreviewControl.Zoom = 1;
                    ClsGeneral.BackGroundPopup(pp);

                }
                else
                {
                    Validation.v.MsgBox("No record found..!!");
                    btnGenReport.Focus();
                }
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("All Rx Report", "PrintReport", ex.Message, ex);
                Validation.v.MsgBox(ex.Message);
            }
        }

        private void printDocument1_PrintPage(object sender, PrintPageEventArgs e)
        {
            try
            {
                // DrawDataGridView reports whether rows remain; HasMorePages is set only then, so
                // printing stops after the last page.
                bool more = ClsGeneral.MyDataGridViewPrinter.DrawDataGridView(e.Graphics);
                if (more == true)
                    e.HasMorePages = true;
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("All Rx Report", "printDocument1_PrintPage", ex.Message, ex);
            }
        }
        #endregion
        #endregion

        #region Enter-KeyUp Event

        /// <summary>
        /// Pressing Enter moves through the filters in tab order: Unbilled, Rejected, Hold, From,
        /// To, Plan, then Generate.
        /// </summary>
        private void chkUnbilled_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13)
            {
                chkRejected.Focus();
                chkRejected.Select();
            }
        }

        private void chkRejected_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13)
            {
                chkHold.Focus();
                chkHold.Select();
            }
        }

        private void chkHold_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13)
            {
                dtpFromDate.Focus();
                dtpFromDate.Select();
            }
        }

        private void dtpFromDate_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13)
            {
                dtpToDate.Focus();
                dtpToDate.Select();
            }
        }

        private void dtpToDate_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13)
            {
                cmbPlan.Focus();
                cmbPlan.Select();
            }
        }

        private void cmbPlan_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13)
            {
                btnGenReport.Focus();
                btnGenReport.Select();
            }
        }

        #endregion  	

        private void AllRxQ_KeyDown(object sender, KeyEventArgs e)
        {
            // Key value 27 is Escape, which closes the form from anywhere on it.
            if (e.KeyValue == 27)
            {              
                this.Close();
            }
        }

        private void dgvSearch_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            try
            {
                // Any exception from the sorting helper is discarded, so a header click never
                // shows an error.
                ClsGeneral.DgvSortingSetting(dgvSearch);
            }
            catch
            {
            }
        }
    }
}
