/*
 * Shows pending drug changes in two grids and, on request, writes them into the local drug tables.
 * The caller fills dtNewData and/or dtChangeddata and sets IsInsert and IsAWPPrice before showing
 * the form. Load binds those tables to the New and Updated grids, and Start Updating applies them.
 * In price mode only price columns are written for each NDC. Otherwise ReteriveDrugFromMasterDB
 * updates or inserts full RX_Drug rows, downloads images and refreshes ingredients, and
 * UpdateLocalDbSecondaryTables then pulls newer rows for each listed secondary table. A
 * DrugDBUpdateStatus row flags a run in progress so that a second full run is refused.
 */
using GlobalData;
using GARLADOR;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Net;
using System.Windows.Forms;

namespace GARLADOR
{
    /// <summary>
    /// Callers read Tag after construction: it holds the boolean rights result. When it is false
    /// the constructor has already called Close and no controls were created.
    /// </summary>
    public class AutomaticDrugUpdate : Form
    {

        /// <summary>
        /// Drugs that are absent locally. They are only shown and applied when IsInsert is true.
        /// The columns must carry the master names read in ReteriveDrugFromMasterDB (NDC#,
        /// DrugName, Class, lastmodified and the rest) and the names DgvWidthSetting formats.
        /// </summary>
        public DataTable dtNewData;      

        /// <summary>
        /// One row per secondary table, with TableName and QueryData columns, read through the drug
        /// DB service just before the tables are refreshed.
        /// </summary>
        DataTable dtSecondaryData;
        /// <summary>
        /// Rows to apply. In price mode each row needs NDC#, AWPPrice, AcqCost and UpdatedDate;
        /// otherwise it has the full master drug layout. Load closes the form when this is null, so
        /// it must be set before the form is shown.
        /// </summary>
        public DataTable dtChangeddata;
        /// <summary>
        /// When true, dtNewData is applied first and the New tab is shown. The same value is passed
        /// as IsLocallyInsertAllowed, so changed rows whose NDC is missing locally are inserted as
        /// well.
        /// </summary>
        public bool IsInsert = false;
        /// <summary>
        /// Chooses price-only mode in both Load and the Start Updating handler. In that mode
        /// dtNewData is ignored and secondary tables are not refreshed.
        /// </summary>
        public bool IsAWPPrice;

        /// <summary>
        /// Used here only to read the list of secondary tables.
        /// </summary>
        GARLADORDrugDBService obj = new GARLADORDrugDBService();
        /// <summary>
        /// Created on first use by UpdateLocalDbSecondaryTables or LexiUpdateGenericIngediant and
        /// then reused. Every call passes the global web service credentials and a query run
        /// through ClsGeneral.EncodePassword.
        /// </summary>
        private BelmeRix.GARLADORWebRef.GARLADORWebService GARLADORServiceRef;

        /// <summary>
        /// Holds the newest DrugDBUpdateStatus row, read before a full update to see whether
        /// another run has its IsUpdating flag set.
        /// </summary>
        DataTable TempUpdateDt;
        /// <summary>
        /// InitializeComponent runs only when the rights check passes. On the denied path every
        /// control field stays null.
        /// </summary>
        public AutomaticDrugUpdate()
        {
            Tag = CheckUserRights();
            if (!(bool)Tag)
            {
                Close();
            }
            else
            {
                InitializeComponent();
            }            
        }
        /// <summary>
        /// Rights level stored by CheckUserRights. Load reads it to disable Start Updating for
        /// ReadOnly users, so they can view the lists but not apply them.
        /// </summary>
        public string Flag = "";
        /// <summary>
        /// Returns true only for FullAccess or ReadOnly; any other text denies access. As a side
        /// effect it stores the level in Flag, which Load reads later.
        /// </summary>
        private bool CheckUserRights()
        {
            Flag = ClsGeneral.GetUserRights("195");            
            if (Flag != "FullAccess" && Flag != "ReadOnly")
            {
                return false;
            }
            else
                return true;
        }

        /// <summary>
        /// Applies the loaded tables to the local database. On success it clears
        /// DrugUpdateAvailable in rx_countrx, reports success and closes the form. Any exception
        /// skips those steps and reaches the outer catch, which shows a connectivity message for
        /// network errors and null references and shows and logs every other error.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            
            try
            {
                // Wait cursor for the whole run; the outer finally restores it even on an early
                // return or an exception.
                Cursor.Current = Cursors.WaitCursor;
                
                if (IsAWPPrice)
                {
                    DataTable dt;
                    // The maximum equals the row count, and the finally below advances the bar
                    // once per row whether that row succeeded or failed, so the bar ends exactly
                    // full.
                    progressBar1.Minimum = 0;
                    progressBar1.Value = 0;
                    progressBar1.Maximum = dtChangeddata.Rows.Count;

                    foreach (DataRow dr in dtChangeddata.Rows)
                    {
                        try
                        {
                            dt = BLL.DB.GetData("select count(*) from rx_drug  where replace(NDC_ProductID,'-','') = '" + dr["NDC#"].ToString().Replace("'", "''") + "' ");
                            // Matching strips dashes from the stored NDC only, so the incoming
                            // NDC# must already be dash-free: a stored 12345-6789-01 matches an
                            // incoming 12345678901. Drug_AWP, Fed_Mec_Price and Direct_Price all
                            // receive the same AWP value.
                            BLL.DB.GetData(" update rx_drug set Drug_AWP = '" + dr["AWPPrice"].ToString().Replace("'", "''") + "', Fed_Mec_Price = '" + dr["AWPPrice"].ToString().Replace("'", "''") + "', Direct_Price = '" + dr["AWPPrice"].ToString().Replace("'", "''") + "', awpupdateddate = '" + dr["UpdatedDate"].ToString().Replace("'", "''") + "' where replace(NDC_ProductID,'-','') = '" + dr["NDC#"].ToString().Replace("'", "''") + "' ");
                            // Acquisition cost is overwritten only when the incoming value is
                            // positive; zero or less keeps the stored cost. Blank or non-numeric
                            // AcqCost makes Convert.ToDecimal throw, which the row catch logs
                            // before the loop moves on.
                            if (Convert.ToDecimal(dr["AcqCost"].ToString()) > 0)
                            {
                                BLL.DB.GetData(" update rx_drug set Acquisition_Cost = '" + dr["AcqCost"].ToString().Replace("'", "''") + "' where replace(NDC_ProductID,'-','') = '" + dr["NDC#"].ToString().Replace("'", "''") + "' ");
                            }
                           
                        }
                        catch (Exception ex)
                        {
                            // A failed row is logged but does not stop the loop, so the remaining
                            // rows are still applied.
                            BLL.Errorlog.WriteError("NursingHome", "EzMarDataUpdate", ex.Message, ex);

                        }
                        finally
                        {
                            progressBar1.Value = progressBar1.Value + 1;
                        }
                    }
                    // Runs once after the loop and stamps the first row's UpdatedDate on the
                    // rx_drug row with the lowest recordid. When dtChangeddata is empty, Rows[0]
                    // throws here and the outer catch shows the message.
                    BLL.DB.GetData("update rx_drug set awpupdateddate = '" + dtChangeddata.Rows[0]["UpdatedDate"].ToString().Replace("'", "''") + "' where recordid in (select min(recordid) from rx_drug)");
                }
                else
                {
                    // Newest status row by ID; ReteriveDrugFromMasterDB sets IsUpdating to 1 when
                    // it starts and back to 0 when it finishes.
                    TempUpdateDt = BLL.DB.GetData("select top 1 IsUpdating  from DrugDBUpdateStatus  order by ID desc  ");                    
                    if (TempUpdateDt.Rows.Count > 0)
                    {
                        // A value of 1 means a run has not cleared its flag. The handler returns
                        // before touching any data, and the finally still restores the cursor.
                        if (Convert.ToInt32(TempUpdateDt.Rows[0][0]) == 1)
                        {
                            Validation.v.MsgBox("Drug Database Update is already in Progress..!!");
                            return;
                        }
                    }
                    if (IsInsert)
                    {
                        // New drugs go first, against a fresh snapshot of RX_Drug.
                        ReteriveDrugFromMasterDB(dtNewData, BLL.DB.GetData("select * from RX_Drug"), true, IsInsert, true);
                    }
                    // RX_Drug is read again so that rows inserted by the call above are found in
                    // the snapshot and handled as updates, not inserted twice.
                    ReteriveDrugFromMasterDB(dtChangeddata, BLL.DB.GetData("select * from RX_Drug"), true, IsInsert, true);
                    

                    dtSecondaryData = obj.GetSecondaryTables("select * from MasterDrugDB_SecondaryTables");
                    // Tables are refreshed one after another in the order the list returns them.
                    // An exception from any table stops the rest and skips the success message.
                    foreach (DataRow dr in dtSecondaryData.Rows)
                    {
                        UpdateLocalDbSecondaryTables(dr["TableName"].ToString().Trim(), dr["QueryData"].ToString().Trim());
                    }
                }
                // Clears the availability flag on every rx_countrx row. This runs only when the
                // update reached this point without throwing.
                BLL.DB.GetData("update rx_countrx set DrugUpdateAvailable=0");
                Validation.v.MsgBox("Drug Database updated Successfully..!!");
                Close();
            }
            catch (Exception ex)
            {
                // Failures are classified by message text. A missing SQL Server connection and a
                // null reference both show the connectivity message and are not logged.
                if (ex.Message.Contains("A network-related or instance-specific error occurred") || ex.Message == "Object reference not set to an instance of an object.")
                {
                    Validation.v.MsgBox("No Network/Internet connectivity found ..!!\r\n\r\nPlease contact your network administrator");
                }
                else
                {
                    Validation.v.MsgBox(ex.Message);
                    BLL.Errorlog.WriteError("NursingHome", "EzMarDataUpdate", ex.Message, ex);
                }
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }


