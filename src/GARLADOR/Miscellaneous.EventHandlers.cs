/*
 * Event handlers for the miscellaneous settings form. They check required entries, save the
 * settings, fill the auto-refill pharmacist list, edit the discard-days grid and move focus with
 * the Enter key across the form's tabs. Saving goes through btnSaveExit_Click_1, which needs
 * validate and validatediscard to pass before three save routines run in a fixed order. The
 * discard grid works on the DataTable bound to dgvDiscard: DiscardUpdateID picks the row to
 * delete, and SNo is renumbered after each deletion. Combo choices enable or lock dependent
 * fields, and several Enter handlers skip those fields when the combo or check box controlling
 * them is off.
 */
using System;
using System.Data;
using System.Windows.Forms;
using GARLADOR.BLL;
using GlobalData;

namespace GARLADOR
{
    public partial class Miscellaneous : Form
    {
        /// <summary>
        /// Checks the required mail and billing fields one at a time and stops at the first
        /// problem: it shows a message, puts focus on that field and returns false, so the user
        /// fixes one field per attempt. Each value is trimmed first, so a field holding only spaces
        /// counts as empty. True comes back only when every check passes.
        /// </summary>
        private bool ValidateForm()
        {
            try
            {
                if (string.IsNullOrEmpty(txtPriceCode.Text.Trim()))
                {
                    objValidation.MsgBox("Enter price code");
                    txtPriceCode.Focus();
                    return false;
                }
                if (string.IsNullOrEmpty(txtFeeForThirdParty340BRx.Text.Trim()))
                {
                    objValidation.MsgBox("Enter fee of third party");
                    txtFeeForThirdParty340BRx.Focus();
                    return false;
                }
                if (string.IsNullOrEmpty(txtEmail.Text.Trim()))
                {
                    objValidation.MsgBox("Enter email id");
                    txtEmail.Focus();
                    return false;
                }
                // CC and BCC may stay blank, but only after the user answers Yes to the warning.
                // Answering No puts focus back on the box and fails validation.
                if (string.IsNullOrEmpty(txtCC.Text.Trim()))
                {
                    if (Validation.v.MsgBoxWarningYesNo("Do you want to blank CCTo ? ") == DialogResult.No)
                    {
                        txtCC.Focus();
                        return false;
                    }
                }
                if (string.IsNullOrEmpty(txtBCC.Text.Trim()))
                {
                    if (Validation.v.MsgBoxWarningYesNo("Do you want to blank BCCTo ? ") == DialogResult.No)
                    {
                        txtBCC.Focus();
                        return false;
                    }
                }
                if (string.IsNullOrEmpty(txtPassword.Text.Trim()))
                {
                    objValidation.MsgBox("Enter password");
                    txtPassword.Focus();
                    return false;
                }
                if (string.IsNullOrEmpty(txtSMTPServer.Text.Trim()))
                {
                    objValidation.MsgBox("Enter SMTP perver name");
                    txtSMTPServer.Focus();
                    return false;
                }
                if (string.IsNullOrEmpty(txtSMTPPort.Text.Trim()))
                {
                    objValidation.MsgBox("Enter SMTP port");
                    txtSMTPPort.Focus();
                    return false;
                }
                if (string.IsNullOrEmpty(txtBillMessage.Text.Trim()))
                {
                    objValidation.MsgBox("Enter bill message");
                    txtBillMessage.Focus();
                    return false;
                }
                return true;
            }
            catch (Exception ex)
            {
                // Any exception is shown, logged and turned into a false result, so the caller
                // gets false rather than an exception.
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("Miscellaneous", "ValidateForm", ex.Message, ex);
                return false;
            }
        }

