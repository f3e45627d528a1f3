/*
 * Holds the pharmacy's Rx processing settings and reads and writes them in RX_PhrmRxProsessing,
 * which the code treats as a single settings row. Add first looks for an existing row whose status
 * is not 2. If one is found, Add hands off to Update with that row's id, so repeated saves keep
 * one row; otherwise it inserts. Columns gives Add and Update the same column list. GetID falls
 * back to that same first row when the requested id is missing, so a caller holding no id, such as
 * 0, still gets the settings.
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace GARLADOR.BLL
{
    /// <summary>The pharmacy's Rx processing settings (RX_PhrmRxProsessing, one row): add, update and get.</summary>
    public class PhrmRxProsessing
    {
        #region Fields

        /// <summary>
        /// Set by Add, either to the existing row or to the newly inserted one, and used by Update
        /// as the key.
        /// </summary>
        public long RecordID;
        /// <summary>
        /// Most settings here are flags or numbers held as strings. Columns converts each one with
        /// DbValue.Int, Dec or Text to suit its column.
        /// </summary>
        public string Automically_Inactive_OldRX_Creating_Newnumber = "";
        /// <summary>
        /// The only setting held as an int. It is written as is, with no conversion.
        /// </summary>
        public int AllowDistinctNHDelivery;
        public string Calculate_Days_Sully_from_Sig_Code = "";
        public string DAW = "";
        public string CostBasisSelect = "";
        public string Default_Written_Date = "";
        public string BasisofCost = "";
        public string NetCost = "";
        public string NetCostpercentGeneric = "";
        public string DUR_Refill_Action = "";
        public string Indicate_Control_Refills_Number = "";
        public string Indicate_Control_Refills_Text = "";
        public string Indicate_Refills_Number = "";
        public string Indicate_Refills_Text = "";
        public string Percentage_Markup_for_UC_Charges = "";
        public string RX_Origin_Code = "";
        public string Status = "1";
        /// <summary>
        /// Written to DispenseingFees as a decimal; GenericFees goes to GenericFee the same way.
        /// </summary>
        public string DispenseFees = "";
        public string GenericFees = "";
        public string SureScriptID = "";
        public string SureScriptAccountName = "";
        public string SureScriptMailboxID = "";
        public string SureScriptPassword = "";
        public string PMPDays = "";
        public string PMPCompName = "";
        /// <summary>
        /// Flag fields like this one default to "0" and are written as integers.
        /// </summary>
        public string IsMTSWeakly = "0";
        public string ISNHLabel = "0";
        public string DeliveryLbl = "0";
        public string PDMPUploadmethod = "";
        public string ScanRxPath = "";
        public string BarCodeRxPath = "";
        public string DrugImagePath = "";
        public string Stop_RX_Origin_Code = "";
        public string PDMPAutomatically = "";
        public string PMPFTPURL = "";
        public string FTPUserName = "";
        public string FTPPassword = "";
        public string PDMPDirPath = "";
        public string PMPEmail = "";
        public string DataBaseBackupPath = "";
        public string Theme = "";

        #endregion

        /// <summary>
        /// Returns name and value pairs in alternating order. Several column names differ from the
        /// fields: SureScriptAccountName goes to SureScriptUserName, PMPDays to PMPDay, IsMTSWeakly
        /// to IsMTSWeaklyLabel and PDMPDirPath to PDMPUploadDir.
        /// </summary>
        object[] Columns(PhrmRxProsessing p)
        {
            return new object[]
            {
                "Automically_Inactive_OldRX_Creating_Newnumber", DbValue.Int(p.Automically_Inactive_OldRX_Creating_Newnumber),
                "AllowDistinctNHDelivery", p.AllowDistinctNHDelivery, "Calculate_Days_Sully_from_Sig_Code", DbValue.Int(p.Calculate_Days_Sully_from_Sig_Code),
                "DAW", DbValue.Text(p.DAW), "CostBasisSelect", DbValue.Int(p.CostBasisSelect), "Default_Written_Date", DbValue.Int(p.Default_Written_Date),
                "BasisOfCost", DbValue.Int(p.BasisofCost), "NetCost", DbValue.Dec(p.NetCost), "NetCostpercentGeneric", DbValue.Text(p.NetCostpercentGeneric),
                "DUR_Refill_Action", DbValue.Text(p.DUR_Refill_Action), "Indicate_Control_Refills_Number", DbValue.Int(p.Indicate_Control_Refills_Number),
                "Indicate_Control_Refills_Text", DbValue.Int(p.Indicate_Control_Refills_Text), "Indicate_Refills_Number", DbValue.Int(p.Indicate_Refills_Number),
                "Indicate_Refills_Text", DbValue.Int(p.Indicate_Refills_Text), "Percentage_Markup_for_UC_Charges", DbValue.Text(p.Percentage_Markup_for_UC_Charges),
                "RX_Origin_Code", DbValue.Text(p.RX_Origin_Code), "status", DbValue.Int(p.Status), "DispenseingFees", DbValue.Dec(p.DispenseFees),
                "GenericFee", DbValue.Dec(p.GenericFees), "SureScriptID", DbValue.Text(p.SureScriptID), "SureScriptUserName", DbValue.Text(p.SureScriptAccountName),
                "SureScriptMailboxID", DbValue.Text(p.SureScriptMailboxID), "SureScriptPassword", DbValue.Text(p.SureScriptPassword),
                "PMPDay", DbValue.Int(p.PMPDays), "PMPCompName", DbValue.Text(p.PMPCompName), "IsMTSWeaklyLabel", DbValue.Int(p.IsMTSWeakly),
                "IsNHLabel", DbValue.Int(p.ISNHLabel), "DeliveryLbl", DbValue.Int(p.DeliveryLbl), "PDMPUploadMethod", DbValue.Text(p.PDMPUploadmethod),
                "ScanRxPath", DbValue.Text(p.ScanRxPath), "BarCodeRxPath", DbValue.Text(p.BarCodeRxPath), "DrugImagePath", DbValue.Text(p.DrugImagePath),
                "Stop_RX_Origin_Code", DbValue.Int(p.Stop_RX_Origin_Code), "PDMPAutomatically", DbValue.Int(p.PDMPAutomatically),
                "PMPFTPURL", DbValue.Text(p.PMPFTPURL), "FTPUserName", DbValue.Text(p.FTPUserName), "FTPPassword", DbValue.Text(p.FTPPassword),
                "PDMPUploadDir", DbValue.Text(p.PDMPDirPath), "PMPEmail", DbValue.Text(p.PMPEmail), "DataBaseBackupPath", DbValue.Text(p.DataBaseBackupPath),
                "Theme", DbValue.Text(p.Theme)
            };
        }

        /// <summary>Adds the settings row (Success when written); RecordID takes the new id.</summary>
        public string Add(PhrmRxProsessing _object)
        {
            try
            {
                // There is one processing-settings record: when it is there already, it is written over.
                DataTable existing = DB.GetData("select top 1 RecordId from RX_PhrmRxProsessing where isnull(status,1) <> 2 order by RecordId");
                // Rows with status 2 are ignored, so a table holding only such rows gets a new
                // insert. When several other rows exist, the one with the lowest RecordId is
                // overwritten.
                if (existing.Rows.Count > 0)
                {
                    _object.RecordID = Convert.ToInt64(existing.Rows[0]["RecordId"]);
                    // Update's result, Success or an error message, is returned as Add's own
                    // result.
                    return Update(_object);
                }
                // Reached only when no row with a status other than 2 exists.
                _object.RecordID = DbValue.InsertID(DbValue.Insert("RX_PhrmRxProsessing", Columns(_object)));
                return Utils.Result.Success.ToString();
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("PhrmRxProsessing", "Add", ex.Message, ex);
                return ex.Message;
            }
        }

        /// <summary>Writes the settings to the row of RecordID (Success when written).</summary>
        public string Update(PhrmRxProsessing _object)
        {
            try
            {
                // The bool from DB.SetData is not read, so Success means only that no exception
                // was thrown.
                DB.SetData(DbValue.Update("RX_PhrmRxProsessing", "RecordId", _object.RecordID, Columns(_object)));
                return Utils.Result.Success.ToString();
            }
            catch (Exception ex)
            {
                // Errors return the exception text, so the caller sees either Success or a
                // message.
                Errorlog.WriteError("PhrmRxProsessing", "Update", ex.Message, ex);
                return ex.Message;
            }
        }

        /// <summary>The settings row of the record id, or the pharmacy's settings row when there is no such id.</summary>
        public DataTable GetID(long RecordID)
        {
            SqlCommand command = new SqlCommand("select * from RX_PhrmRxProsessing where RecordId = @RecordID");
            command.Parameters.AddWithValue("@RecordID", RecordID);
            // Example: an id of 0 finds nothing, so the second query returns the first row whose
            // status is not 2, the same row Add would overwrite. If no such row exists, an empty
            // table is still returned.
            DataTable dt = DB.GetData(command);
            if (dt.Rows.Count == 0)
            {
                dt = DB.GetData("select top 1 * from RX_PhrmRxProsessing where isnull(status,1) <> 2 order by RecordId");
            }
            return dt;
        }
    }
}
