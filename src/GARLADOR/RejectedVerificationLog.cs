/*
 * Shows rejected verification records in a grid, lets the user tick rows, and passes the ticked
 * record IDs to the parent ProcessRx form for editing. On load the date pickers get a default
 * window around the current date, and unless statusFiltervisible is set, GetData queries
 * objReport.RejVerifiedQ, binds the first returned table and formats columns by name in
 * SetDisplayColumnWidth. The ticked state lives only in each row's "select" cell; cell clicks and
 * the Select All and Unselect All buttons change it, and DgvSNoChangeColor repaints the rows to
 * match. EditRx reads the ticked RecordID values, turns each numeric one into a RefillAction, and
 * loads them into the parent form. Printing hides the columns the user did not choose, records
 * them in AllVisibleColumns, and the EndPrint handler shows them again.
 */
using System;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using System.Drawing.Printing;


namespace GARLADOR
{
    public partial class RejectedVerificationLog : Form
    {
        /// <summary>
        /// Scratch array reused by the focus-colour handlers; it holds only the result of the
        /// latest Controls.Find call.
        /// </summary>
        Control[] Allctrls; //Declared to get all Controls.
        GARLADOR.BLL.Reports objReport = new GARLADOR.BLL.Reports();
        /// <summary>
        /// Built by EditRx with one slot per comma-separated ID; slots are filled in order for
        /// numeric IDs only, so slots past the last numeric ID stay null.
        /// </summary>
        RefillAction[] arrRx = null;  //Declared to hold prefill RX data to display to RX form
        string[] arrrxid = null;  //Declared to hold prefill RX RxID to display to RX form

        /// <summary>
        /// Cached on the first EditRx call by casting ParentForm, so this form must be hosted
        /// inside a ProcessRx for editing to work.
        /// </summary>
        ProcessRx frmRx;
        DataTable dtTotal = new DataTable();
        string strRXStatus = string.Empty;
        string planId = string.Empty;
        /// <summary>
        /// Rights string from CheckUserRights; only "FullAccess" and "ReadOnly" let the form build
        /// its controls.
        /// </summary>
        public string Flag = "";

        /// <summary>
        /// When true, Load skips the first fetch, so the grid stays empty until Generate is
        /// clicked.
        /// </summary>
        public bool statusFiltervisible = false;
        string selectedRecord = "";
        string selectedRecord2 = "";
        /// <summary>
        /// When non-empty, EditRx takes its IDs from here, filtered through CorrectIDS, instead of
        /// from the ticked grid rows.
        /// </summary>
        string AllPagesSelectedRx = "";

        DataSet dsReport = null;
        DataTable dtReport = null;
        /// <summary>
        /// Comma-joined names of the columns PrintReport hid; printDocument1_EndPrint shows any
        /// hidden column whose name appears in it.
        /// </summary>
        string AllVisibleColumns = "";
        string Newstr = "";
        /// <summary>
        /// Mirrors chkFilterDate and decides whether GetData and Generate use the picker range or
        /// the wide default range.
        /// </summary>
        bool useDateFilter = false;
        public RejectedVerificationLog(bool visiblestatusfilter, string Caption)
        {
            try
            {
                // The rights check runs before any control exists. Its result is stored in Tag so
                // code holding the form can read it, and InitializeComponent runs only when access
                // is granted.
                this.Tag = CheckUserRights();
                if (!Convert.ToBoolean(this.Tag))
                {
                    this.Close();
                }
                else
                {
                    InitializeComponent();
                }

            }
            catch (Exception ex)
            {
                // Errors are shown to the user and also written to the error log under the form
                // and method name, the same pattern most handlers here use.
                Validation.v.MsgBox(ex.Message);

                BLL.Errorlog.WriteError("RejectedVerificationLog", "RejectedVerificationLog", ex.Message, ex);
            }
        }

