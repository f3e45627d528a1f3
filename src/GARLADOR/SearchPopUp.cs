/*
 * Asks for a row number: the caller sets MaxRowCount before the form loads, then reads Flag and
 * SNo after it closes. OK keeps the form open until the number fits, and Cancel resets both
 * fields.
 */
using System;
using System.Windows.Forms;

namespace GARLADOR
{
    /// <summary>
    /// Alt+F on a list: asks the S.No of the row to open, 1 to MaxRowCount. Flag is "1" and SNo the
    /// number when one was given.
    /// </summary>
    public partial class SearchPopUp : Form
    {
        public int MaxRowCount = 0;
        public string Flag = "0";
        public string SNo = "";

        public SearchPopUp()
        {
            InitializeComponent();
        }

        private void SearchPopUp_Load(object sender, EventArgs e)
        {
            lblRange.Text = "(1 - " + MaxRowCount + ")";
            txtSNo.Focus();
        }

        private void txtSNo_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Only digits and control keys such as Backspace are typed; pasted text is not
            // filtered here, so OK still parses.
            e.Handled = !char.IsDigit(e.KeyChar) && !char.IsControl(e.KeyChar);
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            int n;
            // Too long a number fails TryParse. With MaxRowCount 12, "0" and "13" are refused,
            // while "007" gives SNo "7".
            if (!int.TryParse(txtSNo.Text.Trim(), out n) || n < 1 || n > MaxRowCount)
            {
                Validation.v.MsgBox("Please enter a S.No from 1 to " + MaxRowCount + "..!!");
                txtSNo.SelectAll();
                txtSNo.Focus();
                return;
            }
            SNo = n.ToString();
            Flag = "1";
            Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            Flag = "0";
            SNo = "";
            Close();
        }
    }
}
