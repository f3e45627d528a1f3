using System;
using System.Data.SqlClient;
using GARLADOR.BLL;

namespace BelmeRix.Properties.Classes
{
    /// <summary>
    /// The eMAR link of the nursing homes: HL7 messages for a facility's eMAR are kept in
    /// rx_emarmessage, from where they are sent.
    /// </summary>
    public class eMarConnect
    {
        /// <summary>
        /// Keeps an outgoing ("0") or received message of a patient's event with its control id.
        /// True when kept, with MessageControlID the transaction's id; false with MessageControlID
        /// telling why.
        /// </summary>
        public bool SaveMessageToDB(string Direction, string PatientID, string EventType, string Message, ref string MessageControlID, string TransactionID, string eMarID)
        {
            try
            {
                int emar;
                int.TryParse((eMarID ?? "").Trim(), out emar);
                SqlCommand command = new SqlCommand("insert into rx_emarmessage (Direction, PatientID, EventType, Message, MessageControlID, eMarID, Status, CreatedDate) " +
                                                    "values (@Direction, @PatientID, @EventType, @Message, @MessageControlID, @eMarID, 0, getdate())");
                command.Parameters.AddWithValue("@Direction", Direction ?? "0");
                command.Parameters.AddWithValue("@PatientID", Convert.ToInt32(PatientID));
                command.Parameters.AddWithValue("@EventType", EventType ?? "");
                command.Parameters.AddWithValue("@Message", Message ?? "");
                command.Parameters.AddWithValue("@MessageControlID", TransactionID ?? "");
                command.Parameters.AddWithValue("@eMarID", emar);
                DB.SetData(command);
                MessageControlID = TransactionID;
                return true;
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("eMarConnect", "SaveMessageToDB", ex.Message, ex);
                MessageControlID = "The message could not be saved: " + ex.Message;
                return false;
            }
        }
    }
}
