/*
 * When the form opens, it loads one drug's name, NDC and current prices into the labels and fills
 * the read-only grid from that drug's history rows. Both queries are keyed by the trimmed DrugID,
 * so callers must set DrugID before the form loads. An unknown id shows a message and closes the
 * form, while an empty history only shows a message. History rows are read oldest first, each is
 * inserted at the top of the grid, and each row's formatted prices are carried forward as the old
 * values of the next.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using GARLADOR.BLL;

namespace BelmeRix.Drug
{
    /// <summary>
    /// The price changes of drug DrugID, newest first: each acquisition cost and AWP it was given
    /// (Rx_DrugPriceHistory, written by the drug screen, invoice updates and vendor price files),
    /// with the change from the price before it, where it came from and by whom.
    /// </summary>
    public partial class DrugPriceChangeHistory : Form
    {
        #region Variables

        public string DrugID = "";

        #endregion

        #region Constructor

        public DrugPriceChangeHistory()
        {
            Tag = true;
            InitializeComponent();
        }

        #endregion

        #region Events

        private void DrugPriceChangeHistory_Load(object sender, EventArgs e)
        {
            try
            {
                // recordid is converted to text and compared with the string id, so DrugID must
                // match that text form exactly once its surrounding spaces are trimmed.
                SqlCommand cmd = new SqlCommand("select Drug_Name, NDC_ProductID, Acquisition_Cost, Drug_AWP from rx_drug where convert(varchar(50),recordid) = @DrugID");
                cmd.Parameters.AddWithValue("@DrugID", DrugID.Trim());
                DataTable dtDrug = DB.GetData(cmd);
                if (dtDrug.Rows.Count == 0)
                {
                    GARLADOR.Validation.v.MsgBox("Invalid Drug.");
                    Close();
                    return;
                }
                lblTitle.Text = "Price History - " + dtDrug.Rows[0]["Drug_Name"].ToString() + "  (" + GARLADOR.ClsGeneral.FromatDrugNDC(dtDrug.Rows[0]["NDC_ProductID"].ToString()) + ")";
                lblCurrent.Text = "Current Acq. Cost : " + Money(dtDrug.Rows[0]["Acquisition_Cost"]) + "     AWP : " + Money(dtDrug.Rows[0]["Drug_AWP"]);

                cmd = new SqlCommand("select h.CreatedDate, h.AcqCost, h.AWP, isnull(h.Source,'') as 'Source', isnull(u.Username,'') as 'User' " +
                    "from Rx_DrugPriceHistory h left join rx_user u on u.recordid = h.CreatedBy where convert(varchar(50),h.DrugID) = @DrugID order by h.CreatedDate, h.RecordID");
                cmd.Parameters.AddWithValue("@DrugID", DrugID.Trim());
                DataTable dt = DB.GetData(cmd);
                dgvHistory.Rows.Clear();
                // Both start empty, so the oldest row's old cost and old AWP columns stay blank.
                // For example, costs of 10.00 then 12.50 give a top row of 10.00 to 12.50 and a
                // bottom row of blank to 10.00.
                string previousCost = "", previousAwp = "";
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    DataRow dr = dt.Rows[i];
                    string cost = Money(dr["AcqCost"]);
                    string awp = Money(dr["AWP"]);
                    dgvHistory.Rows.Insert(0, Convert.ToDateTime(dr["CreatedDate"]).ToString("MM/dd/yyyy hh:mm tt"), previousCost, cost, previousAwp, awp, dr["Source"].ToString(), dr["User"].ToString());
                    previousCost = cost;
                    previousAwp = awp;
                }
                if (dt.Rows.Count == 0)
                {
                    GARLADOR.Validation.v.MsgBox("No price change found for this drug.");
                }
                btnClose.Focus();
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("DrugPriceChangeHistory", "DrugPriceChangeHistory_Load", ex.Message, ex);
                GARLADOR.Validation.v.MsgBox(ex.Message);
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        #endregion

        #region Methods

        private static string Money(object value)
        {
            decimal amount;
            // Null, DBNull and non-numeric values become an empty string, while 12.5 becomes
            // 12.50.
            return decimal.TryParse(Convert.ToString(value), out amount) ? amount.ToString("0.00") : "";
        }

        #endregion
    }
}
