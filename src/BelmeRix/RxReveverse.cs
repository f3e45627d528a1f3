/*
 * Lists claim transmissions that can be reversed and sends a reversal for the one the user picks.
 * Rows are found either by Rx number, joined with every Rx already held in rx_ReverseQ, or by a
 * patient chosen in the search combo. Both searches go through GetAllReversalTransmission into
 * grdRxList, where SetPatientRxColumnWidth formats the grid and can pre-check rows. After a by-Rx
 * load, a one-shot timer checks every row. The transmit button gathers the checked RecordIDs and
 * offers to drop them from the auto-transmit queue. SingleClaimReversalProcess then validates the
 * claim, can return a paid Rx through POS, writes a new claim row, sends the reversal through a
 * wait page and records an accepted reply.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Drawing;
using System.Windows.Forms;
using GARLADOR.BLL;
using GlobalData;
using System.Configuration;
using GARLADOR.ClaimProcess;
using System.Data;
using GARLADOR;
using AdvancedPOS.BLL.POS;

namespace BelmeRix
{
    public partial class RxReveverse : Form
    {

        /// <summary>
        /// Shared by the searches. SingleClaimReversalProcess swaps in a fresh instance before
        /// filling its status fields for UpdateClaimTransID.
        /// </summary>
        RxTransmission ObjRxTransmission = new RxTransmission();
        /// <summary>
        /// Binding source for grdRxList in the by-Rx searches. Its rows are cleared and the new
        /// result merged in, so the grid keeps the same DataTable instance across reloads.
        /// </summary>
        DataTable OldRxDt = new DataTable();
        /// <summary>
        /// Written only by ValidateRxNo as a comma list of ParentRxId values. For example, matching
        /// rows with parents 12 and 15 give "12,15".
        /// </summary>
        string RxParentId = "";
        /// <summary>
        /// Checked RecordIDs from the last transmit click, with the trailing ",0" marker from
        /// GetCheckedDetail removed.
        /// </summary>
        string strcheckedRecordID = string.Empty;
        /// <summary>
        /// First holds the original claim text taken from Rx_ClaimTransmission, then the generated
        /// reversal request that is stored, written to file and sent.
        /// </summary>
        string Request = "";
        /// <summary>
        /// Latest search result. The patient search binds it directly, while the by-Rx searches
        /// copy it into OldRxDt.
        /// </summary>
        DataTable dtRxList;
        /// <summary>
        /// Scratch array reused by the focus-colour handlers to hold the controls found by name.
        /// </summary>
        Control[] Allctrls;
        /// <summary>
        /// Host form asked to switch to add mode once the grid is empty. RxInAddMode fills it from
        /// ParentForm when it is still null.
        /// </summary>
        public ProcessRx mdiparent;
        /// <summary>Set when the reversal is asked from the accepted claim screen, which is a dialog: the response then shows as a dialog too.</summary>
        public bool FromAccpted = false;
        /// <summary>
        /// Parsed reply objects from the last accepted reversal, read through GetFieldResponse.
        /// </summary>
        ArrayList arrResp;
        /// <summary>
        /// Reply screen built after each reversal that gets a non-empty response.
        /// </summary>
        ShowResponse2 frmResonse;

        /// <summary>
        /// Only builds the controls. Data is loaded in RxReveverse_Load once the form is shown.
        /// </summary>
        public RxReveverse()
        {
            this.Tag = true;
            InitializeComponent();
        }

        /// <summary>
        /// Checks the claim settings, hooks the patient text box, and either opens an empty Rx
        /// search or preloads the Rx whose id is held in GlobalVariables.RxID.
        /// </summary>
        private void RxReveverse_Load(object sender, EventArgs e)
        {
            // Widens the inner text box of the search combo to the combo's own width so typed
            // names are not clipped.
            txtPName.TextBox1.Width = txtPName.Width;
            // When the settings check fails, the form closes before any handler is hooked or any
            // query runs.
            if (!ClsGeneral.RSISetting())
            {
                Validation.v.MsgBox("Setting for Claim Reverse are found Invalid..!!" + "\r\n" + "Please ask for your administrator help..!!");
                Close();
                return;
            }
            // The designer wires only Enter and Leave on the combo itself. This hooks the Enter
            // key in its inner text box so that it runs the search.
            txtPName.TextBox1.KeyPress += new KeyPressEventHandler(txtPName_KeyPress);
            // No current Rx id set, so the screen opens in Rx-number mode with an empty box. The
            // queue is not queried until a search runs.
            if (GlobalData.GlobalVariables.RxID == null || GlobalData.GlobalVariables.RxID.ToString() == "")
            {
                txtPName.Visible = false;
                txtRxNo.Visible = true;
                txtRxNo.Text = "";
                txtRxNo.Focus();
                txtRxNo.SelectAll();

            }
            else
            {
                // Turns the global record id into its printed Rx number and searches on it.
                // Passing false suppresses the "No Record found" message when nothing qualifies.
                DataTable dt = DB.GetData("Select * from rx_process where recordid=" + GlobalData.GlobalVariables.RxID.ToString());
                txtRxNo.Text = ClsGeneral.GetDataField(dt, "RxPrintID", 0);
                txtPName.Visible = false;
                txtRxNo.Visible = true;
                getdata(false);
            }
        }

        /// <summary>
        /// Highlights the control that got focus. Find searches nested containers, so controls
        /// inside grpHeader are found too, and the first match by name is used.
        /// </summary>
        private void obj_KeyDown_Enter(object sender, EventArgs e)
        {
            Allctrls = this.Controls.Find(((Control)sender).Name, true);
            if (Allctrls.Length > 0)
                ClsGeneral.setctrlbackcoloronCurrentControl(Allctrls[0]);
        }

        // For LostFocus Event For TextBox
        private void obj_KeyDown_Leave(object sender, EventArgs e)
        {
            // Restores the normal colour of the control that lost focus, found by name in the same
            // way as on Enter.
            Allctrls = this.Controls.Find(((Control)sender).Name, true);
            if (Allctrls.Length > 0)
                ClsGeneral.setctrlbackcoloronControl(Allctrls[0]);
        }


        /// <summary>
        /// Shared by every bottom button and the search button, so a button looks the same when
        /// hovered or focused from the keyboard.
        /// </summary>
        private void btndelete_MouseEnter(object sender, EventArgs e)
        {
            ClsGeneral.MouseHoverSelect((Button)sender);
        }

        /// <summary>
        /// Keyboard focus leaving a button reuses the mouse-leave styling.
        /// </summary>
        private void btndelete_Leave(object sender, EventArgs e)
        {
            btndelete_MouseLeave(sender, e);
        }

        /// <summary>
        /// Keyboard focus entering a button reuses the hover styling.
        /// </summary>
        private void btndelete_Enter(object sender, EventArgs e)
        {
            btndelete_MouseEnter(sender, e);
        }

        /// <summary>
        /// Resets the button's look using its current Enabled state, so a disabled button keeps its
        /// disabled style.
        /// </summary>
        private void btndelete_MouseLeave(object sender, EventArgs e)
        {
            ClsGeneral.EnabledButton(new Button[] { (Button)sender }, ((Button)sender).Enabled);
        }

        /// <summary>
        /// chkRx chooses the search mode. The checked state searches by the patient picked in the
        /// combo, and the unchecked state searches by the typed Rx number plus the queue.
        /// </summary>
        private void btnGetSearchRx_Click(object sender, EventArgs e)
        {
            if (chkRx.Checked)
            {
                // The combo's Tag holds the picked patient's id. An empty Tag or "0" means no
                // patient was chosen from the list, even if text was typed.
                if (txtPName.TextBox1.Text.Trim() == "" || txtPName.Tag.ToString().Trim() == "" || txtPName.Tag.ToString().Trim() == "0")
                {
                    Validation.v.MsgBox("Invaild Patient.");
                    txtPName.TextBox1.Focus();
                    txtPName.TextBox1.SelectAll();
                    return;
                }
                // Searches with messages enabled, then keeps focus in the patient box so another
                // name can be typed straight away.
                GetReverasalData(true);
                txtRxNo.Visible = false;
                txtPName.Visible = true;
                txtPName.TextBox1.Focus();
                txtPName.TextBox1.SelectAll();
            }
            else
            {
                // Searches with messages on, so an empty result tells the user "No Record found".
                getdata(true);
                txtRxNo.Visible = true;
                txtPName.Visible = false;
                txtRxNo.Focus();
                txtRxNo.SelectAll();
            }
        }

        /// <summary>
        /// Indirection kept so the callers go through one entry point for the Rx-number search.
        /// </summary>
        private void getdata(bool showmsg)
        {
            getreversaldataByID(showmsg);
        }

        /// <summary>
        /// Returns true when any rx_process row matches one of the comma items typed in txtRxNo.
        /// Dashes are removed and quotes doubled before the text reaches SQL, and false leaves
        /// RxParentId as it was.
        /// </summary>
        private bool ValidateRxNo()
        {
            // The SQL helper splits the typed text on commas, so "123,456" checks both numbers and
            // each distinct patient/parent pair comes back once.
            DataTable dt = DB.GetData("select distinct(patientid),ParentRxId from rx_process where  RxSearchID  in (select value from dbo.fn_ParseDelimitedStrings('" + txtRxNo.Text.Trim().Replace("-", "").Replace("'", "''") + "',','))");
            if (dt.Rows.Count > 0)
            {
                RxParentId = "";
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    RxParentId = RxParentId + dt.Rows[i]["ParentRxId"].ToString() + ",";
                }
                RxParentId = RxParentId.TrimEnd(',');
            }
            else
                return false;
            return true;
        }



        /// <summary>
        /// Loads the reversal list for the typed Rx number together with every Rx already queued in
        /// rx_ReverseQ, then binds it and schedules the one-shot select-all.
        /// </summary>
        private void getreversaldataByID(bool showmsg)
        {
            try
            {
                string RowRxNo="";
                // Dashes are removed because searches use RxSearchID values. For example, "12-34"
                // becomes "1234".
                RowRxNo = txtRxNo.Text.Trim().Replace("-", "") ;
                try
                {
                    // Adds the RxSearchID of every queued Rx to the list. Typed "1234" with queued
                    // 500 and 501 gives "1234,500,501", and an empty box gives "500,501".
                    DataTable dt1 = DB.GetData("select RxSearchID from rx_process where recordid in (select RxID from rx_ReverseQ)");
                    if (dt1.Rows.Count > 0)
                    {
                        foreach (DataRow dr in dt1.Rows)
                        {
                            try
                            {
                            // Inner and outer catches skip any row or query that fails, so the
                            // typed number is still searched on its own.
                            if (RowRxNo.Trim() != "")
                                RowRxNo = RowRxNo + "," + dr["RxSearchID"].ToString().Trim();
                            else
                                RowRxNo = dr["RxSearchID"].ToString().Trim();
                            }
                            catch { }
                        }
                    }
                }
                catch { }

                // An empty list can reach the lookup when nothing is typed and the queue is empty.
                // Whatever rows come back decide which branch runs below.
                dtRxList = ObjRxTransmission.GetAllReversalTransmission("ReversalbyRxId", RowRxNo); 
                if (dtRxList.Rows.Count > 0)
                {
                    grdRxList.Visible = true;
                    // Clearing and merging, rather than rebinding dtRxList, lets the grid keep one
                    // source table for every by-Rx reload.
                    OldRxDt.Rows.Clear();
                    OldRxDt.Merge(dtRxList);
                    grdRxList.DataSource = OldRxDt;
                    SetPatientRxColumnWidth();
                    grdRxList.EndEdit();
                    if (grdRxList.Rows.Count > 0)
                    {
                        label1.Visible = true;
                        txtSNo.Visible = true;
                        txtSNo.Text = "";
                        // The timer tick checks every row once and then switches itself off, so
                        // new results start fully selected.
                        timer1.Enabled = true;
                        btnTransmit.Focus();
                        btnTransmit.Select();
                    }
                    else
                    {
                        // Reached when the table had rows but the grid shows none. The screen is
                        // reset the same way as for an empty result.
                        label1.Visible = false;
                        txtSNo.Visible = false;
                        grdRxList.Visible = false;
                        grdRxList.DataSource = null;
                        txtRxNo.Focus();
                        txtRxNo.SelectAll();
                        if (showmsg)
                            Validation.v.MsgBox("No Record found..!!");
                    }
                }
                else
                {
                    // No matching rows: hides the list and Find box and returns focus to the Rx
                    // box. The message appears only when showmsg is true.
                    label1.Visible = false;
                    txtSNo.Visible = false;
                    grdRxList.Visible = false;
                    grdRxList.DataSource = null;
                    txtRxNo.Focus();
                    txtRxNo.SelectAll();
                    if (showmsg)
                        Validation.v.MsgBox("No Record found..!!");
                }
            }
            catch { }
        }


        /// <summary>
        /// Sets one column's width. A name that is not in the grid causes an exception, which is
        /// shown and logged, and the call then does nothing.
        /// </summary>
        public void ColumnWidth(int width, string FieldName)
        {
            try
            {
                if (grdRxList.Columns.Count > 0)
                    grdRxList.Columns[FieldName].Width = width;
            }
            catch (Exception ex)
            { Validation.v.MsgBox(ex.Message); Errorlog.WriteError("RxTransmit", "ColumnWidth", ex.Message, ex); }
        }

        /// <summary>
        /// Formats the grid after each bind: only Select stays editable, id and status columns are
        /// hidden, widths are fixed, and any ids waiting in SelectAllRecords are pre-checked.
        /// </summary>
        public void SetPatientRxColumnWidth()
        {
            try
            {
                // With no rows there is nothing to format, and the pre-check list stays pending
                // for the next load.
                if (grdRxList.RowCount <= 0)
                    return;
                ClsGeneral.DgvSetting(grdRxList, true, "", "SNo,Select,AutoRef,Type");
                // Shrinks the cell font to 6.75 points so the wide text columns fit the grid's
                // width.
                grdRxList.DefaultCellStyle.Font = new Font(grdRxList.DefaultCellStyle.Font.FontFamily, 6.75f, FontStyle.Regular);
                // The grid is made editable but every other column is locked right after, so only
                // the Select checkbox can change.
                grdRxList.ReadOnly = false;
                foreach (DataGridViewColumn DgvCol in grdRxList.Columns)
                {
                    if (DgvCol.Name != "Select")
                        DgvCol.ReadOnly = true;
                }
                // Select, Transmit Date, Status, Transmit Time, InsuranceID and RxID are used
                // without a null check. If one is missing, the catch below stops the remaining
                // formatting.
                grdRxList.Columns["Select"].HeaderText = "";
                if (grdRxList.Columns["RecordID"] != null)
                    grdRxList.Columns["RecordID"].Visible = false;
                grdRxList.Columns["Transmit Date"].Visible = false;
                grdRxList.Columns["Status"].Visible = false;
                grdRxList.Columns["Transmit Time"].Visible = false;
                grdRxList.Columns["InsuranceID"].Visible = false;
                grdRxList.Columns["RxID"].Visible = false;

                if (grdRxList.Columns["PatientID"] != null)
                {
                    grdRxList.Columns["PatientID"].Visible = false;

                }

                ColumnWidth(60, "Select");
                if (grdRxList.Columns["SNo"] != null)
                    ColumnWidth(35, "SNo");
                ColumnWidth(60, "Rx#");
                ColumnWidth(160, "Patient");
                ColumnWidth(160, "Drug");
                ColumnWidth(120, "Ins Plan");
                ColumnWidth(60, "FillDate");
                ColumnWidth(50, "AutoRef");
                ColumnWidth(50, "Type");
                if (grdRxList.Columns["IsCOB"] != null)
                {
                    ColumnWidth( 45,"IsCOB");
                }
                if (grdRxList.Columns["IsPartialFill"] != null)
                {
                    ColumnWidth(80, "IsPartialFill");
                }
                // SelectAllRecords is a comma list of RecordIDs that is applied once and then
                // cleared; a value of one character or fewer is ignored. Each id is matched as a
                // whole item of the list.
                if (GlobalVariables.SelectAllRecords.Length > 1)
                {
                    grdRxList.EndEdit();
                    foreach (DataGridViewRow Dr in grdRxList.Rows)
                    {
                        // Wrapping both sides in commas stops partial matches. With a list of
                        // "5,12", RecordID 1 is tested as ",1," against ",5,12," and stays
                        // unchecked.
                        if (("," + GlobalData.GlobalVariables.SelectAllRecords + ",").Contains("," + Dr.Cells["RecordID"].Value.ToString() + ","))
                        {
                            Dr.Cells["Select"].Value = true;

                        }
                        else
                        {
                            Dr.Cells["Select"].Value = false;
                        }
                    }

                    grdRxList.EndEdit();
                    DgvSNoChangeColor("");
                    // Cleared after use so later reloads keep the user's own selection.
                    GlobalVariables.SelectAllRecords = "";
                    btnTransmit.Focus();
                    btnTransmit.Select();
                }
            }
            catch (Exception ex)
            { Validation.v.MsgBox(ex.Message); Errorlog.WriteError("RxTransmit","SetPatientRxColumnWidth", ex.Message, ex); }
        }
        /// <summary>
        /// Colours the Select and SNo cells by check state. Unchecked rows get the empty colour in
        /// both modes. With "find", checked rows change only the selection colour; the callers here
        /// pass an empty flag, which sets the normal back colour.
        /// </summary>
        private void DgvSNoChangeColor(String flag)
        {
            // Commits any pending checkbox edit first, so Value reflects the user's latest click
            // before colours are chosen.
            grdRxList.EndEdit();
            foreach (DataGridViewRow datagridviewrow in grdRxList.Rows)
            {
                if (flag == "find")
                {
                    if (Convert.ToBoolean(datagridviewrow.Cells["select"].Value))
                    {
                        datagridviewrow.Cells["select"].Style.SelectionBackColor = ClsGeneral.GridSNoColor;
                        if (grdRxList.Columns["SNo"] != null)
                        {
                            datagridviewrow.Cells["SNo"].Style.SelectionBackColor = ClsGeneral.GridSNoColor;
                            datagridviewrow.Cells["SNo"].Style.SelectionForeColor = Color.Black;
                        }
                    }
                    else
                    {
                        datagridviewrow.Cells["select"].Style.BackColor = ClsGeneral.GridSNoEmptyColor;
                        if (grdRxList.Columns["SNo"] != null)
                        {
                            datagridviewrow.Cells["SNo"].Style.BackColor = ClsGeneral.GridSNoEmptyColor;
                        }
                    }
                }
                else
                {
                    if (Convert.ToBoolean(datagridviewrow.Cells["select"].Value))
                    {
                        datagridviewrow.Cells["select"].Style.BackColor = ClsGeneral.GridSNoColor;
                        if (grdRxList.Columns["SNo"] != null)
                        {
                            datagridviewrow.Cells["SNo"].Style.BackColor = ClsGeneral.GridSNoColor;
                            datagridviewrow.Cells["SNo"].Style.SelectionForeColor = Color.Black;
                        }
                    }
                    else
                    {
                        datagridviewrow.Cells["select"].Style.BackColor = ClsGeneral.GridSNoEmptyColor;
                        if (grdRxList.Columns["SNo"] != null)
                        {
                            datagridviewrow.Cells["SNo"].Style.BackColor = ClsGeneral.GridSNoEmptyColor;
                        }
                    }
                }
            }
            grdRxList.EndEdit();
        }

        /// <summary>
        /// Switches the header between Rx-number and patient-name search, moving the Rx box and
        /// search button. In both modes it empties and hides the grid.
        /// </summary>
        private void VisibleGrid(bool IsRxChecked)
        {
            if (!IsRxChecked)
            {
                lblName.Text = "Search by Rx #";
                btnGetSearchRx.Visible = true;

                txtPName.TextBox1.Visible = false;
                if (!txtRxNo.Visible)
                {
                    txtRxNo.Visible = true;
                    txtRxNo.BringToFront();
                }
                // Fixed positions used for the Rx-number layout of the header.
                txtRxNo.Location = new Point(352, 10);
                txtRxNo.Text = "";
                txtRxNo.Focus();
                btnGetSearchRx.Location = new Point(570, 7);
            }
            else
            {
                lblName.Text = "Search by Patient Name";
                btnGetSearchRx.Visible = false;
                // Resets the combo to search patients by PName before the box is cleared for new
                // input.
                txtPName.CtrlType = "Patient";
                txtPName.CtrlType = "Patient";
                txtPName.SearchingMember = "PName";
                txtPName.DisplayMember = "PName";
                txtRxNo.Visible = false;
                txtPName.TextBox1.Visible = true;
                txtPName.TextBox1.Text = "";
                txtPName.TextBox1.Focus();
                txtPName.TextBox1.SelectAll();
            }
            grdRxList.DataSource = null;
            grdRxList.Visible = false;
        }

        /// <summary>
        /// Toggling the mode reloads the list immediately. Patient mode uses whatever patient id
        /// the combo still holds, and Rx mode reruns the typed-plus-queue search without a message.
        /// </summary>
        private void chkRx_CheckedChanged(object sender, EventArgs e)
        {
            if (chkRx.Checked)
            {
                GetReverasalData(false);              
                txtPName.Visible = true;
                txtPName.TextBox1.Focus();
                txtPName.TextBox1.SelectAll();
                txtRxNo.Visible = false;
                lblName.Text = "Search By Patient";
            }
            else
            {
                getdata(false);              
                txtPName.Visible = false;
                txtRxNo.Visible = true;
                txtRxNo.Focus();
                txtRxNo.SelectAll();
                lblName.Text = "Search By Rx#";
            }
        }
        /// <summary>
        /// showmsg governs only the missing-patient message. The lookup itself is called with true,
        /// so "No Record Found" can appear even when just toggling the checkbox.
        /// </summary>
        private void GetReverasalData(bool showmsg)
        {
            if(!String.IsNullOrEmpty(txtPName.Tag.ToString().Trim()))
            {
                getReversaldatabyName(true);
            } 
            else
                if(showmsg)
                Validation.v.MsgBox("Invaild patient name");
        }

        /// <summary>
        /// Binds dtRxList directly and, unlike the by-Rx path, does not start the timer. Rows
        /// therefore start unchecked unless SelectAllRecords names them.
        /// </summary>
        private void getReversaldatabyName(bool showmsg)
        {
            dtRxList = ObjRxTransmission.GetAllReversalTransmission("ReversalbyPatientName",txtPName.Tag.ToString().Trim());
            if (dtRxList.Rows.Count > 0)
            {
                grdRxList.Visible = true;               
                grdRxList.DataSource = dtRxList;
                SetPatientRxColumnWidth();
                // Focus moves to the Find box so the user can go straight to choosing a row.
                txtSNo.Focus();
                label1.Visible = true;
                txtSNo.Visible = true;
                txtSNo.Text = "";
                txtSNo.Focus();
                txtSNo.Select();
            }
            else
            {
                if(showmsg)
                Validation.v.MsgBox("No Record Found");
                grdRxList.Visible = false;
                grdRxList.DataSource = null;
                txtPName.TextBox1.Focus();
                txtPName.TextBox1.Select();
                label1.Visible = false;
                txtSNo.Visible = false;                
            }
        }

        /// <summary>
        /// Checks for inactive Rx, collects the checked ids, reverses through TransmitRx, then
        /// reloads the by-Rx list. Any exception is shown and logged, and the cursor is reset in
        /// finally.
        /// </summary>
        private void btnTransmit_Click(object sender, EventArgs e)
        {
            try
            {
                #region Inactive Rx
                // Each checked row with status "0" asks for confirmation. Yes keeps it checked and
                // moves on; No unchecks that row and ends the whole click.
                foreach (DataGridViewRow DR in grdRxList.Rows)
                {
                    if ((bool)DR.Cells["Select"].FormattedValue && DR.Cells["status"].Value.ToString().Trim() == "0")
                    {
                        if (Validation.v.MsgBoxWarningYesNo("Inactive Rx# '" + DR.Cells["Rx#"].Value.ToString() + "' can not be transmitted." + "\r\n" + "\r\n" + "Do You want continue ?") == DialogResult.Yes)
                        { continue; }
                        else
                        {
                            DR.Cells["Select"].Value = false; DgvSNoChangeColor(""); return;
                        }
                    }
                }
                DgvSNoChangeColor("");
                #endregion Inactive Rx

                // GetCheckedDetail returns, for example, "101,205,0"; removing ",0" gives
                // "101,205". With nothing checked it returns "0", which the next test rejects.
                strcheckedRecordID = GetCheckedDetail("RecordID").Replace(",0", "");
                // When nothing valid is checked, focus goes to the first visible input: Find box,
                // then Rx box, then patient combo.
                if (strcheckedRecordID == null || strcheckedRecordID == "" | strcheckedRecordID == "0")
                {
                    Validation.v.MsgBox("Invalid Rx selected..!!");
                    if (txtSNo.Visible)
                    {
                        txtSNo.Focus();
                        txtSNo.Select();
                    }
                    else if (txtRxNo.Visible)
                    {
                        txtRxNo.Focus();
                        txtRxNo.Select();
                    }
                    else if (txtPName.Visible)
                    {
                        txtPName.Focus();
                        txtPName.Select();
                    }
                    return;
                }

                TransmitRx(strcheckedRecordID, true);
                // Reloads the Rx-number list so a reversed claim no longer shows. The RxInAddMode
                // check inside TransmitRx ran before this reload.
                getreversaldataByID(false);
                
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("RxTransmit", "btnTransmit_Click", ex.Message, ex);
            }
            finally { Cursor.Current = Cursors.Arrow; }
        }

        /// <summary>
        /// Checks the settings, offers to remove the picked Rx from the auto-transmit queue, then
        /// reverses one claim. Returns SingleClaimReversalProcess's result, or false on invalid
        /// settings or an error.
        /// </summary>
        public bool TransmitRx(string strRecordID, bool IsOuter)
        {
            if (!ClsGeneral.RSISetting())
            {
                Validation.v.MsgBox("Setting for Claim Transmission are found Invalid..!!" + "\r\n" + "Please ask for your administrator help..!!");
                return false;
            }
            // Maps the picked TransmissionLog ids to Rx ids and lists those with status 1 in
            // Rx_AutoTransmitQueue. ToIdList forces every id to a number before it reaches the
            // query.
            DataTable dt3 = GARLADOR.BLL.DB.GetData("Select rx_process.rxprintid, Rx_AutoTransmitQueue.* from dbo.Rx_AutoTransmitQueue left join rx_process on rx_process.Recordid = Rx_AutoTransmitQueue.rxid  where Rx_AutoTransmitQueue.status = 1 and Rx_AutoTransmitQueue.rxid in ( select distinct rxid from TransmissionLog where recordid in (" + ToIdList(strRecordID) + ") )");
            foreach (DataRow DR in dt3.Rows)
            {
                // One prompt per queued row, showing its scheduled date as MM/dd/yyyy. Yes deletes
                // every queue row of that Rx; No leaves it queued and the reversal still proceeds.
                if (Validation.v.MsgBoxWarningYesNo("Rx# " + DR["rxprintid"].ToString() + " is in Auto Transmission Queue..!!," + "\r\n " + "\r\n" + "to be transmitted on '" + Convert.ToDateTime(DR["ToBeProcessedDate"]).ToString("MM/dd/yyyy") + "'" + "\r\n"+"\r\n" + "Do You want remove rx# from Auto Transmission Queue ?") == DialogResult.Yes)
                {
                    GARLADOR.BLL.DB.GetData("Delete from Rx_AutoTransmitQueue where rxid in (" + ToIdList(DR["rxid"].ToString()) + ")");
                }
            }

            string[] arr = strRecordID.Split(Convert.ToChar(","));
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                // The loop handles only the first item. A positive id returns that reversal's
                // result, and anything else breaks out, so "101,205" reverses only 101 and a blank
                // or zero first item returns true with nothing sent.
                foreach (string ClaimTransRecordid in arr)
                {
                    if (ClaimTransRecordid.Trim() != string.Empty && Convert.ToInt64(ClaimTransRecordid.Trim()) > 0)
                    {
                        return SingleClaimReversalProcess(ClaimTransRecordid);
                    }
                    break;
                }
                return true;
            }
            catch (Exception ex)
            {
                // A first item that is not a number makes Convert.ToInt64 throw. Errors rethrown
                // by SingleClaimReversalProcess also end here and turn into false.
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("RxReverse", "ShowForm", ex.Message, ex);
                return false;
            }
            finally
            {
                // Runs on every exit path, so the host form returns to add mode whenever the grid
                // is empty.
                RxInAddMode();
            }
        }
        /// <summary>
        /// Parses each non-blank comma item as a long and rejoins them. For example, " 7, ,08"
        /// becomes "7,8", an empty string gives "", and a non-numeric item throws FormatException.
        /// </summary>
        private static string ToIdList(string ids)
        {
            List<string> list = new List<string>();
            foreach (string id in ids.Split(','))
            {
                if (id.Trim() != string.Empty)
                    list.Add(Convert.ToInt64(id.Trim()).ToString());
            }
            return string.Join(",", list);
        }

        /// <summary>
        /// Only when the grid has no rows does it ask the host ProcessRx form to return to add
        /// mode. It does nothing when the form has no parent.
        /// </summary>
        private void RxInAddMode()
        {
            if (!(grdRxList.Rows.Count > 0))
            {
                if (mdiparent == null)
                    mdiparent = (ProcessRx)this.ParentForm;
                if (mdiparent != null)
                    mdiparent.Addmode();
            }
        }
        /// <summary>
        /// Single Claim Reversal Process
        /// </summary>
        /// <param name="ClaimTransRecordid">Claim Transaction Record Id</param>
        /// <returns></returns>
        DataTable TemDt3;
        /// <summary>
        /// POS helper created only when a paid Rx is returned during a reversal.
        /// </summary>
        POSParent objPOSParent;
        /// <summary>
        /// Rebuilt twice per reversal: first for DoClaimReverse to generate the request, then for
        /// SendClaim, which is handed to the wait page and checks the reply.
        /// </summary>
        ClaimBillingProcess CBP ;
        /// <summary>
        /// Validates the picked claim, can return a paid Rx through POS, creates a new claim row,
        /// builds and sends the reversal, and on acceptance marks the claim and clears the queue.
        /// It shows the reply screen for any non-empty response.
        /// </summary>
        public bool SingleClaimReversalProcess(string ClaimTransRecordid)
        {
            try
            {
                // Normalizes the id, so " 0101 " becomes "101". This lets the string comparison
                // with the database recordid below match.
                ClaimTransRecordid = Convert.ToInt64(ClaimTransRecordid.Trim()).ToString();
                // Fetches the newest accepted, not yet reversed claim of the same Rx as the picked
                // transmission. Nothing found means there is nothing left to reverse.
                TemDt3 = DB.GetData("select top 1 * from Rx_ClaimTransmission where IsClaimAccepted= 1  and isnull(isreversed,0)=0 and rxid in (select rxid from Rx_ClaimTransmission where recordid = '" + ClaimTransRecordid + "' ) order by recordid desc ");
                if (TemDt3 == null || TemDt3.Rows.Count <= 0)
                {
                    Validation.v.MsgBox("Invalid Rx# selected for Claim Reversal..!!");
                    btnTransmit.Focus();
                    btnTransmit.Select();
                    return false;
                }
                // A stored request whose text is exactly "Request" is treated as never sent, and
                // the reversal stops.
                if (TemDt3.Rows[0]["Request"].ToString().Trim() == "Request")
                {
                    Validation.v.MsgBox("Claim was not originally transmitted..!!" + "\r\n" + "\r\n" + " Reverse can not be processed.");
                    btnTransmit.Focus();
                    btnTransmit.Select();
                    return false;
                }

                // Only the latest accepted claim of an Rx can be reversed. If claims 300 and 310
                // were accepted for one Rx, picking 300 is refused until 310 is reversed.
                if (TemDt3.Rows[0]["recordid"].ToString().Trim() != ClaimTransRecordid.Trim())
                {
                    Validation.v.MsgBox("Invalid Rx# selected..||" + "\r\n" + "\r\n" + "You have to select the Rx# in reverse sequence, of the way Rx# was transmitted initially, for Claim Reversal Process.");
                    btnTransmit.Focus();
                    btnTransmit.Select();
                    return false;
                }

                string isPOSRemove = "0";
                // Reads the Rx's payment status (null becomes '0'), record id, copay amount and
                // migration flag for the POS check below.
                TemDt3 = DB.GetData("select isnull(PaymentStatus,'0') PaymentStatus,RecordID,dbo.fn_GetRxCoapy(RecordID) Amt,IsMigrated  from rx_process where recordid in (select rxid from Rx_ClaimTransmission where recordid = '" + ClaimTransRecordid + "' ) ");
                if (TemDt3.Rows.Count > 0)
                {
                    // Matches status "1". An empty status also matches, because every string
                    // contains the empty string; "0" does not.
                    if ("1,".Contains(TemDt3.Rows[0]["PaymentStatus"].ToString()))
                    {
                        // Yes returns the Rx from POS before reversing. No reverses it and leaves
                        // the POS sale as it is.
                        if (Validation.v.MsgBoxWarningYesNo("Rx# is already 'Paid'..!!" + "\r\n" + "\r\n" + " Do you want to Return Rx # from POS ? Press 'Yes'" + "\r\n" + "\r\n" + " if you want to reverser Rx# without returning Rx# from POS.  Press 'No'.") == DialogResult.Yes)
                        {
                            DataTable dtPayLog = DB.GetData("Select * from rx_chargeacctransaction where rxid = " + Convert.ToInt64(TemDt3.Rows[0]["RecordID"]).ToString());
                            if (dtPayLog.Rows.Count > 0)
                            {
                                // Marked "1" when the Rx has charge-account transactions, and
                                // passed on so the POS update also treats those.
                                isPOSRemove = "1";
                            }
                            objPOSParent = new AdvancedPOS.BLL.POS.POSParent(GlobalData.GlobalVariables.CurrentDate);
                            // Sends the copay amount from the earlier query, together with the
                            // current user and pharmacist ids, to the POS update.
                            objPOSParent.updatePOSData(TemDt3.Rows[0]["RecordID"].ToString(), "0", Convert.ToInt32(GlobalData.GlobalVariables.UserRID), Convert.ToDecimal(TemDt3.Rows[0]["Amt"].ToString()), "Rx Discrebancy", isPOSRemove, "",GlobalVariables.RPH_RecordID);
                        }
                    }
                }

                string PatID = "", PatName = "";
                string ClaimID = "";
                string InsType = "";
                DataTable dtByCTRid;
                dtByCTRid = DB.GetData("select * from Rx_ClaimTransmission Where recordid in (" + ClaimTransRecordid.ToString() + ")");
                WaitPage objwait;
                if (dtByCTRid.Rows.Count > 0)
                {
                    // For a claim that covered more than one Rx, the part for this Rx
                    // (ParticularRequest) is kept instead of the full request.
                    if (Convert.ToInt32(dtByCTRid.Rows[0]["RxCount"].ToString()) > 1)
                    {
                        Request = dtByCTRid.Rows[0]["ParticularRequest"].ToString();
                    }
                    else
                    {
                        Request = dtByCTRid.Rows[0]["Request"].ToString();
                    }

                    InsType = dtByCTRid.Rows[0]["PatInsPlanID"].ToString();
                    ClaimID = dtByCTRid.Rows[0]["RxID"].ToString();
                    
                }
                else
                {
                    // Caught below, logged and rethrown to TransmitRx, which shows the message.
                    throw new Exception("Selected Rx is found invalid for reversal process..!!");
                }

                bool IsCOB = false;
                // A stored flag of "1" marks a coordination-of-benefits claim. This changes the
                // flag on the new row and whether Other_cov_Code is reset.
                if (dtByCTRid.Rows[0]["IsCOB"].ToString().Trim() == "1") { IsCOB = true; }
                bool IsAccepted = false;
                string TempID = "";
                // Built with the decoded DSN connection string and used only to generate the
                // reversal text.
                CBP = new ClaimBillingProcess(BillingType.DoClaimReverse, ClsGeneral.DecodePassword(ConfigurationManager.ConnectionStrings["DSN"].ConnectionString));
                // If no patient row comes back, the new claim row is written with empty patient id
                // and name.
                DataTable dtclaimstransinfo = ObjRxTransmission.GetDataByRxID(ClaimID.ToString());
                if (dtclaimstransinfo.Rows.Count >0)
                {
                  
                    PatID = dtclaimstransinfo.Rows[0]["PatientID"].ToString();
                    PatName = dtclaimstransinfo.Rows[0]["PName"].ToString();
                    
                }
                
               
                // Inserts the new claim row with transaction code "11". The returned TempID
                // identifies it in the request, the file and every later update.
                TempID = new DB().RXP_Insert_ClaimTranmission((IsCOB ? 1 : 0), "11", PatID, InsType, ClaimID.ToString(), "1", "", "", Request, null, PatName, GlobalData.GlobalVariables.UserRID.ToString(), GlobalData.GlobalVariables.RPH_RecordID.ToString());

                // Generates the reversal for the Rx id, tied to the new row's id.
                Request = CBP.GenerateRequestForReverse(ClaimID.Split(','), TempID);
                // Removes the start-of-text and end-of-text control characters before the request
                // is stored and written to file.
                Request = Request.Replace("\u0002", "").Replace("\u0003", "");
                // Request.txt in the configured directory always ends up holding only this
                // request. A non-empty file is deleted first, and a missing or empty file is
                // simply appended to.
                string path = GlobalData.GlobalVariables.RSIDirectoryPath + "\\Request.txt";
                if (File.Exists(path))
                {
                    long len = new FileInfo(path).Length;
                    if (len > 0)
                    {
                        if (File.Exists(path))
                            File.Delete(path);
                    }
                }
                File.AppendAllText(path, Request);

                // Fresh instance so no status fields from the earlier lookups carry over into
                // UpdateClaimTransID.
                ObjRxTransmission = new RxTransmission();
                if (Request != "")
                {
                    // Stores the request on the new row as both Request and ParticularRequest,
                    // with quotes doubled for SQL.
                    DB.GetData("update Rx_ClaimTransmission set Request = '" + Request.Replace("'", "''") + "',ParticularRequest='" + Request.Replace("'", "''") + "' where recordid = '" + TempID + "'");
                }
                GlobalData.GlobalVariables.ClaimRequest = Request;
                CBP = new ClaimBillingProcess(BillingType.SendClaim, ClsGeneral.DecodePassword(ConfigurationManager.ConnectionStrings["DSN"].ConnectionString));
                objwait = new WaitPage();
                objwait.CBP = CBP;
                objwait.label1.Text = "Reversal Transmitting";
                objwait.label1.Font = new Font(objwait.label1.Font.FontFamily, 15f, FontStyle.Bold);
                objwait.Request = Request;
                objwait.id = TempID;
                objwait.TransType = "CBP";
                objwait.IsCOB = false;
                objwait.Rxid = ClaimID;
                // The code below reads the reply from GlobalVariables.ClaimResponse after this
                // popup returns.
                ClsGeneral.BackGroundPopup(objwait);

                // The reply carries an error marker, matched case-insensitively. With the active
                // transmission setting compared here, the text minus the marker is thrown.
                // Otherwise RefreshRSISetting runs, which can restart the whole transmit click.
                if (GlobalVariables.ClaimResponse.ToLower().Contains("$hlserror$"))
                {
                    if (GlobalData.GlobalVariables.ActiveTransmission.ToLower() == "RelayHealth".ToLower())
                    {
                        throw new Exception(GlobalData.GlobalVariables.ClaimResponse.ToLower().Replace("$hlserror$", ""));
                    }
                    else
                    {
                        if (!RefreshRSISetting())
                        {
                            throw new Exception("Setting for Claim Transmission are found Invalid..!!" + "\r\n" + "Please ask for your administrator help..!!");
                        }
                    }
                }
                // Reset before the reply is judged, so a non-accepted reply shows as rejected on
                // the reply screen.
                IsAccepted = false;
                if (GlobalVariables.ClaimResponse != "")
                {

                    // Reached when RefreshRSISetting returned true. The error text is shown
                    // without the marker or colons, the reply is cleared so it cannot be read
                    // again, and false is returned.
                    if (GlobalVariables.ClaimResponse.ToLower().Contains("$hlserror$"))
                    {
                        Validation.v.MsgBox(GlobalVariables.ClaimResponse.ToLower().Replace("$hlserror$", "").Replace(":", ""));
                        GlobalVariables.ClaimResponse = "";
                        return false;
                    }


                    // Judges the reply for transaction code "11" against this Rx and plan. Only an
                    // accepted reply updates the database below.
                    if (CBP.IsResponseAccepted(GlobalVariables.ClaimResponse, "11", ClaimID, false, InsType))
                    {
                        if(!IsCOB)
                        {
                            // Non-COB reversals reset the Rx's other-coverage code to 0.
                            DB.GetData("update rx_process set Other_cov_Code = 0 where recordid=" + ToIdList(ClaimID) );    
                        }
                        IsAccepted = true;

                        arrResp = CBP.ExtactResponse(GlobalVariables.ClaimResponse);
                        // Passes the original transmission id and the new TempID to
                        // UpdateClaimStatus.
                        DB.GetData("UpdateClaimStatus", "ClaimTransmitID", ClaimTransRecordid, "ID", TempID);
                        // Status "3" is written with the authorization number taken from the
                        // reply's ResponseStatus object.
                        ObjRxTransmission.Status = "3";
                        ObjRxTransmission.RxID = ClaimID;
                        ObjRxTransmission.RecordId = 0;
                        ObjRxTransmission.ClaimTransID = TempID;
                        ObjRxTransmission.AuthorizationNo = GetFieldResponse(arrResp, "ResponseStatus", "AUTHORIZATIONNUMBER", "");
                        ObjRxTransmission.CreatedBy = GlobalData.GlobalVariables.UserRID;
                        ObjRxTransmission.RPHID = GlobalData.GlobalVariables.RPH_RecordID;
                        ObjRxTransmission.UpdateClaimTransID(ObjRxTransmission, ClaimTransRecordid, GlobalVariables.RPH_RecordID);
                        // A reversed Rx leaves rx_ReverseQ, so queue-based searches stop listing
                        // it.
                        DB.GetData("delete from rx_ReverseQ where RxID=" + ToIdList(ClaimID));
                    }

                    
                    // The reply screen is shown whether or not the reversal was accepted.
                    // Return-to-Rx is offered only on acceptance.
                    frmResonse = new ShowResponse2();
                    frmResonse.ClaimIDs = TempID;
                    frmResonse.ClaimType = "Reversal";
                    frmResonse.IsAccepted = IsAccepted;
                    if(IsAccepted)
                        frmResonse.btnReturnToRx.Visible = true;
                    frmResonse.IsCOB = IsCOB;
                    frmResonse.Rxid = ClaimID;
                    frmResonse.btnClose.Focus();
                    frmResonse.btnClose.Select();
                    frmResonse.btnSendToPrintQueue.Visible = false;
                    frmResonse.IsShowDiaglog = "0";

                    GlobalData.GlobalVariables.ControlRemoved = false;                    
                    // Checks the grid before it is refreshed: the list is reloaded only after this
                    // method returns to btnTransmit_Click.
                    if (!(grdRxList.Rows.Count > 0))
                        Close();
                    // When called from the accepted-claim dialog, the reply is shown as a dialog.
                    // Otherwise it is loaded into the host ProcessRx form.
                    if (FromAccpted)
                        frmResonse.ShowDialog();
                    else
                        ((ProcessRx)this.ParentForm).LoadForm(frmResonse);
                    // Cleared so the next transmission starts without a stale reply.
                    GlobalVariables.ClaimResponse = "";
                }
                // True means the reply was handled, not that it was accepted. False comes only
                // from the early checks and the error-marker path.
                return true;
            }
            catch (Exception e)
            {
                Errorlog.WriteError("SingleClaimReversalProcess", "ShowForm", e.Message, e);
                // Logged here and passed up to TransmitRx, which shows the message and returns
                // false.
                throw e;
            }
            finally { }
        }



        /// <summary>
        /// This function is use for extract response from given ArrayList. We can use ResponseStatus,Messages objects.
        /// </summary>
        /// <param name="ClassName"></param>
        /// <param name="PropertyName"></param>
        /// <returns></returns>
        public string GetFieldResponse(ArrayList MyArr, string classname, string fieldname, string prefix)
        {
            // Returns prefix plus the value of property fieldname from the first item in MyArr
            // whose type name contains classname. The match ignores case and skips properties with
            // "_" in their names.
            try
            {
                // Items of a matching type that lack the property are passed over and the search
                // goes on to the next item; with no match at all the result is "".
                foreach (var item in MyArr)
                {
                    if (item.GetType().ToString().Trim().ToLower().Contains(classname.Trim().ToLower()))
                    {
                        object objnew = Activator.CreateInstance(item.GetType());
                        PropertyInfo[] properties = item.GetType().GetProperties();
                        string value = "";
                        foreach (PropertyInfo prop in properties)
                        {
                            value = "";
                            if (!prop.Name.Contains("_") && prop.Name.Trim().ToLower() == fieldname.Trim().ToLower())
                            {
                                // A null property gives "", and an empty value returns "" at once.
                                // For example, " 12345\r\n" gives prefix + "12345", with "<1D>"
                                // also removed.
                                value = prop.GetValue(item, null) == null ? string.Empty : prop.GetValue(item, null).ToString().Trim();
                                if (!string.IsNullOrEmpty(value))
                                {
                                    return prefix + value.Replace("\r\n", "").Replace("<1D>", "");
                                }
                                else
                                {
                                    return "";
                                }
                            }
                        }
                    }
                }
                return "";
            }
            catch (Exception ex)
            {
                // On error it returns null rather than "".
                Validation.v.MsgBox(ex.Message); Errorlog.WriteError("RxTransmit", "GetFieldResponse", ex.Message, ex); return null;
            }
        }

        /// <summary>
        /// Returns true at once for the transmission setting compared here. Otherwise it ends every
        /// process whose main module name matches and reruns the transmit click after each one it
        /// ends.
        /// </summary>
        public bool RefreshRSISetting()
        {
            if (GlobalData.GlobalVariables.ActiveTransmission.ToLower() == "RelayHealth".ToLower())
                return true;
            Process[] processes = Process.GetProcesses();
            try
            {
                foreach (Process process in processes)
                {
                    // Processes whose main module cannot be read throw when checked; this catch
                    // skips them so the scan continues.
                    try
                    {
                        if (process.MainModule.ModuleName.ToLower() == "rsiwcomm.exe")
                        {
                            try
                            {
                                process.Kill();
                                // Reruns the full transmit click, which is itself re-entered
                                // during a reversal. The outer reversal resumes once that run
                                // finishes.
                                btnTransmit_Click(btnTransmit, new EventArgs());
                            }
                            catch (Exception ex)
                            {
                                Validation.v.MsgBox(ex.Message); Errorlog.WriteError("RxTransmit", "RefreshRSISetting", ex.Message, ex); return false;
                            }
                        }
                    }
                    catch { }
                }
                return true;
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("RxTransmit", "RefreshRSISetting", ex.Message, ex);
                return false;
            }
        }


        /// <summary>
        /// Joins the chosen field of every checked row with commas and always ends with "0". For
        /// example, rows 101 and 205 give "101,205,0", and no checked rows give "0".
        /// </summary>
        public string GetCheckedDetail(string field)
        {
            string str = string.Empty;
            try
            {
                for (int i = 0; i <= grdRxList.Rows.Count - 1; i++)
                {
                    // FormattedValue reflects a checkbox click that has not been committed yet. A
                    // null value in the chosen cell throws, and the exception is passed to the
                    // caller.
                    if ((bool)grdRxList.Rows[i].Cells["Select"].FormattedValue)
                    {
                        str = str + grdRxList.Rows[i].Cells[field].Value.ToString() + ",";
                    }
                }
                str = str + "0";
                return str;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }


        /// <summary>
        /// Commits any pending edit, checks every row, then recolours the Select and SNo cells.
        /// </summary>
        private void selectall()
        {
            try
            {
                grdRxList.EndEdit();
                foreach (DataGridViewRow DR in grdRxList.Rows)
                {
                    DR.Cells["Select"].Value = true;
                }
                DgvSNoChangeColor("");

            }
            catch (Exception ex)
            { Validation.v.MsgBox(ex.Message); Errorlog.WriteError("RxTransmit", "SelecAll", ex.Message, ex); }
        }


        private void btnSelectAll_Click(object sender, EventArgs e)
        {
            selectall();
        }

        /// <summary>
        /// Same steps as selectall but clears every checkbox.
        /// </summary>
        private void btnUnSelectAll_Click(object sender, EventArgs e)
        {
            try
            {
                grdRxList.EndEdit();
                foreach (DataGridViewRow DR in grdRxList.Rows)
                {
                    DR.Cells["Select"].Value = false;
                }
                DgvSNoChangeColor("");
            }
            catch (Exception ex)
            { Validation.v.MsgBox(ex.Message); Errorlog.WriteError("RxTransmit", "UnSelectAll", ex.Message, ex); }
        }

        /// <summary>
        /// Prepares the shared grid printer with a title and opens a preview. The pages are drawn
        /// by printDocument1_PrintPage.
        /// </summary>
        private void btnPrint_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                if (!(grdRxList.Rows.Count > 0))
                {
                    Validation.v.MsgBox("No Record found..!!");
                    return;
                }
                ClsGeneral.DgvPrinting(grdRxList, printDocument1, " Rx Transmit Queue Summary", "", "");
                ClsGeneral.BackGroundPopup(new PrintPreviewDialog { Document = printDocument1, Width = 850, Height = 600, PrintPreviewControl = { Zoom = 1.0 } });
            }
            catch (Exception ex)
            { Validation.v.MsgBox(ex.Message); Errorlog.WriteError("RxTransmit", "button3_Click", ex.Message, ex); }
        }

        /// <summary>
        /// Draws one page per call. The helper's return value tells the print engine whether
        /// another page follows.
        /// </summary>
        private void printDocument1_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
        {
            try
            {
                e.HasMorePages = ClsGeneral.MyDataGridViewPrinter.DrawDataGridView(e.Graphics);
            }
            catch (Exception ex)
            { Validation.v.MsgBox(ex.Message); Errorlog.WriteError("RxTransmit", "printDocument1_PrintPage", ex.Message, ex); }
        }

        /// <summary>
        /// Exports the grid through the shared report helper and shows progress on the header bar.
        /// The cursor is reset in finally.
        /// </summary>
        private void btnExport_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                if (grdRxList.Rows.Count > 0)
                {
                    ClsGeneral.ExportReport(grdRxList, "TransmitQReport", progressBar1);
                }
                else
                {
                    Validation.v.MsgBox("Record Not Found..!!");
                }
            }
            catch (Exception ex) { Validation.v.MsgBox(ex.Message); Errorlog.WriteError("Transmit Q", "btnExport_Click", ex.Message, ex); }
            finally { Cursor.Current = Cursors.Default; }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // BeginInvoke defers the close until the click handler has returned, so the form is
            // not disposed while its own event is still running.
            BeginInvoke(new MethodInvoker(() =>
            {
                this.Close();
            }));
        }

        private void RxReveverse_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Character 27 is Escape, which closes the form from anywhere that passes key presses
            // to it.
            if (e.KeyChar == (char)27)
            {
                Close();
            }
        }

        private void txtPName_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Character 13 is Enter, which runs the same search as the button.
            if (e.KeyChar == (char)13)
            {
                btnGetSearchRx_Click(sender, e);
            }
        }

        private void txtRxNo_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Accepts only digits, control keys and '-'. A comma is refused, so only one Rx number
            // can be typed into the box.
            e.Handled = !(char.IsDigit(e.KeyChar) || char.IsControl(e.KeyChar) || e.KeyChar == '-' || e.KeyChar == (char)8);
            // Enter is a control character, so it passes the filter above and then starts the
            // search.
            if (e.KeyChar == (char)13)
            {
                btnGetSearchRx_Click(sender, e);
            }
        }

        /// <summary>
        /// One-shot: each by-Rx load enables the timer. The Windows Forms timer's default interval
        /// is 100 ms, after which every row is checked and the timer stops itself.
        /// </summary>
        public void timer1_Tick(object sender, EventArgs e)
        {
            selectall();
            if ((grdRxList.Rows.Count > 0))
            {
                // Row 0 is already checked by selectall, so this only repeats that value for the
                // first row.
                grdRxList.Rows[0].Cells["Select"].Value = true;
            }
            timer1.Enabled = false;
        }

        private void grdRxList_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            try
            {
                // Exceptions from the sorting helper are ignored so a header click cannot stop the
                // screen.
                ClsGeneral.DgvSortingSetting((DataGridView)sender);
            }
            catch { }
        }

        /// <summary>
        /// Removes checked rows from rx_ReverseQ and reloads the list with the unchecked rows' Rx
        /// numbers. For example, rows 12-3 unchecked and 45 checked delete 45's queue entry and
        /// reload with "123".
        /// </summary>
        private void btnRemoveFromQ_Click(object sender, EventArgs e)
        {
            try
            {
                string SearchRxQ = "";
                foreach (DataGridViewRow DR in grdRxList.Rows)
                {
                    try
                    {
                        if (Convert.ToBoolean(DR.Cells["Select"].Value))
                        {
                            // The RxID cell is stripped of dashes and parsed as a number before it
                            // is used in the delete.
                            DB.GetData("delete from rx_ReverseQ where RxID=" + Convert.ToInt64(DR.Cells["RxID"].Value.ToString().Replace("-", "").Trim()).ToString());
                        }
                        else
                        {
                            if (SearchRxQ.Trim() != "")
                                SearchRxQ = SearchRxQ + "," + DR.Cells["Rx#"].Value.ToString().Replace("-", "").Trim();
                            else
                                SearchRxQ = DR.Cells["Rx#"].Value.ToString().Replace("-", "").Trim();
                        }
                    }
                    catch { }
                }
                // When every row was checked, nothing is left to list, so the default search runs
                // on the typed number plus the remaining queue.
                if (SearchRxQ.Trim() != "")
                    getreversaldataByID(false,SearchRxQ);
                else
                    getreversaldataByID(false);
            }
            catch { }
        }

        /// <summary>
        /// Same as the other overload, except it searches only the given comma list and does not
        /// add the queued Rx numbers from rx_ReverseQ.
        /// </summary>
        private void getreversaldataByID(bool showmsg,string SearchRxID)
        {
            try
            {
                dtRxList = ObjRxTransmission.GetAllReversalTransmission("ReversalbyRxId", SearchRxID);
                if (dtRxList.Rows.Count > 0)
                {
                    grdRxList.Visible = true;
                    // Reuses OldRxDt as the grid source, matching the other by-Rx search so later
                    // reloads bind the same way.
                    OldRxDt.Rows.Clear();
                    OldRxDt.Merge(dtRxList);
                    grdRxList.DataSource = OldRxDt;
                    SetPatientRxColumnWidth();
                    grdRxList.EndEdit();
                    if (grdRxList.Rows.Count > 0)
                    {
                        label1.Visible = true;
                        txtSNo.Visible = true;
                        txtSNo.Text = "";
                        // Starts the same one-shot select-all as the other overload, so the
                        // rebuilt list comes back fully checked.
                        timer1.Enabled = true;
                        btnTransmit.Focus();
                        btnTransmit.Select();
                    }
                    else
                    {
                        label1.Visible = false;
                        txtSNo.Visible = false;
                        grdRxList.Visible = false;
                        grdRxList.DataSource = null;
                        txtRxNo.Focus();
                        txtRxNo.SelectAll();
                        if (showmsg)
                            Validation.v.MsgBox("No Record found..!!");
                    }
                }
                else
                {
                    label1.Visible = false;
                    txtSNo.Visible = false;
                    grdRxList.Visible = false;
                    grdRxList.DataSource = null;
                    txtRxNo.Focus();
                    txtRxNo.SelectAll();
                    if (showmsg)
                        Validation.v.MsgBox("No Record found..!!");
                }
            }
            catch { }
        }
    }
}
