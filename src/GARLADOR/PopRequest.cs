/*
 * Gets a free-text reply from the user and hands it back through public fields instead of a return
 * value: the caller reads Flag and txtRefillRequest.Text after the form closes.
 */
using System;
using System.Windows.Forms;
using GARLADOR.BLL;

namespace GARLADOR
{
    /// <summary>
    /// Takes the pharmacy's answer to a facility's refill request. Send leaves Flag "Yes" and the
    /// answer in txtRefillRequest; Cancel leaves Flag empty.
    /// </summary>
    public partial class PopRequest : Form
    {
        #region Variables

        public string Flag = "";

        #endregion

        #region Constructor

        public PopRequest()
        {
            InitializeComponent();
        }

        #endregion

        #region Events

        private void PopRequest_Load(object sender, EventArgs e)
        {
            // Reset on load, so Flag reads "Yes" only if Send later succeeds during this showing.
            Flag = "";
            txtRefillRequest.Focus();
        }

        private void btnSend_Click(object sender, EventArgs e)
        {
            try
            {
                // Whitespace-only input counts as empty, so the dialog stays open and Flag keeps
                // its empty value.
                if (txtRefillRequest.Text.Trim() == "")
                {
                    Validation.v.MsgBox("Please enter the message.");
                    txtRefillRequest.Focus();
                    return;
                }
                Flag = "Yes";
                DialogResult = DialogResult.OK;
                Close();
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("PopRequest", "btnSend_Click", ex.Message, ex);
                Validation.v.MsgBox(ex.Message);
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // This button is the form's CancelButton, so pressing Esc also runs this handler and
            // clears Flag.
            Flag = "";
            Close();
        }

        #endregion
    }
}
