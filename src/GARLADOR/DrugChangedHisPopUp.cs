using System.Data;
using System.Data.SqlClient;
using GARLADOR.BLL;

namespace GARLADOR
{
    /// <summary>
    /// Shows two versions of a drug record side by side, as the Rx change history popup shows two
    /// versions of an Rx. The caller sets selectedrecord to the two DrugEditRecordIDs ticked in
    /// the drug history (99999999 is the current rx_drug row), recid to the drug's record id, and
    /// the ModifiedBy/ModifiedDate lists of the same rows, all comma separated in grid order.
    /// </summary>
    public class DrugChangedHisPopUp : BelmeRix.RxProcess.RxChangedHisPopUp
    {
        public DrugChangedHisPopUp()
        {
            Name = "DrugChangedHisPopUp";
            Text = "Drug Change History";
        }

        /// <summary>
        /// One version of the drug: 99999999 is the rx_drug row itself, any other id a row of
        /// RX_Drug_History. Both give the same columns in the same order.
        /// </summary>
        protected override DataTable GetVersion(string version, string drugRecordID)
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

    }
}