        /// <summary>
        /// Pulls, from the web service, the rows of one table that are newer than the local maximum
        /// update_date and upserts them one by one. The switch builds a key filter for each table.
        /// A local match is overwritten column by column; otherwise the row is inserted. Every
        /// exception is rethrown to button2_Click.
        /// </summary>
        private void UpdateLocalDbSecondaryTables(string tableName, string query)
        {
            try
            {

                // Reads the newest local update_date; it becomes the lower bound of the remote
                // query.
                DataTable dtTemp = BLL.DB.GetData("select max(update_date) as 'LastModified' from " + tableName);
                // Appends a WHERE clause, so QueryData must not already contain one. Both sides go
                // through style 101 (mm/dd/yyyy) and back to datetime, which drops the time part.
                // A remote row updated later on the same day as the local maximum is therefore not
                // pulled; only rows from the following days are.
                query = query + " where convert(datetime,convert(varchar(20),Update_date,101)) > convert(datetime,convert(varchar(20),convert(datetime,'" + dtTemp.Rows[0]["LastModified"].ToString().Trim().Replace("'", "''") + "'),101))";


                //get secondary table details from remote  
                if (GARLADORServiceRef == null)
                    GARLADORServiceRef = new BelmeRix.GARLADORWebRef.GARLADORWebService();
                DataTable dt;
                // The encoded query and the global credentials go to GetDrugData, and the returned
                // table's columns drive the SQL built below.
                dt = GARLADORServiceRef.GetDrugData(ClsGeneral.EncodePassword(query), GlobalVariables.GARLADORWebServiceUsername, GlobalVariables.GARLADORWebServicePassword);


                DataTable dtExits;
                string colValues = "";
                string cols = "";
                // The progress bar is shared with the other update steps, so Value may still hold
                // a count from the previous table.
                progressBar1.Maximum = dt.Rows.Count;
                progressBar1.Minimum = 0;
                progressBar1.Step = 1;
                foreach (DataRow dr in dt.Rows)
                {
                    colValues = "";
                    cols = "";
                    // Resets Value to 0 at the maximum, so Value += 1 never goes past Maximum,
                    // which would throw.
                    if (!(progressBar1.Value < progressBar1.Maximum))
                    {
                        progressBar1.Value = 0;
                    }
                    progressBar1.Value += 1;
                    // For a table name that is not listed below, condtion stays empty, so the
                    // existence check and any UPDATE apply to the whole table.
                    string condtion = "";
                    // Matching uses upper case, so the TableName text in the list is matched
                    // without regard to case.
                    switch (tableName.ToUpper())
                    {
                        // Numeric keys are appended without quotes; string keys below are quoted
                        // with single quotes doubled.
                        case "LEXI_ALLERGY_CLASS":
                            {
                                //define unique key while retrieving count
                                condtion = " where ALLERGY_CLASS_ID =" + dr["ALLERGY_CLASS_ID"].ToString();
                                break;
                            }
                        // Example: two delivered rows for class 7 delete every local class-7 row
                        // when the first one is handled, and then both rows are inserted. The
                        // First lookup scans the delivered rows once for each row.
                        case "LEXI_ALLERGY_CLASS_MAP":
                            {
                                //define unique key while retrieving count
                                condtion = " where ALLERGY_CLASS_ID =" + dr["ALLERGY_CLASS_ID"].ToString();
                                // A class's rows are replaced by all its delivered rows: cleared at its first, each inserted.
                                if (dt.Rows.Cast<DataRow>().First(r => r["ALLERGY_CLASS_ID"].Equals(dr["ALLERGY_CLASS_ID"])) == dr)
                                    BLL.DB.GetData("delete from " + tableName + condtion );
                                break;
                            }
                        // Composite key: a numeric class ID plus a trimmed, quoted DRUG_ID.
                        case "LEXI_ALLERGY_CLASS_GENDRUG":
                            {
                                //define unique key while retrieving count
                                condtion = " where ALLERGY_CLASS_ID =" + dr["ALLERGY_CLASS_ID"].ToString() + " and DRUG_ID = '" + dr["DRUG_ID"].ToString().Trim().Replace("'", "''") + "'";
                                break;
                            }
                        case "LEXI_DRUGINT_INTERACTION":
                            {
                                //define unique key while retrieving count
                                condtion = " where DRUG_INTERACTION_ID =" + dr["DRUG_INTERACTION_ID"].ToString();
                                break;
                            }
                        // Three-part key: both drug IDs are trimmed and quoted, and the
                        // interaction ID is numeric.
                        case "LEXI_DRUGINT_INTERACTION_GENDRUG":
                            {
                                //define unique key while retrieving count
                                condtion = " where DRUG_ID_1 ='" + dr["DRUG_ID_1"].ToString().Trim().Replace("'", "''") + "' and DRUG_ID_2 = '" + dr["DRUG_ID_2"].ToString().Trim().Replace("'", "''") + "' and DRUG_INTERACTION_ID = " + dr["DRUG_INTERACTION_ID"].ToString();
                             
                                break;
                            }
                        // The key is a single numeric column, as for the class tables above.
                        case "LEXI_DRUGINT_SEVERITY":
                            {
                                //define unique key while retrieving count
                                condtion = " where INT_SEVERITY_ID =" + dr["INT_SEVERITY_ID"].ToString();
                               
                                break;
                            }                            
                        case "LEXI_DUP_THERAPY_CLASS":
                            {
                                //define unique key while retrieving count
                                condtion = " where DTCLASS_ID =" + dr["DTCLASS_ID"].ToString();
                               
                                break;
                            }
                        // Composite key of a numeric class ID and a quoted DRUG_ID.
                        case "LEXI_DUP_THERAPY_CLASS_GENDRUG":
                            {
                                //define unique key while retrieving count
                                condtion = " where DTCLASS_ID =" + dr["DTCLASS_ID"].ToString() + " and DRUG_ID = '" + dr["DRUG_ID"].ToString().Replace("'", "''") + "'";
                               
                                break;
                            }
                        case "LEXI_REF_WARNING_LABEL":
                            {
                                //define unique key while retrieving count
                                condtion = " where WARNING_LABEL_ID =" + dr["WARNING_LABEL_ID"].ToString();
                               
                                break;
                            }
                        // Both keys are numeric and appended without quotes.
                        case "LEXI_REF_WARNING_LABEL_GENPRODUCT":
                            {
                                //define unique key while retrieving count
                                condtion = " where WARNING_LABEL_ID =" + dr["WARNING_LABEL_ID"].ToString() + " and GENPRODUCT_ID = " + dr["GENPRODUCT_ID"].ToString();
                                break;
                            }

                    }


                    // Existence check that uses the key filter chosen above.
                    dtExits = BLL.DB.GetData("select * from " + tableName + condtion);

                    // The MAP table is kept out of this branch, so its rows always take the insert
                    // path after the delete above.
                    if (dtExits.Rows.Count > 0 && tableName.ToUpper() != "LEXI_ALLERGY_CLASS_MAP")//if exists then update..
                    {
                        colValues = "";
                        foreach (DataColumn dc in dt.Columns)
                        {
                            // The winrxid column is left out of both the UPDATE and the INSERT, so
                            // its local value is never written.
                            if (dc.ColumnName.ToLower() == "winrxid")
                            {
                                continue;
                            }
                            // A substring test on the list text, so the type names Int32 and Int64
                            // both match. Integer columns are written without quotes and a null
                            // becomes SQL null. Every other type, dates and decimals included, is
                            // written as quoted text.
                            if ("bigint,int32,int,int64".Contains(dc.DataType.Name.ToLower().Trim()))
                            {
                                // Example: an Int32 column QTY holding 5 adds "QTY = 5,", and
                                // holding null adds "QTY = null,".
                                colValues += dc.ColumnName + " = " + (dr.IsNull(dc.ColumnName) ? "null" : dr[dc.ColumnName].ToString().Replace("'", "''")) + ",";
                            }
                            else
                            {
                                colValues += dc.ColumnName + " = '" + dr[dc.ColumnName].ToString().Replace("'", "''") + "',";
                            }
                        }
                        if (colValues.Length > 0)
                        {
                            // Removes the trailing comma left by the loop, for example "A = 1,B =
                            // 'x'," becomes "A = 1,B = 'x'".
                            colValues = colValues.Remove(colValues.Length - 1, 1);
                        }
                        BLL.DB.GetData(" Update " + tableName + " set " + colValues + condtion);
                    }
                    else//If not exits then insert into 
                    {
                        colValues = "";
                        cols = "";
                        foreach (DataColumn dc in dt.Columns)
                        {
                            if (dc.ColumnName.ToLower() == "winrxid")
                            {
                                continue;
                            }
                            else
                            {

                                // Column names and values are built in the same dt.Columns order,
                                // so the local table must have columns with the same names as the
                                // remote result.
                                cols += dc.ColumnName + ",";
                                if ("bigint,int32,int,int64".Contains(dc.DataType.Name.ToLower().Trim()))
                                {
                                    colValues += "" + (dr.IsNull(dc.ColumnName) ? "null" : dr[dc.ColumnName].ToString().Replace("'", "''")) + ",";
                                }
                                else
                                {
                                    colValues += "'" + dr[dc.ColumnName].ToString().Replace("'", "''") + "',";
                                }
                            }
                        }
                        if (cols.Length > 0)
                        {
                            cols = cols.Remove(cols.Length - 1, 1);
                        }
                        if (colValues.Length > 0)
                        {
                            colValues = colValues.Remove(colValues.Length - 1, 1);
                        }
                        // The insert is built only from the delivered columns; any other local
                        // column takes its default.
                        BLL.DB.GetData(" Insert into " + tableName + " ( " + cols + ") Values ( " + colValues + " )");
                    }

                }

            }

            catch (Exception ex)
            {
                // Rethrown so that button2_Click shows the error and the remaining tables are
                // skipped.
                throw ex;
            }


        }

