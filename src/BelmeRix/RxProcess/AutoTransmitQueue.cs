/*
 * Lists auto-transmit queue entries from Rx_AutoTransmitQueue, joined with prescription, patient
 * and status data, for a chosen date range and status, and lets the user check rows to delete,
 * reschedule, reopen in the parent ProcessRx form, export or label-print. The constructor gates
 * access, Load sets the default date range from rx_queuesetting and fills the status combo, and
 * GetAutoTransmitQueue builds the query, binds the grid, then calls dgvSetting, which calls
 * ColorGrid. Every row action reads the checked rows from the grid's Select column through
 * GetCheckedDetail. Actions that change data reload the grid afterwards so it matches the table.
 */
#region NameSpaces

using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

#endregion

namespace BelmeRix.RxProcess
{
    public partial class AutoTransmitQueue : Form
    {
        /// <summary>
        /// Latest query result bound to dgvRefillStatus; replaced on every reload.
        /// </summary>
        DataTable dtAutomaticRefillStatus;
        /// <summary>
        /// Scratch result of the name lookup in the Enter/Leave highlight handlers.
        /// </summary>
        Control[] Allctrls;
        /// <summary>
        /// Parent ProcessRx form, cached on first Edit so later edits reuse it.
        /// </summary>
        GARLADOR.ProcessRx frmRx;
        string[] arrrxid;
        /// <summary>
        /// One RefillAction per numeric RxID taken from arrrxid, handed to frmRx as its edit list.
        /// </summary>
        GARLADOR.RefillAction[] arrRx;
        /// <summary>
        /// Public copy of the rights check result, set in the constructor.
        /// </summary>
        public bool TransVal = false;
        /// <summary>
        /// Access level returned by GetUserRights; only "FullAccess" and "ReadOnly" let the form
        /// open.
        /// </summary>
        public string Flag = "";
        /// <summary>
        /// Comma-separated queue RecordIDs with a trailing comma, built by row clicks and Select
        /// All.
        /// </summary>
        string RecordID = "";
        string selectedRecord = "";
        string selectedRecord2 = "";
        string Newstr = "";
        string AllPagesSelectedRx = "";

        /// <summary>
        /// The rights check runs before InitializeComponent, so a refused user never has the
        /// controls built; the result is kept both in Tag and in TransVal.
        /// </summary>
        public AutoTransmitQueue()
        {
            Tag = CheckUserRights();
            TransVal = (bool)Tag;
            if (!(bool)Tag)
            {
                Close();
            }
            else
            {
                InitializeComponent();
            }
        }

        #region CheckUserRights
        /// <summary>
        /// Returns true only for the FullAccess or ReadOnly levels; any other value, or an
        /// exception during the lookup, shows a message and returns false.
        /// </summary>
        private bool CheckUserRights()
        {
            try
            {
                Flag = GARLADOR.ClsGeneral.GetUserRights("253");
                if (Flag != "FullAccess" && Flag != "ReadOnly")
                {
                    GARLADOR.Validation.v.MsgBox("You are not Authorized. \n\r Please contact your Administrator");
                    return false;
                }
                else
                {
                    return true;
                }
            }
            catch (Exception ex)
            {
                GARLADOR.Validation.v.MsgBox(ex.Message);
                GARLADOR.BLL.Errorlog.WriteError("AutoTransmitQueue", "CheckUserRights", ex.Message, ex);
                return false;
            }
        }
        #endregion

