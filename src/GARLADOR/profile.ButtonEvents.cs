/*
 * Handles the right-click and button actions of the patient profile form that lists a patient's
 * prescriptions. A right-click on a grid row opens a detail popup, changes the refill or
 * auto-refill state, or loads another screen into the parent ProcessRx form, depending on the
 * column under the cursor. Several button handlers share one selection step: selectedRecord comes
 * from the checked rows of dgvPatient, or from AllPagesSelectedRx through CorrectIDS when that is
 * filled. Because selectedRecord2 is cleared just before, the ids used always equal
 * selectedRecord. The ids then go to printing, quick refill, new-Rx, claim-reversal or
 * fax-selection code. Failures are logged through Errorlog and shown in a message box.
 */
using System;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Linq;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using GARLADOR.BLL;
using GARLADOR.Controls;
using GARLADOR.RxProcess;
using GARLADOR.Utils;


using BelmeRix.PopUp;
using BelmeRix.Profile;

namespace GARLADOR
{
    public partial class profile : Form
    {
        #region Other Fuctions

        /// <summary>
        /// Acts only on right-clicks on a data row. The name of the clicked column picks the
        /// action: refill info, drug uses, auto-refill toggle, MAR timing, prescriber info,
        /// transfer-out info, auto-transmit date, Rx history or dispense status. Any exception is
        /// logged and shown, and the finally block always puts the cursor back to the arrow.
        /// </summary>
        private void dgvPatient_MouseClick(object sender, MouseEventArgs e)
        {
            try
            {
                // MouseButtons.Right.ToString() gives "Right", and both sides are lowercased, so
                // left and middle clicks fall through and do nothing.
                if (e.Button.ToString().ToLower().Trim() == "Right".ToLower())
                {
                    DataGridView.HitTestInfo hitTest = dgvPatient.HitTest(e.X, e.Y);
                    // A click on the column header row gives RowIndex -1, so returning here avoids
                    // indexing Rows[-1] below.
                    if (hitTest.RowIndex == -1) return;

                    #region Display Refill Info...
                    // parentrxid is written to the form field before DisplayRefill is called. Only
                    // when DisplayRefill returns true are the refills marked inactive and the row
                    // restyled.
                    if (dgvPatient.Columns[hitTest.ColumnIndex].Name == "RxPrintID")
                    {
                        parentrxid = dgvPatient.Rows[hitTest.RowIndex].Cells["parentrxid"].Value.ToString();
                        if (DisplayRefill())
                        {
                            // The ParentRxid value is placed unquoted in the DataTable.Select
                            // filter, so it is compared as a number. For example, 1052 gives the
                            // filter "ParentRxid = 1052", which matches every refill row of that
                            // parent.
                            DataRow[] dr = DtRefills.Select("ParentRxid = " + dgvPatient.Rows[hitTest.RowIndex].Cells["ParentRxid"].Value.ToString());
                            foreach (DataRow dr1 in dr)
                            {
                                dr1["Status"] = "0";
                                // AcceptChanges commits the Status edit, so the DtRefills rows
                                // carry no pending Modified state afterwards.
                                DtRefills.AcceptChanges();
                            }
                            // The row is shown as inactive: status text INA, Status 0, and the
                            // "select" checkbox cleared. That checkbox is the column the button
                            // handlers pass to GetCheckedDetail, so the row drops out of later
                            // selections.
                            dgvPatient.Rows[hitTest.RowIndex].Cells["rxs"].Value = "INA";
                            dgvPatient.Rows[hitTest.RowIndex].Cells["Status"].Value = "0";
                            dgvPatient.Rows[hitTest.RowIndex].Cells["select"].Value = false;
                            dgvPatient.Rows[hitTest.RowIndex].DefaultCellStyle.SelectionForeColor = Color.DarkGray;
                            dgvPatient.Rows[hitTest.RowIndex].DefaultCellStyle.ForeColor = Color.DarkGray;
                            // Color.Empty clears any row-specific background so the grid's default
                            // back colour shows beneath the gray text.
                            dgvPatient.Rows[hitTest.RowIndex].DefaultCellStyle.BackColor = Color.Empty;
                        }
                    }
                    #endregion  

                    #region Display Drug Details, MAR Timing,Prescriber info....

                    else if (dgvPatient.Columns[hitTest.ColumnIndex].Name == "DrugName")
                    {
                        // The drugid cell of the clicked row, not the drug name text, identifies
                        // the drug passed to DisplayDrugUses.
                        DisplayDrugUses(dgvPatient.Rows[hitTest.RowIndex].Cells["drugid"].Value.ToString());
                    }
                    #region Show Auto Refill Confirmation...

                    else if (dgvPatient.Columns[hitTest.ColumnIndex].Name.ToLower().Trim() == "AutoRef".ToLower().Trim())
                    {
                        // These RxS status codes block the auto-refill toggle: "h" (on hold),
                        // "pro" (profile only) and "t-o" (transfer out). Each is compared trimmed
                        // and case-insensitive, and only a message is shown.
                        if (dgvPatient.Rows[hitTest.RowIndex].Cells["RxS"].Value.ToString().ToLower().Trim() == "h")
                        {
                            Validation.v.MsgBox(" Rx# 'On Hold' can be set to Auto Refill \r\n\r\nonly in edit mode..!!");
                        }
                        else if (dgvPatient.Rows[hitTest.RowIndex].Cells["RxS"].Value.ToString().ToLower().Trim() == "pro")
                        {
                            Validation.v.MsgBox(" Rx# 'On Profile Only' can not set it to Auto Refill..!!");
                        }
                        else if (dgvPatient.Rows[hitTest.RowIndex].Cells["RxS"].Value.ToString().ToLower().Trim() == "t-o")
                        {
                            Validation.v.MsgBox(" Rx# in 'Transfer Out' can not set it to Auto Refill..!!");
                        }
                        else
                        {
                            // An "N" value starts enabling auto-refill. The patient's own
                            // AutoRefill flag is read first, by following rx_process.Patientid
                            // from this Rx record.
                            if (dgvPatient.Rows[hitTest.RowIndex].Cells["AutoRef"].Value.ToString().ToLower().Trim() == "n")
                            {
                                if (Validation.v.MsgBoxWarningYesNo("Do you want to add this Rx# into Auto Refill ?") == DialogResult.Yes)
                                {
                                    // isnull(AutoRefill,0) makes a NULL patient flag read as "0".
                                    // Single quotes in the id are doubled so the value stays
                                    // inside the SQL string literal. If no patient row is found,
                                    // nothing is changed and the cell stays "N".
                                    DataTable dtAutoRefill = DB.GetData("select isnull(AutoRefill,0) as 'AutoRefill' from rx_patient where  recordid in (select top 1 Patientid from rx_process where recordid='" + dgvPatient.Rows[hitTest.RowIndex].Cells["RecordID"].Value.ToString().Trim().Replace("'", "''") + "')");
                                    if (dtAutoRefill.Rows.Count > 0)
                                    {
                                        if (dtAutoRefill.Rows[0]["AutoRefill"].ToString().Trim() == "1")
                                        {
                                            // Two statements run in one batch: the rx_rxother
                                            // request flag and the rx_process AutoRefill flag are
                                            // both set. Only then is the grid cell changed to "Y".
                                            DB.GetData("update rx_rxother set IsAutoRefillRequest=1 where rxid = '" + dgvPatient.Rows[hitTest.RowIndex].Cells["RecordID"].Value.ToString().Replace("'", "''") + "';update rx_process set AutoRefill=1 where recordid='" + dgvPatient.Rows[hitTest.RowIndex].Cells["RecordID"].Value.ToString().Trim().Replace("'", "''") + "'");
                                            dgvPatient.Rows[hitTest.RowIndex].Cells["AutoRef"].Value = "Y";
                                        }
                                        else
                                        {
                                            // A patient without auto-refill must be switched on
                                            // first. Answering No leaves the patient, the Rx and
                                            // the grid cell unchanged.
                                            if (Validation.v.MsgBoxWarningYesNo("Patient Not set as Auto Refill." + "\r\n" + "Do you want to add this Patient into Auto Refill ?") == DialogResult.Yes)
                                            {
                                                // The patient flag is set before the Rx-level flags,
                                                // so on the next click the patient check above
                                                // passes directly.
                                                DB.GetData("update rx_patient set AutoRefill=1 where  recordid in (select top 1 Patientid from rx_process where recordid='" + dgvPatient.Rows[hitTest.RowIndex].Cells["RecordID"].Value.ToString().Trim().Replace("'", "''") + "')");
                                                DB.GetData("update rx_rxother set IsAutoRefillRequest=1 where rxid = '" + dgvPatient.Rows[hitTest.RowIndex].Cells["RecordID"].Value.ToString().Replace("'", "''") + "' ;update rx_process set AutoRefill=1 where recordid='" + dgvPatient.Rows[hitTest.RowIndex].Cells["RecordID"].Value.ToString().Trim().Replace("'", "''") + "'");
                                                dgvPatient.Rows[hitTest.RowIndex].Cells["AutoRef"].Value = "Y";
                                            }
                                        }
                                    }
                                }
                            }
                            else if (dgvPatient.Rows[hitTest.RowIndex].Cells["AutoRef"].Value.ToString().ToLower().Trim() == "y")
                            {
                                // Removal clears only rx_process.AutoRefill.
                                // rx_rxother.IsAutoRefillRequest and the patient flag are left as
                                // they are.
                                if (Validation.v.MsgBoxWarningYesNo("Do you want to Remove this Rx# from Auto Refill ?") == DialogResult.Yes)
                                {
                                    DB.GetData("update rx_process set AutoRefill=0 where recordid='" + dgvPatient.Rows[hitTest.RowIndex].Cells["RecordID"].Value.ToString().Trim().Replace("'", "''") + "'");
                                    dgvPatient.Rows[hitTest.RowIndex].Cells["AutoRef"].Value = "N";
                                }
                            }
                        }
                    }
                    #endregion

                    else if (dgvPatient.Columns[hitTest.ColumnIndex].Name == "MAR" && dgvPatient.Rows[hitTest.RowIndex].Cells["MAR"].Value.ToString() == "YES")
                    {
                        // MAR timing opens only when the MAR cell holds exactly "YES". The
                        // comparison is case-sensitive, and the rxid cell is the key.
                        DisplayMARTiming(dgvPatient.Rows[hitTest.RowIndex].Cells["rxid"].Value.ToString());
                    }
                    else if (dgvPatient.Columns[hitTest.ColumnIndex].Name == "Prescriber")
                    {
                        DisplayPrescriberInfo(dgvPatient.Rows[hitTest.RowIndex].Cells["PrescriberId"].Value.ToString());
                    }
                    else if (dgvPatient.Columns[hitTest.ColumnIndex].Name.ToLower() == "RxS".ToLower() || dgvPatient.Columns[hitTest.ColumnIndex].Name.ToLower() == "Dis".ToLower())
                    {
                        // Transfer-out is tested first, in either the RxS or the Dis cell. In both
                        // cases the transfer record id comes from the Tag of the RxS cell, not
                        // from its text.
                        if (dgvPatient.Rows[hitTest.RowIndex].Cells["RxS"].Value.ToString().ToLower() == "T-O".ToLower() || dgvPatient.Rows[hitTest.RowIndex].Cells["Dis"].Value.ToString().ToLower() == "T-O".ToLower())
                        {                            
                            DisplayTransferOutInfo(dgvPatient.Rows[hitTest.RowIndex].Cells["RxS"].Tag.ToString());                            
                        }
                        else if (dgvPatient.Rows[hitTest.RowIndex].Cells["RxS"].Value.ToString().ToLower().Trim() == "h" && dgvPatient.Rows[hitTest.RowIndex].Cells["Plan"].Value.ToString().ToLower().Trim() != "cash")
                        {
                            // Held Rx on a non-cash plan open the auto-transmit date popup for
                            // this Rx record instead of the history screen. This applies from
                            // either the RxS or the Dis column.
                            AutoTransmitDatePopup autotransmitdatepopup = new AutoTransmitDatePopup();
                            ClsGeneral.MDIFormSetting(autotransmitdatepopup);
                            autotransmitdatepopup.RxRecordID = dgvPatient.Rows[hitTest.RowIndex].Cells["RecordID"].Value.ToString().Trim();
                            ClsGeneral.BackGroundPopup(autotransmitdatepopup);
                        }
                        else if (dgvPatient.Columns[hitTest.ColumnIndex].Name.ToLower() == "RxS".ToLower())
                        {
                            // The Rx number is passed with hyphens removed. For example, "1234-05"
                            // becomes "123405". ControlRemoved is cleared before the history form
                            // is loaded into the parent ProcessRx form.
                            GARLADOR.RxProcess.SearchRxHistory f = new GARLADOR.RxProcess.SearchRxHistory();
                            f.RxNo = dgvPatient.Rows[hitTest.RowIndex].Cells["RxPrintID"].Value.ToString().Replace("-", "");
                            GlobalData.GlobalVariables.ControlRemoved = false;
                            ((ProcessRx)this.ParentForm).LoadForm(f);
                        }
                        else if (dgvPatient.Columns[hitTest.ColumnIndex].Name.ToLower() == "Dis".ToLower())
                        {
                            BelmeRix.RxProcess.DispenseStatusReport f = new BelmeRix.RxProcess.DispenseStatusReport();
                            f.RxNo = dgvPatient.Rows[hitTest.RowIndex].Cells["RxPrintID"].Value.ToString().Replace("-", "");
                            GlobalData.GlobalVariables.ControlRemoved = false;
                            ((ProcessRx)this.ParentForm).LoadForm(f);
                            // DgvHisWidth and selectall are called only after LoadForm has placed
                            // the dispense report in the parent form.
                            f.DgvHisWidth();
                            f.selectall();
                        }
                    }
                    #endregion
                }
            }
            catch (Exception ex)
            {
                // After an error, focus returns to txtSNo so the user can keep entering serial
                // numbers.
                Errorlog.WriteError("profile", "dgvPatient_MouseClick", ex.Message, ex);
                Validation.v.MsgBox(ex.Message);
                txtSNo.Focus();
                txtSNo.Select();
            }
            finally
            {
                this.Cursor = Cursors.Arrow;
            }
        }

