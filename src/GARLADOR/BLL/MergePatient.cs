/*
 * Moves every record of one patient onto another with a single batched SQL command, then sets the
 * source patient's Status to 0 and logs the merge. UpdateMergePatient reads only the object passed
 * to it, not its own fields. Both ids are checked before anything is sent, so a bad pair does no
 * database work.
 */
using System;
using System.Data.SqlClient;

namespace GARLADOR.BLL
{
    /// <summary>
    /// Merges one patient into another: the first one's prescriptions (with their profile rows,
    /// which Display Profile lists), plans, billing and charge account entries, remarks,
    /// allergies and conditions go to the second, the first is made inactive and the merge is
    /// kept in Rx_MergePatient.
    /// </summary>
    public class MergePatient
    {
        public string FromPatientID = "";
        public string ToPatientID = "";
        /// <summary>
        /// Written to the merge log and also copied into PName on every insurance plan row that is
        /// moved.
        /// </summary>
        public string PatientName = "";
        public string Address = "";
        public string UserID = "";
        public string RPHID = "";

        public bool UpdateMergePatient(MergePatient _object)
        {
            try
            {
                long from = DbValue.ID(_object.FromPatientID);
                long to = DbValue.ID(_object.ToPatientID);
                // Both ids must parse to positive and different values. A self-merge, or an id
                // that did not parse, returns false.
                if (from <= 0 || to <= 0 || from == to)
                {
                    return false;
                }
                // The child tables are repointed first, then the source patient is set to Status
                // 0, and the log row comes last. Each update takes every row whose PatientID is
                // @From, so rows already on @To are left alone.
                SqlCommand command = new SqlCommand(
                    "update rx_process set PatientID = @To, ModifiedBy = @ModifiedBy, ModifiedDate = getdate() where PatientID = @From;"
                    + "update rx_patientprofile set patientid = @To where patientid = @From;"
                    + "update RX_InsurancePlan set PatientID = @To, PName = @PatientName, Modifieddate = getdate() where PatientID = @From;"
                    + "update rx_billing set PatientID = @To where PatientID = @From;"
                    + "update RX_ChargeAccTransaction set PatientID = @To where PatientID = @From;"
                    + "update Rx_PatientRemarks set PatientID = @To where PatientID = @From;"
                    + "update Rx_PatientAlergyMaster set PatientID = @To where PatientID = @From;"
                    + "update Rx_MediCondAdded set PatientID = @To where PatientID = @From;"
                    + "update rx_patient set Status = 0, ModifiedDate = getdate() where RecordID = @From;"
                    + "insert into Rx_MergePatient (FromPatientID, ToPatientID, PatientName, Address, UserID, RPHID, MergedDate) values (@From, @To, @PatientName, @Address, @UserID, @RPHID, getdate())");
                command.Parameters.AddWithValue("@From", from);
                command.Parameters.AddWithValue("@To", to);
                command.Parameters.AddWithValue("@PatientName", DbValue.Text(_object.PatientName));
                command.Parameters.AddWithValue("@Address", DbValue.Text(_object.Address));
                command.Parameters.AddWithValue("@UserID", DbValue.Text(_object.UserID));
                command.Parameters.AddWithValue("@ModifiedBy", DbValue.Int(_object.UserID));
                command.Parameters.AddWithValue("@RPHID", DbValue.Text(_object.RPHID));
                return DB.SetData(command);
            }
            catch (Exception ex)
            {
                // Any exception is logged and turned into false, so a caller cannot tell a refused
                // pair from a failed write.
                Errorlog.WriteError("MergePatient", "UpdateMergePatient", ex.Message, ex);
                return false;
            }
        }
    }
}
