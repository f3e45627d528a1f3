// Stand-in for the Selnoraonline web service of the program's maker (the retail drug catalogue):
// the query goes to the central database (CentralDatabase).
using System.Data;

namespace BelmeRix.Selnoraonline
{
    public class SelnoRaWebService
    {
        public DataTable GetRetailData(string encodedQuery, string userName, string password)
        {
            return CentralDatabase.Run(encodedQuery);
        }
    }
}
