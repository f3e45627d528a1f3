// Stand-in for the point-of-sale program's business library (AdvancedPOS.BLL, outside code): its
// connection to the database, which it shares with GARLADOR.
using System;
using System.Configuration;
using System.Data.SqlClient;
using System.Reflection;

namespace AdvancedPOS.BLL
{
    internal static class PosDatabase
    {
        /// <summary>An open connection to the database of the connection string DSN. GARLADOR keeps
        /// that string encoded and reads it through its ClsGeneral.DecodePassword; the same decoder
        /// is used here when the program has it loaded.</summary>
        public static SqlConnection Open()
        {
            ConnectionStringSettings dsn = ConfigurationManager.ConnectionStrings["DSN"];
            if (dsn == null)
            {
                throw new ConfigurationErrorsException("The connection string DSN is not set.");
            }
            string connectionString = dsn.ConnectionString;
            MethodInfo decode = FindDecoder();
            if (decode != null)
            {
                connectionString = (string)decode.Invoke(null, new object[] { connectionString });
            }
            SqlConnection connection = new SqlConnection(connectionString);
            connection.Open();
            return connection;
        }

        private static MethodInfo FindDecoder()
        {
            foreach (Assembly assembly in AppDomain.CurrentDomain.GetAssemblies())
            {
                Type general = assembly.GetType("GARLADOR.ClsGeneral", false);
                MethodInfo decode = general == null ? null : general.GetMethod("DecodePassword", BindingFlags.Public | BindingFlags.Static, null, new[] { typeof(string) }, null);
                if (decode != null && decode.ReturnType == typeof(string))
                {
                    return decode;
                }
            }
            return null;
        }
    }
}
