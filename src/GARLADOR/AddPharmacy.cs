/*
 * Collects a transfer pharmacy's details, inserts them as one row and hands the new record id back
 * through public fields to the code that opened the form. On load, the state drop-down is bound to
 * the State master list, with a "Select" placeholder row put first. Save requires a name, runs one
 * parameterized insert that also returns SCOPE_IDENTITY as text, fills the result fields and
 * closes. Cancel closes with result false. Any exception is shown and logged, and the form stays
 * open.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using GARLADOR.BLL;

namespace GARLADOR
{
    /// <summary>
    /// Adds another pharmacy (TransferPharmacy) that prescriptions are transferred to or from. After
    /// it closes result is true when one was saved, returnRecID holds its record id and
    /// PharmacyName its name.
    /// </summary>
    public partial class AddPharmacy : Form
    {
        #region Variable Declaration

        public bool result = false;
        public string returnRecID = "";
        public string PharmacyName = "";

        #endregion

        #region Constructor

        public AddPharmacy()
        {
            Tag = true;
            InitializeComponent();
        }

        #endregion

        #region Events

        private void AddPharmacy_Load(object sender, EventArgs e)
        {
            try
            {
                DataTable dt = new Master().List(Utils.MasterType.State.ToString());
                // If the master list comes back null, an empty table with the two bound columns is
                // built instead, so the placeholder row can still be added and the binding still
                // works.
                if (dt == null)
                {
                    dt = new DataTable();
                    dt.Columns.Add("RecordID");
                    dt.Columns.Add("Code");
                }
                DataRow dr = dt.NewRow();
                dr["RecordID"] = 0;
                dr["Code"] = "Select";
                // Inserting at position 0 makes the placeholder the default selection, so index 0
                // always means no state was chosen.
                dt.Rows.InsertAt(dr, 0);
                cmbState.DataSource = dt;
                cmbState.DisplayMember = "Code";
                cmbState.ValueMember = "RecordID";
                txtName.Focus();
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("AddPharmacy", "AddPharmacy_Load", ex.Message, ex);
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                if (txtName.Text.Trim() == "")
                {
                    Validation.v.MsgBox("Please enter the Pharmacy Name..!!");
                    txtName.Focus();
                    return;
                }
                SqlCommand command = new SqlCommand("insert into TransferPharmacy (Name, Address, City, State, Zip, Phone, Fax, RPH) " +
                    "values (@Name, @Address, @City, @State, @Zip, @Phone, @Fax, @RPH); select convert(varchar(20), SCOPE_IDENTITY()) as 'RecordId'");
                command.Parameters.AddWithValue("@Name", txtName.Text.Trim());
                command.Parameters.AddWithValue("@Address", txtAddress.Text.Trim());
                command.Parameters.AddWithValue("@City", txtCity.Text.Trim());
                // Index 0 is the placeholder, so choosing nothing stores NULL rather than its
                // RecordID of 0.
                command.Parameters.AddWithValue("@State", cmbState.SelectedIndex > 0 ? cmbState.SelectedValue : DBNull.Value);
                command.Parameters.AddWithValue("@Zip", txtZip.Text.Trim());
                command.Parameters.AddWithValue("@Phone", txtPhone.Text.Trim());
                command.Parameters.AddWithValue("@Fax", txtFax.Text.Trim());
                command.Parameters.AddWithValue("@RPH", txtRPH.Text.Trim());
                returnRecID = ClsGeneral.GetDataField(DB.GetData(command), "RecordId", 0);
                PharmacyName = txtName.Text.Trim();
                // Result is true only when the insert returned a non-empty id string.
                result = returnRecID != "";
                Close();
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("AddPharmacy", "btnSave_Click", ex.Message, ex);
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            result = false;
            Close();
        }

        #endregion
    }
}
