/*
 * Loads one patient insurance plan row when the control loads and shows it in text boxes. The
 * caller must set PatInsPlanID before the Load event fires, because the id is read only there.
 * Left joins keep the row even when its plan or relation has no match, and isnull turns those gaps
 * into empty text.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using GARLADOR.BLL;

namespace GARLADOR
{
    /// <summary>
    /// The read-only face of a patient's insurance plan (the editable one is InsPlan): plan,
    /// BIN, PCN, card, group, person code and relation of the rx_insuranceplan row PatInsPlanID.
    /// </summary>
    public partial class InsPlanReadOnly : UserControl
    {
        #region Variables

        /// <summary>
        /// Read once, in the Load handler; changing it afterwards does not reload the boxes.
        /// </summary>
        public string PatInsPlanID = "";

        #endregion

        #region Constructor

        public InsPlanReadOnly()
        {
            InitializeComponent();
        }

        #endregion

        #region Events

        private void InsPlanReadOnly_Load(object sender, EventArgs e)
        {
            try
            {
                // A blank or all-space id skips the query and leaves every box as the designer set
                // it.
                if (PatInsPlanID.Trim() == "")
                {
                    return;
                }
                // The record id is compared as text, so the trimmed id must match its plain digits
                // exactly; for example "42" finds row 42 but "042" finds nothing.
                SqlCommand cmd = new SqlCommand("select isnull(i.PlanCode,'') PlanCode, isnull(i.Plan_Bin,'') Plan_Bin, isnull(i.Processor_Control,'') Processor_Control, " +
                    "isnull(p.CardID,'') CardID, isnull(p.GroupNo,'') GroupNo, isnull(p.PersonCode,'') PersonCode, isnull(m.Code,'') Relation " +
                    "from rx_insuranceplan p left join rx_insurance i on i.recordid = p.Plan_id left join rx_master m on m.recordid = p.relation " +
                    "where convert(varchar(50),p.recordid) = @PlanID");
                cmd.Parameters.AddWithValue("@PlanID", PatInsPlanID.Trim());
                DataTable dt = DB.GetData(cmd);
                // When no row matches, the boxes are left unchanged and no message is shown.
                if (dt.Rows.Count > 0)
                {
                    txtInsPlan.Text = dt.Rows[0]["PlanCode"].ToString();
                    txtInsBIN.Text = dt.Rows[0]["Plan_Bin"].ToString();
                    txtInsPCH.Text = dt.Rows[0]["Processor_Control"].ToString();
                    txtCardID.Text = dt.Rows[0]["CardID"].ToString();
                    txtGroupNo.Text = dt.Rows[0]["GroupNo"].ToString();
                    txtPersonCode.Text = dt.Rows[0]["PersonCode"].ToString();
                    txtRelation.Text = dt.Rows[0]["Relation"].ToString();
                }
            }
            catch (Exception ex)
            {
                // The error is logged and then shown to the user.
                Errorlog.WriteError("InsPlanReadOnly", "InsPlanReadOnly_Load", ex.Message, ex);
                Validation.v.MsgBox(ex.Message);
            }
        }

        #endregion
    }
}
