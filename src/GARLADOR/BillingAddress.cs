/*
 * Shows a patient's active rx_billing addresses in a grid and hands the chosen one back through
 * public fields. Load parses PatientID and runs one parameterized query that joins the patient
 * name and the rx_master codes for state and billing mode. It then binds the result and shapes the
 * columns. Ok, or a double-click on a data row, goes through SelectAddress, which fills BillingID,
 * Address and Remarks before closing, while Cancel clears Remarks. PatientID has to be set before
 * the form loads.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using GARLADOR.BLL;

namespace GARLADOR
{
    /// <summary>
    /// Picks one of a patient's active charge accounts (rx_billing addresses) when a statement can't
    /// tell which to use. The caller sets PatientID; after it closes Remarks is "Ok" when an address
    /// was picked, BillingID its rx_billing record and Address its address block.
    /// </summary>
    public partial class BillingAddress : Form
    {
        #region Variable Declaration

        public string PatientID = "";
        public string BillingID = "";
        public string Address = "";
        /// <summary>
        /// Stays empty on Cancel or when the form is closed without a pick, so callers test it for
        /// "Ok" before reading BillingID and Address.
        /// </summary>
        public string Remarks = "";

        #endregion

        #region Constructor

        public BillingAddress()
        {
            Tag = true;
            InitializeComponent();
        }

        #endregion

        #region Events

        private void BillingAddress_Load(object sender, EventArgs e)
        {
            try
            {
                long patientId;
                // A blank or non-numeric PatientID leaves patientId at 0, and the query still runs
                // with that value.
                long.TryParse((PatientID ?? "").Trim(), out patientId);
                // Row_Number uses the same recordid order as the final sort, so SNo counts 1, 2, 3
                // down the grid. Rows whose status is null count as inactive and are left out.
                SqlCommand command = new SqlCommand("select Row_Number() Over(order by b.recordid) as 'SNo', b.recordid as 'RecordID', p.PName as 'Patient', isnull(b.Pname,'') as 'Contact', "
                    + "isnull(b.Address,'') as 'Address', isnull(b.City,'') as 'City', isnull(st.Code,'') as 'State', isnull(b.Zip,'') as 'Zip', isnull(b.Phone,'') as 'Phone', "
                    + "isnull(m.Code,'') as 'Billing Mode', case isnull(b.isprimary,0) when 1 then 'Y' else 'N' end as 'Primary', isnull(b.Description,'') as 'Description' "
                    + "from rx_billing b left join rx_patient p on p.recordid = b.patientid left join rx_master st on st.recordid = b.state left join rx_master m on m.recordid = b.billingmode "
                    + "where b.patientid = @PatientID and isnull(b.status,0) = 1 order by b.recordid");
                command.Parameters.AddWithValue("@PatientID", patientId);
                DataTable dt = DB.GetData(command);
                dgvAddress.DataSource = dt;
                ClsGeneral.DgvSetting(dgvAddress, false, "", "SNo,Primary");
                // These lookups by column name work only because binding on the line above has
                // generated the columns; renaming a column alias in the query breaks them.
                dgvAddress.Columns["RecordID"].Visible = false;
                dgvAddress.Columns["SNo"].HeaderText = "";
                dgvAddress.Columns["SNo"].Width = 30;
                if (dt.Rows.Count > 0)
                {
                    // The header takes the patient name from the first row. With no rows it keeps
                    // the designer text and shows a message, but the form stays open.
                    lblHeader.Text = "Select Billing Address of " + dt.Rows[0]["Patient"].ToString();
                }
                else
                {
                    Validation.v.MsgBox("No Billing Address Found..!!");
                }
                dgvAddress.Focus();
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("BillingAddress", "BillingAddress_Load", ex.Message, ex);
            }
        }

        /// <summary>Takes the selected address and closes.</summary>
        private void SelectAddress()
        {
            // CurrentRow is null when the grid is empty, so Ok on an empty list only shows a
            // message and the public fields stay as they were.
            if (dgvAddress.CurrentRow == null)
            {
                Validation.v.MsgBox("No Record Selected..!!");
                return;
            }
            DataGridViewRow row = dgvAddress.CurrentRow;
            BillingID = row.Cells["RecordID"].Value.ToString();
            string contact = row.Cells["Contact"].Value.ToString().Trim();
            // Contact gets its own line only when it is non-blank. With contact empty, Address A,
            // City C, State S, Zip Z and Phone P, the result is A, newline, "C ,S - Z", newline,
            // P.
            Address = (contact != "" ? contact + Environment.NewLine : "") + row.Cells["Address"].Value.ToString().Trim() + Environment.NewLine
                + row.Cells["City"].Value.ToString().Trim() + " ," + row.Cells["State"].Value.ToString().Trim() + " - " + row.Cells["Zip"].Value.ToString().Trim()
                + Environment.NewLine + row.Cells["Phone"].Value.ToString().Trim();
            Remarks = "Ok";
            Close();
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            SelectAddress();
        }

        private void dgvAddress_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Header cells report RowIndex -1, so double-clicking a column header never selects an
            // address.
            if (e.RowIndex > -1)
            {
                SelectAddress();
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // The designer makes this button the form's CancelButton, so Escape also ends here
            // with Remarks cleared.
            Remarks = "";
            Close();
        }

        #endregion
    }
}