        private bool CheckUserRights()
        {
            try
            {
                // Screen code "251" selects this screen's rights. Any value other than the two
                // accepted ones, or any exception during the lookup, makes the method return
                // false.
                Flag = ClsGeneral.GetUserRights("251"); //Find the rights associated with this user for  this screen
                if (Flag != "FullAccess" && Flag != "ReadOnly")
                {
                    Validation.v.MsgBox("You are not Authorized. \n\r Please contact your Administrator");
                    return false;
                }
                return true;

            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                BLL.Errorlog.WriteError("RejectedVerificationLog", "CheckUserRights", ex.Message, ex);
                return false;
            }
        }

        #region Events

        /// <summary>
        /// Searches nested controls too. If several controls share the sender's name, only the
        /// first match gets the highlight colour.
        /// </summary>
        private void obj_KeyDown_Enter(object sender, EventArgs e)
        {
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

        #endregion


        /// <summary>
        /// The pickers start disabled because the filter checkbox starts unticked. With the current
        /// date D, the defaults are D-7 to D+3, and the Load fetch passes false so an empty result
        /// shows no message.
        /// </summary>
        private void RejectedVerificationLog_Load(object sender, EventArgs e)
        {
            try
            {
                dtpFromDate.Enabled = false;
                dtpToDate.Enabled = false;
                toolTip1.ToolTipTitle = GlobalData.GlobalVariables.PharmacyName;
                dtpFromDate.Value = GlobalData.GlobalVariables.CurrentDate.AddDays(-7);
                dtpToDate.Value = GlobalData.GlobalVariables.CurrentDate.AddDays(3);
                if (!statusFiltervisible)
                {
                    GetData(false);
                }


            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                BLL.Errorlog.WriteError("RejectedVerificationLog", "RejectedVerificationLog_Load", ex.Message, ex);
            }
        }

      
        private void BindPlans()
        {
            try
            {
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                BLL.Errorlog.WriteError("RejectedVerificationLog", "BindPlans", ex.Message, ex);

            }
        }
        /// <summary>
        /// showmsg only controls the "Record not Found" popup: Load passes false so opening
        /// silently shows nothing, while Generate passes true.
        /// </summary>
        private void GetData(bool showmsg)
        {
            try
            {
                dsReport = new DataSet();
                dtReport = new DataTable();

                if (useDateFilter)
                {
                    dsReport = objReport.RejVerifiedQ(Convert.ToDateTime(dtpFromDate.Value), Convert.ToDateTime(dtpToDate.Value));
                }
                else
                {
                    // Without the filter, the pickers are reset to D-7 and D+3. The query then
                    // runs from D-7 moved back ten years up to D+3, so almost all records are
                    // returned while the pickers still show the short window.
                    dtpFromDate.Value = GlobalData.GlobalVariables.CurrentDate.AddDays(-7);
                    dtpToDate.Value = GlobalData.GlobalVariables.CurrentDate.AddDays(3);
                    dsReport = objReport.RejVerifiedQ(Convert.ToDateTime(dtpFromDate.Value.AddYears(-10)), Convert.ToDateTime(dtpToDate.Value));
                }

                // Only the first table of the returned set is read. An empty table unbinds the
                // grid and hides the whole report panel.
                dtReport = dsReport.Tables[0];
                if (dtReport.Rows.Count > 0)
                {
                    PnlReport.Visible = true;
                    dgvSearch.DataSource = dtReport;
                    // Must run after DataSource is set, because it looks up columns by names that
                    // exist only once the table is bound.
                    SetDisplayColumnWidth();
                    dtpFromDate.Focus();
                    dtpFromDate.Select();

                }
                else
                {
                    if (showmsg)
                        Validation.v.MsgBox("Record not Found..!!");
                    dgvSearch.DataSource = null;
                    PnlReport.Visible = false;
                }
                // With the filter on, focus starts at the From picker so the Enter-key chain
                // (From, To, Generate) can begin; otherwise it starts on Generate.
                if (useDateFilter)
                {
                    dtpFromDate.Focus();
                    dtpFromDate.Select();
                }
                else
                {
                    btnGenReport.Focus();
                    btnGenReport.Select();
                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                BLL.Errorlog.WriteError("RejectedVerificationLog", "GetData", ex.Message, ex);

            }
        }

        /// <summary>
        /// Each lookup assumes the bound table has that column name. A missing column throws, the
        /// error is shown and logged, and every setting after that line is left unapplied.
        /// </summary>
        private void SetDisplayColumnWidth()
        {
            try
            {
                ClsGeneral.DgvSetting(dgvSearch, true, "Total,RxID,Qty", "SNo,Select,RxS,Action");
                dgvSearch.DefaultCellStyle.Font = new Font(dgvSearch.DefaultCellStyle.Font.FontFamily, 6.75f, FontStyle.Regular);
                // The grid is made editable as a whole, then every column except "select" is
                // locked, so the tick box is the only cell the user can change.
                dgvSearch.ReadOnly = false;

                foreach (DataGridViewColumn col in dgvSearch.Columns)
                {
                    if (col.Name.ToLower() == "select")
                    {
                    }
                    else
                        col.ReadOnly = true; // Sets all othet columns readonly
                }
                dgvSearch.Columns["recordid"].Visible = false;
                dgvSearch.Columns["Select"].Width = 30;
                dgvSearch.Columns["Select"].HeaderText = "";

                dgvSearch.Columns["SNo"].Width = 30;
                dgvSearch.Columns["SNo"].HeaderText = "";

                dgvSearch.Columns["FillDate"].Width = 50;
                dgvSearch.Columns["CreatedDate"].Visible = false;
                dgvSearch.Columns["Rx#"].Width = 50;
                dgvSearch.Columns["Patient Name"].Width = 120;
                dgvSearch.Columns["DrugName"].Width = 120;
                dgvSearch.Columns["Prescriber"].Width = 120;
                dgvSearch.Columns["Qty"].Width = 30;
                dgvSearch.Columns["Plan"].Width = 80;
                dgvSearch.Columns["Total"].Width = 60;
                dgvSearch.Columns["status"].Visible = false;
                dgvSearch.Columns["Isverified"].Visible = false;
                dgvSearch.Columns["VRecordID"].Visible = false;
                dgvSearch.Columns["Remarks"].HeaderText = "Remarks";
                dgvSearch.Columns["Remarks"].Width = 300;
                dgvSearch.Columns["Action"].Visible = false;
                dgvSearch.Columns["RxS"].Visible = false;

            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                BLL.Errorlog.WriteError("RejectedVerificationLog", "SetDisplayColumnWidth", ex.Message, ex);
            }
        }
        public void RXStatus()
        {
            try
            {
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                BLL.Errorlog.WriteError("RejectedVerificationLog", "RXStatus", ex.Message, ex);
            }
        }
        private void DefaultSettings()
        {
        }

        /// <summary>
        /// The date order is checked only when the filter is on. A From date later than the To date
        /// shows a message and skips the fetch, while equal dates pass.
        /// </summary>
        private void btnGenReport_Click(object sender, EventArgs e)
        {
            try
            {


                try
                {
                    Cursor.Current = Cursors.WaitCursor;
                    if (useDateFilter)
                    {
                        DateTime startDt = Convert.ToDateTime(dtpFromDate.Value);
                        DateTime endDt = Convert.ToDateTime(dtpToDate.Value);
                        // DateTime.Compare returns a positive number only when startDt is later.
                        // For example, From and To on the same day gives 0, so the fetch runs.
                        if (DateTime.Compare(startDt, endDt) > 0)  // check start date is less than or equal to end date
                        {
                            MessageBox.Show("From Date should be less than To Date");
                            dtpFromDate.Focus();
                            dtpFromDate.Select();
                        }
                        else
                        {
                            GetData(true);
                            dtpFromDate.Focus();
                            dtpFromDate.Select();
                        }
                    }
                    else
                    {
                        GetData(true);
                    }

                }
                catch (Exception ex)
                {
                    Validation.v.MsgBox(ex.Message);
                    BLL.Errorlog.WriteError("RejectedVerificationLog", "btnGenReport_Click", ex.Message, ex);
                }
            }
            finally
            {
            }
        }
        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void txtPlan_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// The popup gets the grid and a limit of 8 columns. When it returns with an empty
        /// selectedcolumns, nothing is printed; an empty grid shows "No Record Found" instead.
        /// </summary>
        private void btnPrintReport_Click(object sender, EventArgs e)
        {
            try
            {
                if (dgvSearch.Rows.Count > 0)
                {
                    PrintSelectPopup objPrint = new PrintSelectPopup();
                    objPrint.originalGRDView = this.dgvSearch;
                    ClsGeneral.MDIFormSetting(objPrint);
                    objPrint.maxcolallowed = 8;
                    objPrint.txtSNo.Focus();
                    ClsGeneral.BackGroundPopup(objPrint);
                    if (objPrint.selectedcolumns == "")
                        return;
                    try
                    {
                        PrintReport(objPrint.selectedcolumns);
                    }
                    catch (Exception ex)
                    {
                        Validation.v.MsgBox(ex.Message);
                        BLL.Errorlog.WriteError("RejectedVerificationLog", "btnPrintReport_Click", ex.Message, ex);
                    }
                }
                else
                {
                    Validation.v.MsgBox("No Record Found");
                }


            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                BLL.Errorlog.WriteError("RejectedVerificationLog", "btnPrintReport_Click", ex.Message, ex);
            }
        }

        private void btnCancel_Leave(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// The unchosen columns are hidden before ClsGeneral.DgvPrinting and the preview run, so
        /// they are left out of the pages; printDocument1_EndPrint later restores them from
        /// AllVisibleColumns.
        /// </summary>
        private void PrintReport(string visiblecolumns)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                AllVisibleColumns = "";
                foreach (DataGridViewColumn col in dgvSearch.Columns)
                {
                    if (dgvSearch.Columns[col.Name].Visible)
                    {
                        // This is a substring test on the chosen-column string, so a column stays
                        // visible when its name appears anywhere in that text.
                        if (!visiblecolumns.Contains(col.Name))
                        {
                            dgvSearch.Columns[col.Name].Visible = false;
                            AllVisibleColumns += Convert.ToString(col.Name) + ",";
                        }
                    }
                }
                ClsGeneral.DgvPrinting(dgvSearch, printDocument1, "Unbilled Prescription Log",
                dtpFromDate.Value.ToString("MM/dd/yyyy"), dtpToDate.Value.ToString("MM/dd/yyyy"));




                PrintPreviewDialog printPreviewDialog1 = new PrintPreviewDialog();
                printPreviewDialog1.Document = printDocument1;
                printPreviewDialog1.Width = 850;
                printPreviewDialog1.Height = 600;

                // A zoom of 1 shows the preview at full size.
                printPreviewDialog1.PrintPreviewControl.Zoom = 1;
                ClsGeneral.BackGroundPopup(printPreviewDialog1);
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                BLL.Errorlog.WriteError("RejectedVerificationLog", "PrintReport", ex.Message, ex);
            }
        }

        /// <summary>
        /// The "select" column is hidden only while a page is drawn and shown again right after.
        /// HasMorePages is set when the drawer reports rows left, which makes the preview ask for
        /// another page.
        /// </summary>
        private void printDocument1_PrintPage(object sender, PrintPageEventArgs e)
        {
            try
            {
                dgvSearch.Columns["select"].Visible = false;
                bool more = ClsGeneral.MyDataGridViewPrinter.DrawDataGridView(e.Graphics);
                if (more == true)
                    e.HasMorePages = true;
                dgvSearch.Columns["select"].Visible = true;
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                BLL.Errorlog.WriteError("RejectedVerificationLog", "printDocument1_PrintPage", ex.Message, ex);
            }
        }
        private void btnEdit_Click(object sender, EventArgs e)
        {
            this.EditRx();
        }

        /// <summary>
        /// The "select" column is not listed in AllVisibleColumns, because the PrintPage handler
        /// already shows it again after each page.
        /// </summary>
        private void printDocument1_EndPrint(object sender, PrintEventArgs e)
        {
            foreach (DataGridViewColumn col in dgvSearch.Columns)
            {
                if (!dgvSearch.Columns[col.Name].Visible)
                {
                    if (AllVisibleColumns.Contains(col.Name))
                    {
                        dgvSearch.Columns[col.Name].Visible = true;
                    }
                }
            }
        }

        /// <summary>
        /// Clicks on headers (index -1) are ignored. A Remarks cell shows its full text in a popup
        /// and does not toggle the row; a click on any other cell flips that row's tick.
        /// </summary>
        private void dgvSearch_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex > -1 && e.ColumnIndex > -1)
            {
                if (dgvSearch.Columns[e.ColumnIndex].Name.ToLower() == "remarks")
                {
                    Validation.v.MsgBox(Convert.ToString(dgvSearch.Rows[e.RowIndex].Cells["remarks"].Value));
                    return;
                }
                    dgvSearch.Rows[e.RowIndex].Cells["select"].Value = !Convert.ToBoolean(dgvSearch.Rows[e.RowIndex].Cells["select"].Value);
                    if (Convert.ToBoolean(dgvSearch.Rows[e.RowIndex].Cells["select"].Value))
                    {
                        // Selection colours are set so a ticked row still stands out while it is
                        // the selected row.
                        dgvSearch.Rows[e.RowIndex].Cells["select"].Style.SelectionBackColor = ClsGeneral.GridSNoColor;
                        dgvSearch.Rows[e.RowIndex].Cells["SNo"].Style.SelectionBackColor = ClsGeneral.GridSNoColor;
                        dgvSearch.Rows[e.RowIndex].Cells["SNo"].Style.SelectionForeColor = Color.Black;
                    }
                    else
                    {
                        dgvSearch.Rows[e.RowIndex].Cells["select"].Style.SelectionBackColor = ClsGeneral.GridSNoEmptyColor;
                        dgvSearch.Rows[e.RowIndex].Cells["SNo"].Style.SelectionBackColor = ClsGeneral.GridSNoEmptyColor;
                    }
                    DgvSNoChangeColor("");
            }
        }
        /// <summary>
        /// Committing the pending edit first makes the tick values read below match what the user
        /// just clicked. The non-"find" branch, used by every call shown, paints the normal
        /// BackColor of ticked and unticked rows.
        /// </summary>
        private void DgvSNoChangeColor(string flag)
        {
            dgvSearch.EndEdit();
            foreach (DataGridViewRow obj in dgvSearch.Rows)
            {
                if (flag == "find")
                {
                    if (Convert.ToBoolean(obj.Cells["select"].Value))
                    {
                        obj.Cells["select"].Style.SelectionBackColor = ClsGeneral.GridSNoColor;
                        obj.Cells["SNo"].Style.SelectionBackColor = ClsGeneral.GridSNoColor;
                        obj.Cells["SNo"].Style.SelectionForeColor = Color.Black;
                    }
                    else
                    {
                        obj.Cells["select"].Style.BackColor = ClsGeneral.GridSNoEmptyColor;
                        obj.Cells["SNo"].Style.BackColor = ClsGeneral.GridSNoEmptyColor;
                    }
                }
                else
                {
                    if (Convert.ToBoolean(obj.Cells["select"].Value))
                    {
                        obj.Cells["select"].Style.BackColor = ClsGeneral.GridSNoColor;
                        obj.Cells["SNo"].Style.BackColor = ClsGeneral.GridSNoColor;
                        obj.Cells["SNo"].Style.SelectionForeColor = Color.Black;
                    }
                    else
                    {
                        obj.Cells["select"].Style.BackColor = ClsGeneral.GridSNoEmptyColor;
                        obj.Cells["SNo"].Style.BackColor = ClsGeneral.GridSNoEmptyColor;
                    }
                }
            }
            dgvSearch.EndEdit();
        }