        /// <summary>
        /// Opens the transfer-out details as a modal dialog. An empty id opens nothing, and the id
        /// is trimmed before it is handed over.
        /// </summary>
        private void DisplayTransferOutInfo(string TransferRecordID)
        {
            try
            {
                if (TransferRecordID != "")
                {
                    BelmeRix.PopUp.TransferOutInfo f = new BelmeRix.PopUp.TransferOutInfo();
                    f.TransferRecordID = TransferRecordID.Trim();
                    ClsGeneral.MDIFormSetting(f);
                    f.ShowDialog();
                }
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("profile", "DisplayTransferOutInfo", ex.Message, ex);
                Validation.v.MsgBox(ex.Message);
                txtSNo.Focus();
                txtSNo.Select();
            }
            finally
            {
                this.Cursor = Cursors.Arrow;
            }
        }

        /// <summary>
        /// Builds the state part of an address line from a lookup table. A numeric state id found
        /// in dtMaster.recordid gives ", CODE - ". For example, id "5" with code "TX" gives ", TX -
        /// ". A non-numeric id, a missing row or any Select error gives " - ". The shared field
        /// drMaster is overwritten on each call.
        /// </summary>
        private String getState(DataTable dtMaster, string state)
        {
            if (!ClsGeneral.IsNumeric(state)) return " - ";
            try
            {
                drMaster = dtMaster.Select("recordid='" + state + "'");
                if (drMaster.Length > 0)
                {
                    return ", " + drMaster[0]["code"].ToString() + " - ";
                }
                else
                {
                    return " - ";
                }
            }
            catch (Exception)
            {
                return " - ";
            }
        }
        /// <summary>
        /// Prints MTS labels for the selected Rx. The fill-date popup is shown first, and its
        /// checkbox and date are read after BackGroundPopup returns and applied to every copy.
        /// </summary>
        private void btnMTSWeekly_Click(object sender, EventArgs e)
        {
            if (PatientSuspended)
            {
                Validation.v.MsgBox("Patient has been suspended.");
                btnCancel.Focus();
                btnCancel.Select();
                return;
            }
            string RecordIds = getSelectedRx();
            if (RecordIds == "")
            {
                Validation.v.MsgBox("No Record Selected..!!");
                txtSNo.Focus();
                txtSNo.Select();
            }
            else
            {
                try
                {
                    MTSFillDatePopup objMTSFillDatePopup = new MTSFillDatePopup();
                    ClsGeneral.MDIFormSetting(objMTSFillDatePopup);
                    ClsGeneral.BackGroundPopup(objMTSFillDatePopup);

                    // A numeric copy count repeats the whole print that many times: "3" prints
                    // three times and "0" prints nothing. Any non-numeric text prints once.
                    if (ClsGeneral.IsNumeric(txtMtsCopy.Text.Trim()))
                    {
                        for (int i = 0; i < Convert.ToInt32(txtMtsCopy.Text.Trim()); i++)
                        {
                            PrintMTSLabelReport(RecordIds, objMTSFillDatePopup.chkApplyFillDate.Checked, objMTSFillDatePopup.dtpApplyFillDate.Value);   
                        }
                    }
                    else
                    {
                        PrintMTSLabelReport(RecordIds, objMTSFillDatePopup.chkApplyFillDate.Checked, objMTSFillDatePopup.dtpApplyFillDate.Value);
                    }
                    // The copy count goes back to "1" only after printing succeeds. After an
                    // exception it keeps its value.
                    txtMtsCopy.Text = "1";
                }
                catch (Exception ex)
                {
                    this.Cursor = Cursors.Arrow;
                    Errorlog.WriteError("profile", "btnLabelPrint_Click", ex.Message, ex);
                    Validation.v.MsgBox(ex.Message);
                }
                finally
                {
                    // button3_Click runs in finally, so it follows every print attempt, whether it
                    // succeeded or failed.
                    button3_Click(sender, new EventArgs());
                    this.Cursor = Cursors.Arrow;
                }
            }
        }

