/*
 * Looks up one Rx number and shows its audit history in dgvHistory, along with a dropdown of
 * related Rx rows that share its group, deleted ones included. A search, either from the button or
 * from Load when a caller presets RxNo, calls objRx.SearchRxHistory and takes the first row's
 * Recordid. GetRxHistory then fills the shared Dt table, binds it and lets DgvHisWidth mark the
 * claim rows. objRx is only created in Load, so every handler depends on Load having run first.
 * Claim, request/response, status-change, PA request and compare views do not open as dialogs;
 * they load inside the parent ProcessRx window through LoadForm.
 */
using System;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Linq;
using System.Windows.Forms;
using GARLADOR.Inventory;
using GlobalData;
using GARLADOR.BLL;
using static GARLADOR.Validation;
using BelmeRix.PopUp;
using BelmeRix.RxProcess;

namespace GARLADOR.RxProcess
{
    public partial class SearchRxHistory : Form
    {
        #region FormFields
        /// <summary>
        /// Set by the caller before the form is shown; Load copies it into the search box and
        /// searches straight away when it is not empty.
        /// </summary>
        public string RxNo = "";
        /// <summary>
        /// Holds the rights string from ClsGeneral.GetUserRights; only "FullAccess" and "ReadOnly"
        /// let the form open.
        /// </summary>
        public string Flag = "";
        /// <summary>
        /// The history table most recently returned by GetRxHistory; the print and back buttons are
        /// enabled only while it has rows.
        /// </summary>
        DataTable Dt = null;
        /// <summary>
        /// Cleared in Load and set from the Recordid cell when a row of dgvSearchRx is
        /// double-clicked.
        /// </summary>
        public string selectedRecordID = "";
        /// <summary>
        /// Any non-empty value puts Load into deleted-history mode and keeps search and status
        /// change disabled.
        /// </summary>
        public string isDeleted = "";
        /// <summary>
        /// Family rows for the searched Rx, with a "--Select--" placeholder whose RecordID is "0"
        /// inserted at index 0.
        /// </summary>
        DataTable dtRxFamily;
        /// <summary>
        /// Created in Load, not in the constructor, so any use of it before Load would hit a null
        /// reference.
        /// </summary>
        Rxprocessing objRx;
        /// <summary>
        /// One instance is reused on every status-change click, and its resp flag is reset around
        /// each use.
        /// </summary>
        VerifyCredential objVerifyCredential = new VerifyCredential();
        #endregion

        #region FormEvents

        public SearchRxHistory()
        {
            // The rights result is kept in Tag as a boxed bool; when it is false the form closes
            // before InitializeComponent, so none of the controls are ever created.
            Tag = CheckUserRights();
            if ((bool)Tag == false)
            {
                Close();
            }
            else
            {
                InitializeComponent();
            }
           
        }

        /// <summary>
        /// Employee Search Rights
        /// </summary>
        /// <returns></returns>
        private bool CheckUserRights()
        {
            // Any value other than the two accepted strings, an empty one included, shows the
            // message and denies access.
            Flag = ClsGeneral.GetUserRights("234");
            if (Flag != "FullAccess" && Flag != "ReadOnly")
            {
                Validation.v.MsgBox("You are not Authorized. \n\r" + " Please contact your Administrator");
                return false;
            }
            return true;
        }
        /// <summary>
        /// Scratch array that the focus Enter and Leave handlers overwrite on every call.
        /// </summary>
        private Control[] Allctrls;
        private void obj_KeyDown_Enter(object sender, EventArgs e)
        {
            // The search passes true to include nested controls, so text boxes inside the
            // groupBox1 panel are found by name; only the first match is recoloured.
            Allctrls = this.Controls.Find(((System.Windows.Forms.Control)sender).Name, true);
            if (Allctrls.Length > 0)
                ClsGeneral.setctrlbackcoloronCurrentControl(Allctrls[0]);
        }

         private void obj_KeyDown_Leave(object sender, EventArgs e)
         {
             Allctrls = this.Controls.Find(((System.Windows.Forms.Control )sender).Name, true);
             if (Allctrls.Length > 0)
                 ClsGeneral.setctrlbackcoloronControl(Allctrls[0]);
         }
        

