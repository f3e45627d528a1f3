/*
 * Looks up one prescriber by record ID and shows each selected column as a name/value row in a
 * read-only grid. The caller sets PrescriberID before the form loads. The Load handler runs one
 * query, fills the title and grid from its first row, and closes the form when no row matches.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using GARLADOR;
using GARLADOR.BLL;

namespace BelmeRix.PopUp
{
    /// <summary>
    /// Shows the prescriber of an Rx (rx_prescriber row PrescriberID): name, clinic, address,
    /// phone, fax, DEA, NPI and licence, one field a line.
    /// </summary>
    public partial class PrescriberInfo : Form
    {
        #region Variables

        /// <summary>
        /// Only Load reads this, so it must be set before the form is shown. It is trimmed and
        /// compared as text against the record ID converted to varchar(50).
        /// </summary>
        public string PrescriberID = "";

        #endregion

        #region Constructor

        public PrescriberInfo()
        {
            InitializeComponent();
        }

        #endregion

        #region Events

        private void PrescriberInfo_Load(object sender, EventArgs e)
        {
            try
            {
                // Each isnull turns a missing value into an empty string. With no state match, a
                // City of Austin and a Zip of 78701 give Austin  78701 with two spaces. The grid
                // gets one row per alias, in this order.
                SqlCommand cmd = new SqlCommand("select isnull(p.LName,'') + ', ' + isnull(p.FName,'') as 'Prescriber', isnull(p.Clinic_Name,'') as 'Clinic', " +
                    "isnull(p.Address,'') as 'Address', isnull(p.City,'') + ' ' + isnull(m.Code,'') + ' ' + isnull(p.Zip,'') as 'City/State/Zip', " +
                    "isnull(p.Office_Phone,'') as 'Phone', isnull(p.Fax_Phone,'') as 'Fax', isnull(p.DEA_Number,'') as 'DEA#', isnull(p.NPI,'') as 'NPI', " +
                    "isnull(p.State_License,'') as 'State License', isnull(p.EmailID,'') as 'Email', isnull(p.Remark,'') as 'Remark' " +
                    "from rx_prescriber p left join rx_master m on m.recordid = p.state where convert(varchar(50),p.recordid) = @PrescriberID");
                cmd.Parameters.AddWithValue("@PrescriberID", PrescriberID.Trim());
                DataTable dt = DB.GetData(cmd);
                if (dt.Rows.Count == 0)
                {
                    GARLADOR.Validation.v.MsgBox("Prescriber not found.");
                    Close();
                    return;
                }
                // Unlike the grid values, the title is not trimmed, so a missing first name leaves
                // it ending in a comma and a space.
                lblTitle.Text = dt.Rows[0]["Prescriber"].ToString();
                dgvInfo.Rows.Clear();
                foreach (DataColumn dc in dt.Columns)
                {
                    dgvInfo.Rows.Add(dc.ColumnName, dt.Rows[0][dc].ToString().Trim());
                }
                btnClose.Focus();
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("PrescriberInfo", "PrescriberInfo_Load", ex.Message, ex);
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
