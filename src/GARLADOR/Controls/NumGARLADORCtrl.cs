using System;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace GARLADOR.Controls
{
    /// <summary>
    /// A box for amounts and counts: textBox1 takes only what makes a number in the control's
    /// format (DecimalPoint places, a minus sign only when MinValue is below zero, no more than
    /// MaxValue). The screens read and write textBox1.Text; the text set in code is not checked.
    /// With IsValidateFired the number is written out to its decimal places when the box is left.
    /// </summary>
    public class NumGARLADORCtrl : UserControl
    {
        #region Fields

        public TextBox textBox1;

        private int _DecimalPoint = 2;
        private long _MaxValue = long.MaxValue;
        private long _MinValue = 0;
        private bool _IsValidateFired = false;

        #endregion

        #region Constructor

        public NumGARLADORCtrl()
        {
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);
            this.textBox1 = new TextBox();
            this.SuspendLayout();
            this.textBox1.Location = new Point(0, 0);
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new Size(100, 20);
            this.textBox1.TabIndex = 0;
            this.textBox1.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.textBox1.KeyPress += new KeyPressEventHandler(textBox1_KeyPress);
            this.textBox1.Leave += new EventHandler(textBox1_Leave);
            this.Controls.Add(this.textBox1);
            this.Name = "NumGARLADORCtrl";
            this.Size = new Size(100, 20);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        #region Properties

        [DefaultValue(0L)]
        public long MinValue
        {
            get { return _MinValue; }
            set { _MinValue = value; }
        }

        [DefaultValue(false)]
        public bool IsValidateFired
        {
            get { return _IsValidateFired; }
            set { _IsValidateFired = value; }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Sets how many decimal places the box takes and the largest value it takes.
        /// </summary>
        public void SetDecimalPoint(int decimalPoint, long maxValue)
        {
            _DecimalPoint = decimalPoint < 0 ? 0 : decimalPoint;
            _MaxValue = maxValue;
        }

        /// <summary>
        /// True when the text is a number in this box's format, or the start of one ("", "-", ".").
        /// </summary>
        private bool IsAllowedText(string text)
        {
            int pos = 0;
            if (text.Length > 0 && text[0] == '-')
            {
                if (_MinValue >= 0)
                    return false;
                pos = 1;
            }
            int intDigits = 0;
            int decDigits = 0;
            bool point = false;
            for (int i = pos; i < text.Length; i++)
            {
                char c = text[i];
                if (c == '.')
                {
                    if (point || _DecimalPoint == 0)
                        return false;
                    point = true;
                }
                else if (c >= '0' && c <= '9')
                {
                    if (point)
                        decDigits++;
                    else
                        intDigits++;
                }
                else
                {
                    return false;
                }
            }
            if (decDigits > _DecimalPoint)
                return false;
            if (intDigits == 0 && decDigits == 0)
                return true;

            decimal value;
            if (!decimal.TryParse(text, NumberStyles.AllowLeadingSign | NumberStyles.AllowDecimalPoint, CultureInfo.InvariantCulture, out value))
                return false;
            if (value > _MaxValue)
                return false;
            if (value < 0 && value < _MinValue)
                return false;
            return true;
        }

        protected override void OnGotFocus(EventArgs e)
        {
            base.OnGotFocus(e);
            textBox1.Focus();
        }

        #endregion

        #region Event Handling

        private void textBox1_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (char.IsControl(e.KeyChar))
                return;

            string text = textBox1.Text;
            int start = Math.Min(textBox1.SelectionStart, text.Length);
            int length = Math.Min(textBox1.SelectionLength, text.Length - start);
            string newText = text.Substring(0, start) + e.KeyChar + text.Substring(start + length);
            if (!IsAllowedText(newText))
                e.Handled = true;
        }

        private void textBox1_Leave(object sender, EventArgs e)
        {
            if (!_IsValidateFired)
                return;

            decimal value;
            string text = textBox1.Text.Trim();
            if (text.Length > 0 && IsAllowedText(text)
                && decimal.TryParse(text, NumberStyles.AllowLeadingSign | NumberStyles.AllowDecimalPoint, CultureInfo.InvariantCulture, out value))
            {
                textBox1.Text = value.ToString("F" + _DecimalPoint, CultureInfo.InvariantCulture);
            }
        }

        #endregion
    }
}
