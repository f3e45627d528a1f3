/*
 * Maintains patient records. On load, every lookup combo is filled with a leading placeholder of
 * value 0, and the form starts in add mode. Searching fills a grid, and double-clicking a row runs
 * getData, which fills the fields, the allergy table and the plan grid for that id. Saving
 * validates the form, copies the fields into a fresh business object, and calls Add when iRecordID
 * is 0 or Update otherwise. Allergies live only in the in-memory dtAllergy table until the patient
 * is saved. Plans open in a separate popup and only once the patient has an id.
 */
#region Usings

using System;
using System.Data;
using System.Windows.Forms;
using GARLADOR;
using GARLADOR.BLL;
using GARLADOR.Utils;
using GlobalData;

#endregion

namespace BelmeRix.Administration
{
    /// <summary>
    /// The patient master: adds, edits, finds and deactivates patients (rx_patient), with their
    /// allergies and insurance plans.
    /// </summary>
    public partial class Patient : Form
    {
        #region Variables

        /// <summary>
        /// Used for searching, loading and lists, and replaced with a fresh instance on every save,
        /// so later calls go through the instance from the last save.
        /// </summary>
        private GARLADOR.BLL.Patients objPatient = new GARLADOR.BLL.Patients();

        /// <summary>
        /// Supplies the lookup rows that ComboFiller binds to the gender, state and patient type
        /// combos.
        /// </summary>
        private Master objMaster = new Master();

        /// <summary>The patient on the screen (0 while a new one is entered).</summary>
        private long iRecordID;

        /// <summary>The allergies on the screen, saved with the patient.</summary>
        private DataTable dtAllergy;

        #endregion

        #region Constructor

        public Patient()
        {
            this.Tag = true;
            InitializeComponent();
        }

        #endregion

        #region Load

        private void Patient_Load(object sender, EventArgs e)
        {
            try
            {
                // The combos are filled before btnAdd_Click runs, because Blank resets a combo
                // only when it already has items.
                ComboFiller(cmbGender, MasterType.Gender.ToString());
                ComboFiller(cmbState, MasterType.State.ToString());
                ComboFiller(cmbPatientType, "PatientType");
                FillChargeAccGroup();
                FillNursingHome();
                // Index 1 means active throughout the form: getData and btnSave_Click both map the
                // status this way.
                cmbStatus.SelectedIndex = 1;
                // The chosen allergy type index plus one is stored as AlergyType, so the item
                // order of this combo matters.
                cmbAllergyType.SelectedIndex = 0;
                toolTip1.ToolTipTitle = GlobalVariables.PharmacyName;
                // Starts in add mode, which clears every field and sets iRecordID to 0.
                btnAdd_Click(sender, e);
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("Patient", "Patient_Load", ex.Message, ex);
                Validation.v.MsgBox(ex.Message);
            }
        }

        /// <summary>The lookup rows of the type, after a "Select" row of value 0.</summary>
        private void ComboFiller(ComboBox cmb, string strMasterType)
        {
            try
            {
                DataTable dt = objMaster.List(strMasterType);
                DataRow drw = dt.NewRow();
                drw["RecordID"] = 0;
                drw["Code"] = "Select";
                drw["Description"] = "Select";
                // Putting the placeholder at position 0 makes SelectedIndex 0 mean "nothing
                // chosen", and that is the row SelectValue falls back to.
                dt.Rows.InsertAt(drw, 0);
                // Commits the added row so the bound table carries no pending changes.
                dt.AcceptChanges();
                cmb.DataSource = dt;
                // States show their Code, while every other lookup shows its Description; the
                // bound value is always RecordID.
                cmb.DisplayMember = strMasterType == MasterType.State.ToString() ? "Code" : "Description";
                cmb.ValueMember = "RecordID";
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("Patient", "ComboFiller", ex.Message, ex);
                Validation.v.MsgBox(ex.Message);
            }
        }

