using System;
using System.Windows.Forms;

namespace BelmeRix.PopUp
{
    /// <summary>
    /// Takes a free-text note (a reason or the pharmacy's notes to the prescriber). OK leaves the
    /// text in ReasonCode; Cancel leaves ReasonCode empty. The caller sets the prompt in lblRemark.
    /// </summary>
    public partial class ResponseRejectedReason : Form
    {
        #region Variables

        public string ReasonCode = "";

        #endregion

        #region Constructor

        public ResponseRejectedReason()
        {
            InitializeComponent();
        }

        #endregion

        #region Events

        private void ResponseRejectedReason_Load(object sender, EventArgs e)
        {
            ReasonCode = "";
            txtReason.Focus();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            try
            {
                if (txtReason.Text.Trim() == "")
                {
                    GARLADOR.Validation.v.MsgBox("Please enter the text.");
                    txtReason.Focus();
                    return;
                }
                ReasonCode = txtReason.Text.Trim();
                DialogResult = DialogResult.OK;
                Close();
            }
            catch (Exception ex)
            {
                GARLADOR.BLL.Errorlog.WriteError("ResponseRejectedReason", "btnOK_Click", ex.Message, ex);
                GARLADOR.Validation.v.MsgBox(ex.Message);
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            ReasonCode = "";
            Close();
        }

        #endregion
    }
}
