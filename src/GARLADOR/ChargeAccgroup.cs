/*
 * Lets a user with the right access add, edit, list, print and export charge account groups: name,
 * address, contact details, card data, billing mode, active flag and remark. The current mode is
 * kept only in the back colour of the Add, Edit and Display header buttons. The one coloured
 * LightBlue is active, and save() reads that colour to choose between Add and Update on objGroup.
 * Display and Display All fill dgvList through GroupRecord or GroupList; a cell click, Edit or a
 * Find by SNo then calls getData, which copies one record into the fields and stores its id in
 * iRecord for a later Update. Both combos are filled from the global master table with a "Select"
 * row at index 0, and the save checks treat index 0 as "nothing chosen". The card number and CVV
 * are encoded on save, decoded on load, and stay masked until a password check in btnShowCC_Click.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using System.Data.SqlClient;
using Validation = GARLADOR.Validation;
using Masters = GARLADOR.BLL.Master;
namespace GARLADOR
{
    public partial class ChargeAccGroup : Form
    {
        /// <summary>
        /// Serves both as the holder of the values being saved and as the object whose Add, Update,
        /// GetID, Search and List calls reach the stored groups, so save() passes it to its own
        /// methods.
        /// </summary>
        GARLADOR.BLL.ChargeAccountGroup objGroup = new GARLADOR.BLL.ChargeAccountGroup();
        NumericTextBox objNumericTextBox = new NumericTextBox();
        Validation objValidation = new Validation();
        GARLADOR.BLL.Master objMaster = new GARLADOR.BLL.Master();
        /// <summary>
        /// Id of the record last loaded by getData; save() sends it as RecordID when the form is in
        /// edit mode.
        /// </summary>
        private long iRecord;
        /// <summary>
        /// Reset to false at the start of save() and set true only on a Success result, so the Save
        /// buttons can tell whether to clear the fields or close.
        /// </summary>
        private bool isSaved;
        /// <summary>
        /// Scratch result of the name lookup in the Enter and Leave colour handlers; no other code
        /// reads it.
        /// </summary>
        Control[] Allctrls;
        /// <summary>
        /// Access level for this screen as returned by the rights lookup. The constructor lets only
        /// "FullAccess" or "ReadOnly" through, and Load turns off Print and Save for "ReadOnly".
        /// </summary>
        public string Flag = "";
        public ChargeAccGroup()
        {
            try
            {
                // The rights check runs before InitializeComponent, and its result is stored in
                // Tag as a boxed bool.
                Tag = CheckUserRights();
                if (!(bool)Tag)
                {
                    // On refusal the form is closed before any control exists, so none of the
                    // designer fields are created on this path.
                    Close();
                    return;
                }
                else
                {
                    InitializeComponent();
                }

            }
            catch (Exception Ex)
            {
                Validation.v.MsgBox(Ex.Message);
                GARLADOR.BLL.Errorlog.WriteError("ChargeAccGroup", "ChargeAccGroup()", Ex.Message, Ex);

            }
        }

        private bool CheckUserRights()
        {
            try
            {
                // The rights lookup is keyed by the screen code string "265".
                Flag = ClsGeneral.GetUserRights("265");
                // Any other value, including an empty string, counts as no access.
                if (Flag != "FullAccess" && Flag != "ReadOnly")
                {
                    Validation.v.MsgBox("You are not Authorized. \n\r Please contact your Administrator..!!");
                    return false;
                }

                return true;
            }
            catch (Exception Ex)
            {
                Validation.v.MsgBox(Ex.Message);
                GARLADOR.BLL.Errorlog.WriteError("ChargeAccGroup", "CheckUserRights", Ex.Message, Ex);
                return false;
            }
        }

        #region Color Changes on Enter/Leave Event
        private void obj_KeyDown_Enter(Object sender, EventArgs e)
        {
            // Looks the control up again by its Name across all nested panels and colours only the
            // first match. Controls that share a name with one found earlier would get the wrong
            // colour.
            Allctrls = this.Controls.Find(((Control)sender).Name, true);
            if (Allctrls.Length > 0)
                ClsGeneral.setctrlbackcoloronCurrentControl(Allctrls[0]);
        }
        //Change Control Color when Control Leave
        private void obj_KeyDown_Leave(Object sender, EventArgs e)
        {
            Allctrls = this.Controls.Find(((Control)sender).Name, true);
            if (Allctrls.Length > 0)
                ClsGeneral.setctrlbackcoloronControl(Allctrls[0]);
        }
        #endregion

        #region Controls

        private void ChargeAccGroup_Load(object sender, EventArgs e)
        {
            try
            {
                // Index 1 of the designer items "No","Yes" is "Yes", so a new group starts out
                // active.
                cmbStatus.SelectedIndex = 1;
                // fillCombos must run before the next line, because index 0 exists only once the
                // "Select" row has been bound.
                fillCombos();
                cmbBillingMode.SelectedIndex = 0;
                txtSNo.Visible = false;
                label2.Visible = false;
                DefaultSettings();

                dgvList.ReadOnly = true;
                grpGroupDetails.Visible = true;
                grpDisplay.Visible = false;
                dgvList.Visible = false;

                // A LightBlue Add button puts the form into add mode, which is how save() chooses
                // objGroup.Add.
                btnAdd.BackColor = Color.LightBlue;
                btnEdit.BackColor = Color.Empty;
                btnEdit.Enabled = false;
                ClsGeneral.EnabledButton(new Button[] { btnEdit }, false);
                ClsGeneral.SelectedButton(btnAdd);
                btnDesplay.BackColor = Color.Empty;

                toolTip1.ToolTipTitle = GlobalData.GlobalVariables.PharmacyName;

                // The numeric filter is added on top of the designer's Enter-to-next handlers, so
                // phone and zip keys run through both handlers.
                txtPhoneNo.KeyPress += new KeyPressEventHandler(objNumericTextBox.OnKeyPress);
                txtZip.KeyPress += new KeyPressEventHandler(objNumericTextBox.OnKeyPress);
                txtGroupName.Focus();
                txtGroupName.Select();

            }
            catch (Exception Ex)
            {
                Validation.v.MsgBox(Ex.Message);
                GARLADOR.BLL.Errorlog.WriteError("GARLADOR.ChargeAccGroup", "ChargeAccGroup_Load", Ex.Message, Ex);
            }
            finally
            {
                // Runs even if setup threw, so read-only users never get enabled Print, Save or
                // Save & Exit buttons.
                if (Flag == "ReadOnly")
                {
                    btnPrint.Enabled = false;
                    btnSave.Enabled = false;
                    btnSaveExit.Enabled = false;
                    ClsGeneral.EnabledButton(new Button[] { btnPrint, btnSave, btnSaveExit }, false);
                }
                else
                {
                    btnPrint.Enabled = true;
                    btnSave.Enabled = true;
                    btnSaveExit.Enabled = true;
                    ClsGeneral.EnabledButton(new Button[] { btnPrint, btnSave, btnSaveExit }, true);
                }

            }
        }

        private void txtDriverName_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    // The global record id is set from the global driver id, but getData("") below
                    // still reads the id from dgvList's current row, not from this value.
                    GlobalData.GlobalVariables.iRecord = Convert.ToInt64(GlobalData.GlobalVariables.DriverID);
                    getData("");
                }
            }
            catch (Exception Ex)
            {
                Validation.v.MsgBox(Ex.Message);
                GARLADOR.BLL.Errorlog.WriteError("ChargeAccGroup", "txtDriverName_KeyDown", Ex.Message, Ex);
            }

        }

        public void dgvList_gridEvent(object sender, EventArgs e)
        {
            try
            {
                getData("");

            }
            catch (Exception Ex)
            {
                Validation.v.MsgBox(Ex.Message);
                GARLADOR.BLL.Errorlog.WriteError("ChargeAccGroup", "dgvList_gridEvent", Ex.Message, Ex);
            }
        }


        /// <summary>
        /// An empty Recordid means "take the RecordId cell of dgvList's current row". With no
        /// current row, the null access throws, and the catch shows and logs the message. Only the
        /// first returned row is used. If the lookup finds nothing, the mode switches to edit but
        /// the fields keep their old values.
        /// </summary>
        public void getData(string Recordid)
        {
            try
            {
                grpGroupDetails.Visible = true;
                grpDisplay.Visible = false;
                dgvList.Visible = false;

                // Colouring Edit LightBlue is what makes a later save() call Update with iRecord.
                btnEdit.BackColor = Color.LightBlue;
                btnAdd.BackColor = Color.Empty;
                btnDesplay.BackColor = Color.Empty;
                btnEdit.Enabled = true;
                ClsGeneral.EnabledButton(new Button[] { btnAdd, btnEdit, btnDesplay }, true);
                ClsGeneral.SelectedButton(btnEdit);
                DataTable dtGetData = new DataTable();
                if (Recordid == "")
                    dtGetData = objGroup.GetID(dgvList.CurrentRow.Cells["RecordId"].Value.ToString());
                else
                    dtGetData = objGroup.GetID(Recordid);

                if (dtGetData.Rows.Count > 0)
                {
                    this.iRecord = Convert.ToInt64(dtGetData.Rows[0]["RecordID"]);
                    txtGroupName.Text = dtGetData.Rows[0]["Group Name"].ToString();
                    txtAddress.Text = dtGetData.Rows[0]["Address"].ToString();
                    txtCity.Text = dtGetData.Rows[0]["City"].ToString();
                    // An empty state falls back to index 0, the "Select" row added by ComboFiller.
                    if (string.IsNullOrEmpty(dtGetData.Rows[0]["State"].ToString()))
                    {
                        cmbState.SelectedIndex = 0;
                    }
                    else
                    {
                        cmbState.SelectedValue = dtGetData.Rows[0]["State"].ToString();
                    }
                    txtZip.Text = dtGetData.Rows[0]["Zip"].ToString();
                    txtPhoneNo.Text = dtGetData.Rows[0]["Phone"].ToString();
                    txtEmail.Text = dtGetData.Rows[0]["Email"].ToString();
                    // Stored card and CVV values are encoded, so they are decoded here for display
                    // behind the '*' password masks.
                    txtCreditCard.Text = ClsGeneral.DecodePassword(dtGetData.Rows[0]["CreditCard"].ToString());
                    txtCVV.Text = ClsGeneral.DecodePassword(dtGetData.Rows[0]["CvvNo"].ToString());

                    // A blank expiry shows the current date and time rather than leaving the
                    // previous value.
                    dtpExpiry.Value = Convert.ToDateTime(dtGetData.Rows[0]["Exp_Date"].ToString() == "" ? ClsGeneral.CurrentDateTime.ToString() : dtGetData.Rows[0]["Exp_Date"].ToString());
                    txtRemark.Text = dtGetData.Rows[0]["Remark"].ToString();
                    // The stored status string is used directly as the combo index: "0" selects
                    // "No", "1" selects "Yes", and a blank selects "No". A value above 1 throws
                    // and ends up in the catch.
                    cmbStatus.SelectedIndex = Convert.ToInt32(dtGetData.Rows[0]["Status"].ToString() == "" ? "0" : dtGetData.Rows[0]["Status"].ToString());
                    
                    // A blank billing mode maps to 0, the recordid of the "Select" row, so the
                    // save check will then ask for a billing mode.
                    cmbBillingMode.SelectedValue = Convert.ToInt32(dtGetData.Rows[0]["BillingMode"].ToString() == "" ? "0" : dtGetData.Rows[0]["BillingMode"].ToString());
                    txtGroupName.Focus();
                    txtGroupName.SelectAll();
                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                GARLADOR.BLL.Errorlog.WriteError("GARLADOR.ChargeAccGroup", "getData", ex.Message, ex);
            }
        }

        private void DefaultSettings()
        {
            try
            {
                txtGroupName.Focus();
                txtGroupName.Select();
            }
            catch (Exception Ex)
            {
                Validation.v.MsgBox(Ex.Message);
                GARLADOR.BLL.Errorlog.WriteError("GARLADOR.ChargeAccGroup", "DefaultSettings", Ex.Message, Ex);
            }

        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                // Checks run in a fixed order and only the first failure is reported: group name,
                // then billing mode, then email.
                if (txtGroupName.Text.Trim() == string.Empty)
                {
                    Validation.v.MsgBox("Please Enter Group Name..!!");
                    txtGroupName.Focus();
                    txtGroupName.SelectAll();
                }
                else if (cmbBillingMode.SelectedIndex == 0)
                {
                    Validation.v.MsgBox("Please Select Billing Mode..!!");
                    cmbBillingMode.Focus();
                    cmbBillingMode.SelectAll();
                }
                else if (cmbBillingMode.SelectedValue.ToString().Trim() == "885" && txtEmail.Text.Trim() == "")
                {
                    Validation.v.MsgBox("Invalid Email ID..!!");
                    txtEmail.Focus();
                    txtEmail.SelectAll();
                }
                else
                {
                    // save() already clears the fields on success; blankfield here sets the same
                    // defaults again.
                    save();
                    if (isSaved)
                        blankfield();
                }
            }
            catch (Exception Ex)
            {
                Validation.v.MsgBox(Ex.Message);
                GARLADOR.BLL.Errorlog.WriteError("GARLADOR.ChargeAccGroup", "btnSave_Click", Ex.Message, Ex);
            }
        }

        /// <summary>
        /// Same checks as btnSave_Click. The form closes only when validation passes and the save
        /// returns Success.
        /// </summary>
        private void btnSaveExit_Click(object sender, EventArgs e)
        {
            try
            {
                if (txtGroupName.Text.Trim() == string.Empty)
                {
                    Validation.v.MsgBox("Please Enter Group Name..!!");
                    txtGroupName.Focus();
                    txtGroupName.SelectAll();
                }
                else if (cmbBillingMode.SelectedIndex == 0)
                {
                    Validation.v.MsgBox("Please Select Billing Mode..!!");
                    cmbBillingMode.Focus();
                    cmbBillingMode.SelectAll();
                }
                else if (cmbBillingMode.SelectedValue.ToString().Trim() == "885" && txtEmail.Text.Trim() == "")
                {
                    Validation.v.MsgBox("Invalid Email ID..!!");
                    txtEmail.Focus();
                    txtEmail.SelectAll();
                }
                else
                {
                    // isSaved is reset inside save(), so a failed or unmatched save leaves the
                    // form open.
                    save();
                    if (isSaved)
                    {
                        blankfield();
                        this.Close();
                    }
                }
            }
            catch (Exception Ex)
            {
                Validation.v.MsgBox(Ex.Message);
                GARLADOR.BLL.Errorlog.WriteError("GARLADOR.ChargeAccGroup", "btnSaveExit_Click", Ex.Message, Ex);
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            try
            {
                // With a list loaded, Cancel returns to display mode; with an empty grid it closes
                // the form.
                if (dgvList.Rows.Count > 0)
                {
                    txtSearch.Focus();
                    btnDesplay.BackColor = Color.LightBlue;
                    btnEdit.BackColor = Color.Empty;
                    btnAdd.BackColor = Color.Empty;
                    grpGroupDetails.Visible = false;
                    grpDisplay.Visible = true;
                    dgvList.Visible = true;
                    btnEdit.Enabled = false;
                    ClsGeneral.EnabledButton(new Button[] { btnEdit }, false);
                    ClsGeneral.EnabledButton(new Button[] { btnAdd, btnDesplay }, true);
                    ClsGeneral.SelectedButton(btnDesplay);

                }
                else
                {
                    this.Close();
                }
               
            }
            catch (Exception Ex)
            {
                Validation.v.MsgBox(Ex.Message);
                GARLADOR.BLL.Errorlog.WriteError("GARLADOR.ChargeAccGroup", "btnCancel_Click", Ex.Message, Ex);
            }
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            this.Close();

        }

        private void btnDisplay_Click_1(object sender, EventArgs e)
        {
            try
            {
                // Only an empty string is rejected here. Text of only spaces passes, and
                // GroupRecord then trims it to "" and lists every group.
                if (string.IsNullOrEmpty(txtSearch.Text))
                {
                    Validation.v.MsgBox("Please Enter Group Name..!!");
                    txtSearch.Focus();
                }
                else
                {
                    GroupRecord();
                }

            }
            catch (Exception Ex)
            {
                Validation.v.MsgBox(Ex.Message);
                GARLADOR.BLL.Errorlog.WriteError("GARLADOR.ChargeAccGroup", "btnDisplay_Click_1", Ex.Message, Ex);
            }

        }

        private void GroupRecord()
        {
            try
            {
                // Non-blank trimmed text searches, and a blank lists all. For example, "  abc" is
                // non-blank after trimming, yet Search receives it untrimmed as "  abc".
                DataTable dt = new DataTable();
                if (txtSearch.Text.Trim() != "")
                {
                    dt = objGroup.Search(txtSearch.Text);
                }
                else
                {
                    dt = objGroup.List();
                }
                if (dt.Rows.Count > 0)
                {
                    txtSNo.Visible = true;
                    label2.Visible = true;
                    dgvList.Visible = true;
                    // Binding the table must come before gridwidth, which looks up columns by
                    // name.
                    dgvList.DataSource = dt;
                    gridwidth();
                    txtSNo.Focus();
                    txtSNo.SelectAll();
                }
                else
                {
                    Validation.v.MsgBox("Record Not Found..!!");
                    dt.Clear();
                    dgvList.DataSource = null; // Print and Export find no earlier list
                    txtSNo.Visible = false;
                    label2.Visible = false;
                    dgvList.Visible = false;
                    txtSearch.Focus();
                    txtSearch.SelectAll();
                }
            }
            catch
            {
            }
        }

        private void btnDisplayAll_Click_1(object sender, EventArgs e)
        {

            try
            {
                // The wait cursor covers the list call; finally puts the arrow back even if
                // GroupList throws.
                Cursor.Current = Cursors.WaitCursor;
                GroupList();
            }
            catch (Exception Ex)
            {
                Validation.v.MsgBox(Ex.Message);
                GARLADOR.BLL.Errorlog.WriteError("GARLADOR.ChargeAccGroup", "btnDisplayAll_Click_1", Ex.Message, Ex);
            }
            finally
            {
                Cursor.Current = Cursors.Arrow;
            }

        }

        public void GroupList()
        {
            try
            {
                DataTable dt = new DataTable();
                dt = objGroup.List();
                if (dt.Rows.Count > 0)
                {
                    txtSNo.Visible = true;
                    label2.Visible = true;
                    dgvList.Visible = true;
                    dgvList.DataSource = dt;
                    gridwidth();
                    txtSNo.Focus();
                    txtSNo.SelectAll();
                }
                else
                {
                    // Unlike GroupRecord, DataSource is not cleared here, so an earlier list stays
                    // bound to the hidden grid and Print and Export still see it.
                    Validation.v.MsgBox("Record Not Found..!!");
                    dt.Clear();
                    txtSNo.Visible = false;
                    label2.Visible = false;
                    dgvList.Visible = false;
                    txtSearch.Focus();
                    txtSearch.SelectAll();
                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                GARLADOR.BLL.Errorlog.WriteError("GARLADOR.ChargeAccGroup", "GroupList", ex.Message, ex);
            }
        }

        /// <summary>
        /// True when the text still holds anything after dashes and spaces are removed. An empty
        /// mask such as "   -   -    " becomes "" and gives false, while "12 -3  -    " becomes
        /// "123" and gives true. A null argument throws in Replace, and the catch returns false.
        /// </summary>
        private bool MaskTextBoxNotEmpty(string str)
        {
            try
            {
                string s4 = str.Replace("-", "");
                string s5 = s4.Replace(" ", "");
                if (string.IsNullOrEmpty(s5))
                    return false;
                return true;
            }
            catch (Exception Ex)
            {
                GARLADOR.BLL.Errorlog.WriteError("GARLADOR.ChargeAccGroup", "MaskTextBoxNotEmpty", Ex.Message, Ex);
                Validation.v.MsgBox(Ex.Message);
                return false;
            }
        }

        public void save()
        {
            try
            {
                isSaved = false;
                #region Delivery Driver
                objGroup.GroupName = txtGroupName.Text;
                objGroup.Address = txtAddress.Text;
                objGroup.City = txtCity.Text;
                // SelectedValue is null if the combo was never bound; the resulting exception is
                // reported by the catch and nothing is saved.
                objGroup.State = cmbState.SelectedValue.ToString();
                objGroup.Zip = txtZip.Text;
                objGroup.Phone = txtPhoneNo.Text;
                // Card and CVV are encoded only when non-blank; a blank value is stored as an
                // empty string so that no encoded form of "" is saved.
                if (txtCVV.Text.Trim() != "")
                {
                    objGroup.CvvNo = ClsGeneral.EncodePassword(txtCVV.Text.Trim());
                }
                else
                {
                    objGroup.CvvNo = txtCVV.Text.Trim();
                }
                if (txtCreditCard.Text.Trim() != "")
                {
                    objGroup.CreditCard = ClsGeneral.EncodePassword(txtCreditCard.Text.Trim());
                }
                else
                {
                    objGroup.CreditCard = txtCreditCard.Text.Trim();
                }
                objGroup.Email = txtEmail.Text;
                // The expiry goes out as DateTime.ToString(), so its text format follows the
                // current culture.
                objGroup.Exp_Date = dtpExpiry.Value.ToString();
                // Status is stored as the combo index, "0" or "1", which is the same encoding
                // getData reads back.
                objGroup.Status = cmbStatus.SelectedIndex.ToString();
                objGroup.Remark = txtRemark.Text;
                objGroup.BillingMode = cmbBillingMode.SelectedValue.ToString();

                string retVal;
                // The mode comes from button colours alone. If neither Add nor Edit is LightBlue,
                // nothing is saved and isSaved stays false.
                if (btnAdd.BackColor == Color.LightBlue)
                {
                    // Every new group is saved as active whatever the IsActive combo shows. For an
                    // enum, GetHashCode gives its underlying integer value.
                    objGroup.Status = GARLADOR.Utils.Status.Yes.GetHashCode().ToString();

                    // The result is compared by its string name with Result.Success. Any other
                    // result leaves isSaved false, and this code shows no message for it.
                    retVal = objGroup.Add(this.objGroup).ToString();
                    if (retVal == GARLADOR.Utils.Result.Success.ToString())
                    {
                        isSaved = true;
                        Validation.v.MsgBox("Saved Successfully");
                        txtGroupName.Focus();
                        blankfield();
                    }
                 }
                else if (btnEdit.BackColor == Color.LightBlue)
                {
                    // iRecord must have been set by getData; the Edit button only turns LightBlue
                    // there.
                    objGroup.RecordID = this.iRecord;

                    retVal = objGroup.Update(this.objGroup).ToString();
                    if (retVal == GARLADOR.Utils.Result.Success.ToString())
                    {
                        isSaved = true;
                        Validation.v.MsgBox("Updated Successfully");
                        btnAdd.BackColor = Color.Empty;
                        btnEdit.BackColor = Color.Empty;
                        btnDesplay.BackColor = Color.LightBlue;
                        grpGroupDetails.Visible = false;
                        btnEdit.Enabled = false;
                        ClsGeneral.EnabledButton(new Button[] { btnEdit }, false);
                        // The SelectedButton highlight goes to Add while the colour marks Display
                        // as the active mode.
                        ClsGeneral.SelectedButton(btnAdd);
                        grpDisplay.Visible = true;
                        // Reloads the list with whatever text is still in txtSearch, so the
                        // updated row shows in the grid.
                        GroupRecord();
                        blankfield();
                        txtSearch.Focus();
                        txtSearch.SelectAll();
                    }

                }
                #endregion
            }
            catch (Exception Ex)
            {
                Validation.v.MsgBox(Ex.Message);
                GARLADOR.BLL.Errorlog.WriteError("GARLADOR.ChargeAccGroup", "save", Ex.Message, Ex);
            }
        }

        private void DeliveryDriver_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // Closes on Escape from a key-down that reaches the form; ChargeAccGroup_KeyPress
                // also closes on the Escape character.
                if (e.KeyCode == Keys.Escape)
                {
                    this.Close();
                }
            }
            catch (Exception Ex)
            {
                Validation.v.MsgBox(Ex.Message);
                GARLADOR.BLL.Errorlog.WriteError("GARLADOR.ChargeAccGroup", "DeliveryDriver_KeyDown", Ex.Message, Ex);
            }

        }

        private void txtPhoneNo_Leave(object sender, EventArgs e)
        {
            try
            {
                // Phone validation runs only when the mask holds at least one character beyond its
                // dashes and spaces.
                if (MaskTextBoxNotEmpty(txtPhoneNo.Text))
                    objValidation.PhoneValidation(txtPhoneNo);
            }
            catch (Exception Ex)
            {
                GARLADOR.BLL.Errorlog.WriteError("GARLADOR.ChargeAccGroup", "txtPhoneNo_Leave", Ex.Message, Ex);
                Validation.v.MsgBox(Ex.Message);
            }
        }

        private void txtZip_Leave(object sender, EventArgs e)
        {
            try
            {
                if (MaskTextBoxNotEmpty(txtZip.Text))
                    objValidation.ZipValidation(txtZip);
            }
            catch (Exception Ex)
            {
                GARLADOR.BLL.Errorlog.WriteError("GARLADOR.ChargeAccGroup", "txtPhoneNo_Leave", Ex.Message, Ex);
                Validation.v.MsgBox(Ex.Message);
            }

        }

        private void txtCellPhoneNo_Leave_1(object sender, EventArgs e)
        {

        }

        private void blankfield()
        {
            try
            {
                txtGroupName.Text = "";
                txtAddress.Text = "";
                txtCity.Text = "";
                // The state reset is guarded because the combo may have no items if filling
                // failed. The billing mode selection is not reset here.
                if (cmbState.Items.Count>0)
                    cmbState.SelectedIndex = 0;
                txtZip.Text = "";
                txtPhoneNo.Text = "";
                txtEmail.Text = "";
                txtCreditCard.Text = "";
                txtCVV.Text = "";
                dtpExpiry.Value =ClsGeneral.CurrentDateTime;
                txtRemark.Text = "";
                // Index 1 sets the next entry to active ("Yes").
                cmbStatus.SelectedIndex = 1;
            }
            catch (Exception Ex)
            {
                GARLADOR.BLL.Errorlog.WriteError("GARLADOR.ChargeAccGroup", "blankfield", Ex.Message, Ex);
                Validation.v.MsgBox(Ex.Message);
            }
        }

        private void gridwidth()
        {
            try
            {
                // Every column named below must exist in the bound table. A missing one throws,
                // and the widths already set stay applied.
                ClsGeneral.DgvSetting(dgvList, false, "", "SNo");
                dgvList.Columns["SNo"].Width = 25;
                // The blank-headed SNo column holds the numbers that the Find box matches against.
                dgvList.Columns["SNo"].HeaderText = "";
                dgvList.Columns["Group Name"].Width = 165;
                dgvList.Columns["Address"].Width = 210;
                dgvList.Columns["Phone"].Width = 50;
                dgvList.Columns["Status"].Width = 50;
                dgvList.Columns["Createddate"].Width = 60;

                dgvList.Columns["RecordID"].Visible = false;
                dgvList.Columns["Modifieddate"].Visible = false;
                // The encoded card and CVV columns and other detail fields stay in the table but
                // are hidden from view. getData reads the stored values again by id rather than
                // from these cells.
                dgvList.Columns["CvvNo"].Visible = false;
                dgvList.Columns["CreditCard"].Visible = false;
                dgvList.Columns["Exp_Date"].Visible = false;
                dgvList.Columns["Remark"].Visible = false;
                dgvList.Columns["Email"].Visible = false;

            }
            catch (Exception Ex)
            {
                Validation.v.MsgBox(Ex.Message);
                GARLADOR.BLL.Errorlog.WriteError("GARLADOR.ChargeAccGroup", "gridwidth", Ex.Message, Ex);
            }

        }

        private void dgvDriverList_CellClick_1(object sender, DataGridViewCellEventArgs e)
        {
            try
            {

                // RowIndex -1 is the column header row; a click on any data cell opens that row's
                // record in edit mode.
                if (e.RowIndex > -1)
                {
                    getData("");

                }
            }
            catch (Exception Ex)
            {
                Validation.v.MsgBox(Ex.Message);
                GARLADOR.BLL.Errorlog.WriteError("GARLADOR.ChargeAccGroup", "dgvDriverList_CellClick_1", Ex.Message, Ex);
            }

        }

        private void btcancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void PrintReport()
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                // Sets up the shared grid printer with the title before the preview asks
                // printDocument1 for pages.
                ClsGeneral.DgvPrinting(this.dgvList, printDocument1, "Charge Account Group Details", "", "");
                ClsGeneral.BackGroundPopup(new PrintPreviewDialog
                {
                    Document = printDocument1,
                    Width = 850,
                    Height = 600,
                    PrintPreviewControl = { Zoom = 1 }
                });
            }
            catch (Exception Ex)
            {
                Validation.v.MsgBox(Ex.Message);
                GARLADOR.BLL.Errorlog.WriteError("GARLADOR.ChargeAccGroup", "PrintReport", Ex.Message, Ex);
            }
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            try
            {
                if (dgvList.Rows.Count > 0)
                {
                    PrintReport();
                }
                else
                {
                    Validation.v.MsgBox("No Record Found");
                    txtSearch.Focus();
                }
            }
            catch (Exception Ex)
            {
                Validation.v.MsgBox(Ex.Message);
                GARLADOR.BLL.Errorlog.WriteError("GARLADOR.ChargeAccGroup", "btnPrint_Click", Ex.Message, Ex);
            }

        }

        private void printDocument1_PrintPage(object sender, PrintPageEventArgs e)
        {
            try
            {
                // Each call draws one page; HasMorePages stays false once the printer reports no
                // more rows, which ends the print or preview run.
                bool more = ClsGeneral.MyDataGridViewPrinter.DrawDataGridView(e.Graphics);
                if (more == true)
                    e.HasMorePages = true;
            }
            catch (Exception Ex)
            {
                Validation.v.MsgBox(Ex.Message);
                GARLADOR.BLL.Errorlog.WriteError("GARLADOR.ChargeAccGroup", "printDocument1_PrintPage", Ex.Message, Ex);
            }
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            try
            {
                // Marking Add LightBlue is what switches save() to objGroup.Add. Edit is disabled
                // until a record is loaded again.
                btnAdd.BackColor = Color.LightBlue;
                btnEdit.BackColor = Color.Empty;
                btnDesplay.BackColor = Color.Empty;
                grpGroupDetails.Visible = true;
                grpDisplay.Visible = false;
                dgvList.Visible = false;
                btnEdit.Enabled = false;
                ClsGeneral.EnabledButton(new Button[] { btnEdit }, false);
                ClsGeneral.EnabledButton(new Button[] { btnAdd, btnDesplay }, true);
                ClsGeneral.SelectedButton(btnAdd);
                blankfield();
                txtGroupName.Focus();
            }
            catch (Exception Ex)
            {
                Validation.v.MsgBox(Ex.Message);
                GARLADOR.BLL.Errorlog.WriteError("GARLADOR.ChargeAccGroup", "btnAdd_Click", Ex.Message, Ex);
            }

        }

        private void rdbEdit_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void btnDesplay_Click(object sender, EventArgs e)
        {
            try
            {
                btnDesplay.BackColor = Color.LightBlue;
                btnAdd.BackColor = Color.Empty;
                btnEdit.BackColor = Color.Empty;
                grpGroupDetails.Visible = false;
                grpDisplay.Visible = true;
                btnEdit.Enabled = false;
                ClsGeneral.EnabledButton(new Button[] { btnEdit }, false);
                ClsGeneral.EnabledButton(new Button[] { btnAdd, btnDesplay }, true);
                ClsGeneral.SelectedButton(btnDesplay);
                // The grid is shown again only if it still holds rows from an earlier search.
                if (dgvList.Rows.Count > 0)
                {
                    dgvList.Visible = true;
                }
            }
            catch (Exception Ex)
            {
                Validation.v.MsgBox(Ex.Message);
                GARLADOR.BLL.Errorlog.WriteError("GARLADOR.ChargeAccGroup", "btnDesplay_Click", Ex.Message, Ex);
            }
            finally
            {
                // Runs even after an exception, so focus always lands in the search box.
                txtSearch.Focus();
                txtSearch.Select();
            }
        }

        private void btnEdit_Click(object sender, EventArgs e)
        {
            try
            {

                // Reads the grid's current row, which is the row last clicked or found.
                getData("");
            }
            catch (Exception Ex)
            {
                Validation.v.MsgBox(Ex.Message);
                GARLADOR.BLL.Errorlog.WriteError("GARLADOR.ChargeAccGroup", "btnEdit_Click", Ex.Message, Ex);
            }

        }
        private void txtSNo_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Only digits and control characters reach the box; Enter ('\r') is a control
            // character, so it gets through and is handled below.
            e.Handled = !(Char.IsDigit(e.KeyChar) || Char.IsControl(e.KeyChar));
            if (e.KeyChar == '\r')
            {
                // The find runs only while the grid is visible and has child controls; otherwise
                // focus goes back to the search box.
                if (dgvList.Controls.Count > 0 && dgvList.Visible == true)
                {
                    // The row count is set before Search_SNo so that it can check the typed number
                    // against it.
                    ClsGeneral.MaxRowCount = dgvList.Rows.Count;
                    if (ClsGeneral.Search_SNo(txtSNo))
                    {
                        foreach (DataGridViewRow row in dgvList.Rows)
                        {
                            // Each row whose SNo text equals the accepted number calls getData. If
                            // several rows match, the last one loaded is the one left in the
                            // fields.
                            if (ClsGeneral.SearchSNo == row.Cells["SNo"].Value.ToString())
                            {
                                this.getData(row.Cells["RecordId"].Value.ToString());
                            }
                        }
                    }
                    txtSNo.Focus();
                    txtSNo.SelectAll();
                }
                else
                {
                    txtSearch.Focus();
                    txtSearch.SelectAll();
                }
            }
        }

        private void fillCombos()
        {
            try
            {
                // Billing mode is filled before state; both combos get a "Select" row at index 0
                // with recordid "0".
                ComboFiller(cmbBillingMode, GARLADOR.Utils.MasterType.BillingMode.ToString());
                ComboFiller(cmbState, GARLADOR.Utils.MasterType.State.ToString());
            }
            catch (Exception Ex)
            {
                Validation.v.MsgBox(Ex.Message);
                GARLADOR.BLL.Errorlog.WriteError("ChargeAccGroup", "fillCombos", Ex.Message, Ex);
            }
        }

        private void ComboFiller(ComboBox cmb, string strMasterType)
        {
            try
            {
                DataTable objData = null;
                DataRow dr;
                // filter data from GlobalData only
                DataRow[] dataExist = GlobalData.GlobalVariables.DTRxMaster.Select("Type='" + strMasterType + "'");
                DataTable dataExistTable = null;
                // Clone copies only the schema. Each matching row is then copied column by column
                // into a new row, so the original rows are not touched.
                dataExistTable = GlobalData.GlobalVariables.DTRxMaster.Clone();
                foreach (DataRow item in dataExist)
                {
                    dataExistTable.Rows.Add();
                    foreach (DataColumn col in dataExistTable.Columns)
                    {
                        dataExistTable.Rows[dataExistTable.Rows.Count - 1][col.ColumnName] = item[col.ColumnName];

                    }
                }
                objData = dataExistTable;
                if (objData == null)
                    objData = objMaster.List(strMasterType);
                if (objData != null)
                {
                    dr = objData.NewRow();
                    // Inserting "Select" at index 0 makes index 0 mean "nothing chosen", which
                    // Load, blankfield and the billing mode check in the Save handlers rely on.
                    objData.Rows.InsertAt(dr, 0);
                    objData.Rows[0]["recordid"] = "0";
                    objData.Rows[0]["code"] = "Select";
                    // AcceptChanges marks the inserted row and the copied rows as unchanged before
                    // binding.
                    objData.AcceptChanges();
                    cmb.DataSource = objData;
                    // Users see the Code text, while SelectedValue gives the RecordID that save()
                    // stores for state and billing mode.
                    cmb.DisplayMember = "Code";
                    cmb.ValueMember = "RecordID";
                }
                else
                {
                    DataTable dt = null;
                    dt = new DataTable();
                    dr = dt.NewRow();
                    dt.Rows.InsertAt(dr, 0);
                    dt.Rows[0]["recordid"] = "0";
                    dt.Rows[0]["code"] = "Select";
                    dt.AcceptChanges();
                    cmb.DataSource = dt;
                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                GARLADOR.BLL.Errorlog.WriteError("ChargeAccGroup", "ComboFiller", ex.Message, ex);
            }
        }

        #region Mouse Hover Effect

        //Mouse Hover Color Change
        private void btnDisplay_Enter(object sender, EventArgs e)
        {
            // Keyboard focus on a button gets the same highlight as the mouse moving over it.
            btnDisplay_MouseEnter(sender, e);
        }

        //Mouse Hover Color Change help
        private void btnDisplay_Leave(object sender, EventArgs e)
        {
            btnDisplay_MouseLeave(sender, e);
        }

        //Mouse Hover Color Change
        private void btnDisplay_MouseEnter(object sender, EventArgs e)
        {
            ClsGeneral.MouseHoverSelect((Button)sender);
        }

        //Mouse Leave Color Change
        private void btnDisplay_MouseLeave(object sender, EventArgs e)
        {
            // Restores the look that matches the button's current Enabled state, so a disabled
            // button keeps its disabled style after the mouse leaves.
            ClsGeneral.EnabledButton(new Button[] { (Button)sender }, ((Button)sender).Enabled);
        }
        #endregion

        private void btnExport_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                if (dgvList.Rows.Count > 0)
                {
                    // The success message appears only when ExportReport returns true; otherwise
                    // this code shows nothing.
                    if (ClsGeneral.ExportReport(dgvList, "GroupList", progressBar1))
                    {
                        Validation.v.MsgBox("Report Exported Successfully..!!");
                    }
                }
                else
                {
                    Validation.v.MsgBox("No Record Found..!!");
                    txtSearch.Focus();
                }
            }
            catch (Exception Ex)
            {
                GARLADOR.BLL.Errorlog.WriteError("ChargeAccGroup", "btnExport_Click", Ex.Message, Ex);
                // The full exception text, including the stack trace, is shown here, while the
                // other handlers show only the message.
                Validation.v.MsgBox(Ex.ToString());
            }
            finally
            {
                Cursor.Current = Cursors.Arrow;
            }
        }
        #endregion

        #region KeyPress

        private void txtGroupName_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter moves focus in a fixed order: name, address, city, state, zip, phone, email,
            // billing mode, card, CVV, expiry, status, remark, then Save.
            if (e.KeyChar == '\r')
            {
                txtAddress.Focus();
                txtAddress.SelectAll();
            }
        }

        private void txtAddress_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                txtCity.Focus();
                txtCity.SelectAll();
            }
        }

        private void txtCity_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                cmbState.Focus();
            }
        }

        private void cmbState_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                txtZip.Focus();
                txtZip.SelectAll();
            }
        }

        private void txtZip_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                txtPhoneNo.Focus();
                txtPhoneNo.SelectAll();
            }
        }

        private void txtPhoneNo_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                txtEmail.Focus();
                txtEmail.SelectAll();
            }
        }

        private void txtEmail_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                cmbBillingMode.Focus();
            }
        }

        private void cmbBillingMode_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                txtCreditCard.Focus();
            }
        }

        private void txtCreditCard_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                txtCVV.Focus();
            }
        }

        private void txtCVV_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                dtpExpiry.Focus();
            }
        }

        private void dtpExpiry_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                cmbStatus.Focus();
            }
        }

        private void cmbStatus_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                txtRemark.Focus();
            }
        }

        private void txtRemark_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                btnSave.Focus();
            }
        }

        private void txtSearch_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                // Enter in the search box moves focus to Display rather than running the search,
                // so a second Enter is needed to press it.
                btnDisplay.Focus();
            }
        }

        private void ChargeAccGroup_KeyPress(object sender, KeyPressEventArgs e)
        {
            // 27 is the Escape character code.
            if (e.KeyChar ==27)
            {
                this.Close();
            }
        }

        private void btnShowCC_Click(object sender, EventArgs e)
        {
            // The password check is offered only when a card number is present.
            if (txtCreditCard.Text != "")
            {
                Inventory.VerifyCredential vc = new Inventory.VerifyCredential();
                // resp is cleared first, so only a successful check in the dialog can unmask the
                // fields.
                vc.resp = false;
                ClsGeneral.FormSetting(vc);
                vc.txtPassword.Focus();
                vc.txtPassword.Select();
                ((Label)vc.Controls.Find("lblVerify", true)[0]).Text = "To Edit CreditCard.. Verify password";
                ((Label)vc.Controls.Find("lblVerify", true)[0]).ForeColor = Color.Blue;
                vc.FormBorderStyle = FormBorderStyle.Fixed3D;
                ClsGeneral.BackGroundPopup(vc);
                // vc.resp is read right after BackGroundPopup, which relies on that call returning
                // only after the dialog closes. Both card and CVV are unmasked together, and
                // nothing in this code masks them again.
                if (vc.resp)
                {
                    txtCreditCard.PasswordChar = '\0';
                    txtCVV.PasswordChar = '\0';
                }
            }
        }

        private void dgvList_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            try
            {
                // Column-header clicks apply the shared sort setting; any error from it is
                // ignored.
                ClsGeneral.DgvSortingSetting(dgvList);
            }
            catch
            { }
        }
        #endregion
    }
}
