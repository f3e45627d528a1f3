/*
 * Shows the installed version and a grid of update notes when the form loads. A remote connection
 * string is tried first, and any failure there is logged and falls back to the local database.
 * Errors from the rest of the load are logged and shown to the user.
 */
using System;
using System.Data;
using System.Windows.Forms;
using GARLADOR.BLL;

namespace GARLADOR
{
    /// <summary>
    /// "View Updates": the program's installed version and the version notes published for it
    /// (VersionInfo, newest first). The notes are read from the central server when one is set up
    /// (mModuleConfig 'NursingHome', where DB Admin publishes them), else from the pharmacy's own
    /// database.
    /// </summary>
    public partial class AutoUpdator : Form
    {
        #region Constructor

        public AutoUpdator()
        {
            Tag = true;
            InitializeComponent();
        }

        #endregion

        #region Events

        private void AutoUpdator_Load(object sender, EventArgs e)
        {
            try
            {
                lblVersion.Text = "Installed Version : " + Application.ProductVersion;
                string query = "select convert(varchar(10),CreatedDate,101) as 'Date', VersionInfo as 'Update' from VersionInfo order by CreatedDate desc";
                DataTable dt = null;
                DataTable dtServer = DB.GetData("select otherinfo from dbo.mModuleConfig where modulename = 'NursingHome'");
                // A missing row or a blank otherinfo value skips the remote attempt altogether.
                if (dtServer.Rows.Count > 0 && dtServer.Rows[0][0].ToString().Trim() != "")
                {
                    try
                    {
                        // A failure here is only logged, so dt stays null and the local query
                        // below runs instead.
                        dt = DB.GetData(query, ClsGeneral.DecodePassword(dtServer.Rows[0][0].ToString()));
                    }
                    catch (Exception ex)
                    {
                        Errorlog.WriteError("AutoUpdator", "AutoUpdator_Load", ex.Message, ex);
                    }
                }
                if (dt == null)
                {
                    dt = DB.GetData(query);
                }
                dgvUpdates.DataSource = dt;
                // The columns are found by the query's aliases 'Date' and 'Update', so renaming
                // either alias breaks these lines.
                dgvUpdates.Columns["Date"].Width = 80;
                dgvUpdates.Columns["Update"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                // With no rows the grid stays empty and this message explains why.
                lblCount.Text = dt.Rows.Count == 0 ? "No updates published." : "";
                btnClose.Focus();
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("AutoUpdator", "AutoUpdator_Load", ex.Message, ex);
                Validation.v.MsgBox(ex.Message);
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        #endregion
    }
}
