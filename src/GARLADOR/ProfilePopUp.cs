using System;
using System.Windows.Forms;
using GARLADOR.BLL;

namespace GARLADOR
{
    /// <summary>
    /// Asks what to do with the Rx chosen in a profile: "1" edits it, "2" refills it. The choice
    /// is left in SNo; SNo stays empty when the popup is closed without a choice.
    /// </summary>
    public partial class ProfilePopUp : Form
    {
        #region Variables

        public string SNo = "";

        #endregion

        #region Constructor

        public ProfilePopUp()
        {
            InitializeComponent();
        }

        #endregion

        #region Events

        private void ProfilePopUp_Load(object sender, EventArgs e)
        {
            SNo = "";
            txtSNo.Focus();
            txtSNo.Select();
        }

        private void txtSNo_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Enter)
                {
                    e.SuppressKeyPress = true;
                    Choose(txtSNo.Text.Trim());
                }
                else if (e.KeyCode == Keys.Escape)
                {
                    Choose("");
                }
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("ProfilePopUp", "txtSNo_KeyDown", ex.Message, ex);
                Validation.v.MsgBox(ex.Message);
            }
        }

        private void btnEdit_Click(object sender, EventArgs e)
        {
            Choose("1");
        }

        private void btnRefill_Click(object sender, EventArgs e)
        {
            Choose("2");
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            Choose("");
        }

        #endregion

        #region Methods

        /// <summary>
        /// Only "1" and "2" are choices; anything else typed keeps the popup open.
        /// </summary>
        private void Choose(string choice)
        {
            if (choice != "" && choice != "1" && choice != "2")
            {
                Validation.v.MsgBox("Please enter 1 or 2.");
                txtSNo.Focus();
                txtSNo.SelectAll();
                return;
            }
            SNo = choice;
            DialogResult = choice == "" ? DialogResult.Cancel : DialogResult.OK;
            Close();
        }

        #endregion
    }
}
