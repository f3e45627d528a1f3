/*
 * Lets the signed-in user change their password, and lets the built-in admin also set an admin
 * password. On load the form looks up the user's display name, locks that box and shows the admin
 * row only for the admin. The Enter key walks focus through the boxes in order. A click on Change
 * Password runs ValidateForm, then changepassword, which hands the old and new passwords to
 * Admins.UpdatePassword and maps the returned status string to a message. A shared set of
 * Enter/Leave handlers colours the focused control and styles the buttons.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;
using GARLADOR.BLL;
using GARLADOR.Utils;
using GARLADOR;
using GlobalData;

namespace GARLADOR
{
    public partial class ChangePassword : Form
    {
        public ChangePassword()
        {
            try
            {
                // The form's Tag is set to true before any control exists. A failure while the
                // controls are built is shown and logged rather than thrown, so the caller still
                // receives a form object.
                Tag = true;
                InitializeComponent();
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                GARLADOR.BLL.Errorlog.WriteError("ChangePassword", "ChangePassword", ex.Message, ex);
            }
        }
        #region Global Variables
        Admins objAdmins = new Admins();
        Validation objValidation = new Validation();
        /// <summary>
        /// Scratch array shared by the Enter and Leave handlers. Each call overwrites it with the
        /// result of its own lookup.
        /// </summary>
        System.Windows.Forms.Control[] Allctrls;
        #endregion

        #region Methods
        #region changepassword

        /// <summary>
        /// This Method is used to Change the password of the Application
        /// </summary>
        public int flag = 0;
        /// <summary>
        /// The account is always LoggedInUserID, never the text in txtUserId, so the read-only
        /// user-name box is display only. flag is reset to 0 on every attempt and set to 1 only on
        /// success. It is public, so it can still be read from outside after Close. UpdatePassword
        /// reports its outcome as a string compared against Utils.Result names. Any other non-empty
        /// string is shown to the user as it is.
        /// </summary>
        private void changepassword()
        {
            try
            {
                string Result = "";
                flag = 0;
                // Both passwords are trimmed, so leading and trailing spaces are never part of the
                // stored password.
                Result = objAdmins.UpdatePassword(GlobalData.GlobalVariables.LoggedInUserID.Trim().ToString(), txtNewPwd.Text.Trim(), txtUOldPwd.Text.Trim());
                if (Utils.Result.Transaction_successful.ToString() == Result)
                {
                    objValidation.MsgBox("Your Password Changed Successfully");
                    flag = 1;
                    // Clearing the boxes before Close means a form instance that is reused starts
                    // empty.
                    Blankfield();
                    txtUserId.Focus();
                    this.Close();
                }
                else
                {
                    if (Utils.Result.No_Record.ToString() == Result)
                    {
                        objValidation.MsgBox("Your UserName & Password does not Match");
                    }
                    else
                    {
                        if (string.IsNullOrEmpty(Result))
                            objValidation.MsgBox("Unknown Error");
                        else
                            objValidation.MsgBox(Result);
                    }
                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                GARLADOR.BLL.Errorlog.WriteError("ChangePassword", "changepassword", ex.Message, ex);
            }
        }
        #endregion

        #region Blankfield

        /// <summary>
        /// To Reset the Control values to Blank values
        /// </summary>
        private void Blankfield()
        {
            try
            {
                // Only the three password boxes are cleared. The user name is filled once at load
                // and must survive a Clear. The admin password box is left as it is.
                txtConfirmPwd.Text = "";
                txtNewPwd.Text = "";
                txtUOldPwd.Text = "";
                txtUserId.Focus();
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                GARLADOR.BLL.Errorlog.WriteError("ChangePassword", "Blankfield", ex.Message, ex);
            }
        }
        #endregion
        #region DefaultSettings
        /// <summary>
        /// Sets the default value to all controls.
        /// </summary>
        private void DefaultSettings()
        {
            try
            {
                // Every box starts in normal casing. txtUserId_Enter switches a box to upper case
                // the first time it gets focus, and nothing switches it back.
                txtConfirmPwd.CharacterCasing = CharacterCasing.Normal;
                txtNewPwd.CharacterCasing = CharacterCasing.Normal;
                txtUserId.CharacterCasing = CharacterCasing.Normal;
                txtUOldPwd.CharacterCasing = CharacterCasing.Normal;
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                GARLADOR.BLL.Errorlog.WriteError("ChangePassword", "DefaultSettings", ex.Message, ex);
            }
        }
        #endregion
        #endregion

        #region Events
        #region btnChangePwd_Click

        /// <summary>
        /// This event is fired when the User Clicks the Button with Text 'Change Password'
        /// </summary>
        private void btnChangePwd_Click(object sender, EventArgs e)
        {
            try
            {
                // changepassword runs only after every mandatory-field and match check has passed.
                if (ValidateForm())
                {
                    changepassword();
                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                GARLADOR.BLL.Errorlog.WriteError("ChangePassword", "btnChangePwd_Click", ex.Message, ex);
            }
        }
        #endregion
        #region ValidateForm

        /// <summary>
        /// To Validate the Form for Mandatory Values and press tab functionality
        /// </summary>
        private bool ValidateForm()
        {
            try
            {
                // The checks run in visual order, and focus goes to the first box that fails. Each
                // value is trimmed first, so a box holding only spaces counts as empty.
                if (string.IsNullOrEmpty(txtUserId.Text.Trim()))
                {
                    objValidation.MsgBox("Please Enter the UserID");
                    txtUserId.Focus();
                    return false;
                }
                if (string.IsNullOrEmpty(txtUOldPwd.Text.Trim()))
                {
                    objValidation.MsgBox("Please Enter the Old Password");
                    txtUOldPwd.Focus();
                    return false;
                }
                if (string.IsNullOrEmpty(txtNewPwd.Text.Trim()))
                {
                    objValidation.MsgBox("Please Enter the New Password");
                    txtNewPwd.Focus();
                    return false;
                }
                if (string.IsNullOrEmpty(txtConfirmPwd.Text.Trim()))
                {
                    objValidation.MsgBox("Please Confirm Password");
                    txtConfirmPwd.Focus();
                    return false;
                }
                // The comparison is on trimmed text, so "ABC " and "ABC" count as the same
                // password. changepassword trims the same way, so what is stored matches what was
                // compared.
                if (txtConfirmPwd.Text.Trim() != txtNewPwd.Text.Trim())
                {
                    objValidation.MsgBox("Password Mismatch");
                    txtConfirmPwd.Focus();
                    return false;
                }
                return true;
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                GARLADOR.BLL.Errorlog.WriteError("ChangePassword", "ValidateForm", ex.Message, ex);
                // An exception during validation blocks the change instead of letting it go ahead.
                return false;
            }
        }
        #endregion
        #region btnExit_Click

        /// <summary>
        /// This event is fired when the User Clicks the Button with Text 'Exit'
        /// </summary>
        private void btnExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        #endregion
        #region btnClear_Click

        /// <summary>
        /// This event is fired when the User Clicks the Button with Text 'Clear'
        /// </summary>
        private void btnClear_Click(object sender, EventArgs e)
        {
            try
            {
                Blankfield();
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                GARLADOR.BLL.Errorlog.WriteError("ChangePassword", "btnClear_Click", ex.Message, ex);
            }
        }
        #endregion
        #region btnCancel_Click

        /// <summary>
        /// btnCancel_Click
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            // The designer also sets this button as the form's CancelButton with
            // DialogResult.Cancel, so pressing Escape triggers it as well.
            this.Close();
        }
        #endregion
        #region ChangePassword_Load

        /// <summary>
        /// ChangePassword_Load
        /// </summary>
        private void ChangePassword_Load(object sender, EventArgs e)
        {
            try
            {
                DefaultSettings();
                // The signed-in user as UpdatePassword finds it: by record id, or by user id for the
                // built-in admin (LoggedInUserID "admin").
                SqlCommand command = new SqlCommand("select isnull(Username,'') as 'Username',isnull(Rph_Initials,'') as 'Rph' from rx_user where convert(varchar(50),recordid) = @User or UserID = @User");
                command.Parameters.AddWithValue("@User", Convert.ToString(GlobalData.GlobalVariables.LoggedInUserID));
                DataTable dt = DB.GetData(command);
                if (dt.Rows.Count > 0)
                {
                    // The stored Username is preferred. When it is blank, the Rph initials are
                    // shown instead, and both columns were already wrapped in isnull by the query.
                    txtUserId.Text = dt.Rows[0]["Username"].ToString().Trim() != "" ? dt.Rows[0]["Username"].ToString().Trim() : dt.Rows[0]["Rph"].ToString().Trim();
                }
                else
                {
                    // If no row matches, the box falls back to the global UserId.
                    txtUserId.Text = GlobalData.GlobalVariables.UserId;
                }
                // The name is locked after it is filled, so the user cannot type in it. The Enter
                // key still moves focus on to the old password.
                txtUserId.ReadOnly = true;

                // These Leave handlers are added at load, after the designer's txtUserId_Leave on
                // the same boxes, so they run after the colour reset. Load runs once per form, so
                // each handler is attached only once.
                this.txtConfirmPwd.Leave += new EventHandler(txtConfirmPwd_Leave);
                this.txtNewPwd.Leave += new System.EventHandler(this.txtNewPwd_Validate);

                toolTip1.ToolTipTitle = GlobalData.GlobalVariables.PharmacyName;
                txtUOldPwd.Focus();
                txtUOldPwd.SelectAll();
                // ToUpper makes the test case-insensitive: "admin", "Admin" and "ADMIN" all show
                // the admin row.
                if (GlobalData.GlobalVariables.UserId.ToUpper() == "ADMIN")
                {
                    lblAdmin.Visible = true;
                    txtAdminPassword.Visible = true;
                    btnAdmin.Visible = true;
                }
                else
                {
                    lblAdmin.Visible = false;
                    txtAdminPassword.Visible = false;
                    btnAdmin.Visible = false;
                }

            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                GARLADOR.BLL.Errorlog.WriteError("ChangePassword", "ChangePassword_Load", ex.Message, ex);
            }
            finally
            {

            }
        }
        #endregion

        #region txtNewPwd_Validate

        /// <summary>
        /// txtNewPwd_Validate
        /// </summary>
        private void txtNewPwd_Validate(object sender, EventArgs e)
        {
            try
            {
                // Only a new password with some non-space text goes to PasswordValidation, so
                // tabbing past an empty box shows nothing.
                if ((this.txtNewPwd.Text.Trim() != "") & (this.txtNewPwd.Text != null))
                    this.objValidation.PasswordValidation(this.txtNewPwd);
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                GARLADOR.BLL.Errorlog.WriteError("ChangePassword", "txtNewPwd_Validate", ex.Message, ex);
            }

        }
        #endregion
        #region txtConfirmPwd_Leave

        /// <summary>
        /// txtConfirmPwd_Leave
        /// </summary>
        private void txtConfirmPwd_Leave(object sender, EventArgs e)
        {
            try
            {

                // An empty confirmation is let through here; ValidateForm reports it on submit. A
                // mismatch puts focus back in the box so the user can correct it.
                if (txtConfirmPwd.Text != "")
                {
                    if (txtConfirmPwd.Text.Trim() != txtNewPwd.Text.Trim())
                    {
                        objValidation.MsgBox("Password Mismatch");
                        txtConfirmPwd.Focus();
                    }
                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                GARLADOR.BLL.Errorlog.WriteError("ChangePassword", "txtConfirmPwd_Leave", ex.Message, ex);
            }

        }
        #endregion
        #region ChangePassword_KeyDown
        /// <summary>
        /// ChangePassword_KeyDown
        /// </summary>
        private void ChangePassword_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // Escape closes the form directly, the same as the Cancel button.
                if (e.KeyCode == Keys.Escape)
                {
                    this.Close();
                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                GARLADOR.BLL.Errorlog.WriteError("ChangePassword", "ChangePassword_KeyDown", ex.Message, ex);
            }
        }
        private void btnCancel_Leave(object sender, EventArgs e)
        {

        }
        #endregion
        #endregion

        #region For enable button

        /// <summary>
        /// Keyboard focus is treated the same as the mouse, so a button reached with Tab looks the
        /// same as one under the pointer. The designer wires these four handlers to all three
        /// action buttons, not only Change Password.
        /// </summary>
        private void btnChangePwd_Enter(object sender, EventArgs e)
        {
            btnChangePwd_MouseEnter(sender, e);
        }

        private void btnChangePwd_Leave(object sender, EventArgs e)
        {
            btnChangePwd_MouseLeave(sender, e);
        }

        private void btnChangePwd_MouseEnter(object sender, EventArgs e)
        {
            ClsGeneral.MouseHoverSelect((Button)sender);

        }

        private void btnChangePwd_MouseLeave(object sender, EventArgs e)
        {
            // On leaving, the button's normal look is restored according to its Enabled state, so
            // a disabled button still looks disabled.
            ClsGeneral.EnabledButton(new Button[] { (Button)sender }, ((Button)sender).Enabled);
        }
        #endregion

        private void btnAdmin_Click(object sender, EventArgs e)
        {
            // Single quotes in both values are doubled before they go into the SQL text. The row
            // is matched on the text shown in txtUserId.
            DB.GetData("UPDATE RX_User SET AdminPass='" + txtAdminPassword.Text.Trim().ToString().Replace("'", "''") + "' where userid = '" + txtUserId.Text.Trim().Replace("'", "''") + "'");
            Validation.v.MsgBox("Admin Password Updated Successfully..!!");
        }

        private void txtUserId_Enter(object sender, EventArgs e)
        {
            // The text boxes sit inside the grpChangePwd panel, not directly on the form, so Find
            // is told to search child controls as well; the lookup goes by the sender's Name.
            // Every text box shares this handler.
            this.Allctrls = this.Controls.Find(((Control)sender).Name, true);
            if (this.Allctrls.Length > 0)
                ClsGeneral.setctrlbackcoloronCurrentControl(this.Allctrls[0]);
            if (this.Allctrls[0] is TextBox)
                ((TextBox)this.Allctrls[0]).CharacterCasing = CharacterCasing.Upper;
        }

        private void txtUserId_Leave(object sender, EventArgs e)
        {
            this.Allctrls = this.Controls.Find(((Control)sender).Name, true);
            if (this.Allctrls.Length > 0)
                ClsGeneral.setctrlbackcoloronControl(this.Allctrls[0]);
        }


        private void txtUserId_KeyPress(object sender, KeyPressEventArgs e)
        {
            // The Enter key only moves focus forward and never submits. The chain goes user name,
            // old password, new password, confirm, then the admin password or the Change Password
            // button.
            if (e.KeyChar == (char)(int)Keys.Enter)
            {
                txtUOldPwd.Focus();
                txtUOldPwd.Select();
            }
        }
        private void txtUOldPwd_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)(int)Keys.Enter)
            {
                txtNewPwd.Focus();
                txtNewPwd.Select();
            }
        }

        private void txtNewPwd_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)(int)Keys.Enter)
            {
                txtConfirmPwd.Focus();
                txtConfirmPwd.Select();
            }
        }

        private void txtConfirmPwd_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)(int)Keys.Enter)
            {
                // The admin box is part of the chain only while it is visible, which Load allows
                // only for the admin user.
                if (txtAdminPassword.Visible == true)
                {
                    txtAdminPassword.Focus();
                    txtAdminPassword.Select();
                }
                else
                {
                    btnChangePwd.Focus();
                    btnChangePwd.Select();
                }
            }
        }

        private void txtAdminPassword_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)(int)Keys.Enter)
            {
                // From the admin password, the Enter key only moves focus to the admin button; the
                // user still has to click it to make the update.
                btnAdmin.Focus();
                btnAdmin.Select();
            }
        }
    }
}
