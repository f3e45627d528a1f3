using System;
using System.Data;
using System.Data.SqlClient;

namespace GARLADOR.BLL
{
    /// <summary>
    /// The lookup rows of rx_master (states, genders, codes ...), each kind under its Type
    /// (GARLADOR.Utils.MasterType names).
    /// </summary>
    public class Master
    {
        #region List

        /// <summary>The active rows of one type, in code order.</summary>
        public DataTable List(string strMasterType)
        {
            try
            {
                SqlCommand command = new SqlCommand("select RecordID, Code, Description, TransmitCode, Type, Status from rx_master where Type = @Type and isnull(Status,1) = 1 order by Code");
                command.Parameters.AddWithValue("@Type", strMasterType ?? "");
                return DB.GetData(command);
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("Master", "List", ex.Message, ex);
                return null;
            }
        }

        /// <summary>The rows of one type whose code or description begins with the text.</summary>
        public DataTable Search(string strText, string strMasterType)
        {
            try
            {
                SqlCommand command = new SqlCommand("select RecordID, Code, Description, TransmitCode, Type, Status from rx_master where Type = @Type and isnull(Status,1) = 1 and (Code like @Text + '%' or Description like @Text + '%') order by Code");
                command.Parameters.AddWithValue("@Type", strMasterType ?? "");
                command.Parameters.AddWithValue("@Text", (strText ?? "").Trim());
                return DB.GetData(command);
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("Master", "Search", ex.Message, ex);
                return null;
            }
        }

        /// <summary>The patient types (Retail, LTC): RecordID first, Code second.</summary>
        public DataTable GetPatientType()
        {
            try
            {
                SqlCommand command = new SqlCommand("select RecordID, Code from rx_master where Type = @Type and isnull(Status,1) = 1 order by RecordID");
                command.Parameters.AddWithValue("@Type", "PatientType");
                return DB.GetData(command);
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("Master", "GetPatientType", ex.Message, ex);
                return null;
            }
        }

        #endregion
    }
}
