/*
 * Handles the prescription actions of the patient profile form: popups for drug history, MAR
 * timing and prescriber details, row selection in dgvPatient, search, edit, refill and quick
 * refill, and printing or faxing a profile report. Selected RecordIDs are kept across grid pages
 * in AllPagesSelectedRx as a comma-terminated string. The edit and refill paths split a
 * comma-separated ID list into the shared arrRx array of RefillAction entries. They then set
 * OpenMode, FromProfile, RxRecordIDForEdit, ArrRxIDs and RxRecordIDForCompare on the parent
 * ProcessRx form, cached in frmRx, before calling LoadRxForm. QuickRefillSettings first tries to
 * refill each Rx automatically and hands ProcessRx only the ones it did not refill, and most catch
 * blocks show the exception message and return focus to txtSNo.
 */
namespace GARLADOR
{
    #region "USING"

    using System;
    using SystemValidation = GARLADOR.Validation;
    using System.Data;
    using System.Drawing;
    using System.Drawing.Printing;
    using System.Windows.Forms;
    using System.IO;
    using GlobalData;
    using BelmeRix.Profile;
    using BelmeRix;
    using BelmeRix.PopUp;


    #endregion

    #region "CLASS"

    /// <summary>
    /// Used to show Profile rx
    /// </summary>
    public partial class profile : System.Windows.Forms.Form
    {
        #region Profile Drug Display

        /// <summary>
        ///This method is used to display profile drubuses history information
        /// </summary>
        private bool DisplayDrugUses(string DrugID)
        {
            // Loads the refill history of one drug for the patient whose key is held in
            // txtPName.Tag. When any rows come back, they are shown in a ProfileHistory popup and
            // the popup's returnValue becomes the result. The result is false when there is no
            // history or an error occurs. A null Tag throws inside the try, so the catch logs it,
            // shows the message and returns false.
            try
            {
                Cursor = Cursors.WaitCursor;

                // The history is kept in the DtRefills field rather than a local, so it outlives
                // this call and is the same table handed to the popup below.
                DtRefills = objRx.DisplayProfileDrugHistoryInfo(DrugID, txtPName.Tag.ToString().Trim()).Tables[0];
                if (DtRefills.Rows.Count > 0)
                {
                    objProfileHistory = new ProfileHistory();

                    // GenericDrugQuery is reused with its ordering clause removed and its $DrugID$
                    // token replaced by the trimmed drug ID with single quotes doubled, so an ID
                    // written as O'1 is sent as O''1 inside the SQL literal.
                    DataTable dsDrug = BLL.DB.GetData(GlobalData.GlobalVariables.GenericDrugQuery.Replace("order by Drug_Name", "").Replace("$DrugID$", DrugID.Trim().Replace("'", "''")));
                    if (dsDrug.Rows.Count > 0)
                    {
                        // GenericDrug ends up as the trimmed value from the first row, or an empty
                        // string when that value is blank or the lookup returns no rows at all.
                        if (dsDrug.Rows[0]["GenericDrug"].ToString().Trim() != "")
                            objProfileHistory.GenericDrug = dsDrug.Rows[0]["GenericDrug"].ToString().Trim();
                        else
                            objProfileHistory.GenericDrug = "";
                    }
                    else
                    {
                        objProfileHistory.GenericDrug = "";
                    }
                    objProfileHistory.DtRefills = DtRefills;
                    // The popup receives both its data and its drug-history mode before
                    // MDIFormSetting and BackGroundPopup show it.
                    objProfileHistory.IsDrugHistory = true;//Pop up related for drug history
                    ClsGeneral.MDIFormSetting(objProfileHistory);
                    ClsGeneral.BackGroundPopup(objProfileHistory);

                    return objProfileHistory.returnValue;
                }
                return false;
            }
            catch (Exception e)
            {
                BLL.Errorlog.WriteError("profile", "DisplayDrugUsesHistory", e.Message, e);
                Validation.v.MsgBox(e.Message);
                txtSNo.Focus();
                txtSNo.Select();
                return false;
            }
            finally
            {
                // Restores the arrow cursor on every exit, including the plain false return when
                // the history query finds no rows.
                Cursor = Cursors.Arrow;
            }
        }
        #endregion
        #region "DISPLAY MAR TIMING WINDOWS"

