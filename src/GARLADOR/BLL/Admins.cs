/*
 * Keeps the rx_user table of program users behind form-filled public fields. Sign-in and password
 * changes compare and store Hash values. Add and Update first run IsDuplicate, then bind every
 * field through AddFields. List and Search share ListQuery, so both return the same columns. Add,
 * Update and UpdateStatus catch errors, log them to Errorlog and return the message text, while
 * Auth, UpdatePassword and the list methods let database errors reach the caller. Each call builds
 * its own SqlCommand and runs it through DB, so calls share no state beyond the fields of the
 * instance passed in.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using GARLADOR.Utils;

namespace GARLADOR.BLL
{
    /// <summary>
    /// The program's users (rx_user): sign-in, add, update, list, search, status and password.
    /// Passwords are kept as Encrypt.encryptPassword of the upper-case text, since the sign-in
    /// window types in upper case.
    /// </summary>
    public class Admins
    {
        #region Fields set by the forms

        /// <summary>
        /// Database key. Update, UpdateStatus and IsDuplicate use it to pick the row, and Add sets
        /// it to 0 before its duplicate check.
        /// </summary>
        public long RecordID;
        public string UserID = "";
        public string Username = "";
        /// <summary>
        /// Plain text from the form. Only its Hash is ever written, and an empty value leaves the
        /// stored password unchanged on Update.
        /// </summary>
        public string Pass = "";
        public string Rph_Initials = "";
        public string AccesCode = "";
        public int UserType;
        public string FirstName = "";
        public string LastName = "";
        public string Address = "";
        public string City = "";
        public string State = "";
        public string Zip = "";
        public string Phone = "";
        public string Fax = "";
        public string EmailID = "";
        /// <summary>
        /// Bound by AddFields to the State_license column, not to a column of this name.
        /// </summary>
        public string Social_Security = "";
        public string PCChargeUserID = "";
        /// <summary>
        /// Read as a number by the queries: 1 shows as Active and anything else as Inactive. Rows
        /// with 2 are left out of the lists and the duplicate check.
        /// </summary>
        public string Status = "";

        #endregion

        /// <summary>
        /// Numbers rows by last name, then first name, into Sno as text, and joins the names as
        /// 'Last,First' with missing parts empty. It ends in a where clause, so Search can append
        /// more conditions with 'and'. The AUTO user is never listed.
        /// </summary>
        const string ListQuery = "select convert(varchar(50),Row_Number() over(order by LastName, FirstName)) as 'Sno', RecordID, " +
                                 "(isnull(LastName,'') + ',' + isnull(FirstName,'')) as 'Name', Rph_Initials as 'RPH Initial', Address, EmailID, " +
                                 "case isnull(Status,0) when 1 then 'Active' else 'Inactive' end as 'Status', State_license, UserName, PCChargeUserID " +
                                 "from rx_user where isnull(Status,0) != 2 and UserID not in ('AUTO')";

        /// <summary>
        /// Null becomes empty, and the text is trimmed and upper-cased before
        /// Encrypt.encryptPassword, so ' abc ' and 'ABC' store and match the same value.
        /// </summary>
        static string Hash(string password)
        {
            return Encrypt.encryptPassword((password ?? "").Trim().ToUpper());
        }

        #region Sign-in

        /// <summary>
        /// True when an active user of that name has that password; "1" when there is no such
        /// user, "2" when the password is wrong.
        /// </summary>
        public string Auth(string userName, string password)
        {
            // A user may type either the initials or the UserID. Only rows with Status 1 are read,
            // so an inactive user gets "1" just like an unknown one.
            SqlCommand command = new SqlCommand("select Pass from rx_user where isnull(Status,0) = 1 and (Rph_Initials = @User or UserID = @User)");
            command.Parameters.AddWithValue("@User", userName.Trim());
            DataTable dt = DB.GetData(command);
            if (dt.Rows.Count == 0)
            {
                return "1";
            }
            // Both columns can match, so more than one row may come back; any one whose stored
            // hash equals the typed password's hash signs in.
            foreach (DataRow dr in dt.Rows)
            {
                if (dr["Pass"].ToString() == Hash(password))
                {
                    return Result.True.ToString();
                }
            }
            return "2";
        }

        /// <summary>
        /// Changes the password of the user (UserID or RecordID) whose old password matches.
        /// </summary>
        public string UpdatePassword(string user, string newPassword, string oldPassword)
        {
            // One batch: the update runs only where the stored hash equals the old password's
            // hash, and @@ROWCOUNT then reports how many rows changed. The user is matched by
            // UserID or by RecordID written as text, so '15' matches RecordID 15.
            SqlCommand command = new SqlCommand("update rx_user set Pass = @NewPass where (UserID = @User or convert(varchar(50),RecordID) = @User) and Pass = @OldPass; select @@ROWCOUNT as 'Cnt'");
            command.Parameters.AddWithValue("@NewPass", Hash(newPassword));
            command.Parameters.AddWithValue("@User", user);
            command.Parameters.AddWithValue("@OldPass", Hash(oldPassword));
            DataTable dt = DB.GetData(command);
            // Zero rows means either no user matched or the old password was wrong; the two cases
            // are not told apart.
            return Convert.ToInt32(dt.Rows[0]["Cnt"]) > 0 ? Result.Transaction_successful.ToString() : Result.No_Record.ToString();
        }

        #endregion

        #region Add / Update / Status

        void AddFields(SqlCommand command, Admins admin)
        {
            command.Parameters.AddWithValue("@UserID", admin.UserID);
            command.Parameters.AddWithValue("@UserName", admin.Username);
            command.Parameters.AddWithValue("@Rph_Initials", admin.Rph_Initials);
            command.Parameters.AddWithValue("@AccessCode", admin.AccesCode);
            command.Parameters.AddWithValue("@UserType", admin.UserType);
            command.Parameters.AddWithValue("@FirstName", admin.FirstName);
            command.Parameters.AddWithValue("@LastName", admin.LastName);
            command.Parameters.AddWithValue("@Address", admin.Address);
            command.Parameters.AddWithValue("@City", admin.City);
            command.Parameters.AddWithValue("@State", admin.State);
            command.Parameters.AddWithValue("@Zip", admin.Zip);
            command.Parameters.AddWithValue("@Phone", admin.Phone);
            command.Parameters.AddWithValue("@Fax", admin.Fax);
            command.Parameters.AddWithValue("@EmailID", admin.EmailID);
            command.Parameters.AddWithValue("@State_license", admin.Social_Security);
            command.Parameters.AddWithValue("@PCChargeUserID", admin.PCChargeUserID);
            command.Parameters.AddWithValue("@Status", admin.Status);
            command.Parameters.AddWithValue("@RecordID", admin.RecordID);
        }

        bool IsDuplicate(Admins admin)
        {
            // A clash is another row, not Status 2, with the same UserID or the same initials.
            // Excluding the row's own RecordID lets Update keep the user's current values.
            SqlCommand command = new SqlCommand("select RecordID from rx_user where isnull(Status,0) != 2 and (UserID = @UserID or Rph_Initials = @Rph_Initials) and RecordID != @RecordID");
            command.Parameters.AddWithValue("@UserID", admin.UserID);
            command.Parameters.AddWithValue("@Rph_Initials", admin.Rph_Initials);
            command.Parameters.AddWithValue("@RecordID", admin.RecordID);
            return DB.GetData(command).Rows.Count > 0;
        }

        public string Add(Admins admin)
        {
            try
            {
                // With 0, the RecordID test leaves out no real user, so the new user is checked
                // against everyone.
                admin.RecordID = 0;
                if (IsDuplicate(admin))
                {
                    return Result.DUPLICATE.ToString();
                }
                SqlCommand command = new SqlCommand("insert into rx_user (UserID, UserName, Pass, Rph_Initials, AccessCode, UserType, FirstName, LastName, Address, City, State, Zip, Phone, Fax, EmailID, State_license, PCChargeUserID, Status, CreatedDate) " +
                                                    "values (@UserID, @UserName, @Pass, @Rph_Initials, @AccessCode, @UserType, @FirstName, @LastName, @Address, @City, @State, @Zip, @Phone, @Fax, @EmailID, @State_license, @PCChargeUserID, @Status, getdate())");
                AddFields(command, admin);
                // The sign-in list shows a user by this name and signs in with what it shows; a
                // user added without one is shown by the initials.
                if ((admin.Username ?? "").Trim() == "")
                    command.Parameters["@UserName"].Value = admin.Rph_Initials;
                // Added after AddFields because Pass is not one of the shared fields. An empty
                // password still stores the Hash of the empty text.
                command.Parameters.AddWithValue("@Pass", Hash(admin.Pass));
                DB.SetData(command);
                return Result.SUCCESS.ToString();
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("Admins", "Add", ex.Message, ex);
                // Errors come back as the exception message instead of a Result name, so callers
                // compare against SUCCESS to tell the two apart.
                return ex.Message;
            }
        }

        /// <summary>Updates the user; the password changes only when one is given.</summary>
        public string Update(Admins admin)
        {
            try
            {
                if (IsDuplicate(admin))
                {
                    return Result.DUPLICATE.ToString();
                }
                // An empty @UserName or @Pass keeps the column's current value, so a form that
                // leaves them blank does not clear them.
                SqlCommand command = new SqlCommand("update rx_user set UserID = @UserID, UserName = case when @UserName = '' then UserName else @UserName end, " +
                                                    "Pass = case when @Pass = '' then Pass else @Pass end, Rph_Initials = @Rph_Initials, AccessCode = @AccessCode, UserType = @UserType, " +
                                                    "FirstName = @FirstName, LastName = @LastName, Address = @Address, City = @City, State = @State, Zip = @Zip, Phone = @Phone, Fax = @Fax, " +
                                                    "EmailID = @EmailID, State_license = @State_license, PCChargeUserID = @PCChargeUserID, Status = @Status where RecordID = @RecordID");
                AddFields(command, admin);
                // Sends empty text untouched so the case above keeps the old password; any other
                // text is hashed first.
                command.Parameters.AddWithValue("@Pass", admin.Pass.Trim() == "" ? "" : Hash(admin.Pass));
                DB.SetData(command);
                return Result.SUCCESS.ToString();
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("Admins", "Update", ex.Message, ex);
                return ex.Message;
            }
        }

        public string UpdateStatus(Admins admin)
        {
            try
            {
                // Only Status changes, and no duplicate check is made.
                SqlCommand command = new SqlCommand("update rx_user set Status = @Status where RecordID = @RecordID");
                command.Parameters.AddWithValue("@Status", admin.Status);
                command.Parameters.AddWithValue("@RecordID", admin.RecordID);
                DB.SetData(command);
                return Result.SUCCESS.ToString();
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("Admins", "UpdateStatus", ex.Message, ex);
                return ex.Message;
            }
        }

        #endregion

        #region List / Search / GetID

        public DataTable List()
        {
            return DB.GetData(ListQuery);
        }

        public DataTable Search(string text)
        {
            // ListQuery ends in a where clause, so the search conditions are joined with 'and'.
            // Sno is numbered over the matches only.
            SqlCommand command = new SqlCommand(ListQuery + " and (LastName like @Text or FirstName like @Text or Rph_Initials like @Text or UserID like @Text)");
            // Wrapped on both sides, so 'ann' matches any name, initials or UserID that contains
            // it, such as 'Joanne'.
            command.Parameters.AddWithValue("@Text", "%" + text.Trim() + "%");
            return DB.GetData(command);
        }

        public DataTable GetID(long recordID)
        {
            // Every column of the one user, including the stored password hash, whatever its
            // Status. An unknown id gives an empty table.
            SqlCommand command = new SqlCommand("select * from rx_user where RecordID = @RecordID");
            command.Parameters.AddWithValue("@RecordID", recordID);
            return DB.GetData(command);
        }

        #endregion
    }
}
