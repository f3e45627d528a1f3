/*
 * Stores and reads vendor rows in rx_vendor. AddVendor and UpdateVendorDetail both build their
 * column list with Columns. Only the insert adds Status and writes the new id back into RecordId.
 * Both report Success or Failed as text and log any exception rather than throwing it. GetID reads
 * one row by parsed id. VendorList and SearchVendor share ListColumns, keep rows whose Status is 1
 * or null, sort by name and pass the table through DbValue.Numbered.
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace GARLADOR.BLL
{
    /// <summary>Vendors (rx_vendor): add, update, one by id, the list and the search by name.</summary>
    public class Vendor
    {
        #region Fields

        /// <summary>
        /// Zero until AddVendor sets it. UpdateVendorDetail uses it as the key of the update, so it
        /// must hold the vendor's id before that call.
        /// </summary>
        public long RecordId;
        /// <summary>
        /// The text fields start as empty strings, not null, so a freshly made vendor hands Columns
        /// no null values.
        /// </summary>
        public string VendorName = "";
        public string VendorAccNo = "";
        public string CustomerAccNo = "";
        public string ContactName = "";
        public string Address = "";
        public string City = "";
        public string State = "";
        public string Phone = "";
        public string Zip = "";
        public string Fax = "";
        public string RepresentativeName = "";
        public string RepresentativePhone = "";
        public string RepresentativeFax = "";
        public string RepresentativeEmail = "";
        /// <summary>
        /// Kept as text. AddVendor converts it with DbValue.Int, and it is written only on insert,
        /// since Columns leaves it out.
        /// </summary>
        public string Status = "1";

        #endregion

        // SNo, RecordId and VendorName stand first: the combos read them by position.
        const string ListColumns = "select RecordID as 'RecordId', VendorName, ContactName, "
            + "ltrim(isnull(Address,'') + ' ' + isnull(City,'') + ' ' + isnull(Zip,'')) as 'Address', Phone, Fax, VendorAccNo, CustomerAccNo from rx_vendor";

        #region Add / Update

        /// <summary>
        /// Alternates column name and value, 14 names and so 28 entries, always an even count. The
        /// values come from the vendor passed in, not from this instance. RecordId and Status are
        /// absent so that one list serves both insert and update.
        /// </summary>
        object[] Columns(Vendor v)
        {
            return new object[]
            {
                "VendorName", DbValue.Text(v.VendorName), "VendorAccNo", DbValue.Text(v.VendorAccNo),
                "CustomerAccNo", DbValue.Text(v.CustomerAccNo), "ContactName", DbValue.Text(v.ContactName),
                "Address", DbValue.Text(v.Address), "City", DbValue.Text(v.City), "State", DbValue.Text(v.State),
                "Phone", DbValue.Text(v.Phone), "Zip", DbValue.Text(v.Zip), "Fax", DbValue.Text(v.Fax),
                "RepresentativeName", DbValue.Text(v.RepresentativeName), "RepresentativePhone", DbValue.Text(v.RepresentativePhone),
                "RepresentativeFax", DbValue.Text(v.RepresentativeFax), "RepresentativeEmail", DbValue.Text(v.RepresentativeEmail)
            };
        }

        /// <summary>Adds the vendor (Success when written); RecordId takes the new id.</summary>
        public string AddVendor(Vendor _object)
        {
            try
            {
                object[] columns = Columns(_object);
                // Two slots longer so that Status and its value fit after the 28 copied entries,
                // at indexes 28 and 29, keeping the name, value pairing intact.
                object[] all = new object[columns.Length + 2];
                columns.CopyTo(all, 0);
                all[columns.Length] = "Status";
                all[columns.Length + 1] = DbValue.Int(_object.Status);
                // RecordId changes only when both the insert and the id lookup return. If either
                // throws, the catch leaves it as it was.
                _object.RecordId = DbValue.InsertID(DbValue.Insert("rx_vendor", all));
                return Utils.Result.Success.ToString();
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("Vendor", "AddVendor", ex.Message, ex);
                // Callers learn of a failure only by comparing this returned text; the exception
                // itself stops at the log.
                return Utils.Result.Failed.ToString();
            }
        }

        /// <summary>Writes the fields to the vendor of RecordId (Success when written).</summary>
        public string UpdateVendorDetail(Vendor _object)
        {
            try
            {
                // Columns has no Status pair, so an update leaves the stored Status as it is.
                DB.SetData(DbValue.Update("rx_vendor", "RecordID", _object.RecordId, Columns(_object)));
                return Utils.Result.Success.ToString();
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("Vendor", "UpdateVendorDetail", ex.Message, ex);
                return Utils.Result.Failed.ToString();
            }
        }

        #endregion

        #region Get / List / Search

        /// <summary>The vendor's rx_vendor row.</summary>
        public DataTable GetID(string RecordID)
        {
            SqlCommand command = new SqlCommand("select * from rx_vendor where RecordID = @RecordID");
            // The id travels as a parameter after DbValue.ID has handled it; the string never
            // enters the SQL text.
            command.Parameters.AddWithValue("@RecordID", DbValue.ID(RecordID));
            return DB.GetData(command);
        }

        /// <summary>The active vendors by name, numbered in SNo.</summary>
        public DataTable VendorList()
        {
            // isnull(Status,1) counts rows with no Status as active. Sorting happens in SQL before
            // the table is numbered, so SNo follows name order.
            return DbValue.Numbered(DB.GetData(ListColumns + " where isnull(Status,1) = 1 order by VendorName"));
        }

        /// <summary>The active vendors whose name begins with the text, numbered in SNo.</summary>
        public DataTable SearchVendor(string strVendorName)
        {
            // The pattern is built inside SQL from the parameter plus '%', so the match is a
            // prefix and the typed text never becomes part of the query string.
            SqlCommand command = new SqlCommand(ListColumns + " where isnull(Status,1) = 1 and VendorName like @VendorName + '%' order by VendorName");
            // Null becomes empty and spaces are trimmed. An empty text gives the pattern '%',
            // which lists every active vendor that has a name.
            command.Parameters.AddWithValue("@VendorName", (strVendorName ?? "").Trim());
            return DbValue.Numbered(DB.GetData(command));
        }


        #endregion
    }
}
