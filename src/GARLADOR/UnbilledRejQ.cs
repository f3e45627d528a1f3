/*
 * Lists unbilled rejected prescriptions for a date range and lets the user pick rows to edit,
 * transmit, queue, print or export. The constructor runs the rights check before building
 * controls; Load sets the default range from rx_queuesetting and calls GetData, which binds the
 * first table returned by objReport.UnbilledRx to dgvSearch, totals it, and has
 * SetDisplayColumnWidth and SetColumnColor format it. The checkbox column "select" is the shared
 * selection state: clicks and the SNo box toggle it, and the edit, transmit and send-to-queue
 * actions read the checked rows' "recordid" values as one comma-separated string. Printing hides
 * the columns that were not chosen and records their names in AllVisibleColumns so that EndPrint
 * can show them again. Editing and the response report are handed to the parent ProcessRx form,
 * and the Enter handler reloads the list when the global ControlRemoved flag is set.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Drawing.Printing;
using GARLADOR.BLL;
using static GARLADOR.Validation;
using GlobalData;

namespace GARLADOR
{
    public partial class UnbilledRejQ : Form
    {
        /// <summary>
        /// Tag carries the boolean result of the rights check. When it is false,
        /// InitializeComponent is skipped, so the designer controls are never created, and Close is
        /// requested instead.
        /// </summary>
        public UnbilledRejQ()
        {
            try
            {
                this.Tag = CheckUserRights();
                if (!(bool)this.Tag)
                    Close();
                else
                {
                    InitializeComponent();
                    lblHeader.Text = "UNBILLED REJECTED PRESCRIPTION LOG";
                }
            }
            catch (Exception ex)
            {
                v.MsgBox(ex.Message);
                Errorlog.WriteError("UnbilledReQ", "UnbilledPrescriptionLog", ex.Message, ex);
            }
        }
        
        private bool CheckUserRights()
        {
          try
            {
             // Only rights code "212" is consulted. The result is kept in the public Flag field.
             Flag = ClsGeneral.GetUserRights("212");
             // Any value other than "FullAccess" or "ReadOnly", including an empty one, denies
             // access. An exception during the lookup also returns false.
             if (Flag != "FullAccess" && Flag != "ReadOnly")
             {
              Validation.v.MsgBox("You are not Authorized. \n\r Please contact your Administrator");
              return false;
             }
             return true ;

            }
             catch (Exception ex )
             {
             Validation.v.MsgBox(ex.Message);
             Errorlog.WriteError("UnbilledReQ", "CheckUserRights", ex.Message, ex);
             return false;
            }
         }
        #region DefaultRegion

        /// <summary>
        /// Controls.Find searches nested containers as well, so the focused box inside the header
        /// panel is found by its name and its first match is highlighted.
        /// </summary>
        private void obj_KeyDown_Enter(object sender, EventArgs e)
        {
            Allctrls = this.Controls.Find(((Control)sender).Name, true);
            if (Allctrls.Length > 0)
                ClsGeneral.setctrlbackcoloronCurrentControl(Allctrls[0]);
        }

        /// <summary>
        /// Reverses the highlight from obj_KeyDown_Enter when focus leaves the control.
        /// </summary>
        private void obj_KeyDown_Leave(object sender, EventArgs e)
        {
            Allctrls = this.Controls.Find(((Control)sender).Name, true);
            if (Allctrls.Length > 0)
                ClsGeneral.setctrlbackcoloronControl(Allctrls[0]);
        }

        private void UnbilledPrescriptionLog_Load(object sender, EventArgs e)
        {
            try
            {
                BindPlans();
                DefaultSettings();
                toolTip1.ToolTipTitle = GlobalData.GlobalVariables.PharmacyName;
                grpTotal.Visible = false;
                // Both pickers start at the current date. If rx_queuesetting returns no rows they
                // stay that way, giving a one-day range.
                dtpFromDate.Value = GlobalData.GlobalVariables.CurrentDate; 
                dtpToDate.Value = GlobalData.GlobalVariables.CurrentDate;
                // isnull turns a null setting into 1, so a null column behaves the same as a
                // stored 1.
                DataTable dtable = GARLADOR.BLL.DB.GetData("select isnull(UnbilledDateRageValue,1) as 'UnbilledDateRageValue' from rx_queuesetting");                
                if(dtable.Rows.Count > 0)
                {
                    if (ClsGeneral.IsNumeric(dtable.Rows[0]["UnbilledDateRageValue"].ToString().Trim()))
                    {
                        // A numeric value N other than "1" moves the start back N days, for
                        // example 30 gives a range that begins 30 days before the current date. A
                        // value of "1" leaves both ends on the current date.
                        if (dtable.Rows[0]["UnbilledDateRageValue"].ToString().Trim() != "1")
                        {
                            dtpFromDate.Value = GlobalData.GlobalVariables.CurrentDate.AddDays(-Convert.ToInt32(dtable.Rows[0]["UnbilledDateRageValue"].ToString().Trim()));
                        }
                    }
                    else
                    {
                        // A non-numeric setting falls back to a start date one month before the
                        // current date.
                        dtpFromDate.Value = GlobalData.GlobalVariables.CurrentDate.AddMonths(-1);
                    }
                 }
                dtpFromDate.Focus();
                dtpFromDate.Select();
                lblTotalQty.Text = "0";
                lblTotalSNo.Text = "";
                chkTransQ.Checked = false;
                // Passing false loads the first list without the "Record not Found" popup when the
                // range is empty.
                GetData(false);

            }
            catch (Exception ex)
            {
                v.MsgBox(ex.Message);
                Errorlog.WriteError("UnbilledReQ", "UnbilledPrescriptionLog_Load", ex.Message, ex);
            }
        }

        private void BindPlans()
        {
        }

        /// <summary>
        /// Both fields are replaced on every GetData call. dtReport is also read by
        /// dgvSearch_CellMouseEnter, so it reflects the most recent load.
        /// </summary>
        private DataSet dsReport = null;
        private DataTable dtReport = null;
        /// <summary>
        /// The showmsg argument only controls whether an empty result produces a message box. The
        /// grid, totals panel and labels are updated either way.
        /// </summary>
        private void GetData(bool showmsg)
        {
            try
            {
                dsReport = new DataSet();
                dtReport = new DataTable();
                if (chkTransQ.Checked)
                {
                    // chkTransQ only changes the third argument of UnbilledRx, which adds T-Q
                    // prescriptions to the list when checked.
                    dsReport = objReport.UnbilledRx(Convert.ToDateTime(dtpFromDate.Value), Convert.ToDateTime(dtpToDate.Value), true);
                }
                else
                {
                    dsReport = objReport.UnbilledRx(Convert.ToDateTime(dtpFromDate.Value), Convert.ToDateTime(dtpToDate.Value), false);
                }
                dtReport = dsReport.Tables[0];
                if (dtReport.Rows.Count > 0)
                {
                    dgvSearch.Visible = true;
                    grpTotal.Visible = true;
                    this.dgvSearch.DataSource = dtReport;
                    SetDisplayColumnWidth();
                    txtSNo.Focus();
                    txtSNo.Select();
                    lblTotalSNo.Text = dtReport.Rows.Count.ToString();
                    lblTotalQty.Text = "0";
                    double TotQty = 0, TotValue = 0;
                    // Sums the Qty and Total cells row by row, counting blank cells as 0. For
                    // example, Qty values 30, "" and 15.5 give 45.5. A non-numeric or null cell
                    // throws, and the catch shows and logs the message, leaving the labels partly
                    // updated.
                    foreach (DataGridViewRow dgvr in dgvSearch.Rows)
                    {
                        if (dgvr.Cells["Qty"].Value.ToString() == "") { TotQty += 0; }
                        else { TotQty += Convert.ToDouble(dgvr.Cells["Qty"].Value.ToString()); }
                        if (dgvr.Cells["Total"].Value.ToString() == "") { TotValue += 0; }
                        else { TotValue += Convert.ToDouble(dgvr.Cells["Total"].Value.ToString()); }
                    }
                    dtpFromDate.Focus();
                    dtpFromDate.Select();
                    // The "0.00" format always shows two decimals, so 45.5 becomes "Total Qty :
                    // 45.50".
                    lblTotalQty.Text = "Total Qty : " + String.Format("{0:0.00}", TotQty);
                    lblTotalValue.Text = "Total : " + String.Format("{0:0.00}", TotValue);
                }
                else
                {
                    if (showmsg) Validation.v.MsgBox("Record not Found..!!");
                    // An empty result unbinds and hides the grid and clears the totals, so earlier
                    // results do not stay on screen.
                    dgvSearch.DataSource = null;
                    dgvSearch.Visible = false;
                    grpTotal.Visible = false;
                    lblTotalQty.Text = "0";
                    lblTotalSNo.Text = "";
                    lblTotalValue.Text = "";
                    dtpFromDate.Focus();
                    dtpFromDate.Select();
                }
            }
            catch (Exception ex)
            {
                v.MsgBox(ex.Message);
                Errorlog.WriteError("UnbilledReQ", "GetData", ex.Message, ex);
            }
        }

        /// <summary>
        /// The column names are hard-coded and must exist in the result table. A missing name
        /// throws, and the catch reports it.
        /// </summary>
        private void SetDisplayColumnWidth()
        {
            try
            {
                ClsGeneral.DgvSetting(dgvSearch, true,"Total,RxID,Qty", "Active,SNo,Select,RxS,Action,AutoRef,Type");
                dgvSearch.ReadOnly = false;
                // Makes every column read-only except the checkbox column, matched
                // case-insensitively, so the user can only change the selection.
                foreach (DataGridViewColumn dgvc in dgvSearch.Columns)
                {
                   if (dgvc.Name.ToLower() == "select")
                    {
                    }
                    else
                        dgvc.ReadOnly = true;
                }

                dgvSearch.Columns["recordid"].Visible = false;
                dgvSearch.Columns["Select"].Width = 30;
                dgvSearch.Columns["Select"].HeaderText = "";
                dgvSearch.Columns["SNo"].Width = 30;
                dgvSearch.Columns["FillDate"].Width = 70;
                dgvSearch.Columns["Rx#"].Width = 60;
                dgvSearch.Columns["Patient Name"].Width = 140;
                dgvSearch.Columns["DrugName"].Width = 150;
                dgvSearch.Columns["Prescriber"].Width = 100;
                dgvSearch.Columns["Qty"].Width = 50;
                dgvSearch.Columns["Plan"].Width = 80;
                dgvSearch.Columns["Total"].Width = 60;
                dgvSearch.Columns["status"].Visible = false;
                dgvSearch.Columns["AutoRef"].Width = 50;
                dgvSearch.Columns["Type"].Width = 40;
                dgvSearch.Columns["RxS"].Width = 40;
                dgvSearch.Columns["Action"].Width = 50;
                dgvSearch.Columns["Active"].Width = 50;                
                // Colors are applied last, after the columns have been configured.
                SetColumnColor();
            }
            catch (Exception ex)
            {
                v.MsgBox(ex.Message);
                Errorlog.WriteError("UnbilledReQ", "SetDisplayColumnWidth", ex.Message, ex);
            }
        }
        
        /// <summary>
        /// Writes "View" on a red background into the Action cell for rows whose RxS is "T-R", and
        /// blank on pale goldenrod for the others. dgvSearch_CellClick opens the response report
        /// only when it finds this "View" text. Rows whose Active value is "n" are greyed.
        /// dgvSearch_Sorted calls this again so the reordered rows get their text and colors back.
        /// </summary>
        public void SetColumnColor()
        {
            if (dgvSearch == null) return;
            try
            {                
                foreach (DataGridViewRow dgvr in dgvSearch.Rows)
                {
                    if (dgvr.Cells["RxS"].Value.ToString() == "T-R")
                    {
                        dgvr.Cells["Action"].Value = "View";
                        dgvr.Cells["Action"].Style.BackColor = System.Drawing.Color.Red;
                    }
                    else
                    {
                        dgvr.Cells["Action"].Value = "";
                        dgvr.Cells["Action"].Style.BackColor = System.Drawing.Color.PaleGoldenrod;
                    }
                    dgvr.Cells["Action"].Style.ForeColor = System.Drawing.Color.Black;
                    if (dgvr.Cells["Active"].Value.ToString().ToLower().Trim() == "n")
                    {
                        dgvr.DefaultCellStyle.ForeColor = System.Drawing.Color.Gray;
                    }
                }
            }
            catch (Exception ex)
            {
                v.MsgBox(ex.Message);
                Errorlog.WriteError("UnbilledReQ", "SetColumnColor", ex.Message, ex);
            }
        }
        public void Total()
        {
            try
            {
            }
            catch (Exception ex)
            {
                v.MsgBox(ex.Message);
                Errorlog.WriteError("UnbilledReQ", "Total", ex.Message, ex);
            }
        }

        public void RXStatus()
        {
            try
            {
            }
            catch (Exception ex)
            {
                v.MsgBox(ex.Message);
                Errorlog.WriteError("UnbilledReQ", "RXStatus", ex.Message, ex);
            }
        }
      
        private void DefaultSettings()
        {
        }

        /// <summary>
        /// DateTime.Compare returns a positive value only when the start is after the end, so equal
        /// dates pass and load a single day.
        /// </summary>
        private void btnGenReport_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                DateTime fromDate = Convert.ToDateTime(dtpFromDate.Value);
                DateTime toDate = Convert.ToDateTime(dtpToDate.Value);
                if (DateTime.Compare(fromDate, toDate) > 0)
                {
                    MessageBox.Show("From Date should be less than To Date");
                    dtpFromDate.Focus();
                    dtpFromDate.Select();
                }
                else
                {
                    // true here, unlike the Load call, so an empty range tells the user that
                    // nothing was found.
                    GetData(true);
                    dtpFromDate.Focus();
                    dtpFromDate.Select();
                }
            }
            catch (Exception ex)
            {
                v.MsgBox(ex.Message);
                Errorlog.WriteError("UnbilledReQ", "btnGenReport_Click", ex.Message, ex);
            }
            finally
            {
            }
        }

        private void BindGrid()
        {
            try
            {
                dgvSearch.Visible = true;
                grpTotal.Visible = false;
                dt = new DataTable();
                dt = objInsurance.ListofAllPlanacplanname(txtPlan.Text.Trim());
                dgvSearch.DataSource = dt;
            }
            catch (Exception ex)
            {
                v.MsgBox(ex.Message);
                Errorlog.WriteError("UnbilledReQ", "BindGrid", ex.Message, ex);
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
        /// The popup lets the user choose up to 8 columns. An empty selectedcolumns string means
        /// nothing was chosen, and printing is skipped.
        /// </summary>
        private void btnPrintReport_Click(object sender, EventArgs e)
        {
            try
            {
                if (dgvSearch.Rows.Count > 0)
                {
                    PrintSelectPopup frmPrint = new PrintSelectPopup();
                    frmPrint.originalGRDView = dgvSearch;
                    GARLADOR.ClsGeneral.MDIFormSetting(frmPrint);
                    frmPrint.maxcolallowed = 8;
                    frmPrint.txtSNo.Focus();
                    ClsGeneral.BackGroundPopup(frmPrint);
                    if (frmPrint.selectedcolumns == "") return;
                    try
                    {
                        PrintReport(frmPrint.selectedcolumns);
                    }
                    catch (Exception ex)
                    {
                        v.MsgBox(ex.Message);
                        Errorlog.WriteError("UnbilledReQ", "btnPrintReport_Click", ex.Message, ex);
                    }
                }
                else
                {
                    v.MsgBox("No Record Found");
                }
            }
            catch (Exception ex)
            {
                v.MsgBox(ex.Message);
                Errorlog.WriteError("UnbilledReQ", "btnPrintReport_Click", ex.Message, ex);
            }
        }

        private void btnCancel_Leave(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// Comma-separated names of the columns that PrintReport hid, so that
        /// printDocument1_EndPrint can show exactly those again.
        /// </summary>
        string AllVisibleColumns = "";
       /// <summary>
       /// Hides every visible column whose name is not found in visiblecolumns. Columns that were
       /// already hidden, such as recordid and status, are neither touched nor recorded, so they
       /// stay hidden after printing.
       /// </summary>
       private void PrintReport(string visiblecolumns)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                AllVisibleColumns = "";
                foreach (DataGridViewColumn dgvc in dgvSearch.Columns)
                {
                    if (dgvSearch.Columns[dgvc.Name].Visible)
                    {
                        // Contains is a substring test on the comma-separated list, so a column
                        // whose name appears inside a chosen name counts as chosen.
                        if (!visiblecolumns.Contains(dgvc.Name))
                        {
                            dgvSearch.Columns[dgvc.Name].Visible = false;
                            AllVisibleColumns += dgvc.Name + ",";
                        }
                    }
                }
                // The from and to dates are printed in MM/dd/yyyy form, whatever format the
                // pickers display.
                ClsGeneral.DgvPrinting(dgvSearch, printDocument1, "Unbilled Prescription Log", dtpFromDate.Value.ToString("MM/dd/yyyy"), dtpToDate.Value.ToString("MM/dd/yyyy"));

                ClsGeneral.BackGroundPopup(new PrintPreviewDialog() { Document = printDocument1, Width = 850, Height = 600, PrintPreviewControl = { Zoom = 1.0 } });
            }
            catch (Exception ex)
            {
              Validation.v.MsgBox(ex.Message);
              Errorlog.WriteError("UnbilledReQ", "PrintReport", ex.Message, ex);

            }
        }

        /// <summary>
        /// The checkbox column is hidden while each page is drawn and shown again afterwards. When
        /// the drawer reports more rows, HasMorePages makes the print engine raise this event again
        /// for the next page.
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
                Errorlog.WriteError("UnbilledReQ", "printDocument1_PrintPage", ex.Message, ex);
            }
        }


        private void btnEdit_Click(object sender, EventArgs e)
        {
            EditRx();
        }
        string selectedRecord = "";

        /// <summary>
        /// Turns every checked row into a RefillAction in edit mode "2". The first id is loaded
        /// into the parent ProcessRx form and the whole array is passed along. For example, checked
        /// ids "12,15" load 12 first and carry both. The parent must be a ProcessRx, and any
        /// exception is swallowed by the empty catch.
        /// </summary>
        private void EditRx()
        {
          
            try
            {
                
                selectedRecord = "";
                selectedRecord = ClsGeneral.GetCheckedDetail(dgvSearch, "select", "recordid");
                if (selectedRecord == "")
                {
                    Validation.v.MsgBox("No Record Selected..!!"); return;
                }

                arrrxid = null;
                // Split always yields at least one element, so with a non-empty selection the
                // arrRx.Length check below is always true.
                arrrxid = selectedRecord.Split(Convert.ToChar(","));
                arrRx = new RefillAction[arrrxid.Length];
                int arrayindex = 0;
                foreach (string newrow in arrrxid)
                {
                    arrRx[arrayindex] = new RefillAction();
                    arrRx[arrayindex].OpenMode = "2";
                    arrRx[arrayindex].RxRecordIDForEdit = newrow;
                    arrayindex++;
                }

                if (arrRx.Length > 0)
                {
                    frmRx = (ProcessRx)this.ParentForm;
                    frmRx.OpenMode = 2;
                    frmRx.FromProfile = 1;
                    frmRx.RxRecordIDForEdit = arrRx[0].RxRecordIDForEdit;
                    frmRx.ArrRxIDs = arrRx;
                    frmRx.RxRecordIDForCompare = arrRx[0].RxRecordIDForEdit;
                    // Cleared before the parent loads the Rx form. UnbilledPrescriptionLog_Enter
                    // reloads the list when this global flag becomes true.
                    GlobalData.GlobalVariables.ControlRemoved = false;
                    frmRx.LoadRxForm();
                    // This form closes before the parent's cursor is restored.
                    this.Close();
                    frmRx.SetCursor(false);
                }
            }
            catch { }
        }

        /// <summary>
        /// Makes a hidden column visible again when its name appears in AllVisibleColumns, undoing
        /// the column hiding done by PrintReport after printing or preview ends.
        /// </summary>
        private void printDocument1_EndPrint(object sender, PrintEventArgs e)
        {
            foreach (DataGridViewColumn dgvc in dgvSearch.Columns)
            {
                if (!dgvSearch.Columns[dgvc.Name].Visible)
                {
                    if (AllVisibleColumns.Contains(dgvc.Name))
                    {
                        dgvSearch.Columns[dgvc.Name].Visible = true;
                    }
                }
            }
        }
        RxTransmit frmRxTransmit;

        /// <summary>
        /// Header cells, where an index is -1, are ignored. A click on RejMsg shows that row's
        /// rejection text. A click on Action opens the response report when the cell reads "View".
        /// Any other cell toggles that row's checkbox.
        /// </summary>
        private void dgvSearch_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex > -1 && e.ColumnIndex > -1)
            {
                //clear other rows selection.
                foreach (DataGridViewRow dgvr in dgvSearch.Rows)
                {
                    // Unless multi-select was turned on by button1, a click outside the Action
                    // column clears the checks on every other row, so normally at most one row is
                    // checked.
                    if (!AllowMultiSelect && dgvr.Index != e.RowIndex && dgvSearch.Columns[e.ColumnIndex].Name != "Action" && Convert.ToBoolean(dgvSearch.Rows[dgvr.Index].Cells["select"].Value))
                    {
                        dgvSearch.Rows[dgvr.Index].Cells["select"].Style.SelectionBackColor = ClsGeneral.GridSNoEmptyColor;
                        dgvSearch.Rows[dgvr.Index].Cells["SNo"].Style.SelectionBackColor = ClsGeneral.GridSNoEmptyColor;
                        dgvSearch.Rows[dgvr.Index].Cells["select"].Value = false;
                       
                    }
                }

                if (dgvSearch.Columns[e.ColumnIndex].Name != "Action")
                {
                    // Both sides are lowercased, so the match ignores case.
                    if(dgvSearch.Columns[e.ColumnIndex].Name.ToLower().Trim() == "RejMsg".ToLower().Trim())
                    {
                        if(dgvSearch.Rows[e.RowIndex].Cells["RejMsg"].Value.ToString().Trim() != "")
                        {
                             Validation.v.MsgBox(dgvSearch.Rows[e.RowIndex].Cells["RejMsg"].Value.ToString().Trim());
                        }
                    }
                    else
                    {
                        // Convert.ToBoolean treats a null or DBNull checkbox value as false, so
                        // the first click checks the row.
                        dgvSearch.Rows[e.RowIndex].Cells["select"].Value = !Convert.ToBoolean(dgvSearch.Rows[e.RowIndex].Cells["select"].Value);

                        if (Convert.ToBoolean(dgvSearch.Rows[e.RowIndex].Cells["select"].Value))
                        {
                            dgvSearch.Rows[e.RowIndex].Cells["select"].Style.SelectionBackColor = ClsGeneral.GridSNoColor;
                            dgvSearch.Rows[e.RowIndex].Cells["SNo"].Style.SelectionBackColor = ClsGeneral.GridSNoColor;
                            dgvSearch.Rows[e.RowIndex].Cells["SNo"].Style.SelectionForeColor = System.Drawing.Color.Black;

                        }
                        else
                        {
                            dgvSearch.Rows[e.RowIndex].Cells["select"].Style.SelectionBackColor = ClsGeneral.GridSNoEmptyColor;
                            dgvSearch.Rows[e.RowIndex].Cells["SNo"].Style.SelectionBackColor = ClsGeneral.GridSNoEmptyColor;
                        }

                        // Repaints the normal back color of every row to match its new checked
                        // state.
                        DgvSNoChangeColor("");
                    }
                }
                else
                {
                    if (dgvSearch.Rows[e.RowIndex].Cells["Action"].Value.ToString() == "View")
                    {
                        ShowResponseReport(dgvSearch.Rows[e.RowIndex].Cells["recordid"].Value.ToString());
                    }
                }
              }
        }

        /// <summary>
        /// Opens ShowResponse2 in the parent ProcessRx form with its queue and return buttons
        /// hidden. It uses the most recent claim transmission for the Rx that is not accepted, not
        /// reversed and not a COB claim. If there is no such claim, nothing opens.
        /// </summary>
        public void ShowResponseReport(string Rxid)
        {
            ShowResponse2 Frm_ShowR = new ShowResponse2();
            Frm_ShowR.btnSendToPrintQueue.Visible = false;
            Frm_ShowR.button2.Visible = false;
            Frm_ShowR.button3.Visible = false;
            Frm_ShowR.btnReturnToRx.Visible = false;
            Frm_ShowR.Rxid = Rxid;
            Frm_ShowR.IsFromUnBilledForm = true;            
            // The id goes through ToSqlId, so the query text only ever contains a number. A
            // non-numeric id becomes 0.
            DataTable dt_claimtransmission = DB.GetData("select top 1 * from rx_claimtransmission where rxid= " + ToSqlId(Rxid) + " and isclaimaccepted =0 and isreversed =0 and iscob=0 order by recordid desc ");
            if (dt_claimtransmission.Rows.Count > 0)
            {
                Frm_ShowR.ClaimIDs = dt_claimtransmission.Rows[0]["RecordID"].ToString();
                ((ProcessRx)this.ParentForm).LoadForm(Frm_ShowR);
            }
            
        }

        /// <summary>
        /// Converts the trimmed value to a long and back to text, which keeps the SQL fragments
        /// numeric. For example, " 0042 " becomes "42", while null, blank, "12a" or a value beyond
        /// the long range becomes "0".
        /// </summary>
        private static string ToSqlId(string value)
        {
            long id;
            if (value != null && long.TryParse(value.Trim(), out id))
                return id.ToString();
            return "0";
        }

        /// <summary>
        /// EndEdit commits a pending checkbox edit first so that Value reflects the latest click.
        /// With flag "find", checked rows get selection colors and unchecked rows back colors. Any
        /// other flag sets back colors for both.
        /// </summary>
        private void DgvSNoChangeColor(string flag)
        {
            dgvSearch.EndEdit();
            foreach (DataGridViewRow dgvr in dgvSearch.Rows)
            {
                if (flag == "find")
                {
                    if (Convert.ToBoolean(dgvr.Cells["select"].Value))
                    {
                        dgvr.Cells["select"].Style.SelectionBackColor = ClsGeneral.GridSNoColor;
                        dgvr.Cells["SNo"].Style.SelectionBackColor = ClsGeneral.GridSNoColor;
                        dgvr.Cells["SNo"].Style.SelectionForeColor = System.Drawing.Color.Black;
                    }
                    else
                    {
                        dgvr.Cells["select"].Style.BackColor = ClsGeneral.GridSNoEmptyColor;
                        dgvr.Cells["SNo"].Style.BackColor = ClsGeneral.GridSNoEmptyColor;
                    }
                }
                else
                {
                    if (Convert.ToBoolean(dgvr.Cells["select"].Value))
                    {
                        dgvr.Cells["select"].Style.BackColor = ClsGeneral.GridSNoColor;
                        dgvr.Cells["SNo"].Style.BackColor = ClsGeneral.GridSNoColor;
                        dgvr.Cells["SNo"].Style.SelectionForeColor = System.Drawing.Color.Black;
                    }
                    else
                    {
                        dgvr.Cells["select"].Style.BackColor = ClsGeneral.GridSNoEmptyColor;
                        dgvr.Cells["SNo"].Style.BackColor = ClsGeneral.GridSNoEmptyColor;
                    }
                }
            }
            dgvSearch.EndEdit();
        }

        /// <summary>
        /// Keyboard focus reuses the mouse-hover styling, so tabbing onto a button looks the same
        /// as hovering over it.
        /// </summary>
        private void btnGenReport_Enter(object sender, EventArgs e)
        {
            btnGenReport_MouseEnter(sender, e);
        }

        private void btnGenReport_Leave(object sender, EventArgs e)
        {
            btnGenReport_MouseLeave(sender, e);
        }

        private void btnGenReport_MouseEnter(object sender, EventArgs e)
        {
            ClsGeneral.MouseHoverSelect((Button)sender);
        }

        /// <summary>
        /// Restores the button's look according to its current Enabled state rather than forcing it
        /// to enabled.
        /// </summary>
        private void btnGenReport_MouseLeave(object sender, EventArgs e)
        {
            ClsGeneral.EnabledButton(new Button[] { (Button)sender }, ((Button)sender).Enabled);
        }

        private void txtSNo_KeyPress_1(object sender, KeyPressEventArgs e)
        {
            // Blocks every key except digits and control characters such as Backspace and Enter.
            e.Handled = !char.IsDigit(e.KeyChar) && !char.IsControl(e.KeyChar);
            if (e.KeyChar == (char)Keys.Enter)
            {
                if (dgvSearch.Controls.Count > 0 && dgvSearch.Visible)
                {
                    ClsGeneral.MaxRowCount = dgvSearch.Rows.Count;
                    // The row count is stored first so that Search_SNo can check the typed serial
                    // number against it.
                    if (ClsGeneral.Search_SNo(txtSNo))
                    {
                        foreach (DataGridViewRow dgvr in dgvSearch.Rows)
                        {
                            // SNo values are compared as text, so the typed number must match the
                            // cell's text exactly.
                            if (ClsGeneral.SearchSNo == dgvr.Cells["SNo"].Value.ToString())
                            {
                                dgvSearch.Rows[dgvr.Index].Cells["select"].Value = !Convert.ToBoolean(dgvSearch.Rows[dgvr.Index].Cells["select"].Value);

                                if (Convert.ToBoolean(dgvSearch.Rows[dgvr.Index].Cells["select"].Value))
                                {
                                    dgvSearch.Rows[dgvr.Index].Cells["select"].Style.SelectionBackColor = ClsGeneral.GridSNoColor;
                                    dgvSearch.Rows[dgvr.Index].Cells["SNo"].Style.SelectionBackColor = ClsGeneral.GridSNoColor;
                                    dgvSearch.Rows[dgvr.Index].Cells["SNo"].Style.SelectionForeColor = System.Drawing.Color.Black;
                                }
                                else
                                {
                                    dgvSearch.Rows[dgvr.Index].Cells["select"].Style.SelectionBackColor = ClsGeneral.GridSNoEmptyColor;
                                    dgvSearch.Rows[dgvr.Index].Cells["SNo"].Style.SelectionBackColor = ClsGeneral.GridSNoEmptyColor;
                                }
                                DgvSNoChangeColor("");
                                 // EditRx uses every checked row, not only the one found here, and
                                 // closes this form after loading the parent Rx form.
                                 EditRx();
                                txtSNo.Focus();
                                txtSNo.SelectAll();
                            }
                        }
                    }
                    txtSNo.Focus();
                    txtSNo.SelectAll();
                }
                else
                {
                    txtSNo.Focus();
                    txtSNo.SelectAll();
                }
            }
        }

        /// <summary>
        /// Reloads the list only when the global ControlRemoved flag is set, then clears the flag
        /// so later focus changes do not reload again.
        /// </summary>
        private void UnbilledPrescriptionLog_Enter(object sender, EventArgs e)
        {
            if (GlobalData.GlobalVariables.ControlRemoved)
            {
                GetData(false);
                GlobalData.GlobalVariables.ControlRemoved = false;
            }
            dtpFromDate.Focus();
            dtpFromDate.Select();
        }

        /// <summary>
        /// Shows a hand cursor over any cell whenever at least one loaded row has RxS "T-R",
        /// whichever cell is under the pointer.
        /// </summary>
        private void dgvSearch_CellMouseEnter(object sender, DataGridViewCellEventArgs e)
        {
            for (int i = 0; i < dtReport.Rows.Count; i++)
            {
                if (dtReport.Rows[i]["RxS"].ToString() == "T-R")
                {
                    Cursor.Current = Cursors.Hand;
                }
            }
        }

        private void btnExport_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                if (dgvSearch.Rows.Count > 0)
                {
                    // The success message appears only when ExportReport returns true. The finally
                    // block resets the cursor in every case.
                    if (ClsGeneral.ExportReport(dgvSearch, "UnbilledRejectedQ", progressBar1))
                    {
                        v.MsgBox("Unbilled Rejected Q Report Exported Successfully..!!");
                    }
                }
                else { v.MsgBox("Record not found."); }
            }
            catch (Exception ex)
            {
                v.MsgBox(ex.Message);
                Errorlog.WriteError("UnbilledReQ", "btnExport_Click", ex.Message, ex);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        private void dgvSearch_Sorted(object sender, EventArgs e)
        {
            SetColumnColor();
        }

        /// <summary>
        /// Transmits each checked Rx one at a time and does not reload the grid afterwards.
        /// </summary>
        private void btnTransmit_Click(object sender, EventArgs e)
        {
            selectedRecord = "";
            selectedRecord = ClsGeneral.GetCheckedDetail(dgvSearch, "select", "recordid");
            DataTable dt = null;
            if (selectedRecord == "")
            {
                Validation.v.MsgBox("No Record Selected..!!");
            }
            else
            {
                // (SelectAllRecords is for the Transmit Q's own queue ids, not these Rx ids.)
                foreach (string rxID in selectedRecord.Split(','))
                {
                    // isnull makes a null status count as "0", so an Rx with a null status is
                    // refused like an inactive one. An id with no rx_process row fails the
                    // Rows.Count test and is still transmitted.
                    dt = DB.GetData("select isnull(status,0) status,RxPrintID from rx_process where recordid in (" + ToSqlId(rxID) + ")");
                    if (dt.Rows.Count > 0 && dt.Rows[0]["status"].ToString() == "0")
                    {
                        Validation.v.MsgBox("Inactive Rx# '" + dt.Rows[0]["RxPrintID"].ToString() + "' can not be transmitted..!!");
                    }
                    else
                    {
                        TransmitRx(rxID);
                    }
                }
            }
        }

        /// <summary>
        /// Counts the accepted, non-reversed claims already on file for the Rx. One or more, for
        /// example 1, routes it through Rx_COBNew. Zero sends a single transmission through
        /// RxTransmit.
        /// </summary>
        private void TransmitRx(string RxRecordIDForEdit)
        {
            try
            {
                DataTable dtable = DB.GetData("select count(*) Total from Rx_acceptedClaimTransmission where rxid= " + ToSqlId(RxRecordIDForEdit) + " and isnull(isreversed,0) = 0");
                // count(*) always returns one row, so Total is normally numeric. If GetDataField
                // returned an empty string or null, Convert.ToInt32 would throw and the catch
                // would report it.
                string total = GetDataField(dtable, "Total", 0);

                if (Convert.ToInt32(total) > 0)
                {
                    frmCOB = new Rx_COBNew("0", "0");
                    ClsGeneral.FormSetting(frmCOB);
                    frmCOB.RxId = RxRecordIDForEdit;
                    frmCOB.IsFromRx = true;
                    frmCOB.PatientID = "";
                    frmCOB.FromRx = true;
                    if (frmCOB.LoadData())
                    {
                        // If saveCOB fails, the claim is not processed and the flag is not set.
                        if (frmCOB.saveCOB(false) == false) return;
                        frmCOB.ProcessCOBClaim();
                        frmCOB.Trasmittedclicked = true;
                    }
                }
                else
                {
                    transmission(RxRecordIDForEdit);
                }
            }
            catch (Exception ex)
            {
                v.MsgBox(ex.Message);
                Errorlog.WriteError("UnbilledReQ", "btnTransmit_Click", ex.Message, ex);
            }
        }

        private string AddtoTransmissionQueue(string RxID)
        {
            string PatientName = string.Empty;
            string DrugName = string.Empty;

            try
            {
                DataTable dtpname = GARLADOR.BLL.DB.GetData("select Pname from rx_patient left join rx_process on rx_patient.recordid =rx_process.patientid where rx_process.recordid =" + ToSqlId(RxID));
                if (dtpname.Rows.Count > 0) PatientName = dtpname.Rows[0]["Pname"].ToString().Trim();
                DataTable dtdrugname = GARLADOR.BLL.DB.GetData("select Drug_Name from rx_drug left join rx_process on rx_drug.recordid =rx_process.drugid where rx_process.recordid =" + ToSqlId(RxID));
                if (dtdrugname.Rows.Count > 0) DrugName = dtdrugname.Rows[0]["Drug_Name"].ToString().Trim();
                
                GARLADOR.BLL.RxTransmission _rxtransmit = new GARLADOR.BLL.RxTransmission();
                _rxtransmit.RxID = RxID;
                _rxtransmit.PatientName = PatientName;
                _rxtransmit.DrugName = DrugName;
                _rxtransmit.Status = "1";
                _rxtransmit.CreatedBy = GlobalData.GlobalVariables.UserRID.ToString();
                _rxtransmit.RPHID = GlobalData.GlobalVariables.RPH_RecordID.ToString();
                string result = _rxtransmit.AddRxTransmission(_rxtransmit);
                return result;
            }
            catch(Exception ex)
            {
                Errorlog.WriteError("UnbilledReQ", "AddtoTransmissionQueue", ex.Message, ex);
                Validation.v.MsgBox(ex.Message);
            }
            return "0";

        }

        /// <summary>
        /// Returns the trimmed text of one cell. An empty string covers a null table, no rows,
        /// DBNull and blank text, and null is returned only when an exception occurs, such as a bad
        /// row index or a missing column. For example, "  5 " becomes "5".
        /// </summary>
        private string GetDataField(DataTable Dt, string Field, int rowindex)
        {
            try
            {
                if (Dt != null && Dt.Rows.Count > 0)
                {
                    if (Dt.Rows[rowindex][Field] == DBNull.Value || Dt.Rows[rowindex][Field].ToString() == "")
                        return String.Empty;
                    else
                        return (Dt.Rows[rowindex][Field].ToString().Trim() == String.Empty ? String.Empty : Dt.Rows[rowindex][Field].ToString().Trim());
                }
                else
                    return String.Empty;
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("UnbilledReQ", "GetDataField", ex.Message, ex);
                Validation.v.MsgBox(ex.Message);
                return null;
            }
        }

        /// <summary>
        /// Creates a new RxTransmit for every call and gives it the parent ProcessRx, so the form
        /// must be hosted by a ProcessRx.
        /// </summary>
        private void transmission(string RxRecordID)
        {
            frmRxTransmit = new RxTransmit("Transmission");
            frmRxTransmit.mdiparent = (ProcessRx)this.ParentForm;
            frmRxTransmit.IsFromRx = false;
            frmRxTransmit.TransmitSingleRx(RxRecordID);
        }

        /// <summary>
        /// Enter moves focus from the start date to the end date, and dtpToDate_KeyPress then moves
        /// it to Generate, so the range can be entered from the keyboard.
        /// </summary>
        private void dtpFromDate_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Enter)
            {
                dtpToDate.Focus();
                dtpToDate.Select();
            }
        }

        private void dtpToDate_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Enter)
            {
                btnGenReport.Focus();
                btnGenReport.Select();
            }
        }

        /// <summary>
        /// Escape closes the form, as the Cancel button does.
        /// </summary>
        private void UnbilledPrescriptionLog_KeyDown(object sender, KeyEventArgs e)
        {
            if ((Keys)e.KeyValue == Keys.Escape)            
            {
                this.Close();
            }
        }
        /// <summary>
        /// Alt+X while focus is on Transmit shows or hides the SelAll and UnSel buttons, which
        /// start hidden.
        /// </summary>
        private void btnTransmit_KeyDown(object sender, KeyEventArgs e)
        {
            if ((e.Modifiers == Keys.Alt) && (e.KeyCode == Keys.X))
            {               
                    button1.Visible = !button1.Visible;
                    button2.Visible = !button2.Visible;
              }
        }

        /// <summary>
        /// Checks every row whose type is "ltc" and whose RxS is "t-q", both compared
        /// case-insensitively. It then turns on multi-select so that later cell clicks no longer
        /// clear the other checks. Once set, no handler here turns multi-select back off.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            foreach (DataGridViewRow dgvr in dgvSearch.Rows)
            {
                if (dgvr.Cells["type"].Value.ToString().ToLower() == "ltc" && dgvr.Cells["rxs"].Value.ToString().ToLower() == "t-q")
                {
                    dgvr.Cells["Select"].Value = true;
                }
            }
            AllowMultiSelect = true;
        }
        bool AllowMultiSelect = false;

        /// <summary>
        /// Clears every check but leaves AllowMultiSelect and the cell colors unchanged.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            foreach (DataGridViewRow dgvr in dgvSearch.Rows)
            {
                dgvr.Cells["Select"].Value = false;
            }
        }

        /// <summary>
        /// Adds one transmission-queue entry per checked row, taking the patient and drug names
        /// from the grid cells. A single RxTransmission object is reused, and its fields are
        /// overwritten for each row before AddRxTransmission.
        /// </summary>
        private void btnSendToTransmitQ_Click(object sender, EventArgs e)
        {
            try
            {
                selectedRecord = "";
                selectedRecord = ClsGeneral.GetCheckedDetail(dgvSearch, "select", "recordid");
                if (selectedRecord == "")
                {
                    Validation.v.MsgBox("No Record Selected..!!"); return;
                }

                GARLADOR.BLL.RxTransmission _rxtransmit = new GARLADOR.BLL.RxTransmission();
                foreach (DataGridViewRow dgvr in dgvSearch.Rows)
                {
                    if (Convert.ToBoolean(dgvr.Cells["select"].Value))
                    {
                        if (_rxtransmit == null)
                            _rxtransmit = new GARLADOR.BLL.RxTransmission();

                        _rxtransmit.RxID = dgvSearch.Rows[dgvr.Index].Cells["recordid"].Value.ToString().Trim(); 

                        _rxtransmit.PatientName = dgvSearch.Rows[dgvr.Index].Cells["Patient Name"].Value.ToString().Trim();
                        _rxtransmit.DrugName = dgvSearch.Rows[dgvr.Index].Cells["DrugName"].Value.ToString().Trim();
                        _rxtransmit.Status = "1";
                        _rxtransmit.CreatedBy = GlobalData.GlobalVariables.UserRID.ToString();
                        _rxtransmit.RPHID = GlobalData.GlobalVariables.RPH_RecordID.ToString();
                        _rxtransmit.AddRxTransmission(_rxtransmit);
                    }
                }
                // Reloads with the message enabled, so if the list is now empty the user sees
                // "Record not Found".
                GetData(true);
                dtpFromDate.Focus();
                dtpFromDate.Select();
            }
            catch (Exception ex)
            {
                GARLADOR.BLL.Errorlog.WriteError("UnbilledReQ", "btnSendToTransmitQ_Click", ex.Message, ex);
                Validation.v.MsgBox(ex.Message);
            }
        }

        private void dgvSearch_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            try
            {
                // Any error from the sort setup is ignored. After sorting, dgvSearch_Sorted
                // reapplies the Action text and colors.
                ClsGeneral.DgvSortingSetting(dgvSearch);                
            }
            catch { }
        }
        #endregion 
    }
}
