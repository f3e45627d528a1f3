/*
 * Keeps the insurance plan master in one form, with a search panel and an edit panel placed at the
 * same spot; Add, Edit and Display switch which panel is visible. iRecordID decides what Save
 * does: Blank sets it to 0 so Save inserts, and getData sets it to a loaded plan so Save updates.
 * The combo boxes are read by index, where 0 is stored as No, Inactive or D.0 and 1 as Yes or
 * Active. On Load, a new plan prefilled by a caller is swapped for the stored plan with the same
 * BIN and processor control, if one exists.
 */
#region Usings

using System;
using System.Data;
using System.Windows.Forms;
using GARLADOR.BLL;
using GARLADOR.Utils;
using GlobalData;

#endregion

namespace GARLADOR
{
    /// <summary>
    /// The insurance plan master: adds, edits, finds and deactivates the plans (rx_insurance) that
    /// patients' plans refer to. A caller may fill the code, BIN and processor control of a new plan
    /// before the screen is shown.
    /// </summary>
    public partial class InsurancePlan : Form
    {
        #region Variables

        /// <summary>
        /// Used for queries and replaced with a new object on every save, whose RecordID is read
        /// back afterwards.
        /// </summary>
        private Insurance objInsurance = new Insurance();

        /// <summary>The plan on the screen (0 while a new one is entered).</summary>
        private long iRecordID;

        #endregion

        #region Constructor

        public InsurancePlan()
        {
            this.Tag = true;
            InitializeComponent();
            // Blanking here, not in Load, means a caller can fill the public code, BIN and
            // processor control boxes after construction and the values survive until the form is
            // shown.
            Blank();
        }

        #endregion

        #region Load

        private void InsurancePlan_Load(object sender, EventArgs e)
        {
            try
            {
                toolTip1.ToolTipTitle = GlobalVariables.PharmacyName;
                // A plan the caller names by BIN and processor control that is there already
                // (the claim screens add one for a response's unknown plan) is opened for editing.
                if (iRecordID == 0 && txtInsPlanBin.Text.Trim() != "")
                {
                    // The processor control is passed as typed and may be empty.
                    DataTable dt = objInsurance.SearchBinPcn(txtInsPlanBin.Text, txtInsPlanProcessorCode.Text);
                    if (dt.Rows.Count > 0)
                    {
                        // getData blanks the form and refills it from the stored plan, overwriting
                        // what the caller typed.
                        getData(dt.Rows[0]["RecordID"].ToString());
                    }
                }
                pnlSearch.Visible = false;
                pnlPlan.Visible = true;
                // This runs after getData, so Edit is disabled even when a stored plan was loaded;
                // Save still updates that plan because iRecordID is set.
                btnEdit.Enabled = false;
                txtInsPlanCode.Focus();
            }
            catch (Exception ex)
            {
                BLL.Errorlog.WriteError("InsurancePlan", "InsurancePlan_Load", ex.Message, ex);
                Validation.v.MsgBox(ex.Message);
            }
        }

        #endregion

        #region Mode buttons

        private void btnAdd_Click(object sender, EventArgs e)
        {
            // Resets iRecordID to 0, so the next Save inserts a new plan.
            Blank();
            pnlSearch.Visible = false;
            pnlPlan.Visible = true;
            btnEdit.Enabled = false;
            txtInsPlanCode.Focus();
        }

        private void btnEdit_Click(object sender, EventArgs e)
        {
            // Only shows the edit panel again; the fields still hold the plan last loaded or
            // saved.
            pnlSearch.Visible = false;
            pnlPlan.Visible = true;
            txtInsPlanCode.Focus();
        }

        private void btnDisplay_Click(object sender, EventArgs e)
        {
            // The fields and iRecordID are kept while the search panel is shown.
            pnlPlan.Visible = false;
            pnlSearch.Visible = true;
            txtSearch.Focus();
            txtSearch.SelectAll();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void InsurancePlan_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview is on, so Escape closes the form from any control.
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
                // The search text is passed unchanged; the RecordID column is hidden but kept so a
                // double-click can read it.
                DataTable dt = objInsurance.ListofAllPlanacplanname(txtSearch.Text);
                dgvSearch.DataSource = dt;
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
                BLL.Errorlog.WriteError("InsurancePlan", "btnSearch_Click", ex.Message, ex);
                Validation.v.MsgBox(ex.Message);
            }
        }

