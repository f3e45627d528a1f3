using System;
using System.Windows.Forms;

namespace GARLADOR
{
    /// <summary>The Rx screen's Edit without an Rx shown: asks the Rx# to edit.</summary>
    public partial class EditRx : Form
    {
        /// <summary>The Rx# typed ("" when cancelled); set before showing to start from it.</summary>
        public string RxNo = "";

        public EditRx()
        {
            InitializeComponent();
        }

        private void EditRx_Load(object sender, EventArgs e)
        {
            txtRxNo.Text = RxNo;
            txtRxNo.SelectAll();
            txtRxNo.Focus();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            if (txtRxNo.Text.Trim() == "")
            {
                Validation.v.MsgBox("Please enter the Rx#..!!");
                txtRxNo.Focus();
                return;
            }
            RxNo = txtRxNo.Text.Trim();
            DialogResult = DialogResult.OK;
            Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            RxNo = "";
            DialogResult = DialogResult.Cancel;
            Close();
        }
    }
}