        /// <summary>
        /// Blocks suspended patients and passes the selected Rx ids, comma-separated, to
        /// QuickRefillSettings. An empty selection shows a message and returns before
        /// QuickRefillSettings is called.
        /// </summary>
        private void btnQuickRefill_Click(object sender, EventArgs e)
        {
            try
            {
                if (PatientSuspended)
                {
                    Validation.v.MsgBox("Patient has been suspended.");
                    btnCancel.Focus();
                    btnCancel.Select();
                    return;
                }

                selectedRecord = "";
                if (AllPagesSelectedRx == "")
                {
                    selectedRecord = ClsGeneral.GetCheckedDetail(dgvPatient, "select", "recordid");
                }
                else
                {
                    selectedRecord = CorrectIDS(AllPagesSelectedRx);
                }

                selectedRecord2 = "";

                string RecordIds = "";
                if (selectedRecord == "" && selectedRecord2 == "")
                {
                    Validation.v.MsgBox("No Record Selected..!!");
                    txtSNo.Focus();
                    txtSNo.Select();
                    return;
                }
                else if (selectedRecord == "" && selectedRecord2 != "")
                {
                    RecordIds = selectedRecord2;
                }
                else if (selectedRecord != "" && selectedRecord2 == "")
                {
                    RecordIds = selectedRecord;
                }
                else
                {
                    RecordIds = selectedRecord + "," + selectedRecord2;
                }
                
                QuickRefillSettings(RecordIds);
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("profile", "BtnRefill_Click_1", ex.Message, ex);
                Validation.v.MsgBox(ex.Message);
                txtSNo.Focus();
                txtSNo.Select();
            }
        }

