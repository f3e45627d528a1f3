/*
 * Looks up one transfer record by ID and lists its fields as name/value rows in a read-only grid.
 * The caller sets TransferRecordID before showing the form. Load runs one query that joins the
 * transfer row to the Rx, drug, patient, pharmacy and user tables. When no row matches, the form
 * shows a message and closes itself.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using GARLADOR.BLL;

namespace BelmeRix.PopUp
{
    /// <summary>
    /// Shows one transfer out of an Rx (rx_transferin row TransferRecordID): the Rx, the quantity
    /// that went and what is left, the pharmacy it went to, its pharmacist, the remarks, and who
    /// made the transfer when.
    /// </summary>
    public partial class TransferOutInfo : Form
    {
        #region Variables

        /// <summary>
        /// This must be set before the form loads. It is trimmed and matched as text against the
        /// record ID converted to varchar(50).
        /// </summary>
        public string TransferRecordID = "";

        #endregion

        #region Constructor

        public TransferOutInfo()
        {
            InitializeComponent();
        }

        #endregion

        #region Events

        private void TransferOutInfo_Load(object sender, EventArgs e)
        {
            try
            {
                // Every join is a left join, so a transfer with no matching pharmacy still returns
                // its row. Its three-part Address is then two spaces, which the Trim below turns
                // into an empty cell. An IsAllRefills of 1 gives All Refills, and 0 or null gives
                // One Refill. The date uses style 101, month/day/four-digit year, and is not
                // wrapped in isnull.
                SqlCommand cmd = new SqlCommand("select isnull(p.RxPrintID,'') as 'Rx#', isnull(d.Drug_Name,'') as 'Drug', isnull(pat.PName,'') as 'Patient', " +
                    "isnull(t.QtyTransfered,'') as 'Qty Transferred', isnull(convert(varchar(20),t.qtyRem),'') as 'Qty Remaining', " +
                    "case isnull(t.IsAllRefills,0) when 1 then 'All Refills' else 'One Refill' end as 'Transferred', " +
                    "convert(varchar(10),t.createddate,101) as 'Transfer Date', isnull(tp.Name,'') as 'To Pharmacy', " +
                    "isnull(tp.Address,'') + ' ' + isnull(tp.City,'') + ' ' + isnull(tp.Zip,'') as 'Address', isnull(tp.Phone,'') as 'Phone', isnull(tp.Fax,'') as 'Fax', " +
                    "isnull(t.RPH,'') as 'Pharmacist', isnull(t.Remarks,'') as 'Remarks', isnull(u.Username,'') as 'Transferred By' " +
                    "from rx_transferin t left join rx_process p on p.RecordID = t.rxid left join rx_drug d on d.RecordID = p.DrugID " +
                    "left join rx_patient pat on pat.RecordID = p.PatientID left join TransferPharmacy tp on tp.RecordId = t.PharmacyID " +
                    "left join rx_user u on u.RecordID = t.CreatedBy where convert(varchar(50),t.RecordID) = @TransferID");
                cmd.Parameters.AddWithValue("@TransferID", TransferRecordID.Trim());
                DataTable dt = DB.GetData(cmd);
                if (dt.Rows.Count == 0)
                {
                    GARLADOR.Validation.v.MsgBox("Transfer not found.");
                    Close();
                    return;
                }
                // When no Rx matches, the title ends in Rx# followed by a trailing space.
                lblTitle.Text = "Transfer Out - Rx# " + dt.Rows[0]["Rx#"].ToString();
                dgvInfo.Rows.Clear();
                foreach (DataColumn dc in dt.Columns)
                {
                    // Only the first result row is shown, as one grid row per select column in
                    // query order, which makes fourteen rows.
                    dgvInfo.Rows.Add(dc.ColumnName, dt.Rows[0][dc].ToString().Trim());
                }
                btnClose.Focus();
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("TransferOutInfo", "TransferOutInfo_Load", ex.Message, ex);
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