        private void btnSearchRx_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                // Dashes are removed before the numeric check, so "123-45" is accepted, while
                // empty or whitespace-only input is rejected.
                if (string.IsNullOrEmpty(txtSearchRx.Text.Trim()) || !ClsGeneral.IsNumeric(txtSearchRx.Text.Replace("-", "")))
                {
                    v.MsgBox("Invaild Rx #");
                    txtSearchRx.Focus();
                    txtSearchRx.SelectAll();
                    return;
                }
                dgvSearchRx.DataSource = null;
                // Strips "Deleted" because picking a deleted family entry writes text such as
                // "12345 Deleted" into the search box.
                DtSearchRx = objRx.SearchRxHistory(txtSearchRx.Text.ToString().Replace("Deleted","").Trim());
                // The family dropdown is rebuilt on every search, so it always lists the group of
                // the Rx just typed.
                fillCmbRxFamily();
                if (DtSearchRx.Rows.Count > 0)
                {
                        dgvSearchRx.Visible = false;
                        // Only the first matching row is loaded; dgvSearchRx stays hidden, so the
                        // list grid never appears on this path.
                        GetRxHistory(DtSearchRx.Rows[0]["Recordid"].ToString().Trim(), false);

                        txtSerialNo1.Focus();
                        txtSerialNo1.SelectAll();
                        dgvHistory.Visible = true;
                }
                else
                {
                    dgvHistory.DataSource = null;
                    v.MsgBox("No record found..!!");
                    txtSearchRx.Focus();
                    txtSearchRx.SelectAll();
                    return;
                }
                // Dt has just been replaced by GetRxHistory, so an Rx with no history rows leaves
                // print, export and back disabled.
                bool hasHistory = Dt != null && Dt.Rows.Count > 0;
                btnPrint.Enabled = hasHistory;
                btnBack.Enabled = hasHistory;
                dgvSearchRx.DefaultCellStyle.Font = new Font(
                                        dgvSearchRx.DefaultCellStyle.Font.FontFamily,
                                        6.75f, FontStyle.Regular);
                
