/*
 * Shows a read-only grid of one patient's insurance plans when the form opens, using the PatientId
 * the caller set beforehand. GetInsInfo loads the rows from rx_insuranceplan whose status is not
 * 2, numbers them SNo in RecordId order, and binds them to the grid. When no rows come back it
 * sets Flag to 1 and closes, so a caller can tell an empty result from a shown list. Escape in the
 * grid closes the form.
 */
using System;
using System.Data;
using System.Windows.Forms;
using GARLADOR.BLL;

namespace GARLADOR
{
    public partial class PopupRxIns : Form
    {
        DataTable DtIns = null;
        public string PatientId = "";
        public int Flag = 0;
        public PopupRxIns()
        {
            InitializeComponent();
        }

        private void PopupRxIns_Load(object sender, EventArgs e)
        {
            GetInsInfo();
        }

        private void GetInsInfo()
        {
            try
            {
                // An empty, "0" or non-numeric id returns before Flag is reset, so Flag keeps
                // whatever value it already had.
                if (PatientId == null || PatientId == "" || PatientId == "0")
                {
                    return;
                }
                long patientNo;
                if (!long.TryParse(PatientId.Trim(), out patientNo))
                {
                    return;
                }
                Flag = 0;
                // The id is written back from the parsed long, so text such as " 42 " reaches the
                // query as 42.
                DtIns = DB.GetData("select Row_Number() Over(order by RecordId) as 'SNo', RecordId,PlanName,BIN,PCH as 'PCN',CardID CardNo,PersonCode from rx_insuranceplan where patientId = " + patientNo.ToString() + " and status != 2");
                if (DtIns.Rows.Count > 0)
                {
                    dgvSearch.DataSource = DtIns;
                    dgvSetting();
                }
                else
                {
                    Flag = 1;
                    Close();
                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
            }
            finally
            {
                // This runs on every path, including the early returns, so PatientId must be set
                // again before another GetInsInfo call does anything.
                PatientId = "";
            }
        }
        private void dgvSetting()
        {
            try
            {
                ClsGeneral.DgvSetting(dgvSearch, false, "", "SNo");
                dgvSearch.Columns["SNo"].Width = 40;
                // RecordId stays in the bound table but is hidden from the user.
                dgvSearch.Columns["RecordId"].Visible = false;
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void dgvSearch_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                Close();
            }
        }
    }
}
