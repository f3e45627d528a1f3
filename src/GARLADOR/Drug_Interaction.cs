using System;
using System.Windows.Forms;

namespace GARLADOR
{
    /// <summary>
    /// Shows the interactions found for the drug chosen on the Rx screen; the user goes on with the
    /// drug (IsContinue) or takes another.
    /// </summary>
    public partial class Drug_Interaction : Form
    {
        public string Message = "";
        public bool IsContinue = false;

        public Drug_Interaction()
        {
            InitializeComponent();
        }

        private void Drug_Interaction_Load(object sender, EventArgs e)
        {
            txtMessage.Text = Message;
            txtMessage.SelectionStart = 0;
            btnCancel.Focus();
        }

        private void btnContinue_Click(object sender, EventArgs e)
        {
            IsContinue = true;
            Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            IsContinue = false;
            Close();
        }
    }
}
