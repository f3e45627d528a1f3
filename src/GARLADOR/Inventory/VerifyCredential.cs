/*
 * Modal password re-check. The Verify button looks up the active rx_user row for
 * GlobalVariables.UserRID, compares its stored hash with the typed text, and reports the outcome
 * through resp and DialogResult.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using GARLADOR.BLL;
using GARLADOR.Utils;

namespace GARLADOR.Inventory
{
    /// <summary>
    /// Asks the signed-in user for the password again before a guarded action. resp is true only
    /// when the typed password is that user's (rx_user.Pass, kept as Encrypt.encryptPassword of
    /// the upper-case text). The caller may reword the prompt in lblVerify.
    /// </summary>
    public partial class VerifyCredential : Form
    {
        #region Variables

        /// <summary>
        /// Stays false unless verification succeeded; Cancel and failed attempts set it back to
        /// false.
        /// </summary>
        public bool resp = false;

        #endregion

        #region Constructor

        public VerifyCredential()
        {
            InitializeComponent();
        }

        #endregion

        #region Events

        private void VerifyCredential_Load(object sender, EventArgs e)
        {
            txtPassword.Focus();
        }

        private void btnVerify_Click(object sender, EventArgs e)
        {
            try
            {
                // Blank or whitespace-only input is refused before any database query.
                if (txtPassword.Text.Trim() == "")
                {
                    Validation.v.MsgBox("Please enter password.");
                    txtPassword.Focus();
                    return;
                }
                if (IsPasswordOfUser(GlobalData.GlobalVariables.UserRID, txtPassword.Text))
                {
                    resp = true;
                    // Setting DialogResult on a modal form ends ShowDialog with OK. A wrong
                    // password instead keeps the dialog open for another try.
                    DialogResult = DialogResult.OK;
                    Close();
                }
                else
                {
                    resp = false;
                    Validation.v.MsgBox("Invalid password.");
                    txtPassword.Focus();
                    txtPassword.SelectAll();
                }
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("VerifyCredential", "btnVerify_Click", ex.Message, ex);
                Validation.v.MsgBox(ex.Message);
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            resp = false;
            Close();
        }

        #endregion

        #region Methods

        private static bool IsPasswordOfUser(string userRecordID, string password)
        {
            // RecordID is compared as text so that the string user ID can match it. Rows whose
            // Status is null or not 1 are excluded, so an inactive user never verifies.
            SqlCommand cmd = new SqlCommand("select Pass from rx_user where convert(varchar(50),RecordID) = @UserRID and isnull(Status,0) = 1");
            cmd.Parameters.AddWithValue("@UserRID", userRecordID ?? "");
            DataTable dt = DB.GetData(cmd);
            // No matching row gives false. The typed text is trimmed and upper-cased before
            // hashing, so ' abc ' is checked as ABC.
            return dt.Rows.Count > 0 && dt.Rows[0]["Pass"].ToString() == Encrypt.encryptPassword(password.Trim().ToUpper());
        }

        #endregion
    }
}
