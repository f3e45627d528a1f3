using System;
using System.Globalization;
using System.Windows.Forms;

namespace GARLADOR
{
    /// <summary>
    /// A text box for numbers. Its OnKeyPress rule is also hooked by the screens onto their own
    /// text boxes (phone, zip, Rx number, fees): digits, one decimal point and the editing keys
    /// go in, anything else typed is refused.
    /// </summary>
    public class NumericTextBox : TextBox
    {
        #region Methods

        /// <summary>
        /// KeyPress handler: refuses every typed character but a digit, the first decimal point
        /// of the box and the control keys (Backspace, Enter, copy and paste).
        /// </summary>
        public void OnKeyPress(object sender, KeyPressEventArgs e)
        {
            char c = e.KeyChar;
            if (char.IsControl(c) || (c >= '0' && c <= '9'))
                return;

            if (c == '.')
            {
                TextBoxBase box = sender as TextBoxBase;
                if (box == null)
                    return;
                string kept = box.Text;
                if (box.SelectionLength > 0 && box.SelectionStart < kept.Length)
                    kept = kept.Remove(box.SelectionStart, Math.Min(box.SelectionLength, kept.Length - box.SelectionStart));
                if (kept.IndexOf('.') < 0)
                    return;
            }
            e.Handled = true;
        }

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            OnKeyPress(this, e);
            base.OnKeyPress(e);
        }

        /// <summary>
        /// True when the text is a whole number.
        /// </summary>
        public bool IsInteger(string value)
        {
            long number;
            return value != null && long.TryParse(value.Trim(), NumberStyles.AllowLeadingSign, CultureInfo.InvariantCulture, out number);
        }

        #endregion
    }
}
