/*
 * Lets the user pick one software vendor from the RX_SoftwareVender table and returns that
 * vendor's VenderCode in SWVendorId. On load, getSwVender fills the grid with every row, numbered
 * SNo in RecordId order, and focuses the find box. There are three ways to pick: click a row, type
 * a serial number in txtSNo and press Enter, or press Alt+F and enter the number in a SearchPopUp.
 * Each way finds the row whose SNo matches, copies its VenderCode and closes the form. Cancel or
 * Escape closes without changing SWVendorId.
 */
using System;
using System.Data;
using System.Windows.Forms;
using GARLADOR.BLL;

namespace GARLADOR
{
    public partial class SwVender : Form
    {
        SearchPopUp objSearchPopUp;
        Insurance objInsurance = new Insurance();
        /// <summary>
        /// This is set only just before the form closes on a pick, so cancelling leaves its earlier
        /// value.
        /// </summary>
        public string SWVendorId = "";
        public SwVender()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Handles Alt+F, PageUp and Next here; any other key, and any of these that does not end
        /// in a pick, passes on to the base class.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (msg.Msg == 0x100 || msg.Msg == 0x104)
            {
                // Keys is a flags enum, so Alt+F formats as "F, Alt"; matching the whole text
                // means no other modifier can be held.
                if (keyData.ToString().Trim() == "F, Alt")
                {
                    if (dvSwVender.Rows.Count > 0)
                    {
                        if (dvSwVender.Visible == true)
                        {
                            objSearchPopUp = new SearchPopUp();
                            ClsGeneral.FormSetting(objSearchPopUp);
                            objSearchPopUp.MaxRowCount = dvSwVender.Rows.Count;
                            ClsGeneral.BackGroundPopup(objSearchPopUp);
                            // A Flag of "1" is read as the popup having returned a number in SNo,
                            // and the rows are scanned for it. Returning true marks the key as
                            // handled once the form has closed.
                            if (objSearchPopUp.Flag == "1")
                            {
                                foreach (DataGridViewRow dr in dvSwVender.Rows)
                                {
                                    if (objSearchPopUp.SNo == dr.Cells["SNo"].Value.ToString())
                                    {
                                        SWVendorId = dr.Cells["VenderCode"].Value.ToString();
                                        Close();
                                        return true;
                                    }
                                }
                            }
                        }
                    }
                }
                else if (keyData.ToString().Trim() == "PageUp")
                {
                    if (dvSwVender.Rows.Count > 0)
                    {
                        // Moves the top visible row up by one and holds it at 0; for example, a
                        // top index of 3 becomes 2.
                        if (dvSwVender.FirstDisplayedScrollingRowIndex <= 0)
                        {
                            dvSwVender.FirstDisplayedScrollingRowIndex = 0;
                        }
                        else if (dvSwVender.FirstDisplayedScrollingRowIndex >= dvSwVender.Rows.Count - 1)
                        {
                            dvSwVender.FirstDisplayedScrollingRowIndex = dvSwVender.FirstDisplayedScrollingRowIndex - 1;
                        }
                        else
                        {
                            dvSwVender.FirstDisplayedScrollingRowIndex = dvSwVender.FirstDisplayedScrollingRowIndex - 1;
                        }
                    }
                }
                else if (keyData.ToString().Trim() == "Next")
                {
                    if (dvSwVender.Rows.Count > 0)
                    {
                        // Moves the top visible row down by one and never past the last row; with
                        // 10 rows, a top index of 0 becomes 1 and 9 stays at 9.
                        if (dvSwVender.FirstDisplayedScrollingRowIndex <= 0)
                        {
                            dvSwVender.FirstDisplayedScrollingRowIndex = Math.Min(dvSwVender.FirstDisplayedScrollingRowIndex + 1, dvSwVender.Rows.Count - 1);
                        }
                        else if (dvSwVender.FirstDisplayedScrollingRowIndex >= dvSwVender.Rows.Count - 1)
                        {
                            dvSwVender.FirstDisplayedScrollingRowIndex = dvSwVender.Rows.Count - 1;
                        }
                        else
                        {
                            dvSwVender.FirstDisplayedScrollingRowIndex = dvSwVender.FirstDisplayedScrollingRowIndex + 1;
                        }
                    }
                }
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }
        private void SwVender_Load(object sender, EventArgs e)
        {
            try
            {
                this.getSwVender();
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("SwVender", "SwVender_Load", ex.Message, ex);
            }
            // Focus runs even if loading failed, so the find box is ready for typing.
            txtSNo.Focus();
            txtSNo.Select();
        }
        private void getSwVender()
        {
            try
            {
                // SNo is generated by this query as 1, 2, 3 and so on, and it is the value that
                // the find box and the Alt+F search match against.
                DataTable dt = DB.GetData("select Row_Number() over(order by RecordId) as SNo,RecordId,PlanName,VenderCode from dbo.RX_SoftwareVender");
                this.dvSwVender.DataSource = dt;
                // The table is bound even when it is empty, but the column setup runs only when
                // rows exist, because it looks up columns by name.
                if (dt.Rows.Count > 0)
                {
                    ClsGeneral.DgvSetting(this.dvSwVender, false, "", "SNo");
                    this.dvSwVender.Columns["RecordId"].Visible = false;
                    this.dvSwVender.Columns["SNo"].HeaderText = "";
                    this.dvSwVender.Columns["PlanName"].Width = 20;
                    this.dvSwVender.Columns["VenderCode"].Width = 30;
                    this.dvSwVender.Columns["PlanName"].HeaderText = "Plan Name";
                    this.dvSwVender.Columns["VenderCode"].HeaderText = "Vendor Code";
                    this.dvSwVender.Columns["SNo"].Width = 20;
                   
                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("SwVender", "getSwVender", ex.Message, ex);
            }
            txtSNo.Focus();
        }
        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        private void dvSwVender_CellClick_1(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // A click on the column header gives a row index of -1 and is ignored.
                if (e.RowIndex >= 0)
                {
                    SWVendorId = dvSwVender.Rows[e.RowIndex].Cells["VenderCode"].Value.ToString();
                    this.Close();
                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("SwVender", "dvSwVender_CellClick_1", ex.Message, ex);
            }
        }
        private void txtSNo_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Only digits and control characters reach the box; Enter is char 13, a control
            // character, so it passes through and starts the search below.
            e.Handled = (!char.IsDigit(e.KeyChar) && !char.IsControl(e.KeyChar));
            if (e.KeyChar == (char)13)
            {
                if (dvSwVender.Controls.Count > 0)
                {
                    if (dvSwVender.Visible == true)
                    {
                        // ClsGeneral.MaxRowCount is shared state and is set just before Search_SNo
                        // runs; when that call returns true, the number to match is read back from
                        // ClsGeneral.SearchSNo.
                        ClsGeneral.MaxRowCount = dvSwVender.Rows.Count;
                        if (ClsGeneral.Search_SNo(txtSNo))
                        {
                            foreach (DataGridViewRow dr in dvSwVender.Rows)
                            {
                                if (ClsGeneral.SearchSNo == dr.Cells["SNo"].Value.ToString())
                                {
                                    SWVendorId = dr.Cells["VenderCode"].Value.ToString();
                                    this.Close();
                                }

                            }
                        }
                        else
                        {
                            // After a failed search the text is selected, so the next number typed
                            // replaces it.
                            txtSNo.Focus();
                            txtSNo.SelectAll();
                        }
                    }
                }
            }
        }
   }
}
