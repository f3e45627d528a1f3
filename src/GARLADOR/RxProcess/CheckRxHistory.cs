/*
 * Searches the Rx change history for one Rx number and shows each logged change in a grid where
 * rows can be ticked and compared. The constructor checks user rights before any controls are
 * built. Load creates the Rxprocessing helper and, when the caller or GlobalVariables supplies an
 * Rx, runs the search at once through the same handler as the Search button. Ticked rows from the
 * search grid are passed to a comparison popup. The second grid (dgvHistory) feeds printing, Excel
 * export and the serial-number lookup that opens a claim response inside the parent ProcessRx
 * form.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using GlobalData;
using System.Drawing.Printing;
using GARLADORCustomControl;
using System.Linq;
using GARLADOR.BLL;

namespace GARLADOR.RxProcess
{
    public partial class CheckRxHistory : Form
    {
        #region Variable
        /// <summary>
        /// Scratch result of Controls.Find, reused and overwritten by both focus-colour handlers.
        /// </summary>
        Control[] Allctrls;
        /// <summary>
        /// Rights level returned for this screen; only "FullAccess" and "ReadOnly" let the form
        /// open.
        /// </summary>
        public string Flag = "";
        /// <summary>
        /// Result of the last successful search, bound as the data source of dgvSearchRx.
        /// </summary>
        DataTable DtSearchRx;
        /// <summary>
        /// Record id from the last double-clicked search row; public so the calling form can read
        /// it, and cleared at the end of Load.
        /// </summary>
        public string selectedRecordID = "";
        
        public string RxNo = "";
        /// <summary>
        /// Created in Load, so btnSearchRx_Click would throw a NullReferenceException if it ran
        /// before the form had loaded.
        /// </summary>
        Rxprocessing objRx = null;
        /// <summary>
        /// Set by the caller before showing the form; when it is neither empty nor "0", Load puts
        /// it straight into the search box as the Rx number and searches.
        /// </summary>
        public string RxRecordidID = "";
        #endregion

        #region Constructor
        public CheckRxHistory()
        {
            // The rights result is kept in Tag so the caller can check it; when access is denied,
            // Close runs before InitializeComponent, so the form has no controls.
            this.Tag = CheckUserRights();
            if (!(bool)this.Tag)
            {
                this.Close();
            }
            else
            {
                InitializeComponent();
            }
        }
        #endregion: Constructor

        #region USER RIGHTS
        private bool CheckUserRights()
        {
            // The screen's rights key is passed as it stands; any value other than the two
            // accepted levels, including an empty one, is treated as no access.
            Flag = ClsGeneral.GetUserRights("234");
            if (Flag != "FullAccess" && Flag != "ReadOnly")
            {
                Validation.v.MsgBox("You are not Authorized. \n\r Please contact your Administrator");
                return false;
            }
            return true;
        }
        #endregion

        #region Methods

        private void obj_KeyDown_Enter(object sender, EventArgs e)
        {
            // Searching recursively by the sender's Name finds the control even when it sits
            // inside the groupBox1 panel; the first match gets the highlight colour.
            Allctrls = this.Controls.Find(((Control)sender).Name, true);
            if (Allctrls.Length > 0) ClsGeneral.setctrlbackcoloronCurrentControl(Allctrls[0]);
        }

        private void obj_KeyDown_Leave(object sender, EventArgs e)
        {
            Allctrls = this.Controls.Find(((Control)sender).Name, true);
            // Mirror of the Enter handler: puts back the normal back colour when focus leaves.
            if (Allctrls.Length > 0) ClsGeneral.setctrlbackcoloronControl(Allctrls[0]);
        }

        private static string SqlText(string value)
        {
            // Escapes a value for use inside a single-quoted SQL literal by doubling quotes, so
            // O'Neil becomes O''Neil; null becomes an empty string rather than throwing.
            return (value ?? "").Replace("'", "''");
        }

        #region DGV_Width
        private void DgvWidth()
        {
            // Applies the shared grid settings first, then hides and resizes columns by name; each
            // named column must exist in the search result or the indexer throws.
            ClsGeneral.DgvSetting(dgvSearchRx, true, "", "");
            dgvSearchRx.Columns["RecordId"].Visible = false;
            // DataGridView finds columns by name without regard to case, so "select" and "Select"
            // below refer to the same check-box column, which must stay editable to be ticked.
            dgvSearchRx.Columns["select"].ReadOnly = false;
            dgvSearchRx.Columns["select"].HeaderText = "Sel";
            dgvSearchRx.Columns["SNo"].Visible = false;
            dgvSearchRx.Columns["Select"].Width = 25;
            dgvSearchRx.Columns["Rx#"].Width = 45;
            dgvSearchRx.Columns["FillDate"].Width = 55;
            dgvSearchRx.Columns["DrugName"].Width = 150;
            dgvSearchRx.Columns["Patient"].Width = 90;
            dgvSearchRx.Columns["TransID"].Visible = false;
            dgvSearchRx.Columns["ModifiedDate"].Width = 65;
            dgvSearchRx.Columns["ModifiedBy"].Width = 70;
            dgvSearchRx.Columns["RxInactiveStatus"].Width = 30;
            dgvSearchRx.Columns["RxInactiveReason"].Width = 80;
            dgvSearchRx.Columns["RxInactiveStatus"].HeaderText = "Active";
            dgvSearchRx.Columns["RxInactiveReason"].HeaderText = "Reason";
            dgvSearchRx.Columns["Prescriber"].Width = 70;
            dgvSearchRx.Columns["RxS"].Width = 30;
            dgvSearchRx.Columns["DisP"].Width = 30;
        }
        #endregion

        #endregion

        #region Events
        private void btnSearchRx_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                // Dashes are removed only for the numeric check, so "12-345" passes as 12345; the
                // text still goes to the query with its dashes.
                if (string.IsNullOrEmpty( txtSearchRx.Text.Trim()) ||  !ClsGeneral.IsNumeric(txtSearchRx.Text.Replace("-","")))
                {
                    Validation.v.MsgBox("Invaild Rx #");
                    txtSearchRx.Focus();
                    txtSearchRx.SelectAll();
                    return;
                }

                dgvSearchRx.DataSource = null;
                DataSet DsSearchRx = new DataSet();
                // The query runs on the untrimmed text; spaces around a valid number therefore
                // reach the lookup.
                DtSearchRx = objRx.CheckRxHistory(txtSearchRx.Text.ToString());
                // An empty result leaves the grid unbound (cleared just above) and returns focus
                // to the search box for another try.
                if (!(DtSearchRx.Rows.Count > 0))
                {
                    Validation.v.MsgBox("No record found..!!");
                    txtSearchRx.Focus();
                    txtSearchRx.SelectAll();
                    return;
                }
                dgvSearchRx.Visible = true;
                dgvSearchRx.DataSource = DtSearchRx;
                // Columns are configured only after binding, because they exist only once
                // DataSource is set.
                DgvWidth();
                txtSerialNo1.Focus();
                txtSerialNo1.SelectAll();
                btnPrint.Enabled = false;
                btnBack.Enabled = false;
                // Keeps the current font family and shrinks it to 6.75 pt so the many history
                // columns fit the grid width.
                dgvSearchRx.DefaultCellStyle.Font = new Font(dgvSearchRx.DefaultCellStyle.Font.FontFamily, 6.75f, FontStyle.Regular);
                // After a new search the history-only actions (print, export, back) are turned
                // off, since they act on dgvHistory and not on the search grid.
                ClsGeneral.EnabledButton(new Button[] { (btnPrint), (btnExport), (btnBack) }, false);
                ClsGeneral.EnabledButton(new Button[] { (btnSearchRx), (btnClose) }, true);
            }
            catch (Exception m)
            {
                Errorlog.WriteError("SearchRxHistory", "btnSearchRx_Click", m.Message, m);
                Validation.v.MsgBox(m.Message);
            }
            finally
            {

            }
        }
        private void SearchRxHistory_Load(object sender, EventArgs e)
        {
            try
            {
                // Must come before either automatic search below, because the search handler calls
                // objRx.
                objRx = new Rxprocessing();

                // An Rx number supplied by the caller wins; the global record id is used only when
                // it is absent.
                if (RxRecordidID != "" && RxRecordidID != "0")
                {
                    txtSearchRx.Text = RxRecordidID;
                    btnSearchRx_Click(btnSearchRx, new EventArgs());
                }
                else if (GlobalVariables.RxID != "" && GlobalVariables.RxID != "0")
                {
                    // GlobalVariables.RxID is a record id, not the Rx number typed by users, so
                    // the printed Rx number is looked up first and then used as the search text.
                    DataTable dtRxPrintid = DB.GetData("Select RxPrintId from Rx_process where Recordid = '" + SqlText(GlobalVariables.RxID) + "'");
                    if (dtRxPrintid.Rows.Count > 0)
                    {
                        txtSearchRx.Text = dtRxPrintid.Rows[0]["RxPrintId"].ToString();
                        btnSearchRx_Click(btnSearchRx, new EventArgs());
                    }
                }
                // Clears any earlier selection so the caller sees only a row double-clicked during
                // this visit.
                selectedRecordID = "";
            }
            catch (Exception m)
            {
                Errorlog.WriteError("SearchRxHistory", "ProcessRx_Load", m.Message, m);
                Validation.v.MsgBox(m.Message);
            }
            finally
            {
                // Runs even after an error, so the user can always type a new Rx number.
                txtSearchRx.Focus();
                txtSearchRx.SelectAll();
            }
        }
        #region showChangeStatusButton
        private void showChangeStatusButton()
        {
            DataTable dtSearchrx = new DataTable();
            // A record id in GlobalVariables takes priority over the typed Rx number; when both
            // are empty the table stays empty and no buttons change.
            if (GlobalVariables.RxID != "")
            {
                dtSearchrx = DB.GetData("select Recordid,RxStatus from rx_process where recordid='" + SqlText(GlobalVariables.RxID.Trim()) + "'");
            }
            else if (txtSearchRx.Text.ToString().Trim() != "")
            {
                dtSearchrx = DB.GetData("select Recordid,RxStatus from rx_process where RxPrintID='" + SqlText(txtSearchRx.Text.ToString().Trim()) + "'");
            }
            if (dtSearchrx.Rows.Count > 0)
            {
                // Only these status codes allow Compare and Back; only the first matching row's
                // status is checked.
                string[] Rule = { "3", "7", "4", "2", "6" };
                if (!Rule.Contains(dtSearchrx.Rows[0]["RxStatus"].ToString().Trim()))
                {
                    btnCompare.Enabled = false;
                    ClsGeneral.EnabledButton(new Button[] { (btnCompare), (btnBack) }, false);
                    return;
                }
                btnCompare.Enabled = true;
                ClsGeneral.EnabledButton(new Button[] { (btnCompare), (btnBack) }, true);
            }
        }
        #endregion
        private void DgVisible()
        {
            try
            {
                dgvSearchRx.Columns["RecordID"].Visible = false;
            }
            catch (Exception m)
            {
                Errorlog.WriteError("SearchRxHistory", "DgVisible", m.Message, m);
                Validation.v.MsgBox(m.Message);
            }
        }
        #region dgvSearchRx_CellDoubleClick
        private void dgvSearchRx_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // A RowIndex of -1 is the column header row, which has no record to select.
            if (e.RowIndex < 0)
            {
                return;
            }
            else
            {
                try
                {
                 // Reads the hidden record-id column of the clicked row; a null cell throws here
                 // and the error is logged and shown.
                 selectedRecordID = (dgvSearchRx.Rows[e.RowIndex].Cells["Recordid"].Value).ToString();
                }
                catch (Exception m)
                {
                    Errorlog.WriteError("SearchRxHistory", "dgvSearchRx_CellDoubleClick", m.Message, m);
                    Validation.v.MsgBox(m.Message);
                }
            }

        }
        #endregion

        #region btnClose_Click
        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        #endregion

        #region btnPrint_Click
        private void btnPrint_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                // Printing works on dgvHistory, not on the search grid, so an empty history grid
                // stops here.
                if (!(dgvHistory.Rows.Count > 0))
                {
                    Validation.v.MsgBox("No Record found..!!");
                    txtSearchRx.Focus();
                    txtSearchRx.SelectAll();
                    return;
                }
                // Prepares printDocument1 with the history grid and title before the preview
                // dialog asks for pages.
                ClsGeneral.DgvPrinting(dgvHistory, printDocument1, "Rx# History Report", "", "");
                // Zoom 1 shows the preview at full size inside an 850 by 600 dialog.
                ClsGeneral.BackGroundPopup(new PrintPreviewDialog() { Document = printDocument1, Width = 850, Height = 600, PrintPreviewControl = { Zoom = 1d } });
                txtSearchRx.Focus();
                txtSearchRx.SelectAll();
            }
            catch (Exception m)
            {
                Errorlog.WriteError("SearchRxHistory", "btnPrint_Click", m.Message, m);
                Validation.v.MsgBox(m.Message);
            }
        }
        #endregion

        #region printDocument1_printDocument1 
        private void printDocument1_PrintPage(object sender, PrintPageEventArgs e)
        {
            try
            {
                // Called once for each page the preview requests; a true result sets HasMorePages,
                // which makes the document raise this event again for the next page.
                bool more = ClsGeneral.MyDataGridViewPrinter.DrawDataGridView(e.Graphics);
                if (more == true) e.HasMorePages = true;
            }
            catch (Exception m)
            {
                Validation.v.MsgBox(m.Message);
                Errorlog.WriteError("SearchRxHistory", "printDocument1_PrintPage", m.Message, m);
            }
        }
        #endregion
        #region Mouse_Hover
        private void btnSearchRx_Enter(object sender, EventArgs e)
        {
            // Keyboard focus reuses the hover look, so tabbing onto a button marks it the same way
            // as the mouse.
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
            // Reapplies the button's style for its current Enabled state, which removes the hover
            // highlight without changing whether it is enabled.
            ClsGeneral.EnabledButton(new Button[] { (Button)sender }, ((Button)sender).Enabled);
        }
        #endregion

        #region btnBack
        private void btnBack_Click(object sender, EventArgs e)
        {
            // Back leaves the history view and shows the search grid again, then disables itself
            // until history is shown once more.
            btnBack.Enabled = false;
            ClsGeneral.EnabledButton(new Button[] { (btnBack) }, false);
            dgvSearchRx.Visible = true;
            dgvHistory.Visible = false;
            txtSearchRx.Focus();
            txtSearchRx.SelectAll();
        }
        #endregion btnBack

        #region txtSerialNo_On_KeyDown
        private void txtSerialNo1_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Blocks every key except digits and control keys; Enter is a control character, so it
            // still reaches the check below.
            e.Handled = !(Char.IsDigit(e.KeyChar) || Char.IsControl(e.KeyChar));

            if (e.KeyChar == '\r')
            {
                // The lookup runs only while the history grid is shown and has child controls;
                // otherwise focus just returns to the box.
                if (dgvHistory.Controls.Count > 0 && dgvHistory.Visible == true)
                {
                    // Search_SNo is given the row count before it reads the box, which fixes the
                    // highest serial number it will accept.
                    ClsGeneral.MaxRowCount = dgvHistory.Rows.Count;

                    if (ClsGeneral.Search_SNo(txtSerialNo1))
                    {
                        String str;
                        // Every row is scanned and none is skipped after a hit, so rows sharing
                        // the serial number each open their claim report.
                        foreach (DataGridViewRow row in dgvHistory.Rows)
                        {
                            if (ClsGeneral.SearchSNo == row.Cells["SNo"].Value.ToString())
                            {
                                if (row.Cells["SNo"].Value.ToString() != "")
                                {
                                    // The claim id comes from the matching row; a row with an
                                    // empty claim id opens nothing.
                                    str = dgvHistory.Rows[row.Index].Cells["claimid"].Value.ToString();
                                    if (dgvHistory.Rows[row.Index].Cells["claimid"].Value.ToString() != "")
                                    {
                                        ShowResponseReport(str);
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
        #endregion


        #endregion

        #region DGV_Popup_Related

        private void toolTip1_Popup(object sender, PopupEventArgs e)
        {
        }
        #endregion


        #region Local Methods

        private void dgvHistory_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            
        }

        public void ShowResponseReport(string ClamID)
        {
            // The response screen is set up to be shown from this form: its queue and extra
            // buttons are hidden and Return to Rx is shown.
            ShowResponse2 obj = new ShowResponse2();
            obj.btnSendToPrintQueue.Visible = false;
            obj.button2.Visible = false;
            obj.button3.Visible = false;
            obj.btnReturnToRx.Visible = true;
            // Without a current Rx in GlobalVariables no report opens, even though the screen was
            // already created and its buttons set.
            if (GlobalVariables.RxID == "")
                return;
            obj.Rxid = GlobalVariables.RxID;
            obj.IsFromUnBilledForm = true;
            // The claim id is checked against the claim transmission table first; an unknown id
            // silently opens nothing.
            DataTable dt = DB.GetData("select * from rx_claimtransmission where recordid= '" + SqlText(ClamID) + "'");
            if (dt.Rows.Count > 0)
            {
                obj.ClaimIDs = dt.Rows[0]["RecordID"].ToString();
                ((ProcessRx)this.ParentForm).LoadForm(obj);
            }
        }

        #endregion

        private void btnExport_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                if (dgvHistory.Rows.Count > 0)
                {
                    // Exports the history grid and uses progressBar1, which is hidden at design
                    // time, to show progress.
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
                Errorlog.WriteError("SearchRxHistory", "btnExport_Click", ex.Message, ex);
            }
            finally { Cursor.Current = Cursors.Default; }
        }

        #region dgvSearchRx_CellClick
        private void dgvSearchRx_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // Header clicks (index -1) are ignored; a click on any other cell of a row toggles
                // its Select box.
                if (e.ColumnIndex > -1 && e.RowIndex > -1)
                {
                    // An empty cell becomes ticked, because Convert.ToBoolean on a null value
                    // gives false and its negation is true; a value that can't be converted throws
                    // and is only shown.
                    dgvSearchRx.Rows[e.RowIndex].Cells["Select"].Value = !Convert.ToBoolean(dgvSearchRx.Rows[e.RowIndex].Cells["Select"].Value);
                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
            }
        }
        #endregion

        private void GridWidth()
        {
            // Same pattern as DgvWidth but for the history grid; the five named columns must exist
            // once it is bound.
            ClsGeneral.DgvSetting(dgvHistory, false, "", "");
            dgvHistory.Columns["Field1"].Width = 50;
            dgvHistory.Columns["Field2"].Width = 50;
            dgvHistory.Columns["Value1"].Width = 50;
            dgvHistory.Columns["Value2"].Width = 50;
            dgvHistory.Columns["BlankC"].Width = 50;
        }

        private void btnCompare_Click(object sender, EventArgs e)
        {
            BelmeRix.RxProcess.RxChangedHisPopUp processPopUp = new BelmeRix.RxProcess.RxChangedHisPopUp();
            // The four values are read from the same ticked rows, using "select" as the check
            // column, so the popup gets matching lists of transaction ids, record ids, editors and
            // edit dates.
            processPopUp.selectedrecord = ClsGeneral.GetCheckedDetail(dgvSearchRx, "select", "TransId");
            processPopUp.recid = ClsGeneral.GetCheckedDetail(dgvSearchRx, "select", "Recordid");
            processPopUp.ModifiedBy = ClsGeneral.GetCheckedDetail(dgvSearchRx, "select", "ModifiedBy");
            processPopUp.ModifiedDate = ClsGeneral.GetCheckedDetail(dgvSearchRx, "select", "ModifiedDate");
            // FormSetting is applied before BackGroundPopup shows the popup.
            ClsGeneral.FormSetting(processPopUp);
            ClsGeneral.BackGroundPopup(processPopUp);
        }

        private void txtSearchRx_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                // Enter only moves focus to the Search button; the search itself runs when that
                // button is clicked or pressed.
                btnSearchRx.Focus();
                btnSearchRx.Select();
            }
        }

        private void CheckRxHistory_KeyDown(object sender, KeyEventArgs e)
        {
            // Key value 27 is Escape, which closes the form just like Cancel.
            if (e.KeyValue == 27)
            {
                this.Close();
            }
        }

        private void dgvSearchRx_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            try
            {
                // Sorting failures are swallowed, so a header click that fails simply leaves the
                // order unchanged.
                ClsGeneral.DgvSortingSetting(dgvSearchRx);
            }
            catch { }
        }

        private void dgvHistory_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            try
            {
                // Same swallowed-error sorting as the search grid, applied to the history grid.
                ClsGeneral.DgvSortingSetting(dgvHistory);
            }
            catch { }
        }

      
    }
}
