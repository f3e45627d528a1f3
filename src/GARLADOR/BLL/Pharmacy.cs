/*
 * Maps the pharmacy's details between this object's public fields and the rx_pharmacy table. Add
 * and Update share the column list built by Columns, so both write the same columns, while
 * UpdateStatus writes only status. Reads come back as DataTables: one row by id, the first active
 * row, or a name search that List reuses with an empty text. A row counts as active when its
 * status is 1 or null.
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace GARLADOR.BLL
{
    /// <summary>The pharmacy's own details (rx_pharmacy): add, update, status change, get and list.</summary>
    public class Pharmacy
    {
        #region Fields

        /// <summary>
        /// Filled by Add with the new row's id, and used by Update and UpdateStatus to pick the
        /// row.
        /// </summary>
        public long RecordID;
        public string Name = "";
        /// <summary>
        /// Stored in the NickName column, which is the name the lists show.
        /// </summary>
        public string ShortnameOfPharmacy = "";
        public string Address = "";
        public string City = "";
        public string State = "";
        public string Zip = "";
        public string Phone = "";
        public string Fax = "";
        public string EmailId = "";
        public string DEA = "";
        public string NCPDP = "";
        public string NPI = "";
        public string Medicaid_Pin = "";
        public string Medicaid_Provider = "";
        public string Next_Ny_Medicaid_Invoice = "";
        public string NY_Magnetic_Serial = "";
        public string NY_Magnetic_Supplier = "";
        /// <summary>
        /// This date and the two SS dates default to the moment the object is made. They are
        /// written as month/day/year text with no time part.
        /// </summary>
        public DateTime Last_Price_Update = DateTime.Now;
        public string Remark = "";
        public string ServiceType = "";
        public string State_License_DPS = "";
        public string SoftwareVenderId = "";
        public string IsAcceptsAssignment = "0";
        public string StoreNo = "";
        public DateTime SSActiveStrtTime = DateTime.Now;
        public DateTime SSactiveEndTime = DateTime.Now;
        public string SpecialityID = "";
        /// <summary>
        /// Written to the EzMarFacilityID column.
        /// </summary>
        public string faclityId = "";
        public string Status = "1";

        #endregion

        /// <summary>
        /// Shared select for the list queries. Address joins address, city and zip with spaces, and
        /// nulls count as empty. The ltrim drops the leading space left by an empty address: null,
        /// 'Albany', '12207' gives 'Albany 12207'.
        /// </summary>
        const string ListColumns = "select RecordID as 'RecordId', Name, NickName, NCPDP, NPI, DEA, ltrim(isnull(Address,'') + ' ' + isnull(City,'') + ' ' + isnull(Zip,'')) as 'Address', Phone, Fax from rx_pharmacy";

        #region Add / Update

        /// <summary>
        /// Returns alternating column name and value pairs for DbValue.Insert and DbValue.Update.
        /// Some names differ from the fields: ShortnameOfPharmacy goes to NickName and StoreNo to
        /// StoreNumber. State, ServiceType, SoftwareVenderId, IsAcceptsAssignment and Status are
        /// written as integers.
        /// </summary>
        object[] Columns(Pharmacy p)
        {
            return new object[]
            {
                "Name", DbValue.Text(p.Name), "NickName", DbValue.Text(p.ShortnameOfPharmacy), "Address", DbValue.Text(p.Address),
                "City", DbValue.Text(p.City), "State", DbValue.Int(p.State), "Zip", DbValue.Text(p.Zip), "Phone", DbValue.Text(p.Phone),
                "Fax", DbValue.Text(p.Fax), "EmailId", DbValue.Text(p.EmailId), "DEA", DbValue.Text(p.DEA), "NCPDP", DbValue.Text(p.NCPDP),
                "NPI", DbValue.Text(p.NPI), "Medicaid_Pin", DbValue.Text(p.Medicaid_Pin), "Medicaid_Provider", DbValue.Text(p.Medicaid_Provider),
                "Next_Ny_Medicaid_Invoice", DbValue.Text(p.Next_Ny_Medicaid_Invoice), "Ny_Magnetic_Serial", DbValue.Text(p.NY_Magnetic_Serial),
                "Ny_Magnetic_Supplier", DbValue.Text(p.NY_Magnetic_Supplier), "Last_Price_Update", p.Last_Price_Update.ToString("MM/dd/yyyy"),
                "Remark", DbValue.Text(p.Remark), "ServiceType", DbValue.Int(p.ServiceType), "State_License_DPS", DbValue.Text(p.State_License_DPS),
                "SoftwareVendorID", DbValue.Int(p.SoftwareVenderId), "IsAcceptsAssignment", DbValue.Int(p.IsAcceptsAssignment),
                "StoreNumber", DbValue.Text(p.StoreNo), "SS_ActiveStartTime", p.SSActiveStrtTime.ToString("MM/dd/yyyy"),
                "SS_ActiveEndTime", p.SSactiveEndTime.ToString("MM/dd/yyyy"), "SpecialityID", DbValue.Text(p.SpecialityID),
                "EzMarFacilityID", DbValue.Text(p.faclityId), "status", DbValue.Int(p.Status)
            };
        }

        /// <summary>Adds the pharmacy (Success when written); RecordID takes the new id.</summary>
        public string Add(Pharmacy _object)
        {
            try
            {
                // The id from the insert is stored back on the object, so the caller can go on to
                // Update or UpdateStatus.
                _object.RecordID = DbValue.InsertID(DbValue.Insert("rx_pharmacy", Columns(_object)));
                return Utils.Result.Success.ToString();
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("Pharmacy", "Add", ex.Message, ex);
                // On failure the exception message is returned in place of the Success text, so
                // callers must compare the result against Success.
                return ex.Message;
            }
        }

        /// <summary>Writes the fields to the pharmacy of RecordID (Success when written).</summary>
        public string Update(Pharmacy _object)
        {
            try
            {
                // The bool from DB.SetData is not read, so Success means only that nothing threw,
                // even when no row had this RecordID.
                DB.SetData(DbValue.Update("rx_pharmacy", "RecordID", _object.RecordID, Columns(_object)));
                return Utils.Result.Success.ToString();
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("Pharmacy", "Update", ex.Message, ex);
                return ex.Message;
            }
        }

        /// <summary>Sets the status of the pharmacy of RecordID (Success when written).</summary>
        public string UpdateStatus(Pharmacy _object)
        {
            try
            {
                // Only status changes; every other column keeps its stored value.
                DB.SetData(DbValue.Update("rx_pharmacy", "RecordID", _object.RecordID, "status", DbValue.Int(_object.Status)));
                return Utils.Result.Success.ToString();
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("Pharmacy", "UpdateStatus", ex.Message, ex);
                return ex.Message;
            }
        }

        #endregion

        #region Get / List

        /// <summary>The pharmacy's rx_pharmacy row.</summary>
        public DataTable GetID(long RecordID)
        {
            SqlCommand command = new SqlCommand("select * from rx_pharmacy where RecordID = @RecordID");
            command.Parameters.AddWithValue("@RecordID", RecordID);
            return DB.GetData(command);
        }

        /// <summary>The pharmacy in use: the first active rx_pharmacy row.</summary>
        public DataTable GetPharmacyName()
        {
            // When several rows are active, the lowest RecordID is taken. An empty table means no
            // pharmacy is active.
            return DB.GetData("select top 1 * from rx_pharmacy where isnull(status,1) = 1 order by RecordID");
        }

        /// <summary>The active pharmacies by name, numbered in SNo.</summary>
        public DataTable List()
        {
            return Search("");
        }

        /// <summary>The active pharmacies whose name begins with the text, numbered in SNo.</summary>
        public DataTable Search(string strName)
        {
            // This is a prefix match, so an empty text returns every active pharmacy. A % or _
            // typed into the text still acts as a like wildcard.
            SqlCommand command = new SqlCommand(ListColumns + " where isnull(status,1) = 1 and Name like @Name + '%' order by Name");
            command.Parameters.AddWithValue("@Name", (strName ?? "").Trim());
            // Numbering is applied after the sort, so SNo follows name order.
            return DbValue.Numbered(DB.GetData(command));
        }

        #endregion
    }
}