        private void txtSearch_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter runs the same search as the button.
            if (e.KeyChar == '\r')
            {
                btnSearch_Click(sender, e);
            }
        }

        private void dgvSearch_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Row index -1 is the header row, which is ignored.
            if (e.RowIndex >= 0)
            {
                getData(dgvSearch.Rows[e.RowIndex].Cells["RecordID"].Value.ToString());
            }
        }

        /// <summary>Shows the plan of the id for editing.</summary>
        public void getData(string recordid)
        {
            try
            {
                long id;
                // Text that does not parse leaves id at 0.
                long.TryParse(recordid, out id);
                DataTable dt = objInsurance.GetID(id);
                if (dt.Rows.Count == 0)
                {
                    Validation.v.MsgBox("Record not found");
                    return;
                }
                DataRow row = dt.Rows[0];
                // Blank resets iRecordID to 0, so the id is set only after it.
                Blank();
                iRecordID = id;
                txtInsPlanCode.Text = row["PlanCode"].ToString();
                txtInsPlanName.Text = row["PlanName"].ToString();
                txtInsPlanBin.Text = row["Plan_Bin"].ToString();
                txtInsPlanProcessorCode.Text = row["Processor_Control"].ToString();
                txtGroupNo.Text = row["GroupNo"].ToString();
                txtAddress.Text = row["Address"].ToString();
                txtPhone.Text = row["Phone"].ToString();
                txtFax.Text = row["Fax"].ToString();
                txtEmail.Text = row["EmailID"].ToString();
                txtRemark.Text = row["Remark"].ToString();
                // An empty stored version shows as D.0.
                cmbNCPDPVersion.Text = row["NCPDP_Version"].ToString() == "" ? "D.0" : row["NCPDP_Version"].ToString();
                cmbCashPlan.SelectedIndex = row["Cash_Plan"].ToString() == "1" ? 1 : 0;
                // The stored flag is compared with the text "True", while Save writes the index as
                // "0" or "1".
                cmbEVP.SelectedIndex = row["IsEVP"].ToString() == "True" ? 1 : 0;
                // Status is matched against the number of Status.Active as text; any other value
                // shows Inactive.
                cmbStatus.SelectedIndex = row["Status"].ToString() == ((int)Status.Active).ToString() ? 1 : 0;
                btnEdit.Enabled = true;
                pnlSearch.Visible = false;
                pnlPlan.Visible = true;
            }
            catch (Exception ex)
            {
                BLL.Errorlog.WriteError("InsurancePlan", "getData", ex.Message, ex);
                Validation.v.MsgBox(ex.Message);
            }
        }

        #endregion

        #region Save

        private bool ValidateForm()
        {
            // Only the plan code and BIN are required, matching the starred labels.
            if (txtInsPlanCode.Text.Trim() == "")
            {
                Validation.v.MsgBox("Invalid plan code");
                txtInsPlanCode.Focus();
                return false;
            }
            if (txtInsPlanBin.Text.Trim() == "")
            {
                Validation.v.MsgBox("Invalid BIN");
                txtInsPlanBin.Focus();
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
                // A new object for each save, so no value from an earlier save or query carries
                // over.
                objInsurance = new Insurance();
                objInsurance.RecordID = iRecordID;
                // Codes, names, group and address are stored upper-cased; BIN, phone, fax, e-mail
                // and remark are stored as typed, only trimmed.
                objInsurance.PlanCode = txtInsPlanCode.Text.Trim().ToUpper();
                objInsurance.PlanName = txtInsPlanName.Text.Trim().ToUpper();
                objInsurance.Plan_Bin = txtInsPlanBin.Text.Trim();
                objInsurance.Processor_Control = txtInsPlanProcessorCode.Text.Trim().ToUpper();
                objInsurance.GroupNo = txtGroupNo.Text.Trim().ToUpper();
                objInsurance.Address = txtAddress.Text.Trim().ToUpper();
                objInsurance.Phone = txtPhone.Text.Trim();
                objInsurance.Fax = txtFax.Text.Trim();
                objInsurance.EmailID = txtEmail.Text.Trim();
                objInsurance.Remark = txtRemark.Text.Trim();
                objInsurance.NCPDP_Version = cmbNCPDPVersion.Text;
                // The selected index becomes the stored value, for example Yes is index 1 and is
                // stored as "1".
                objInsurance.Cash_Plan = cmbCashPlan.SelectedIndex.ToString();
                objInsurance.IsEVP = cmbEVP.SelectedIndex.ToString();
                objInsurance.Status = cmbStatus.SelectedIndex == 1 ? ((int)Status.Active).ToString() : ((int)Status.InActive).ToString();
                // Both calls return a message string, and only the text of Result.Success counts
                // as success; any other text is shown and the form stays as it is.
                string result = iRecordID == 0 ? objInsurance.Add(objInsurance) : objInsurance.Update(objInsurance);
                if (result != Result.Success.ToString())
                {
                    Validation.v.MsgBox(result);
                    return;
                }
                // The message is chosen before iRecordID changes, so it tells whether this save
                // was an insert.
                Validation.v.MsgBox(iRecordID == 0 ? "Insurance plan saved Successfully." : "Insurance plan updated Successfully.");
                // Takes the id from objInsurance so that a later Save updates this plan; this
                // relies on Add setting RecordID.
                iRecordID = objInsurance.RecordID;
                btnEdit.Enabled = true;
            }
            catch (Exception ex)
            {
                BLL.Errorlog.WriteError("InsurancePlan", "btnSave_Click", ex.Message, ex);
                Validation.v.MsgBox(ex.Message);
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Discards the edits by starting a new blank plan, as Add does.
            btnAdd_Click(sender, e);
        }

        /// <summary>Empties the fields for a new plan.</summary>
        private void Blank()
        {
            iRecordID = 0;
            foreach (TextBox txt in new TextBox[] { txtInsPlanCode, txtInsPlanName, txtInsPlanBin, txtInsPlanProcessorCode, txtGroupNo, txtAddress, txtPhone, txtFax, txtEmail, txtRemark })
            {
                txt.Text = "";
            }
            // New plans default to D.0, not a cash plan, no eligibility check and Active.
            cmbNCPDPVersion.SelectedIndex = 0;
            cmbCashPlan.SelectedIndex = 0;
            cmbEVP.SelectedIndex = 0;
            cmbStatus.SelectedIndex = 1;
        }

        #endregion
    }
}
