/*
 * A Windows form that adds, edits, lists and soft-deletes application users stored through the
 * Admins business object. The form has three modes: add, edit and display. Which mode is active is
 * kept only in the BackColor of btnAdd, btnEdit and btnDisplay; LightBlue marks the active one,
 * and save, validation and the result messages all branch on that colour. GlobalVariables.iRecord
 * holds the record being edited: getID fills it, ValidateForm reads it when checking access codes,
 * and saveuser reads it when updating. Picking a grid row or typing a serial number loads that
 * user into the entry panels. Saving or deleting switches the form back to the list and rebinds
 * the grid.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using GlobalData;
using GARLADOR.BLL;
using GARLADOR.Utils;
namespace GARLADOR
{
    public partial class AddNewUser : Form
    {
        #region Define variable
        /// <summary>
        /// One Admins instance is reused for listing, searching, loading, saving and status
        /// changes, so any property not assigned in a given save keeps the value from the previous
        /// one.
        /// </summary>
        Admins objAdmins = new Admins();
        Validation objValidation = new Validation();
        NumericTextBox objNumericTextBox = new NumericTextBox();
        /// <summary>
        /// Holds the grid's current data source; BindGrid replaces it on every list or search.
        /// </summary>
        DataTable dt = new DataTable();
        Master objMaster = new Master();
        private Control[] Allctrls;
        /// <summary>
        /// Holds the single user row that getID loads for editing.
        /// </summary>
        DataTable dtRecord = new DataTable();
        /// <summary>
        /// Holds the rights level returned for this form. It stays empty for the ADMIN user,
        /// because CheckUserRights returns before querying. AddNewUser_Load reads "ReadOnly" from
        /// it to disable saving and deleting.
        /// </summary>
        public string Flag = "";
        #endregion

        #region Constructor
        /// <summary>
        /// Checks the user's rights before building any controls. When access is refused,
        /// InitializeComponent is skipped and Close is called, so none of the designer fields are
        /// created for that instance.
        /// </summary>
        public AddNewUser()
        {
            try
            {
                //check user rights for this form
                this.Tag = CheckUserRights();
                // Tag stores the boolean result from CheckUserRights so the check is kept on the
                // form.
                if (!(bool)this.Tag)
                { this.Close(); }
                else
                {
                    InitializeComponent();
                }
            }
            catch (Exception ex)
            {
                // An exception here is shown to the user and also written to the error log; the
                // other handlers follow the same pattern.
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("AddNewUser", "AddNewUser", ex.Message, ex);            
            }
        }
        
        /// <summary>
        /// Save works only in add or edit mode, judged by the LightBlue colour on btnAdd or
        /// btnEdit. In display mode the user is told to pick Add or Edit first, and nothing is
        /// saved.
        /// </summary>
        private void btnUSave_Click_1(object sender, EventArgs e)
        {
            
            try
            {
                if (btnAdd.BackColor == System.Drawing.Color.LightBlue ||
                    btnEdit.BackColor == System.Drawing.Color.LightBlue)
                {
                    
                    // If Validate Successfully
                    if (ValidateForm())
                    {
                        // saveuser reports success or failure only through message boxes and
                        // returns nothing.
                        saveuser();
                    }
                }
                else
                {
                    objValidation.MsgBox("Check add/edit button.");
                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("AddNewUser", "btnUSave_Click_1", ex.Message, ex);
            }
        }
       
        #endregion

        #region Validate

        /// <summary>
        /// Checks the entry fields in a fixed order and stops at the first failure, showing a
        /// message and moving focus to the bad field. The order is last name, first name, initials,
        /// user type, the password pair when it is enabled, and then the access code. Returns true
        /// only when every check passes. Any exception is logged and counts as a failure.
        /// </summary>
        private bool ValidateForm()
        {
            try
            {
                if (string.IsNullOrEmpty(txtLName.Text.Trim()))
                    {
                        Validation.v.MsgBox("Invaild last name");
                        txtLName.Focus();
                        return false;
                    }

                    if (string.IsNullOrEmpty(txtFName.Text.Trim()))
                    {
                        Validation.v.MsgBox("Invaild first name");
                        txtFName.Focus();
                        return false;
                    }

                    // txtUserId holds the RPH initials: its label reads "RPH Initials", and
                    // saveuser stores its text as both Rph_Initials and UserID.
                    if (string.IsNullOrEmpty(txtUserId.Text.Trim()))
                    {
                        Validation.v.MsgBox("Invaild RPH");
                        txtUserId.Focus();
                        return false;
                    }

                    // Index 0 is the first NewUserType value listed by fillCombos, and it is
                    // refused as a user type.
                    if (cmbUserType.SelectedIndex == 0)
                    {
                        Validation.v.MsgBox("Invaild Usertype");
                        cmbUserType.Focus();
                        return false;
                    }

                    // The password pair is checked only while txtPwd is enabled. GetData disables
                    // it for anyone not logged in as ADMIN, so their edits skip these checks. Both
                    // values are trimmed before they are compared.
                    if (txtPwd.Enabled)
                    {

                        if (string.IsNullOrEmpty(txtPwd.Text.Trim()))
                        {
                            Validation.v.MsgBox("Invaild password");
                            txtPwd.Focus();
                            return false;
                        }
                        if (string.IsNullOrEmpty(txtConfirmPwd.Text.Trim()))
                        {
                            Validation.v.MsgBox("Invaild Confirm password");
                            txtConfirmPwd.Focus();
                            return false;
                        }
                        if (txtConfirmPwd.Text.Trim() != txtPwd.Text.Trim())
                        {
                            Validation.v.MsgBox("Invaild Confirm password");
                            txtConfirmPwd.Focus();
                            return false;
                        }
                    }

                    // The access code must be present and numeric. txtAccessCode is limited to 6
                    // characters by the designer.
                    if (txtAccessCode.Text.Trim() == "" || !ClsGeneral.IsNumeric(txtAccessCode.Text.Trim()))
                    {
                        Validation.v.MsgBox("Invalid Access code..!! \r\n Enter Numbers Only..!!");
                        txtAccessCode.Focus();
                        txtAccessCode.Select();
                        return false;
                    }
                    if (txtAccessCode.Text.Trim() != "")
                    {
                        // Any row in rx_user with the same access code makes the code a duplicate.
                        // Single quotes are doubled so the value stays inside the SQL string
                        // literal.
                        string accessCodeQuery = "select * from rx_user where accesscode='" + txtAccessCode.Text.Trim().Replace("'", "''") + "'";
                        // In edit mode the user's own row is left out, using the RecordID in
                        // GlobalVariables.iRecord. Without this, re-saving a user with an
                        // unchanged code would always report it as already taken.
                        if (btnEdit.BackColor == System.Drawing.Color.LightBlue)
                        {
                            accessCodeQuery += " and RecordID <> " + GlobalVariables.iRecord;
                        }

                        // Any row returned means another user already holds this access code.
                        DataTable DTAcode = DB.GetData(accessCodeQuery);

                        if (DTAcode.Rows.Count > 0)
                        {
                            Validation.v.MsgBox("This Access Code Already exist..!!");
                            txtAccessCode.Focus();
                            txtAccessCode.Select();
                            return false;
                        }
                    }

                    return true;
              

            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("AddNewUser", "ValidateForm", ex.Message, ex);
                return false;
            }
        }

        /// <summary>
        /// Fills dgvSearch from Admins.List when the search box is empty, or from Admins.Search
        /// with the box's text otherwise.
        /// </summary>
        private void BindGrid()
        {
            try
            {
                // An empty search box lists every user, while any text runs Search. The grid is
                // shown and resized only when rows come back; with no rows it is emptied.
                dt = objAdmins.List();
                if (!string.IsNullOrEmpty(txtPSearch.Text.ToString()))
                {
                    dt = objAdmins.Search(txtPSearch.Text);
                }
                else
                {
                    dt = objAdmins.List();
                }

                // The data source is assigned before the row count is checked, so an empty result
                // still replaces the previous rows.
                dgvSearch.DataSource = dt;
                if (dt.Rows.Count > 0)
                {
                    grpList.BringToFront();
                    dgvSearch.BringToFront();
                    dgvSearch.Visible = true;
                    // Column setup runs only when rows exist, because SetGridColumnWidth addresses
                    // columns by name.
                    SetGridColumnWidth();
                    txtPSearch.Focus();
                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("AddNewUser", "BindGrid", ex.Message, ex);
            }
        }

        #endregion

        #region Setting Grid and Default Setting

        /// <summary>
        /// Keeps the email and password boxes in the case the user types. Other boxes get upper
        /// case from txtPSearch_Enter when they are focused.
        /// </summary>
        private void DefaultSetting()
        {
            try
            {
                txtUEmail.CharacterCasing = CharacterCasing.Normal;
                txtUEmail.ForeColor = System.Drawing.Color.Blue;
                txtConfirmPwd.CharacterCasing = CharacterCasing.Normal;
                txtPwd.CharacterCasing = CharacterCasing.Normal;
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("AddNewUser", "DefaultSetting", ex.Message, ex);
            }
        }

        /// <summary>
        /// Applies the shared grid style with "Sno" as the serial column, sets fixed widths and
        /// hides columns by name. Every named column must exist in the table from List or Search; a
        /// missing name throws, and the exception is caught, shown and logged.
        /// </summary>
        private void SetGridColumnWidth()
        {
            try
            {
                ClsGeneral.DgvSetting(dgvSearch, false, "", "Sno");

                // PCChargeUserID, RecordID, State_license and UserName stay in the data so row
                // handlers can read them, but they are hidden from view.
                dgvSearch.Columns["PCChargeUserID"].Visible = false;
                dgvSearch.Columns["Sno"].Width = 30;
                dgvSearch.Columns["Name"].Width = 100;
                dgvSearch.Columns["RPH Initial"].Width = 80;
                dgvSearch.Columns["Address"].Width = 115;
                dgvSearch.Columns["EmailID"].Width = 100;
                dgvSearch.Columns["Status"].Width = 45;

                dgvSearch.Columns["RecordID"].Visible = false;
                dgvSearch.Columns["State_license"].Visible = false;
                dgvSearch.Columns["UserName"].Visible = false;

            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("AddNewUser", "SetGridColumnWidth", ex.Message, ex);
            }
        }

        #endregion

        #region Save/update/Delete the Record and Varify login and Fill all combos

        /// <summary>
        /// Copies every entry field into objAdmins and then calls Add in add mode or Update
        /// otherwise. Success, duplicate and any other result are told apart by comparing the
        /// returned string with the Result names. On success the form moves to display mode and the
        /// grid is rebound.
        /// </summary>
        private void saveuser()
        {
            try
            {
                //// if add button pressed then don't set record id else set record id.
                if (btnEdit.BackColor == System.Drawing.Color.LightBlue)
                {
                    // RecordID is set only in edit mode, taken from the record that getID loaded
                    // into GlobalVariables.iRecord.
                    objAdmins.RecordID = Convert.ToInt64(GlobalVariables.iRecord);
                }
                objAdmins.FirstName = txtFName.Text.Trim();
                objAdmins.Pass = txtPwd.Text.Trim();
                // The same initials text is stored as both Rph_Initials and UserID.
                objAdmins.Rph_Initials = txtUserId.Text.Trim();
                objAdmins.AccesCode = txtAccessCode.Text.Trim();
                // cmbUserType is bound to the NewUserType values, so SelectedValue is an enum
                // value. Its name is parsed back to the enum and stored as the underlying integer;
                // a member whose value is 2 is saved as 2.
                objAdmins.UserType = Convert.ToInt32((NewUserType)Enum.Parse(typeof(NewUserType), cmbUserType.SelectedValue.ToString()));
                
                objAdmins.Address = txtUAddress.Text.Trim();
                objAdmins.EmailID = txtUEmail.Text.Trim();

                // Active is saved as "1" and inactive as "0". Deletion uses "2" through
                // UpdateStatus instead.
                if (chkActiveUser.Checked)
                {
                    objAdmins.Status = "1";
                }
                else
                {
                    objAdmins.Status = "0";
                }



                // Username is set only when the logged-in user is ADMIN; otherwise objAdmins keeps
                // whatever value it already had.
                if (GlobalVariables.UserId.ToUpper() == "ADMIN") { objAdmins.Username = "Admin".ToUpper(); }

                objAdmins.Fax = txtFax.Text.Trim();
                objAdmins.UserID = txtUserId.Text.Trim();
                objAdmins.Social_Security = txtUSoSecurityNo.Text.Trim();
                objAdmins.LastName = txtLName.Text.Trim();
                objAdmins.Phone = txtPhone.Text.Trim();
                objAdmins.City = txtCity.Text.Trim();

                // Index 0 is the "Select" row that ComboFiller inserts, so an unchosen state is
                // saved as "0" rather than as a state RecordID.
                if (cmbState.SelectedIndex > 0)
                {
                    objAdmins.State = cmbState.SelectedValue.ToString();
                }
                else objAdmins.State = "0";
                

                objAdmins.Zip = txtZip.Text.Trim();
                // With nothing chosen, this is "0" from the placeholder row that fillPcChargeUser
                // inserts.
                objAdmins.PCChargeUserID=cmbPCChargeUser.SelectedValue.ToString();

                

                string r = "";

                if (btnAdd.BackColor == System.Drawing.Color.LightBlue)
                {
                    r = objAdmins.Add(objAdmins);
                }
                else
                    r = objAdmins.Update(objAdmins);

                // Add and Update return a status string; it is matched against the Result enum
                // names as text.
                if (Result.SUCCESS.ToString() == r)
                {
                    // if it is current user and update his details then we must set that user values at global variables
                    if (GlobalVariables.UserRID.ToString() == objAdmins.RecordID.ToString())
                    {
                        // set again global variables
                        GlobalVariables.UserId = objAdmins.Rph_Initials;
                    }

                    if (btnAdd.BackColor == System.Drawing.Color.LightBlue)
                    {
                        objValidation.MsgBox("User Added Successfully.");
                        BlankField();
                        txtLName.Focus();
                    }
                    else
                    {
                        objValidation.MsgBox("User Updated Successfully.");
                    }
                    // After any successful save the form switches to display mode: details hidden,
                    // list shown, Display highlighted and Edit disabled. The grid is then rebound
                    // and the fields cleared.
                    grpUserDetails.Visible = false;
                    grpList.Visible = true;
                    btnDisplay.BackColor = System.Drawing.Color.LightBlue;
                    btnAdd.BackColor = System.Drawing.Color.Empty;
                    btnEdit.BackColor = System.Drawing.Color.Empty;
                    btnEdit.Enabled = false;
                    ClsGeneral.EnabledButton(new Button[] { btnEdit }, false);
                    BindGrid();
                    BlankField();
                    txtPSearch.Focus();
                }
                else if (Result.DUPLICATE.ToString() == r)
                {
                    objValidation.MsgBox("User already exists");
                }
                else
                {
                    // Any other return value is shown as it is, and an empty one is shown as
                    // "Unknown Error".
                    objValidation.MsgBox(String.IsNullOrEmpty(r) ? "Unknown Error" : r);
                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("AddNewUser", "saveuser", ex.Message, ex);
            }
        }
        
        /// <summary>
        /// Fills the State combo from the cached master data. The user-type combo is bound straight
        /// to the NewUserType enum values, so its indexes follow the enum's declaration order.
        /// </summary>
        private void fillCombos()
        {
            try
            {
                 ComboFiller(cmbState, MasterType.State.ToString());

                 cmbUserType.DataSource = Enum.GetValues(typeof(GARLADOR.Utils.NewUserType));
                 cmbUserType.DisplayMember = Enum.GetValues(typeof(GARLADOR.Utils.NewUserType)).ToString();

            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("AddNewUser", "fillCombos", ex.Message, ex);
            }
        }

        /// <summary>
        /// Builds a combo list from the rows of GlobalVariables.DTRxMaster whose Type matches
        /// strMasterType. A "Select" row with recordid "0" is put at index 0, and the combo shows
        /// Code while returning RecordID as its value.
        /// </summary>
        private void ComboFiller(ComboBox cmb, string strMasterType)
        {
            try
            {

                DataTable dt = null;
                // strMasterType is placed inside a DataTable filter expression, so it must not
                // contain a single quote.
                var tempMaster = GlobalVariables.DTRxMaster.Select("Type='" + strMasterType + "'");
                DataTable TransferedtempMaster = null;
                // Clone copies only the schema. Each matching row is then copied column by column
                // into a new row, so the combo never binds to the shared cached table itself.
                TransferedtempMaster = GlobalVariables.DTRxMaster.Clone();
                foreach (DataRow dr in tempMaster)
                {
                    TransferedtempMaster.Rows.Add();
                    foreach (DataColumn dc in TransferedtempMaster.Columns)
                    {
                       TransferedtempMaster.Rows[TransferedtempMaster.Rows.Count - 1][dc.ColumnName ] = dr[dc.ColumnName];
                    }
                    
                }
                dt = TransferedtempMaster;

                if (dt == null)
                    dt = objMaster.List(strMasterType);
                if (dt != null)
                {
                    DataRow dr = dt.NewRow();
                    // The placeholder is inserted at position 0. ValidateForm, saveuser and
                    // BlankField all treat index 0 as "nothing chosen".
                    dt.Rows.InsertAt(dr, 0);
                    dt.Rows[0]["recordid"] = "0";
                    dt.Rows[0]["code"] = "Select";
                    // AcceptChanges marks the inserted row as unchanged, so the placeholder is not
                    // seen as a pending edit.
                    dt.AcceptChanges();

                    cmb.DataSource = dt;

                    cmb.DisplayMember = "Code";
                    cmb.ValueMember = "RecordID";

                }
                else
                {
                    DataTable dtable = null;
                    dtable = new DataTable();
                    DataColumn dcolumn = new DataColumn();
                    DataColumn dcolumn2 = new DataColumn();

                    dtable.Columns.Add(dcolumn);
                    dtable.Columns.Add(dcolumn2);

                    DataRow dr = dtable.NewRow();
                    dtable.Rows.InsertAt(dr, 0);
                    dtable.Rows[0]["recordid"] = "0";
                    dtable.Rows[0]["code"] = "Select";
                    dtable.AcceptChanges();

                    cmb.DataSource = dtable;
                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("AddNewUser", "ComboFiller", ex.Message, ex);
            }
        }
        #endregion

        #region From Events
        /// <summary>
        /// Loads the record held in GlobalVariables.iRecord into the entry panels, because an empty
        /// id leaves that global unchanged.
        /// </summary>
        private void dgvSearch_GridEvent(object sender, EventArgs e)
        {
            try
            {
                GetData("");
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("AddNewUser", "dgvSearch_GridEvent", ex.Message, ex);
            }
        }

        /// <summary>
        /// user for Edit
        /// </summary>
        /// <param name="Recordid"></param>

        private void GetData(string Recordid)
        {
            try
            {
                // Switches the form to edit mode and loads a user. An empty Recordid reloads
                // whatever record GlobalVariables.iRecord already points to. The password fields
                // disabled here for non-ADMIN users are enabled again only by btnAdd_Click.
                txtUserId.ReadOnly = false;
                // Password fields are editable only by the administrator
                if (GlobalVariables.LoggedInUserID.ToUpper() != "ADMIN")
                {
                    lblPwd.Enabled = false;
                    lblConfirmPwd.Enabled = false;
                    txtConfirmPwd.Enabled = false;
                    txtPwd.Enabled = false;
                }

                // To make visible ~ the user page and fill the user data and set focus
                visibleUser();
                // getID runs after visibleUser so that btnEdit is already highlighted.
                getID(Recordid);
                txtLName.Focus();
                txtLName.Select();
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("AddNewUser", "GetData", ex.Message, ex);
            }
        }

        #endregion

        #region Get Data from user

        /// <summary>
        /// Loads one user into the entry fields. A Recordid other than "0" or empty first replaces
        /// GlobalVariables.iRecord; otherwise the id already stored there is used. Fields are
        /// filled only when exactly one row comes back.
        /// </summary>
        public void getID(String RecordId)
        {
            try
            {
                if (RecordId != "0" && RecordId != "")
                {
                    GlobalVariables.iRecord = Convert.ToInt64(RecordId);
                }
                // Clear only empties the old table. The variable is then pointed at the table that
                // GetID returns.
                dtRecord.Clear();
                dtRecord = objAdmins.GetID(GlobalVariables.iRecord);

                // A two-column result is treated as "not found", and any other shape is read as
                // user data.
                if (dtRecord.Columns.Count != 2)
                {
                    if (dtRecord.Rows.Count == 1)
                    {
                        txtURec.Text = dtRecord.Rows[0]["RecordID"].ToString();

                        if (ClsGeneral.IsNumeric(txtURec.Text))
                        {
                            // ADMIN may always change the access code. Any other user may change
                            // it only on their own record, where the loaded RecordID equals
                            // GlobalVariables.UserRID.
                            if (GlobalVariables.LoggedInUserID.ToUpper() != "ADMIN")
                            {
                                if (txtURec.Text == GlobalVariables.UserRID)
                                {
                                    txtAccessCode.Enabled = true;
                                }
                                else
                                {
                                    txtAccessCode.Enabled = false;
                                }
                            }
                            else
                            {
                                txtAccessCode.Enabled = true;
                            }
                           
                        }

                        txtUserId.Text = dtRecord.Rows[0]["Rph_Initials"].ToString();
                        txtFName.Text = dtRecord.Rows[0]["FirstName"].ToString();
                        txtLName.Text = dtRecord.Rows[0]["LastName"].ToString();
                        txtPhone.Text = dtRecord.Rows[0]["Phone"].ToString();
                        // The UserName column goes to the hidden txtRPHInitials box.
                        txtRPHInitials.Text = dtRecord.Rows[0]["UserName"].ToString();
                        if (!string.IsNullOrEmpty(dtRecord.Rows[0]["UserType"].ToString()))
                        {
                            // UserType is stored as an integer and converted to the NewUserType
                            // name, and that name is set as the combo's text. A stored 2 selects
                            // the member whose value is 2. An empty value leaves the current
                            // selection.
                            NewUserType usertype = (NewUserType)Convert.ToInt32((Convert.ToInt32(dtRecord.Rows[0]["UserType"].ToString())));
                            cmbUserType.Text = usertype.ToString();
                        }
                       
                        txtAccessCode.Text = dtRecord.Rows[0]["AccessCode"].ToString();
                        txtUAddress.Text = dtRecord.Rows[0]["Address"].ToString();
                        txtUEmail.Text = dtRecord.Rows[0]["EmailID"].ToString();
                        txtFax.Text = dtRecord.Rows[0]["Fax"].ToString();
                        txtCity.Text = dtRecord.Rows[0]["City"].ToString();
                        if (dtRecord.Rows[0]["State"].ToString() != "")
                        {
                            // State and PCChargeUserID select their combo rows by value, using the
                            // placeholder-backed lists built at load. An empty stored value leaves
                            // the current selection.
                            cmbState.SelectedValue = dtRecord.Rows[0]["State"].ToString();

                        }
                        txtZip.Text = dtRecord.Rows[0]["Zip"].ToString();
                        txtUSoSecurityNo.Text =dtRecord.Rows[0]["State_license"].ToString();


                        if (dtRecord.Rows[0]["PCChargeUserID"].ToString() != "")
                        {
                            cmbPCChargeUser.SelectedValue = dtRecord.Rows[0]["PCChargeUserID"].ToString();
                            
                        }
                        // Status can be numeric or text. Numeric 1 means active and any other
                        // integer means inactive; as text, only "active" in any case means active.
                        if (Validation.v.IsInteger(dtRecord.Rows[0]["Status"].ToString()))
                        {
                            int status = Convert.ToInt32(dtRecord.Rows[0]["Status"].ToString());
                            if (status == 1)
                            {
                                chkActiveUser.Checked = true;
                            }
                            else
                            {
                                chkActiveUser.Checked = false;
                            }
                        }
                        else
                        {
                            string status = dtRecord.Rows[0]["Status"].ToString();
                            if (status.ToLower() == "active")
                            {
                                chkActiveUser.Checked = true;
                            }
                            else
                            {
                                chkActiveUser.Checked = false;
                            }
                        }

                    }
                }
                else
                {
                    objValidation.MsgBox("User Not Found.");
                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("AddNewUser", "getID", ex.Message, ex);
            }
        }

        #endregion

        #region Visible/unvisible User/SetColor

        /// <summary>
        /// Puts the form in edit mode: the details panels are shown, the list and grid are hidden,
        /// and btnEdit is highlighted and enabled. The height is set to 415.
        /// </summary>
        private void visibleUser()
        {
            try
            {
                // Setting this triggers grpUserDetails_VisibleChanged, which shows the user info,
                // login and address panels along with it.
                grpUserDetails.Visible = true;

                dgvSearch.Visible = false;
                grpList.Visible = false;
                btnEdit.BackColor = System.Drawing.Color.LightBlue;
                btnAdd.BackColor = System.Drawing.Color.Empty;
                btnDisplay.BackColor = System.Drawing.Color.Empty;
                btnEdit.Enabled = true;
                ClsGeneral.EnabledButton(new Button[] { btnAdd, btnDisplay, btnEdit }, true);
                ClsGeneral.SelectedButton(btnEdit);

                this.Height = 415;
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("AddNewUser", "visibleUser", ex.Message, ex);
            }
        }
        #endregion

        #region Controlling By UserRight

        /// <summary>
        /// ADMIN is allowed without a rights lookup, and Flag stays empty in that case. Other users
        /// must hold "FullAccess" or "ReadOnly" for rights entry "35"; any other value, or an
        /// exception, refuses access.
        /// </summary>
        private bool CheckUserRights()
        {
            try
            {
                if (GlobalVariables.UserId.ToUpper() == "ADMIN")
                    return true;

                Flag = ClsGeneral.GetUserRights("35");
                if (Flag != "FullAccess" && Flag != "ReadOnly")
                {
                    Validation.v.MsgBox("You are not Authorized. \n\r Please contact your Administrator");
                    return false;
                }
                return true;
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("AddNewUser", "CheckUserRights", ex.Message, ex);
                return false;
            }
        }

        #endregion


    /// <summary>
    /// Builds the PCCharge user list from the PCChargeUser table ordered by PCID, with a "Select"
    /// row of id "0" at index 0. The placeholder is written by column position because the table
    /// holds only PCID and UserName.
    /// </summary>
    private void fillPcChargeUser()
    {
        try
        {
            DataTable dt  = BLL.DB.GetData("Select PCID,UserName from PCChargeUser order by PCID");

            if (dt != null)
            {
                DataRow dr = dt.NewRow();
                dt.Rows.InsertAt(dr, 0);
                dt.Rows[0][0] = "0";
                dt.Rows[0][1] = "Select";
                dt.AcceptChanges();

                cmbPCChargeUser.DataSource = dt;
               
                // The combo shows UserName and returns PCID. saveuser stores that PCID as the
                // user's PCChargeUserID.
                cmbPCChargeUser.DisplayMember = "UserName";
                cmbPCChargeUser.ValueMember = "PCID";
            }
            else
            {
                DataTable dtable = null;
                dtable = new DataTable();
                DataColumn dcolumn = new DataColumn();
                DataColumn dcolumn2 = new DataColumn();

                dtable.Columns.Add(dcolumn);
                dtable.Columns.Add(dcolumn2);

                DataRow dr = dtable.NewRow();
                dtable.Rows.InsertAt(dr, 0);
                dtable.Rows[0][0] = "0";
                dtable.Rows[0][1] = "Select";
                dtable.AcceptChanges();

                cmbPCChargeUser.DataSource = dtable;
            }
        }
        catch (Exception ex)
        {
            Validation.v.MsgBox(ex.Message);
            Errorlog.WriteError("AddNewUser", "fillPcChargeUser", ex.Message, ex);
        }
    }

        #region Events

        /// <summary>
        /// Prepares the form in add mode. It fills the combos, then adds the runtime handlers and
        /// highlights Add. The finally block runs even if setup throws, so the focus and the
        /// ReadOnly button state are always applied.
        /// </summary>
        private void AddNewUser_Load(object sender, EventArgs e)
        {
            try
            {
                txtSNo.Visible = false;
                label4.Visible = false;
                txtAccessCode.Enabled = true;
                // The combos are filled here, before any BlankField or getID call sets their
                // SelectedIndex or SelectedValue.
                fillCombos();
                DefaultSetting();
                fillPcChargeUser();
                // These handlers are added on top of those the designer wires. txtPhone, txtFax
                // and txtZip each get the numeric key filter besides their Enter-to-next handler,
                // and the Leave validators run after the shared Leave colour handler.
                txtConfirmPwd.Leave += new EventHandler(txtConfirmPwd_Leave);
                // All three handlers use the same NumericTextBox instance, which filters the keys
                // typed into these boxes.
                txtPhone.KeyPress += new KeyPressEventHandler(objNumericTextBox.OnKeyPress);
                txtFax.KeyPress += new KeyPressEventHandler(objNumericTextBox.OnKeyPress);
                txtZip.KeyPress += new KeyPressEventHandler(objNumericTextBox.OnKeyPress);
                txtUEmail.LostFocus += new EventHandler(txtUEmail_Validate);
                txtPwd.Leave += new EventHandler(txtPwd_Validate);
                txtPhone.Leave += new EventHandler(txtPhone_Validate);
                txtFax.Leave += new EventHandler(txtFax_Validate);
                txtZip.Leave += new EventHandler(txtZip_Validate);

                toolTip1.ToolTipTitle = GlobalVariables.PharmacyName;

               
                // To focus the User name
                txtLName.Focus();

                // Show the user details panel and hide the search list
                grpUserDetails.Visible = true;
                grpList.Visible = false;
                dgvSearch.Visible = false;
                btnAdd.BackColor = System.Drawing.Color.LightBlue;
                btnEdit.Enabled = false;
                ClsGeneral.EnabledButton(new Button[] { btnEdit }, false);
                ClsGeneral.SelectedButton(btnAdd);


                // "Edit" and "Display" buttons get the default color
                btnEdit.BackColor = System.Drawing.Color.Empty;
                btnDisplay.BackColor = System.Drawing.Color.Empty;
                chkActiveUser.Checked = true;
                this.Height = 415;
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("AddNewUser", "AddNewUser_Load", ex.Message, ex);
            }
            finally
            {
                txtLName.Focus();
                txtLName.Select();
                // Flag is "ReadOnly" only for non-ADMIN users with that right. For them Save, Save
                // & Exit and Delete are disabled; everyone else gets them enabled.
                if (Flag == "ReadOnly")
                {
                    btnUSave.Enabled = false;
                    btnUSaveExit.Enabled = false;
                    btnUDelete.Enabled = false;
                    ClsGeneral.EnabledButton(new Button[] { btnUSave, btnUSaveExit, btnUDelete }, false);

                }
                else
                {
                    btnUSave.Enabled = true;
                    btnUSaveExit.Enabled = true;
                    btnUDelete.Enabled = true;
                    ClsGeneral.EnabledButton(new Button[] { btnUSave, btnUSaveExit, btnUDelete }, true);
                }
            
            }


        }

        /// <summary>
        /// Warns when the confirmation, after trimming, differs from the password and returns focus
        /// to it. An empty confirmation is not checked here; ValidateForm catches it on save.
        /// </summary>
        private void txtConfirmPwd_Leave(object sender, EventArgs e)
        {
            try
            {
                if (txtConfirmPwd.Text != "")
                {
                    if (txtConfirmPwd.Text.Trim() != txtPwd.Text.Trim())
                    {
                        objValidation.MsgBox("Password Mismatch");
                        txtConfirmPwd.Focus();
                    }
                }

            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("AddNewUser", "txtConfirmPwd_Leave", ex.Message, ex);
            }
        }

        /// <summary>
        /// Passes a non-blank password to the shared password check. A blank one is left for
        /// ValidateForm.
        /// </summary>
        private void txtPwd_Validate(object sender, EventArgs e)
        {
            try
            {
                if (txtPwd.Text.Trim() != 
                    "" && txtPwd.Text != null) 
                    objValidation.PasswordValidation(txtPwd);                
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("AddNewUser", "txtPwd_Validate", ex.Message, ex);
            }
        }

        /// <summary>
        /// Runs on every lost focus, including when the email box is empty.
        /// </summary>
        private void txtUEmail_Validate(object sender, EventArgs e)
        {
            try
            {              
                    objValidation.EmailValidation(txtUEmail);              
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("AddNewUser", "txtUEmail_Validate", ex.Message, ex);
            }
        }

        /// <summary>
        /// Shows the list panel with the grid hidden and focuses the search box.
        /// </summary>
        private void unvisibleUser()
        {
            try
            {
                txtPSearch.Focus();
                grpUserDetails.Visible = false;
                grpList.Visible = true;
                dgvSearch.Visible = false;
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("AddNewUser", "unvisibleUser", ex.Message, ex);
            }
        }
        #endregion

        #region Blank/Cancel/Delete/Save&Exit/confirm Pass length
        /// <summary>
        ///  all field blank
        /// </summary>
        private void BlankField()
        {
            // Resets every entry field to its add-mode default. The combos return to index 0 and
            // Active is checked. txtURec is cleared too, which stops Delete from acting until a
            // record is loaded again.
            try
            {
                txtCity.Text = "";
                txtConfirmPwd.Text = "";
                txtFax.Text = "";
                txtFName.Text = "";
                txtLName.Text = "";
                txtPhone.Text = "";
                txtPwd.Text = "";
                txtRPHInitials.Text = "";
                cmbState.SelectedValue = 0;
                txtUAddress.Text = "";
                txtUEmail.Text = "";
                txtURec.Text = "";
                txtUserId.Text = "";
                txtUSoSecurityNo.Text = "";
                txtZip.Text = "";
                txtAccessCode.Text = "";
                cmbUserType.SelectedIndex = 0;
                cmbPCChargeUser.SelectedIndex =0;
                chkActiveUser.Checked = true;
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("AddNewUser", "BlankField", ex.Message, ex);
            }
        }

        /// <summary>
        /// Closes the form without saving.
        /// </summary>
        private void btnUCancel_Click_1(object sender, EventArgs e)
        {
            try
            {
                this.Close();
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("AddNewUser", "btnUCancel_Click_1", ex.Message, ex);
            }
        }

        /// <summary>
        /// Deletes a user by setting its Status to "2" through UpdateStatus; the row is not
        /// removed. It needs initials in txtUserId and a RecordID in txtURec, which only getID
        /// fills, and the user must confirm. On success the form returns to display mode and the
        /// grid is rebound.
        /// </summary>
        private void btnUDelete_Click_1(object sender, EventArgs e)
        {
            try
            {
                // If Textbox "User ID" not null then delete user
                if (txtUserId.Text != "" && txtUserId.Text != null)
                {
                    if (txtURec.Text.Trim() != "")
                    {
                        // Check Opertaor for delete
                        if (objValidation.MsgBoxDelete() == DialogResult.Yes)
                        {
                            objAdmins.RecordID = Convert.ToInt64(txtURec.Text.Trim());
                            objAdmins.Status = "2";
                            String ans = objAdmins.UpdateStatus(objAdmins);
                            
                            if (ans == Result.SUCCESS.ToString())
                            {
                                objValidation.MsgBox("Record Deleted Successfully.");
                                grpUserDetails.Visible = false;
                                grpList.Visible = true;
                                btnDisplay.BackColor = System.Drawing.Color.LightBlue;
                                btnAdd.BackColor = System.Drawing.Color.Empty;
                                btnEdit.BackColor = System.Drawing.Color.Empty;
                                btnEdit.Enabled = false;
                                ClsGeneral.EnabledButton(new Button[] { btnAdd, btnDisplay },true);
                                ClsGeneral.EnabledButton(new Button[] { btnEdit },false);
                                BindGrid();
                                BlankField();
                                txtPSearch.Focus();
                            }
                            else
                            {
                                objValidation.MsgBox(String.IsNullOrEmpty(ans) ? "Unknown Error" : ans);
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("AddNewUser", "btnUDelete_Click_1", ex.Message, ex);
            }
        }

        /// <summary>
        /// Same checks as Save, followed by a close. saveuser returns nothing, so Close runs
        /// whatever message saveuser showed.
        /// </summary>
        private void btnUSaveExit_Click_1(object sender, EventArgs e)
        {
            try
            {
                // Check Operator for Edit/Add
                if (btnAdd.BackColor == System.Drawing.Color.LightBlue ||
                    btnEdit.BackColor == System.Drawing.Color.LightBlue)
                {
                    // If Validate Successfully
                    if (ValidateForm())
                    {
                        saveuser();
                        this.Close();
                    }
                }
                else
                {
                    objValidation.MsgBox("Check add/edit button.");
                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("AddNewUser", "btnUSaveExit_Click_1", ex.Message, ex);
            }
        }

        #endregion
       
        /// <summary>
        /// Clears the search text so that BindGrid lists every user. The serial-number finder is
        /// shown after the try block, so it appears even when binding fails.
        /// </summary>
        private void btnDisplayAll_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                txtPSearch.Text = string.Empty;
                BindGrid();
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("AddNewUser", "btnDisplayAll_Click", ex.Message, ex);
            }
            txtSNo.Visible = true;
            label4.Visible = true;
            txtSNo.Focus();

        }

        /// <summary>
        /// Searching needs text in the search box. After a search, focus moves to the serial-number
        /// box so a row can be opened by its number.
        /// </summary>
        private void btnsearchiconPFSearch_Click_1(object sender, EventArgs e)
        {
            try
            {
                if (txtPSearch.Text == "" || txtPSearch.Text == null)
                {
                    objValidation.MsgBox("Please Enter User Name");
                    txtPSearch.Focus();
                }
                else
                {
                    BindGrid();
                    txtSNo.Visible = true;
                    label4.Visible = true;
                    txtSNo.Focus();
                    txtSNo.SelectAll();
                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("AddNewUser", "btnsearchiconPFSearch_Click_1", ex.Message, ex);
            }
        }

        /// <summary>
        /// Escape closes the form without saving.
        /// </summary>
        private void AddNewUser_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode ==Keys.Escape)
                {
                    this.Close();
                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("AddNewUser", "AddNewUser_KeyDown", ex.Message, ex);
            }
          
        }

        /// <summary>
        /// Returns false when a masked box's text is only dashes and spaces, meaning the user typed
        /// no digits. For example, "555-123-4567" becomes "5551234567" and returns true. A null
        /// argument throws, and the catch returns false.
        /// </summary>
        private bool MaskTextBoxNotEmpty(String str)
        {
            try
            {
                String s1 = str.Replace("-", "");
                String s2 = s1.Replace(" ", "");
                if (String.IsNullOrEmpty(s2)) return false;
                return true;
            }

            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("AddNewUser", "MaskTextBoxNotEmpty", ex.Message, ex);

                return false;
            }
        
        }

        /// <summary>
        /// Phone and fax are checked only when some digits were typed, so an empty masked box is
        /// accepted.
        /// </summary>
        private void txtPhone_Validate(object sender, EventArgs e)
        {
            try
            {
                if (MaskTextBoxNotEmpty(txtPhone.Text))
                    objValidation.PhoneValidation(txtPhone);                

            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("AddNewUser", "txtPhone_Validate", ex.Message, ex);
            }
        }

        private void txtFax_Validate(object sender, EventArgs e)
        {
            try
            {
                if (MaskTextBoxNotEmpty(txtFax.Text))
                    objValidation.PhoneValidation(txtFax);

            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("AddNewUser", "txtFax_Validate", ex.Message, ex);
            }
        }

        /// <summary>
        /// The postal code is checked only when it is not blank; the designer limits it to 5
        /// characters.
        /// </summary>
        private void txtZip_Validate(object sender, EventArgs e)
        {
            try
            {
                if (txtZip.Text.Trim() != 
                   "" && txtZip.Text != null)
                    objValidation.ZipValidation(txtZip);

            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("AddNewUser", "txtZip_Validate", ex.Message, ex);
            }
        }

        /// <summary>
        /// The info, login and address panels follow grpUserDetails, so every method that toggles
        /// grpUserDetails shows or hides the whole entry form.
        /// </summary>
        private void grpUserDetails_VisibleChanged(object sender, EventArgs e)
        {
            try
            {
                // to visible/unvisible of grpUserInfo, grpLogin and grpAddress
                grpUserInfo.Visible = grpUserDetails.Visible;
                grpLogin.Visible = grpUserDetails.Visible;
                grpAddress.Visible = grpUserDetails.Visible;
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("AddNewUser", "grpUserDetails_VisibleChanged", ex.Message, ex);
            }
        }

        /// <summary>
        /// Switches to add mode with cleared fields. It enables the password pair and the access
        /// code, which GetData and getID may have disabled while editing, so a new user can always
        /// be given both.
        /// </summary>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            try
            {
                // Show the user details panel and hide the search list
                grpUserDetails.Visible = true;

                dgvSearch.Visible = false;
                grpList.Visible = false;
                btnAdd.BackColor = System.Drawing.Color.LightBlue;
                btnDisplay.BackColor = System.Drawing.Color.Empty;
                btnEdit.BackColor = System.Drawing.Color.Empty;
                btnEdit.Enabled = false;
                ClsGeneral.EnabledButton(new Button[] { btnAdd, btnDisplay }, true);
                ClsGeneral.EnabledButton(new Button[] { btnEdit }, false);
                ClsGeneral.SelectedButton(btnAdd);
                
                lblPwd.Enabled = true;
                lblConfirmPwd.Enabled = true;
                txtConfirmPwd.Enabled = true;
                txtPwd.Enabled = true;
                txtAccessCode.Enabled = true;

                txtUserId.ReadOnly = false;
                BlankField();
                txtLName.Focus();
                this.Height = 415;
                chkActiveUser.Checked = true;
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("AddNewUser", "btnAdd_Click", ex.Message, ex);
            }
        }

        /// <summary>
        /// Switches to display mode and sets the height to 510. The grid is shown only if an
        /// earlier BindGrid left rows in it; this method does not rebind.
        /// </summary>
        private void btnDisplay_Click(object sender, EventArgs e)
        {
            try
            {
                grpUserDetails.Visible = false;
                grpList.Visible = true;
                dgvSearch.Visible = true;
                btnDisplay.BackColor = System.Drawing.Color.LightBlue;
                btnAdd.BackColor = System.Drawing.Color.Empty;
                btnEdit.BackColor = System.Drawing.Color.Empty;
                btnEdit.Enabled = false;
                ClsGeneral.EnabledButton(new Button[] { btnAdd,btnDisplay }, true);
                ClsGeneral.EnabledButton(new Button[] { btnEdit }, false);
                ClsGeneral.SelectedButton(btnDisplay);
                this.Height = 510;
                txtPSearch.Focus();
                if (dgvSearch.Rows.Count>0)
                {
                    dgvSearch.Visible = true;
                }
                else
                {
                    dgvSearch.Visible = false;
                }
                

            }
            catch(Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("AddNewUser", "btnDisplay_Click", ex.Message, ex);
            }
        }

        /// <summary>
        /// Closes the form; the designer also gives btnClose the Cancel dialog result.
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Sets up printDocument1 from the grid under the title "User's List", then opens an 850 by
        /// 600 print preview at 100% zoom. The pages are drawn by printDocument1_PrintPage.
        /// </summary>
        private void PrintReport()
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                ClsGeneral.DgvPrinting(dgvSearch, printDocument1, "User's List", "", "");

                ClsGeneral.BackGroundPopup(new PrintPreviewDialog
                                 {
                                     Document = printDocument1,
                                     Width = 850,
                                     Height = 600,
                                     PrintPreviewControl = { Zoom = 1 }
                                 });
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("AddNewUser", "PrintReport", ex.Message, ex);
            }
        }

        /// <summary>
        /// Printing needs at least one grid row.
        /// </summary>
        private void btnPrint_Click(object sender, EventArgs e)
        {
            try
            { 
                if ( dgvSearch.Rows.Count > 0)
                {
                    PrintReport();
                }
            else
                {
                    Validation.v.MsgBox("Record Not Display..!!");
                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("AddNewUser", "btnPrint_Click", ex.Message, ex);
            }
        }

        /// <summary>
        /// Called once per page. DrawDataGridView draws the next part of the grid and returns true
        /// while rows remain, which asks the print system for another page.
        /// </summary>
        private void printDocument1_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
        {
            try
            {
                bool morePages = ClsGeneral.MyDataGridViewPrinter.DrawDataGridView(e.Graphics);
                if (morePages) e.HasMorePages = true;
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("AddNewUser", "printDocument1_PrintPage", ex.Message, ex);
            }
        }

        private void btnClose_Leave(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Reopens the record in GlobalVariables.iRecord, since an empty id keeps the current one.
        /// </summary>
        private void btnEdit_Click(object sender, EventArgs e)
        {
            try
            {
                GetData("");
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("AddNewUser", "btnEdit_Click", ex.Message, ex);
            }
        }

        private void txtUserId_Leave_1(object sender, EventArgs e)
        {
        }

     

        /// <summary>
        /// RowIndex is -1 for a header double-click, which is ignored. A data row opens by its
        /// hidden RecordID.
        /// </summary>
        private void dgvSearch_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (e.RowIndex > -1)
                {
                    GetData(dgvSearch.Rows[e.RowIndex].Cells["RecordID"].Value.ToString());
                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("AddNewUser", "dgvSearch_CellDoubleClick", ex.Message, ex);
            }
        }

        /// <summary>
        /// Accepts only digits and control keys. Enter opens the grid row whose serial number
        /// matches the typed value; the grid must be visible, otherwise focus goes back to the
        /// search box.
        /// </summary>
        private void txtSNo_KeyPress_1(object sender, KeyPressEventArgs e)
        {
            e.Handled = !char.IsDigit(e.KeyChar) && !char.IsControl(e.KeyChar);
            if (e.KeyChar == (char)Keys.Enter)
            {
                if (dgvSearch.Controls.Count > 0 && dgvSearch.Visible == true)
                {
                    // MaxRowCount is set before Search_SNo so the typed number can be checked
                    // against the current row count.
                    ClsGeneral.MaxRowCount = dgvSearch.Rows.Count;

                    if (ClsGeneral.Search_SNo(txtSNo))
                    {
                        foreach (DataGridViewRow dgvr in dgvSearch.Rows)
                        {
                            // DataGridView looks up column names without regard to case, so "SNo"
                            // here finds the "Sno" column styled in SetGridColumnWidth.
                            if (ClsGeneral.SearchSNo == dgvr.Cells["SNo"].Value.ToString())
                            {
                                GlobalVariables.iRecord = 0;
                                GlobalVariables.iRecord = Convert.ToInt64(dgvr.Cells["RecordId"].Value.ToString());
                                                            
                                     GetData(dgvr.Cells["RecordId"].Value.ToString());

                            }
                        }
                    }
                    else
                    {
                        txtSNo.Focus();
                        txtSNo.SelectAll();

                    }
                }
                else
                {
                    txtPSearch.Focus();
                    txtPSearch.SelectAll();
                }

            }

        }

        #region Buttons All - Mouse Enter/Mouse Leave
        /// <summary>
        /// Keyboard focus on a button gives it the same highlight as the mouse hovering over it.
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
        /// Restores the button's normal look for its current enabled state, so a disabled button
        /// does not keep the hover colour.
        /// </summary>
        private void btnDisplayAll_MouseLeave(object sender, EventArgs e)
        {
            ClsGeneral.EnabledButton(new Button[] { (Button)sender }, ((Button)sender).Enabled);
        }
        #endregion

        #region Report
        /// <summary>
        /// Exports the grid rows through the shared exporter, which reports progress on
        /// progressBar1. An empty grid gets a message instead. The wait cursor set here is reset in
        /// finally on every path.
        /// </summary>
        private void btnExport_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;

                if (dgvSearch.Rows.Count > 0)
                {
                    if (ClsGeneral.ExportReport(dgvSearch, "UserInfoReport", progressBar1))
                    { Validation.v.MsgBox("Report Exported Successfully..!!"); }
                }
                else
                {
                    Validation.v.MsgBox("No Record Found..!!");
                    txtPSearch.Focus();
                }
            }
            catch (Exception L_excep)
            {
                Errorlog.WriteError("User Info Report", "btnExport_Click", L_excep.Message, L_excep);
                Validation.v.MsgBox(L_excep.ToString());
            }
            finally
            {
                Cursor.Current = Cursors.Arrow;
            }
        }
        #endregion

        #region txtbox enter/leave
        /// <summary>
        /// Highlights the focused box and switches it to upper case. The control is looked up by
        /// name across nested panels, and the result is cast to TextBox, so only text boxes may use
        /// this handler.
        /// </summary>
        private void txtPSearch_Enter(object sender, EventArgs e)
        {
            Allctrls = this.Controls.Find(((Control)sender).Name, true);
            if (Allctrls.Length > 0)
                ClsGeneral.setctrlbackcoloronCurrentControl(Allctrls[0]);
            ((TextBox)Allctrls[0]).CharacterCasing=CharacterCasing.Upper;

        }
        /// <summary>
        /// Restores the normal background colour when focus leaves; the upper-case setting from
        /// Enter stays.
        /// </summary>
        private void txtPSearch_Leave(object sender, EventArgs e)
        {
            Allctrls = this.Controls.Find(((Control)sender).Name, true);
            if (Allctrls.Length > 0)
                ClsGeneral.setctrlbackcoloronControl(Allctrls[0]);
        }

        /// <summary>
        /// The combo boxes get the same focus highlight as the text boxes, without the casing
        /// change.
        /// </summary>
        private void cmbState_Enter(object sender, EventArgs e)
        {
            Allctrls = this.Controls.Find(((Control)sender).Name, true);
            if (Allctrls.Length > 0)
                ClsGeneral.setctrlbackcoloronCurrentControl(Allctrls[0]);
        }

        private void cmbState_Leave(object sender, EventArgs e)
        {
            Allctrls = this.Controls.Find(((Control)sender).Name, true);
            if (Allctrls.Length > 0)
                ClsGeneral.setctrlbackcoloronControl(Allctrls[0]);
        }
        #endregion

        #region txtbox Enter Keypress
        /// <summary>
        /// Enter moves focus to the search button, so a second Enter runs the search.
        /// </summary>
        private void txtPSearch_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Enter)
            {
                btnsearchiconPFSearch.Focus();
                btnsearchiconPFSearch.Select();
            }

        }

        /// <summary>
        /// Enter moves through the fields in this order: last name, first name, initials, license,
        /// user type, password, confirm password, address, phone, city, state, postal code, fax,
        /// email, active, PCCharge user and finally Save.
        /// </summary>
        private void txtLName_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Enter)
            {
                txtFName.Focus();
                txtFName.Select();
            }
        }

        private void txtFName_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Enter)
            {
                txtUserId.Focus();
                txtUserId.Select();
            }
        }       

        private void txtUserId_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Enter)
            {
                txtUSoSecurityNo.Focus();
                txtUSoSecurityNo.Select();
            }
        }

        private void txtUSoSecurityNo_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Enter)
            {
                cmbUserType.Focus();
                cmbUserType.Select();
            }
        }

        private void cmbUserType_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Enter)
            {
                txtPwd.Focus();
                txtPwd.Select();
            }
        }

        private void txtPwd_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Enter)
            {
                txtConfirmPwd.Focus();
                txtConfirmPwd.Select();
            }
        }

        private void txtConfirmPwd_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Enter)
            {
                txtUAddress.Focus();
                txtUAddress.Select();
            }
        }

        private void txtUAddress_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Enter)
            {
                txtPhone.Focus();
                txtPhone.Select();
            }
        }

        private void txtCity_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Enter)
            {
                cmbState.Focus();
                cmbState.Select();
            }
        }

        private void txtPhone_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Enter)
            {
                txtCity.Focus();
                txtCity.Select();
            }
        }               

        private void cmbState_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Enter)
            {
                txtZip.Focus();
                txtZip.Select();
            }

        } 
        
        private void txtZip_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Enter)
            {
                txtFax.Focus();
                txtFax.Select();
            }

        }

        private void txtFax_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Enter)
            {
                txtUEmail.Focus();
                txtUEmail.Select();
            }

        }

        private void txtUEmail_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Enter)
            {
                chkActiveUser.Focus();
                chkActiveUser.Select();
            }

        }

        private void chkActiveUser_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Enter)
            {
                cmbPCChargeUser.Focus();
                cmbPCChargeUser.Select();
          
            }
        }
         

        /// <summary>
        /// Enter on the last field moves focus to Save without saving.
        /// </summary>
        private void cmbPCChargeUser_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Enter)
            {
                btnUSave.Focus();
                btnUSave.Select();
            }
        }
        #endregion

        #region Dgv sorting
         /// <summary>
         /// Sorting errors are caught and dropped without any message or log entry.
         /// </summary>
         private void dgvSearch_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
    {
        try
        {
            ClsGeneral.DgvSortingSetting(dgvSearch);
        }
        catch
        {
        }
    }
         #endregion
    }
}
