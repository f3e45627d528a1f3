using System;
using System.Data;
using System.Data.SqlClient;
using System.Globalization;
using System.Text;

namespace GARLADOR.BLL
{
    /// <summary>
    /// Turns the text fields of the business classes into parameter values (empty numbers and
    /// dates become NULL) and builds the parameterized insert and update of a row from
    /// column/value pairs.
    /// </summary>
    internal static class DbValue
    {
        #region Values

        public static object Text(string value)
        {
            return value == null ? (object)DBNull.Value : value.Trim();
        }

        public static object Int(string value)
        {
            long number;
            if (long.TryParse((value ?? "").Trim(), NumberStyles.Integer, CultureInfo.InvariantCulture, out number))
            {
                return number;
            }
            decimal whole;
            if (decimal.TryParse((value ?? "").Trim(), NumberStyles.Number, CultureInfo.InvariantCulture, out whole))
            {
                return (long)whole;
            }
            return DBNull.Value;
        }

        public static object Dec(string value)
        {
            decimal number;
            string text = (value ?? "").Replace("$", "").Replace(",", "").Trim();
            if (decimal.TryParse(text, NumberStyles.Number, CultureInfo.InvariantCulture, out number))
            {
                return number;
            }
            return DBNull.Value;
        }

        public static object Date(string value)
        {
            DateTime date;
            if (DateTime.TryParse((value ?? "").Trim(), out date))
            {
                return date;
            }
            return DBNull.Value;
        }

        public static long ID(string value)
        {
            object id = Int(value);
            return id == DBNull.Value ? 0 : Convert.ToInt64(id);
        }

        #endregion

        #region Commands

        /// <summary>Insert of the column/value pairs; the command selects the new identity.</summary>
        public static SqlCommand Insert(string table, params object[] columnValues)
        {
            SqlCommand command = new SqlCommand();
            StringBuilder columns = new StringBuilder();
            StringBuilder values = new StringBuilder();
            for (int i = 0; i + 1 < columnValues.Length; i += 2)
            {
                string name = "@p" + (i / 2);
                columns.Append(i == 0 ? "" : ", ").Append("[").Append(columnValues[i]).Append("]");
                values.Append(i == 0 ? "" : ", ").Append(name);
                command.Parameters.AddWithValue(name, columnValues[i + 1] ?? DBNull.Value);
            }
            command.CommandText = "insert into " + table + " (" + columns + ") values (" + values + "); select convert(int, SCOPE_IDENTITY()) as 'RecordID'";
            return command;
        }

        /// <summary>
        /// Update of the column/value pairs in the row whose key column holds the key (every row
        /// of a single-row table when the key column is null).
        /// </summary>
        public static SqlCommand Update(string table, string keyColumn, object key, params object[] columnValues)
        {
            SqlCommand command = new SqlCommand();
            StringBuilder sets = new StringBuilder();
            for (int i = 0; i + 1 < columnValues.Length; i += 2)
            {
                string name = "@p" + (i / 2);
                sets.Append(i == 0 ? "" : ", ").Append("[").Append(columnValues[i]).Append("] = ").Append(name);
                command.Parameters.AddWithValue(name, columnValues[i + 1] ?? DBNull.Value);
            }
            command.CommandText = "update " + table + " set " + sets;
            if (keyColumn != null)
            {
                command.Parameters.AddWithValue("@Key", key ?? DBNull.Value);
                command.CommandText += " where [" + keyColumn + "] = @Key";
            }
            return command;
        }

        /// <summary>Runs an Insert command and gives the new row's id.</summary>
        public static long InsertID(SqlCommand command)
        {
            DataTable dt = DB.GetData(command);
            if (dt.Rows.Count > 0 && dt.Rows[0][0] != DBNull.Value)
            {
                return Convert.ToInt64(dt.Rows[0][0]);
            }
            return 0;
        }

        /// <summary>Puts a serial number column SNo first (1, 2, ...).</summary>
        public static DataTable Numbered(DataTable dt)
        {
            DataColumn sno = dt.Columns.Add("SNo", typeof(string));
            sno.SetOrdinal(0);
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                dt.Rows[i]["SNo"] = (i + 1).ToString();
            }
            dt.AcceptChanges();
            return dt;
        }

        #endregion
    }
}