        /// <summary>
        /// Renders the barcode with a fixed layout: height 62, zero margins, and header and footer
        /// shown with empty header text. It saves the image as "&lt;barcode&gt;.jpg" in the current
        /// working directory. It returns true on success, and any exception is passed back to the
        /// caller.
        /// </summary>
        private bool GenerateBarCode(string barcode)
        {
            try
            {
                //Making BarCode before save to access Image..
                BarCodeCtrl b = new BarCodeCtrl();
                b.Height = 62;
                b.BarCode = barcode;
                b.HeaderText = "";
                b.LeftMargin = 0;
                b.TopMargin = 0;
                b.ShowHeader = true;
                b.ShowFooter = true;

                b.SaveImage(barcode + ".jpg");
                return true;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Refills one Rx. The quantity is the remaining quantity reported by RXP_RefillCalculate
        /// for the parent Rx, capped at the quantity of the latest fill. If the procedure returns
        /// no rows, nothing is processed, yet the method still returns true.
        /// </summary>
        private bool AutoRefill(string rxid, string parentrxid)
        {
            try
            {
                string RefillQty = "calculate";

                //Last Filled Qty...
                DataTable dtLastQtyFilled = DB.GetData("select top 1 qtyfilled from rx_process where parentrxid='" + parentrxid.Replace("'", "''") + "' order by recordid desc ");
                string LastQtyFilled = ClsGeneral.GetDataField(dtLastQtyFilled, "qtyfilled", 0);
                // The barcode is the first 12 characters of a generated unique integer id, so that
                // id must have at least 12 digits or Substring throws.
                string barcode = ClsGeneral.GenerateUniqueIntegerID().ToString().Substring(0, 12);
                string UniqueStringId = ClsGeneral.GenerateUniqueStringId();

                DataTable dtRefillQtyCalculate = DB.GetData("RXP_RefillCalculate", "@ParentRxID", parentrxid);
                if (dtRefillQtyCalculate.Rows.Count > 0)
                {
                    // Only the exact text ".00" is removed. "90.00" becomes "90", while "90.50"
                    // stays as it is. For example, a remaining 90 with a last fill of 30 gives a
                    // refill of 30.
                    RefillQty = dtRefillQtyCalculate.Rows[0]["qtyReM"].ToString().Replace(".00", "");
                    if (Convert.ToDecimal(LastQtyFilled) < Convert.ToDecimal(RefillQty))
                    {
                        RefillQty = LastQtyFilled;
                    }
                    if (GenerateBarCode(barcode))
                    {
                        // The barcode image is created before AutoRefillProcess receives the same
                        // barcode value. The refills remaining, user, technician, today's date and
                        // pharmacist id are passed along with the quantity.
                        DB.AutoRefillProcess(rxid, dtRefillQtyCalculate.Rows[0]["RefillReM"].ToString(), RefillQty, barcode, UniqueStringId, GlobalData.GlobalVariables.UserRID, GlobalData.GlobalVariables.TechName, 1, "0", 0, DateTime.Now.Date, GlobalData.GlobalVariables.RPH_RecordID);
                    }
                }
                return true;

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Passes whatever getSelectedRx returns, including an empty string, straight to
        /// PrintNHLabel. No suspension or empty-selection check is made here.
        /// </summary>
        private void btnNHLabel_Click(object sender, EventArgs e)
        {
            PrintNHLabel(getSelectedRx());
        }

        /// <summary>
        /// Opens the selected Rx in ProcessRx in mode 3 after a warning that the chosen Rx will be
        /// de-activated. A No answer stops before any form is loaded.
        /// </summary>
        private void btnNewRx_Click(object sender, EventArgs e)
        {
            try
            {
                if (PatientSuspended)
                {
                    Validation.v.MsgBox("Patient has been suspended.");
                    btnCancel.Focus();
                    btnCancel.Select();
                    return;
                }

                selectedRecord = "";
                if (AllPagesSelectedRx == "")
                {
                    selectedRecord = ClsGeneral.GetCheckedDetail(dgvPatient, "select", "recordid");
                }
                else
                {
                    selectedRecord = CorrectIDS(AllPagesSelectedRx);
                }

                selectedRecord2 = "";
                if (selectedRecord == "" && selectedRecord2 == "")
                {
                    Validation.v.MsgBox("No Record Selected..!!");
                    txtSNo.Focus();
                    txtSNo.Select();
                    return;
                }
                else if (selectedRecord == "" && selectedRecord2 != "")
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
                if (Validation.v.MsgBoxWarningYesNo("Generating New Rx#, would De-Activate the selected RXs..!!" + "\r\n" + "\r\n" + " do you want to continue ?") == DialogResult.No)
                {
                    return;
                }

                arrrxid = null;
                // arrRx is sized to every comma-separated entry. Non-numeric entries are skipped
                // without advancing i, so any skipped entries leave null slots at the end of the
                // array.
                arrrxid = selectedRecord.Split(Convert.ToChar(","));
                arrRx = new RefillAction[arrrxid.Length];
                int i = 0;
                foreach (string rxid in arrrxid)
                {
                    if (!ClsGeneral.IsNumeric(rxid))
                    {
                        continue;
                    }
                    arrRx[i] = new RefillAction();

                    arrRx[i].OpenMode = "3";
                    arrRx[i].RxRecordIDForEdit = rxid;
                    i++;
                }
                if (arrRx.Length > 0)
                {
                    // The parent ProcessRx is cached in frmRx on first use. The first id in the
                    // array is both the Rx opened for editing and the one used for comparison.
                    if (frmRx == null)
                        frmRx = (ProcessRx)this.ParentForm;
                    frmRx.OpenMode = 3;
                    frmRx.FromProfile = 1;
                    frmRx.RxRecordIDForEdit = arrRx[0].RxRecordIDForEdit;
                    frmRx.ArrRxIDs = arrRx;
                    frmRx.RxRecordIDForCompare = arrRx[0].RxRecordIDForEdit;
                    GlobalData.GlobalVariables.ControlRemoved = false;
                    // OpenMode, FromProfile, the Rx ids and ControlRemoved are all set before
                    // LoadRxForm, which loads the Rx form.
                    frmRx.LoadRxForm();
                    frmRx.SetCursor(true);
                }
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("profile", "btnNewRx_Click", ex.Message, ex);
                Validation.v.MsgBox(ex.Message);
                txtSNo.Focus();
                txtSNo.Select();
            }
        }

        private void txtSNo_Enter(object sender, EventArgs e)
        {
            try
            {
                // When the grid holds exactly one row, entering the serial-number box fills in
                // "1".
                if (dgvPatient.Rows.Count == 1)
                {
                    txtSNo.Text = "1";
                }
            }
            catch
            {
            }
        }

        private void profile_FormClosing(object sender, FormClosingEventArgs e)
        {
        }

        /// <summary>
        /// Picks Rx for faxing. FaxRxIds is cleared first, so a cancelled, empty or failed
        /// selection leaves it empty. On success the comma-separated ids are stored there and the
        /// form closes, and that global is the only place the selection is handed out.
        /// </summary>
        private void btnOk_Click(object sender, EventArgs e)
        {
            GlobalData.GlobalVariables.FaxRxIds = "";
            try
            {
                selectedRecord = "";
                if (AllPagesSelectedRx == "")
                {
                    selectedRecord = ClsGeneral.GetCheckedDetail(dgvPatient, "select", "recordid");
                }
                else
                {
                    selectedRecord = CorrectIDS(AllPagesSelectedRx);
                }

                selectedRecord2 = "";
                if (selectedRecord == "" && selectedRecord2 == "")
                {
                    Validation.v.MsgBox("No Record Selected..!!");
                    btnOk.Focus();
                    btnOk.Select();
                    return;
                }
                else if (selectedRecord == "" && selectedRecord2 != "")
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
                
                GlobalData.GlobalVariables.FaxRxIds = selectedRecord;
                Close();
            }
            catch (Exception ex)
            {
                GlobalData.GlobalVariables.FaxRxIds = "";
                Validation.v.MsgBox(ex.Message);
                btnOk.Focus();
                btnOk.Select();
            }
        }

        /// <summary>
        /// Prints a compound label for each selected Rx. Each record gets its own
        /// CompundLabelSetting, disposed by the using block. Blank ids are skipped, and a print
        /// failure on one record moves on to the next without a message.
        /// </summary>
        private void btnCompoundLabel_Click(object sender, EventArgs e)
        {
            if (PatientSuspended)
            {
                Validation.v.MsgBox("Patient has been suspended.");
                btnCancel.Focus();
                btnCancel.Select();
                return;
            }
            string RecordIds = getSelectedRx();
            if (RecordIds == "")
            {
                Validation.v.MsgBox("No Record Selected..!!");
                txtSNo.Focus();
                txtSNo.Select();
            }
            else
            {
                try
                {
                    this.Cursor = System.Windows.Forms.Cursors.WaitCursor;

                    string[] ArrayRecord = RecordIds.Split(Convert.ToChar(","));
                    foreach (string CurrentRecordID in ArrayRecord)
                    {
                        if (CurrentRecordID.Trim() == "")
                        {
                            continue;
                        }

                        using (BelmeRix.Administration.CompundLabelSetting objprintcompoundlabel = new BelmeRix.Administration.CompundLabelSetting())
                        {
                            try
                            {
                                objprintcompoundlabel.printRetailLabel("PrintOfCompoundLabel", CurrentRecordID.Trim(),true);                                
                            }
                            catch
                            {
                                continue;
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    this.Cursor = System.Windows.Forms.Cursors.Arrow;
                    Errorlog.WriteError("profile", "btnLabelPrint_Click", ex.Message, ex);
                    Validation.v.MsgBox(ex.Message);
                }
                finally
                {
                    button3_Click(sender, new EventArgs());
                    this.Cursor = System.Windows.Forms.Cursors.Arrow;
                }
            }
        }

        /// <summary>
        /// Prints pharmacy-log labels only when RX_Miscellaneous.IsPharmacyLog is "1". A NULL
        /// setting reads as '' and prints nothing, with no message to the user.
        /// </summary>
        private void btnPrintRxLog_Click(object sender, EventArgs e)
        {
            if (PatientSuspended)
            {
                Validation.v.MsgBox("Patient has been suspended.");
                btnCancel.Focus();
                btnCancel.Select();
                return;
            }
            string RecordIds = getSelectedRx();
            if (RecordIds == "")
            {
                Validation.v.MsgBox("No Record Selected..!!");
                txtSNo.Focus();
                txtSNo.Select();
            }
            else
            {
                try
                {
                    this.Cursor = System.Windows.Forms.Cursors.WaitCursor;

                    DataTable dtPrintSetting = DB.GetData("select top 1 isnull(IsPharmacyLog,'') as 'IsPharmacyLog' from RX_Miscellaneous");
                    if (dtPrintSetting.Rows.Count > 0)
                    {
                        if (dtPrintSetting.Rows[0]["IsPharmacyLog"].ToString() == "1")
                        {

                            // One PharmacyLogLabelSetting instance is reused for all records and
                            // is recreated only if it is null. A failure on one record is
                            // swallowed and the loop continues.
                            BelmeRix.Administration.PharmacyLogLabelSetting objAdvancedRxPharmacyLogLabelSetting = new BelmeRix.Administration.PharmacyLogLabelSetting();
                            string[] ArrayRecord = RecordIds.Split(Convert.ToChar(","));
                            foreach (string CurrentRecordID in ArrayRecord)
                            {
                                try
                                {
                                    if (objAdvancedRxPharmacyLogLabelSetting == null) objAdvancedRxPharmacyLogLabelSetting = new BelmeRix.Administration.PharmacyLogLabelSetting();
                                    objAdvancedRxPharmacyLogLabelSetting.printPHLabel("",CurrentRecordID);
                                }
                                catch
                                {
                                    continue;
                                }
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    this.Cursor = System.Windows.Forms.Cursors.Arrow;
                    Errorlog.WriteError("profile", "btnLabelPrint_Click", ex.Message, ex);
                    Validation.v.MsgBox(ex.Message);
                }
                finally
                {
                    button3_Click(sender, new EventArgs());
                    this.Cursor = System.Windows.Forms.Cursors.Arrow;
                }
            }
        }
        #endregion

        #region Events...
        /// <summary>
        /// isloding is true while the first sort option is selected, so
        /// cmbSort_SelectedIndexChanged skips RefreshPage during load. The inner TextBox1 is then
        /// widened to the full width of txtPName.
        /// </summary>
        private void profile_Load(object sender, EventArgs e)
        {
            isloding = true;
            cmbSort.SelectedIndex = 0;
            isloding = false;
            txtPName.TextBox1.Width= txtPName.Width;
        }

        /// <summary>
        /// Outside of loading, every change of sort option reloads the grid through RefreshPage.
        /// </summary>
        private void cmbSort_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (isloding) return;
            RefreshPage();
        }

        private void dgvPatient_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            try
            {
                // Sorting-setting errors are swallowed, so a header click never shows an error.
                ClsGeneral.DgvSortingSetting(dgvPatient);
            }
            catch { }
        }
        #endregion
        /// <summary>
        /// Opens the billing view for the patient whose id is kept in txtPName.Tag. An empty Tag
        /// does nothing. The balance label receives the due text with its prefix removed: "OverDue
        /// Balance : 125.40" becomes "125.40".
        /// </summary>
        private void lblTotalDue_Click(object sender, EventArgs e)
        {
            try
            {
                if (txtPName.Tag.ToString().Trim() == null || txtPName.Tag.ToString().Trim() == "")
                {
                    return;
                }
                RxBillingView RBV = new RxBillingView();
                ClsGeneral.FormSetting(RBV);
                RBV.recordid = txtPName.Tag.ToString().Trim();
                RBV.lblTotalBalance.Text = lblTotalDue.Text.Replace("OverDue Balance : ", "");
                GlobalData.GlobalVariables.ControlRemoved = false;
                ((ProcessRx)this.ParentForm).LoadForm(RBV);
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("Profile", "btnSearchInsPlan_Click", ex.Message, ex);
                Validation.v.MsgBox(ex.Message);
            }
        }

        /// <summary>
        /// Queues the selected Rx for claim reversal. Only an Rx with an accepted, not yet reversed
        /// claim in Rx_ClaimTransmission is eligible. Each is inserted into rx_ReverseQ once, with
        /// the computer name. Ineligible Rx numbers are collected for a separate message.
        /// </summary>
        private void btnReverseRx_Click(object sender, EventArgs e)
        {
            try
            {
                if (PatientSuspended)
                {
                    Validation.v.MsgBox("Patient has been suspended.");
                    btnCancel.Focus();
                    btnCancel.Select();
                    return;
                }

                selectedRecord = "";
                if (AllPagesSelectedRx == "")
                {
                    selectedRecord = ClsGeneral.GetCheckedDetail(dgvPatient, "select", "recordid");
                }
                else
                {
                    selectedRecord = CorrectIDS(AllPagesSelectedRx);
                }

                selectedRecord2 = "";
                string RecordIds = "";
                if (selectedRecord == "" && selectedRecord2 == "")
                {
                    Validation.v.MsgBox("No Record Selected..!!");
                    txtSNo.Focus();
                    txtSNo.Select();
                    return;
                }
                else if (selectedRecord == "" && selectedRecord2 != "")
                {
                    RecordIds = selectedRecord2;
                }
                else if (selectedRecord != "" && selectedRecord2 == "")
                {
                    RecordIds = selectedRecord;
                }
                else
                {
                    RecordIds = selectedRecord + "," + selectedRecord2;
                }
                string invalidrxid = "";
                string Message = "";
                DataTable dtinsurance, dtqreverse, dtRX;
                foreach (string rxid in RecordIds.Split(','))
                {
                    try
                    {
                        if (rxid.Trim()=="") continue;
                        dtRX = DB.GetData("select RxPrintID from rx_process where recordid='" + rxid.Trim().Replace("'", "''") + "'");
                        dtinsurance = DB.GetData("select Recordid from Rx_ClaimTransmission where isnull(IsClaimAccepted,0) = 1  and isnull(isreversed,0) = 0 and rxid='" + rxid.Trim().Replace("'", "''") + "'");
                        if (dtinsurance.Rows.Count <= 0)
                        {
                            if (dtRX.Rows.Count > 0) invalidrxid += dtRX.Rows[0]["RxPrintID"].ToString().Trim();
                            continue;
                        }
                        else
                        {
                            // An Rx already in rx_ReverseQ is not inserted again, but it is still
                            // reported as successfully added.
                            dtqreverse = DB.GetData("select * from rx_ReverseQ where RxID='" + rxid.Trim().Replace("'", "''") + "'");
                            if (dtqreverse.Rows.Count <= 0)
                            {
                                DB.GetData("insert into rx_ReverseQ(RxID,ComputerID,CreatedDate) values('" + rxid.Trim().Replace("'", "''") + "','" + Convert.ToString(GlobalData.GlobalVariables.ComputerName).Replace("'", "''") + "',getdate())");
                            }
                            if (dtRX.Rows.Count > 0) Message += dtRX.Rows[0]["RxPrintID"].ToString().Trim();
                        }
                    }
                    catch
                    {
                        // A failure on one Rx skips it without listing it as invalid or queued.
                        // Any failure outside the loop is swallowed with no message.
                        continue;
                    }
                }
                // Two separate messages can appear: first the Rx numbers rejected for reversal,
                // then the ones placed in the queue.
                if (invalidrxid.Trim()!="") Validation.v.MsgBox("Rx# ( "+invalidrxid+" )\r\n invalid for Reversal.");
                if (Message.Trim() != "") Validation.v.MsgBox("Rx# ( " + Message + " )\r\nsuccessfully added in Reversal Q.");
            }
            catch
            { 
            }
        }
    }
}
