using System;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

namespace GARLADOR
{
    /// <summary>
    /// A combo box whose drop-down is a list of check boxes. The screens fill Items, check and
    /// read entries (SetItemChecked, GetItemChecked, CheckedItems) and hear ItemCheck; the box
    /// shows the names of the checked entries joined by ValueSeparator.
    /// </summary>
    public class CheckedComboBox : ComboBox
    {
        #region Fields

        private CheckedListBox list;
        private Form dropDown;
        private string _ValueSeparator = ", ";

        public event ItemCheckEventHandler ItemCheck;

        #endregion

        #region Constructor

        public CheckedComboBox()
        {
            list = new CheckedListBox();
            list.BorderStyle = BorderStyle.FixedSingle;
            list.IntegralHeight = false;
            list.Dock = DockStyle.Fill;
            list.ItemCheck += new ItemCheckEventHandler(list_ItemCheck);
            list.KeyDown += new KeyEventHandler(list_KeyDown);

            dropDown = new Form();
            dropDown.FormBorderStyle = FormBorderStyle.None;
            dropDown.ShowInTaskbar = false;
            dropDown.StartPosition = FormStartPosition.Manual;
            dropDown.Controls.Add(list);
            dropDown.Deactivate += new EventHandler(dropDown_Deactivate);
        }

        #endregion

        #region Properties

        /// <summary>
        /// The entries of the list (CCBoxItem, shown by their names).
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public new CheckedListBox.ObjectCollection Items
        {
            get { return list.Items; }
        }

        [Browsable(false)]
        public CheckedListBox.CheckedItemCollection CheckedItems
        {
            get { return list.CheckedItems; }
        }

        [DefaultValue(false)]
        public bool CheckOnClick
        {
            get { return list.CheckOnClick; }
            set { list.CheckOnClick = value; }
        }

        /// <summary>
        /// Put between the names of the checked entries in the box.
        /// </summary>
        [DefaultValue(", ")]
        public string ValueSeparator
        {
            get { return _ValueSeparator; }
            set
            {
                _ValueSeparator = value;
                ShowCheckedNames(-1, CheckState.Unchecked);
            }
        }

        #endregion

        #region Methods

        public bool GetItemChecked(int index)
        {
            return list.GetItemChecked(index);
        }

        public void SetItemChecked(int index, bool value)
        {
            list.SetItemChecked(index, value);
        }

        /// <summary>
        /// Opens the list of check boxes under the box.
        /// </summary>
        private void ShowList()
        {
            if (dropDown.Visible)
                return;
            int rows = Math.Max(1, Math.Min(list.Items.Count, MaxDropDownItems));
            Size size = new Size(Math.Max(Width, DropDownWidth), rows * list.ItemHeight + 4);
            list.Font = Font;
            dropDown.Location = PointToScreen(new Point(0, Height));
            dropDown.Size = size;
            dropDown.Show(FindForm());
            list.Focus();
        }

        /// <summary>
        /// Writes the checked names into the box; the entry at index is taken as state (the
        /// ItemCheck of the list comes before the entry changes).
        /// </summary>
        private void ShowCheckedNames(int index, CheckState state)
        {
            StringBuilder text = new StringBuilder();
            for (int i = 0; i < list.Items.Count; i++)
            {
                bool isChecked = (i == index) ? state != CheckState.Unchecked : list.GetItemChecked(i);
                if (!isChecked)
                    continue;
                if (text.Length > 0)
                    text.Append(_ValueSeparator);
                text.Append(list.GetItemText(list.Items[i]));
            }
            Text = text.ToString();
        }

        /// <summary>
        /// The combo box's own (empty) list is closed once it has opened, and the check boxes
        /// are shown in its place.
        /// </summary>
        protected override void OnDropDown(EventArgs e)
        {
            base.OnDropDown(e);
            if (IsHandleCreated)
                BeginInvoke(new MethodInvoker(ShowListForOwnList));
            else
                ShowList();
        }

        private void ShowListForOwnList()
        {
            DroppedDown = false;
            ShowList();
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            if (e.KeyCode == Keys.Down || e.KeyCode == Keys.F4 || e.KeyCode == Keys.Space)
            {
                e.Handled = true;
                ShowList();
            }
        }

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            base.OnKeyPress(e);
            // The box shows the checked names only: typed letters do not go in.
            if (!char.IsControl(e.KeyChar) || e.KeyChar == (char)Keys.Back)
                e.Handled = true;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
                dropDown.Dispose();
            base.Dispose(disposing);
        }

        #endregion

        #region Event Handling

        private void list_ItemCheck(object sender, ItemCheckEventArgs e)
        {
            ShowCheckedNames(e.Index, e.NewValue);
            if (ItemCheck != null)
                ItemCheck(this, e);
        }

        private void list_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Escape || e.KeyCode == Keys.Tab)
            {
                e.Handled = true;
                dropDown.Hide();
                Focus();
            }
        }

        private void dropDown_Deactivate(object sender, EventArgs e)
        {
            dropDown.Hide();
        }

        #endregion
    }
}
