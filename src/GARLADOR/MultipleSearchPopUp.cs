/*
 * Reads grid serial numbers typed as single numbers and ranges, checks them against the caller's
 * row count, and returns them through public fields. The caller sets MaxRowCount before showing
 * the form. Load clears the fields and shows the allowed range. Enter or OK runs ParseSNo, and
 * only a non-empty result sets the fields and closes with OK.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using GARLADOR.BLL;

namespace GARLADOR
{
    /// <summary>
    /// Takes several grid serial numbers at once ("1,3,5-8"). OK leaves them in SNo as a comma
    /// list with a trailing comma ("1,3,5,6,7,8,") and Flag "1"; each must lie between 1 and
    /// MaxRowCount, the caller's row count.
    /// </summary>
    public partial class MultipleSearchPopUp : Form
    {
        #region Variables

        public string SNo = "";
        public string Flag = "";
        /// <summary>
        /// Serves as both the range shown in the label and the upper limit in ParseSNo; left at 0,
        /// every entry is rejected.
        /// </summary>
        public int MaxRowCount = 0;

        #endregion

        #region Constructor

        public MultipleSearchPopUp()
        {
            InitializeComponent();
        }

        #endregion

        #region Events

        private void MultipleSearchPopUp_Load(object sender, EventArgs e)
        {
            // Cleared on every load so a reused instance never hands back an earlier selection.
            SNo = "";
            Flag = "";
            lblRange.Text = "S.No. 1 - " + MaxRowCount + "   (e.g. 1,3,5-8)";
            txtSNo.Focus();
        }

        private void txtSNo_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // Keeps the Enter keystroke from being passed on to the text box before OK runs.
                e.SuppressKeyPress = true;
                btnOK_Click(sender, e);
            }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            try
            {
                string list = ParseSNo(txtSNo.Text, MaxRowCount);
                // An empty result means invalid, and blank input such as " , " also ends up here
                // because nothing gets added.
                if (list == "")
                {
                    Validation.v.MsgBox("Invalid S.No.");
                    txtSNo.Focus();
                    txtSNo.SelectAll();
                    return;
                }
                SNo = list;
                Flag = "1";
                // Lets ShowDialog return OK; Cancel relies on btnCancel's DialogResult of Cancel
                // instead.
                DialogResult = DialogResult.OK;
                Close();
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("MultipleSearchPopUp", "btnOK_Click", ex.Message, ex);
                Validation.v.MsgBox(ex.Message);
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            SNo = "";
            Flag = "";
            Close();
        }

        #endregion

        #region Methods

        /// <summary>
        /// "1,3,5-8" with 10 rows gives "1,3,5,6,7,8,". Any entry that is not a number or a range
        /// of numbers within 1..maxRows makes the whole text invalid (""). Repeats are kept once.
        /// </summary>
        public static string ParseSNo(string text, int maxRows)
        {
            List<int> numbers = new List<int>();
            foreach (string part in text.Split(','))
            {
                string item = part.Trim();
                if (item == "")
                {
                    continue;
                }
                // "5-8" splits into two parts. "5-8-9" gives three parts and "-3" gives an empty
                // first part, so both fail. A reversed "8-5" fails the from <= to test.
                string[] range = item.Split('-');
                int from, to;
                if (range.Length == 1 && int.TryParse(range[0].Trim(), out from))
                {
                    to = from;
                }
                else if (range.Length == 2 && int.TryParse(range[0].Trim(), out from) && int.TryParse(range[1].Trim(), out to) && from <= to)
                {
                }
                else
                {
                    return "";
                }
                // Only the ends are checked: "5-8" with 10 rows passes, so every number between
                // passes too.
                if (from < 1 || to > maxRows)
                {
                    return "";
                }
                for (int i = from; i <= to; i++)
                {
                    // Keeps first-seen order rather than sorting, so "3,1-2" gives "3,1,2,".
                    if (!numbers.Contains(i))
                    {
                        numbers.Add(i);
                    }
                }
            }
            string list = "";
            foreach (int i in numbers)
            {
                list += i + ",";
            }
            return list;
        }

        #endregion
    }
}
