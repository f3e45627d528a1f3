/*
 * Handles keyboard, focus and selection events on the charge account statement form: Enter and
 * Escape keys move focus or close the form, entering the form selects the serial number box once
 * when a flag is set, changing the group clears the previous results, and header clicks reapply
 * grid sorting.
 */
#region Namespaces

using System;
using System.Windows.Forms;

using GARLADORCustomControl;
using AdvancedPOS.BLL;

#endregion

namespace GARLADOR
{
    public partial class ChargeAccountStatement : Form
    {
        #region Events

        private void cmbPatientType_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Character 13 is Enter, so the user can move from the patient type straight to the
            // generate button.
            if (e.KeyChar == (char)13) btnGenStatement.Focus();            
        }

        private void ChargeAccountStatement_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Character 27 is Escape.
            if (e.KeyChar == (char)27) this.Close();
        }

        private void ChargeAccountStatement_Enter(object sender, EventArgs e)
        {
            if (FromOtherForm)
            {
                txtSNo.Focus();
                txtSNo.SelectAll();
                // Clearing the flag means later Enter events leave focus where the user put it.
                FromOtherForm = false;
            }
        }
       
        private void cmbGroup_SelectedIndexChanged_1(object sender, EventArgs e)
        {
            // Unbinding the grid and blanking the totals stops figures from the previous group
            // showing beside the new selection.
            dgvDisplayPrint.DataSource = null;
            lblTotalPayment.Visible = false;
            lblTotalPayment.Text = "";
            lblTotalAmountDue.Visible = false;
            lblTotalAmountDue.Text = "";
            lblTotalBal.Text = "";
            lblTotalPrevious.Visible = false;
            lblTotalPrevious.Text = "";
            lblCurrentCharges.Visible = false;
            lblCurrentCharges.Text = "";
            lblPayment.Visible = false;
            lblPayment.Text = "";
        }
       
        #endregion

        private void dgvDisplayPrint_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            try
            {
                // Any exception from the sorting helper is swallowed, so a failed sort leaves the
                // grid unchanged.
                ClsGeneral.DgvSortingSetting(dgvDisplayPrint);
            }
            catch
            {
            }
        }
    }
}
