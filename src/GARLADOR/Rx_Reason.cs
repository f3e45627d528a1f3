using System;
using System.Windows.Forms;

namespace GARLADOR
{
    /// <summary>
    /// Asks the reason for a change of an Rx (made inactive, deleted); label1 is the question.
    /// FlagClose is "" when the user gave it (ReasonCode, which may be empty) and "1" when closed.
    /// </summary>
    public partial class Rx_Reason : Form
    {
        public string ReasonCode = "";
        public string FlagClose = "1";

        public Rx_Reason()
        {
            InitializeComponent();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            ReasonCode = txtReason.Text.Trim();
            FlagClose = "";
            Close();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            ReasonCode = "";
            FlagClose = "1";
            Close();
        }
    }
}
