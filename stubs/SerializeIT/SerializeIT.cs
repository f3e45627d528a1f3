// Stand-in for the SerializeIT library (outside code): turns a SqlCommand and its parameters into
// T-SQL text that runs the same statement, so that the command can be sent as text (to the web
// service) or kept to be sent later.
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Globalization;
using System.Text;

namespace SerializeIT
{
    public static class SerializeIT
    {
        /// <summary>The command as one T-SQL batch: each parameter becomes a variable of its type
        /// (DECLARE, then SET to its value), followed by the command's text, or by EXEC of the
        /// stored procedure with every parameter passed by name (OUTPUT where it is one).</summary>
        public static string ConnvertToString(this SqlCommand command)
        {
            StringBuilder sql = new StringBuilder();
            List<string> arguments = new List<string>();
            string returnValue = null;
            foreach (SqlParameter parameter in command.Parameters)
            {
                string name = parameter.ParameterName.Trim();
                if (!name.StartsWith("@", StringComparison.Ordinal))
                {
                    name = "@" + name;
                }
                sql.Append("DECLARE ").Append(name).Append(' ').Append(TypeName(parameter)).Append(";\r\n");
                if (parameter.Direction != ParameterDirection.Output && parameter.Direction != ParameterDirection.ReturnValue)
                {
                    sql.Append("SET ").Append(name).Append(" = ").Append(Literal(parameter.Value, parameter.SqlDbType)).Append(";\r\n");
                }
                if (parameter.Direction == ParameterDirection.ReturnValue)
                {
                    returnValue = name;
                }
                else if (parameter.Direction == ParameterDirection.Input)
                {
                    arguments.Add(name + " = " + name);
                }
                else
                {
                    arguments.Add(name + " = " + name + " OUTPUT");
                }
            }
            if (command.CommandType == CommandType.StoredProcedure)
            {
                sql.Append("EXEC ");
                if (returnValue != null)
                {
                    sql.Append(returnValue).Append(" = ");
                }
                sql.Append(command.CommandText.Trim());
                if (arguments.Count > 0)
                {
                    sql.Append(' ').Append(string.Join(", ", arguments));
                }
                sql.Append(';');
            }
            else
            {
                sql.Append(command.CommandText);
            }
            return sql.ToString();
        }

        /// <summary>T-SQL that keeps the command, as ConnvertToString writes it, in the table
        /// SerializedCommand with the given status, to be sent again later.</summary>
        public static string Save(this SqlCommand command, string status)
        {
            return "INSERT INTO SerializedCommand (CommandText, Status, CreatedDate) VALUES ("
                + Literal(ConnvertToString(command), SqlDbType.NVarChar) + ", "
                + Literal(status, SqlDbType.VarChar) + ", GETDATE())";
        }

        private static string TypeName(SqlParameter parameter)
        {
            string size = parameter.Size > 0 && parameter.Size <= 8000 ? parameter.Size.ToString(CultureInfo.InvariantCulture) : "max";
            switch (parameter.SqlDbType)
            {
                case SqlDbType.Char:
                case SqlDbType.VarChar:
                    return "varchar(" + size + ")";
                case SqlDbType.NChar:
                case SqlDbType.NVarChar:
                    return "nvarchar(" + (parameter.Size > 0 && parameter.Size <= 4000 ? size : "max") + ")";
                case SqlDbType.Text:
                    return "varchar(max)";
                case SqlDbType.NText:
                    return "nvarchar(max)";
                case SqlDbType.Binary:
                case SqlDbType.VarBinary:
                case SqlDbType.Image:
                case SqlDbType.Timestamp:
                    return "varbinary(" + size + ")";
                case SqlDbType.Decimal:
                    return parameter.Precision > 0
                        ? "decimal(" + parameter.Precision.ToString(CultureInfo.InvariantCulture) + "," + parameter.Scale.ToString(CultureInfo.InvariantCulture) + ")"
                        : "decimal(38,10)";
                case SqlDbType.Variant:
                    return "sql_variant";
                case SqlDbType.Structured:
                case SqlDbType.Udt:
                    throw new NotSupportedException("A " + parameter.SqlDbType + " parameter cannot be written as text: " + parameter.ParameterName);
                default:
                    return parameter.SqlDbType.ToString().ToLowerInvariant();
            }
        }

        private static string Literal(object value, SqlDbType type)
        {
            if (value == null || value is DBNull)
            {
                return "NULL";
            }
            if (value is string || value is char || value is Guid)
            {
                return "N'" + value.ToString().Replace("'", "''") + "'";
            }
            if (value is bool)
            {
                return (bool)value ? "1" : "0";
            }
            if (value is DateTime)
            {
                return "'" + ((DateTime)value).ToString(type == SqlDbType.Date ? "yyyy-MM-dd" : "yyyy-MM-ddTHH:mm:ss.fff", CultureInfo.InvariantCulture) + "'";
            }
            if (value is DateTimeOffset)
            {
                return "'" + ((DateTimeOffset)value).ToString("yyyy-MM-ddTHH:mm:ss.fffffffzzz", CultureInfo.InvariantCulture) + "'";
            }
            if (value is TimeSpan)
            {
                return "'" + ((TimeSpan)value).ToString("c", CultureInfo.InvariantCulture) + "'";
            }
            if (value is byte[])
            {
                return "0x" + BitConverter.ToString((byte[])value).Replace("-", "");
            }
            if (value is Enum)
            {
                return Convert.ToInt64(value, CultureInfo.InvariantCulture).ToString(CultureInfo.InvariantCulture);
            }
            if (value is float || value is double)
            {
                return ((IFormattable)value).ToString("R", CultureInfo.InvariantCulture);
            }
            if (value is IConvertible && Type.GetTypeCode(value.GetType()) >= TypeCode.SByte && Type.GetTypeCode(value.GetType()) <= TypeCode.Decimal)
            {
                return Convert.ToString(value, CultureInfo.InvariantCulture);
            }
            return "N'" + Convert.ToString(value, CultureInfo.InvariantCulture).Replace("'", "''") + "'";
        }
    }
}
