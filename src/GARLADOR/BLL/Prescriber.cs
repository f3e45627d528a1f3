/*
 * Reads and writes prescriber records in rx_prescriber and lists the documents kept for a
 * prescriber. Columns builds the shared column list. AddPrescriber appends Status and Created_Date
 * to it, and UpdatePrescriber appends only Modified_Date, so status is set on insert and left
 * unchanged by edits. Search serves both the full list and the search box: a numeric text is taken
 * as a record id, and any other text as a prefix over name, NPI, DEA and office phone. Unlike the
 * other classes here, write errors are logged and then rethrown.
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace GARLADOR.BLL
{
    /// <summary>Prescribers (rx_prescriber): add, update, one by id, the list and the search.</summary>
    public class Prescriber
    {
        #region Fields

        /// <summary>
        /// Filled by AddPrescriber with the new id, and used by UpdatePrescriber as the key.
        /// </summary>
        public long RecordId;
        public string FName = "";
        public string LName = "";
        public string MName = "";
        /// <summary>
        /// Stored exactly as given and not built here from FName, MName and LName. It is the name
        /// the list shows and sorts by.
        /// </summary>
        public string PrescriberName = "";
        public string AssPresciber = "";
        /// <summary>
        /// Written as an integer through DbValue.Int, while AssPresciber is written as text.
        /// </summary>
        public string AssPresciberID = "";
        public string Address = "";
        public string AddressLine2 = "";
        public string City = "";
        /// <summary>
        /// Only the first address's state is written as an integer; State2 and State3 are stored as
        /// text.
        /// </summary>
        public string State = "";
        public string Zip = "";
        public string Office_Phone = "";
        public string Fax_Phone = "";
        public string Alt_Phone = "";
        public string EmailID = "";
        public string City2 = "";
        public string State2 = "";
        public string Zip2 = "";
        public string Office_Phone2 = "";
        public string Fax_Phone2 = "";
        public string Alt_Phone2 = "";
        public string EmailID2 = "";
        public string Address3 = "";
        public string City3 = "";
        public string State3 = "";
        public string Zip3 = "";
        public string Office_Phone3 = "";
        public string Fax_Phone3 = "";
        public string Alt_Phone3 = "";
        public string EmailID3 = "";
        public string Gender = "";
        public string PrescriberIDReference = "";
        public string Limition = "";
        public string Repeats = "";
        /// <summary>
        /// Held as text and converted by DbValue.Date when written.
        /// </summary>
        public string Expdate = "";
        public string DEA_Number = "";
        public string NPI = "";
        /// <summary>The prescriber's NPI as the edit screen sets it.</summary>
        public string IPI = "";
        public string State_License = "";
        public string Profession_Code = "";
        public string Remark = "";
        /// <summary>
        /// Written as an integer; the prescriber merge sets this column to 0 on the source record.
        /// </summary>
        public string Active_Presciber = "1";
        public string Default_Address = "";
        public string Sure_Scripts_SPI = "";
        public string Clinic_Name = "";
        public string AMA_Speciality_Code = "";
        /// <summary>
        /// Written only on insert. Search leaves out rows whose Status is 2.
        /// </summary>
        public string Status = "1";
        public string Service_Level_New = "";
        public string Service_Level_Ref = "";
        public string Service_Level_Cng = "";
        public string Service_Level_Rxf = "";

        #endregion

        /// <summary>
        /// Shared select for the lists. The NPI column comes back under the heading PrescriberID,
        /// and IsSureScript reads 0 when it is null.
        /// </summary>
        const string ListColumns = "select RecordID as 'RecordId', isnull(PrescriberName,'') as 'Prescriber Name', "
            + "ltrim(isnull(Address,'') + ' ' + isnull(City,'')) as 'Address', isnull(DEA_Number,'') as 'DEA#', isnull(Sure_Scripts_SPI,'') as 'SPI', "
            + "isnull(NPI,'') as 'PrescriberID', isnull(State_License,'') as 'State License', isnull(IsSureScript,0) as 'IsSureScript' from rx_prescriber";

        #region Add / Update

        /// <summary>
        /// Returns alternating name and value pairs. NPI takes the NPI field when it holds any
        /// non-space text, and the IPI field otherwise: with NPI blank and IPI set, IPI is stored.
        /// </summary>
        object[] Columns(Prescriber p)
        {
            return new object[]
            {
                "FName", DbValue.Text(p.FName), "LName", DbValue.Text(p.LName), "MName", DbValue.Text(p.MName),
                "PrescriberName", DbValue.Text(p.PrescriberName), "AssPresciber", DbValue.Text(p.AssPresciber),
                "AssPresciberID", DbValue.Int(p.AssPresciberID), "Address", DbValue.Text(p.Address),
                "AddressLine2", DbValue.Text(p.AddressLine2), "City", DbValue.Text(p.City), "state", DbValue.Int(p.State),
                "Zip", DbValue.Text(p.Zip), "Office_Phone", DbValue.Text(p.Office_Phone), "Fax_Phone", DbValue.Text(p.Fax_Phone),
                "Alt_Phone", DbValue.Text(p.Alt_Phone), "EmailID", DbValue.Text(p.EmailID), "City2", DbValue.Text(p.City2),
                "State2", DbValue.Text(p.State2), "Zip2", DbValue.Text(p.Zip2), "Office_Phone2", DbValue.Text(p.Office_Phone2),
                "Fax_Phone2", DbValue.Text(p.Fax_Phone2), "Alt_Phone2", DbValue.Text(p.Alt_Phone2), "EmailID2", DbValue.Text(p.EmailID2),
                "Address3", DbValue.Text(p.Address3), "City3", DbValue.Text(p.City3), "State3", DbValue.Text(p.State3),
                "Zip3", DbValue.Text(p.Zip3), "Office_Phone3", DbValue.Text(p.Office_Phone3), "Fax_Phone3", DbValue.Text(p.Fax_Phone3),
                "Alt_Phone3", DbValue.Text(p.Alt_Phone3), "EmailID3", DbValue.Text(p.EmailID3), "Gender", DbValue.Text(p.Gender),
                "PrescriberIDReference", DbValue.Text(p.PrescriberIDReference), "Limition", DbValue.Int(p.Limition),
                "Repeats", DbValue.Text(p.Repeats), "Expdate", DbValue.Date(p.Expdate), "DEA_Number", DbValue.Text(p.DEA_Number),
                "NPI", DbValue.Text((p.NPI ?? "").Trim() != "" ? p.NPI : p.IPI), "State_License", DbValue.Text(p.State_License),
                "Profession_Code", DbValue.Text(p.Profession_Code), "Remark", DbValue.Text(p.Remark),
                "Active_Presciber", DbValue.Int(p.Active_Presciber), "DefaultAddress", DbValue.Int(p.Default_Address),
                "Sure_Scripts_SPI", DbValue.Text(p.Sure_Scripts_SPI), "Clinic_Name", DbValue.Text(p.Clinic_Name),
                "AMA_Speciality_Code", DbValue.Text(p.AMA_Speciality_Code), "Service_Level_New", DbValue.Text(p.Service_Level_New),
                "Service_Level_Ref", DbValue.Text(p.Service_Level_Ref), "Service_Level_Cng", DbValue.Text(p.Service_Level_Cng),
                "Service_Level_Rxf", DbValue.Text(p.Service_Level_Rxf)
            };
        }

        /// <summary>Adds the prescriber; RecordID gives the new record's id.</summary>
        public string AddPrescriber(Prescriber _object, out Int64 RecordID)
        {
            RecordID = 0;
            try
            {
                object[] columns = Columns(_object);
                // Four extra slots hold the Status and Created_Date pairs after the shared
                // columns, which keeps the name and value pairs alternating.
                object[] all = new object[columns.Length + 4];
                columns.CopyTo(all, 0);
                all[columns.Length] = "Status";
                all[columns.Length + 1] = DbValue.Int(_object.Status);
                all[columns.Length + 2] = "Created_Date";
                all[columns.Length + 3] = DateTime.Now;
                // The id is returned through the out parameter and also stored on the object.
                RecordID = DbValue.InsertID(DbValue.Insert("rx_prescriber", all));
                _object.RecordId = RecordID;
                return Utils.Result.Success.ToString();
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("Prescriber", "AddPrescriber", ex.Message, ex);
                // The error is logged and then rethrown, so the caller must catch it. RecordID
                // stays 0 when the insert or the id lookup threw.
                throw;
            }
        }

        /// <summary>Writes the fields to the prescriber of RecordId.</summary>
        public string UpdatePrescriber(Prescriber _object)
        {
            try
            {
                object[] columns = Columns(_object);
                // Two extra slots hold the Modified_Date pair; Status and Created_Date are not
                // part of an update.
                object[] all = new object[columns.Length + 2];
                columns.CopyTo(all, 0);
                all[columns.Length] = "Modified_Date";
                all[columns.Length + 1] = DateTime.Now;
                // The bool from DB.SetData is not read, so Success means only that nothing threw.
                DB.SetData(DbValue.Update("rx_prescriber", "RecordID", _object.RecordId, all));
                return Utils.Result.Success.ToString();
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("Prescriber", "UpdatePrescriber", ex.Message, ex);
                // Rethrown after logging, the same as in AddPrescriber.
                throw;
            }
        }

        #endregion

        #region Get / List / Search

        /// <summary>The prescriber's rx_prescriber row.</summary>
        public DataTable GetId(Int64 RecordID)
        {
            SqlCommand command = new SqlCommand("select * from rx_prescriber where RecordID = @RecordID");
            command.Parameters.AddWithValue("@RecordID", RecordID);
            return DB.GetData(command);
        }

        /// <summary>Every prescriber not deleted, by name, with a serial number.</summary>
        public DataTable List()
        {
            return Search("");
        }

        /// <summary>
        /// The prescriber whose record id is given, or the prescribers whose name, NPI, DEA or
        /// phone begins with the text (all with an empty text), by name, numbered in SNo.
        /// </summary>
        public DataTable Search(string strSearch)
        {
            strSearch = (strSearch ?? "").Trim();
            SqlCommand command = new SqlCommand();
            long id;
            // Any text that parses as a long, such as '125', is taken as a record id and matched
            // exactly, with no status filter. A phone number or NPI typed as digits only is
            // therefore looked up as an id, not as a prefix.
            if (long.TryParse(strSearch, out id))
            {
                command.CommandText = ListColumns + " where RecordID = @RecordID";
                command.Parameters.AddWithValue("@RecordID", id);
            }
            else
            {
                // Rows with Status 2 are left out. An empty text matches every other row, because
                // like '%' matches any non-null value. Rows whose four searched columns are all
                // null never match.
                command.CommandText = ListColumns + " where isnull(Status,1) <> 2 and (PrescriberName like @Text + '%' or NPI like @Text + '%' or DEA_Number like @Text + '%' or Office_Phone like @Text + '%') order by PrescriberName";
                command.Parameters.AddWithValue("@Text", strSearch);
            }
            return DbValue.Numbered(DB.GetData(command));
        }

        /// <summary>The active documents kept for the prescriber (Rx_PatientDocument).</summary>
        public DataTable GetDocInfo(string PrescriberID)
        {
            SqlCommand command = new SqlCommand("select RecordID, FileName, FileDesc, CreatedDate from Rx_PatientDocument where Prescriberid = @PrescriberID and active = 1 order by RecordID");
            // The id text goes through DbValue.ID before the query. Only rows with active = 1 are
            // returned, lowest RecordID first.
            command.Parameters.AddWithValue("@PrescriberID", DbValue.ID(PrescriberID));
            return DB.GetData(command);
        }


        #endregion
    }
}