        #region AutoTransmitQueue_Load
        /// <summary>
        /// Sets both pickers to the current date, then widens the From date by the configured
        /// number of days, fills the status combo, and loads the grid without a "No Record Found"
        /// message.
        /// </summary>
        private void AutoTransmitQueue_Load(object sender, EventArgs e)
        {
            toolTip1.Tag = GlobalData.GlobalVariables.PharmacyName;
            DtpFromDate.Value = GlobalData.GlobalVariables.CurrentDate;
            DtpToDate.Value = GlobalData.GlobalVariables.CurrentDate;
            // isnull makes a missing setting read as 1, and a value of 1 leaves From equal to To,
            // so only one day is shown.
            DataTable dt = GARLADOR.BLL.DB.GetData("select isnull(UnbilledDateRageValue,1) as 'UnbilledDateRageValue' from rx_queuesetting");
            if (dt.Rows.Count > 0)
            {
                if (GARLADOR.ClsGeneral.IsNumeric(dt.Rows[0]["UnbilledDateRageValue"].ToString().Trim()))
                {
                    if (dt.Rows[0]["UnbilledDateRageValue"].ToString().Trim() != "1")
                    {
                        // Example: a setting of 7 with a current date of 11/25 puts From at 11/18
                        // and To at 11/25.
                        DtpFromDate.Value = GlobalData.GlobalVariables.CurrentDate.AddDays(-Convert.ToInt32(dt.Rows[0]["UnbilledDateRageValue"].ToString().Trim()));
                    }
                }
            }
            dtpUpdateDate.Value = GlobalData.GlobalVariables.CurrentDate;
            // If this lookup returns no rows the combo gets no data source.
            DataTable dtRxStatus = GARLADOR.BLL.DB.GetData("select RecordID,[Desc] from mAutoRefillStatus where RecordID in (1,4,5)");

            DataRow dr;
            if (dtRxStatus.Rows.Count > 0)
            {
                // Inserts a "--Select All--" row with value "0" at the top; GetAutoTransmitQueue
                // treats "0" as no status filter. AcceptChanges marks the added row as unchanged
                // before binding.
                dr = dtRxStatus.NewRow();
                dtRxStatus.Rows.InsertAt(dr, 0);
                dtRxStatus.Rows[0][0] = "0";
                dtRxStatus.Rows[0][1] = "--Select All--";
                dtRxStatus.AcceptChanges();
                cmbRefillStatus.DataSource = dtRxStatus;
                cmbRefillStatus.DisplayMember = "Desc";
                cmbRefillStatus.ValueMember = "RecordID";
            }

            GetAutoTransmitQueue(false);
            DtpFromDate.Focus();
            DtpFromDate.Select();
            
        }
        #endregion        

        #region btnCancel_Click
        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }
        #endregion

        #region btnGenerate_Click
        private void btnGenerate_Click(object sender, EventArgs e)
        {
            GetAutoTransmitQueue(true);
        }
        #endregion

