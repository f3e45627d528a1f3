/*
 * Stores charge account groups in rx_chargeaccountgroup. Add and Update bind the same fields
 * through AddParameters, which trims text, turns the state, status and billing mode into numeric
 * ids with ToID, and stamps the signed-in user's id from GlobalData. Add reads back the new key in
 * the same batch. Both writes log failures to Errorlog and return Failed instead of throwing.
 * GetID reads one row for editing, while List and Search share ListColumns, which spells out the
 * state code and formats the address for display.
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace GARLADOR.BLL
{
    /// <summary>
    /// Charge account groups (rx_chargeaccountgroup): several patients' charge accounts (rx_billing
    /// rows whose ChargeAccGroup is the group) billed and paid together.
    /// </summary>
    public class ChargeAccountGroup
    {
        #region Fields

        public long RecordID;
        public string GroupName = "";
        public string Address = "";
        public string City = "";
        public string State = "";
        public string Zip = "";
        public string Phone = "";
        public string Email = "";
        public string CreditCard = "";
        public string CvvNo = "";
        public string Exp_Date = "";
        /// <summary>
        /// Defaults to "1", which the lists show as Active.
        /// </summary>
        public string Status = "1";
        public string Remark = "";
        public string BillingMode = "";

        #endregion

        /// <summary>
        /// The state column holds an rx_master id, which the left join turns into its Code while
        /// keeping groups with no match. The address parts are joined with spaces, and ltrim drops
        /// the leading space when the street is empty. The text has no where clause, so callers add
        /// their own.
        /// </summary>
        const string ListColumns = "select Row_Number() Over(order by g.GroupName) as 'SNo', g.recordid as 'RecordID', g.GroupName as 'Group Name', "
            + "ltrim(isnull(g.Address,'') + ' ' + isnull(g.city,'') + ' ' + isnull(m.Code,'') + ' ' + isnull(g.zip,'')) as 'Address', g.Phone, "
            + "case isnull(g.status,0) when 1 then 'Active' else 'InActive' end as 'Status', convert(varchar(10), g.CreatedDate, 101) as 'Createddate', "
            + "g.Modifieddate, g.CvvNo, g.creditCard as 'CreditCard', g.Exp_Date, g.Remark, g.Email "
            + "from rx_chargeaccountgroup g left join rx_master m on m.recordid = g.state";

        #region Add / Update

        /// <summary>Adds the group (Success when written); RecordID takes the new id.</summary>
        public string Add(ChargeAccountGroup _object)
        {
            try
            {
                // scope_identity in the same batch returns the key just inserted, which GetData
                // hands back as the result row.
                SqlCommand command = new SqlCommand("insert into rx_chargeaccountgroup (GroupName, Address, city, state, zip, Phone, Email, creditCard, CvvNo, Exp_Date, status, Remark, BillingMode, CreatedBy, CreatedDate) "
                    + "values (@GroupName, @Address, @City, @State, @Zip, @Phone, @Email, @CreditCard, @CvvNo, @Exp_Date, @Status, @Remark, @BillingMode, @User, getdate()); select scope_identity() as 'RecordID'");
                AddParameters(command, _object);
                DataTable dt = DB.GetData(command);
                // If no row comes back, RecordID is left at 0.
                _object.RecordID = dt.Rows.Count > 0 ? Convert.ToInt64(dt.Rows[0]["RecordID"]) : 0;
                return Utils.Result.Success.ToString();
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("ChargeAccountGroup", "Add", ex.Message, ex);
                return Utils.Result.Failed.ToString();
            }
        }

        /// <summary>Writes the fields to the group of RecordID (Success when written).</summary>
        public string Update(ChargeAccountGroup _object)
        {
            try
            {
                SqlCommand command = new SqlCommand("update rx_chargeaccountgroup set GroupName = @GroupName, Address = @Address, city = @City, state = @State, zip = @Zip, "
                    + "Phone = @Phone, Email = @Email, creditCard = @CreditCard, CvvNo = @CvvNo, Exp_Date = @Exp_Date, status = @Status, Remark = @Remark, "
                    + "BillingMode = @BillingMode, ModifyBy = @User, Modifieddate = getdate() where recordid = @RecordID");
                AddParameters(command, _object);
                // Bound after the shared fields because only the update uses it.
                command.Parameters.AddWithValue("@RecordID", _object.RecordID);
                DB.SetData(command);
                return Utils.Result.Success.ToString();
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("ChargeAccountGroup", "Update", ex.Message, ex);
                return Utils.Result.Failed.ToString();
            }
        }

        void AddParameters(SqlCommand command, ChargeAccountGroup g)
        {
            DateTime expiry;
            command.Parameters.AddWithValue("@GroupName", (g.GroupName ?? "").Trim());
            command.Parameters.AddWithValue("@Address", (g.Address ?? "").Trim());
            command.Parameters.AddWithValue("@City", (g.City ?? "").Trim());
            command.Parameters.AddWithValue("@State", ToID(g.State));
            command.Parameters.AddWithValue("@Zip", (g.Zip ?? "").Trim());
            command.Parameters.AddWithValue("@Phone", (g.Phone ?? "").Trim());
            command.Parameters.AddWithValue("@Email", (g.Email ?? "").Trim());
            // Card number, CVV and remark are stored as given, without trimming.
            command.Parameters.AddWithValue("@CreditCard", g.CreditCard ?? "");
            command.Parameters.AddWithValue("@CvvNo", g.CvvNo ?? "");
            // Text that does not parse as a date is stored as NULL rather than failing the write,
            // so text like 'abc' clears the expiry.
            command.Parameters.AddWithValue("@Exp_Date", DateTime.TryParse(g.Exp_Date, out expiry) ? (object)expiry : DBNull.Value);
            command.Parameters.AddWithValue("@Status", ToID(g.Status));
            command.Parameters.AddWithValue("@Remark", g.Remark ?? "");
            command.Parameters.AddWithValue("@BillingMode", ToID(g.BillingMode));
            // Fills CreatedBy on insert and ModifyBy on update.
            command.Parameters.AddWithValue("@User", ToID(GlobalData.GlobalVariables.UserRID));
        }

        #endregion

        #region Get / List / Search

        /// <summary>The group's row, its name as 'Group Name'.</summary>
        public DataTable GetID(string RecordID)
        {
            SqlCommand command = new SqlCommand("select g.recordid as 'RecordID', g.GroupName as 'Group Name', g.Address, g.city as 'City', g.state as 'State', g.zip as 'Zip', "
                + "g.Phone, g.Email, g.creditCard as 'CreditCard', g.CvvNo, g.Exp_Date, g.Remark, g.status as 'Status', g.BillingMode from rx_chargeaccountgroup g where g.recordid = @RecordID");
            // Non-numeric text becomes 0 and is looked up as that id.
            command.Parameters.AddWithValue("@RecordID", ToID(RecordID));
            return DB.GetData(command);
        }

        /// <summary>All groups by name, numbered in SNo.</summary>
        public DataTable List()
        {
            return DB.GetData(ListColumns + " order by g.GroupName");
        }

        /// <summary>The groups whose name begins with the text, numbered in SNo.</summary>
        public DataTable Search(string strGroupName)
        {
            // Prefix match: 'Smi' finds 'Smith Family', and empty text lists every group.
            SqlCommand command = new SqlCommand(ListColumns + " where g.GroupName like @GroupName + '%' order by g.GroupName");
            command.Parameters.AddWithValue("@GroupName", (strGroupName ?? "").Trim());
            return DB.GetData(command);
        }

        #endregion

        /// <summary>
        /// Null converts to empty text. Anything that does not parse as a whole number after
        /// trimming gives 0, so ' 12 ' is 12 and 'NY' is 0.
        /// </summary>
        static long ToID(object id)
        {
            long value;
            return long.TryParse(Convert.ToString(id).Trim(), out value) ? value : 0;
        }
    }
}
