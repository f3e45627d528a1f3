using System;
using System.Linq;
using System.Windows.Forms;
using GARLADORCustomControl;
using GARLADOR;

namespace GARLADOR
{
    public partial class Rx_InsPlans : Form
    {
        public Rx_InsPlans()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Record id of the chosen plan, read by the caller after the dialog closes. An empty
        /// string means nothing was chosen.
        /// </summary>
        public string SelectedInsPlan = "";
        /// <summary>
        /// Row index of the last click or of SelectFirst, with -1 meaning none. The Enter search
        /// does not update it.
        /// </summary>
        int selectedrow = -1;

        private void btncancel_Click(object sender, EventArgs e)
        {
            // Cleared so a cancelled dialog hands back nothing.
            SelectedInsPlan = "";
            Close();
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            if (dgvInsPlans.SelectedRows.Count < 0)
            {
                Validation.v.MsgBox("No record selected..!!");
                txtSNo.Focus(); txtSNo.SelectAll();
                return;
            }
            else
            {
                // selectedrow stays -1 until a row is clicked or SelectFirst finds one, so an
                // empty grid stops here.
                if (selectedrow <= -1)
                {
                    Validation.v.MsgBox("No record selected..!!");
                    txtSNo.Focus(); txtSNo.SelectAll();
                    return;
                }
                SelectedInsPlan = "";
                // The "select" check box decides the result, not the grid's own row selection. The
                // first checked row wins, and click and search keep at most one row checked.
                foreach (DataGridViewRow dr in dgvInsPlans.Rows)
                {
                    if (Convert.ToBoolean(dgvInsPlans.Rows[dr.Index].Cells["select"].Value))
                    {
                        SelectedInsPlan = dgvInsPlans.Rows[dr.Index].Cells["RecordId"].Value.ToString();
                        break;
                    }
                }


                if (SelectedInsPlan == "")
                {
                    Validation.v.MsgBox("No record selected..!!");
                    txtSNo.Focus(); txtSNo.SelectAll();
                }
                else
                    Close();
            }

        }

        /// <summary>
        /// The grid must already hold RecordId, select and Sno columns. A missing name gives a null
        /// column and throws here.
        /// </summary>
        private void Rx_InsPlans_Load(object sender, EventArgs e)
        {
            this.ControlBox = false;
            this.KeyPreview = true;
            this.WindowState = FormWindowState.Normal;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.StartPosition = FormStartPosition.CenterScreen;

            SelectedInsPlan = "";

            ClsGeneral.DgvSetting(dgvInsPlans, true, "", "select");

            dgvInsPlans.Columns["RecordId"].Visible = false;
            dgvInsPlans.Columns["select"].HeaderText = "";
            dgvInsPlans.Columns["select"].Width = 35;

            dgvInsPlans.Columns["Sno"].HeaderText = "";
            dgvInsPlans.Columns["Sno"].Width = 40;

            ClsGeneral.DgvSetting(dgvInsPlans, true, "", "select");


            // Preselects row 0 so OK or Enter works without a click.
            SelectFirst();
        }

        private void dgvInsPlans_CellDoubleClick_1(object sender, DataGridViewCellEventArgs e)
        {
            // Row index -1 is the header row. This path closes without the OK checks.
            if (e.RowIndex < 0)
                return;
            SelectedInsPlan = dgvInsPlans.Rows[e.RowIndex].Cells["RecordId"].Value.ToString();
            Close();
        }

        private void btnOk_Enter(object sender, EventArgs e)
        {
            btnOk_MouseEnter(sender, e);
        }

        private void btnOk_Leave(object sender, EventArgs e)
        {
            btnOk_MouseLeave(sender, e);
        }

        private void btnOk_MouseEnter(object sender, EventArgs e)
        {
            ClsGeneral.MouseHoverSelect((Button)sender);
        }

        private void btnOk_MouseLeave(object sender, EventArgs e)
        {
            ClsGeneral.EnabledButton(new Button[1] { (Button)(sender) }, ((Button)(sender)).Enabled);
        }