        #region GetAutoTransmitQueue
        /// <summary>
        /// Rebuilds the grid from the pickers and status combo. IsShowMsg controls only whether an
        /// empty result shows "No Record Found": Generate, Delete and Export pass true, while Load
        /// and Update Date pass false.
        /// </summary>
        private void GetAutoTransmitQueue(bool IsShowMsg)
        {
            try
            {
                // Kept read-only while loading; dgvSetting turns editing back on once columns are
                // set.
                dgvRefillStatus.ReadOnly = true;
                string strFromDate = DtpFromDate.Value.ToString("MM/dd/yyyy").Trim();
                string strToDate = DtpToDate.Value.ToString("MM/dd/yyyy").Trim();
                string strAutoRefillStatus = cmbRefillStatus.SelectedValue.ToString();
                // ToBeProcessedDate is cut to its date with style 101 before comparing, so the
                // range includes both end days whatever the time part. A null ProcessedDate
                // becomes '' and converts to 01/01/1900, which the CASE turns into a blank
                // "Transmitted On". SNo numbers rows in the same fill-date-descending order as the
                // final ORDER BY.
                string Query = "select row_number() over (order by p1.fill_date desc) as 'SNo',a.RecordID,a.RxID, isnull(p1.rxprintid,'') as 'Rx#',convert(varchar(15),isnull(p1.fill_date,''),101) as 'FillDate',isnull(rx_patient.PName,'') as 'Patient',convert(varchar(50),a.ToBeProcessedDate,101) as 'Transmission Date',case convert(varchar(15),isnull(a.ProcessedDate,''),101) when '01/01/1900' then '' else  convert(varchar(15),isnull(a.ProcessedDate,''),101) end as 'Transmitted On', isnull(ms.[desc],'') as 'Action',mRxStatus.Shortdesc 'RxStatus',isnull(a.Remarks,'') as 'Remark' " +
                               "from Rx_AutoTransmitQueue a " +
                               "left join mAutoRefillStatus ms on ms.Recordid=a.Status  " +
                               "left join rx_process p1 on p1.recordid=a.rxid " +
                               "left join mRxStatus on mRxStatus.ID = p1.rxstatus " +
                               "left join rx_patient on rx_patient.recordid=p1.patientid " +
                               " where a.RxID !=0 and convert(datetime,convert(varchar(50),isnull(a.ToBeProcessedDate,''),101)) >= '" + strFromDate + "'" +
                               " and convert(datetime,convert(varchar(50),isnull(a.ToBeProcessedDate,''),101)) <='" + strToDate + "'";
                if (strAutoRefillStatus != "0")
                {
                    // Value "0" skips this filter and shows every status.
                    Query = Query + " and a.status='" + strAutoRefillStatus.Trim() + "'";
                }
                Query = Query+" order by p1.fill_date desc";
                dtAutomaticRefillStatus = GARLADOR.BLL.DB.GetData(Query);
                if (dtAutomaticRefillStatus.Rows.Count > 0)
                {
                    dgvRefillStatus.DataSource = dtAutomaticRefillStatus;
                    dgvSetting();
                }
                else
                {
                    // On an empty result the grid is unbound and focus moves to the status combo
                    // so the user can change the filter.
                    dgvRefillStatus.DataSource = null;
                    if (IsShowMsg)
                        GARLADOR.Validation.v.MsgBox("No Record Found");
                    cmbRefillStatus.Focus();
                    cmbRefillStatus.SelectAll();
                    return;
                }
            }
            catch (Exception ex)
            {
                GARLADOR.Validation.v.MsgBox(ex.Message);
                GARLADOR.BLL.Errorlog.WriteError("AutoRefillQueue", "dgvSetting", ex.Message, ex);
            }
        }

        /// <summary>
        /// Sizes and hides columns after binding. The names used here, including Select, which the
        /// query does not return, must exist once DgvSetting has run; a missing one throws and ends
        /// up in the catch.
        /// </summary>
        private void dgvSetting()
        {
            try
            {
                GARLADOR.ClsGeneral.DgvSetting(dgvRefillStatus, true, "", "SNo,Select,RxStatus");
                dgvRefillStatus.DefaultCellStyle.Font = new Font(dgvRefillStatus.DefaultCellStyle.Font.FontFamily, 6.75f, FontStyle.Regular);
                // Editing is allowed again so the Select check boxes can change.
                dgvRefillStatus.ReadOnly = false;
                dgvRefillStatus.Columns["RecordID"].Visible = false;
                dgvRefillStatus.Columns["RxID"].Visible = false;
                
                dgvRefillStatus.Columns["RecordID"].Visible = false;
                dgvRefillStatus.Columns["Select"].Width = 30;
                dgvRefillStatus.Columns["Select"].HeaderText = "";
                dgvRefillStatus.Columns["SNo"].Width = 30;
                dgvRefillStatus.Columns["SNo"].HeaderText = "";
                dgvRefillStatus.Columns["Rx#"].Width = 60;
                dgvRefillStatus.Columns["Patient"].Width = 180;
                dgvRefillStatus.Columns["FillDate"].Width = 60;
                dgvRefillStatus.Columns["Transmission Date"].Width = 100;
                dgvRefillStatus.Columns["Transmitted On"].Width = 100;
                dgvRefillStatus.Columns["Action"].Width = 80;
                dgvRefillStatus.Columns["RxStatus"].Width = 50;

                dgvRefillStatus.Columns["Remark"].Width = 150;
                ColorGrid(dgvRefillStatus);
            }
            catch (Exception ex)
            {
                GARLADOR.Validation.v.MsgBox(ex.Message);
                GARLADOR.BLL.Errorlog.WriteError("AutoRefillQueue", "dgvSetting", ex.Message, ex);
            }
        }

