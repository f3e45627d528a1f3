using System;
using System.Windows.Forms;

namespace GARLADOR
{
    /// <summary>
    /// Asked before MTS weekly labels print: with chkApplyFillDate ticked the labels carry
    /// dtpApplyFillDate as their fill date instead of each Rx's own. The caller reads both after
    /// the popup closes.
    /// </summary>
    public partial class MTSFillDatePopup : Form
    {
        #region Constructor

        public MTSFillDatePopup()
        {
            InitializeComponent();
        }

        #endregion

        #region Events

        private void MTSFillDatePopup_Load(object sender, EventArgs e)
        {
            dtpApplyFillDate.Value = GlobalData.GlobalVariables.CurrentDate;
            dtpApplyFillDate.Enabled = chkApplyFillDate.Checked;
            btnOK.Focus();
        }

        private void chkApplyFillDate_CheckedChanged(object sender, EventArgs e)
        {
            dtpApplyFillDate.Enabled = chkApplyFillDate.Checked;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.OK;
            Close();
        }

        #endregion
    }
}
