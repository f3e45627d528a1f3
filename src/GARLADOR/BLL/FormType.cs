/*
 * Keeps print form layouts in RX_FormType, taken from the instance's own fields. AddForm and
 * UpdateForm build their statements with DbValue helpers, and DeleteForm removes the row by
 * RecordID. The list methods read only rows whose Status is not 2. The write methods log errors to
 * Errorlog and return the message text instead of a Result name.
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace GARLADOR.BLL
{
    /// <summary>Printed form layouts (RX_FormType): name, code and margins; add, update, delete, list.</summary>
    public class FormType
    {
        #region Fields

        public long RecordID;
        public string FormName = "";
        public string FormCode = "";
        public int LeftMargin;
        public int RightMargin;
        public int TopMargin;
        public string Status = "1";
        /// <summary>
        /// Both dates default to when the instance is made. UpdateForm writes only ModifiedDate, so
        /// the stored created date stays as it was.
        /// </summary>
        public DateTime CreatedDate = DateTime.Now;
        public DateTime ModifiedDate = DateTime.Now;

        #endregion

        /// <summary>
        /// Has no where clause, so ListAll adds its own filter and order.
        /// </summary>
        const string ListColumns = "select RecordID as 'RecordId', Name as 'Form Name', Type as 'FormType', FormCode, LeftMargin as 'Left Margin', RightMargin as 'Right Margin', TopMargin as 'Top Margin' from RX_FormType";

        #region Add / Update / Delete

        public string AddForm()
        {
            try
            {
                // Margins go in as their number text and Status goes through DbValue.Int. RecordID
                // takes what DbValue.InsertID returns for the insert.
                RecordID = DbValue.InsertID(DbValue.Insert("RX_FormType", "Name", DbValue.Text(FormName), "FormCode", DbValue.Text(FormCode),
                    "LeftMargin", LeftMargin.ToString(), "RightMargin", RightMargin.ToString(), "TopMargin", TopMargin.ToString(),
                    "Status", DbValue.Int(Status), "CreatedDate", CreatedDate, "ModifiedDate", ModifiedDate));
                return Utils.Result.Success.ToString();
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("FormType", "AddForm", ex.Message, ex);
                return ex.Message;
            }
        }

        public string UpdateForm()
        {
            try
            {
                DB.SetData(DbValue.Update("RX_FormType", "RecordID", RecordID, "Name", DbValue.Text(FormName), "FormCode", DbValue.Text(FormCode),
                    "LeftMargin", LeftMargin.ToString(), "RightMargin", RightMargin.ToString(), "TopMargin", TopMargin.ToString(),
                    "Status", DbValue.Int(Status), "ModifiedDate", ModifiedDate));
                return Utils.Result.Success.ToString();
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("FormType", "UpdateForm", ex.Message, ex);
                return ex.Message;
            }
        }

        /// <summary>Deletes the form of RecordID; it leaves the lists (Print MAR and MAR Setting list every row).</summary>
        public string DeleteForm()
        {
            try
            {
                // Removes the row outright whatever its Status, unlike the lists, which only hide
                // Status 2.
                SqlCommand command = new SqlCommand("delete from RX_FormType where RecordID = @RecordID");
                command.Parameters.AddWithValue("@RecordID", RecordID);
                DB.SetData(command);
                return Utils.Result.Success.ToString();
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("FormType", "DeleteForm", ex.Message, ex);
                return ex.Message;
            }
        }

        #endregion

        #region List

        /// <summary>Every form not deleted, by name, numbered in SNo.</summary>
        public DataTable List()
        {
            return ListAll("");
        }

        /// <summary>The form's RX_FormType row.</summary>
        public DataTable List(long RecordID)
        {
            // isnull(Status,1) counts a missing status as kept, so only rows marked 2 are hidden;
            // ListAll uses the same test.
            SqlCommand command = new SqlCommand("select * from RX_FormType where RecordID = @RecordID and isnull(Status,1) <> 2");
            command.Parameters.AddWithValue("@RecordID", RecordID);
            return DB.GetData(command);
        }

        /// <summary>The forms whose name begins with the text, by name, numbered in SNo.</summary>
        public DataTable ListAll(string strName)
        {
            // Prefix match on the name; the empty text passed by List matches every form.
            SqlCommand command = new SqlCommand(ListColumns + " where isnull(Status,1) <> 2 and Name like @Name + '%' order by Name");
            command.Parameters.AddWithValue("@Name", (strName ?? "").Trim());
            return DbValue.Numbered(DB.GetData(command));
        }

        #endregion
    }
}
