/*
 * Lets the user pick an AWP or acquisition-cost filter, then on Generate builds a SQL query over
 * active drugs, appends the matching filter clause and shows the result in the grid with fixed
 * column widths. Load preselects "ALL", so the first Generate runs with no extra clause. The
 * remaining handlers only change how buttons and the combo box look while they have focus or the
 * mouse is over them.
 */
using GARLADOR;
using GARLADOR.BLL;
using static GARLADOR.Validation;
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;


namespace BelmeRix.Reports
{
    public partial class DrugAwpAcqReport : Form
    {
        /// <summary>
        /// Overwritten by each enter or leave handler with the result of its name lookup; no other
        /// code reads it.
        /// </summary>
        private Control[] Allctrls;
        public DrugAwpAcqReport()
        {
            Tag = true;
            InitializeComponent();
        }


        private void btnGenReport_Click(object sender, EventArgs e)
        {
            try
            {
                 // Rows are numbered by drug name, only drugs whose active_drug is 1 are kept
                 // (null counts as 0), and null or empty update dates come back as empty strings,
                 // while the rest use style 101 (mm/dd/yyyy). The WHERE clause is left open so a
                 // filter beginning with " and" can follow it.
                 string strsql = "select row_number() over(order by dr.Drug_Name) as 'SNo',Recordid DrugID,dr.Drug_Name as 'Drug',  dbo.formatndc(dr.NDC_ProductID) as 'DIN',Drug_AWP AWP,case isnull(AWPUpdatedDate,'') when '' then '' else convert(varchar(20),convert(datetime,AWPUpdatedDate),101) end as 'AWPUpdateDate', Acquisition_Cost AcqCost,case isnull(AcqCostUpdatedDate,'') when '' then '' else convert(varchar(20),convert(datetime,AcqCostUpdatedDate),101) end as 'AcqCostUpdatedDate' from rx_drug dr WHERE isnull(dr.active_drug,0)=1 ";
                 string filterWhere = "";

                // Indexes follow the combo item order: 0 "ALL" adds nothing, 1 and 2 test AWP, 3
                // and 4 test acquisition cost. A null value is read as 0.00, so a drug with no AWP
                // falls under index 2.
                if (cmbAWP.SelectedIndex == 1)
                {
                    filterWhere = filterWhere + " and convert(money,isnull(dr.Drug_AWP,'0.00'))>0 ";
                }
                else if (cmbAWP.SelectedIndex == 2)
                {
                    filterWhere = filterWhere + " and convert(money,isnull(dr.Drug_AWP,'0.00'))<=0 ";
                }
                else if (cmbAWP.SelectedIndex == 3)
                {
                    filterWhere = filterWhere + " and convert(money,isnull(dr.Acquisition_Cost,'0.00'))>0 ";
                }
                if (cmbAWP.SelectedIndex == 4)
                {
                    filterWhere = filterWhere + " and convert(money,isnull(dr.Acquisition_Cost,'0.00'))<=0 ";
                }


                DataTable dtSummary = GARLADOR.BLL.DB.GetData(strsql+ filterWhere);
                if (dtSummary.Rows.Count > 0)
                {

                    dgvSummary.DataSource = dtSummary;
                    // The column names used below must match the aliases in the query; if an alias
                    // is renamed, the lookup throws and the catch block reports it.
                    GARLADOR.ClsGeneral.DgvSetting(this.dgvSummary, false, "AcqCost,AWP", "Select,SNo");
                    dgvSummary.Columns["DrugID"].Visible = false;
                    dgvSummary.Columns["SNo"].Width = 30;
                    dgvSummary.Columns["SNo"].HeaderText = "";
                    dgvSummary.Columns["Drug"].Width = 300;
                    dgvSummary.Columns["DIN"].Width = 150;
                    dgvSummary.Columns["AWP"].Width = 100;
                    dgvSummary.Columns["AWPUpdateDate"].Width = 100;
                    dgvSummary.Columns["AWPUpdateDate"].HeaderText = "AWPUpdateDate";
                    dgvSummary.Columns["AcqCost"].Width = 100;
                    dgvSummary.Columns["AcqCostUpdatedDate"].Width =130;
                    dgvSummary.Columns["AcqCostUpdatedDate"].HeaderText = "AcqCostUpdatedDate";
                }
                else
                {
                    // Clears the rows from an earlier run so that stale results are not left on
                    // screen.
                    dgvSummary.DataSource = null;
                    v.MsgBox("Drug Not Found...");
                }


            }
            catch (Exception ex)
            {
                // The message is shown and logged, and the grid keeps whatever it held before.
                v.MsgBox(ex.Message);
                Errorlog.WriteError("DrugTrackingReport", "btnSearch_Click", ex.Message, ex);
            }
        }


        private void DrugAwpAcqReport_Load(object sender, EventArgs e)
        {
            cmbAWP.SelectedIndex = 0;
            cmbAWP.Focus();
            cmbAWP.SelectAll();
        }
        #region *************** Control Events *******************
        /// <summary>
        /// Keyboard focus reuses the hover handlers, so a button looks the same whether it is
        /// reached by Tab or by the mouse.
        /// </summary>
        private void btnPrint1_Enter(object sender, EventArgs e)
        {            
            btnPrint1_MouseEnter(sender, e);
        }
        private void btnPrint1_Leave(object sender, EventArgs e)
        {
            btnPrint1_MouseLeave(sender, e);
        }
        private void btnPrint1_MouseEnter(object sender, EventArgs e)
        {
            ClsGeneral.MouseHoverSelect((Button)sender);
        }
        private void btnPrint1_MouseLeave(object sender, EventArgs e)
        {
            // Restores the button's look according to its current Enabled state.
            ClsGeneral.EnabledButton(new Button[] { (Button)sender }, ((Button)sender).Enabled);
        }
        private void obj_KeyDown_Enter(object sender, EventArgs e)
        {
            // The search includes nested containers such as panel1, and only the first match is
            // restyled.
            Allctrls = Controls.Find(((Control)sender).Name, true);
            if (Allctrls.Length > 0)
                ClsGeneral.setctrlbackcoloronCurrentControl(Allctrls[0]);
        }
        private void obj_KeyDown_Leave(object sender, EventArgs e)
        {
            Allctrls = Controls.Find(((Control)sender).Name, true);
            if (Allctrls.Length > 0)
                ClsGeneral.setctrlbackcoloronControl(Allctrls[0]);
        }
        #endregion
        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }
        private void dgvSummary_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Any error from sorting is swallowed, so a header click never shows a message.
            try { GARLADOR.ClsGeneral.DgvSortingSetting(dgvSummary); } catch { }
        }
        private void dgvSummary_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }


    }
}
