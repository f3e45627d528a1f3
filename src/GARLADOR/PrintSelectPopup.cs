/*
 * Fills a list grid from a caller-supplied DataGridView on Load, lets the user tick rows by
 * clicking or by typing S.No. lists, and on Print writes the ticked rows' hidden ColName values
 * into selectedcolumns before closing with DialogResult.OK. The caller sets the public fields
 * before showing the form and reads selectedcolumns afterwards. Each row's S.No. is its row index
 * plus one, which the typed-number path relies on to find rows.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using GARLADOR.BLL;

namespace GARLADOR
{
    /// <summary>
    /// Picks what a grid printout holds. By default it lists the visible columns of
    /// originalGRDView and returns the chosen column names in selectedcolumns ("Rx#,Patient,Qty"),
    /// at most maxcolallowed of them (0 = no limit). When the caller names a Column and a
    /// ColumnID, it lists the distinct values of Column in the grid's rows instead and returns the
    /// chosen rows' ColumnID values. selectedcolumns stays empty when nothing is chosen.
    /// Rows are ticked by clicking them or by typing their S.No. ("1,3,5-8") in txtSNo.
    /// </summary>
    public partial class PrintSelectPopup : Form
    {
        #region Variables

        /// <summary>
        /// Must be set before the form loads; when it is null the list stays empty.
        /// </summary>
        public DataGridView originalGRDView;
        public int maxcolallowed = 0;
        public string selectedcolumns = "";
        /// <summary>
        /// An empty string picks column mode; any other value picks value mode.
        /// </summary>
        public string Column = "";
        /// <summary>
        /// When Column is set, this must name a cell in originalGRDView's rows, or Load fails and
        /// the error is logged and shown.
        /// </summary>
        public string ColumnID = "";

        #endregion

        #region Constructor

        public PrintSelectPopup()
        {
            InitializeComponent();
        }

        #endregion

        #region Events

        private void PrintSelectPopup_Load(object sender, EventArgs e)
        {
            try
            {
                selectedcolumns = "";
                dgvColumns.Rows.Clear();
                if (originalGRDView == null)
                {
                    return;
                }
                if (Column == "")
                {
                    foreach (DataGridViewColumn dgvc in originalGRDView.Columns)
                    {
                        // Hidden columns, checkbox columns and any column named "select" in any
                        // letter case are left out of the list.
                        if (!dgvc.Visible || dgvc is DataGridViewCheckBoxColumn || dgvc.Name.ToLower() == "select")
                        {
                            continue;
                        }
                        // A blank or whitespace header falls back to the column's Name.
                        string text = dgvc.HeaderText.Trim() == "" ? dgvc.Name : dgvc.HeaderText;
                        // The count is read before the add, so S.No. runs 1, 2, 3 and always
                        // equals the row index plus one.
                        dgvColumns.Rows.Add(false, (dgvColumns.Rows.Count + 1).ToString(), dgvc.Name, text);
                    }
                    if (maxcolallowed > 0)
                    {
                        lblMax.Text = "Maximum " + maxcolallowed + " columns";
                    }
                }
                else
                {
                    List<string> ids = new List<string>();
                    foreach (DataGridViewRow dr in originalGRDView.Rows)
                    {
                        // The ID goes into the hidden ColName cell, so Print returns IDs rather
                        // than display text; a null value becomes an empty string.
                        string id = Convert.ToString(dr.Cells[ColumnID].Value);
                        // Only the first row for each ID is listed, and its Column text is the one
                        // shown.
                        if (ids.Contains(id))
                        {
                            continue;
                        }
                        ids.Add(id);
                        dgvColumns.Rows.Add(false, (dgvColumns.Rows.Count + 1).ToString(), id, Convert.ToString(dr.Cells[Column].Value));
                    }
                    colText.HeaderText = Column;
                    lblMax.Text = "";
                }
                txtSNo.Focus();
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("PrintSelectPopup", "PrintSelectPopup_Load", ex.Message, ex);
                Validation.v.MsgBox(ex.Message);
            }
        }

        private void txtSNo_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode != Keys.Enter)
                {
                    return;
                }
                // Stops the Enter key from also reaching the text box.
                e.SuppressKeyPress = true;
                if (txtSNo.Text.Trim() == "")
                {
                    // Enter in an empty box acts as Print.
                    btnOK_Click(sender, e);
                    return;
                }
                string list = MultipleSearchPopUp.ParseSNo(txtSNo.Text, dgvColumns.Rows.Count);
                if (list == "")
                {
                    Validation.v.MsgBox("Invalid S.No.");
                    txtSNo.SelectAll();
                    return;
                }
                foreach (string sno in list.TrimEnd(',').Split(','))
                {
                    DataGridViewRow dr = dgvColumns.Rows[Convert.ToInt32(sno) - 1];
                    // Toggles rather than sets, so "1,3" flips rows 0 and 2, and typing the same
                    // number again unticks it.
                    dr.Cells["Select"].Value = !Convert.ToBoolean(dr.Cells["Select"].Value);
                }
                txtSNo.Text = "";
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("PrintSelectPopup", "txtSNo_KeyDown", ex.Message, ex);
                Validation.v.MsgBox(ex.Message);
            }
        }

        private void dgvColumns_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Header clicks arrive with a row index of -1.
            if (e.RowIndex < 0)
            {
                return;
            }
            DataGridViewRow dr = dgvColumns.Rows[e.RowIndex];
            // The grid is read-only, so checkbox cells only change through this toggle.
            dr.Cells["Select"].Value = !Convert.ToBoolean(dr.Cells["Select"].Value);
            dgvColumns.EndEdit();
        }

        private void btnSelectAll_Click(object sender, EventArgs e)
        {
            // Any unticked row makes this tick every row; if all rows are already ticked, it
            // unticks them all. An empty grid is left unchanged.
            bool check = false;
            foreach (DataGridViewRow dr in dgvColumns.Rows)
            {
                if (!Convert.ToBoolean(dr.Cells["Select"].Value))
                {
                    check = true;
                }
            }
            foreach (DataGridViewRow dr in dgvColumns.Rows)
            {
                dr.Cells["Select"].Value = check;
            }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            try
            {
                // Commits any pending cell edit so the loop below reads current tick values.
                dgvColumns.EndEdit();
                List<string> chosen = new List<string>();
                foreach (DataGridViewRow dr in dgvColumns.Rows)
                {
                    if (Convert.ToBoolean(dr.Cells["Select"].Value))
                    {
                        chosen.Add(Convert.ToString(dr.Cells["ColName"].Value));
                    }
                }
                if (chosen.Count == 0)
                {
                    Validation.v.MsgBox(Column == "" ? "Please select columns to print." : "Please select " + Column + ".");
                    txtSNo.Focus();
                    return;
                }
                // The limit applies only in column mode; with maxcolallowed 3 and 4 rows ticked,
                // the message shows and the form stays open.
                if (Column == "" && maxcolallowed > 0 && chosen.Count > maxcolallowed)
                {
                    Validation.v.MsgBox("You can select maximum " + maxcolallowed + " columns.");
                    txtSNo.Focus();
                    return;
                }
                // Values are joined with bare commas, with no spaces between them.
                selectedcolumns = string.Join(",", chosen.ToArray());
                DialogResult = DialogResult.OK;
                Close();
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("PrintSelectPopup", "btnOK_Click", ex.Message, ex);
                Validation.v.MsgBox(ex.Message);
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // The designer sets this button as CancelButton, so Escape also leaves selectedcolumns
            // empty.
            selectedcolumns = "";
            Close();
        }

        #endregion
    }
}
