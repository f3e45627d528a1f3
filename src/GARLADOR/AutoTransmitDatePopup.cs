/*
 * A dialog that reads an Rx's waiting auto-transmit date and lets the user pick a new one and
 * write it to Rx_AutoTransmitQueue, or delete the waiting row. The caller sets RxRecordID before
 * showing the form. Load looks the Rx up, Save updates or inserts the waiting row, and Remove
 * deletes it; each of these closes the form. Afterwards the caller reads IsSaved to learn whether
 * the queue was changed.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using GARLADOR.BLL;

namespace GARLADOR
{
    /// <summary>
    /// Sets, changes or clears the date on which a held Rx (RxRecordID) is transmitted by the auto
    /// transmit queue (Rx_AutoTransmitQueue, status 1 = waiting).
    /// </summary>
    public partial class AutoTransmitDatePopup : Form
    {
        #region Variables

        /// <summary>
        /// Must be set before the form loads. Load binds it as text, but Save and Remove convert it
        /// with Convert.ToInt32, so a non-numeric value throws there; the catch only logs the error
        /// and shows its message.
        /// </summary>
        public string RxRecordID = "";
        /// <summary>
        /// Set only after a successful save or removal. It stays false on Cancel, on a failed write
        /// and when the Rx is not found.
        /// </summary>
        public bool IsSaved = false;

        #endregion

        #region Constructor

        public AutoTransmitDatePopup()
        {
            InitializeComponent();
        }

        #endregion

        #region Events

        private void AutoTransmitDatePopup_Load(object sender, EventArgs e)
        {
            try
            {
                // The left join keeps an Rx that has no waiting queue row and gives it a null
                // ToBeProcessedDate, so such an Rx still returns one row.
                SqlCommand cmd = new SqlCommand("select p.RxPrintID, q.ToBeProcessedDate from rx_process p left join Rx_AutoTransmitQueue q on q.rxid = p.RecordID and q.status = 1 where p.RecordID = @RxID");
                cmd.Parameters.AddWithValue("@RxID", RxRecordID);
                DataTable dt = DB.GetData(cmd);
                if (dt.Rows.Count == 0)
                {
                    Validation.v.MsgBox("Invalid Rx#.");
                    Close();
                    return;
                }
                lblRx.Text = "Rx# " + dt.Rows[0]["RxPrintID"].ToString();
                // A null date reads as an empty string and fails this check. The else branch then
                // proposes the next day and leaves Remove disabled, because there is no waiting
                // row to delete.
                if (ClsGeneral.IsValidateDate(dt.Rows[0]["ToBeProcessedDate"].ToString()))
                {
                    dtpTransmitDate.Value = Convert.ToDateTime(dt.Rows[0]["ToBeProcessedDate"]);
                    btnRemove.Enabled = true;
                }
                else
                {
                    dtpTransmitDate.Value = GlobalData.GlobalVariables.CurrentDate.AddDays(1);
                    btnRemove.Enabled = false;
                }
                dtpTransmitDate.Focus();
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("AutoTransmitDatePopup", "AutoTransmitDatePopup_Load", ex.Message, ex);
                Validation.v.MsgBox(ex.Message);
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                // Only the date parts are compared, so today's date is accepted.
                if (dtpTransmitDate.Value.Date < GlobalData.GlobalVariables.CurrentDate.Date)
                {
                    Validation.v.MsgBox("Transmit date can not be a past date.");
                    dtpTransmitDate.Focus();
                    return;
                }
                // Updates the waiting (status 1) row when there is one and otherwise inserts one.
                // Rows of other statuses for the same Rx are left as they are.
                SqlCommand cmd = new SqlCommand("if exists (select 1 from Rx_AutoTransmitQueue where rxid = @RxID and status = 1) " +
                    "update Rx_AutoTransmitQueue set ToBeProcessedDate = @Date where rxid = @RxID and status = 1 " +
                    "else insert into Rx_AutoTransmitQueue (rxid, status, ToBeProcessedDate) values (@RxID, 1, @Date)");
                cmd.Parameters.AddWithValue("@RxID", Convert.ToInt32(RxRecordID));
                // Only the date part is stored, so the time picked in the control is dropped.
                cmd.Parameters.AddWithValue("@Date", dtpTransmitDate.Value.Date);
                DB.GetData(cmd);
                IsSaved = true;
                Validation.v.MsgBox("Auto transmit date saved.");
                Close();
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("AutoTransmitDatePopup", "btnSave_Click", ex.Message, ex);
                Validation.v.MsgBox(ex.Message);
            }
        }

        private void btnRemove_Click(object sender, EventArgs e)
        {
            try
            {
                // Any answer other than Yes leaves the queue unchanged and the form open.
                if (Validation.v.MsgBoxWarningYesNo("Do you want to remove the Rx# from the Auto Transmission Queue ?") != DialogResult.Yes)
                {
                    return;
                }
                // Deletes only the waiting row; rows of other statuses for this Rx remain.
                SqlCommand cmd = new SqlCommand("delete from Rx_AutoTransmitQueue where rxid = @RxID and status = 1");
                cmd.Parameters.AddWithValue("@RxID", Convert.ToInt32(RxRecordID));
                DB.GetData(cmd);
                IsSaved = true;
                Close();
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("AutoTransmitDatePopup", "btnRemove_Click", ex.Message, ex);
                Validation.v.MsgBox(ex.Message);
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        #endregion
    }
}
