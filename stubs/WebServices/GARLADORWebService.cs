// Stand-in for the GARLADORWebRef web service of the program's maker (drug data look-ups): the
// query goes to the central database (CentralDatabase).
using System.Data;

namespace BelmeRix.GARLADORWebRef
{
    public class GARLADORWebService
    {
        /// <summary>Runs the encoded query on the central drug data; the service user and password
        /// are the pharmacy's account with the maker.</summary>
        public DataTable GetDrugData(string encodedQuery, string userName, string password)
        {
            return CentralDatabase.Run(encodedQuery);
        }
    }
}