        /// <summary>
        /// Holds the last ingredient rows fetched; only LexiUpdateGenericIngediant uses it.
        /// </summary>
        DataTable DrugIngrediant = null;
        /// <summary>
        /// Replaces the local ingredient rows of one drug with the remote ones: fetch, then delete
        /// the local rows, then insert each fetched row. Every failure is swallowed. A failed
        /// insert skips only that row, and a failure in the fetch or the delete ends the method
        /// quietly, so callers never see an error from it.
        /// </summary>
        public void LexiUpdateGenericIngediant(string Lexi_DrugID)
        {          
            try
            {
                if (GARLADORServiceRef == null)
                    GARLADORServiceRef = new BelmeRix.GARLADORWebRef.GARLADORWebService();
                // The fetch comes before the delete, so a failed remote call leaves the existing
                // local rows in place.
                DrugIngrediant = GARLADORServiceRef.GetDrugData(ClsGeneral.EncodePassword("select * from Lexi_CORE_GENDRUG_INGREDIENT where DRUG_ID='" + @Lexi_DrugID.Replace("'", "''") + "'"), GlobalVariables.GARLADORWebServiceUsername, GlobalVariables.GARLADORWebServicePassword);
                // Deletes every local row for this drug ID, including rows the remote result no
                // longer has.
                BLL.DB.GetData("delete from Lexi_CORE_GENDRUG_INGREDIENT where DRUG_ID='" + @Lexi_DrugID.Replace("'", "''") + "'");
                foreach (DataRow dr in DrugIngrediant.Rows)
                {
                    try
                    {
                        // Copies four columns as quoted text, with single quotes doubled.
                        BLL.DB.GetData("insert into  Lexi_CORE_GENDRUG_INGREDIENT (DRUG_ID,INGREDIENT_DRUG_ID,CREATE_DATE,UPDATE_DATE) values('" + dr["DRUG_ID"].ToString().Replace("'", "''") + "','" + dr["INGREDIENT_DRUG_ID"].ToString().Replace("'", "''") + "','" + dr["CREATE_DATE"].ToString().Replace("'", "''") + "','" + dr["UPDATE_DATE"].ToString().Replace("'", "''") + "')");
                    }
                    catch { }
                }

            }
            catch { }
        }