        /// <summary>
        /// Colors a "Pending" Action cell DodgerBlue with black text and an RxStatus of "T-R"
        /// Crimson. Any exception, such as a cell whose Value is null, silently ends the loop for
        /// the remaining rows.
        /// </summary>
        public void ColorGrid(DataGridView dtv)
        {
            try
            {

                if (dtv.Rows.Count > 0)
                {
                    foreach (DataGridViewRow items in dtv.Rows)
                    {
                        if (items.Cells["Action"].Value.ToString() == "Pending")
                        {
                            items.Cells["Action"].Style.BackColor = Color.DodgerBlue;
                            items.Cells["Action"].Style.ForeColor = Color.Black;
                        }
                        if (items.Cells["RxStatus"].Value.ToString() == "T-R")
                        {
                            items.Cells["RxStatus"].Style.BackColor = Color.Crimson;
                        }
                    }
                }
            }
            catch
            {
            }
        }
        #endregion

        #region Control Custom Event

        #region obj_KeyDown_Enter
        /// <summary>
        /// Finds the focused control by name anywhere in the form and gives it the current-control
        /// back color; the Leave handler below restores the normal color.
        /// </summary>
        private void obj_KeyDown_Enter(object sender, EventArgs e)
        {
            Allctrls = this.Controls.Find(((Control)sender).Name, true);
            if (Allctrls.Length > 0)
                GARLADOR.ClsGeneral.setctrlbackcoloronCurrentControl(Allctrls[0]);
        }
        #endregion

        #region obj_KeyDown_Leave
        private void obj_KeyDown_Leave(object sender, EventArgs e)
        {
            Allctrls = this.Controls.Find(((Control)sender).Name, true);
            if (Allctrls.Length > 0)
                GARLADOR.ClsGeneral.setctrlbackcoloronControl(Allctrls[0]);
        }
        #endregion

        #region btnReport_Enter
        /// <summary>
        /// Keyboard focus gets the same highlight as mouse hover, so tabbing and pointing look the
        /// same.
        /// </summary>
        private void btnReport_Enter(object sender, EventArgs e)
        {
            btnReport_MouseEnter(sender, e);
        }
        #endregion

        #region btnReport_Leave
        private void btnReport_Leave(object sender, EventArgs e)
        {
            btnReport_MouseLeave(sender, e);
        }
        #endregion

        #region btnReport_MouseEnter
        private void btnReport_MouseEnter(object sender, EventArgs e)
        {
            GARLADOR.ClsGeneral.MouseHoverSelect((Button)sender);
        }
        #endregion

        #region btnReport_MouseLeave
        /// <summary>
        /// Restores the button's look by passing its current Enabled state to EnabledButton, so a
        /// disabled button stays shown as disabled.
        /// </summary>
        private void btnReport_MouseLeave(object sender, EventArgs e)
        {
            GARLADOR.ClsGeneral.EnabledButton(new Button[] { (Button)sender }, ((Button)sender).Enabled);
        }
        #endregion


        #endregion