        /// <summary>The active charge account groups, after a "None" row of value 0.</summary>
        private void FillChargeAccGroup()
        {
            try
            {
                DataTable dt = objPatient.ListChargeAccGroup();
                DataRow drw = dt.NewRow();
                drw["RecordID"] = 0;
                drw["GroupName"] = "None";
                // The "None" row with value 0 is what an empty charge account group reads back as
                // when saved.
                dt.Rows.InsertAt(drw, 0);
                dt.AcceptChanges();
                cmbChargeAccGroup.DataSource = dt;
                cmbChargeAccGroup.DisplayMember = "GroupName";
                cmbChargeAccGroup.ValueMember = "RecordID";
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("Patient", "FillChargeAccGroup", ex.Message, ex);
                Validation.v.MsgBox(ex.Message);
            }
        }

        /// <summary>The active nursing homes, after a "None" row of value 0.</summary>
        private void FillNursingHome()
        {
            try
            {
                // Nursing homes come from a separate business class, but they get the same "None"
                // placeholder with value 0 at index 0.
                DataTable dt = new nursing().ListCombo();
                DataRow drw = dt.NewRow();
                drw["RecordID"] = 0;
                drw["Nursing_HomeName"] = "None";
                dt.Rows.InsertAt(drw, 0);
                dt.AcceptChanges();
                cmbNursingHome.DataSource = dt;
                cmbNursingHome.DisplayMember = "Nursing_HomeName";
                cmbNursingHome.ValueMember = "RecordID";
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("Patient", "FillNursingHome", ex.Message, ex);
                Validation.v.MsgBox(ex.Message);
            }
        }

        #endregion

        #region Mode buttons

        private void btnAdd_Click(object sender, EventArgs e)
        {
            try
            {
                Blank();
                // The two panels are shown one at a time, so every mode switch hides one panel and
                // shows the other.
                pnlSearch.Visible = false;
                pnlPatient.Visible = true;
                // Edit stays disabled until a patient is loaded or saved, so that iRecordID points
                // at a real record before editing.
                btnEdit.Enabled = false;
                txtLName.Focus();
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("Patient", "btnAdd_Click", ex.Message, ex);
                Validation.v.MsgBox(ex.Message);
            }
        }

        private void btnEdit_Click(object sender, EventArgs e)
        {
            pnlSearch.Visible = false;
            pnlPatient.Visible = true;
            txtLName.Focus();
        }

        private void btnDisplay_Click(object sender, EventArgs e)
        {
            pnlPatient.Visible = false;
            pnlSearch.Visible = true;
            txtSearch.Focus();
            txtSearch.SelectAll();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void Patient_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                Close();
            }
        }

        #endregion

        #region Search

        private void btnSearch_Click(object sender, EventArgs e)
        {
            try
            {
                // A blank or whitespace-only search is refused before any query runs.
                if (txtSearch.Text.Trim() == "")
                {
                    Validation.v.MsgBox("Enter the patient's name, phone or date of birth.");
                    txtSearch.Focus();
                    return;
                }
                // The search text goes to the query untrimmed, even though the blank check trims
                // it.
                DataTable dt = objPatient.Search(txtSearch.Text);
                dgvSearch.DataSource = dt;
                // The id column stays in the grid for row lookups but is hidden from view.
                if (dgvSearch.Columns.Contains("RecordID"))
                {
                    dgvSearch.Columns["RecordID"].Visible = false;
                }
                if (dt.Rows.Count == 0)
                {
                    Validation.v.MsgBox("Record not found");
                }
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("Patient", "btnSearch_Click", ex.Message, ex);
                Validation.v.MsgBox(ex.Message);
            }
        }

