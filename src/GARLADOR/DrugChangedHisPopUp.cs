using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using GARLADOR.BLL;

namespace GARLADOR
{
    /// <summary>
    /// Shows two versions of a drug record side by side, one row a field, Gold where they
    /// differ. The caller sets selectedrecord to the two DrugEditRecordIDs ticked in the drug
    /// history (99999999 is the current rx_drug row), recid to the drug's record id, and the
    /// ModifiedBy/ModifiedDate lists of the same rows, all comma separated in grid order.
    /// </summary>
    public partial class DrugChangedHisPopUp : Form
    {
        #region Variables

        public string selectedrecord = "";
        public string recid = "";
        public string ModifiedBy = "";
        public string ModifiedDate = "";
        private const string CurrentVersion = "99999999";

        #endregion

        #region Constructor

        public DrugChangedHisPopUp()
        {
            Tag = true;
            InitializeComponent();
        }

        #endregion

        #region Events

        private void DrugChangedHisPopUp_Load(object sender, EventArgs e)
        {
            try
            {
                string[] versions = selectedrecord.Trim(',').Split(',');
                if (selectedrecord.Trim(',').Trim() == "" || versions.Length < 2)
                {
                    GARLADOR.Validation.v.MsgBox("Please Select atleast Two Records to Compare..!!");
                    Close();
                    return;
                }
                if (versions.Length > 2)
                {
                    GARLADOR.Validation.v.MsgBox("You cant not select More than 2 records to compare at once..!!");
                    Close();
                    return;
                }
                string recordid = recid.Trim(',').Split(',')[0].Trim();
                DataTable dtOld = GetVersion(versions[1].Trim(), recordid);
                DataTable dtNew = GetVersion(versions[0].Trim(), recordid);
                if (dtOld.Rows.Count == 0 || dtNew.Rows.Count == 0)
                {
                    GARLADOR.Validation.v.MsgBox("Record not found..!!");
                    Close();
                    return;
                }
                string[] by = ModifiedBy.Split(',');
                string[] on = ModifiedDate.Split(',');
                label2.Text = "Modified By- " + (by.Length > 1 ? by[1] : "") + "   " + (on.Length > 1 ? on[1] : "");
                label4.Text = "Modified By- " + by[0] + "   " + on[0];
                dgvHistory.Rows.Clear();
                foreach (DataColumn dc in dtOld.Columns)
                {
                    string oldValue = dtOld.Rows[0][dc.ColumnName].ToString().Trim();
                    string newValue = dtNew.Rows[0][dc.ColumnName].ToString().Trim();
                    int i = dgvHistory.Rows.Add(dc.ColumnName, oldValue, newValue);
                    if (oldValue != newValue)
                    {
                        dgvHistory.Rows[i].Cells["Value1"].Style.BackColor = Color.Gold;
                        dgvHistory.Rows[i].Cells["Value2"].Style.BackColor = Color.Gold;
                    }
                }
                btnClose.Focus();
            }
            catch (Exception ex)
            {
                GARLADOR.BLL.Errorlog.WriteError("DrugChangedHisPopUp", "DrugChangedHisPopUp_Load", ex.Message, ex);
                GARLADOR.Validation.v.MsgBox(ex.Message);
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        #endregion

        #region Methods

        /// <summary>
        /// One version of the drug: 99999999 is the rx_drug row itself, any other id a row of
        /// RX_Drug_History. Both give the same columns in the same order.
        /// </summary>
        private DataTable GetVersion(string version, string drugRecordID)
        {
            string columns = "select d.Drug_Name as 'Drug Name', d.NDC_ProductID as 'NDC', d.DrugDosageForm as 'Dosage Form', d.DrugStrength as 'Strength', " +
                "d.DrugRoute as 'Route', d.DrugShape as 'Shape', d.DrugColour as 'Colour', d.DrugImprint as 'Imprint', d.Pkg_Size as 'Pkg Size', " +
                "d.Acquisition_Cost as 'Acq. Cost', d.Drug_AWP as 'AWP', d.RetailPrice as 'Retail Price', d.Manufacturer, d.Generic_Drug as 'Generic', " +
                "d.Control_Class as 'Control Class', d.Status, u.Username as 'Modified By', d.Modified_Date as 'Modified Date' ";
            SqlCommand cmd;
            if (version == CurrentVersion)
            {
                cmd = new SqlCommand(columns + "from RX_Drug d left join rx_user u on u.recordid = d.ModifiedBy where convert(varchar(50),d.recordid) = @ID");
                cmd.Parameters.AddWithValue("@ID", drugRecordID);
            }
            else
            {
                cmd = new SqlCommand(columns + "from RX_Drug_History d left join rx_user u on u.recordid = d.ModifiedBy where convert(varchar(50),d.DrugEditRecordID) = @ID");
                cmd.Parameters.AddWithValue("@ID", version);
            }
            return DB.GetData(cmd);
        }

        #endregion
    }
}