        /// <summary>
        /// A click on any cell of a data row toggles that row's Select box; RowIndex -1 is the
        /// header and is ignored.
        /// </summary>
        private void dgvRefillStatus_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex > -1)
            {
                dgvRefillStatus.Rows[e.RowIndex].Cells["select"].Value = !Convert.ToBoolean(dgvRefillStatus.Rows[e.RowIndex].Cells["select"].Value);
                if (Convert.ToBoolean(dgvRefillStatus.Rows[e.RowIndex].Cells["select"].Value))
                {
                    // SelectionBackColor is used because the clicked row is the selected one, and
                    // a plain BackColor would be hidden by the selection highlight.
                    dgvRefillStatus.Rows[e.RowIndex].Cells["select"].Style.SelectionBackColor = GARLADOR.ClsGeneral.GridSNoColor;
                    dgvRefillStatus.Rows[e.RowIndex].Cells["SNo"].Style.SelectionBackColor = GARLADOR.ClsGeneral.GridSNoColor;
                    RecordID = RecordID + dgvRefillStatus.Rows[e.RowIndex].Cells["RecordID"].Value + ",";
                }
                else
                {
                    dgvRefillStatus.Rows[e.RowIndex].Cells["select"].Style.SelectionBackColor = GARLADOR.ClsGeneral.GridSNoEmptyColor;
                    dgvRefillStatus.Rows[e.RowIndex].Cells["SNo"].Style.SelectionBackColor = GARLADOR.ClsGeneral.GridSNoEmptyColor;
                    RecordID = "";
                }
            }
        }

        /// <summary>
        /// EndEdit commits any pending check box edit so each Value reflects what the user sees,
        /// then every row's Select and SNo cells are painted by checked state.
        /// </summary>
        private void DgvSNoChangeColor(string flag)
        {
            dgvRefillStatus.EndEdit();
            foreach (DataGridViewRow items in dgvRefillStatus.Rows)
            {
                if (Convert.ToBoolean(items.Cells["select"].Value))
                {
                    items.Cells["select"].Style.BackColor = GARLADOR.ClsGeneral.GridSNoColor;
                    items.Cells["SNo"].Style.BackColor = GARLADOR.ClsGeneral.GridSNoColor;
                }
                else
                {
                    items.Cells["select"].Style.BackColor = GARLADOR.ClsGeneral.GridSNoEmptyColor;
                    items.Cells["SNo"].Style.BackColor = GARLADOR.ClsGeneral.GridSNoEmptyColor;
                }
            }
            dgvRefillStatus.EndEdit();
        }

        /// <summary>
        /// Checks every grid row, rebuilds RecordID from scratch so no earlier entries repeat, then
        /// repaints the markers.
        /// </summary>
        private void btnSelectAll_Click(object sender, EventArgs e)
        {
            RecordID = "";
            foreach (DataGridViewRow items in dgvRefillStatus.Rows)
            {
                items.Cells["Select"].Value = true;
                RecordID = RecordID + items.Cells["RecordID"].Value + ",";
            }
            DgvSNoChangeColor("");
        }

        /// <summary>
        /// Two GetCheckedDetail calls give the Rx# list for the prompt and the queue RecordID list
        /// for the IN clause. The grid is reloaded whether the user confirms or not; if every row
        /// was deleted the reload shows "No Record Found".
        /// </summary>
        private void btnDelete_Click(object sender, EventArgs e)
        {
            string Rxprint = GARLADOR.ClsGeneral.GetCheckedDetail(dgvRefillStatus, "Select", "Rx#");
            string ID = GARLADOR.ClsGeneral.GetCheckedDetail(dgvRefillStatus, "Select", "RecordID");
            if (ID != "")
            {
                if (GARLADOR.Validation.v.MsgBoxWarningYesNo("Are you sure you want to delete Rx# " + "\r\n" + Rxprint) == System.Windows.Forms.DialogResult.Yes)
                {
                    // GetData is the call used to run the DELETE; its returned table is not read.
                    GARLADOR.BLL.DB.GetData("Delete from Rx_AutoTransmitQueue where recordid in (" + ID + ")");
                }
                GetAutoTransmitQueue(true);
            }
            else
            {
                GARLADOR.Validation.v.MsgBox("No Record Selected..!!");
            }

        }
        /// <summary>
        /// Keeps only numeric items and rejoins them with commas without a trailing one. Example:
        /// "12,abc,7," gives "12,7". An empty input is returned as is, and input with no numeric
        /// item gives "".
        /// </summary>
        private string CorrectIDS(string mystring)
        {
            if (mystring == "")
                return mystring;
            else
            {
                string Newstring = "";
                var strarray = mystring.Split(new char[] { ',' });
                foreach (string s in strarray)
                {
                    if (GARLADOR.ClsGeneral.IsNumeric(s))
                    {
                        Newstring = Newstring + s + ",";
                    }
                    else
                        continue;
                }
                if (Newstring.Length > 0)
                {
                    return Newstring.Substring(0, Newstring.Length - 1);
                }
                else
                    return Newstring;
            }
        }
        /// <summary>
        /// Collects the checked rows' RxIDs, wraps each numeric one in a RefillAction with OpenMode
        /// "2", and hands the list to the parent ProcessRx form. The first entry becomes the Rx
        /// that is loaded and compared. This form must be hosted in a ProcessRx, or the cast of
        /// ParentForm throws and lands in the catch.
        /// </summary>
        private void btnEdit_Click(object sender, EventArgs e)
        {
            try
            {
                selectedRecord = "";
                if (AllPagesSelectedRx == "")
                {
                    selectedRecord = GARLADOR.ClsGeneral.GetCheckedDetail(dgvRefillStatus, "select", "RxID");
                }
                else
                {
                    selectedRecord = CorrectIDS(AllPagesSelectedRx);
                }
                selectedRecord2 = "";
                if (selectedRecord == "" && selectedRecord2 == "")
                {
                    GARLADOR.Validation.v.MsgBox("No Record Selected..!!");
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
                // Splitting on commas can give empty or non-numeric items; those are skipped
                // below, leaving their arrRx slots unset.
                arrrxid = selectedRecord.Split(Convert.ToChar(","));
                arrRx = new GARLADOR.RefillAction[arrrxid.Length];
                int i = 0;
                foreach (string arr in arrrxid)
                {
                    if (!GARLADOR.ClsGeneral.IsNumeric(arr))
                    {

                    }
                    else
                    {
                        arrRx[i] = new GARLADOR.RefillAction();
                        arrRx[i].OpenMode = "2";
                        arrRx[i].RxRecordIDForEdit = arr;
                        i = i + 1;
                    }
                }
                if (arrRx.Length > 0)
                {
                    if (frmRx == null) frmRx = (GARLADOR.ProcessRx)ParentForm;
                    frmRx.OpenMode = 2;
                    frmRx.FromProfile = 1;
                    frmRx.RxRecordIDForEdit = arrRx[0].RxRecordIDForEdit;
                    frmRx.ArrRxIDs = arrRx;
                    frmRx.RxRecordIDForCompare = arrRx[0].RxRecordIDForEdit;
                    // ControlRemoved is cleared before LoadRxForm so the parent starts from a
                    // known state. This form closes only after the parent has loaded the Rx.
                    GlobalData.GlobalVariables.ControlRemoved = false;
                    frmRx.LoadRxForm();
                    this.Close();
                    frmRx.SetCursor(false);
                }
            }
            catch (Exception ex)
            {
                GARLADOR.BLL.Errorlog.WriteError("AutoTransmitQueue", "btnEdit_Click_1", ex.Message, ex);
                GARLADOR.Validation.v.MsgBox(ex.Message);
            }
        }

        /// <summary>
        /// Exports the grid through ExportReport with progressBar1 and a wait cursor. The finally
        /// block restores the cursor even after a failure, and the grid is reloaded with messages
        /// on after every attempt.
        /// </summary>
        private void btnExport_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                if (dgvRefillStatus.Rows.Count > 0)
                {
                    if (GARLADOR.ClsGeneral.ExportReport(dgvRefillStatus, "AutoTransmitQueue", progressBar1))
                    {
                        GARLADOR.Validation.v.MsgBox("Auto Transmit Queue Exported Successfully..!!");
                    }
                }
                else
                {
                    GARLADOR.Validation.v.MsgBox("Auto Transmit Queue not found.");
                }
            }
            catch (Exception ex)
            {
                GARLADOR.Validation.v.MsgBox(ex.Message);
                GARLADOR.BLL.Errorlog.WriteError("AutoTransmitQueue", "btnExport_Click", ex.Message, ex);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
            GetAutoTransmitQueue(true);
        }

        private void AutoTransmitQueue_Enter(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Runs for every cell as it is painted: Action "Transmited", spelled as in the data, and
        /// RxStatus "T-A" get DodgerBlue. Errors are ignored so painting goes on.
        /// </summary>
        private void dgvRefillStatus_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            try
            {
                if (dgvRefillStatus.Rows.Count > 0)
                {
                    DataGridViewRow dr = dgvRefillStatus.Rows[e.RowIndex];
                    if (dr.Cells["Action"].Value.ToString() == "Transmited")
                    {
                            dr.Cells["Action"].Style.BackColor = Color.DodgerBlue;
                    }
                    if (dr.Cells["RxStatus"].Value.ToString() == "T-A")
                    {
                        dr.Cells["RxStatus"].Style.BackColor = Color.DodgerBlue;
                    }
                }
            }
            catch
            { }
        }

        /// <summary>
        /// Moves ToBeProcessedDate for every checked row to the picked date, which must be later
        /// than today. Example: with a current date of 11/25, 11/25 and 11/24 are refused, and
        /// 11/26 is written.
        /// </summary>
        private void btnUpdateDate_Click(object sender, EventArgs e)
        {
            bool ch = false;
            selectedRecord = "";
            if (dgvRefillStatus.Rows.Count > 0)
            {
                selectedRecord = GARLADOR.ClsGeneral.GetCheckedDetail(dgvRefillStatus, "select", "RxID");
            }
            if (selectedRecord == "")
            {
                GARLADOR.Validation.v.MsgBox("Please Select a Record to Update..!!");
            }
            else
            {
                string ToBeAutoTransDate = dtpUpdateDate.Value.ToString("MM/dd/yyyy").Trim();
                string CCDate = GlobalData.GlobalVariables.CurrentDate.ToString("MM/dd/yyyy").Trim();
                // The string test catches the same day; the DateTime test catches earlier days.
                // Both sides were formatted without a time part, so the time of day plays no role.
                if (ToBeAutoTransDate == CCDate || Convert.ToDateTime(ToBeAutoTransDate) < Convert.ToDateTime(CCDate))
                {
                    GARLADOR.Validation.v.MsgBox("Auto Transmit date can not be Current Date \r\n or Less than Current Date..!!");
                    dtpUpdateDate.Focus();
                    dtpUpdateDate.Select();
                }
                else
                {
                    for (int i = 0; i < dgvRefillStatus.Rows.Count; i++)
                    {
                        string Rxid = dgvRefillStatus["RxId", i].Value.ToString();
                        // FormattedValue gives a bool even when the check box Value was never set.
                        if ((bool)dgvRefillStatus["Select", i].FormattedValue)
                        {
                            // The date is written as yyyyMMdd with the invariant culture, a form
                            // SQL Server reads the same way under any language setting. The match
                            // is on RxId, so every queue entry of that Rx moves.
                            GARLADOR.BLL.DB.GetData("Update Rx_AutoTransmitQueue set ToBeProcessedDate = '" + dtpUpdateDate.Value.ToString("yyyyMMdd HH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "' where RxId = '" + Rxid + "'");
                            ch = true;
                        }
                    }
                    // The grid is reloaded without a message only when at least one row was
                    // written.
                    if (ch)
                    {
                        GARLADOR.Validation.v.MsgBox("Transmission Date Updated Successfully..!!");
                        GetAutoTransmitQueue(false);
                    }
                }
            }
        }

        /// <summary>
        /// Enter (char 13) moves focus along From date, To date, status combo and Generate, so the
        /// filter can be filled from the keyboard.
        /// </summary>
        private void DtpFromDate_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13)
            {
                DtpToDate.Focus();
                DtpToDate.Select();
            }
        }

        private void DtpToDate_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13)
            {
                cmbRefillStatus.Focus();
                cmbRefillStatus.Select();
            }
        }

        private void cmbRefillStatus_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13)
            {
                btnGenerate.Focus();
                btnGenerate.Select();
            }
        }

        private void dtpUpdateDate_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13)
            {
                btnUpdateDate.Focus();
                btnUpdateDate.Select();
            }
        }

        /// <summary>
        /// Key value 27 is Escape, which closes the form.
        /// </summary>
        private void AutoTransmitQueue_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyValue == 27)
            {
                Close();
            }
        }
        /// <summary>
        /// Prints the label noofcopies times, picking the printer class from the patient's
        /// labellanguage: "2" and "3" each have their own class, and any other value uses the
        /// retail label. Non-numeric copies or RxID return without printing. A failed copy is
        /// swallowed so the next one is still tried.
        /// </summary>
        private void PrintLabel(string noofcopies, string RxID)
        {
            try
            {
                if (!GARLADOR.ClsGeneral.IsNumeric(noofcopies))
                    return;
                if (!GARLADOR.ClsGeneral.IsNumeric(RxID == null ? "" : RxID.ToString()))
                    return;
                // The patient is found through rx_process, so an RxID with no patient row skips
                // the language lookup.
                string Query = "select labellanguage from rx_patient where recordid in (select patientid from rx_process where recordid=" + RxID + ")";
                DataTable dt = GARLADOR.BLL.DB.GetData(Query);
                if (dt.Rows.Count > 0)
                {
                    for (int i = 1; i <= Convert.ToInt32(noofcopies); i++)
                    {
                        {
                            if (dt.Rows[0]["labellanguage"].ToString().Trim() == "2")
                            {
                                try
                                {
                                    BelmeRix.Administration.NHLabelDesignSetting a = new BelmeRix.Administration.NHLabelDesignSetting(true);
                                    a.printNHLabel(RxID, "", "");
                                }
                                catch
                                {
                                    
                                }
                            }
                            else if (dt.Rows[0]["labellanguage"].ToString().Trim() == "3")
                            {
                                try
                                {
                                    BelmeRix.Administration.RxOPUSLabelSetting a = new BelmeRix.Administration.RxOPUSLabelSetting();
                                    a.printRxOpusLabel("", RxID, false, "");
                                }
                                catch
                                {
                                }
                            }
                            else
                            {
                                try
                                {
                                    GARLADOR.PrintQueue a = new GARLADOR.PrintQueue(false);
                                    a.printRetailLabel("", RxID, false, "");
                                }
                                catch
                                {
                                }
                            }
                        }
                    }
                }
                else
                {
                    // With no patient row, one retail label is printed whatever noofcopies says.
                    try
                    {
                        GARLADOR.PrintQueue a = new GARLADOR.PrintQueue(false);
                        a.printRetailLabel("", RxID, false, "");
                    }
                    catch
                    {
                    }
                }
            }
            catch (Exception ex)
            {
                GARLADOR.BLL.Errorlog.WriteError("ListMaintainRx", "PrintLabel", ex.Message, ex);
                GARLADOR.Validation.v.MsgBox(ex.Message);
                btnPrintLabel.Focus();
                btnPrintLabel.Select();
            }
        }

        #region btnPrintLabel_Click
        /// <summary>
        /// Prints one label for each checked row's RxID and skips empty items from the comma split.
        /// The local selectedRecord hides the field of the same name, so the field is left
        /// unchanged. The finally block always puts the cursor back.
        /// </summary>
        private void btnPrintLabel_Click(object sender, EventArgs e)
        {
            try
            {
                string selectedRecord = GARLADOR.ClsGeneral.GetCheckedDetail(dgvRefillStatus, "Select", "Rxid");
                if (selectedRecord.ToString().Trim() == "")
                {
                    GARLADOR.Validation.v.MsgBox("No Record Selected..!!");
                    btnSelectAll.Focus();
                    btnSelectAll.Select();
                    return;
                }
                else
                {
                    this.Cursor = Cursors.WaitCursor;
                    var strarray = selectedRecord.Split(new char[] { ',' });
                    foreach (string s in strarray)
                    {
                        if (s.Trim() == "")
                        {
                            continue;
                        }
                        else
                            PrintLabel("1", s.Trim());
                    }

                }
            }
            catch (Exception ex)
            {
                GARLADOR.BLL.Errorlog.WriteError("ListMaintainRx", "btnPrintLabel_Click", ex.Message, ex);
                GARLADOR.Validation.v.MsgBox(ex.Message);
                btnPrintLabel.Focus();
                btnPrintLabel.Select();
            }
            finally{

                this.Cursor = Cursors.Arrow;
            }
        }
        #endregion


        /// <summary>
        /// Each header click hands the grid to DgvSortingSetting; errors are ignored so a failed
        /// sort leaves the grid as it was.
        /// </summary>
        private void dgvRefillStatus_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            try
            {
                GARLADOR.ClsGeneral.DgvSortingSetting(dgvRefillStatus);
            }
            catch
            {
            }
        }

    }
}
