using System;
using System.Windows.Forms;

namespace GARLADOR
{
    /// <summary>
    /// Puts an Rx on hold from the Rx screen: the reason it waits (kept as the Rx's reason). IsHold
    /// is true when the user confirmed.
    /// </summary>
    public partial class HoldRx : Form
    {
        public bool IsHold = false;
        public string Reason = "";

        public HoldRx()
        {
            InitializeComponent();
        }

        private void HoldRx_Load(object sender, EventArgs e)
        {
            cmbReason.SelectedIndex = 0;
        }

        private void btnHold_Click(object sender, EventArgs e)
        {
            string text = txtRemarks.Text.Trim();
            Reason = "Hold : " + cmbReason.Text + (text == "" ? "" : " - " + text);
            IsHold = true;
            Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            IsHold = false;
            Reason = "";
            Close();
        }
    }
}
