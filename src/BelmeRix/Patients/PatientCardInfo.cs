/*
 * Loads and saves one patient's card details from the rx_patient row whose recordid equals
 * PatientID. On Load it reads six columns into the combo, text boxes and expiry picker, falling
 * back to defaults when the row is missing or a value won't convert. Save writes all six back in
 * one update and closes the form. PatientID must be set before the form is shown, because Load
 * reads it. Pressing Enter moves focus along a fixed chain of fields that ends at Save, while the
 * focus and hover handlers restyle the current control through shared helpers.
 */
#region Directives
using System;
using System.Data;
using System.Windows.Forms;
using System.Windows;
using GARLADOR.BLL;

#endregion
namespace BelmeRix.Patients
{
    public partial class PatientCardInfo : Form
    {

        /// <summary>
        /// Set by the caller before the form loads; null is treated as an empty string in both
        /// queries.
        /// </summary>
        public string PatientID = "";
        #region Constructor
        public PatientCardInfo()
        {
            this.Tag = true;
            InitializeComponent();
        }
        #endregion
        #region Events

        #region Generic Event for control Focus
        Control[] Allctrls;
        string[] CtrlNames = { };
        private void obj_KeyDown_Enter(object sender, EventArgs e)
        {
            // Searches nested controls by name, since every input sits inside panel1; if no match
            // is found, nothing is restyled.
            Allctrls = this.Controls.Find((sender as Control).Name, true);
            if (Allctrls.Length > 0)
                GARLADOR.ClsGeneral.setctrlbackcoloronCurrentControl(Allctrls[0]);
        }
        private void obj_KeyDown_Leave(object sender, EventArgs e)
        {
            Allctrls = this.Controls.Find((sender as Control).Name, true);
            if (Allctrls.Length > 0)
                GARLADOR.ClsGeneral.setctrlbackcoloronControl(Allctrls[0]);
        }
        #endregion

        #region Genric Event on Button Close Focus
        private void btnClose_Enter(object sender, EventArgs e)
        {
            // Keyboard focus reuses the mouse handlers, so tabbing to a button looks the same as
            // hovering over it.
            btnClose_MouseEnter(sender, e);
        }

        private void btnClose_Leave(object sender, EventArgs e)
        {
            btnClose_MouseLeave(sender, e);
        }

        private void btnClose_MouseEnter(object sender, EventArgs e)
        {
            GARLADOR.ClsGeneral.MouseHoverSelect(sender as Button);
        }
        private void btnClose_MouseLeave(object sender, EventArgs e)
        {
            // Restores the button's normal look according to its current Enabled state.
            GARLADOR.ClsGeneral.EnabledButton(new Button[] { (sender as Button) }, ((sender as Button).Enabled));
        }
        #endregion
        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void PatientCardInfo_Load(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;

                // Single quotes in the ID are doubled so they stay inside the SQL string literal.
                DataTable dt = GARLADOR.BLL.DB.GetData("select Creditcardtype,Creditcardnum,cardholdername,customersince,creditcardexpiry,creditcvv from rx_patient where recordid='" + (PatientID ?? "").Replace("'", "''") + "'");
                if (dt.Rows.Count > 0)
                {
                    try
                    {
                        // The card type is stored as the combo index in text form, so "2" selects
                        // VISA. Text that isn't a number, or an index outside 0–4, throws, and the
                        // combo falls back to 0, which is "SELECT".
                        cmbcardtype.SelectedIndex = Convert.ToInt32(dt.Rows[0]["Creditcardtype"].ToString().Trim());
                    }
                    catch { cmbcardtype.SelectedIndex = 0; }
                    txtCreditcardnum.Text = dt.Rows[0]["Creditcardnum"].ToString().Trim();
                    txtcreditcvv.Text = dt.Rows[0]["creditcvv"].ToString().Trim();
                    // An empty or unparsable expiry falls back to the application's current date.
                    try { dtpcreditcardexpiry.Value = Convert.ToDateTime(dt.Rows[0]["creditcardexpiry"].ToString().Trim()); }
                    catch { dtpcreditcardexpiry.Value = GlobalData.GlobalVariables.CurrentDate; }
                    txtcardholdername.Text = dt.Rows[0]["cardholdername"].ToString().Trim();
                    txtcustomersince.Text = dt.Rows[0]["customersince"].ToString().Trim();


                }
                else
                {
                    // With no matching row, every field is reset, so a later save writes these
                    // defaults.
                    cmbcardtype.SelectedIndex = 0;
                    txtCreditcardnum.Text = "";
                    txtcreditcvv.Text = "";
                    dtpcreditcardexpiry.Value = GlobalData.GlobalVariables.CurrentDate;
                    txtcardholdername.Text = "";
                    txtcustomersince.Text = "";
                }
            }
            catch (Exception ex)
            {
                GARLADOR.BLL.Errorlog.WriteError("PatientCardInfo", "PatientCardInfo_Load", ex.Message, ex);
                GARLADOR.Validation.v.MsgBox(ex.Message);
            }
            finally { btnClose.Focus(); btnClose.Select(); this.Cursor = Cursors.Arrow; }
        }

