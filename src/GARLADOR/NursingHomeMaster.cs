/*
 * Windows Forms screen for maintaining nursing home records through the nursing business object.
 * The constructor checks the user's rights before it builds the controls, and the form then
 * switches between a details panel for adding and editing and a list panel for searching.
 * NRecordID is the state they share: it is zero for a new home, and otherwise it holds the home
 * that Save updates and Delete removes. A grid click or a typed serial number sets NRecordID and
 * calls GetDataToEdit, and ReadOnly rights turn off Save and Delete once loading has finished.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using GlobalData;
using GARLADOR.BLL;
using GARLADOR.Utils;

namespace GARLADOR
{
    /// <summary>
    /// Nursing Home Master (LTC menu): adds, edits, lists and deletes the nursing homes
    /// (RX_NursingHome) that the patient screen and the LTC screens list.
    /// </summary>
    public partial class NursingHomeMaster : Form
    {
        #region [Variable Declaration]
        /// <summary>
        /// One instance serves every add, update, delete and list call; SaveForm overwrites all of
        /// its fields each time, and RecordID is set only before an update or a delete.
        /// </summary>
        nursing objNursing = new nursing();
        /// <summary>
        /// Used only to fill the Default Form combo.
        /// </summary>
        FormType objForm = new FormType();
        /// <summary>
        /// Holds only the result of the last lookup made by obj_Enter or obj_Leave.
        /// </summary>
        private Control[] Allctrls;
        /// <summary>Zero in add mode; else the home being edited or deleted.</summary>
        private long NRecordID = 0;
        /// <summary>
        /// Rights string from ClsGeneral.GetUserRights; "ReadOnly" turns off Save and Delete, while
        /// "FullAccess" leaves them on.
        /// </summary>
        public string Flag = "";
        #endregion

        #region [Constructor]
        /// <summary>
        /// Rights are checked before InitializeComponent, so a refused user gets Close on a form
        /// whose controls were never created; Tag keeps the outcome as a boxed bool, and any
        /// exception is shown and logged.
        /// </summary>
        public NursingHomeMaster()
        {
            try
            {
                this.Tag = (bool)(CheckUserRights());
                if (!(bool)this.Tag)
                    Close();
                else
                    InitializeComponent();
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("NursingHomeMaster", "NursingHomeMaster", ex.Message, ex);
            }
        }
        #endregion

        #region [User Defined Functions]

        /// <summary>
        /// Returns true only when the rights for "181" are exactly "FullAccess" or "ReadOnly"; any
        /// other string, including an empty one, shows the refusal message, and an exception also
        /// gives false. Flag is set even when access is refused.
        /// </summary>
        private bool CheckUserRights()
        {
            try
            {
                Flag = ClsGeneral.GetUserRights("181");
                if (!(Flag == "FullAccess" || Flag == "ReadOnly"))
                {
                    Validation.v.MsgBox("You are not Authorized. \n\r Please contact your Administrator");
                    return false;
                }
                return true;
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("NursingHomeMaster", "CheckUserRights", ex.Message, ex);
                return false;
            }
        }

        /// <summary>The form types of Form Master, after a "Select" row of value 0.</summary>
        private void PopulateFormType()
        {
            try
            {
                DataTable dtForm = objForm.List();
                // The "Select" row is placed first and AcceptChanges is called so the table holds
                // no pending insert; choosing it means SaveForm sends "0" as DefaultForm.
                DataRow row = dtForm.NewRow();
                row["RecordId"] = 0;
                row["Form Name"] = "Select";
                dtForm.Rows.InsertAt(row, 0);
                dtForm.AcceptChanges();
                cmbDefaultForm.DataSource = dtForm;
                cmbDefaultForm.DisplayMember = "Form Name";
                cmbDefaultForm.ValueMember = "RecordId";
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("NursingHomeMaster", "PopulateFormType", ex.Message, ex);
            }
        }

        /// <summary>
        /// The 25 detail text boxes that BlankForm clears; txtSearchName and txtSNo are left out,
        /// so the search text survives a reset.
        /// </summary>
        private TextBox[] TextFields()
        {
            return new TextBox[] { txtNursingHomeName, txtFacilityCode, txtAddress1, txtPhone, txtHighCopayTrackLimit,
                                   txtMorningFrom, txtMorningTo, txtNoonFrom, txtNoonTo, txtEveningFrom, txtEveningTo, txtBedFrom, txtBedTo,
                                   txtOneDay, txtTwoDay, txtThreeDay, txtFourDay, txtFiveDay, txtSixDay,
                                   txtMorning, txtBedtime, txtBeforeMeals, txtAfterMeals, txtPRN, txtNONE };
        }

        /// <summary>
        /// Restores the add-mode defaults: Active checked and the other two boxes unchecked. It
        /// leaves NRecordID alone, so each caller has to reset it.
        /// </summary>
        private void BlankForm()
        {
            try
            {
                foreach (TextBox txt in TextFields())
                {
                    txt.Text = "";
                }
                chkActive.Checked = true;
                chkLoadMarFromSig.Checked = false;
                chkDispillTimeSlot.Checked = false;
                // Setting SelectedIndex to 0 on an empty combo would throw, so the reset is
                // skipped until the combo has been filled.
                if (cmbDefaultForm.Items.Count > 0)
                    cmbDefaultForm.SelectedIndex = 0;
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("NursingHomeMaster", "BlankForm", ex.Message, ex);
            }
        }

        /// <summary>Loads the home of NRecordID and switches to edit mode.</summary>
        private void GetDataToEdit()
        {
            try
            {
                // When no row comes back, nothing changes: the form stays in its current mode and
                // NRecordID keeps the id.
                DataTable dttable = objNursing.GetNursingHome(NRecordID);
                if (dttable.Rows.Count > 0)
                {
                    DataRow dr = dttable.Rows[0];
                    txtNursingHomeName.Text = dr["Nursing_HomeName"].ToString();
                    txtFacilityCode.Text = dr["FacilityCode"].ToString();
                    txtAddress1.Text = dr["Address1"].ToString();
                    txtPhone.Text = dr["Phone"].ToString();
                    // A stored 25 is shown as "25.00"; a database null is shown as an empty box.
                    txtHighCopayTrackLimit.Text = dr["HighCopayTrackLimit"] == DBNull.Value ? "" : Convert.ToDecimal(dr["HighCopayTrackLimit"]).ToString("0.00");
                    // Resetting to "Select" first means a blank DefaultForm does not keep the
                    // combo choice of the previously loaded home.
                    cmbDefaultForm.SelectedIndex = 0;
                    if (dr["DefaultForm"].ToString().Trim() != "")
                        cmbDefaultForm.SelectedValue = dr["DefaultForm"].ToString().Trim();
                    // Flags are stored as "1" or "0"; anything other than "1", null included,
                    // leaves the box unchecked.
                    chkActive.Checked = dr["Status"].ToString() == "1";
                    chkLoadMarFromSig.Checked = dr["LoadMarFromSig"].ToString() == "1";
                    chkDispillTimeSlot.Checked = dr["IsDispillTimeSlot"].ToString() == "1";
                    txtMorningFrom.Text = dr["MorningFrom"].ToString();
                    txtMorningTo.Text = dr["MorningTo"].ToString();
                    txtNoonFrom.Text = dr["NoonFrom"].ToString();
                    txtNoonTo.Text = dr["NoonTo"].ToString();
                    txtEveningFrom.Text = dr["EveningFrom"].ToString();
                    txtEveningTo.Text = dr["EveningTo"].ToString();
                    txtBedFrom.Text = dr["BedFrom"].ToString();
                    txtBedTo.Text = dr["BedTo"].ToString();
                    txtOneDay.Text = dr["OneDay"].ToString();
                    txtTwoDay.Text = dr["TwoDay"].ToString();
                    txtThreeDay.Text = dr["ThreeDay"].ToString();
                    txtFourDay.Text = dr["FourDay"].ToString();
                    txtFiveDay.Text = dr["FiveDay"].ToString();
                    txtSixDay.Text = dr["SixDay"].ToString();
                    txtMorning.Text = dr["Morning"].ToString();
                    txtBedtime.Text = dr["Bedtime"].ToString();
                    txtBeforeMeals.Text = dr["BeforeMeals"].ToString();
                    txtAfterMeals.Text = dr["AfterMeals"].ToString();
                    txtPRN.Text = dr["PRN"].ToString();
                    txtNONE.Text = dr["NONE"].ToString();
                    // Switches to edit mode. Delete stays off for ReadOnly users, and Save was
                    // already turned off for them in the Load handler.
                    grpList.Visible = false;
                    grpDetails.Visible = true;
                    btnDesplay.BackColor = Color.Empty;
                    btnAdd.BackColor = Color.Empty;
                    btnEdit.BackColor = Color.LightBlue;
                    btnEdit.Enabled = true;
                    btnDelete.Enabled = Flag != "ReadOnly";
                    ClsGeneral.EnabledButton(new Button[] { btnAdd, btnEdit, btnDesplay }, true);
                    ClsGeneral.EnabledButton(new Button[] { btnDelete }, btnDelete.Enabled);
                    ClsGeneral.SelectedButton(btnEdit);
                    txtNursingHomeName.Focus();
                    txtNursingHomeName.SelectAll();
                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("NursingHomeMaster", "GetDataToEdit", ex.Message, ex);
            }
        }

        /// <summary>
        /// Only the name is required; every other field is free text, trimmed on save.
        /// </summary>
        private bool ValidateForm()
        {
            if (String.IsNullOrEmpty(txtNursingHomeName.Text.Trim()))
            {
                Validation.v.MsgBox("Please Enter Nursing Home Name");
                txtNursingHomeName.Focus();
                return false;
            }
            return true;
        }

        /// <summary>
        /// Copies every field, trimmed, into objNursing, and NRecordID then picks AddNursingHome
        /// (zero) or UpdateNursingHome. Both return a string that is compared with
        /// Result.Success.ToString(), and any other string is shown to the user as it is.
        /// </summary>
        private void SaveForm()
        {
            try
            {
                string strResult = null;
                objNursing.NursingHomeName = txtNursingHomeName.Text.Trim();
                objNursing.FacilityCode = txtFacilityCode.Text.Trim();
                objNursing.Address1 = txtAddress1.Text.Trim();
                objNursing.Phone = txtPhone.Text.Trim();
                // Sent as the raw trimmed text; no numeric check happens here.
                objNursing.HighCopayTrackLimit = txtHighCopayTrackLimit.Text.Trim();
                // The "Select" row has value 0, so "0" is sent when no form is chosen; a null
                // SelectedValue becomes "".
                objNursing.DefaultForm = Convert.ToString(cmbDefaultForm.SelectedValue);
                objNursing.Status = chkActive.Checked ? "1" : "0";
                objNursing.LoadMarFromSig = chkLoadMarFromSig.Checked ? "1" : "0";
                objNursing.IsDispillTimeSlot = chkDispillTimeSlot.Checked ? "1" : "0";
                objNursing.MorningFrom = txtMorningFrom.Text.Trim();
                objNursing.MorningTo = txtMorningTo.Text.Trim();
                objNursing.NoonFrom = txtNoonFrom.Text.Trim();
                objNursing.NoonTo = txtNoonTo.Text.Trim();
                objNursing.EveningFrom = txtEveningFrom.Text.Trim();
                objNursing.EveningTo = txtEveningTo.Text.Trim();
                objNursing.BedFrom = txtBedFrom.Text.Trim();
                objNursing.BedTo = txtBedTo.Text.Trim();
                objNursing.OneDay = txtOneDay.Text.Trim();
                objNursing.TwoDay = txtTwoDay.Text.Trim();
                objNursing.ThreeDay = txtThreeDay.Text.Trim();
                objNursing.FourDay = txtFourDay.Text.Trim();
                objNursing.FiveDay = txtFiveDay.Text.Trim();
                objNursing.SixDay = txtSixDay.Text.Trim();
                objNursing.Morning = txtMorning.Text.Trim();
                objNursing.Bedtime = txtBedtime.Text.Trim();
                objNursing.BeforeMeals = txtBeforeMeals.Text.Trim();
                objNursing.AfterMeals = txtAfterMeals.Text.Trim();
                objNursing.PRN = txtPRN.Text.Trim();
                objNursing.NONE = txtNONE.Text.Trim();

                // A successful add stays in add mode with a blank form ready for the next entry,
                // and NRecordID is still zero.
                if (NRecordID == 0)
                {
                    strResult = objNursing.AddNursingHome();
                    if (strResult == Result.Success.ToString())
                    {
                        Validation.v.MsgBox("Nursing Home Saved Successfully");
                        BlankForm();
                        txtNursingHomeName.Focus();
                    }
                    else
                        Validation.v.MsgBox(strResult);
                }
                else
                {
                    objNursing.RecordID = NRecordID;
                    strResult = objNursing.UpdateNursingHome();
                    if (strResult == Result.Success.ToString())
                    {
                        Validation.v.MsgBox("Nursing Home Updated Successfully");
                        BlankForm();
                        NRecordID = 0;
                        // Called directly with a null sender, which the handler never reads, to go
                        // back to the list panel.
                        btnDesplay_Click(null, EventArgs.Empty);
                        // Re-runs the current search text, so an empty box lists every home, and
                        // no matches brings up the "Record Not Found" message.
                        ListAllHomes(txtSearchName.Text.Trim());
                    }
                    else
                        Validation.v.MsgBox(strResult);
                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("NursingHomeMaster", "SaveForm", ex.Message, ex);
            }
        }

        /// <summary>Lists the homes whose name begins with the text ("" all) in the grid.</summary>
        private void ListAllHomes(string strName)
        {
            try
            {
                DataTable dtTable = objNursing.ListAll(strName);
                // An empty result is still bound so that old rows are cleared; btnDesplay_Click
                // and btnCancel_Click later decide on grdListAll.Rows.Count.
                if (dtTable.Rows.Count > 0)
                {
                    grdListAll.Visible = true;
                    grdListAll.DataSource = dtTable;
                    DGvSetting();
                    txtSNo.Focus();
                }
                else
                {
                    Validation.v.MsgBox("Record Not Found..!!");
                    grdListAll.DataSource = dtTable;
                    grdListAll.Visible = false;
                    txtSearchName.Focus();
                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("NursingHomeMaster", "ListAllHomes", ex.Message, ex);
            }
        }

        /// <summary>
        /// The column names must match the columns ListAll returns; a missing one makes the indexer
        /// return null, and the resulting exception is shown and logged.
        /// </summary>
        private void DGvSetting()
        {
            try
            {
                ClsGeneral.DgvSetting(grdListAll, false, "", "SNo");
                grdListAll.Columns["RecordId"].Visible = false;
                grdListAll.Columns["SNo"].Width = 60;
                grdListAll.Columns["SNo"].HeaderText = "";
                grdListAll.Columns["Nursing Home"].Width = 300;
                grdListAll.Columns["Address"].Width = 300;
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("NursingHomeMaster", "DGvSetting", ex.Message, ex);
            }
        }
        #endregion

        #region [Events]
        /// <summary>
        /// PopulateFormType runs before btnAdd_Click so that BlankForm finds items and can select
        /// the "Select" row. The finally block applies the ReadOnly restrictions even when loading
        /// fails.
        /// </summary>
        private void NursingHomeMaster_Load(object sender, EventArgs e)
        {
            try
            {
                toolTip1.ToolTipTitle = GlobalVariables.PharmacyName;
                PopulateFormType();
                btnAdd_Click(sender, e);
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("NursingHomeMaster", "NursingHomeMaster_Load", ex.Message, ex);
            }
            finally
            {
                if (Flag == "ReadOnly")
                {
                    btnDelete.Enabled = false;
                    btnSave.Enabled = false;
                    ClsGeneral.EnabledButton(new Button[] { btnDelete, btnSave }, false);
                }
            }
        }

        /// <summary>
        /// Escape closes the form in any mode, and unsaved edits are lost.
        /// </summary>
        private void NursingHomeMaster_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                Close();
            }
        }

        /// <summary>
        /// Add mode: Edit and Delete are turned off and NRecordID is set to zero, so the next Save
        /// inserts a new home.
        /// </summary>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            try
            {
                grpList.Visible = false;
                grpDetails.Visible = true;
                btnAdd.BackColor = Color.LightBlue;
                btnEdit.BackColor = Color.Empty;
                btnDesplay.BackColor = Color.Empty;
                btnEdit.Enabled = false;
                btnDelete.Enabled = false;
                ClsGeneral.EnabledButton(new Button[] { btnEdit, btnDelete }, false);
                ClsGeneral.EnabledButton(new Button[] { btnAdd, btnDesplay }, true);
                ClsGeneral.SelectedButton(btnAdd);
                BlankForm();
                NRecordID = 0;
                txtNursingHomeName.Focus();
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("NursingHomeMaster", "btnAdd_Click", ex.Message, ex);
            }
        }

        /// <summary>
        /// Reloads the record in NRecordID; this button is enabled only while a record is loaded.
        /// </summary>
        private void btnEdit_Click(object sender, EventArgs e)
        {
            GetDataToEdit();
        }

        /// <summary>
        /// List mode: the grid shows only if an earlier search left rows in it. NRecordID and the
        /// Delete state are left unchanged.
        /// </summary>
        private void btnDesplay_Click(object sender, EventArgs e)
        {
            try
            {
                grpList.Visible = true;
                grpDetails.Visible = false;
                btnEdit.Enabled = false;
                btnDesplay.BackColor = Color.LightBlue;
                btnAdd.BackColor = Color.Empty;
                btnEdit.BackColor = Color.Empty;
                ClsGeneral.EnabledButton(new Button[] { btnAdd, btnDesplay }, true);
                ClsGeneral.EnabledButton(new Button[] { btnEdit }, false);
                ClsGeneral.SelectedButton(btnDesplay);
                grdListAll.Visible = grdListAll.Rows.Count > 0;
                txtSearchName.Focus();
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("NursingHomeMaster", "btnDesplay_Click", ex.Message, ex);
            }
        }

        /// <summary>
        /// SaveForm runs only once the name check passes.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            if (ValidateForm())
            {
                SaveForm();
            }
        }

        /// <summary>
        /// Needs a loaded record and a Yes answer. On success it clears the form, resets NRecordID,
        /// goes back to the list and refreshes it with the current search text.
        /// </summary>
        private void btnDelete_Click(object sender, EventArgs e)
        {
            try
            {
                if (NRecordID == 0)
                {
                    Validation.v.MsgBox("Please select nursing home to delete");
                    return;
                }
                if (Validation.v.MsgBoxWarningYesNo("Do you want to delete nursing home ?") == DialogResult.No) return;
                objNursing.RecordID = NRecordID;
                string strResult = objNursing.DeleteNursingHome();
                if (strResult == Result.Success.ToString())
                {
                    Validation.v.MsgBox("Nursing Home Deleted Successfully");
                    BlankForm();
                    NRecordID = 0;
                    btnDesplay_Click(sender, e);
                    ListAllHomes(txtSearchName.Text.Trim());
                }
                else
                {
                    Validation.v.MsgBox(strResult);
                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("NursingHomeMaster", "btnDelete_Click", ex.Message, ex);
            }
        }

        /// <summary>
        /// Goes back to the list when the grid has rows; otherwise it closes the form.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            if (grdListAll.Rows.Count > 0)
            {
                btnDesplay_Click(sender, e);
                return;
            }
            Close();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Clearing the search box makes later refreshes after a save or delete list every home;
        /// the finally block puts the cursor back either way.
        /// </summary>
        private void btnDisplayAll_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                txtSearchName.Text = "";
                ListAllHomes("");
            }
            finally
            {
                Cursor.Current = Cursors.Arrow;
            }
        }

        /// <summary>
        /// An empty search is refused; use Display All to list every home.
        /// </summary>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            if (txtSearchName.Text.Trim() == "")
            {
                Validation.v.MsgBox("Please Enter Nursing Home Name");
                txtSearchName.Focus();
                return;
            }
            ListAllHomes(txtSearchName.Text.Trim());
        }

        /// <summary>
        /// Header clicks have RowIndex -1 and are skipped. The id comes from the hidden RecordId
        /// column.
        /// </summary>
        private void grdListAll_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (e.RowIndex > -1)
                {
                    NRecordID = Convert.ToInt64(grdListAll["RecordId", e.RowIndex].Value.ToString());
                    GetDataToEdit();
                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("NursingHomeMaster", "grdListAll_CellClick", ex.Message, ex);
            }
        }

        /// <summary>
        /// Only digits and control keys get through, and Enter (13) counts as a control key. On
        /// Enter, MaxRowCount is set before Search_SNo runs, and the first row whose SNo equals
        /// ClsGeneral.SearchSNo is loaded for editing. With no match, the box is refocused with its
        /// text selected.
        /// </summary>
        private void txtSNo_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = (!Char.IsDigit(e.KeyChar) && !Char.IsControl(e.KeyChar));
            if (e.KeyChar == 13)
            {
                if (grdListAll.Visible && grdListAll.Rows.Count > 0)
                {
                    ClsGeneral.MaxRowCount = grdListAll.Rows.Count;
                    if (ClsGeneral.Search_SNo(txtSNo))
                    {
                        foreach (DataGridViewRow row in grdListAll.Rows)
                        {
                            if (ClsGeneral.SearchSNo == row.Cells["SNo"].Value.ToString())
                            {
                                NRecordID = Convert.ToInt64(row.Cells["RecordId"].Value.ToString());
                                GetDataToEdit();
                                return;
                            }
                        }
                    }
                    txtSNo.Focus();
                    txtSNo.SelectAll();
                }
                else
                {
                    txtSearchName.Focus();
                    txtSearchName.SelectAll();
                }
            }
        }

        /// <summary>
        /// Enter only moves focus to the Search button; the search itself runs when that button is
        /// pressed.
        /// </summary>
        private void txtSearchName_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                btnSearch.Focus();
            }
        }

        /// <summary>Enter in a field of the details moves on to the next one (the last to Save).</summary>
        private void obj_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                // Moves forward in tab order through tab stops, including nested containers, and
                // wraps around after the last control.
                this.SelectNextControl((Control)sender, true, true, true, true);
            }
        }

        /// <summary>
        /// Controls.Find searches every nested level by the sender's name and highlights the first
        /// match, so two controls with the same name would highlight whichever is found first.
        /// </summary>
        private void obj_Enter(object sender, EventArgs e)
        {
            Allctrls = this.Controls.Find(((Control)sender).Name, true);
            if (Allctrls.Length > 0)
                ClsGeneral.setctrlbackcoloronCurrentControl(Allctrls[0]);
        }

        /// <summary>
        /// Puts back the normal colour on the first control found with the sender's name.
        /// </summary>
        private void obj_Leave(object sender, EventArgs e)
        {
            Allctrls = this.Controls.Find(((Control)sender).Name, true);
            if (Allctrls.Length > 0)
                ClsGeneral.setctrlbackcoloronControl(Allctrls[0]);
        }

        /// <summary>
        /// Gives the button the same look when reached by keyboard as when the mouse hovers over
        /// it.
        /// </summary>
        private void btnDisplayAll_Enter(object sender, EventArgs e)
        {
            btnDisplayAll_MouseEnter(sender, e);
        }

        private void btnDisplayAll_Leave(object sender, EventArgs e)
        {
            btnDisplayAll_MouseLeave(sender, e);
        }

        private void btnDisplayAll_MouseEnter(object sender, EventArgs e)
        {
            ClsGeneral.MouseHoverSelect((Button)sender);
        }

        /// <summary>
        /// Puts back the normal look that matches the button's current enabled state.
        /// </summary>
        private void btnDisplayAll_MouseLeave(object sender, EventArgs e)
        {
            ClsGeneral.EnabledButton(new Button[] { (Button)sender }, ((Button)sender).Enabled);
        }
        #endregion
    }
}
