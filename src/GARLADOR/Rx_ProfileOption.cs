using System;
using System.Windows.Forms;

namespace GARLADOR
{
    /// <summary>
    /// What to do with an Rx that can't simply be refilled: the caller shows one of the groups
    /// (expired, no refill remaining, or the refill request ways of grpFax) and reads Action, the
    /// chosen button's action ("newrx", "fax", "print", "faxprint", "teleform", "e-prescribe",
    /// "E-PrescribeNotes", "RxNotes"), "" when cancelled.
    /// </summary>
    public partial class Rx_ProfileOption : Form
    {
        public string Action = "";

        public Rx_ProfileOption()
        {
            InitializeComponent();
        }

        private void Option_Click(object sender, EventArgs e)
        {
            Action = Convert.ToString(((Button)sender).Tag);
            Close();
        }

        private void Rx_ProfileOption_Shown(object sender, EventArgs e)
        {
            foreach (Control g in new Control[] { grpExpired, grpFax, grpNoRefillRemaining })
            {
                if (g.Visible)
                {
                    ClientSize = new System.Drawing.Size(ClientSize.Width, g.Bottom + 4);
                    break;
                }
            }
        }
    }
}
