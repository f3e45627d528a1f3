/*
 * Loads one patient's allergy rows into a two-column read-only grid and titles the grid with their
 * count. The caller sets PatientID before the form loads.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using GARLADOR.BLL;

namespace BelmeRix.Patients
{
    /// <summary>
    /// Lists the allergies kept for patient PatientID in Rx_PatientAlergyMaster: allergy classes
    /// (type 1), drug allergies (type 2) and free-text allergies (type 3).
    /// </summary>
    public partial class PatientAllergyInfo : Form
    {
        #region Variables

        /// <summary>
        /// Matched as text against the converted patientid, so it must equal that id's plain string
        /// form, such as "42"; surrounding spaces are trimmed.
        /// </summary>
        public string PatientID = "";

        #endregion

        #region Constructor

        public PatientAllergyInfo()
        {
            InitializeComponent();
        }

        #endregion

        #region Events

        private void PatientAllergyInfo_Load(object sender, EventArgs e)
        {
            try
            {
                // Types other than 1 and 2 all show as Other. Rows with blank text are left out,
                // so they do not count toward the title.
                SqlCommand cmd = new SqlCommand("select case alergytype when 1 then 'Allergy' when 2 then 'Drug Allergy' else 'Other' end as 'Type', " +
                    "isnull(alergytext,'') as 'Allergy' from Rx_PatientAlergyMaster where convert(varchar(50),patientid) = @PatientID " +
                    "and ltrim(rtrim(isnull(alergytext,''))) != '' order by alergytype, alergytext");
                cmd.Parameters.AddWithValue("@PatientID", PatientID.Trim());
                DataTable dt = DB.GetData(cmd);
                // Clearing first keeps a repeated load from doubling the rows.
                dgvInfo.Rows.Clear();
                foreach (DataRow dr in dt.Rows)
                {
                    dgvInfo.Rows.Add(dr["Type"].ToString(), dr["Allergy"].ToString());
                }
                // Three rows give "Patient Allergies (3)"; none gives "No Known Allergies".
                lblTitle.Text = dt.Rows.Count > 0 ? "Patient Allergies (" + dt.Rows.Count + ")" : "No Known Allergies";
                btnClose.Focus();
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("PatientAllergyInfo", "PatientAllergyInfo_Load", ex.Message, ex);
                GARLADOR.Validation.v.MsgBox(ex.Message);
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        #endregion
    }
}