        /// <summary>
        /// Keyboard focus reuses the hover handlers, so tabbing onto a button looks the same as
        /// hovering the mouse over it.
        /// </summary>
        private void btnGenReport_Enter(object sender, EventArgs e)
        {
            this.btnGenReport_MouseEnter(sender, e);
        }

        private void btnGenReport_Leave(object sender, EventArgs e)
        {
            this.btnGenReport_MouseLeave(sender, e);
        }
        private void btnGenReport_MouseEnter(object sender, EventArgs e)
        {
            ClsGeneral.MouseHoverSelect((Button)sender);
        }

        /// <summary>
        /// Restores the button's look according to its current Enabled state. The cast requires the
        /// handler to be wired only to buttons.
        /// </summary>
        private void btnGenReport_MouseLeave(object sender, EventArgs e)
        {
            ClsGeneral.EnabledButton(new Button[] { (Button)sender }, ((Button)sender).Enabled);
        }
        private void txtSNo_KeyPress_1(object sender, KeyPressEventArgs e)
        {

        }

        

        /// <summary>
        /// The global ControlRemoved flag triggers one refresh and is then cleared, so the data is
        /// fetched again only the next time the flag is set.
        /// </summary>
        private void RejectedVerificationLog_Enter(object sender, EventArgs e)
        {
            if (GlobalData.GlobalVariables.ControlRemoved)
            {
                GetData(false);
                GlobalData.GlobalVariables.ControlRemoved = false;
            }
            dtpFromDate.Focus();
            dtpFromDate.Text = "";
        }