        /// <summary>
        /// Applies master rows to RX_Drug, matching on the dash-free NDC against the preloaded
        /// snapshot dtRxDrug. Matched rows are updated and their ingredients refreshed. Unmatched
        /// rows are inserted only when IsLocallyInsertAllowed is true. Images and monographs are
        /// downloaded for every row. With IsDrugDBUpdate set, the run is bracketed by a
        /// DrugDBUpdateStatus row. A row failure is added to a list shown at the end; any other
        /// failure removes the status row and rethrows.
        /// </summary>
        public void ReteriveDrugFromMasterDB(DataTable dtMaster, DataTable dtRxDrug, bool IsDrugDBUpdate, bool IsLocallyInsertAllowed, bool executeprogressbar)
        {

            // Comma-separated NDCs of rows that threw, shown to the user after the loop.
            string faileddrug = "";
            string ndcno = "";
            // ID of this run's status row, as text. It stays "0" until the insert returns an
            // identity and is used in both cleanup statements.
            string i = "0";

            try
            {
                // Each variable carries the column it is loaded from below, whatever its name. For
                // example, awp holds DrugBColour, awpdt holds DrugShape, dmcp holds AWPPrice and
                // wsp holds AWPUpdatedDate.
                string d, p, c, fm, ps, st, man, rt, dim, bid, dcol, dbcol, dshp, awp, awpdt, dmcp, wsp, wspdt;
                string gn, ti, nge;

                string lxi, lxipro, mg, spa;

                lxi = "";
                lxipro = "";
                mg = "";
                spa = "";


                DataRow[] Dr = null;
                bool drugupdated = false;
                bool IsAwpChanged = false;


                // An empty master table does nothing: no status row is written, no message is
                // shown and the bar is not touched.
                if (dtMaster.Rows.Count > 0)
                {
                    // The first row's lastmodified dates the whole batch. It goes into the status
                    // row and into Last_Price_Update for every updated drug. Text that does not
                    // parse as a date throws to the outer catch.
                    DateTime lastmodified = Convert.ToDateTime(dtMaster.Rows[0]["lastmodified"].ToString().Trim());
                    if (IsDrugDBUpdate)
                    {
                        i = "0";
                        // One batch deletes any status row for the same date, inserts a new row
                        // (row count, date as MM-dd-yyyy, IsUpdating 1, server time) and returns
                        // its identity. For example, 250 rows insert '250' as the first value. The
                        // insert relies on the table's column order.
                        DataTable dt = BLL.DB.GetData("delete from DrugDBUpdateStatus where LastUpdatedDate = '" + lastmodified.Date.ToString("MM-dd-yyyy") + "';insert into DrugDBUpdateStatus values('" + dtMaster.Rows.Count + "','" + lastmodified.Date.ToString("MM-dd-yyyy") + "','1',getdate());Select Scope_Identity()");
                        if (dt.Rows.Count > 0)
                        {
                            i = dt.Rows[0][0].ToString();
                        }

                    }

                    // Callers can skip the bar; button2_Click always passes true.
                    if (executeprogressbar)
                    {
                        progressBar1.Maximum = dtMaster.Rows.Count;
                        progressBar1.Minimum = 0;
                        progressBar1.Step = 1;
                    }
                    faileddrug = "";
                    foreach (DataRow dr in dtMaster.Rows)
                    {
                        try
                        {
                            if (executeprogressbar)
                            {
                                if (!(progressBar1.Value < progressBar1.Maximum))
                                {
                                    progressBar1.Value = 0;
                                }
                                progressBar1.Value += 1;
                            }
                            // Every value is reset per row so that nothing from the previous row
                            // leaks into this one, and a failure reports this row's NDC rather
                            // than an earlier one.
                            ndcno = "";
                            d = "";
                            c = "";
                            p = "";
                            fm = "";
                            ps = "";
                            st = "";
                            man = "";
                            rt = "";
                            dim = "";
                            bid = "";
                            dcol = "";
                            dbcol = "";
                            dshp = "";
                            awp = "";
                            awpdt = "";
                            dmcp = "";
                            wsp = "";
                            wspdt = "";

                            gn = "";
                            ti = "";
                            nge = "";

                            lxi = "";
                            lxipro = "";
                            mg = "";
                            spa = "";



                            ndcno = dr["NDC#"].ToString().Trim();
                            // The drug name is upper-cased; it is written only on insert, and
                            // updates leave the stored name alone.
                            d = dr["DrugName"].ToString().Trim().ToUpper();
                            c = dr["Class"].ToString().Trim().ToUpper();

                            lxi = dr["Lexi_Drug_ID"].ToString();
                            lxipro = dr["Lexi_Genproduct_ID"].ToString();
                            mg = dr["MonoGraphImage"].ToString();
                            spa = dr["MonographSpanish"].ToString().Trim();

                            //STANDARD_DRUG_CLASS
                            if (c == "REGULAR" || c == "R")
                            {
                                // Control class text becomes a code: REGULAR or R gives 1, CI or
                                // C1 gives 2, and so on up to CVI or C6, which gives 7. Any other
                                // text is kept as the upper-cased original, so "OTC" is stored as
                                // "OTC".
                                c = "1";
                            }
                            else if (c == "CI" || c == "C1")
                            {
                                c = "2";
                            }
                            else if (c == "CII" || c == "C2")
                            {
                                c = "3";
                            }
                            else if (c == "CIII" || c == "C3")
                            {
                                c = "4";
                            }
                            else if (c == "CIV" || c == "C4")
                            {
                                c = "5";
                            }
                            else if (c == "CV" || c == "C5")
                            {
                                c = "6";
                            }
                            else if (c == "CVI" || c == "C6")
                            {
                                c = "7";
                            }
                            fm = dr["DosageForm"].ToString().Trim();

                            // Trailing zeros are shortened before ClsGeneral.getPKgSize, so
                            // "100.000000" is passed as "100.00".
                            p = ClsGeneral.getPKgSize(dr["PkzSize"].ToString().Trim().Replace(".000000", ".00"));


                            ps = dr["Strength"].ToString().Trim();
                            man = dr["Manufacturer"].ToString().Trim();
                            // Each Replace works on the result of the one before; two consecutive
                            // line breaks become one, for example "A\r\n\r\nB" becomes "A\r\nB".
                            man = man.Replace("\r\n\r\n", "\r\n");
                            man = man.Replace("\r\n\r\n\r\n", "\r\n");
                            man = man.Replace("\r\n\r\n\r\n\r\n", "\r\n");
                            man = man.Replace("\r\n\r\n\r\n\r\n\r\n", "\r\n");

                            rt = dr["Route"].ToString().Trim();
                            dim = dr["DrugImage"].ToString().Trim();
                            bid = dr["DrugImPrint"].ToString().Trim();
                            dcol = dr["BackID"].ToString().Trim();
                            dbcol = dr["DrugColour"].ToString().Trim();
                            dshp = dr["DrugFColour"].ToString().Trim();
                            awp = dr["DrugBColour"].ToString().Trim();
                            awpdt = dr["DrugShape"].ToString().Trim();
                            // The dollar sign is removed, so "$12.50" becomes "12.50". This value
                            // is written to Drug_AWP.
                            dmcp = dr["AWPPrice"].ToString().Trim().Replace("$", "");
                            wsp = dr["AWPUpdatedDate"].ToString().Trim();
                            wspdt = dr["DrugMcd_Price"].ToString().Trim();

                            gn = dr["DirectPrice"].ToString().Trim();
                            ti = dr["WholeSaleUpdatedDate"].ToString().Trim();
                            nge = dr["GenericStatus"].ToString().Trim().ToLower();

                            string imagepath = dr["ImagePath"].ToString().Trim();
                            // "brand" maps to 0. "generic", blank or any other text maps to 1.
                            if (nge.ToLower() == "brand")
                            {
                                nge = "0";
                            }
                            else if (nge.ToLower() == "generic")
                            {
                                nge = "1";
                            }
                            else
                            {
                                nge = "1";
                            }
                            // Therapeutic class is written only on insert.
                            st = dr["TherapeuticClass"].ToString().Trim();

                            // A "yes" in any case gives 1 and anything else gives 0. On insert the
                            // value goes to Drug_Type.
                            string rt2 = dr["RxIndicator"].ToString().Trim().ToLower();
                            string iy = dr["SideEffect"].ToString().Trim();
                            if (rt2.ToLower() == "yes")
                            {
                                rt2 = "1";
                            }
                            else
                            {
                                rt2 = "0";
                            }

                            // DataTable.Select compares the snapshot value as stored, so only a
                            // dash-free NDC_ProductID in dtRxDrug matches here, even though the
                            // SQL UPDATE below strips dashes from the column.
                            Dr = dtRxDrug.Select("NDC_ProductID='" + ndcno.Trim().Replace("-", "") + "'");

                            if (Dr.Length > 0)
                            {
                                drugupdated = false;
                                IsAwpChanged = false;
                                // Decides drugupdated and IsAwpChanged for this matched drug; the
                                // loop stops at the first break.
                                foreach (DataColumn dc in dtMaster.Columns)
                                {
                                    drugupdated = true;
                                    // A local Acquisition_Cost that is blank, non-numeric or not
                                    // positive sets IsAwpChanged. For example, a stored "0.00"
                                    // causes both Drug_AWP and Acquisition_Cost to be rewritten
                                    // from the incoming AWP.
                                    if (!ClsGeneral.IsNumeric(Dr[0]["Acquisition_Cost"].ToString().ToLower().Trim()) || Convert.ToDecimal(Dr[0]["Acquisition_Cost"].ToString().ToLower().Trim()) <= 0)
                                    {
                                        drugupdated = true;
                                        IsAwpChanged = true;
                                        break;
                                    }

                                    // The same test is applied to the local Drug_AWP.
                                    if (!ClsGeneral.IsNumeric(Dr[0]["Drug_AWP"].ToString().ToLower().Trim()) || Convert.ToDecimal(Dr[0]["Drug_AWP"].ToString().ToLower().Trim()) <= 0)
                                    {
                                        drugupdated = true;
                                        IsAwpChanged = true;
                                        break;
                                    }




                                    if (dc.ColumnName.ToLower().Trim() == "DrugDosageForm")
                                    {
                                        if (fm.ToString().ToLower().Trim() != Dr[0]["DrugDosageForm"].ToString().ToLower().Trim())
                                        {
                                            drugupdated = true;
                                            break;
                                        }
                                    }
                                    if (dc.ColumnName.ToLower().Trim() == "DrugStrength")
                                    {
                                        if (ps.ToString().ToLower().Trim() != Dr[0]["DrugStrength"].ToString().ToLower().Trim())
                                        {
                                            drugupdated = true;
                                            break;
                                        }
                                    }
                                    if (dc.ColumnName.ToLower().Trim() == "DrugRoute".ToLower().Trim())
                                    {
                                        if (rt.ToString().ToLower().Trim() != Dr[0]["DrugRoute"].ToString().ToLower().Trim())
                                        {
                                            drugupdated = true;
                                            break;
                                        }

                                    }
                                    if (dc.ColumnName.ToLower().Trim() == "DrugImage".ToLower().Trim())
                                    {
                                        if (dim.ToString().ToLower().Trim() != Dr[0]["DrugImage"].ToString().ToLower().Trim())
                                        {
                                            drugupdated = true;
                                            break;
                                        }
                                    }
                                    if (dc.ColumnName.ToLower().Trim() == "DrugImprint".ToLower().Trim())
                                    {
                                        if (bid.ToString().ToLower().Trim() != Dr[0]["DrugImprint"].ToString().ToLower().Trim())
                                        {
                                            drugupdated = true;
                                            break;
                                        }
                                    }

                                    if (dc.ColumnName.ToLower().Trim() == "BackID".ToLower().Trim())
                                    {
                                        if (dcol.ToString().ToLower().Trim() != Dr[0]["BackID"].ToString().ToLower().Trim())
                                        {
                                            drugupdated = true;
                                            break;
                                        }
                                    }
                                    if (dc.ColumnName.ToLower().Trim() == "DrugShape".ToLower().Trim())
                                    {
                                        if (awpdt.ToString().ToLower().Trim() != Dr[0]["DrugShape"].ToString().ToLower().Trim())
                                        {
                                            drugupdated = true;
                                            break;
                                        }
                                    }
                                    // Text comparison, so "12.5" and "12.50" count as different
                                    // values.
                                    if (dc.ColumnName.ToLower().Trim() == "AWPPrice".ToLower().Trim())
                                    {
                                        if (dmcp.ToString().ToLower().Trim() != Dr[0]["Drug_AWP"].ToString().ToLower().Trim())
                                        {
                                            drugupdated = true;
                                            break;
                                        }
                                    }
                                }

                                // Extra SET text spliced into the middle of the UPDATE. It begins
                                // by closing the SideEffect quote and ends without a closing
                                // quote, which the following "', Generic_Drug=" supplies. When
                                // IsAwpChanged is false it is empty and the stored prices stay as
                                // they are.
                                string str = IsAwpChanged == false ? "" : "',Drug_AWP='" + dmcp.Replace("'", "''") + "',AWPUpdatedDate='" + wsp.Replace("'", "''") + "',Acquisition_Cost='" + dr["AWPPrice"].ToString().Trim().Replace("$", "").Replace("'", "''");


                                if (drugupdated)
                                {
                                    // Matches with dashes stripped on both sides. The SET list
                                    // takes each value from the variable loaded above; for example
                                    // DrugColour receives DrugFColour, and Last_Price_Update
                                    // receives the batch date as MM-dd-yyyy.
                                    BLL.DB.GetData("update RX_Drug set DrugImage='" + dim.Replace("'", "''") + "',DrugDosageForm='" + fm.Replace("'", "''") + "',DrugStrength='" + ps.Replace("'", "''") + "',DrugRoute='" + rt.Replace("'", "''") + "',DrugImprint='" + bid.Replace("'", "''") + "',DrugColour='" + dshp.Replace("'", "''") + "', DrugBColor='" + awp.Replace("'", "''") + "' ,DrugShape='" + awpdt.Replace("'", "''") + "',BackID='" + dcol.Replace("'", "''") + "', SideEffect='" + iy.Replace("'", "''").Trim() + str + "', Generic_Drug='" + nge.Trim() + "', Last_Price_Update='" + lastmodified.Date.ToString("MM-dd-yyyy") + "',MonographSpanish='" + spa.Replace("'", "''") + "',MonoGraphImage='" + mg.Replace("'", "''") + "',Lexi_Drug_ID='" + lxi.Replace("'", "''") + "' where replace(NDC_ProductID,'-','')='" + ndcno.Trim().Replace("-", "").Replace("'", "''") + "'");
                                    // Ingredient rows are refreshed only when the drug row was
                                    // updated; errors inside are swallowed.
                                    LexiUpdateGenericIngediant(lxi);

                                }
                            }
                            else
                            {
                                // When inserts are not allowed, an unmatched row is skipped
                                // without a message, though its images are still downloaded below.
                                if (IsLocallyInsertAllowed)
                                {
                                    // The 30 values line up with the column list by position.
                                    // Active_Drug is '1', DrugID is empty, Status is '0' and
                                    // Created_Date comes from ClsGeneral.ServerDate. Fed_Mec_Price
                                    // receives DrugMcd_Price and Direct_Price receives
                                    // DirectPrice.
                                    BLL.DB.GetData("insert into RX_Drug(Active_Drug,DrugID,NDC_ProductID,MonoGraphImage,MonographSpanish,Lexi_Drug_ID,Lexi_Genproduct_ID, Drug_Name,Control_Class,DrugDosageForm,Pkg_Size,DrugStrength,Manufacturer,DrugRoute,DrugImage,BackID, DrugImprint,DrugColour,DrugBColor,DrugShape,Drug_AWP,AWPUpdatedDate,Direct_Price,Fed_Mec_Price,WholeSaleUpdatedDate,Generic_Drug,TherapeuticClass,Created_Date,Drug_Type,Status) values('1','','" + ndcno.Trim().Replace("-", "").Trim().Replace("'", "''") + "','" + mg.Trim().Replace("'", "''") + "','" + spa.Replace("'", "''") + "','" + lxi.Trim().Replace("'", "''") + "','" + lxipro.Trim().Replace("'", "''") + "','" + d.Trim().Replace("'", "''") + "','" + c.Trim().Replace("'", "''") + "','" + fm.Trim().Replace("'", "''") + "','" + p.Trim().Replace("'", "''") + "','" + ps.Trim().Replace("'", "''") + "','" + man.Trim().Replace("'", "''") + "','" + rt.Trim().Replace("'", "''") + "','" + dim.Trim().Replace("'", "''") + "','" + dcol.Trim().Replace("'", "''") + "','" + bid.Trim().Replace("'", "''") + "','" + dshp.Trim().Replace("'", "''") + "','" + awp.Trim().Replace("'", "''") + "','" + awpdt.Trim().Replace("'", "''") + "','" + dmcp.Trim().Replace("'", "''") + "','" + wsp.Trim().Replace("'", "''") + "','" + gn.Trim().Replace("'", "''") + "','" + wspdt.Trim().Replace("'", "''") + "','" + ti.Trim().Replace("'", "''") + "','" + nge.Trim().Replace("'", "''") + "','" + st.Trim().Replace("'", "''") + "','" +  ClsGeneral.ServerDate()+ "','" + rt2.Trim() + "','0')");
                                    LexiUpdateGenericIngediant(lxi);

                                }

                            }
                            // Downloading Drug Image


                            if (dim.Length > 0)
                            {
                                // Runs for every row, matched or not. Files that already exist are
                                // skipped and download failures return false without stopping the
                                // loop.
                                DownLoadDrugImage(imagepath, dim, "Images");
                            }
                            if (mg.Length > 0)
                            {
                                // English and Spanish monographs both become .rtf files under the
                                // MonographRTF folder.
                                DownMonoGraphImage(imagepath, mg);

                            }
                            if (spa.Length > 0)
                            {
                                DownMonoGraphImage(imagepath, spa);

                            }
                        }
                        catch
                        {
                            // The failing NDC is recorded without dashes and followed by a comma,
                            // for example "123,456,".
                            faileddrug = faileddrug + ndcno.Trim().Replace("-", "") + ",";
                        }
                    }
                    if (IsDrugDBUpdate)
                    {
                        // Clears the in-progress flag for this date and deletes every other status
                        // row, leaving only this run's row.
                        BLL.DB.GetData("update DrugDBUpdateStatus set IsUpdating=0 where LastUpdatedDate = '" + lastmodified.Date.ToString("MM-dd-yyyy") + "';Delete from DrugDBUpdateStatus where ID not in (" + i + ")");
                    }

                    // Substring drops the trailing comma, so "123,456," is shown as "123,456".
                    if (faileddrug.Replace(",", "").Length > 0)
                    {
                        Validation.v.MsgBox("Following Drug Failed to update in your system : \r\n \r\n" + faileddrug.Substring(0, faileddrug.Length - 1));


                    }
                    if (executeprogressbar)
                    {
                        // Resets the bar for the next step, which reuses it.
                        progressBar1.Value = 0;
                    }
                }
            }
            catch (Exception ex)
            {
                // Removes this run's status row so that a leftover IsUpdating of 1 does not block
                // later runs. The exception is then rethrown to the caller.
                BLL.DB.GetData("delete from DrugDBUpdateStatus where ID =" + i);
                throw ex;

            }
        }