        /// <summary>
        ///This method is used to display the MAR timing window
        /// </summary>
        private bool DisplayMARTiming(string rxid)
        {
            try
            {
                // An empty rxid opens nothing, and a null one throws and is handled by the catch.
                // Every path returns false, so callers get no signal from the result.
                if (rxid.Length > 0)
                {
                    Rx_AddInfo _Rx_AddInfo = new Rx_AddInfo();
                    _Rx_AddInfo.isMARTimingChange = true;
                    _Rx_AddInfo.Rxid = rxid.Trim();
                    _Rx_AddInfo.CancelButton = null;
                    // isClosed is true while the modal ShowDialog call runs and is set back to
                    // false after it returns. With CancelButton null, that form has no button
                    // bound to the Escape key.
                    _Rx_AddInfo.isClosed = true;
                    ClsGeneral.MDIFormSetting(_Rx_AddInfo);
                    _Rx_AddInfo.ShowDialog();
                    _Rx_AddInfo.isClosed = false;
                }
                return false;
            }
            catch (Exception e)
            {
                BLL.Errorlog.WriteError("profile", "DisplayMARTiming", e.Message, e);
                Validation.v.MsgBox(e.Message);
                txtSNo.Focus();
                txtSNo.Select();
                return false;
            }
            finally
            {
                Cursor = Cursors.Arrow;
            }
        }
        #endregion
        #region Prescriber information
        /// <summary>
        ///This method is used to display prescriber information
        /// </summary>
        private bool DisplayPrescriberInfo(string PrescriberId)
        {
            try
            {
                // Follows the same pattern as DisplayMARTiming: an empty ID shows nothing, the
                // PrescriberInfo popup is modal, and the result is false on every path.
                if (PrescriberId.Length > 0)
                {
                    BelmeRix.PopUp.PrescriberInfo Obj = new BelmeRix.PopUp.PrescriberInfo();
                    Obj.PrescriberID = PrescriberId.Trim();
                    ClsGeneral.MDIFormSetting(Obj);
                    Obj.ShowDialog();
                }
                return false;
            }
            catch (Exception e)
            {
                BLL.Errorlog.WriteError("profile", "DisplayMARTiming", e.Message, e);
                Validation.v.MsgBox(e.Message);
                txtSNo.Focus();
                txtSNo.Select();
                return false;
            }
            finally
            {
                Cursor = Cursors.Arrow;
            }
        }
        #endregion

        #region "GRID EVENTS"

