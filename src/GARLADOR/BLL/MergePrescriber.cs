/*
 * Moves one prescriber's prescriptions and special form rows onto another prescriber with one
 * batched SQL command, marks the source inactive and records the merge. It works like the patient
 * merge, over fewer tables, and reads only the object passed in.
 */
using System;
using System.Data.SqlClient;

namespace GARLADOR.BLL
{
    /// <summary>
    /// Merges one prescriber into another: the first one's prescriptions and special forms go
    /// to the second, the first is made inactive and the merge is kept in Rx_MergePrescriber.
    /// </summary>
    public class MergePrescriber
    {
        public string FromPrescriberID = "";
        public string ToPrescriberID = "";
        public string PrescriberName = "";
        public string Address = "";
        public string UserID = "";
        public string RPHID = "";

        public bool UpdateMergePrescriber(MergePrescriber _object)
        {
            try
            {
                long from = DbValue.ID(_object.FromPrescriberID);
                long to = DbValue.ID(_object.ToPrescriberID);
                // A non-positive or equal pair returns false before the command is built, so
                // nothing is changed.
                if (from <= 0 || to <= 0 || from == to)
                {
                    return false;
                }
                // The source's rows are repointed before Active_Presciber is cleared on its
                // rx_prescriber row. The log row is written last, using the same parameter values.
                SqlCommand command = new SqlCommand(
                    "update rx_process set PrescriberID = @To, ModifiedBy = @ModifiedBy, ModifiedDate = getdate() where PrescriberID = @From;"
                    + "update rx_specformprescriber set PrescriberID = @To where PrescriberID = @From;"
                    + "update rx_prescriber set Active_Presciber = 0, Modified_Date = getdate() where RecordID = @From;"
                    + "insert into Rx_MergePrescriber (FromPrescriberID, ToPrescriberID, PrescriberName, Address, UserID, RPHID, MergedDate) values (@From, @To, @PrescriberName, @Address, @UserID, @RPHID, getdate())");
                command.Parameters.AddWithValue("@From", from);
                command.Parameters.AddWithValue("@To", to);
                command.Parameters.AddWithValue("@PrescriberName", DbValue.Text(_object.PrescriberName));
                command.Parameters.AddWithValue("@Address", DbValue.Text(_object.Address));
                command.Parameters.AddWithValue("@UserID", DbValue.Text(_object.UserID));
                // UserID serves twice: as text in the merge log and, through DbValue.Int, as the
                // ModifiedBy value on the moved rx_process rows.
                command.Parameters.AddWithValue("@ModifiedBy", DbValue.Int(_object.UserID));
                command.Parameters.AddWithValue("@RPHID", DbValue.Text(_object.RPHID));
                return DB.SetData(command);
            }
            catch (Exception ex)
            {
                // Errors are logged and reported as false, the same value a refused pair gives.
                Errorlog.WriteError("MergePrescriber", "UpdateMergePrescriber", ex.Message, ex);
                return false;
            }
        }
    }
}