        /// <summary>
        /// Sets the tick on every row, then repaints all rows in one pass. Unselect All does the
        /// same with false.
        /// </summary>
        private void btnSelectAll_Click(object sender, EventArgs e)
        {
            foreach (DataGridViewRow obj in dgvSearch.Rows)
            {
                obj.Cells["Select"].Value = true;
            }
            DgvSNoChangeColor("");
        }

        private void btnUnSelect_Click(object sender, EventArgs e)
        {
            foreach (DataGridViewRow obj in dgvSearch.Rows)
            {
                obj.Cells["Select"].Value = false;
            }
            DgvSNoChangeColor("");
        }

        private void dgvSearch_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
           
        }

        /// <summary>
        /// IDs come from the ticked rows, or from AllPagesSelectedRx when that is set. With no IDs,
        /// a message is shown and focus moves to Select All.
        /// </summary>
        private void EditRx()
        {
            try
            {
                selectedRecord = "";
                if (AllPagesSelectedRx == "")
                {
                    selectedRecord = ClsGeneral.GetCheckedDetail(dgvSearch, "select", "RecordID");
                }
                else
                {
                    selectedRecord = CorrectIDS(AllPagesSelectedRx);
                }
                selectedRecord2 = "";
                if (selectedRecord == "" && selectedRecord2 == "")
                {
                    Validation.v.MsgBox("No Record Selected..!!");
                    btnSelectAll.Select();
                    btnSelectAll.Focus();
                    return;
                }

                if (selectedRecord == "" && selectedRecord2 != "")
                {

                    Newstr = selectedRecord2;
                }
                else if (selectedRecord != "" && selectedRecord2 == "")
                {
                    Newstr = selectedRecord;
                }
                else
                {
                    Newstr = selectedRecord + "," + selectedRecord2;
                }
                if (selectedRecord == "")
                {
                    return;
                }
                arrrxid = null;
                // Each piece becomes one array slot. For example, "12,abc,15" gives a length-3
                // array with slots 0 and 1 holding 12 and 15, and slot 2 left null.
                arrrxid = selectedRecord.Split(Convert.ToChar(","));
                arrRx = new RefillAction[arrrxid.Length];
                int h = 0;
                foreach (string rxid in arrrxid)
                {
                    if (!ClsGeneral.IsNumeric(rxid))
                        continue;
                    arrRx[h] = new RefillAction();
                    arrRx[h].OpenMode = "2";
                    arrRx[h].RxRecordIDForEdit = rxid;
                    h++;
                }
                if (arrRx.Length > 0)
                {
                    // If ParentForm is not a ProcessRx the cast throws, and if it is null the next
                    // line throws; both errors are shown and logged by the catch below.
                    if (frmRx == null)
                        frmRx = (ProcessRx)this.ParentForm;
                    frmRx.OpenMode = 2;
                    frmRx.FromProfile = 1;
                    // The first ID is both the record opened for editing and the comparison
                    // record, and the full array lets the parent form step through the rest.
                    frmRx.RxRecordIDForEdit = arrRx[0].RxRecordIDForEdit;
                    frmRx.ArrRxIDs = arrRx;
                    frmRx.RxRecordIDForCompare = arrRx[0].RxRecordIDForEdit;
                    // Cleared before the Rx form loads, so this form's Enter handler refreshes
                    // only if the flag is set again later.
                    GlobalData.GlobalVariables.ControlRemoved = false;
                    frmRx.LoadRxForm();
                    frmRx.SetCursor(true);

                }
            }
            catch (Exception ex)
            {
                BLL.Errorlog.WriteError("Verification Rejected Q", "btnVerifyAll_Click", ex.Message, ex);
                Validation.v.MsgBox(ex.Message);
            }
        }
        /// <summary>
        /// Keeps only the numeric comma-separated pieces and drops the trailing comma, for example
        /// "7,x,9" becomes "7,9" and "x" becomes "". An empty input is returned unchanged.
        /// </summary>
        private string CorrectIDS(string mystring)
        {
            if (mystring == "")
                return mystring;
            string TransferAllIds = "";
            string[] strIDS = mystring.Split(',');
            foreach (string strID in strIDS)
            {
                if (!ClsGeneral.IsNumeric(strID))
                    continue;
                TransferAllIds += strID + ",";
            }
            if (TransferAllIds.Length > 0)
            {
                return TransferAllIds.Substring(0, TransferAllIds.Length - 1);
            }
            return TransferAllIds;
        }
        private void btnCancel1_Click(object sender, EventArgs e)
        {
            if (dtpFromDate.Text != "")
            {
                dtpFromDate.Text = "";
            }
            else
            {
                this.Close();
            }
        }

        /// <summary>
        /// The success message appears only when ExportReport returns true. The finally block
        /// restores the normal cursor even if the export throws.
        /// </summary>
        private void btnExport_Click(object sender, EventArgs e)
        {
            try
            {

                try
                {
                    Cursor.Current = Cursors.WaitCursor;
                    if (dgvSearch.Rows.Count > 0)
                    {
                        if (ClsGeneral.ExportReport(dgvSearch, "AutoTransmitQueue", progressBar1))
                        {
                            Validation.v.MsgBox("Verification Log Exported Successfully..!!");
                        }

                    }
                    else
                    {
                        Validation.v.MsgBox("Verification Log not found.");
                    }
                }
                catch (Exception ex)
                {
                    Validation.v.MsgBox(ex.Message);
                    BLL.Errorlog.WriteError("Verification Log", "btnExport_Click", ex.Message, ex);
                }
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// KeyChar 13 is Enter; it moves focus from the From picker to the To picker, and the To
        /// handler then moves it to Generate.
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
                btnGenReport.Focus();
                btnGenReport.Select();
            }
        }

        private void RejectedVerificationLog_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyValue 27 is the Escape key, which closes the form.
            if (e.KeyValue == 27)
            {
                    this.Close();
            }
        }

        private void btnCancel1_Click_1(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// The flag and the pickers' Enabled state change together, so disabled pickers always mean
        /// GetData uses the wide default range.
        /// </summary>
        private void chkFilterDate_CheckedChanged(object sender, EventArgs e)
        {
            if (chkFilterDate.Checked)
            {
                useDateFilter = true;
                dtpFromDate.Enabled = true;
                dtpToDate.Enabled = true;
            }
            else
            {
                useDateFilter = false;
                dtpFromDate.Enabled = false;
                dtpToDate.Enabled = false;
            }
        }

        /// <summary>
        /// The sort setting is applied again after each header click, and any failure is ignored so
        /// a sorting error never interrupts the user.
        /// </summary>
        private void dgvSearch_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            try
            {
                ClsGeneral.DgvSortingSetting(dgvSearch);
            }
            catch { }
        }
    }
}
