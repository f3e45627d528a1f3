using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace GARLADOR
{
    /// <summary>
    /// A text box that completes what is typed from the list it is given: the first entry that
    /// begins with the typed text (any case) is filled in, its added part selected so that typing
    /// on replaces it. The screens move on from it by its parent's name.
    /// </summary>
    public class AutoCompleteTextBox : TextBox
    {
        #region Fields

        private string[] _Values = new string[0];
        private bool deleting = false;
        private bool completing = false;

        #endregion

        #region Properties

        /// <summary>
        /// The entries the box completes from.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public string[] Values
        {
            get { return _Values; }
            set { _Values = value ?? new string[0]; }
        }

        #endregion

        #region Event Handling

        protected override void OnKeyDown(KeyEventArgs e)
        {
            deleting = e.KeyCode == Keys.Back || e.KeyCode == Keys.Delete;
            base.OnKeyDown(e);
        }

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            if (completing || deleting || !Focused)
                return;

            string typed = Text;
            if (typed.Length == 0 || SelectionStart != typed.Length)
                return;

            foreach (string value in _Values)
            {
                if (value == null || value.Length <= typed.Length)
                    continue;
                if (!value.StartsWith(typed, StringComparison.OrdinalIgnoreCase))
                    continue;

                completing = true;
                Text = typed + value.Substring(typed.Length);
                Select(typed.Length, Text.Length - typed.Length);
                completing = false;
                break;
            }
        }

        #endregion
    }
}
