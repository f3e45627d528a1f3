// Stand-in for the maker's central databases (drug data, NPI prescriber registry, ezMAR, central
// management): one database on the SQL Server stand-in, made from the scripts in CentralDatabase/.
using System;
using System.Data;
using Microsoft.Data.SqlClient;

namespace CentralServicesStandIn
{
    public sealed class CentralDatabase
    {
        readonly string connectionString;

        public CentralDatabase(string connectionString)
        {
            this.connectionString = connectionString;
        }

        /// <summary>Runs a batch; the first result set it returns (empty table when none).</summary>
        public DataTable Run(string sql)
        {
            using (SqlCommand command = new SqlCommand(sql))
            {
                return Fill(command);
            }
        }

        /// <summary>Runs a stored procedure with one parameter.</summary>
        public DataTable RunProcedure(string name, string parameterName, string value)
        {
            using (SqlCommand command = new SqlCommand(name))
            {
                command.CommandType = CommandType.StoredProcedure;
                command.Parameters.Add(new SqlParameter(parameterName, SqlDbType.VarChar, -1) { Value = value ?? "" });
                return Fill(command);
            }
        }

        /// <summary>Runs a command whose values are parameters.</summary>
        public DataTable Fill(SqlCommand command)
        {
            using (SqlConnection connection = new SqlConnection(connectionString))
            {
                connection.Open();
                command.Connection = connection;
                command.CommandTimeout = 300;
                DataTable table = new DataTable("Table");
                using (SqlDataAdapter adapter = new SqlDataAdapter(command))
                {
                    adapter.Fill(table);
                }
                return table;
            }
        }

        /// <summary>Whether the user and password are those of a service user of the central database.</summary>
        public bool IsServiceUser(string user, string password)
        {
            using (SqlCommand command = new SqlCommand("select count(*) from WebServiceUser where UserName = @UserName and Password = @Password and Status = 1"))
            {
                command.Parameters.Add(new SqlParameter("@UserName", SqlDbType.VarChar, 255) { Value = user ?? "" });
                command.Parameters.Add(new SqlParameter("@Password", SqlDbType.VarChar, 255) { Value = password ?? "" });
                DataTable table = Fill(command);
                return Convert.ToInt32(table.Rows[0][0]) > 0;
            }
        }
    }
}
