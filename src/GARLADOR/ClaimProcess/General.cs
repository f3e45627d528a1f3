using System;
using System.Data;
using System.Text.RegularExpressions;

namespace GARLADOR.ClaimProcess
{
    /// <summary>Value helpers the claim screens use while they fill request fields.</summary>
    public class General
    {
        #region Values

        /// <summary>The trimmed value of a column in a row; "" when the table, row or column is missing.</summary>
        public string GetDataField(DataTable dt, string ColumnName, int RowIndex)
        {
            if (dt == null || RowIndex < 0 || RowIndex >= dt.Rows.Count || !dt.Columns.Contains(ColumnName) || dt.Rows[RowIndex][ColumnName] == DBNull.Value)
            {
                return "";
            }
            return Convert.ToString(dt.Rows[RowIndex][ColumnName]).Trim();
        }

        /// <summary>
        /// The value of ReturnColumn in the first row whose SearchColumn is SearchValue; Default
        /// when no row matches or the value is blank.
        /// </summary>
        public string SearchDataField(DataTable dt, string SearchColumn, string SearchValue, string ReturnColumn, string Default)
        {
            if (dt == null || !dt.Columns.Contains(SearchColumn) || !dt.Columns.Contains(ReturnColumn))
            {
                return Default;
            }
            foreach (DataRow row in dt.Rows)
            {
                if (string.Compare(Convert.ToString(row[SearchColumn]).Trim(), (SearchValue ?? "").Trim(), StringComparison.OrdinalIgnoreCase) == 0)
                {
                    string value = Convert.ToString(row[ReturnColumn]).Trim();
                    return value == "" ? Default : value;
                }
            }
            return Default;
        }

        /// <summary>
        /// Text with only letters, digits, spaces and the marks a name or address needs, cut to
        /// Length characters.
        /// </summary>
        public string RemoveSpecialCharac(string Text, int Length)
        {
            string value = Regex.Replace((Text ?? "").Trim(), "[^A-Za-z0-9 .,'-]", "");
            return value.Length > Length ? value.Substring(0, Length) : value;
        }

        /// <summary>Text padded on the left with Pad to Length characters ("123", 5, "0" gives "00123").</summary>
        public string AddStringToLeft(string Text, int Length, string Pad)
        {
            Text = Text ?? "";
            while (Text.Length < Length && Pad != "")
            {
                Text = Pad + Text;
            }
            return Text;
        }

        #endregion
    }
}
