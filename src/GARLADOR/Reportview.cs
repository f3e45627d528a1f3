using System;
using System.Windows.Forms;

namespace GARLADOR
{
    /// <summary>
    /// Preview window of a printed report: the report viewer (Rpt) that the screens give the
    /// report to, and a Print button. isPrinted tells the screen that the report was sent to a
    /// printer from here.
    /// </summary>
    public partial class Reportview : Form
    {
        public bool isPrinted = false;

        public Reportview()
        {
            InitializeComponent();
        }

        #region Events

        private void btnPrint_Click(object sender, EventArgs e)
        {
            if (Rpt.PrintReport())
            {
                isPrinted = true;
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        #endregion
    }
}