        /// <summary>
        /// Escape closes the form whenever this handler receives it; no save routine runs on this
        /// path.
        /// </summary>
        private void Miscellaneous_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Escape)
                {
                    this.Close();
                }
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("Miscellaneous", "Miscellaneous_KeyDown", ex.Message, ex);
                Validation.v.MsgBox(ex.Message);
            }
        }
        /// <summary>
        /// Closes the form without calling any save routine, so values typed since the last save
        /// are not written by this handler.
        /// </summary>
        private void btnClear_Click_1(object sender, EventArgs e)
        {
            try
            {
                this.Close();
            }
            catch (Exception ex)
            {
  
                Errorlog.WriteError("Miscellaneous", "btnClear_Click", ex.Message, ex);
                Validation.v.MsgBox(ex.Message);
            }
        }

        /// <summary>
        /// Both validate and validatediscard must return true. Otherwise nothing is saved and the
        /// form stays open as it is.
        /// </summary>
        private void btnSaveExit_Click_1(object sender, EventArgs e)
        {
            try
            {
                if (validate())
                {
                    if (validatediscard())
                    {
                        // The wait cursor is set before the saves and restored in finally, so it
                        // is reset even when a save throws.
                        Cursor = Cursors.WaitCursor;
                        // flag is set to 1 before the save calls, so any of them that reads flag
                        // during this save sees 1.
                        flag = 1;
                        // The three saves run in this order. If one throws, the later ones are
                        // skipped and the catch logs the error, while the earlier ones have
                        // already run.
                        saverxprocessing(false);
                        saveMiscellaneous();
                        SaveEmarSetting();
                    }
                }
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("Miscellaneous", "btnSave_Click", ex.Message, ex);
                Validation.v.MsgBox(ex.Message);
            }
            finally
            {
                // BringToFront runs in finally, so the form comes back to the top after any
                // message box raised during the save, whether the save worked or failed.
                this.BringToFront();
                Cursor = Cursors.Default;
            }
        }
        private void btnDefPatientRefillReminderIndicatorUpdateAll_Click(object sender, EventArgs e)
        {
        }

        private void btnClear_Leave(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Leaving this combo sends focus straight to txtEmail, whatever the tab order would pick.
        /// </summary>
        private void cmbDisplayBackupWarning_Leave(object sender, EventArgs e)
        {
            txtEmail.Focus();
        }

        /// <summary>
        /// Each address box goes to objValidation.EmailValidation as soon as focus leaves it, not
        /// only at save time; CC and BCC get the same call below.
        /// </summary>
        private void txtEmail_Leave(object sender, EventArgs e)
        {
            objValidation.EmailValidation(txtEmail);
        }

        private void txtCC_Leave(object sender, EventArgs e)
        {
            objValidation.EmailValidation(txtCC);
        }

        private void txtBCC_Leave(object sender, EventArgs e)
        {
            objValidation.EmailValidation(txtBCC);
        }

        /// <summary>
        /// Sender is cast to Button, so this handler and its Enter, MouseLeave and Leave partners
        /// work only when wired to buttons. Keyboard focus reuses the hover style, so a focused
        /// button and a hovered button look the same.
        /// </summary>
        private void btnSaveExit_MouseEnter(object sender, EventArgs e)
        {
            ClsGeneral.MouseHoverSelect((Button)sender);

        }

        private void btnSaveExit_Enter(object sender, EventArgs e)
        {
            btnSaveExit_MouseEnter(sender, e);
        }

        /// <summary>
        /// Restores the button's style through ClsGeneral.EnabledButton, passing the button's
        /// current Enabled state so the restored style follows whether it is enabled.
        /// </summary>
        private void btnSaveExit_MouseLeave(object sender, EventArgs e)
        {
            ClsGeneral.EnabledButton(new Button[] { (Button)sender }, ((Button)sender).Enabled);
        }

        private void btnSaveExit_Leave(object sender, EventArgs e)
        {
            btnSaveExit_MouseLeave(sender, e);
        }

        /// <summary>
        /// Any change of the check box, checking or unchecking, enables both boxes.
        /// chkSequence_KeyPress is what skips them when the box is unchecked.
        /// </summary>
        private void chkSequence_CheckedChanged(object sender, EventArgs e)
        {
            txtNarcotics.Enabled = true;
            txtRegular.Enabled = true;
        }

        /// <summary>
        /// Index 0 locks the VFI host, user name and password boxes, and index 1 unlocks them. Any
        /// other index, including -1 for no selection, leaves them as they were.
        /// cmbVFISetting_KeyPress routes by the text "Yes" instead of by index.
        /// </summary>
        private void cmbVFISetting_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cmbVFISetting.SelectedIndex == 0)
            {
                txtVFIPassword.Enabled = false;
                txtVFIUserName.Enabled = false;
                txtVFIHost.Enabled = false;
            }
            else if (cmbVFISetting.SelectedIndex == 1)
            {
                txtVFIPassword.Enabled = true;
                txtVFIUserName.Enabled = true;
                txtVFIHost.Enabled = true;
            }
        }

        /// <summary>
        /// Only the exact text "No" makes the five SMS fields read-only; any other text, even
        /// empty, makes them editable. cmbSMSFaci_KeyPress tests for "Yes" instead, so text that is
        /// neither word leaves the fields editable but skipped by Enter.
        /// </summary>
        private void cmbSMSFaci_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cmbSMSFaci.Text == "No")
            {
                txtMsgStamp.ReadOnly = true;
                txtMsgType.ReadOnly = true;
                txtSMSPassword.ReadOnly = true;
                txtSMSuserID.ReadOnly = true;
                txtURL.ReadOnly = true;
            }
            else
            {
                txtMsgStamp.ReadOnly = false;
                txtMsgType.ReadOnly = false;
                txtSMSPassword.ReadOnly = false;
                txtSMSuserID.ReadOnly = false;
                txtURL.ReadOnly = false;
            }
        }

        /// <summary>
        /// Leaving the bill message moves focus to btnSave.
        /// </summary>
        private void txtBillMessage_Leave(object sender, EventArgs e)
        {
            btnSave.Focus();
        }

        /// <summary>
        /// Both branches pass the new checked state to GetAllRPH. Checked loads the pharmacist list
        /// and enables the combo; unchecked resets it to the placeholder and disables it.
        /// </summary>
        private void chkAutoRefill_CheckedChanged(object sender, EventArgs e)
        {
            if (chkAutoRefill.Checked)
            {
                GetAllRPH(chkAutoRefill.Checked);
            }
            else
            {
                GetAllRPH(chkAutoRefill.Checked);
            }
        }
        /// <summary>
        /// Rebuilds the data source of cmbAutoRefill. In both modes the first row is a placeholder
        /// with RecordID 0 and the text "Select RPH", so index 0 means no pharmacist is chosen.
        /// </summary>
        private void GetAllRPH(bool IsBind)
        {
            try
            {
                DataTable dt;
                DataRow dr;
                if (IsBind)
                {
                    // Loads users with status 1 and usertype 2 and leaves out the AUTO and ADMIN
                    // user IDs. Recordid is converted to varchar(50), so the placeholder's string
                    // "0" fits the same column. The combo shows the username, aliased as RPH.
                    dt = DB.GetData("select convert(varchar(50),Recordid) as Recordid,username as 'RPH',Rph_Initials as Name1," +
                        "(LastName +','+ FirstName + ' : ' + Rph_Initials) as 'User Name' from rx_user where status = 1 and usertype = 2 AND UserID not in ('AUTO','ADMIN')");
                    dr = dt.NewRow();
                    dr["Recordid"] = "0";
                    dr["RPH"] = "Select RPH";
                    // The placeholder goes in at position 0, ahead of the query rows.
                    // AcceptChanges then marks every row unchanged, so the table has no pending
                    // edits when it is bound.
                    dt.Rows.InsertAt(dr, 0);
                    dt.AcceptChanges();
                    cmbAutoRefill.DataSource = dt;
                    cmbAutoRefill.ValueMember = "RecordID";
                    cmbAutoRefill.DisplayMember = "RPH";
                    cmbAutoRefill.Enabled = true;
                    // Selecting index 0 makes the placeholder the starting choice after each
                    // rebind.
                    cmbAutoRefill.SelectedIndex = 0;
                }
                else
                {
                    // With auto refill off, a two-column table holding only the placeholder
                    // replaces the list, so no earlier pharmacist stays selectable while the combo
                    // is disabled.
                    dt = new DataTable();
                    DataColumn dc1 = new DataColumn("RecordID", typeof(int));
                    DataColumn dc2 = new DataColumn("RPH", typeof(string));
                    dt.Columns.Add(dc1);
                    dt.Columns.Add(dc2);
                    dr = dt.NewRow();
                    // The indexer name "Recordid" reaches the RecordID column because DataTable
                    // column lookup ignores case when only one column matches. The string "0" is
                    // converted to the column's int type.
                    dr["Recordid"] = "0";
                    dr["RPH"] = "Select RPH";
                    dt.Rows.Add(dr);
                    dt.AcceptChanges();
                    cmbAutoRefill.DataSource = dt;
                    cmbAutoRefill.ValueMember = "RecordID";
                    cmbAutoRefill.DisplayMember = "RPH";
                    cmbAutoRefill.Enabled = false;
                }
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("Miscellaneous", "GetAllRPH", ex.Message, ex);
                Validation.v.MsgBox(ex.Message);
            }
        }

        private void cmbDrugIntraction_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        private void label32_Click(object sender, EventArgs e)
        {

        }

        private void label31_Click(object sender, EventArgs e)
        {

        }

        private void cmbInvIntraction_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        private void label36_Click(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// On a tab change, the tab's first control gets focus, CtrlNames is set to null and that
        /// tab's EnterControl variant is called, so each variant starts without the previous tab's
        /// CtrlNames. Index 4 and any index above 5 have no branch, so selecting them moves no
        /// focus and calls no variant.
        /// </summary>
        private void tabControl1_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (tabControl1.SelectedIndex == 0)
            {

                cmbAllergyMandatory.Focus();
                cmbAllergyMandatory.Select();
                CtrlNames = null;
                EnterControl();
            }
            else if (tabControl1.SelectedIndex == 1)
            {
                cmbFaxImp.Focus();
                cmbFaxImp.SelectAll();
                CtrlNames = null;
                EnterControlModuleSetting();
            }
            else if (tabControl1.SelectedIndex == 2)
            {
                cmbSMSFaci.Focus();
                cmbSMSFaci.SelectAll();
                CtrlNames = null;
                EnterControlOtherSetting();
            }
            else if (tabControl1.SelectedIndex == 3)
            {
                cmbIsDeliveryEsign.Focus();
                cmbIsDeliveryEsign.SelectAll();
                CtrlNames = null;
                EnterControlDeliveryDevice();
            }
            else if (tabControl1.SelectedIndex == 5)
            {
                cmbAutoReport.Focus();
                cmbAutoReport.SelectAll();
                CtrlNames = null;
                EnterControlAutoPrint();
            }
        }
        #region "Discard"
        /// <summary>
        /// Although named for dgvTest, this handler works on dgvDiscard. A click on any data row
        /// puts the current cell into edit mode; header clicks, with RowIndex -1, are ignored.
        /// </summary>
        private void dgvTest_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (e.RowIndex > -1)
                {
                    dgvDiscard.EditMode = DataGridViewEditMode.EditProgrammatically;
                    dgvDiscard.CurrentCell = dgvDiscard.CurrentCell;
                    dgvDiscard.BeginEdit(true);
                    // Both sides are lower-cased, so the column name check on DaysafterFilldate
                    // ignores case.
                    if (dgvDiscard.Columns[e.ColumnIndex].Name.ToLower() == "DaysafterFilldate".ToLower().Trim())
                    {

                        // Only an unchecked value ("False" in any case) is acted on, and the click
                        // checks it. When Days is "0" or empty, the current cell also moves to
                        // Days so the user enters a count next. For example, Days 0 with the box
                        // unchecked ends with the box checked and the cursor on Days. An already
                        // checked value is not changed by this code.
                        if (dgvDiscard.Rows[e.RowIndex].Cells["DaysafterFilldate"].Value.ToString().ToLower() == "False".ToLower())
                        {
                            if (dgvDiscard.Rows[e.RowIndex].Cells["Days"].Value.ToString().ToLower()=="0" || dgvDiscard.Rows[e.RowIndex].Cells["Days"].Value.ToString().ToLower()=="")
                            {
                                dgvDiscard.ClearSelection();
                                dgvDiscard.CurrentCell = dgvDiscard.CurrentCell = dgvDiscard.Rows[e.RowIndex].Cells["Days"];
                                dgvDiscard.Rows[e.RowIndex].Cells["Days"].Selected = true;
                                dgvDiscard.Rows[e.RowIndex].Cells["DaysafterFilldate"].Value = "true";
                            }
                            else
                            {
                                dgvDiscard.Rows[e.RowIndex].Cells["DaysafterFilldate"].Value = "true";
                            }
                        }
                        else
                        {

                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Failures here are logged under the labels "Drug" and "DGvCompoundSetting", so
                // search the log for those names.
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("Drug", "DGvCompoundSetting", ex.Message, ex);
            }
        }
        /// <summary>
        /// Applies the discard grid's layout after each rebind. Days, CotrolledRxDays and
        /// DaysafterFilldate become editable, LabelName read-only, and headers and widths are set.
        /// Columns are indexed by name, so the bound table must already supply them. Any exception
        /// is swallowed with no message or log, which can leave the grid partly set up.
        /// </summary>
        private void DgvsettingForDiscard()
        {
            try
            {
                // CotrolledRxDays is the column's actual name and must be spelled that way
                // wherever the grid is indexed by name.
                ClsGeneral.DgvSetting(dgvDiscard, false, "Days,CotrolledRxDays", "SNo,DaysafterFilldate");
                dgvDiscard.ReadOnly = false;
                dgvDiscard.Columns["Days"].HeaderText = "Non-Controlled Rx Days";
                dgvDiscard.Columns["CotrolledRxDays"].HeaderText = "Controlled Rx Days";
                dgvDiscard.Columns["DaysafterFilldate"].ReadOnly = false;
                dgvDiscard.Columns["DaysafterFilldate"].HeaderText = "Days after Fill date";
                dgvDiscard.Columns["Days"].ReadOnly = false;
                dgvDiscard.Columns["CotrolledRxDays"].ReadOnly = false;
                dgvDiscard.Columns["LabelName"].ReadOnly = true;
                dgvDiscard.Columns["Days"].Width = 50;
                dgvDiscard.Columns["CotrolledRxDays"].Width = 150;
                dgvDiscard.Columns["DaysafterFilldate"].Width = 150;
                dgvDiscard.Columns["LabelName"].Width = 100;
            }
            catch
            {

            }
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            AddDiscardValues();
        }
        /// <summary>
        /// Deletes the discard row whose SNo equals DiscardUpdateID, then renumbers SNo from 1 and
        /// rebinds. IsDiscardUpdate is cleared first, and ClearDiscardValues runs at the end even
        /// when the grid was empty or no row matched.
        /// </summary>
        private void btnDeleteDiscard_Click(object sender, EventArgs e)
        {
            try
            {
                IsDiscardUpdate = false;
                if (dgvDiscard.DataSource != null && dgvDiscard.Rows.Count > 0)
                {
                    DataTable dtUC=((DataTable)dgvDiscard.DataSource);
                    // An empty DiscardUpdateID means no row was picked. Nothing is removed, but
                    // the remaining rows are still renumbered.
                    if (DiscardUpdateID != "")
                    {
                        for (int i = 0; i < dtUC.Rows.Count; i++)
                        {
                            if (dtUC.Rows[i]["SNo"].ToString().Trim() == DiscardUpdateID.Trim())
                            {
                                dtUC.Rows.RemoveAt(i);
                            }
                        }
                    }
                    // Example: rows with SNo 1, 2 and 3, with row 2 deleted, leave rows 1 and 3,
                    // which become 1 and 2. The table is the grid's own data source, so the
                    // removal already shows; assigning it again and calling DgvsettingForDiscard
                    // reapplies the column layout. When the last row is removed this step is
                    // skipped and the emptied table stays bound.
                    if (dtUC.Rows.Count > 0)
                    {
                        int lineno = 1;
                        foreach (DataRow dr in  dtUC.Rows)
                        {
                            dr["SNo"] = lineno.ToString();
                            lineno++;
                        }
                        dgvDiscard.DataSource = dtUC;
                        DgvsettingForDiscard();
                    }
                }
                ClearDiscardValues();
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("Miscelaneous", "btnDeleteDiscard_Click", ex.Message, ex);
            }
        }
        #endregion

        /// <summary>
        /// On a data error the message is shown and the failing cell goes straight back into edit
        /// mode, so the user corrects it in place.
        /// </summary>
        private void dgvDiscard_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            Validation.v.MsgBox("Invalid Input..!!");
            dgvDiscard.EditMode = DataGridViewEditMode.EditProgrammatically;
            dgvDiscard.CurrentCell = dgvDiscard.Rows[e.RowIndex].Cells[e.ColumnIndex];
            dgvDiscard.BeginEdit(true);

        }



        /// <summary>
        /// When the form gains focus, the first combo of the first tab takes it, which starts the
        /// Enter-key chain below.
        /// </summary>
        private void Miscellaneous_Enter(object sender, EventArgs e)
        {
            cmbDefaultPatientRefillRemindIndicator.Focus();
            cmbDefaultPatientRefillRemindIndicator.Select();
        }
        #region keypress
        /// <summary>
        /// Enter-key chain: each handler reacts only to the carriage return ('\r') that Enter
        /// produces and moves focus to the next field. The order set in these handlers, not the
        /// designer's tab order, decides where Enter goes.
        /// </summary>
        private void cmbDefaultPatientRefillRemindIndicator_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                   cmbApplyVerificationQueue.Focus();
                  cmbApplyVerificationQueue.Select();
            }
        }
        private void cmbApplyVerificationQueue_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                cmbSaveNofLabels.Focus();
                cmbSaveNofLabels.Select();
            }
        }
        private void cmbSaveNofLabels_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                cmbPharmacyLog.Focus();
                cmbPharmacyLog.Select();
            }
        }
        private void cmbPharmacyLog_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                cmbDrugIntraction.Focus();
                cmbDrugIntraction.Select();
            }
        }
        private void cmbDrugIntraction_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                cmbIsDelivery.Focus();
                cmbIsDelivery.Select();
            }
        }
        private void cmbIsDelivery_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                cmbInvIntraction.Focus();
                cmbInvIntraction.Select();
            }
        }
        private void cmbInvIntraction_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                cmbScanRxStatus.Focus();
                cmbScanRxStatus.Select();
                
            }
        }

        private void cmbScanRxStatus_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                
                cmbFaxImp.Focus();
                cmbFaxImp.Select();
            }
        }
        /// <summary>
        /// Both branches go to chkPatRemarkRx, so the fax setting does not change the route.
        /// </summary>
        private void cmbFaxImp_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                if (cmbFaxImp.Text == "Yes")
                {
                    
                    chkPatRemarkRx.Focus();
                    chkPatRemarkRx.Select();
                }
                else
                {
                    chkPatRemarkRx.Focus();
                    chkPatRemarkRx.Select();
                }
            }
        }
        private void chkPatRemarkRx_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                ChkPickOldPrice.Focus();
                ChkPickOldPrice.Select();
            }
        }
        private void ChkPickOldPrice_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                chkPatRemarkPOS.Focus();
                chkPatRemarkPOS.Select();
            }
        }
        private void chkPatRemarkPOS_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                chkSequence.Focus();
                chkSequence.Select();
            }
        }
        /// <summary>
        /// When chkSequence is checked, Enter visits txtRegular and then txtNarcotics; when it is
        /// unchecked, Enter jumps to cmbResidanceCode. The box is read at key time, so toggling it
        /// changes the route at once.
        /// </summary>
        private void chkSequence_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (chkSequence.Checked)
            {
                if (e.KeyChar == '\r')
                {
                    txtRegular.Focus();
                    txtRegular.Select();
                }
            }
            else
            {
                if (e.KeyChar == '\r')
                {
                    cmbResidanceCode.Focus();
                    cmbResidanceCode.Select();
                }
            }
        }
        private void txtRegular_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                txtNarcotics.Focus();
                txtNarcotics.Select();
            }
        }
        private void txtNarcotics_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                cmbResidanceCode.Focus();
                cmbResidanceCode.Select();
            }
        }
        private void cmbResidanceCode_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                cmbDeliveryLogMsg.Focus();
                cmbDeliveryLogMsg.Select();
            }
        }
        private void cmbDeliveryLogMsg_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                cmbDeliveryLogPreRx.Focus();
                cmbDeliveryLogPreRx.Select();
            }
        }
        private void cmbDeliveryLogPreRx_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                chkAutoRefill.Focus();
                chkAutoRefill.Select();
            }
        }
        /// <summary>
        /// Checked goes to the pharmacist combo. Unchecked skips that combo, which GetAllRPH has
        /// disabled, and goes to the bill message.
        /// </summary>
        private void chkAutoRefill_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                if (chkAutoRefill.Checked)
                {
                    cmbAutoRefill.Focus();
                    cmbAutoRefill.Select();
                }
                else
                {
                    txtBillMessage.Focus();
                    txtBillMessage.Select();
                }
            }
        }
        /// <summary>
        /// From the pharmacist combo the chain goes to cmbAllergyMandatory and then on to
        /// txtBillMessage.
        /// </summary>
        private void cmbAutoRefill_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                cmbAllergyMandatory.Focus();
                cmbAllergyMandatory.Select();
            }
        }
        private void cmbAllergyMandatory_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                txtBillMessage.Focus();
                txtBillMessage.Select();
            }
        }
        /// <summary>
        /// Enter in the bill message switches to tabOther, which raises
        /// tabControl1_SelectedIndexChanged before the focus below is set.
        /// </summary>
        private void txtBillMessage_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                tabControl1.SelectedTab = this.tabOther;
                cmbSMSFaci.Focus();
                cmbSMSFaci.Select();
            }
        }
        /// <summary>
        /// Only the text "Yes" routes Enter through the SMS fields; any other text skips to
        /// txtEmail.
        /// </summary>
        private void cmbSMSFaci_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (cmbSMSFaci.Text == "Yes")
            {
                if (e.KeyChar == '\r')
                {
                    txtURL.Focus();
                    txtURL.Select();
                }
            }
            else
            {
                if (e.KeyChar == '\r')
                {
                    txtEmail.Focus();
                    txtEmail.Select();
                }
            }
        }
        private void txtURL_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                txtSMSuserID.Focus();
                txtSMSuserID.Select();
            }
        }
        private void txtSMSuserID_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                txtSMSPassword.Focus();
                txtSMSPassword.Select();
            }
        }
        private void txtSMSPassword_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                txtMsgType.Focus();
                txtMsgType.Select();
            }
        }
        /// <summary>
        /// After the message type the chain skips txtMsgStamp and goes to txtEmail. txtMsgStamp
        /// also leads to txtEmail when it is reached some other way.
        /// </summary>
        private void txtMsgType_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                txtEmail.Focus();
                txtEmail.Select();
            }
        }
        private void txtMsgStamp_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                txtEmail.Focus();
                txtEmail.Select();
            }
        }
        /// <summary>
        /// Mail fields run email, password, SMTP server, SMTP port, then CC and BCC, which differs
        /// from the order of the checks in ValidateForm.
        /// </summary>
        private void txtEmail_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                txtPassword.Focus();
                txtPassword.Select();
            }
        }
        private void txtPassword_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                txtSMTPServer.Focus();
                txtSMTPServer.Select();
            }
        }
        private void txtSMTPServer_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                txtSMTPPort.Focus();
                txtSMTPPort.Select();
            }
        }
        private void txtSMTPPort_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                txtCC.Focus();
                txtCC.Select();
            }
        }
        private void txtCC_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                txtBCC.Focus();
                txtBCC.Select();
            }
        }
        /// <summary>
        /// From BCC the chain enters the CMM group: cmbEnable, URL, API key, user and password,
        /// then the VFI setting.
        /// </summary>
        private void txtBCC_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                cmbEnable.Focus();
                cmbEnable.Select();
            }
        }

        private void cmbEnable_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                txtCMMUrl.Focus();
                txtCMMUrl.Select();
            }
        }

        private void txtCMMUrl_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                txtCMMAPIKey.Focus();
                txtCMMAPIKey.Select();
            }
        }

        private void txtCMMAPIKey_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                txtCMMUser.Focus();
                txtCMMUser.Select();
            }
        }

        private void txtCMMUser_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                txtCMMPassword.Focus();
                txtCMMPassword.Select();
            }
        }

        private void txtCMMPassword_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                cmbVFISetting.Focus();
                cmbVFISetting.Select();
            }
        }
        /// <summary>
        /// Only the text "Yes" leads into the VFI host, user name and password boxes. Otherwise
        /// Enter switches to the delivery device tab, which raises
        /// tabControl1_SelectedIndexChanged, and focuses cmbIsDeliveryEsign.
        /// </summary>
        private void cmbVFISetting_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (cmbVFISetting.Text == "Yes")
            {
                if (e.KeyChar == '\r')
                {
                    txtVFIHost.Focus();
                    txtVFIHost.Select();
                }
            }
            else
            {
                if (e.KeyChar == '\r')
                {
                    this.tabControl1.SelectedTab = this.tabDeliveryDevice;
                    cmbIsDeliveryEsign.Focus();
                    cmbIsDeliveryEsign.Select();
                }
            }
        }
        private void txtVFIHost_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                txtVFIUserName.Focus();
                txtVFIUserName.Select();
            }
        }
        private void txtVFIUserName_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                txtVFIPassword.Focus();
                txtVFIPassword.Select();
            }
        }

        /// <summary>
        /// Any text other than "No", including empty, leads through the e-sign path and then the
        /// device B, C and D import and export paths. "No" jumps straight to btnSave.
        /// </summary>
        private void cmbIsDeliveryEsign_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (cmbIsDeliveryEsign.Text != "No")
            {
                if (e.KeyChar == '\r')
                {
                    txtImportPath.Focus();
                    txtImportPath.Select();
                }
            }
            else
            {
                if (e.KeyChar == '\r')
                {
                    btnSave.Focus();
                    btnSave.Select();
                }
            }
        }
        private void txtImportPath_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                txtEsignExportPath.Focus();
                txtEsignExportPath.Select();
            }
        }
        private void txtEsignExportPath_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                txtDeviceBImportPath.Focus();
                txtDeviceBImportPath.Select();
            }
        }
        private void txtDeviceBImportPath_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                txtDeviceBExportPath.Focus();
                txtDeviceBExportPath.Select();
            }
        }
        private void txtDeviceBExportPath_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                txtDeviceCImportPath.Focus();
                txtDeviceCImportPath.Select();
            }
        }
        private void txtDeviceCImportPath_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                txtDeviceCExportPath.Focus();
                txtDeviceCExportPath.Select();
            }
        }
        private void txtDeviceCExportPath_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                txtDeviceDImportPath.Focus();
                txtDeviceDImportPath.Select();
            }
        }
        private void txtDeviceDImportPath_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                txtDeviceDExportPath.Focus();
                txtDeviceDExportPath.Select();
            }
        }
        private void txtDeviceDExportPath_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                btnSave.Focus();
                btnSave.Select();
            }
        }
        /// <summary>
        /// The chain ends among the buttons: from Save, Enter moves focus to Save and Exit, and
        /// from there to btnClear.
        /// </summary>
        private void btnSave_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                btnSaveExit.Focus();
                btnSaveExit.Select();
            }
        }
        private void btnSaveExit_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                btnClear.Focus();
                btnClear.Select();
            }
        }
        #endregion       
    }
}
