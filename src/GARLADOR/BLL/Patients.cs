using System;
using System.Data;
using System.Data.SqlClient;

namespace GARLADOR.BLL
{
    /// <summary>Patients (rx_patient): one patient by id and the patient search of the profiles.</summary>
    public class Patients
    {
        const string ProfileColumns = "select p.RecordID, p.PName as 'Patient Name', convert(varchar(10),p.DOB,101) as 'DOB', p.Address, p.City, p.Phone from rx_patient p";

        #region Get

        /// <summary>The patient's rx_patient row (no row for an unknown id).</summary>
        public DataTable GetID(string PatientID)
        {
            try
            {
                SqlCommand command = new SqlCommand("select * from rx_patient where RecordID = @RecordID");
                command.Parameters.AddWithValue("@RecordID", ToID(PatientID));
                return DB.GetData(command);
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("Patients", "GetID", ex.Message, ex);
                return new DataTable();
            }
        }

        /// <summary>Active patients whose name begins with the text, by name.</summary>
        public DataTable SearchPatientDisplayProfile(string PatientName)
        {
            try
            {
                SqlCommand command = new SqlCommand(ProfileColumns + " where p.Status = 1 and p.PName like @PName + '%' order by p.PName");
                command.Parameters.AddWithValue("@PName", (PatientName ?? "").Trim());
                return DB.GetData(command);
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("Patients", "SearchPatientDisplayProfile", ex.Message, ex);
                return new DataTable();
            }
        }

        /// <summary>The search grid's columns with no rows.</summary>
        public DataTable ListBlank()
        {
            try
            {
                return DB.GetData(ProfileColumns + " where 1 = 0");
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("Patients", "ListBlank", ex.Message, ex);
                return new DataTable();
            }
        }

        #endregion

        static long ToID(string id)
        {
            long value;
            return long.TryParse((id ?? "").Trim(), out value) ? value : 0;
        }
    }
}
