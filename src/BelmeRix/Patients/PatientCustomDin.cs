/*
 * Keeps one custom DIN per patient and drug. The user looks up a patient and a drug by a typed
 * prefix, enters digits and saves, which inserts or replaces that pair's row. Each lookup binds up
 * to 50 matches to a combo box. Choosing a patient, or binding a new patient list, reloads the
 * grid through GetData. Delete removes the grid's current row by its hidden RecordID, and every
 * change is followed by GetData, so the grid shows the table as stored.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using GARLADOR;
using GARLADOR.BLL;

namespace BelmeRix.Patients
{
    /// <summary>
    /// Custom DINs of patients (Rx_PatientCustomDin): for a patient and a drug, the DIN the
    /// patient's plan is billed with instead of the drug's own. A patient is found by typing part
    /// of the name in txtPatient and pressing Enter, a drug the same way in txtDrug; the list
    /// shows the chosen patient's custom DINs.
    /// </summary>
    public partial class PatientCustomDin : Form
    {
        #region Constructor

        public PatientCustomDin()
        {
            InitializeComponent();
        }

        #endregion

        #region Events

        private void PatientCustomDin_Load(object sender, EventArgs e)
        {
            txtPatient.Focus();
        }

        private void txtPatient_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode != Keys.Enter)
            {
                return;
            }
            // Stops the Enter from going on to the text box as a key press.
            e.SuppressKeyPress = true;
            // Matches the text as a prefix of the full, last or first name; the display adds the
            // DOB as mm/dd/yyyy in parentheses.
            Find(cmbPatient, "select top 50 RecordID, isnull(PName,'') + case when DOB is null then '' else '  (' + convert(varchar(10),DOB,101) + ')' end as 'Name' " +
                "from rx_patient where PName like @Text or LName like @Text or FName like @Text order by PName", txtPatient.Text);
        }

        private void txtDrug_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode != Keys.Enter)
            {
                return;
            }
            e.SuppressKeyPress = true;
            // Matches a prefix of the drug name or of NDC_ProductID; the list shows both.
            Find(cmbDrug, "select top 50 RecordID, isnull(Drug_Name,'') + '  ' + isnull(NDC_ProductID,'') as 'Name' from rx_drug where Drug_Name like @Text or NDC_ProductID like @Text order by Drug_Name", txtDrug.Text);
        }

        private void cmbPatient_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Also runs while Find rebinds the list, so the grid follows the first patient found,
            // or clears when there is none.
            GetData();
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            try
            {
                if (cmbPatient.SelectedValue == null)
                {
                    GARLADOR.Validation.v.MsgBox("Please select a patient.");
                    txtPatient.Focus();
                    return;
                }
                if (cmbDrug.SelectedValue == null)
                {
                    GARLADOR.Validation.v.MsgBox("Please select a drug.");
                    txtDrug.Focus();
                    return;
                }
                // Dashes are dropped first, so "0212-3456" is stored as "02123456"; anything that
                // is not numeric after that is refused.
                string din = txtCustomDin.Text.Replace("-", "").Trim();
                if (din == "" || !ClsGeneral.IsNumeric(din))
                {
                    GARLADOR.Validation.v.MsgBox("Invalid Custom DIN.");
                    txtCustomDin.Focus();
                    return;
                }
                // Keyed on patient and drug: saving again for the same pair replaces its DIN and
                // resets CreatedBy and CreatedDate.
                SqlCommand cmd = new SqlCommand("if exists (select 1 from Rx_PatientCustomDin where PatientID = @PatientID and DrugID = @DrugID) " +
                    "update Rx_PatientCustomDin set CustomDIN = @DIN, CreatedBy = @User, CreatedDate = getdate() where PatientID = @PatientID and DrugID = @DrugID " +
                    "else insert into Rx_PatientCustomDin (PatientID, DrugID, CustomDIN, CreatedBy, CreatedDate) values (@PatientID, @DrugID, @DIN, @User, getdate())");
                cmd.Parameters.AddWithValue("@PatientID", Convert.ToInt32(cmbPatient.SelectedValue));
                cmd.Parameters.AddWithValue("@DrugID", Convert.ToInt32(cmbDrug.SelectedValue));
                cmd.Parameters.AddWithValue("@DIN", din);
                // The user id is stored only when it is numeric; otherwise CreatedBy is NULL.
                cmd.Parameters.AddWithValue("@User", ClsGeneral.IsNumeric(GlobalData.GlobalVariables.UserRID) ? (object)Convert.ToInt32(GlobalData.GlobalVariables.UserRID) : DBNull.Value);
                DB.GetData(cmd);
                // Only the DIN box is cleared; the patient and drug stay chosen.
                txtCustomDin.Text = "";
                GetData();
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("PatientCustomDin", "btnAdd_Click", ex.Message, ex);
                GARLADOR.Validation.v.MsgBox(ex.Message);
            }
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            try
            {
                if (dgvCustomDin.CurrentRow == null)
                {
                    GARLADOR.Validation.v.MsgBox("No Record Selected..!!");
                    return;
                }
                if (GARLADOR.Validation.v.MsgBoxWarningYesNo("Do you want to delete the selected custom DIN ?") != DialogResult.Yes)
                {
                    return;
                }
                SqlCommand cmd = new SqlCommand("delete from Rx_PatientCustomDin where RecordID = @RecordID");
                // RecordID is the hidden grid column that GetData binds.
                cmd.Parameters.AddWithValue("@RecordID", Convert.ToInt32(dgvCustomDin.CurrentRow.Cells["RecordID"].Value));
                DB.GetData(cmd);
                GetData();
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("PatientCustomDin", "btnDelete_Click", ex.Message, ex);
                GARLADOR.Validation.v.MsgBox(ex.Message);
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        #endregion

        #region Methods

        private void Find(ComboBox combo, string query, string text)
        {
            try
            {
                if (text.Trim() == "")
                {
                    return;
                }
                SqlCommand cmd = new SqlCommand(query);
                // The trailing % turns every like in the query into a prefix match. Blank text
                // returns earlier, without touching the combo box.
                cmd.Parameters.AddWithValue("@Text", text.Trim() + "%");
                DataTable dt = DB.GetData(cmd);
                // Unbinding first lets the display and value members be set before the new table
                // is bound, so SelectedValue is the RecordID once binding selects the first row.
                combo.DataSource = null;
                combo.DisplayMember = "Name";
                combo.ValueMember = "RecordID";
                combo.DataSource = dt;
                // An empty result still replaces the list, leaving nothing selected.
                if (dt.Rows.Count == 0)
                {
                    GARLADOR.Validation.v.MsgBox("No Record Found");
                }
                else
                {
                    combo.Focus();
                }
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("PatientCustomDin", "Find", ex.Message, ex);
                GARLADOR.Validation.v.MsgBox(ex.Message);
            }
        }

        /// <summary>
        /// The custom DINs of the chosen patient.
        /// </summary>
        private void GetData()
        {
            try
            {
                // Only an int id loads rows; null, as with an empty or unbound list, clears the
                // grid.
                if (!(cmbPatient.SelectedValue is int))
                {
                    dgvCustomDin.DataSource = null;
                    return;
                }
                // The left join keeps a custom DIN whose drug row is gone, showing a blank Drug
                // and DIN; Date is mm/dd/yyyy.
                SqlCommand cmd = new SqlCommand("select c.RecordID, isnull(d.Drug_Name,'') as 'Drug', isnull(d.NDC_ProductID,'') as 'DIN', c.CustomDIN as 'Custom DIN', " +
                    "convert(varchar(10),c.CreatedDate,101) as 'Date' from Rx_PatientCustomDin c left join rx_drug d on d.RecordID = c.DrugID where c.PatientID = @PatientID order by d.Drug_Name");
                cmd.Parameters.AddWithValue("@PatientID", (int)cmbPatient.SelectedValue);
                dgvCustomDin.DataSource = DB.GetData(cmd);
                // RecordID stays in the data, hidden, because Delete reads it from the current
                // row.
                dgvCustomDin.Columns["RecordID"].Visible = false;
                dgvCustomDin.Columns["Drug"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("PatientCustomDin", "GetData", ex.Message, ex);
                GARLADOR.Validation.v.MsgBox(ex.Message);
            }
        }

        #endregion
    }
}
