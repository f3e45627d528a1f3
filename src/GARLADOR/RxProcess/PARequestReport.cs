/*
 * Shows the prior authorization requests on record for every fill of one Rx number in a read-only
 * grid. The caller sets RxPrintidID before the form loads. On load, the form normalizes that
 * number and runs a single parameterized query joining Rx_CMMPARequest to the fill and its lookup
 * tables. It binds the result to the grid, then hides and resizes columns. Closing is the only
 * other action.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using GARLADOR.BLL;

namespace GARLADOR.RxProcess
{
    /// <summary>
    /// PA Request History of an Rx: the prior authorization requests (Rx_CMMPARequest) made for
    /// any fill of the Rx number RxPrintidID (dashes ignored), with each fill's date, drug,
    /// patient, prescriber and plan.
    /// </summary>
    public partial class PARequestReport : Form
    {
        #region Variables

        /// <summary>
        /// Set by the caller before Show so the Load handler can read it; it is used both in the
        /// title and, after normalizing, as the search key.
        /// </summary>
        public string RxPrintidID = "";

        #endregion

        #region Constructor

        public PARequestReport()
        {
            Tag = true;
            InitializeComponent();
        }

        #endregion

        #region Events

        private void PARequestReport_Load(object sender, EventArgs e)
        {
            try
            {
                lblTitle.Text = "PA Request History - Rx# " + RxPrintidID;
                // row_number uses the same ordering as the final ORDER BY, so SNo counts 1, 2, 3
                // down the grid. Fills with no matching insurance row through the two left joins
                // show CASH, and style 101 gives the fill date as mm/dd/yyyy.
                SqlCommand cmd = new SqlCommand("select convert(varchar(10),row_number() over (order by p.RecordID)) as 'SNo', p.RxPrintID as 'Rx#', " +
                    "convert(varchar(10),p.fill_date,101) as 'Fill Date', d.Drug_Name as 'Drug', pat.PName as 'Patient', pr.PrescriberName as 'Prescriber', " +
                    "isnull(ins.PlanName,'CASH') as 'Plan', r.* " +
                    "from Rx_CMMPARequest r inner join rx_process p on p.RecordID = r.RxID left join rx_drug d on d.RecordID = p.DrugID " +
                    "left join rx_patient pat on pat.RecordID = p.PatientID left join rx_prescriber pr on pr.RecordID = p.PrescriberID " +
                    "left join rx_insuranceplan ip on ip.RecordID = p.InsurancePlanID left join rx_insurance ins on ins.RecordID = ip.Plan_ID " +
                    "where convert(varchar(50),p.RxSearchID) = @RxSearchID order by p.RecordID");
                // Dashes and the word Deleted are stripped before matching against RxSearchID, so
                // "12-345 Deleted" searches for "12345".
                cmd.Parameters.AddWithValue("@RxSearchID", RxPrintidID.Replace("-", "").Replace("Deleted", "").Trim());
                DataTable dt = DB.GetData(cmd);
                dgvPARequest.DataSource = dt;
                // RxID arrives through r.* and is only hidden when that column is present.
                if (dt.Columns.Contains("RxID"))
                {
                    dgvPARequest.Columns["RxID"].Visible = false;
                }
                // SNo is aliased in the query itself, so this column is looked up by name without
                // a presence check.
                dgvPARequest.Columns["SNo"].Width = 30;
                dgvPARequest.Columns["SNo"].HeaderText = "";
                if (dt.Rows.Count == 0)
                {
                    // An empty result still leaves the form open with an empty grid.
                    Validation.v.MsgBox("No Record Found");
                }
                btnClose.Focus();
            }
            catch (Exception ex)
            {
                // Any failure is logged and shown, and the form stays open.
                Errorlog.WriteError("PARequestReport", "PARequestReport_Load", ex.Message, ex);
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
