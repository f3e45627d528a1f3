// Stand-in for the program maker's central servers behind its web services: runs the query a web
// service call carries (Base64 of the UTF-8 SQL text, as ClsGeneral.EncodePassword makes it) on
// the central database named by the CentralDSN connection string of the program's configuration.
using System;
using System.Configuration;
using System.Data;
using System.Data.SqlClient;
using System.Text;

namespace BelmeRix
{
    internal static class CentralDatabase
    {
        public static DataTable Run(string encodedQuery)
        {
            ConnectionStringSettings central = ConfigurationManager.ConnectionStrings["CentralDSN"];
            if (central == null || string.IsNullOrEmpty(central.ConnectionString))
            {
                throw new InvalidOperationException("The central database (connection string CentralDSN) is not set.");
            }
            string sql = Encoding.UTF8.GetString(Convert.FromBase64String((encodedQuery ?? "").Trim()));
            DataTable dt = new DataTable();
            using (SqlConnection connection = new SqlConnection(central.ConnectionString))
            using (SqlDataAdapter adapter = new SqlDataAdapter(sql, connection))
            {
                adapter.Fill(dt);
            }
            return dt;
        }
    }
}
