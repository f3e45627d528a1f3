/*
 * A date picker showing month/day/year in small bold type. The Enter and Leave handlers unlock it,
 * then lock it again. While it is unlocked, each value change sends the key named by Direction
 * through SendKeys.
 */
using GARLADOR;
using System;
using System.Windows.Forms;

namespace GARLADOR
{
    public class Date : DateTimePicker
    {
        public string Direction
        {
            get { return _direction; }
            set { _direction = value; }
        }
        private string _direction = "right";
        /// <summary>
        /// Starts locked, so value changes made before the first Enter send no keys.
        /// </summary>
        bool IsLocked = true;

        public Date()
        {
            Name = "Date";
            Font = new System.Drawing.Font(Font.FontFamily, 7f, System.Drawing.FontStyle.Bold);
            Format = DateTimePickerFormat.Custom;
            CustomFormat = "MM/dd/yyyy";
        }

        private void Date_Enter(object sender, EventArgs e)
        {
        }

        private void dateTimePicker1_Enter(object sender, EventArgs e)
        {
            IsLocked = false;
        }

        private void dateTimePicker1_Leave(object sender, EventArgs e)
        {
            IsLocked = true;
        }

        private void dateTimePicker1_ValueChanged(object sender, EventArgs e)
        {
            if (IsLocked)
                return;

            // With the default Direction, this sends "{right}" to whichever control has focus.
            SendKeys.Send("{" + Direction + "}");
        }
    }
}
