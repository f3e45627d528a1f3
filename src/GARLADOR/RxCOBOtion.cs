using System;
using System.Windows.Forms;

namespace GARLADOR
{
    /// <summary>
    /// Offers what to do with the copay left after a paid claim: transmit it now to the next
    /// plan (ReasonCode "1"), put it in the COB queue for later ("2"), or neither (""). The caller
    /// fills label4 (title) and label1 (question).
    /// </summary>
    public partial class RxCOBOtion : Form
    {
        #region Variables

        public string ReasonCode = "";

        #endregion

        #region Constructor

        public RxCOBOtion()
        {
            InitializeComponent();
        }

        #endregion

        #region Events

        private void btnTransmitNow_Click(object sender, EventArgs e)
        {
            ReasonCode = "1";
            DialogResult = DialogResult.OK;
            Close();
        }

        private void btnCOBQueue_Click(object sender, EventArgs e)
        {
            ReasonCode = "2";
            DialogResult = DialogResult.OK;
            Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            ReasonCode = "";
            Close();
        }

        #endregion
    }
}