                ClsGeneral.EnabledButton(new Button[] { btnPrint, btnExport, btnBack }, hasHistory);
                ClsGeneral.EnabledButton(new Button[] { btnSearchRx, btnClose }, true);
            }
            catch (Exception ex)
            {
                Errorlog.WriteError(this.Name, System.Reflection.MethodInfo.GetCurrentMethod().Name, ex.Message, ex);
                v.MsgBox(ex.Message);
            }
        }

        /// <summary>
        /// Builds the dropdown of every Rx in the same rxgroupid as the typed RxSearchID, plus
        /// deleted members of that group taken from RX_History.
        /// </summary>
        private void fillCmbRxFamily()
        {
            if (txtSearchRx.Text.ToString() != "")
            {

                #region RX # to RXGroupID
                // Example: "12-345 Deleted" becomes "12345 Deleted" here and then "12345" after
                // the "Deleted" check below; the check is case-sensitive and matches the capital
                // D.
                string rx = txtSearchRx.Text.Replace("-", "").Trim();
                if (rx == "") return;
                if (rx.Contains("D"))
                {
                    rx = rx.Replace("Deleted", "").Trim();
                }
                // Doubles single quotes so the text stays a well-formed SQL string literal.
                string rxSql = rx.Replace("'", "''");
                #endregion
                #region DataSource for cmbRxFamily Rx#
                // The first half of the union returns the live rows of the group. The second half
                // returns history rows whose transid appears in rxv_deletedrxreport with
                // [Desc]='Rx Deleted', and labels them with a " Deleted" suffix. Sorting is by
                // text, so "12345 Deleted" comes right after "12345".
                string strsql
                = @"SELECT a.RecordID, a.RxPrintID FROM (select RecordID,RxPrintID from rx_process "
                 + @" where rxgroupid in (select rxgroupid from rx_process where RxSearchID='" + rxSql.Replace("-", "") + "')) a "
                 + @" union "
                 + @" SELECT b.RecordID, b.RxPrintID FROM ( "
                 + @"  select RecordID as 'RecordID',RxPrintID + ' Deleted' as 'RxPrintID' from RX_History where transid " +
                   " IN" +
                   " ( select transid from rxv_deletedrxreport " +
                   " where rxgroupid in (select rxgroupid from rx_process where RxSearchID='" + rxSql + "')" +
                   " and [Desc]='Rx Deleted'  " +
                   " ) " +
                  ") b order by RxPrintID";

                dtRxFamily = DB.GetData(strsql);
                // The placeholder is inserted after the query has run, so it stays first whatever
                // the ORDER BY returns.
                DataRow dr = dtRxFamily.NewRow();

                dr["RecordID"] = "0";
                dr["RxPrintID"] = "--Select--";
                dtRxFamily.Rows.InsertAt(dr, 0);
                // ValueMember is RecordID, which cmbRxFamily_SelectedIndexChanged later passes to
                // GetRxHistory.
                cmbRxFamily.DataSource = dtRxFamily;
                cmbRxFamily.ValueMember = "RecordID";
                cmbRxFamily.DisplayMember = "RxPrintID";

                #endregion
                cmbRxFamily.Visible = true;
                cmbRxFamily.Enabled = true;
            }
        }

        private void SearchRxHistory_Load(object sender, EventArgs e)
        {
            try
            {
                btnSearchRx.Enabled = true;
                btnChangeRxStatus.Enabled = true;
                ClsGeneral.EnabledButton(new Button[] { btnSearchRx, btnChangeRxStatus }, true);
                selectedRecordID = "";
                // Must run before any other handler uses objRx.
                objRx = new Rxprocessing();
                dgvHistory.Visible = false;
                dgvSearchRx.Visible = false;
                // Deleted mode loads through DeletedRxHistory and returns early, which skips the
                // family dropdown and the IsAddButton reset; the finally block still runs.
                if (isDeleted != "")
                {
                    btnSearchRx.Enabled = false;
                    btnChangeRxStatus.Enabled = false;
                    ClsGeneral.EnabledButton(new Button[] { btnSearchRx, btnChangeRxStatus }, false);
                    txtSearchRx.Text = RxNo.Trim();
                    DtSearchRx = objRx.DeletedRxHistory(txtSearchRx.Text.ToString());
                    if (DtSearchRx.Rows.Count > 0)
                    {
                        GetRxHistory(DtSearchRx.Rows[0]["Recordid"].ToString().Trim(), true);
                    }
                    return;
                }
                GlobalVariables.IsAddButton = false;

                if (RxNo != "")
                {
                    txtSearchRx.Text = RxNo.Trim();
                }
                if (txtSearchRx.Text.Trim() != "")
                {
                    // Sets the PA request and status-change buttons from the preset Rx before its
                    // history is loaded.
                    showChangeStatusButton();
                    dgvSearchRx.DataSource = null;
                    // Unlike the button search, this path does not strip "Deleted" from the text.
                    DtSearchRx = objRx.SearchRxHistory(txtSearchRx.Text.ToString());
                    dgvSearchRx.Visible = false;
                    if (DtSearchRx.Rows.Count > 0)
                    {
                          GetRxHistory(DtSearchRx.Rows[0]["Recordid"].ToString().Trim(), false);
                    }
                }
                else
                {
                    ClsGeneral.DgvSetting(dgvSearchRx);
                    dgvSearchRx.DefaultCellStyle.Font = new Font(
                                                    dgvSearchRx.DefaultCellStyle.Font.FontFamily,
                                                    6.75f, FontStyle.Regular);
                    txtSearchRx.Focus();
                    txtSearchRx.Select();
                }

                // dgvSearchRx is never bound in this method, so this normally clears it.
                if (dgvSearchRx.Rows.Count <= 0)
                {
                    dgvSearchRx.DataSource = null;
                }
                // Returns at once when the search box is empty, so the dropdown stays disabled
                // until a search happens.
                fillCmbRxFamily();
            }
            catch (Exception ex)
            {
                Errorlog.WriteError(this.Name, "ProcessRx_Load", ex.Message, ex);
                v.MsgBox(ex.Message);
            }
            finally
            {
                // Runs on every path, including the deleted-mode return and after an exception, so
                // the button states always follow Dt.
                bool hasHistory = Dt != null && Dt.Rows.Count > 0;
                btnPrint.Enabled = hasHistory;
                btnBack.Enabled = hasHistory;
                ClsGeneral.EnabledButton(new Button[] { btnPrint, btnBack }, hasHistory);
                ClsGeneral.EnabledButton(new Button[] { btnSearchRx, btnClose }, true);
            }
        }


        /// <summary>
        /// Does the same claim-row marking as DgvHisWidth, but without the per-row error handling.
        /// </summary>
        public void fillGridColor()
        {
            foreach (DataGridViewRow dr in dgvHistory.Rows)
            {
                // A non-empty claimid marks a history row that has a claim; those rows get red
                // "View" and "Claim Req/Res" link cells.
                if (dgvHistory.Rows[dr.Index].Cells["claimid"].Value.ToString() != "")
                {
                    dgvHistory.Rows[dr.Index].Cells["Claim Response"].Value = "View";
                    dgvHistory.Rows[dr.Index].Cells["Claim Req/Res"].Value = "Claim Req/Res";
                    dgvHistory.Rows[dr.Index].Cells["Claim Response"].Style.BackColor = System.Drawing.Color.Red;
                    dgvHistory.Rows[dr.Index].Cells["Claim Req/Res"].Style.BackColor = System.Drawing.Color.Red;

                }
            }
        }

        /// <summary>
        /// Makes two independent checks. The PA request button is enabled when any Rx_CMMPARequest
        /// row points at an Rx with this RxSearchID. The status-change and back buttons follow the
        /// Rx's current RxStatus.
        /// </summary>
        private void showChangeStatusButton()
        {
            try
            {
                // The text is cleaned the same way as the search and then converted to bigint in
                // SQL, so text that is not a number makes the query fail and the error is shown by
                // the catch below.
                DataTable dtCMM = DB.GetData("select * from Rx_CMMPARequest where isnull(RxID,0) in (select Recordid from rx_process where RxSearchID =convert(bigint,'" + txtSearchRx.Text.Replace("-", "").Replace("Deleted", "").Trim().Replace("'", "''") + "'))");

                if (dtCMM.Rows.Count > 0)
                {
                    btnPARequest.Enabled = true;
                    ClsGeneral.EnabledButton(new Button[] { btnPARequest }, true);
                }
                else
                {
                    btnPARequest.Enabled = false;
                    ClsGeneral.EnabledButton(new Button[] { btnPARequest }, false);
                }
                
                DataTable objDtTemp = new DataTable();
                // A non-empty GlobalVariables.RxID takes priority and is matched on recordid;
                // otherwise the search text is matched on RxPrintID.
                if (GlobalVariables.RxID != "")
                {
                    objDtTemp = DB.GetData("select Recordid,RxStatus from rx_process where recordid='" + GlobalVariables.RxID.Trim().Replace("'", "''") + "'");
                }
                else if (txtSearchRx.Text.ToString().Trim() != "")
                {
                    objDtTemp = DB.GetData("select Recordid,RxStatus from rx_process where RxPrintID='" + txtSearchRx.Text.ToString().Trim().Replace("'", "''") + "'");
                }
                // When no row matches, the status-change and back buttons keep the states they
                // already had.
                if (objDtTemp.Rows.Count > 0)
                {
                    // Only these status codes enable status change and back; any other value,
                    // including empty, disables both.
                    String[] statuses = { "3", "7", "4", "2", "6" };
                    if (!statuses.Contains(objDtTemp.Rows[0]["RxStatus"].ToString().Trim()))
                    {
                        btnChangeRxStatus.Enabled = false;
                            ClsGeneral.EnabledButton(new Button[] { btnChangeRxStatus, btnBack }, false);
                    }
                    else
                    {
                        btnChangeRxStatus.Enabled = true;
                        ClsGeneral.EnabledButton(new Button[] { btnChangeRxStatus,btnBack }, true);
                    }
                }
            }
            catch (Exception ex)
            {
                Errorlog.WriteError(this.Name, System.Reflection.MethodInfo.GetCurrentMethod().Name, ex.Message, ex);
                v.MsgBox(ex.Message);
            }
        }
        #endregion

        #region DgVSettings

        // To Display Highlight in the Columns of the DataGridView
        public void DgvHisWidth()
        {
            // Returns without changes for an empty grid, because the columns named below exist
            // only after a history table has been bound.
            if (dgvHistory == null || dgvHistory.Rows.Count <= 0) return;
            try
            {
                ClsGeneral.DgvSetting(dgvHistory, false, "Rx#", "SNo,Claim Response,Claim Req/Res");
                // Hidden but still read by the cell-click and serial-number handlers to find the
                // claim.
                dgvHistory.Columns["ClaimID"].Visible = false;

                dgvHistory.Columns["SNo"].Width = 30;
                dgvHistory.Columns["SNo"].HeaderText = "";
                dgvHistory.Columns["Rx#"].Width = 70;
                dgvHistory.Columns["Dated"].Width = 90;
                dgvHistory.Columns["User"].Width = 100;
                dgvHistory.Columns["RPH"].Width = 100;
                dgvHistory.Columns["Description"].Width = 200;
                dgvHistory.Columns["Claim Req/Res"].Width = 70;
                // "Claim" is a narrow, headerless spacer column added by GetRxHistory.
                dgvHistory.Columns["Claim"].Width = 5;
                dgvHistory.Columns["Claim"].HeaderText = "";
                dgvHistory.Columns["Claim Response"].Width = 130;
                foreach (DataGridViewRow dr in dgvHistory.Rows)
                {
                    // An exception on one row is swallowed, so the remaining rows are still
                    // styled.
                    try
                    {
                        if (dgvHistory.Rows[dr.Index].Cells["claimid"].Value.ToString() != "")
                        {
                            dgvHistory.Rows[dr.Index].Cells["Claim Response"].Value = "View";
                            dgvHistory.Rows[dr.Index].Cells["Claim Req/Res"].Value = "Claim Req/Res";
                            dgvHistory.Rows[dr.Index].Cells["Claim Response"].Style.BackColor = System.Drawing.Color.Red;
                            dgvHistory.Rows[dr.Index].Cells["Claim Req/Res"].Style.BackColor = System.Drawing.Color.Red;
                        }
                        // Accepted and reversed transactions tint the whole row light green, on
                        // top of any red claim cells.
                        if (dgvHistory.Rows[dr.Index].Cells["Description"].Value.ToString() == "Rx# Trans Accepted"
                                        || dgvHistory.Rows[dr.Index].Cells["Description"].Value.ToString() == "Rx# Reversed")
                            dgvHistory.Rows[dr.Index].DefaultCellStyle.BackColor = System.Drawing.Color.LightGreen;
                    }
                    catch { }
                }
            }
            catch (Exception ex)
            {
                Errorlog.WriteError(this.Name, "DgvWidth", ex.Message, ex);
                v.MsgBox(ex.Message);
            }

        }
        private void DgVisible()
        {
            try
            {
                // Hides the key column while keeping it in place for the double-click handler,
                // which reads Recordid from it.
                dgvSearchRx.Columns["RecordID"].Visible = false;
            }
            catch (Exception ex)
            {
                Errorlog.WriteError(this.Name, System.Reflection.MethodInfo.GetCurrentMethod().Name, ex.Message, ex);
                v.MsgBox(ex.Message);
            }
        }

        private void DgvWidth()
        {
            try
            {
                // All column names below must exist in the bound table; a missing one throws, and
                // the catch reports it.
                ClsGeneral.DgvSetting(dgvSearchRx, false, "", "SNo");
                dgvSearchRx.DefaultCellStyle.Font = new Font(
                                                dgvSearchRx.DefaultCellStyle.Font.FontFamily,
                                                6.75f, FontStyle.Regular);
                dgvSearchRx.Columns["SNo"].HeaderText = "";
                dgvSearchRx.Columns["SNo"].Width = 25;
                dgvSearchRx.Columns["Rx#"].Width = 60;
                dgvSearchRx.Columns["FillDate"].Width = 70;
                dgvSearchRx.Columns["Patient"].Width = 120;
                dgvSearchRx.Columns["DOB"].Width = 70;
                dgvSearchRx.Columns["Drug"].Width = 120;
                dgvSearchRx.Columns["Address"].Width = 120;
                dgvSearchRx.Columns["Phone#"].Width = 50;
                dgvSearchRx.Columns["City"].Width = 50;

                dgvSearchRx.Columns["State"].Width = 50;
                dgvSearchRx.Columns["Zip"].Width = 50;
                
            }
            catch (Exception ex)
            {
                Errorlog.WriteError(this.Name, System.Reflection.MethodInfo.GetCurrentMethod().Name, ex.Message, ex);
                v.MsgBox(ex.Message);
            }
        }
        #endregion

        #region GridEvent
        private void dgvSearchRx_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // The Recordid of the clicked row becomes the shared selectedRecordID before that
                // history is loaded.
                selectedRecordID = dgvSearchRx.Rows[e.RowIndex].Cells["Recordid"].Value.ToString();
                GetRxHistory(selectedRecordID, false);
            }
            catch (Exception ex)
            {
                Errorlog.WriteError(this.Name, System.Reflection.MethodInfo.GetCurrentMethod().Name, ex.Message, ex);
                v.MsgBox(ex.Message);
            }
        }

        /// <summary>
        /// Loads either live or deleted history for one record id into Dt, adds three empty text
        /// columns for the claim links, binds the table, and swaps the history grid in for the list
        /// grid.
        /// </summary>
        private void GetRxHistory(string id,bool IsDeletedHistory)
        {
            try
            {
                if (IsDeletedHistory)
                {
                    Dt = objRx.GetDeletedHistory(id);
                }
                else
                {
                    Dt = objRx.GetHistory(id);
                }
                if (Dt.Rows.Count > 0)
                {
                    // Overwrites the search box with the loaded Rx#, so the later status-change,
                    // PA request and compare actions use this Rx even when it was picked from the
                    // family dropdown.
                    txtSearchRx.Text = Dt.Rows[0]["Rx#"].ToString();
                    // These columns start empty; DgvHisWidth fills them only for rows that carry a
                    // claim id.
                    Dt.Columns.Add("Claim Req/Res", typeof(String));
                    Dt.Columns.Add("Claim", typeof(String));
                    Dt.Columns.Add("Claim Response", typeof(String)); 
                    dgvHistory.DataSource = Dt;
                    // Must come after the binding, because DgvHisWidth addresses columns by name
                    // and skips empty grids.
                    DgvHisWidth();
                    dgvHistory.Visible = true;
                    dgvSearchRx.Visible = false;
                    btnPrint.Enabled = true;
                    btnBack.Enabled = true;
                    txtSearchRx.Focus();
                    txtSearchRx.SelectAll();
                    ClsGeneral.EnabledButton(new Button[] { btnSearchRx, btnClose, btnPrint, btnExport, btnBack }, true);
                }
                else
                {
                    // With no history rows Dt is still replaced, so hasHistory in the callers
                    // becomes false.
                    Validation.v.MsgBox("Record not found");
                    dgvHistory.Visible = false;
                    dgvSearchRx.Visible = true;
                }
            }
            catch (Exception ex)
            {
                Errorlog.WriteError(this.Name, "dgvSearchRx_CellDoubleClick", ex.Message, ex);
                v.MsgBox(ex.Message);
            }
        }

        #endregion

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            try
            {

                Cursor.Current = Cursors.WaitCursor;
                // An empty history grid stops before any print setup, so no preview window is
                // opened.
                if (!(dgvHistory.Rows.Count > 0))
                {
                    v.MsgBox("No Record found..!!");
                    txtSearchRx.Focus();
                    txtSearchRx.SelectAll();
                    return;
                }
                // Prepares printDocument1 with the grid and report title; the drawing itself
                // happens in printDocument1_PrintPage.
                ClsGeneral.DgvPrinting(dgvHistory, printDocument1, "Rx# History Report", "", "");

                PrintPreviewDialog objPrintPreview = new PrintPreviewDialog();
                objPrintPreview.Document = printDocument1;
                objPrintPreview.Width = 850;
                objPrintPreview.Height = 600;
                objPrintPreview.PrintPreviewControl.Zoom = 1d;
                ClsGeneral.BackGroundPopup(objPrintPreview);
                txtSearchRx.Focus();
                txtSearchRx.SelectAll();
            }
            catch (Exception ex)
            {
                Errorlog.WriteError(this.Name, System.Reflection.MethodInfo.GetCurrentMethod().Name, ex.Message, ex);
                v.MsgBox(ex.Message);
            }

        }

        /// <summary>
        /// Called once per page while printing or previewing; setting HasMorePages asks for another
        /// call for the next page.
        /// </summary>
        private void printDocument1_PrintPage(object sender, PrintPageEventArgs e)
        {
            try
            {
                bool morePages = ClsGeneral.MyDataGridViewPrinter.DrawDataGridView(e.Graphics);
                if (morePages == true) e.HasMorePages = true;
            }
            catch (Exception ex)
            {
                v.MsgBox(ex.Message);
                Errorlog.WriteError(this.Name, System.Reflection.MethodInfo.GetCurrentMethod().Name, ex.Message, ex);
            }
        }

        private void btnSearchRx_Enter(object sender, EventArgs e)
        {
            // Keyboard focus reuses the mouse-hover look, so tabbing onto a button highlights it
            // the same way.
            btnSearchRx_MouseEnter(sender, e);
        }

        private void btnSearchRx_Leave(object sender, EventArgs e)
        {
            btnSearchRx_MouseLeave(sender, e);
        }

        private void btnSearchRx_MouseEnter(object sender, EventArgs e)
        {
            ClsGeneral.MouseHoverSelect((Button)sender);
        }

        private void btnSearchRx_MouseLeave(object sender, EventArgs e)
        {
            // Restores the button's normal look by reapplying whatever enabled state it has now.
            ClsGeneral.EnabledButton(new Button[] { (Button)sender }, ((Button)sender).Enabled);
        }

        /// <summary>
        /// Brings back the list grid and hides the history grid; the data stays bound to both.
        /// </summary>
        private void btnBack_Click(object sender, EventArgs e)
        {
            btnBack.Enabled = false;
            ClsGeneral.EnabledButton(new Button[] { btnBack }, false);
            dgvSearchRx.Visible = true;
            dgvHistory.Visible = false;
            txtSearchRx.Focus();
            txtSearchRx.SelectAll();
        }

        private void txtSerialNo1_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Accepts only digits and control keys; Enter (13) is a control character, so it
            // passes and reaches the check below.
            e.Handled = !(char.IsDigit(e.KeyChar) || char.IsControl(e.KeyChar));

            if (e.KeyChar == (char)13)
            {
                // The Enter search runs only while the history grid is visible and has child
                // controls; otherwise focus just returns to the box.
                if (dgvHistory.Controls.Count > 0 && dgvHistory.Visible)
                {
                    // ClsGeneral.MaxRowCount is set to the row count before Search_SNo runs.
                    ClsGeneral.MaxRowCount = dgvHistory.Rows.Count;
                    if (ClsGeneral.Search_SNo(txtSerialNo1))
                    {
                        foreach (DataGridViewRow dr in dgvHistory.Rows)
                        {
                            // Every row whose SNo matches ClsGeneral.SearchSNo is checked, and
                            // each one with a claim id opens its response popup.
                            if (ClsGeneral.SearchSNo == dr.Cells["SNo"].Value.ToString())
                            {
                                if (dr.Cells["SNo"].Value.ToString() != "")
                                {
                                    string claimid = dgvHistory.Rows[dr.Index].Cells["claimid"].Value.ToString();
                                    if (dgvHistory.Rows[dr.Index].Cells["claimid"].Value.ToString() != "")
                                    {
                                        ShowResponseReport(claimid);
                                    }
                                }
                            }
                        }
                        
                        txtSerialNo1.Focus();
                        txtSerialNo1.SelectAll();
                    }
                }
                else
                {
                    txtSerialNo1.Focus();
                    txtSerialNo1.SelectAll();
                }
            }
        }

        private void toolTip1_Popup(object sender, PopupEventArgs e)
        {
        }

        private void dgvHistory_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Header clicks report -1 for the row or column and are ignored.
            if (e.ColumnIndex > -1 && e.RowIndex > -1)
            {
                String value = dgvHistory.Rows[e.RowIndex].Cells["claimid"].Value.ToString();
                // Rows without a claim hold an empty claimid, which fails the numeric test, so
                // clicks on them do nothing.
                if (ClsGeneral.IsNumeric(value))
                {
                    if (dgvHistory.Columns[e.ColumnIndex].Name == "Claim Response")
                    {
                        ShowResponseReport(value);
                    }
                    else if (dgvHistory.Columns[e.ColumnIndex].Name == "Claim Req/Res")
                    {
                        frmobj = new RequestResponseView();
                        frmobj.ClaimID = value;
                        // Rx#, drug and patient come from the first search-result row, not from
                        // the clicked history row.
                        frmobj.RxId = (DtSearchRx.Rows[0]["Rx#"].ToString());
                        frmobj.DrugName = (DtSearchRx.Rows[0]["Drug"].ToString());
                        frmobj.PatientName = (DtSearchRx.Rows[0]["Patient"].ToString());
                        // ControlRemoved is cleared before each LoadForm call in this class.
                        GlobalVariables.ControlRemoved = false;
                       
                        
                        ((ProcessRx)this.ParentForm).LoadForm(frmobj);
                    }
                }
            }
        }
        private RequestResponseView frmobj;

        /// <summary>
        /// pop up showing responces for Rx 
        /// </summary>
        /// <param name="ClamID"></param>
        public void ShowResponseReport(String ClamID)
        {
            // Hides the popup's print-queue and other action buttons and shows only the
            // return-to-Rx button.
            ShowResponse2 pop = new ShowResponse2();
            pop.btnSendToPrintQueue.Visible = false;
            pop.button2.Visible = false;
            pop.button3.Visible = false;
            pop.btnReturnToRx.Visible = true;
            pop.IsFromUnBilledForm = true;

            long claimRecordId;
            // A claim id that is not a number returns silently; the popup has been built but is
            // never shown.
            if (!long.TryParse(ClamID, out claimRecordId)) return;
            DataTable dt = DB.GetData("select rxid,RecordID,isCob from rx_claimtransmission where recordid= " + claimRecordId);
            if (dt.Rows.Count > 0)
            {
                pop.Rxid = (dt.Rows[0]["rxid"].ToString());
                pop.ClaimIDs = (dt.Rows[0]["RecordID"].ToString());
                // isCob is treated as true only when the text is exactly "1".
                pop.IsCOB = (dt.Rows[0]["isCob"].ToString()) == "1";
                // Requires the form to be hosted inside ProcessRx; any other parent fails the
                // cast.
                pop.mdiparent = (ProcessRx)this.ParentForm;
                ((ProcessRx)this.ParentForm).LoadForm(pop);
            }
        }

        private void cmbRxFamily_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index 0 is the "--Select--" placeholder, so choosing it does nothing.
            if (cmbRxFamily.SelectedIndex != 0)
            {
                txtSearchRx.Text = cmbRxFamily.Text.Trim();
                // The " Deleted" suffix comes from the union query in fillCmbRxFamily. It sends
                // the selection to deleted history with search and status change turned off.
                if (cmbRxFamily.Text.Contains("Deleted"))
                {
                    btnSearchRx.Enabled = false;
                    btnChangeRxStatus.Enabled = false;
                    ClsGeneral.EnabledButton(new Button[] { btnSearchRx, btnChangeRxStatus }, false);
                    // SelectedValue is the RecordID of the RX_History row for deleted entries and
                    // of the rx_process row for live ones.
                    GetRxHistory(cmbRxFamily.SelectedValue.ToString(), true);
                }
                else
                {
                    btnSearchRx.Enabled = true;
                    btnChangeRxStatus.Enabled = true;
                    ClsGeneral.EnabledButton(new Button[] { btnSearchRx, btnChangeRxStatus }, true);
                    GetRxHistory(cmbRxFamily.SelectedValue.ToString(), false);
                    // Runs after GetRxHistory has written the selected Rx# into the search box, so
                    // the button checks use the new Rx.
                    showChangeStatusButton();
                }
            }
        }

        private void btnChangeRxStatus_Click(object sender, EventArgs e)
        {
            if (dgvHistory.Rows.Count > 0)
            {
                // Cleared first, so a true value left over from an earlier click cannot skip the
                // password check.
                objVerifyCredential.resp = false;
                ClsGeneral.FormSetting(objVerifyCredential);
                objVerifyCredential.txtPassword.Focus();
                objVerifyCredential.txtPassword.Select();
                ((Label)objVerifyCredential.Controls.Find("lblVerify", true).First()).Text = "To Change Rx Status. Verify password";
                ((Label)objVerifyCredential.Controls.Find("lblVerify", true).First()).ForeColor = System.Drawing.Color.Blue;
                // resp is read right after this call returns, so the verification result has to be
                // set by then.
                ClsGeneral.BackGroundPopup(objVerifyCredential);
                if (objVerifyCredential.resp)
                {
                    ChangeRxStatusPopUp pop = new ChangeRxStatusPopUp();
                    // The status popup gets the Rx# text now shown in the search box.
                    pop.RxID = txtSearchRx.Text.ToString().Trim();
                    GlobalVariables.ControlRemoved = false;
                    // the popup opens in the window, not as a dialog: the history reloads when it closes
                    pop.FormClosed += delegate
                    {
                        // History reloads only when the popup reports a save, using whatever Rx#
                        // is in the search box at that moment.
                        if (pop.isSaved)
                        {
                            DtSearchRx = objRx.SearchRxHistory(txtSearchRx.Text.ToString());
                            if (DtSearchRx.Rows.Count > 0)
                            {
                                GetRxHistory(DtSearchRx.Rows[0]["Recordid"].ToString().Trim(), false);
                            }
                        }
                    };
                    ((ProcessRx)this.ParentForm).LoadForm(pop);
                    // Cleared again so the next status change needs the password once more.
                    objVerifyCredential.resp = false;
                }
            }
            else
            {
                Validation.v.MsgBox("Record Not Found..!!");
                txtSearchRx.Focus();
            }
        }

        

        private void btnExport_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                if (dgvHistory.Rows.Count > 0)
                {
                    // Exports the history grid as shown, reporting progress on the hidden
                    // progressBar1.
                    ClsGeneral.ExportReport(dgvHistory, "SearchRxHistory", progressBar1);
                }
                else
                {
                    Validation.v.MsgBox("Record Not Found..!!");
                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError(this.Name, System.Reflection.MethodInfo.GetCurrentMethod().Name, ex.Message, ex);
            }
            finally
            {
                // Restores the normal cursor whether the export succeeded, found no rows, or
                // failed.
                Cursor.Current = Cursors.Default;
            }
        }

        private void txtSearchRx_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter only moves focus, to the family dropdown when it is enabled and to the search
            // button otherwise; it does not start a search.
            if (e.KeyChar == (char)13)
            {
                if (cmbRxFamily.Enabled)
                {
                    cmbRxFamily.Focus();
                    cmbRxFamily.Select();
                }
                else
                {
                    btnSearchRx.Focus();
                    btnSearchRx.Select();
                }
            }
        }

        private void cmbRxFamily_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter in the dropdown moves focus to the search button, from which the user starts
            // the search.
            if (e.KeyChar == (char)13)
            {
                btnSearchRx.Focus();
                btnSearchRx.Select();
            }
        }

        private void SearchRxHistory_KeyDown(object sender, KeyEventArgs e)
        {
            // Escape, key value 27, closes the form from anywhere.
            if (e.KeyValue == (char)27)//esc
            {
                this.Close();
            }
        }

        private void btnPARequest_Click(object sender, EventArgs e)
        {
            if (txtSearchRx.Text.Trim() != "")
            {
                PARequestReport pop = new PARequestReport();
                // The PA request view receives the search text as its print id; an empty box opens
                // nothing.
                pop.RxPrintidID = txtSearchRx.Text.Trim();
                GlobalVariables.ControlRemoved = false;
                ((ProcessRx)this.ParentForm).LoadForm(pop);
            }
        }

        private void btnCompare_Click(object sender, EventArgs e)
        {
            try
            {
                CheckRxHistory pop = new CheckRxHistory();
                // The compare view receives the same search-box text; any exception while opening
                // it is ignored.
                pop.RxRecordidID = txtSearchRx.Text.Trim();
                GlobalVariables.ControlRemoved = false;
                ((ProcessRx)this.ParentForm).LoadForm(pop);
            }
            catch { }
        }

        private void dgvHistory_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            try
            {
                // Errors while re-sorting are ignored, so a failed sort leaves the grid as it was.
                ClsGeneral.DgvSortingSetting(dgvHistory);
            }
            catch { }
        }

        private void dgvSearchRx_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            try
            {
                // Same sorting setup as for the history grid, also ignoring errors.
                ClsGeneral.DgvSortingSetting(dgvSearchRx);
            }
            catch{}
        }

        }
}
