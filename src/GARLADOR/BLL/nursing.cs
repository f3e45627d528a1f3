using System;
using System.Data;
using System.Data.SqlClient;

namespace GARLADOR.BLL
{
    /// <summary>
    /// Nursing homes (LTC facilities, RX_NursingHome): the list of the home combos of the LTC screens.
    /// </summary>
    public class nursing
    {
        #region List

        /// <summary>
        /// Active nursing homes by name: SNo, RecordID, Nursing_HomeName (the screens put their
        /// "Select All" row in by column position, so the order of the columns stays).
        /// </summary>
        public DataTable ListCombo()
        {
            try
            {
                SqlCommand command = new SqlCommand("select convert(varchar(10), row_number() over (order by Nursing_HomeName, RecordID)) as 'SNo', RecordID, Nursing_HomeName, " +
                                                    "isnull(DefaultForm,'0') as 'DefaultForm' from RX_NursingHome where isnull(Status,0) = 1 order by Nursing_HomeName, RecordID");
                return DB.GetData(command);
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("nursing", "ListCombo", ex.Message, ex);
                return new DataTable();
            }
        }

        #endregion
    }
}
