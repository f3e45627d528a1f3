/*
 * Builds the text of an HL7 ADT message for one patient. Each public method fixes the event code
 * and hands off to Generate. Generate reads the patient row with its joined home, physician,
 * gender, state and pharmacy name, then writes the MSH, EVN, PID and PV1 segments. Every database
 * value passes through Field, which strips delimiters and line breaks; values the caller supplies
 * are written as given.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Text;

namespace GARLADOR.HLSeven
{
    /// <summary>
    /// HL7 (v2.3) ADT messages of a nursing home patient for the facility's eMAR: admit (A01),
    /// update (A08) and discharge (A03), made from the patient's rx_patient row, home and
    /// attending physician.
    /// </summary>
    public class Process
    {
        readonly string ConnectionString;

        public Process(string connectionString)
        {
            ConnectionString = connectionString;
        }

        public string GenerateADT_A01(string PatientID, string PatientClass, string MessageControlID, string FacilityRefID)
        {
            return Generate("A01", PatientID, PatientClass, MessageControlID, FacilityRefID);
        }

        public string GenerateADT_A08(string PatientID, string PatientClass, string MessageControlID)
        {
            // No facility id is passed, so the receiving facility always comes from the home's
            // refemarID.
            return Generate("A08", PatientID, PatientClass, MessageControlID, null);
        }

        public string GenerateADT_A03(string PatientID, string PatientClass, string MessageControlID)
        {
            return Generate("A03", PatientID, PatientClass, MessageControlID, null);
        }

        /// <summary>MSH, EVN, PID and PV1 segments, each ended by a carriage return; "" for an unknown patient.</summary>
        string Generate(string eventCode, string patientID, string patientClass, string messageControlID, string facilityRefID)
        {
            // Left joins keep the patient row even when there is no home, physician, gender or
            // state, and isnull turns those gaps into "". The pharmacy name comes from a subquery
            // on rx_pharmacy, not from the patient.
            SqlCommand command = new SqlCommand("select p.recordid, isnull(p.LName,'') as LName, isnull(p.FName,'') as FName, isnull(p.MName,'') as MName, " +
                "p.DOB, isnull(g.Code,'') as Gender, isnull(p.Address,'') as Address, isnull(p.City,'') as City, isnull(s.Code,'') as State, " +
                "isnull(p.Zip,'') as Zip, isnull(p.Phone,'') as Phone, isnull(p.RoomNo,'') as RoomNo, isnull(p.BedNo,'') as BedNo, " +
                "isnull(p.EzmarUniqueID,'') as EzmarUniqueID, isnull(nh.Nursing_HomeName,'') as Facility, isnull(nh.refemarID,'') as refemarID, " +
                "isnull(pr.NPI,'') as NPI, isnull(pr.PrescriberName,'') as Physician, (select top 1 isnull(Name,'') from rx_pharmacy) as Pharmacy " +
                "from rx_patient p left join RX_NursingHome nh on nh.recordid = p.nursingid left join rx_prescriber pr on pr.recordid = p.AttendingPhysician " +
                "left join rx_master g on g.recordid = p.gender left join rx_master s on s.recordid = p.state where p.recordid = @PatientID");
            // A non-numeric PatientID makes Convert.ToInt32 throw before any query runs; it is not
            // caught here.
            command.Parameters.AddWithValue("@PatientID", Convert.ToInt32(patientID));
            DataTable dt = BLL.DB.GetData(command, ConnectionString);
            if (dt.Rows.Count == 0)
            {
                return "";
            }
            DataRow dr = dt.Rows[0];
            // One timestamp feeds both MSH and EVN, so the two segments always agree.
            string now = DateTime.Now.ToString("yyyyMMddHHmmss");
            // A null, "" or "0" id falls back to the home's refemarID; any other value is used as
            // given, so "17" is sent as 17.
            string facility = string.IsNullOrEmpty(facilityRefID) || facilityRefID == "0" ? Field(dr["refemarID"]) : facilityRefID;
            string dob = dr["DOB"] == DBNull.Value ? "" : Convert.ToDateTime(dr["DOB"]).ToString("yyyyMMdd");
            // Only the first letter is kept, upper-cased: a code of "f" or "Female" gives "F", and
            // an empty code gives "U".
            string gender = Field(dr["Gender"]).Length > 0 ? Field(dr["Gender"]).Substring(0, 1).ToUpper() : "U";

            StringBuilder message = new StringBuilder();
            message.Append("MSH|^~\\&|GARLADOR|" + Field(dr["Pharmacy"]) + "|EMAR|" + facility + "|" + now + "||ADT^" + eventCode + "|" + messageControlID + "|P|2.3\r");
            message.Append("EVN|" + eventCode + "|" + now + "\r");
            // The identifier list joins the local recordid and EzmarUniqueID with ~, the HL7
            // repetition separator, and tags each with its assigning system.
            message.Append("PID|1||" + Field(dr["recordid"]) + "^^^GARLADOR~" + Field(dr["EzmarUniqueID"]) + "^^^EMAR||" + Field(dr["LName"]) + "^" + Field(dr["FName"]) + "^" + Field(dr["MName"]) +
                           "||" + dob + "|" + gender + "|||" + Field(dr["Address"]) + "^^" + Field(dr["City"]) + "^" + Field(dr["State"]) + "^" + Field(dr["Zip"]) + "||" + Field(dr["Phone"]) + "\r");
            message.Append("PV1|1|" + patientClass + "|" + Field(dr["Facility"]) + "^" + Field(dr["RoomNo"]) + "^" + Field(dr["BedNo"]) + "||||" + Field(dr["NPI"]) + "^" + Field(dr["Physician"]) + "\r");
            return message.ToString();
        }

        /// <summary>The value as HL7 field text: the delimiters | ^ ~ \ &amp; taken out, no line breaks.</summary>
        static string Field(object value)
        {
            StringBuilder text = new StringBuilder();
            // Trimming happens before the delimiters are dropped, so "A ^" becomes "A " with the
            // inner space kept; null and DBNull both give "".
            foreach (char c in (value == null || value == DBNull.Value ? "" : value.ToString().Trim()))
            {
                if ("|^~\\&\r\n".IndexOf(c) < 0)
                {
                    text.Append(c);
                }
            }
            return text.ToString();
        }
    }
}