        #endregion

        private void btnPSave_Click(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;

              // Writes the combo index as text, matching how Load parses it. Quotes are removed
              // from the free-text fields, and the name fields are upper-cased. The expiry is
              // stored as MM/dd/yyyy, even though the picker shows only MM/yyyy.
              GARLADOR.BLL.DB.GetData("update rx_patient set Creditcardtype='" + cmbcardtype.SelectedIndex.ToString() + "',Creditcardnum='" + txtCreditcardnum.Text.Replace("'", "").Trim() + "',creditcvv='" + txtcreditcvv.Text.Replace("'", "").Trim() + "',creditcardexpiry='" + dtpcreditcardexpiry.Value.ToString("MM/dd/yyyy") + "',cardholdername='" + txtcardholdername.Text.Replace("'", "").ToUpper().Trim() + "',customersince='" + txtcustomersince.Text.Replace("'", "").ToUpper().Trim() + "' where recordid='" + (PatientID ?? "").Replace("'", "''") + "'");
              GARLADOR.Validation.v.MsgBox("Card Info Updated Successfully.");
              // The form closes only after a successful update; on an error it stays open with the
              // entered values intact.
              this.Close();
            }
            catch (Exception ex)
            {
                GARLADOR.BLL.Errorlog.WriteError("PatientCardInfo", "btnPSave_Click", ex.Message, ex);
                GARLADOR.Validation.v.MsgBox(ex.Message);
            }
            finally { cmbcardtype.Focus(); cmbcardtype.SelectAll(); this.Cursor = Cursors.Arrow; }

        }

        /// <summary>
        /// Enter moves focus through the fields in order: card type, number, security code, expiry,
        /// holder name, customer since, then Save.
        /// </summary>
        private void cmbcardtype_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Enter)
            {
                txtCreditcardnum.Focus(); txtCreditcardnum.SelectAll();
            }
        }

        private void txtCreditcardnum_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Enter)
            {
                txtcreditcvv.Focus(); txtcreditcvv.SelectAll();
            }
        }

        private void txtcreditcvv_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Enter)
            {
                  // The picker gets Select rather than SelectAll.
                  dtpcreditcardexpiry.Focus(); dtpcreditcardexpiry.Select();
 

            }
        }

        private void dtpcreditcardexpiry_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Enter)
            {
                txtcardholdername.Focus(); txtcardholdername.SelectAll();
            }
        }

        private void txtcardholdername_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Enter)
            {
                txtcustomersince.Focus(); txtcustomersince.SelectAll();
            }
        }

        private void txtcustomersince_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Enter)
            {
                // The chain ends on the Save button, which then has focus for the next keystroke.
                btnPSave.Focus(); btnPSave.Select();
            }
        }

    }
}