        private void txtSearch_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                btnSearch_Click(sender, e);
            }
        }

        private void dgvSearch_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // A double-click on the column header gives a RowIndex of -1, and that click is
            // ignored.
            if (e.RowIndex < 0)
            {
                return;
            }
            getData(dgvSearch.Rows[e.RowIndex].Cells["RecordID"].Value.ToString());
        }

        /// <summary>Shows the patient of the id for editing.</summary>
        public void getData(string recordid)
        {
            try
            {
                DataTable dt = objPatient.GetID(recordid);
                if (dt.Rows.Count == 0)
                {
                    Validation.v.MsgBox("Record not found");
                    return;
                }
                DataRow row = dt.Rows[0];
                // Blank runs first so no value from a previous patient stays on screen, and then
                // iRecordID is set to this patient.
                Blank();
                iRecordID = Convert.ToInt64(row["RecordID"]);
                txtLName.Text = row["LName"].ToString();
                txtFName.Text = row["FName"].ToString();
                txtMName.Text = row["MName"].ToString();
                // When DOB is null the picker keeps the value Blank gave it, which is today.
                if (row["DOB"] != DBNull.Value)
                {
                    dtpDOB.Value = Convert.ToDateTime(row["DOB"]);
                }
                SelectValue(cmbGender, row["Gender"]);
                SelectValue(cmbPatientType, row["PatientType"]);
                SelectValue(cmbState, row["State"]);
                txtAddress.Text = row["Address"].ToString();
                txtAddressLine2.Text = row["AddressLine2"].ToString();
                txtCity.Text = row["City"].ToString();
                txtZip.Text = row["Zip"].ToString();
                txtPhone.Text = row["Phone"].ToString();
                txtCellPhone.Text = row["Cell_Phone"].ToString();
                txtEmail.Text = row["EmailID"].ToString();
                txtRemark.Text = row["ShortRemark"].ToString();
                // Any status other than the integer value of Status.Active shows as index 0, the
                // inactive entry.
                cmbStatus.SelectedIndex = row["Status"].ToString() == ((int)Status.Active).ToString() ? 1 : 0;
                chkChargeAccount.Checked = row["ChargeAccount"].ToString() == "1";
                DataTable dtAccount = objPatient.GetChargeAccount(iRecordID);
                // The charge account group comes from a separate query; when it returns no rows,
                // DBNull selects the "None" placeholder.
                SelectValue(cmbChargeAccGroup, dtAccount.Rows.Count > 0 ? dtAccount.Rows[0]["ChargeAccGroup"] : DBNull.Value);
                SelectValue(cmbNursingHome, row["nursingid"]);
                // Replaces the allergy table with this patient's rows, so additions and removals
                // made from now on belong to this patient.
                dtAllergy = objPatient.ListAllergy(iRecordID);
                dgvAllergy.DataSource = dtAllergy;
                AllergyColumns();
                LoadPlans();
                btnEdit.Enabled = true;
                pnlSearch.Visible = false;
                pnlPatient.Visible = true;
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("Patient", "getData", ex.Message, ex);
                Validation.v.MsgBox(ex.Message);
            }
        }

        private static void SelectValue(ComboBox cmb, object value)
        {
            // DBNull or a blank value maps to "0", the placeholder; for example, a null Gender
            // selects "Select".
            cmb.SelectedValue = value == DBNull.Value || value.ToString().Trim() == "" ? "0" : value.ToString();
            // If no item matches the value (for example, a state code missing from the list), the
            // index is -1, and the combo falls back to the placeholder.
            if (cmb.SelectedIndex < 0)
            {
                cmb.SelectedIndex = 0;
            }
        }

        #endregion

        #region Save

        private bool ValidateForm()
        {
            if (txtLName.Text.Trim() == "")
            {
                Validation.v.MsgBox("Invalid last name");
                txtLName.Focus();
                return false;
            }
            if (txtFName.Text.Trim() == "")
            {
                Validation.v.MsgBox("Invalid first name");
                txtFName.Focus();
                return false;
            }
            // Only future dates are refused; a DOB of today passes, and today is the default that
            // Blank sets.
            if (dtpDOB.Value.Date > DateTime.Today)
            {
                Validation.v.MsgBox("Invalid date of birth");
                dtpDOB.Focus();
                return false;
            }
            return true;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                if (!ValidateForm())
                {
                    return;
                }
                // A fresh instance means no property from an earlier save carries over into this
                // one.
                objPatient = new GARLADOR.BLL.Patients();
                objPatient.RecordID = iRecordID;
                // Names and address lines are stored in upper case, while zip, phone, email and
                // remark are stored as typed after trimming.
                objPatient.LName = txtLName.Text.Trim().ToUpper();
                objPatient.FName = txtFName.Text.Trim().ToUpper();
                objPatient.MName = txtMName.Text.Trim().ToUpper();
                // The DOB is passed as a text date in the form month/day/year.
                objPatient.DOB = dtpDOB.Value.ToString("MM/dd/yyyy");
                objPatient.Gender = Convert.ToString(cmbGender.SelectedValue);
                objPatient.PatientType = Convert.ToString(cmbPatientType.SelectedValue);
                objPatient.State = Convert.ToString(cmbState.SelectedValue);
                objPatient.Address = txtAddress.Text.Trim().ToUpper();
                objPatient.AddressLine2 = txtAddressLine2.Text.Trim().ToUpper();
                objPatient.City = txtCity.Text.Trim().ToUpper();
                objPatient.Zip = txtZip.Text.Trim();
                objPatient.Phone = txtPhone.Text.Trim();
                objPatient.Cell_Phone = txtCellPhone.Text.Trim();
                objPatient.EmailID = txtEmail.Text.Trim();
                objPatient.ShortRemark = txtRemark.Text.Trim();
                objPatient.Status = cmbStatus.SelectedIndex == 1 ? ((int)Status.Active).ToString() : ((int)Status.InActive).ToString();
                // The whole allergy table is handed over, including rows added on screen with
                // AlergyID 0, and without the rows removed on screen.
                objPatient.Allergies = dtAllergy;
                objPatient.ChargeAccount = chkChargeAccount.Checked ? "1" : "0";
                // A placeholder selection saves as "0", because the placeholder rows carry
                // RecordID 0.
                objPatient.ChargeAccGroup = Convert.ToString(cmbChargeAccGroup.SelectedValue);
                objPatient.NursingID = Convert.ToString(cmbNursingHome.SelectedValue);
                // An iRecordID of 0 decides between insert and update. Any result other than the
                // text of Result.Success is shown to the user as the message.
                string result = iRecordID == 0 ? objPatient.Add(objPatient) : objPatient.Update(objPatient);
                if (result != Result.Success.ToString())
                {
                    Validation.v.MsgBox(result);
                    return;
                }
                Validation.v.MsgBox(iRecordID == 0 ? "Patient details saved Successfully." : "Patient details updated Successfully.");
                // Takes the id back from the business object, so later saves update this record
                // and plans can be opened for it.
                iRecordID = objPatient.RecordID;
                btnEdit.Enabled = true;
                // Refreshes the plan grid, which for a newly saved patient now queries by the new
                // id.
                LoadPlans();
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("Patient", "btnSave_Click", ex.Message, ex);
                Validation.v.MsgBox(ex.Message);
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            btnAdd_Click(sender, e);
        }

        /// <summary>Empties the fields for a new patient.</summary>
        private void Blank()
        {
            // Resetting the id to 0 puts the form into insert mode for the next save.
            iRecordID = 0;
            foreach (TextBox txt in new TextBox[] { txtLName, txtFName, txtMName, txtAddress, txtAddressLine2, txtCity, txtZip, txtPhone, txtCellPhone, txtEmail, txtRemark, txtAllergy })
            {
                txt.Text = "";
            }
            dtpDOB.Value = DateTime.Today;
            foreach (ComboBox cmb in new ComboBox[] { cmbGender, cmbPatientType, cmbState, cmbChargeAccGroup, cmbNursingHome })
            {
                // On a combo that has not been filled yet, setting SelectedIndex to 0 would fail,
                // so empty combos are skipped.
                if (cmb.Items.Count > 0)
                {
                    cmb.SelectedIndex = 0;
                }
            }
            cmbStatus.SelectedIndex = 1;
            chkChargeAccount.Checked = false;
            // Listing allergies for id 0 gives an empty table with the columns that
            // btnAddAllergy_Click writes to.
            dtAllergy = objPatient.ListAllergy(0);
            dgvAllergy.DataSource = dtAllergy;
            AllergyColumns();
            // A new patient has no plans, so the plan grid is unbound.
            dgvPlans.DataSource = null;
        }

        #endregion

        #region Allergies

        private void AllergyColumns()
        {
            // The type number and the allergy id are kept in the table for saving but hidden in
            // the grid.
            foreach (string hidden in new string[] { "AlergyType", "AlergyID" })
            {
                if (dgvAllergy.Columns.Contains(hidden))
                {
                    dgvAllergy.Columns[hidden].Visible = false;
                }
            }
            if (dgvAllergy.Columns.Contains("AlergyText"))
            {
                dgvAllergy.Columns["AlergyText"].HeaderText = "Allergy";
            }
        }

        private void btnAddAllergy_Click(object sender, EventArgs e)
        {
            try
            {
                if (txtAllergy.Text.Trim() == "")
                {
                    Validation.v.MsgBox("Invalid allergy");
                    txtAllergy.Focus();
                    return;
                }
                DataRow row = dtAllergy.NewRow();
                // The type is stored as its position plus one; for example, the second entry in
                // cmbAllergyType is stored as 2.
                row["AlergyType"] = cmbAllergyType.SelectedIndex + 1;
                // Type holds the display text shown in the grid, next to the numeric AlergyType.
                row["Type"] = cmbAllergyType.Text;
                // An AlergyID of 0 marks a row that was entered on screen rather than loaded.
                row["AlergyID"] = 0;
                row["AlergyText"] = txtAllergy.Text.Trim().ToUpper();
                // The row is only added to the in-memory table; it reaches the database only when
                // the patient is saved.
                dtAllergy.Rows.Add(row);
                txtAllergy.Text = "";
                txtAllergy.Focus();
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("Patient", "btnAddAllergy_Click", ex.Message, ex);
                Validation.v.MsgBox(ex.Message);
            }
        }

        private void btnRemoveAllergy_Click(object sender, EventArgs e)
        {
            try
            {
                if (dgvAllergy.CurrentRow == null || dgvAllergy.CurrentRow.Index < 0)
                {
                    Validation.v.MsgBox("Select an allergy to remove.");
                    return;
                }
                // The row is found through the grid's bound item, so the right row is removed even
                // when the grid is sorted. Rows.Remove takes the row out of the table rather than
                // marking it deleted.
                dtAllergy.Rows.Remove(((DataRowView)dgvAllergy.CurrentRow.DataBoundItem).Row);
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("Patient", "btnRemoveAllergy_Click", ex.Message, ex);
                Validation.v.MsgBox(ex.Message);
            }
        }

        #endregion

        #region Plans

        private void LoadPlans()
        {
            // An unsaved patient has no plans to list, so no query is made for id 0.
            dgvPlans.DataSource = iRecordID == 0 ? null : objPatient.ListPlan(iRecordID);
            if (dgvPlans.Columns.Contains("RecordID"))
            {
                // The plan id stays in the grid for OpenPlan but is hidden from view.
                dgvPlans.Columns["RecordID"].Visible = false;
            }
        }

        private void btnAddPlan_Click(object sender, EventArgs e)
        {
            // An empty plan id asks the popup for a new plan.
            OpenPlan("");
        }

        private void btnEditPlan_Click(object sender, EventArgs e)
        {
            // Without a current row there is no plan id to pass, so the user is asked to select
            // one.
            if (dgvPlans.CurrentRow == null || dgvPlans.CurrentRow.Index < 0)
            {
                Validation.v.MsgBox("Select a plan to edit.");
                return;
            }
            OpenPlan(dgvPlans.CurrentRow.Cells["RecordID"].Value.ToString());
        }

        private void dgvPlans_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0)
            {
                OpenPlan(dgvPlans.Rows[e.RowIndex].Cells["RecordID"].Value.ToString());
            }
        }

        /// <summary>Opens the patient's plan (a new one for an empty id) and shows the plans again after.</summary>
        private void OpenPlan(string planRecordID)
        {
            try
            {
                // A plan needs a saved patient id, so a patient in add mode is refused here.
                if (iRecordID == 0)
                {
                    Validation.v.MsgBox("Save the patient before adding a plan.");
                    return;
                }
                BelmeRix.InsurancePlan.PatientPlan plan = new BelmeRix.InsurancePlan.PatientPlan();
                plan.PatientID = iRecordID.ToString();
                // The name is passed as last name and first name joined by a comma, for example
                // "SMITH,JOHN".
                plan.PatientName = txtLName.Text.Trim() + "," + txtFName.Text.Trim();
                plan.PatientPlanRecordid = planRecordID;
                ClsGeneral.BackGroundPopup(plan);
                // The plan grid is reloaded after the popup call returns, so that any plan added
                // or changed there is shown.
                LoadPlans();
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("Patient", "OpenPlan", ex.Message, ex);
                Validation.v.MsgBox(ex.Message);
            }
        }

        #endregion
    }
}