        /// <summary>
        /// Builds the monograph file name: lower case, ".txt" removed, ".rtf" appended. For example
        /// "ABC.TXT" becomes "abc.rtf", fetched from the MonographRTF folder. It returns true even
        /// when the download reports false, because that result is not passed on.
        /// </summary>
        private bool DownMonoGraphImage(string ImageURL, string ImageName)
        {
            try
            {
                DownLoadDrugImage(ImageURL, ImageName.ToLower().Replace(".txt", "") + ".rtf", "MonographRTF");
                return true;
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Copies ImageURL\localfolder\ImageName to DrugImagePath\localfolder\ImageName unless the
        /// file already exists. It returns true when the file existed or was written. It returns
        /// false on any exception or when the resolved name falls outside the local folder.
        /// </summary>
        private bool DownLoadDrugImage(string ImageURL, string ImageName, string localfolder)
        {
            try
            {
                // The remote address is joined with backslashes; Uri parses the result.
                string url3 = ImageURL + @"\" + localfolder + @"\" + ImageName;

                // The local folder is created on demand under the global image path.
                string path = GlobalData.GlobalVariables.DrugImagePath + @"\" + localfolder;

                if (!System.IO.Directory.Exists(path))
                {
                    System.IO.Directory.CreateDirectory(path);
                }

                string filename = path + @"\" + ImageName;
                // Forward slashes become backslashes, so a name such as "sub/x.jpg" lands in a
                // subfolder.
                filename = filename.Replace("/", @"\");
                // The trailing backslash keeps a sibling folder such as "Images2" from passing as
                // a prefix of "Images". A name like "..\x.jpg" resolves outside the folder and
                // returns false.
                string baseFolder = System.IO.Path.GetFullPath(path).TrimEnd('\\') + @"\";
                if (!System.IO.Path.GetFullPath(filename).StartsWith(baseFolder, StringComparison.OrdinalIgnoreCase))
                {
                    return false;
                }
                // Creates any subfolders that ImageName adds under the local folder.
                if (!System.IO.Directory.Exists(filename.Substring(0, filename.LastIndexOf(@"\"))))
                {
                    System.IO.Directory.CreateDirectory(filename.Substring(0, filename.LastIndexOf(@"\")));

                }
                // An existing file is never downloaded again, so a remote file changed under the
                // same name is not refreshed.
                if (System.IO.File.Exists(filename))
                {
                    return true;
                }
                Uri myUri = new Uri(url3);
                HttpWebRequest myHttpWebRequest = (HttpWebRequest)WebRequest.Create(myUri);
                // This first request is used only for ContentLength, which sizes the copy buffer;
                // the content is then fetched again with WebClient.
                HttpWebResponse myHttpWebResponse = (HttpWebResponse)myHttpWebRequest.GetResponse();
                myHttpWebResponse.Close();
                long length = myHttpWebResponse.ContentLength;
                using (WebClient wc = new WebClient())
                {
                    using (System.IO.Stream stream = wc.OpenRead(new Uri(url3)))
                    {
                        using (System.IO.Stream sw = new System.IO.FileStream(filename, System.IO.FileMode.Create, System.IO.FileAccess.Write, System.IO.FileShare.None))
                        {
                            int destlen = 0;

                            // When the server sends no length, ContentLength is -1, the allocation
                            // throws and the method returns false. A length of 0 gives an empty
                            // buffer, Read returns 0 at once, and an empty file is written.
                            byte[] b = new byte[length];
                            // Copies in buffer-sized chunks until Read returns 0, writing only the
                            // bytes actually read each time.
                            while ((destlen = stream.Read(b, 0, b.Length)) > 0)
                            {
                                sw.Write(b, 0, destlen);
                            }
                            sw.Close();
                        }
                        stream.Close();
                    }
                }
                return true;
            }
            catch
            {
                return false;
            }
        }

        private void button3_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Lays out a grid after binding and does nothing for an empty grid. A column name the grid
        /// lacks returns null, and setting a property on it throws; the catch shows that as an
        /// error, and the columns after it stay as they are.
        /// </summary>
        private void DgvWidthSetting(DataGridView dgvgrid, bool isawpprice)
        {
            try
            {
                if(dgvgrid.Rows.Count>0)
                {
                    if (isawpprice)
                    {
                        ClsGeneral.DgvSetting(dgvgrid, false, "AWPPrice", "SNo");

                        // Auto-sizing is turned off after DgvSetting so that the fixed widths
                        // below take effect.
                        dgvgrid.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.None;
                        dgvgrid.Columns["SNo"].Width = 30;
                        dgvgrid.Columns["DrugName"].Width = 400;
                        dgvgrid.Columns["NDC#"].Width = 100;
                        dgvgrid.Columns["AWPPrice"].Width = 100;
                        dgvgrid.Columns["UpdatedDate"].Width = 150;
                    }
                    else
                    {
                        ClsGeneral.DgvSetting(dgvgrid, false, "AWPPrice,DirectPrice", "SNo,Class");

                        dgvgrid.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.None;
                        dgvgrid.Columns["DrugId"].Visible = false;
                        dgvgrid.Columns["NDC#"].Width = 80;
                        dgvgrid.Columns["DrugName"].Width = 300;
                        dgvgrid.Columns["PkzSize"].Width = 80;
                        dgvgrid.Columns["Manufacturer"].Width = 300;
                        dgvgrid.Columns["DirectPrice"].Width = 80;
                        dgvgrid.Columns["AWPPrice"].Width = 80;
                        dgvgrid.Columns["Class"].Width = 50;
                        dgvgrid.Columns["TherapeuticClass"].Width = 100;
                        dgvgrid.Columns["Strength"].Width = 80;
                        dgvgrid.Columns["DosageForm"].Width = 50;
                        dgvgrid.Columns["Route"].Width = 50;
                        dgvgrid.Columns["GenericStatus"].Width = 80;

                        // Hidden columns stay bound, so ReteriveDrugFromMasterDB can still read
                        // them from the same table.
                        dgvgrid.Columns["ImagePath"].Visible = false;
                        dgvgrid.Columns["DrugImage"].Visible = false;
                        dgvgrid.Columns["Backid"].Visible = false;
                        dgvgrid.Columns["DrugImPrint"].Visible = false;
                        dgvgrid.Columns["DrugColour"].Visible = false;
                        dgvgrid.Columns["DrugShape"].Visible = false;
                        dgvgrid.Columns["DrugEducation"].Visible = false;
                        dgvgrid.Columns["DrugInteraction"].Visible = false;

                        dgvgrid.Columns["DrugImage"].Visible = false;

                        dgvgrid.Columns["AWPUpdatedDate"].Visible = false;
                        dgvgrid.Columns["DrugMcd_Price"].Visible = false;
                        dgvgrid.Columns["WholeSaleUpdatedDate"].Visible = false;
                        dgvgrid.Columns["RxIndicator"].Visible = false;

                        dgvgrid.Columns["Lexi_Drug_ID"].Visible = false;
                        dgvgrid.Columns["Lexi_Genproduct_ID"].Visible = false;
                        dgvgrid.Columns["MonoGraphImage"].Visible = false;
                        dgvgrid.Columns["MonographSpanish"].Visible = false;

                        dgvgrid.Columns["RxIndicator"].Visible = false;
                        dgvgrid.Columns["CreatedDate"].Visible = false;

                        dgvgrid.Columns["RecordStatus"].Visible = false;
                        dgvgrid.Columns["LastModified"].Visible = false;
                        dgvgrid.Columns["GenericCode"].Visible = false;

                    }
                }
                                 
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox("Error: " + ex.Message); 
            }
        }
        /// <summary>
        /// Sets up key navigation, then binds the grids for the chosen mode. A null dtChangeddata
        /// closes the form at once. In full mode the New grid is filled only when IsInsert is true;
        /// otherwise the Updated tab is selected. The finally always sets Start Updating from Flag,
        /// even after an error.
        /// </summary>
        private void AutomaticDrugUpdate_Load(object sender, EventArgs e)
        {
            try
            {
                Cursor = Cursors.WaitCursor;
                // The navigation order must exist before ProcessCmdKey reads CtrlNames.
                EnterChange();

                if (dtChangeddata == null)
                {
                    Cursor = Cursors.Arrow;
                    Close();
                    return;
                }
                if (!IsAWPPrice)
                {
                    if (IsInsert)
                    {
                        // A null dtNewData returns before the Updated grid is bound; the finally
                        // still sets the button state.
                        if (dtNewData == null)
                            return;

                        dgvNew.DataSource = dtNewData;
                        label3.Text = "Total Records # " + dtNewData.Rows.Count.ToString();
                        DgvWidthSetting(dgvNew, false);
                    }
                    else
                    {
                        tbNew.Hide();
                        TabUpdated.SelectedTab = tbUpdated;
                    }
                    if (dtChangeddata == null)
                        return;

                    dgvUpdated.DataSource = dtChangeddata;
                    // In this branch IsAWPPrice is false, so the full column layout is applied.
                    DgvWidthSetting(dgvUpdated, IsAWPPrice);
                    label4.Text = "Total Records # " + dtChangeddata.Rows.Count.ToString();
                }
                else
                {
                    tbNew.Hide();
                    TabUpdated.SelectedTab = tbUpdated;
                    dgvUpdated.DataSource = dtChangeddata;
                    DgvWidthSetting(dgvUpdated, IsAWPPrice);
                    label4.Text = "Total Records # " + dtChangeddata.Rows.Count.ToString();
                }
            }
            catch (Exception ex)
            {
                if (ex.Message.Contains("A network-related or instance-specific error occurred") || ex.Message == "Object reference not set to an instance of an object.")
                {
                    Validation.v.MsgBox("No Network/Internet connectivity found ..!!\r\n\r\nPlease contact your network administrator");
                }
                else
                {
                    Validation.v.MsgBox(ex.Message);
                    BLL.Errorlog.WriteError("NursingHome", "EzMarDataUpdate", ex.Message, ex);
                }
            }
            finally
            {
                Cursor = Cursors.Arrow;
                // ReadOnly users see the data but cannot start the update.
                if (Flag == "ReadOnly")
                {
                    button2.Enabled = false;
                }
                else
                {
                    button2.Enabled = true;
                }
            }
        }
        #region Enter To NevigateRxBilling
        /*******************************For forwardin/Backwards*********************************/
        string[] CtrlNames;
        /// <summary>
        /// Shared scratch result that each Find overwrites; obj_TextChanged's NumGARLADORCtrl
        /// branch reads whatever the last Find left here.
        /// </summary>
        System.Windows.Forms.Control[] Allctrls = null;
        /// <summary>
        /// For each name in CtrlNames, finds the control and attaches key and focus handlers chosen
        /// by exact type name. Names starting with btn or tab are skipped. TabStop is turned off on
        /// wired controls so that Tab handling goes through ProcessCmdKey.
        /// </summary>
        private void ChangeControlonEnter()
        {
            try
            {


                foreach (string str in CtrlNames)
                {
                    Allctrls = this.Controls.Find(str, true);
                    // A name that is not found leaves Allctrls empty. Indexing it throws, and the
                    // catch shows the message and stops wiring the remaining names.
                    if (Allctrls[0].Name.Substring(0, 3).ToLower().Trim() == "btn")
                    {
                        continue;
                    }
                    if (Allctrls[0].Name.Substring(0, 3).ToLower().Trim() == "tab")
                    {
                        continue;
                    }
                    if (Allctrls.Length == 1)
                    {
                        // Types are compared by full name, so a subclass of TextBox matches none
                        // of these branches.
                        if (Allctrls[0].GetType().ToString() == "System.Windows.Forms.TextBox")
                        {
                            ((TextBox)Allctrls[0]).TabStop = false;
                            ((TextBox)Allctrls[0]).KeyDown += new System.Windows.Forms.KeyEventHandler(this.obj_KeyDown);
                            ((TextBox)Allctrls[0]).CharacterCasing = CharacterCasing.Upper;
                            ((TextBox)Allctrls[0]).Enter += new System.EventHandler(this.obj_KeyDown_Enter);
                            ((TextBox)Allctrls[0]).Leave += new System.EventHandler(this.obj_KeyDown_Leave);

                        }
                        else if (Allctrls[0].GetType().ToString() == "System.Windows.Forms.ComboBox")
                        {
                            Allctrls[0].TabStop = false;
                            Allctrls[0].KeyDown += new System.Windows.Forms.KeyEventHandler(this.obj_KeyDown);

                            Allctrls[0].Enter += new System.EventHandler(this.obj_KeyDown_Enter);
                            Allctrls[0].Leave += new System.EventHandler(this.obj_KeyDown_Leave);

                        }
                        else if (Allctrls[0].GetType().ToString() == "System.Windows.Forms.MaskedTextBox")
                        {
                            Allctrls[0].TabStop = false;
                            Allctrls[0].KeyDown += new System.Windows.Forms.KeyEventHandler(this.obj_KeyDown);

                            Allctrls[0].Enter += new System.EventHandler(this.obj_KeyDown_Enter);
                            Allctrls[0].Leave += new System.EventHandler(this.obj_KeyDown_Leave);

                        }
                        else if (Allctrls[0].GetType().ToString() == "GARLADOR.Controls.SearchCombo")
                        {
                            ((Controls.SearchCombo)Allctrls[0]).TextBox1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.obj_KeyDown);

                            ((Controls.SearchCombo)Allctrls[0]).TextBox1.TabStop = false;
                            ((Controls.SearchCombo)Allctrls[0]).TextBox1.CharacterCasing = CharacterCasing.Upper;
                        }
                        else if (Allctrls[0].GetType().ToString() == "GARLADOR.Controls.NumGARLADORCtrl")
                        {
                            ((Controls.NumGARLADORCtrl)Allctrls[0]).textBox1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.obj_KeyDown);
                            ((Controls.NumGARLADORCtrl)Allctrls[0]).textBox1.TabStop = false;
                        }
                        else if (Allctrls[0].GetType().ToString() == "System.Windows.Forms.DateTimePicker")
                        {
                            Allctrls[0].KeyDown += new System.Windows.Forms.KeyEventHandler(this.obj_KeyDown);
                            Allctrls[0].TabStop = false;
                        }
                        else if (Allctrls[0].GetType().ToString() == "System.Windows.Forms.CheckBox")
                        {
                            Allctrls[0].KeyDown += new System.Windows.Forms.KeyEventHandler(this.obj_KeyDown);
                            Allctrls[0].TabStop = false;
                        }
                        else if (Allctrls[0].GetType().ToString() == "GARLADOR.Date")
                        {
                            ((Date)Allctrls[0]).KeyDown += new System.Windows.Forms.KeyEventHandler(this.obj_KeyDown);
                            ((Date)Allctrls[0]).TabStop = false;
                        }
                    }

                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                BLL.Errorlog.WriteError("TransferRx", "ChangeControlonEnter", ex.Message, ex);
            }
        }

        /// <summary>
        /// Highlights the control that just received focus, found again by name.
        /// </summary>
        private void obj_KeyDown_Enter(object sender, EventArgs e)
        {
            Allctrls = this.Controls.Find(((Control)sender).Name, true);
            if (Allctrls.Length > 0)
                ClsGeneral.setctrlbackcoloronCurrentControl(Allctrls[0]);
        }

        /// <summary>
        /// Restores the normal colour when focus leaves.
        /// </summary>
        private void obj_KeyDown_Leave(object sender, EventArgs e)
        {
            Allctrls = this.Controls.Find(((Control)sender).Name, true);
            if (Allctrls.Length > 0)
                ClsGeneral.setctrlbackcoloronControl(Allctrls[0]);
        }

        /// <summary>
        /// Moves focus indirectly: it raises a simulated Return on the named control, or on the
        /// inner text box of a composite control, and obj_KeyDown then focuses the entry after it
        /// in CtrlNames. A name that matches no branch does nothing.
        /// </summary>
        private void SetFocus(string str)
        {
            try
            {
                Allctrls = this.Controls.Find(str, true);
                // Name prefixes are checked before the type, so buttons and tab pages named btn or
                // tab are handled the same way.
                if (Allctrls[0].Name.Substring(0, 3).ToLower().Trim() == "btn")
                {
                    this.obj_KeyDown(Allctrls[0], new KeyEventArgs(Keys.Return));
                    return;
                }
                if (Allctrls[0].Name.Substring(0, 3).ToLower().Trim() == "tab")
                {
                    this.obj_KeyDown(Allctrls[0], new KeyEventArgs(Keys.Return));
                    return;
                }
                if (Allctrls[0].GetType().ToString() == "System.Windows.Forms.TextBox")
                {
                    this.obj_KeyDown(Allctrls[0], new KeyEventArgs(Keys.Return));
                    return;
                }
                if (Allctrls[0].GetType().ToString() == "System.Windows.Forms.ComboBox")
                {
                    this.obj_KeyDown(Allctrls[0], new KeyEventArgs(Keys.Return));
                    return;
                }
                if (Allctrls[0].GetType().ToString() == "System.Windows.Forms.MaskedTextBox")
                {
                    this.obj_KeyDown(Allctrls[0], new KeyEventArgs(Keys.Return));
                    return;
                }
                if (Allctrls[0].GetType().ToString() == "GARLADOR.Controls.SearchCombo")
                {
                    this.obj_KeyDown(((Controls.SearchCombo)Allctrls[0]).TextBox1, new KeyEventArgs(Keys.Return));
                    return;
                }
                if (Allctrls[0].GetType().ToString() == "GARLADOR.Controls.NumGARLADORCtrl")
                {
                    this.obj_KeyDown(((Controls.NumGARLADORCtrl)Allctrls[0]).textBox1, new KeyEventArgs(Keys.Return));
                    return;
                }
                if (Allctrls[0].GetType().ToString() == "System.Windows.Forms.DateTimePicker")
                {
                    this.obj_KeyDown(Allctrls[0], new KeyEventArgs(Keys.Return));
                    return;
                }
                if (Allctrls[0].GetType().ToString() == "System.Windows.Forms.CheckBox")
                {
                    this.obj_KeyDown(Allctrls[0], new KeyEventArgs(Keys.Return));
                    return;
                }
                if (Allctrls[0].GetType().ToString() == "GARLADOR.Date")
                {
                    obj_KeyDown(((Date)Allctrls[0]), new KeyEventArgs(Keys.Return));
                    return;
                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                BLL.Errorlog.WriteError("TransferRx", "SetFocus", ex.Message, ex);
            }
        }

        /// <summary>
        /// Handles Tab, Shift+Tab and Escape on key-down (0x100) and system-key-down (0x104)
        /// messages. Tab on the last entry wraps to the first. Shift+Tab walks back through
        /// visible, enabled entries. Both return true even when the active control is not in
        /// CtrlNames, so Tab is consumed and focus stays put. Escape closes the form.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            int i = 0;
            int si = 0;
            if (msg.Msg == 0x100 | msg.Msg == 0x104)
            {

                // Keys is a flags enum, so Shift+Tab prints as "Tab, Shift", while Ctrl+Tab prints
                // as "Tab, Control" and matches neither branch.
                if (keyData.ToString().Trim() == "Tab, Shift")
                {
                    i = 0;
                    foreach (string str in CtrlNames)
                    {
                        if (this.ActiveControl != null && str.Equals(this.ActiveControl.Name))
                        {
                            // Example with button2 and button3: on button3 (index 1) the previous
                            // entry is visible, so -1 comes back and button2 is focused directly.
                            // On button2 (index 0), -2 comes back and focus wraps to button3.
                            si = this.findPreviouscontrolIndex(i);
                            if (si == -1)
                            {
                                ClsGeneral.setctrlfocus(this.Controls.Find(CtrlNames[0], true)[0]);
                            }
                            else if (si > -2)
                            {
                                // SetFocus on index si raises Return there, which lands on entry
                                // si+1, the usable previous control.
                                SetFocus(CtrlNames[si]);
                            }
                            else
                            {
                                ClsGeneral.setctrlfocus(this.Controls.Find(CtrlNames[CtrlNames.Length - 1], true)[0]);
                            }
                            return true;
                        }
                        i++;
                    }
                    return true;
                }
                if (keyData.ToString().Trim() == "Tab")
                {

                    i = 0;
                    foreach (string str in CtrlNames)
                    {
                        if (this.ActiveControl != null && str.Equals(this.ActiveControl.Name))
                        {
                            // On the last entry, i - (Length - 1) is 0, so focus wraps to the
                            // first name.
                            if (i == CtrlNames.Length - 1)
                            {
                                ClsGeneral.setctrlfocus(this.Controls.Find(CtrlNames[i - (CtrlNames.Length - 1)], true)[0]);
                                return true;
                            }
                            // SetFocus on the current entry raises Return on it, which moves focus
                            // to the next entry.
                            this.SetFocus(CtrlNames[i]);
                            return true;
                        }
                        i++;

                    }
                    return true;
                }
                if (keyData.ToString().Trim() == "Escape")
                {
                    // With the control box turned off, Escape and Cancel are the ways to close the
                    // form before an update finishes.
                    Close();
                    return true;
                }
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }
        /// <summary>
        /// Returns one less than the target index, because SetFocus on an entry moves to the entry
        /// after it. It returns -1 when the target is the first entry and -2 at index 0 to mean
        /// wrap to the end. Hidden or disabled entries are skipped by recursion. A tab page entry
        /// also steps its TabControl back one tab before the walk continues.
        /// </summary>
        private int findPreviouscontrolIndex(int currentIndex)
        {
            if (currentIndex == 0)
            {
                return currentIndex - 2;
            }
            else
            {
                Allctrls = this.Controls.Find(CtrlNames[currentIndex - 1], true);
                if (Allctrls[0].Visible && Allctrls[0].Enabled)
                {
                    if (Allctrls[0].GetType().ToString() == "System.Windows.Forms.TabPage")
                    {
                        // Only steps back when a previous tab exists, so the first tab stays
                        // selected.
                        if (((TabControl)((TabPage)Allctrls[0]).Parent).SelectedIndex > 0)
                        {
                            ((TabControl)((TabPage)Allctrls[0]).Parent).SelectedIndex = ((TabControl)((TabPage)Allctrls[0]).Parent).SelectedIndex - 1;
                        }


                        return this.findPreviouscontrolIndex(currentIndex - 1);
                    }
                    else
                    {
                        return currentIndex - 2;
                    }
                }
                else
                {
                    return this.findPreviouscontrolIndex(currentIndex - 1);
                }
            }
        }
        /// <summary>
        /// Upper-cases the typed text and puts the caret at the end, so typing continues after the
        /// last character.
        /// </summary>
        private void obj_TextChanged(object sender, EventArgs e)
        {
            try
            {


                if (sender.GetType().ToString() == "System.Windows.Forms.TextBox")
                {
                    ((TextBox)sender).Text = ((TextBox)sender).Text.ToUpper();
                    ((TextBox)sender).Select(((TextBox)sender).Text.Length, 0);
                }
                else if (sender.GetType().ToString() == "System.Windows.Forms.MaskedTextBox")
                {
                    ((MaskedTextBox)sender).Text = ((MaskedTextBox)sender).Text.ToUpper();
                    ((MaskedTextBox)sender).Select(((MaskedTextBox)sender).Text.Length, 0);
                }
                else if (sender.GetType().ToString() == "GARLADOR.Controls.SearchCombo")
                {
                    ((Controls.SearchCombo)sender).TextBox1.Text = ((Controls.SearchCombo)sender).TextBox1.Text.ToUpper();
                    ((Controls.SearchCombo)sender).TextBox1.Select(((Controls.SearchCombo)sender).TextBox1.Text.Length, 0);
                }
                else if (sender.GetType().ToString() == "GARLADOR.Controls.NumGARLADORCtrl")
                {
                    ((Controls.NumGARLADORCtrl)Allctrls[0]).textBox1.Text = ((Controls.NumGARLADORCtrl)Allctrls[0]).textBox1.Text.ToUpper();
                    ((Controls.NumGARLADORCtrl)Allctrls[0]).textBox1.Select(((Controls.NumGARLADORCtrl)Allctrls[0]).textBox1.Text.Length, 0);
                }
            }
            catch (Exception ex)
            {
                BLL.Errorlog.WriteError("TransferRx", "obj_TextChanged", ex.Message, ex);

                Validation.v.MsgBox(ex.Message);
            }
        }
        /// <summary>
        /// Finds CurrentCtrl in CtrlNames and focuses the next entry when it is visible and
        /// enabled. A hidden or disabled next entry becomes the new CurrentCtrl, so a later pass of
        /// the loop checks the entry after it. For example, in a, b, c starting at a with b hidden,
        /// c gets focus. At the last entry nothing happens.
        /// </summary>
        private void GetFocusOnNextControl(string CurrentCtrl)
        {
            try
            {
                int Cindex = 0;
                int NextControl = 0;

                foreach (string str in CtrlNames)
                {

                    if (str == CurrentCtrl)
                    {
                        NextControl = Cindex + 1;
                        if (CtrlNames.Length <= NextControl)
                            return;

                        Allctrls = this.Controls.Find(CtrlNames[NextControl], true);
                        // When the next name contains "tb", CurrentCtrl is left unchanged, so no
                        // later entry matches and focus stays where it is.
                        if (Allctrls[0].Name.Contains("tb"))
                        {
                            continue;
                        }
                        while (true)
                        {
                            NextControl++;

                            if (Allctrls[0].Visible && Allctrls[0].Enabled)
                            {
                                if (Allctrls.Length == 1)
                                {

                                    ClsGeneral.setctrlfocus(Allctrls[0]);
                                    return;
                                }
                            }
                            else
                            {
                                // Treats the hidden entry as current so that the outer loop moves
                                // on to the entry that follows it.
                                CurrentCtrl = Allctrls[0].Name;
                                break;
                            }
                        }

                    }

                    Cindex++;
                }
            }
            catch (Exception ex)
            {

                BLL.Errorlog.WriteError("TransferRx", "GetFocusOnNextControl", ex.Message, ex);
                Validation.v.MsgBox(ex.Message);

            }
        }

        /// <summary>
        /// Reacts only to Return. For a composite control the parent's name is used as the position
        /// in CtrlNames. A SearchCombo moves focus on only while its SetCtr is hidden.
        /// </summary>
        private void obj_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {

                    if (sender.GetType().ToString() == "GARLADOR.AutoCompleteTextBox")
                    {
                        this.GetFocusOnNextControl(((AutoCompleteTextBox)sender).Parent.Name);

                    }
                    if (((Control)sender).Parent.GetType().ToString() == "GARLADOR.Controls.NumGARLADORCtrl")
                    {
                        this.GetFocusOnNextControl(((Control)sender).Parent.Name);
                    }
                    else if (((Control)sender).Parent.GetType().ToString() == "GARLADOR.Controls.SearchCombo")
                    {
                        if (((Controls.SearchCombo)((Control)sender).Parent).SetCtr.Visible == false)
                        {
                            this.GetFocusOnNextControl(((Control)sender).Parent.Name);
                        }
                    }

                    else
                    {
                        this.GetFocusOnNextControl(((Control)sender).Name);
                    }

                }

            }
            catch (Exception ex)
            {
                BLL.Errorlog.WriteError("TransferRx", "obj_KeyDown", ex.Message, ex);
                Validation.v.MsgBox(ex.Message);
            }
        }


        /**********************************************************************************************/
        #endregion

        private void EnterChange()
        {
            try
            {
                // Navigation order: Start Updating, then Cancel.
                CtrlNames = new string[]{ "button2", "button3"};
                ChangeControlonEnter();


            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                BLL.Errorlog.WriteError("Help", "EnterChange", ex.Message, ex);
            }
        }

        private void btnSave_Leave(object sender, EventArgs e)
        {
            // Keyboard focus leaving reuses the mouse-leave styling.
            btnSave_MouseLeave(sender, e);
        }

        private void btnSave_MouseEnter(object sender, EventArgs e)
        {
            // Hover styling for the button under the mouse.
            ClsGeneral.MouseHoverSelect((Button)sender);
        }

        private void btnSave_MouseLeave(object sender, EventArgs e)
        {
            // Restores the look that matches the button's current Enabled state, so a disabled
            // Start Updating stays greyed after hover.
            ClsGeneral.EnabledButton(new Button[] { (Button)sender }, ((Button)sender).Enabled);
        }

        private void btnSave_Enter(object sender, EventArgs e)
        {
            // Keyboard focus entering reuses the hover styling.
            btnSave_MouseEnter(sender, e);
        }

        /// <summary>
        /// Stays null unless components are added to it, so Dispose only disposes it when it
        /// exists.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout: a progress bar and a two-tab grid panel on top, a button panel below.
        /// Start Updating and Cancel get their click handlers and Load is hooked here. The border
        /// is fixed and the control box is off.
        /// </summary>
        private void InitializeComponent()
        {
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.groupBox1 = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.TabUpdated = new System.Windows.Forms.TabControl();
            this.tbNew = new System.Windows.Forms.TabPage();
            this.label3 = new System.Windows.Forms.Label();
            this.dgvNew = new System.Windows.Forms.DataGridView();
            this.tbUpdated = new System.Windows.Forms.TabPage();
            this.label4 = new System.Windows.Forms.Label();
            this.dgvUpdated = new System.Windows.Forms.DataGridView();
            this.label2 = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.Panel();
            this.button3 = new System.Windows.Forms.Button();
            this.button2 = new System.Windows.Forms.Button();
            this.groupBox1.SuspendLayout();
            this.TabUpdated.SuspendLayout();
            this.tbNew.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvNew)).BeginInit();
            this.tbUpdated.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvUpdated)).BeginInit();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // progressBar1
            // 
            this.progressBar1.Location = new System.Drawing.Point(61, 506);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(881, 30);
            this.progressBar1.TabIndex = 9;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.TabUpdated);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.progressBar1);
            this.groupBox1.Location = new System.Drawing.Point(9, 10);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(949, 542);
            this.groupBox1.TabIndex = 12;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.DodgerBlue;
            this.label1.Location = new System.Drawing.Point(380, 7);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(189, 17);
            this.label1.TabIndex = 14;
            this.label1.Text = "Drug AutoMatic Updation";
            // 
            // TabUpdated
            // 
            this.TabUpdated.Controls.Add(this.tbNew);
            this.TabUpdated.Controls.Add(this.tbUpdated);
            this.TabUpdated.Location = new System.Drawing.Point(3, 8);
            this.TabUpdated.Name = "TabUpdated";
            this.TabUpdated.SelectedIndex = 0;
            this.TabUpdated.Size = new System.Drawing.Size(943, 491);
            this.TabUpdated.TabIndex = 13;
            // 
            // tbNew
            // 
            this.tbNew.Controls.Add(this.label3);
            this.tbNew.Controls.Add(this.dgvNew);
            this.tbNew.Location = new System.Drawing.Point(4, 22);
            this.tbNew.Name = "tbNew";
            this.tbNew.Padding = new System.Windows.Forms.Padding(3);
            this.tbNew.Size = new System.Drawing.Size(935, 465);
            this.tbNew.TabIndex = 0;
            this.tbNew.Text = "New Record";
            this.tbNew.UseVisualStyleBackColor = true;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(4, 8);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(91, 13);
            this.label3.TabIndex = 14;
            this.label3.Text = "No of Records : 0";
            // 
            // dgvNew
            // 
            this.dgvNew.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvNew.Location = new System.Drawing.Point(3, 29);
            this.dgvNew.Name = "dgvNew";
            this.dgvNew.Size = new System.Drawing.Size(926, 432);
            this.dgvNew.TabIndex = 12;
            // 
            // tbUpdated
            // 
            this.tbUpdated.Controls.Add(this.label4);
            this.tbUpdated.Controls.Add(this.dgvUpdated);
            this.tbUpdated.Location = new System.Drawing.Point(4, 22);
            this.tbUpdated.Name = "tbUpdated";
            this.tbUpdated.Padding = new System.Windows.Forms.Padding(3);
            this.tbUpdated.Size = new System.Drawing.Size(935, 465);
            this.tbUpdated.TabIndex = 1;
            this.tbUpdated.Text = "Updated Drugs";
            this.tbUpdated.UseVisualStyleBackColor = true;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(4, 7);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(91, 13);
            this.label4.TabIndex = 14;
            this.label4.Text = "No of Records : 0";
            // 
            // dgvUpdated
            // 
            this.dgvUpdated.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvUpdated.Location = new System.Drawing.Point(3, 26);
            this.dgvUpdated.Name = "dgvUpdated";
            this.dgvUpdated.Size = new System.Drawing.Size(926, 434);
            this.dgvUpdated.TabIndex = 13;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(8, 514);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(48, 13);
            this.label2.TabIndex = 12;
            this.label2.Text = "Progress";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.button3);
            this.groupBox2.Controls.Add(this.button2);
            this.groupBox2.Location = new System.Drawing.Point(10, 561);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(949, 42);
            this.groupBox2.TabIndex = 13;
            // 
            // button3
            // 
            this.button3.Location = new System.Drawing.Point(479, 10);
            this.button3.Name = "button3";
            this.button3.Size = new System.Drawing.Size(151, 23);
            this.button3.TabIndex = 1;
            this.button3.Text = "&Cancel";
            this.button3.UseVisualStyleBackColor = true;
            this.button3.Click += new System.EventHandler(this.button3_Click);
            // 
            // button2
            // 
            this.button2.Location = new System.Drawing.Point(319, 10);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(154, 23);
            this.button2.TabIndex = 0;
            this.button2.Text = "Start Updating";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // AutomaticDrugUpdate
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(968, 610);
            this.ControlBox = false;
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Name = "AutomaticDrugUpdate";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Load += new System.EventHandler(this.AutomaticDrugUpdate_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.TabUpdated.ResumeLayout(false);
            this.tbNew.ResumeLayout(false);
            this.tbNew.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvNew)).EndInit();
            this.tbUpdated.ResumeLayout(false);
            this.tbUpdated.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvUpdated)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        /// <summary>
        /// Shared by the price loop, ReteriveDrugFromMasterDB and UpdateLocalDbSecondaryTables;
        /// each one sets its own maximum.
        /// </summary>
        private System.Windows.Forms.ProgressBar progressBar1;
        private System.Windows.Forms.Panel groupBox1;
        private System.Windows.Forms.Panel groupBox2;
        private System.Windows.Forms.Button button3;
        /// <summary>
        /// Start Updating; Load disables it for ReadOnly users.
        /// </summary>
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        /// <summary>
        /// Bound to dtNewData when IsInsert is true.
        /// </summary>
        private System.Windows.Forms.DataGridView dgvNew;
        private System.Windows.Forms.Label label4;
        /// <summary>
        /// Bound to dtChangeddata in both modes.
        /// </summary>
        private System.Windows.Forms.DataGridView dgvUpdated;
        public System.Windows.Forms.TabControl TabUpdated;
        public System.Windows.Forms.TabPage tbNew;
        public System.Windows.Forms.TabPage tbUpdated;
        private System.Windows.Forms.Label label1;
    }
}
