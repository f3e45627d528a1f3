using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Text;
using GARLADOR.BLL;
using GlobalData;

namespace GARLADOR
{
    /// <summary>
    /// The program's side of the central drug database: reads drugs and the drug database's
    /// secondary tables through the central web service, and keeps the local drugs' Lexi ids in
    /// step with it.
    /// </summary>
    public class GARLADORDrugDBService
    {
        private BelmeRix.GARLADORWebRef.GARLADORWebService GARLADORServiceRef;

        private BelmeRix.GARLADORWebRef.GARLADORWebService Service
        {
            get
            {
                if (GARLADORServiceRef == null)
                    GARLADORServiceRef = new BelmeRix.GARLADORWebRef.GARLADORWebService();
                return GARLADORServiceRef;
            }
        }

        #region Drug Info

        /// <summary>
        /// The central drugs whose NDC (without dashes) is one of ProductIDs, a list of quoted SQL
        /// literals as the callers pass it ('12345678901' or '1','2'), with the columns that
        /// AutomaticDrugUpdate.ReteriveDrugFromMasterDB reads.
        /// </summary>
        public DataTable GetDrugInfo(string ProductIDs)
        {
            try
            {
                string query = "select Row_Number() over(order by DrugId) as 'SNo', DrugId,DrugNDCID as 'NDC#', Lexi_Drug_ID,Lexi_Genproduct_ID,DrugName,"
                    + "case DrugClass when 'R' then 'Regular' when 'CI' then 'C1' when 'CII' then 'C2' when 'CIII' then 'C3' when 'CIV' then 'C4' when 'CV' then 'C5' when 'CVI' then 'C6' end AS 'Class',"
                    + "DrugDosageForm as 'DosageForm',WholeSaleUpdatedDate, convert(varchar(50), convert(money, DrugPackageSize)) as 'PkzSize', DrugStrength as 'Strength',"
                    + "DrugManufacturer as 'Manufacturer',DrugRoute as 'Route', ImagePath,DrugImage,MonoGraphImage,MonographSpanish,DrugImprint,BackID,DrugColour,"
                    + "isnull(DrugFColour,'') as 'DrugFColour',isnull(DrugBColour,'') as 'DrugBColour',DrugShape, convert(varchar(50), convert(money, DrugAwp_Price)) as 'AWPPrice',AWPUpdatedDate,"
                    + "convert(varchar(50), convert(money, DrugMcd_Price)) as DrugMcd_Price, convert(varchar(50), convert(money, DrugDirect_Price)) as 'DirectPrice', "
                    + "GenericStatus,GenericCode,TherapeuticClass,RxIndicator,CreatedDate, DrugEducation,DrugInteraction,isnull(SideEffect,'') as 'SideEffect',RecordStatus,LastModified "
                    + "from MasterDrugDB where Replace(DrugNDCID,'-','') in (";
                SqlCommand cmd = new SqlCommand();
                List<string> values = Literals(ProductIDs);
                for (int i = 0; i < values.Count; i++)
                {
                    query += (i > 0 ? "," : "") + "@NDC" + i;
                    cmd.Parameters.Add(new SqlParameter("@NDC" + i, SqlDbType.VarChar, 50) { Value = values[i].Replace("-", "") });
                }
                cmd.CommandText = query + ")";
                if (values.Count == 0)
                {
                    cmd.CommandText = query + "'')";
                }
                return Service.GetMyCommand(SerializeIT.SerializeIT.ConnvertToString(cmd), GlobalVariables.GARLADORWebServiceUsername, GlobalVariables.GARLADORWebServicePassword);
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("GARLADORDrugDBService", "GetDrugInfo", ex.Message, ex);
                throw;
            }
        }

        /// <summary>The values of a list of SQL string literals ('a','b''c').</summary>
        private static List<string> Literals(string list)
        {
            List<string> values = new List<string>();
            StringBuilder value = null;
            for (int i = 0; i < list.Length; i++)
            {
                char c = list[i];
                if (value == null)
                {
                    if (c == '\'')
                        value = new StringBuilder();
                }
                else if (c == '\'' && i + 1 < list.Length && list[i + 1] == '\'')
                {
                    value.Append(c);
                    i++;
                }
                else if (c == '\'')
                {
                    values.Add(value.ToString());
                    value = null;
                }
                else
                {
                    value.Append(c);
                }
            }
            return values;
        }

        /// <summary>The rows of a query on the central drug database (the secondary tables list).</summary>
        public DataTable GetSecondaryTables(string Query)
        {
            try
            {
                return Service.GetDrugData(ClsGeneral.EncodePassword(Query), GlobalVariables.GARLADORWebServiceUsername, GlobalVariables.GARLADORWebServicePassword);
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("GARLADORDrugDBService", "GetSecondaryTables", ex.Message, ex);
                throw;
            }
        }

        #endregion

        #region Lexi ID

        /// <summary>
        /// Sets the local drug's Lexi drug and product ids from the central drug of the same NDC.
        /// When the drug was edited (IsEdit) and its NDC is no longer in the central database, the
        /// ids it had are cleared, since they belong to another NDC. Returns whether a central
        /// drug was found.
        /// </summary>
        public bool UpdateLexiID(string DrugID, bool IsEdit)
        {
            try
            {
                SqlCommand cmdDrug = new SqlCommand("select NDC_ProductID from RX_Drug where RecordID = @RecordID");
                cmdDrug.Parameters.AddWithValue("@RecordID", Convert.ToInt64(DrugID));
                DataTable dtDrug = DB.GetData(cmdDrug);
                if (dtDrug.Rows.Count == 0 || dtDrug.Rows[0]["NDC_ProductID"].ToString().Trim() == "")
                {
                    return false;
                }
                string ndc = dtDrug.Rows[0]["NDC_ProductID"].ToString().Trim().Replace("-", "");
                DataTable dtMaster = GetDrugInfo("'" + ndc.Replace("'", "''") + "'");
                SqlCommand cmd = new SqlCommand("update RX_Drug set Lexi_Drug_ID = @Lexi_Drug_ID, Lexi_Genproduct_ID = @Lexi_Genproduct_ID where RecordID = @RecordID");
                cmd.Parameters.AddWithValue("@RecordID", Convert.ToInt64(DrugID));
                if (dtMaster.Rows.Count > 0)
                {
                    cmd.Parameters.AddWithValue("@Lexi_Drug_ID", dtMaster.Rows[0]["Lexi_Drug_ID"].ToString().Trim());
                    cmd.Parameters.AddWithValue("@Lexi_Genproduct_ID", dtMaster.Rows[0]["Lexi_Genproduct_ID"].ToString().Trim());
                }
                else if (IsEdit)
                {
                    cmd.Parameters.AddWithValue("@Lexi_Drug_ID", "");
                    cmd.Parameters.AddWithValue("@Lexi_Genproduct_ID", "");
                }
                else
                {
                    return false;
                }
                DB.SetData(cmd);
                return dtMaster.Rows.Count > 0;
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("GARLADORDrugDBService", "UpdateLexiID", ex.Message, ex);
                return false;
            }
        }

        #endregion
    }
}