        private void dgvPatient_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // Ignores clicks on the column header row (RowIndex -1) and on the row header
                // column (ColumnIndex -1).
                if (e.ColumnIndex > -1 && e.RowIndex > -1)
                {
                    // Rows whose RxS is "INA" get dark grey selection text. This style is set on
                    // the row and is never reset by later clicks in this handler.
                    if (dgvPatient.Rows[e.RowIndex].Cells["RxS"].Value.ToString() == "INA")
                    {
                        dgvPatient.Rows[e.RowIndex].DefaultCellStyle.SelectionForeColor = Color.DarkGray;
                    }

                    // Each click toggles the select cell. The new state is then read back through
                    // FormattedValue to choose the colours and whether the RecordID is added to or
                    // removed from the cross-page list.
                    dgvPatient.Rows[e.RowIndex].Cells["select"].Value = !Convert.ToBoolean(dgvPatient.Rows[e.RowIndex].Cells["select"].Value);
                    if (Convert.ToBoolean(dgvPatient.Rows[e.RowIndex].Cells["select"].FormattedValue))
                    {
                        dgvPatient.Rows[e.RowIndex].Cells["select"].Style.BackColor = ClsGeneral.GridSNoColor;
                        dgvPatient.Rows[e.RowIndex].Cells["SNo"].Style.BackColor = ClsGeneral.GridSNoColor;
                        dgvPatient.Rows[e.RowIndex].Cells["select"].Style.SelectionBackColor = ClsGeneral.GridSNoColor;
                        dgvPatient.Rows[e.RowIndex].Cells["SNo"].Style.SelectionBackColor = ClsGeneral.GridSNoColor;

                        // AllPagesSelectedRx is a comma-terminated list that keeps selections
                        // across grid pages. For example, selecting RecordIDs 101 and then 205
                        // from an empty list gives "101,205,", and deselecting 205 afterwards
                        // leaves "101,".
                        AllPagesSelectedRx = AllPagesSelectedRx + dgvPatient.Rows[e.RowIndex].Cells["RecordID"].Value.ToString() + ",";
                    }
                    else
                    {
                        dgvPatient.Rows[e.RowIndex].Cells["select"].Style.BackColor = ClsGeneral.GridSNoEmptyColor;
                        dgvPatient.Rows[e.RowIndex].Cells["SNo"].Style.BackColor = ClsGeneral.GridSNoEmptyColor;
                        dgvPatient.Rows[e.RowIndex].Cells["select"].Style.SelectionBackColor = ClsGeneral.GridSNoEmptyColor;
                        dgvPatient.Rows[e.RowIndex].Cells["SNo"].Style.SelectionBackColor = ClsGeneral.GridSNoEmptyColor;
                        // Deselecting removes the ID as a whole item (every time it was added).
                        AllPagesSelectedRx = string.Join(",", Array.FindAll(AllPagesSelectedRx.Split(','), id => id != dgvPatient.Rows[e.RowIndex].Cells["RecordID"].Value.ToString()));
                    }
                    // Focus goes back to txtSNo after every click, so keyboard input continues
                    // there.
                    txtSNo.Focus();
                    txtSNo.Select();
                }
            }
            catch (Exception ex)
            {
                // Errors here, such as a row with no RxS or RecordID value, are shown to the user
                // but not written to the error log.
                Validation.v.MsgBox(ex.Message);
                txtSNo.Focus();
                txtSNo.Select();
            }
        }
        #endregion

        #region "SEARCH"

        private void SearchData(bool showmsg)
        {
            // A search runs only when the patient-name box has text. With an empty box, nothing is
            // loaded and focus moves to that box instead.
            if ((txtPName.TextBox1.Text != ""))
            {
                GetPatientData();
                BindSearchRx(showmsg);
            }
            else
            {
                // The warning wording depends on chkSearchByRxID. When showmsg is false the
                // warning is suppressed, which is how QuickRefillSettings refreshes the grid
                // silently.
                if (chkSearchByRxID.Checked)
                {
                    if (showmsg) Validation.v.MsgBox("Invaild RX #");
                }
                else
                {
                    if (showmsg) Validation.v.MsgBox("Invaild patient name");
                }
                txtPName.TextBox1.Focus();
                txtPName.TextBox1.Select();
            }
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor = Cursors.WaitCursor;
                // Messages are enabled for a search the user starts. ChangeRstateColor runs only
                // after SearchData has returned.
                SearchData(true);
                ChangeRstateColor(false);
            }
            catch (Exception ex)
            {
                BLL.Errorlog.WriteError("profile", "btnSearch_Click", ex.Message, ex);
                Validation.v.MsgBox(ex.Message);
                txtSNo.Focus();
                txtSNo.Select();
            }
            finally
            {
                Cursor = Cursors.Arrow;
            }
        }
        #endregion

        #region "FAX"
        private void BtnFax_Click(object sender, EventArgs e)
        {
            try
            {
            }
            catch (Exception ex)
            {
                BLL.Errorlog.WriteError("profile", "BtnFax_Click", ex.Message, ex);
                Validation.v.MsgBox(ex.Message);
                txtSNo.Focus();
                txtSNo.Select();
            }
        }
        #endregion

       
        private void button2_Click(object sender, EventArgs e)
        {
            try
            {
                foreach (DataGridViewRow dgv in dgvPatient.Rows)
                {
                    // Only rows on the current grid page are ticked, but AllPagesSelectedRx keeps
                    // IDs from other pages too. An ID already in the list is removed and then
                    // appended, so it moves to the end and is never listed twice. Starting from
                    // "101," with rows 101 and 205, the list ends as "101,205,".
                    dgv.Cells["Select"].Value = true;
                    // Selecting all adds every row's ID once: one already listed is not added again.
                    AllPagesSelectedRx = string.Join(",", Array.FindAll(AllPagesSelectedRx.Split(','), id => id != dgv.Cells["RecordID"].Value.ToString())) + dgv.Cells["RecordID"].Value.ToString() + ",";
                    dgv.Cells["select"].Style.BackColor = ClsGeneral.GridSNoColor;
                    dgv.Cells["SNo"].Style.BackColor = ClsGeneral.GridSNoColor;
                }
                // EndEdit ends any pending cell edit, so a checkbox that is being edited takes the
                // value set in the loop.
                dgvPatient.EndEdit();
            }
            catch (Exception ex)
            {
                BLL.Errorlog.WriteError("profile", "button2_Click", ex.Message, ex);
                Validation.v.MsgBox(ex.Message);
                txtSNo.Focus();
                txtSNo.Select();
            }
        }

        private void Unselall()
        {
            try
            {
                // Clearing AllPagesSelectedRx drops the selections from every page. The loop below
                // only resets the checkboxes and colours of the rows currently in the grid.
                AllPagesSelectedRx = "";
                foreach (DataGridViewRow dgv in dgvPatient.Rows)
                {
                    dgv.Cells["Select"].Value = false;
                    dgv.Cells["select"].Style.BackColor = ClsGeneral.GridSNoEmptyColor;
                    dgv.Cells["SNo"].Style.BackColor = ClsGeneral.GridSNoEmptyColor;
                }
            }
            catch (Exception ex)
            {
                BLL.Errorlog.WriteError("profile", "button3_Click", ex.Message, ex);
                Validation.v.MsgBox(ex.Message);
                txtSNo.Focus();
                txtSNo.Select();
            }
        }

        private void button3_Click(object sender, EventArgs e)
        {
            Unselall();
        }


        private void btnCancel_Click_1(object sender, EventArgs e)
        {
            try
            {
                // FaxRxIds is a global, so it is cleared before closing. IDs gathered while this
                // form was open then do not carry over to its next use.
                GlobalVariables.FaxRxIds = ""; Close();
            }
            catch (Exception ex)
            {
                BLL.Errorlog.WriteError("profile", "btnCancel_Click_1", ex.Message, ex);
                Validation.v.MsgBox(ex.Message);
                txtSNo.Focus();
                txtSNo.Select();
            }
        }


        private bool ValidateHoldRx()
        {
            // Only the first selected row with RxS "H" triggers a question. Its answer is returned
            // at once, and any later held rows are not checked. With no selected held rows the
            // result is true.
            DialogResult YesNo;
            foreach (DataGridViewRow dgv in dgvPatient.Rows)
            {
                if (Convert.ToBoolean(dgv.Cells["select"].Value))
                {
                    if ("H" == dgv.Cells["RxS"].Value.ToString())
                    {
                        YesNo = Validation.v.MsgBoxWarningYesNo("This Rx# is on hold.Would you like to fill this Rx");
                        if (YesNo == System.Windows.Forms.DialogResult.Yes)
                        {
                            txtSNo.Focus();
                            txtSNo.Select();
                            return true;
                        }
                        else
                        {
                            txtSNo.Focus();
                            txtSNo.Select();
                            return false;
                        }
                    }
                }
            }
            return true;
        }

        #region "EDit"

        private void btnEdit_Click_1(object sender, EventArgs e)
        {
            try
            {
                // When the cross-page list has entries, selectedRecord comes from that list passed
                // through CorrectIDS. Otherwise it comes from the checked rows of the current grid
                // through GetCheckedDetail.
                selectedRecord = "";
                if (AllPagesSelectedRx == "")
                {
                    selectedRecord = ClsGeneral.GetCheckedDetail(dgvPatient, "select", "recordid");
                }
                else
                {
                    selectedRecord = CorrectIDS(AllPagesSelectedRx);
                }

                // selectedRecord2 is cleared here, so Newstr ends up equal to selectedRecord and
                // the empty check below depends on selectedRecord alone.
                selectedRecord2 = "";

                if (selectedRecord == "" && selectedRecord2 == "")
                {
                    Validation.v.MsgBox("No Record Selected..!!");
                    txtSNo.Focus();
                    txtSNo.Select();
                    return;
                }

                if ((selectedRecord == "") && (selectedRecord2 != ""))
                {
                    Newstr = selectedRecord2;
                }
                else if ((selectedRecord != "") && (selectedRecord2 == ""))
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
                // The array gets one slot per comma piece, including the empty piece a trailing
                // comma produces. Non-numeric pieces are skipped without advancing i, so unused
                // slots stay null at the end. For "101,205," the pieces are 101, 205 and an empty
                // string, which gives entries for 101 and 205 and a trailing null slot.
                arrrxid = selectedRecord.Split(Convert.ToChar(","));
                arrRx = new RefillAction[arrrxid.Length];

                int i = 0;
                foreach (string rxid in arrrxid)
                {
                    if (!ClsGeneral.IsNumeric(rxid)) continue;

                    arrRx[i] = new RefillAction();
                    // OpenMode "2" together with RxRecordIDForEdit marks each entry for ProcessRx
                    // as an edit of an existing record.
                    arrRx[i].OpenMode = "2";
                    arrRx[i].RxRecordIDForEdit = rxid;
                   
                    i += 1;
                }
                if (arrRx.Length > 0)
                {
                    // The profile is hosted inside a ProcessRx form. The cast throws
                    // InvalidCastException if the parent is some other form type, and its result
                    // is cached in frmRx for later calls.
                    if (frmRx == null) frmRx = ((GARLADOR.ProcessRx)(this.ParentForm));

                    // Every property, including the whole ArrRxIDs array, is set before LoadRxForm
                    // opens the first entry. RxRecordIDForCompare starts out equal to that edited
                    // record.
                    frmRx.OpenMode = 2;
                    frmRx.FromProfile = 1;
                    frmRx.RxRecordIDForEdit = arrRx[0].RxRecordIDForEdit;
                    frmRx.ArrRxIDs = arrRx;
                    frmRx.RxRecordIDForCompare = arrRx[0].RxRecordIDForEdit;

                    GlobalVariables.ControlRemoved = false;
                    frmRx.LoadRxForm();
                    frmRx.SetCursor(true);
                }
            }
            catch (Exception ex)
            {
                BLL.Errorlog.WriteError("profile", "btnEdit_Click_1", ex.Message, ex);
                Validation.v.MsgBox(ex.Message);
                txtSNo.Focus();
                txtSNo.Select();
            }
        }
        #endregion
        #region "REFILL SETTINGS"

        public void RefillSettings(string Newstr)
        {
            try
            {
                // Each comma piece of Newstr becomes a RefillAction opened in mode "4". A piece
                // whose row in dSRxList has Rxstatus "6" is opened in mode "2" with
                // IsRefillClicked "1" instead. dSRxList must already hold data here, because
                // Select is called on it without a null check.
                arrrxid = null;
                arrrxid = Newstr.Split(Convert.ToChar(","));
                arrRx = new RefillAction[arrrxid.Length];
                int i = 0;

                foreach (string s in Newstr.Split(Convert.ToChar(",")))
                {
                    arrRx[i] = new RefillAction();
                    arrRx[i].OpenMode = "4";

                    // The lookup matches on the trimmed piece, while RxRecordIDForEdit below keeps
                    // the piece as it was split.
                    dtrows = dSRxList.Select("RecordID = '" + s.Trim() + "'");
                    if (dtrows.Length > 0)
                    {
                        if (dtrows[0]["Rxstatus"].ToString() == "6")
                        {
                            arrRx[i].IsRefillClicked = "1";
                            arrRx[i].OpenMode = "2";
                        }
                    }
                    arrRx[i].RxRecordIDForEdit = s;
                    i += 1;
                }
                if (arrRx.Length > 0)
                {
                    if (frmRx == null) frmRx = ((GARLADOR.ProcessRx)(this.ParentForm));

                    frmRx.panelRx.BringToFront();

                    // Only the first non-null entry is loaded before the loop breaks. Every slot
                    // is filled in this method, so that entry is arrRx[0], and ProcessRx gets the
                    // full array through ArrRxIDs.
                    foreach (RefillAction s in arrRx)
                    {
                        if (s != null)
                        {
                            frmRx.OpenMode = Convert.ToInt32(s.OpenMode);
                            frmRx.IsRefillClicked = Convert.ToInt32(s.IsRefillClicked);
                            frmRx.FromProfile = 1;
                            frmRx.RxRecordIDForEdit = s.RxRecordIDForEdit;
                            frmRx.ArrRxIDs = arrRx;
                            frmRx.RxRecordIDForCompare = s.RxRecordIDForEdit;
                            GlobalVariables.ControlRemoved = false;
                            frmRx.LoadRxForm();
                            frmRx.SetCursor(true);
                            break;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                BLL.Errorlog.WriteError("profile", "RefillSettings", ex.Message, ex);
                Validation.v.MsgBox(ex.Message);
                txtSNo.Focus();
                txtSNo.Select();
            }
        }

        public void SaveRefillSettings(DataTable dtProfile)
        {
            try
            {
                // Adds each RecordID of dtProfile to Rx_Refill unless a row with that RxID already
                // exists. Running it twice on the same table therefore inserts nothing new. Single
                // quotes in IDs are doubled inside the SQL literal.
                foreach (DataRow dtrow in dtProfile.Rows)
                {
                    DataTable dttemp = BLL.DB.GetData("select RxID from Rx_Refill where RxID='" + dtrow["RecordID"].ToString().Replace("'", "''") + "'");
                    if (dttemp.Rows.Count <= 0)
                    {
                        // The insert is sent through GetData, and the table it returns is not
                        // used.
                        BLL.DB.GetData("Insert into Rx_Refill values('" + dtrow["RecordID"].ToString().Replace("'", "''") + "')");
                    }
                }
            }
            catch (Exception ex)
            {
                BLL.Errorlog.WriteError("profile", "SaveRefillSettings", ex.Message, ex);
                Validation.v.MsgBox(ex.Message);
                txtSNo.Focus();
                txtSNo.Select();
            }
        }
        #endregion

        #region quick refill

        public void QuickRefillSettings(string Newstr)
        {
            try
            {
                // For each comma piece of Newstr, decides whether the Rx is refilled at once
                // through AutoRefill or queued in arrRx for the Rx form. A slot that is nulled
                // without advancing i is overwritten by the next piece, so queued entries are
                // packed from index 0. The exception is an autorefill Rx the user declines, which
                // leaves its null in place. After the loop the successful refills are listed, and
                // the first non-null entry opens the Rx form and closes this one. If no entry is
                // left, the profile grid is searched again silently.
                string refillcancelmessage = "";
                arrrxid = null;
                arrrxid = Newstr.Split(Convert.ToChar(","));
                string rxparent = "";
                arrRx = new RefillAction[arrrxid.Length];
                string query = "";
                int i = 0;
                arrrxid = null;
                arrrxid = Newstr.Split(Convert.ToChar(","));
                arrRx = new RefillAction[arrrxid.Length];
                foreach (string s in Newstr.Split(Convert.ToChar(",")))
                {
                    arrRx[i] = new RefillAction();
                    arrRx[i].OpenMode = "4";
                    // dSRxList is loaded only when no list exists yet, using the first piece with
                    // dashes removed as the Rx ID. Later pieces and later calls reuse that same
                    // list.
                    if (dSRxList == null) dSRxList = objRx.DisplayProfileByRxID(s.Trim().Replace("-", ""));

                    dtrows = dSRxList.Select("RecordID = '" + s.Trim() + "'");
                    if (dtrows.Length > 0)
                    {
                        if (dtrows[0]["Rxstatus"].ToString() == "6")
                        {
                            // Status "6" pieces skip every refill check below and open in edit
                            // mode with the refill flag, as they do in RefillSettings.
                            arrRx[i].OpenMode = "2";
                            arrRx[i].IsRefillClicked = "1";
                            arrRx[i].RxRecordIDForEdit = s;
                            i += 1;

                            continue;
                        }
                        else if (dtrows[0]["Rxstatus"].ToString() == "12" && !GlobalData.GlobalVariables.IsRefillProfileOnlyRx)
                        {
                            // A status "12" piece is dropped unless IsRefillProfileOnlyRx is set.
                            // With that flag set, it goes through the checks below like any other
                            // piece.
                            arrRx[i] = null;
                            continue;
                        }
                    }
                    rxparent = s;

                    DataTable dtnew = null;

                    // The newest record in the piece's parent chain (the highest recordid sharing
                    // its parentrxid) decides the outcome. When no such record exists, the slot is
                    // dropped at the end of the loop body.
                    dtnew = BLL.DB.GetData("select top 1 * from rxv_process where parentrxid = (select parentrxid from rx_process where recordid = '" + rxparent.Replace("'", "''") + "') order by recordid desc");

                    int refill = 0;
                    string currentControlClass = "";


                    if (dtnew.Rows.Count > 0)
                    {
                        // For control class "2" or "3", the user is asked first. On No the slot
                        // is nulled and the loop continues without advancing i.
                        if (dtnew.Rows[0]["RxControlClass"].ToString().Trim() == "2" || dtnew.Rows[0]["RxControlClass"].ToString().Trim() == "3")
                        {
                            if (SystemValidation.v.MsgBoxWarningYesNo("Are You Sure to Refill \r\n\r\n Rx# " + dtnew.Rows[0]["RxPrintID"].ToString() + ", for Narcotic drug ..?") == DialogResult.No)
                            {
                                arrRx[i] = null;
                                continue;
                            }
                        }

                        // When the newest record has status "4", "6" or "7", the piece is queued
                        // for the Rx form in the default mode "4" without any automatic refill.
                        switch (dtnew.Rows[0]["RxStatus"].ToString().Trim())
                        {
                            case "4":
                                arrRx[i].RxRecordIDForEdit = rxparent;
                                i += 1;
                                continue;
                            case "6":
                                arrRx[i].RxRecordIDForEdit = rxparent;
                                i += 1;
                                continue;
                            case "7":
                                arrRx[i].RxRecordIDForEdit = rxparent;
                                i += 1;
                                continue;
                            default :
                                break;
                        }

                        // A newest record with status "11", or with pendingstatus "1" or "2", is
                        // queued in the same way.
                        if (dtnew.Rows[0]["RxStatus"].ToString().Trim() == "11")
                        {
                            arrRx[i].RxRecordIDForEdit = rxparent;
                            i += 1;
                        }
                        else if (dtnew.Rows[0]["pendingstatus"].ToString().Trim() == "1")
                        {
                            arrRx[i].RxRecordIDForEdit = rxparent;
                            i += 1;
                        }
                        else if (dtnew.Rows[0]["pendingstatus"].ToString().Trim() == "2")
                        {
                            arrRx[i].RxRecordIDForEdit = rxparent;
                            i += 1;
                        }
                        else if (dtnew.Rows[0]["Status"].ToString().Trim() == "0")
                        {
                            // When Status is "0", the piece is queued whatever
                            // RXP_RefillQtyAllowed reports. The two quantity branches differ only
                            // in whether they continue early.
                            DataTable dtrefill = BLL.DB.GetData("RXP_RefillQtyAllowed", "@ParentRxID", dtnew.Rows[0]["ParentRxid"].ToString());
                            if (dtrefill.Rows.Count > 0)
                            {
                                if (Convert.ToDecimal(dtrefill.Rows[0]["TotalQTYRem"].ToString()) <= 0)
                                {
                                    arrRx[i].RxRecordIDForEdit = rxparent;
                                    i += 1;
                                    continue;
                                }
                                else
                                {
                                    arrRx[i].RxRecordIDForEdit = rxparent;
                                    i += 1;
                                    continue;
                                }
                            }
                            else
                            {
                                arrRx[i].RxRecordIDForEdit = rxparent;
                                i += 1;
                            }
                        }
                        else
                        {
                            // The pharmacy processing settings are read once and kept in
                            // dtControClassInformation for later calls. Control class "1" reads
                            // Indicate_Refills_Number and every other class reads
                            // Indicate_Control_Refills_Number, with a blank value counting as
                            // zero.
                            if (dtControClassInformation == null) dtControClassInformation = BLL.DB.GetData("select top 1 * from RX_PhrmRxProsessing");
                            currentControlClass = dtnew.Rows[0]["RxControlClass"].ToString().Trim();
                            // Due_Date must convert to a date. Otherwise the exception ends the
                            // whole batch in the catch below, and pieces already auto-refilled
                            // earlier in the loop stay refilled.
                            DateTime RefillExpDate = Convert.ToDateTime(dtnew.Rows[0]["Due_Date"].ToString().Trim());
                            if (currentControlClass == "1")
                            {
                                if (dtControClassInformation.Rows[0]["Indicate_Refills_Number"] == null || dtControClassInformation.Rows[0]["Indicate_Refills_Number"].ToString().Trim() == "")
                                {
                                    refill = 0;
                                }
                                else
                                {
                                    refill = Convert.ToInt32(dtControClassInformation.Rows[0]["Indicate_Refills_Number"].ToString());
                                }
                            }
                            else
                            {
                                if (dtControClassInformation.Rows[0]["Indicate_Control_Refills_Number"] == null || dtControClassInformation.Rows[0]["Indicate_Control_Refills_Number"].ToString().Trim() == "")
                                {
                                    refill = 0;
                                }
                                else
                                {
                                    refill = Convert.ToInt32(dtControClassInformation.Rows[0]["Indicate_Control_Refills_Number"].ToString());
                                }
                            }

                            DataTable dtrefill = BLL.DB.GetData("RXP_RefillQtyAllowed", "@ParentRxID", dtnew.Rows[0]["ParentRxid"].ToString());
                            if (dtrefill.Rows.Count > 0)
                            {
                                // With no remaining quantity (TotalQTYRem zero or negative), the
                                // record is queued for manual handling in the Rx form instead of
                                // being auto-refilled.
                                if (Convert.ToDecimal(dtrefill.Rows[0]["TotalQTYRem"].ToString()) <= 0)
                                {
                                    if (arrRx.Length <= 0) continue;
                                    if (arrRx[i] == null) continue;

                                    arrRx[i].RxRecordIDForEdit = s;
                                    i += 1;
                                    continue;
                                }
                            }
                            // A Refill_Exp_Date before GlobalVariables.CurrentDate, comparing
                            // dates only, queues the piece for the Rx form instead of refilling
                            // it.
                            if (Convert.ToDateTime(dtnew.Rows[0]["Refill_Exp_Date"]).Date < GlobalData.GlobalVariables.CurrentDate.Date)
                            {
                                arrRx[i].RxRecordIDForEdit = s;
                                i += 1;
                                continue;
                            }
                            else
                            {
                                // For an Rx already on autorefill, the user confirms with the due
                                // date shown in MM/dd/yyyy format. Answering No leaves a null slot
                                // and still advances i, so that null stays in arrRx.
                                if (dtnew.Rows[0]["autorefill"].ToString() == "1")
                                {
                                    if (Validation.v.MsgBoxWarningYesNo("This rx# '" +
                                        dtnew.Rows[0]["rxprintid"].ToString() + "' is in autorefill with due date '" +
                                        Convert.ToDateTime(dtnew.Rows[0]["due_date"].ToString()).ToString("MM/dd/yyyy") +
                                        "'\r\n\r\nAre you sure to refill now ?") == DialogResult.No)
                                    {
                                        arrRx[i] = null;
                                        i += 1;
                                        continue;
                                    }
                                }
                                // The next refill number is RxRefillID plus one, turned into a
                                // string and passed through AddStringToLeft with 2 and "0". For
                                // RxRefillID 3 the string is "4" before that call.
                                refill = Convert.ToInt32(dtnew.Rows[0]["RxRefillID"]) + 1;
                                query = refill.ToString();
                                // On success, the slot is nulled without advancing i and the Rx
                                // print number is added to the success list. On failure, the piece
                                // is queued for the Rx form.
                                if (RefillActions("autorefilrx", dtnew.Rows[0]["RxID"].ToString(), dtnew.Rows[0]["ParentRxid"].ToString(), ClsGeneral.AddStringToLeft(query.ToString(), 2, "0"), dtnew))
                                {
                                    arrRx[i] = null;

                                    refillcancelmessage += dtnew.Rows[0]["rxprintid"].ToString() + "\r\n";
                                }
                                else
                                {
                                    arrRx[i].RxRecordIDForEdit = s;
                                    i += 1;
                                }
                            }
                        }
                    }
                    else arrRx[i] = null;
                }
                // One message lists every Rx refilled in this batch, one per line.
                if (refillcancelmessage != "")
                    SystemValidation.v.MsgBox("Following Rx# are refilled Successfully..!!\r\n\r\n" + refillcancelmessage);
                if (arrRx.Length > 0)
                {
                    // Only the first non-null entry is loaded into ProcessRx, with the whole array
                    // passed as ArrRxIDs, and then this form closes and the method returns. Take
                    // "101,205", where 101 has Rxstatus "6" and 205 is auto-refilled. arrRx then
                    // holds 101 at slot 0 and null at slot 1, so the message names 205's print
                    // number and the form opens 101 in mode 2.
                    foreach (RefillAction s in arrRx)
                    {
                        if (s != null)
                        {
                            if (frmRx == null) frmRx = ((GARLADOR.ProcessRx)(this.ParentForm));

                            frmRx.panelRx.BringToFront();

                            frmRx.OpenMode = Convert.ToInt32(s.OpenMode);
                            frmRx.IsRefillClicked = Convert.ToInt32(s.IsRefillClicked);
                            frmRx.FromProfile = 1;
                            frmRx.RxRecordIDForEdit = s.RxRecordIDForEdit;
                            frmRx.ArrRxIDs = arrRx;
                            frmRx.RxRecordIDForCompare = s.RxRecordIDForEdit;
                            GlobalVariables.ControlRemoved = false;
                            frmRx.LoadRxForm();

                            Close();
                            frmRx.SetCursor(false);
                            return;
                        }
                    }
                }
                // Reached only when every slot is null, for example when all pieces were
                // auto-refilled, declined or dropped. The grid is then rebound without messages
                // and recoloured.
                SearchData(false);
                ChangeRstateColor(false);
            }
            catch (Exception ex)
            {
                BLL.Errorlog.WriteError("profile", "RefillSettings", ex.Message, ex);
                Validation.v.MsgBox(ex.Message);
                txtSNo.Focus();
                txtSNo.Select();
            }
        }

        private bool RefillActions(string action, string rxid, string parentrxid, string refillID, DataTable Tempdt)
        {
            try
            {
                // Only the action "autorefilrx", in any letter case, does anything: it calls
                // AutoRefill and returns true once that call returns. An empty or different action
                // gives false. So does an exception, which is logged and shown first.
                if (action == "")
                {
                    return false;
                }

                if (action.ToLower() == "autorefilrx")
                {
                    AutoRefill(rxid, parentrxid);
                    return true;
                }
            }
            catch (Exception ex)
            {
                BLL.Errorlog.WriteError("profile", "RefillActions", ex.Message, ex);
                Validation.v.MsgBox(ex.Message);
            }
            return false;
        }


        #endregion


        #region "PRINT REPORT DIRECTLY"

        private bool PrintReportDirectly(string Rxid, bool isPrint, bool IsFax)
        {
            try
            {
                // Fills a RefillRequest report for one Rx from the Rx_ReportPatientProfile
                // procedure. When isPrint or IsFax is set, it prints the report to the printer,
                // copy count and page range the user picks in a PrintDialog. The result is false
                // on every path.
                DataTable dtProfile = null;
                dtProfile = BLL.DB.GetData("Rx_ReportPatientProfile", "@rxid", Rxid);

                obj = new BelmeRix.Profile.RefillRequest();
                obj.SetDataSource(dtProfile);

                if (isPrint || IsFax)
                {
                    objReportview.Rpt.ReportSource = obj;

                    // crReportDocument is loaded from the report's file and given the same table.
                    // It then replaces obj as the viewer's source, and it is the document that
                    // gets printed.
                    crReportDocument.Load(obj.FileName);
                    crReportDocument.SetDataSource(dtProfile);
                    objReportview.Rpt.ReportSource = crReportDocument;

                    PrintDocument pd = new PrintDocument();
                    // Cancelling the dialog prints nothing.
                    DialogResult result = new PrintDialog { Document = pd }.ShowDialog();

                    //if ok was pressed 
                    if (result == DialogResult.OK)
                    {
                        //retrieve the user selected printer name from the dialog.
                        string printerName = pd.PrinterSettings.PrinterName;
                        if (printerName != "")
                        {
                            //print 
                            try
                            {
                                // The dialog's copy count and from/to pages are passed straight to
                                // PrintToPrinter with collation turned off.
                                int pCopy = pd.PrinterSettings.Copies;

                                int pFrom = pd.PrinterSettings.FromPage;

                                int pTo = pd.PrinterSettings.ToPage;

                                //set the report's printer to the printer selected.
                                crReportDocument.PrintOptions.PrinterName = printerName;

                                //print 
                                crReportDocument.PrintToPrinter(pCopy, false, pFrom, pTo);
                            }
                            catch
                            {
                            }
                        }
                    }
                }
                return false;
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                BLL.Errorlog.WriteError("profile", "GetReport", ex.Message, ex);
                return false;
            }
        }

        #endregion

        #region "GET REPORT"
        private void GetReport(string Rxid, bool isPrint, bool IsFax)
        {
            try
            {
                // Builds the same RefillRequest report as PrintReportDirectly and puts it in the
                // viewer. isPrint shows the viewer and sets the configured default printer. IsFax
                // requires a fax machine setting and then writes the PDF through GetMailPDF. Both
                // flags can be set in one call, in which case printing is handled first.
                DataTable dtProfile = null;
                dtProfile = BLL.DB.GetData("Rx_ReportPatientProfile", "@rxid", Rxid);

                obj = new BelmeRix.Profile.RefillRequest();
                obj.SetDataSource(dtProfile);

                objReportview.Rpt.ReportSource = obj;
                if (isPrint == true)
                {
                    objReportview.Rpt.Show();
                    ClsGeneral.BackGroundPopup(objReportview);
                    PrintDocument pd = new PrintDocument();
                    // With no DefaultPrinter configured, the user is asked to enter one, although
                    // the viewer has already been shown.
                    if (GlobalVariables.DefaultPrinter != "")
                    {
                        myPrinters.SetDefaultPrinter(GlobalVariables.DefaultPrinter);
                        obj.PrintOptions.PrinterName = GlobalVariables.DefaultPrinter;
                    }
                    else
                    {
                        Validation.v.MsgBox("Enter printer name");
                    }
                }

                if (IsFax == true)
                {
                    // A null or blank FaxMachine setting stops the method before any file is
                    // written.
                    if (GlobalVariables.FaxMachine == null || GlobalVariables.FaxMachine.Trim() == "")
                    {
                        Validation.v.MsgBox("Invalid Fax Machine Setting..!!" + "\r\n\r\n" + "You are requeested to please add fax setting in pharmacy master.");
                        txtSNo.Focus();
                        txtSNo.Select();
                        return;
                    }
                    GetMailPDF(Rxid);
                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                BLL.Errorlog.WriteError("profile", "GetReport", ex.Message, ex);
                txtSNo.Focus();
                txtSNo.Select();
            }
        }
        #endregion

        #region GETPDF

        public string GenerateUniqueStringId()
        {
            // Multiplies together each byte of a new GUID plus one, so a zero byte counts as 1. It
            // then subtracts the ticks of GlobalVariables.CurrentDate and formats the difference
            // as lowercase hex. A negative difference is shown as its 16-digit two's-complement
            // hex.
            long i = 1;
            foreach (byte b in Guid.NewGuid().ToByteArray())
            {
                i *= ((int)(b) + 1);
            }
            return string.Format("{0:x}", i - GlobalData.GlobalVariables.CurrentDate.Ticks);
        }


        private bool GetMailPDF(string rxid)
        {
            try
            {
                string rxPrintId = rxid;

                // The PDF folder sits under the process's current working directory, which is not
                // necessarily the folder the application runs from.
                string dir = System.IO.Directory.GetCurrentDirectory() + "\\PDF";

                // Only the first five hex digits of the generated ID are used, so for Rx ID 101
                // the name is 101_, then five hex digits, then .pdf.
                string filename = rxPrintId + "_" + GenerateUniqueStringId().Substring(0, 5) + ".pdf";
                string filepath = dir + "\\" + filename;

                // SaveDatasetToExcel receives the folder and the file name, with its leading
                // backslash, as separate arguments, and its result becomes this method's result.
                // Exceptions are rethrown to the caller, and when that caller is GetReport they
                // are shown and logged there.
                if (SaveDatasetToExcel(rxid, dir, "\\" + filename))
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            catch
            {
                throw;
            }
        }
        #endregion
    }
    #endregion
}