        private void dgvInsPlans_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Clicks on the column header or the row header give -1 and are ignored.
            if(e.RowIndex>-1 && e.ColumnIndex>-1)
                {
            // Uncheck every row first so only the clicked one stays checked.
            foreach (DataGridViewRow dr in dgvInsPlans.Rows)
            {
                if (Convert.ToBoolean(dgvInsPlans.Rows[dr.Index].Cells["select"].Value))
                {
                    dgvInsPlans.Rows[dr.Index].Cells["select"].Style.SelectionBackColor = ClsGeneral.GridSNoEmptyColor;
                    dgvInsPlans.Rows[dr.Index].Cells["select"].Value = false;
                }
            }
            dgvInsPlans.Rows[e.RowIndex].Cells["select"].Style.SelectionBackColor = ClsGeneral.GridSNoColor;
            dgvInsPlans.Rows[e.RowIndex].Cells["select"].Value = true;
            // Column lookup by name ignores case, so "sno" and "SNo" reach the same column.
            // Copying the serial lets Enter confirm the same row.
            txtSNo.Text = dgvInsPlans.Rows[e.RowIndex].Cells["sno"].Value.ToString();
            selectedrow = e.RowIndex;

            txtSNo.Focus();
            txtSNo.SelectAll();
        }
        }

        public void SelectFirst()
        {

            foreach (DataGridViewRow dr in dgvInsPlans.Rows)
            {
                if (Convert.ToBoolean(dgvInsPlans.Rows[dr.Index].Cells["select"].Value))
                {
                    dgvInsPlans.Rows[dr.Index].Cells["select"].Style.SelectionBackColor = ClsGeneral.GridSNoEmptyColor;
                    dgvInsPlans.Rows[dr.Index].Cells["select"].Value = false;
                }
            }

            if (dgvInsPlans.Rows.Count > 0)
            {
                dgvInsPlans.Rows[0].Cells["select"].Style.SelectionBackColor = ClsGeneral.GridSNoColor;
                dgvInsPlans.Rows[0].Cells["select"].Value = true;
                txtSNo.Text = dgvInsPlans.Rows[0].Cells["sno"].Value.ToString();
                selectedrow = 0;
            }

            txtSNo.Focus();
            txtSNo.SelectAll();
        }

        private void txtSNo_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Enter)
            {
                if (!ClsGeneral.IsNumeric(txtSNo.Text))
                {
                    txtSNo.Text = "";
                    txtSNo.Focus(); txtSNo.SelectAll();
                    return;
                }
                SelectedInsPlan = "";
                if (dgvInsPlans.Controls.Count != 0 && dgvInsPlans.Visible)
                {
                    // Refreshed from this grid before every search.
                    ClsGeneral.MaxRowCount = dgvInsPlans.Rows.Count;

                    if (ClsGeneral.Search_SNo(txtSNo))
                    {
                        // If the search fails, the earlier check marks stay. If it succeeds but no
                        // SNo cell matches, every row ends unchecked.
                        foreach (DataGridViewRow dr in dgvInsPlans.Rows)
                        {
                            if (Convert.ToBoolean(dgvInsPlans.Rows[dr.Index].Cells["select"].Value))
                            {
                                dgvInsPlans.Rows[dr.Index].Cells["select"].Style.SelectionBackColor = ClsGeneral.GridSNoEmptyColor;
                                dgvInsPlans.Rows[dr.Index].Cells["select"].Value = false;
                            }
                        }


                        foreach (DataGridViewRow dr in dgvInsPlans.Rows)
                        {
                            if (ClsGeneral.SearchSNo == dr.Cells["SNo"].Value.ToString())
                            {
                                dgvInsPlans.Rows[dr.Index].Cells["select"].Value = true;
                                dgvInsPlans.Rows[dr.Index].Cells["select"].Style.SelectionBackColor = ClsGeneral.GridSNoColor;
                                SelectedInsPlan = dgvInsPlans.Rows[dr.Index].Cells["RecordId"].Value.ToString();
                                txtSNo.Focus(); txtSNo.SelectAll();
                                break;
                            }
                        }

                    }
                    txtSNo.Focus(); txtSNo.SelectAll();
                }
                else
                {
                    txtSNo.Focus(); txtSNo.SelectAll();
                }


                // Close only when the search produced a numeric record id; otherwise the box is
                // cleared and the dialog stays open for another try.
                if (SelectedInsPlan == "" || !ClsGeneral.IsNumeric(SelectedInsPlan))
                {
                    txtSNo.Text = "";
                    txtSNo.Focus(); txtSNo.SelectAll();
                }
                else
                    Close();
            }
        }
    }
}
