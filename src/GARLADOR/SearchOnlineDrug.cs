/*
 * Searches a remote drug master list and copies the rows the user picks into the local
 * Temp_RX_Drug table for editing. GetData builds a LIKE query, encodes it, sends it through the
 * BelmeRix.Selnoraonline web service and binds the returned table to DgvSearch, numbering rows
 * with SNo. The user ticks rows in the Select column. GetImport then reads the ticked GPI and SNo
 * values and matches each back to the search table. It either reopens an existing temp row or
 * calls InsertDrug, which writes the row, downloads its images and returns the new RecordID for
 * GetOpenDrug. The search table and the matched rows live in fields shared across these steps, so
 * GetData must run before GetImport.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.ServiceModel;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using GARLADOR.BLL;

namespace GARLADOR
{
    public partial class SearchOnlineDrug : Form
    {
        #region "Initialization"

        /// <summary>
        /// Rights level returned by ClsGeneral.GetUserRights; CheckUserRights only lets the form
        /// open when it is "FullAccess" or "ReadOnly".
        /// </summary>
        public string Flag = "";
        /// <summary>
        /// Last table returned by the web search; GetImport matches the ticked grid rows back
        /// against it by GPI and SNo.
        /// </summary>
        DataTable DtDrug = null;
        string strChked = string.Empty;
        #endregion

        #region "constructor"
        /// <summary>
        /// When "1", the form is hosted inside a ProcessRx parent: GetOpenDrug loads the drug
        /// editor there, GetImport stops after the first entry, and SearchOnlineDrug_Enter closes
        /// the form once a drug is imported.
        /// </summary>
        public string FromRx = "0";
        string DrugID = "";

        /// <summary>
        /// Reused for two lookups in GetImport: first against RX_Drug, then against Temp_RX_Drug;
        /// only the second result is read for a RecordId.
        /// </summary>
        DataTable DtChkNDC = null;
        /// <summary>
        /// Holds the single-cell result of the insert in InsertDrug, whose batch ends with
        /// scope_identity(), so cell [0][0] is the new temp RecordID.
        /// </summary>
        DataTable DtDrugID = null;
        /// <summary>
        /// Temp row id produced by InsertDrug; GetImport clears it back to "" after each drug is
        /// opened.
        /// </summary>
        public string NewRecordId = "";
        /// <summary>
        /// Generic_Product_Identifier of the last drug opened by GetImport; reset to "" at the
        /// start of every import.
        /// </summary>
        public string LastNDCAdded = "";
        /// <summary>
        /// Set to true when the popup drug editor reports "Save", and back to false when the form
        /// is cancelled.
        /// </summary>
        public bool IsYesClicked = false;

        /// <summary>
        /// Runs the rights check before building controls, so a user without access never gets
        /// InitializeComponent. The outcome is kept in Tag, which stays on the instance even though
        /// Close is called.
        /// </summary>
        public SearchOnlineDrug()
        {
            try
            {
                // Tag is set to the bool from CheckUserRights, so the cast on the next line always
                // succeeds.
                this.Tag = CheckUserRights();
                if ((bool)this.Tag == false)
                {
                    this.Close();
                }
                else
                {
                    InitializeComponent();
                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("SearchOnlineDrug", "SearchOnlineDrug", ex.Message, ex);

            }
        }

        /// <summary>
        /// Returns true only for the two accepted rights strings; any other value, or an exception
        /// from the lookup, shows a message and returns false.
        /// </summary>
        private bool CheckUserRights()
        {
            try
            {
                Flag = ClsGeneral.GetUserRights("231");
                if (Flag != "FullAccess" && Flag != "ReadOnly")
                {
                    Validation.v.MsgBox("You are not Authorized. \n\r Please contact your Administrator");
                    return false;
                }
                return true;
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("ProcessRx", "CheckUserRights", ex.Message, ex);
                Validation.v.MsgBox(ex.Message);
                return false;
            }
        }
        #endregion
        /// <summary>
        /// Scratch result of Controls.Find, overwritten on every focus change by the two highlight
        /// handlers below.
        /// </summary>
        Control[] Allctrls;

        /// <summary>
        /// Turns the given form into a fixed, centred, non-resizable dialog with no control box.
        /// KeyPreview lets a form-level KeyDown handler, such as the Escape handling here, see keys
        /// before the focused control does.
        /// </summary>
        public void FormSetting(Form obj)
        {
            try
            {
                obj.ControlBox = false;
                obj.KeyPreview = true;
                obj.WindowState = FormWindowState.Normal;
                obj.MaximizeBox = false;
                obj.MinimizeBox = false;
                obj.FormBorderStyle = FormBorderStyle.FixedSingle;
                obj.ShowInTaskbar = false;
                obj.StartPosition = FormStartPosition.CenterScreen;

            }
            catch (Exception ex)
            {
                Errorlog.WriteError("SearchOnlineDrug", "FormSetting", ex.Message, ex);
                Validation.v.MsgBox(ex.Message);
            }
        }

        /// <summary>
        /// Shared Enter handler for the text boxes. It looks the sender up by name through all
        /// nested containers and gives the first match the current-control back colour. A sender
        /// whose name is not found is ignored.
        /// </summary>
        private void obj_KeyDown_Enter(object sender, EventArgs e)
        {
            Allctrls = this.Controls.Find(((Control)(sender)).Name, true);
            if (Allctrls.Length > 0) ClsGeneral.setctrlbackcoloronCurrentControl(Allctrls[0]);
        }
        /// <summary>
        /// Counterpart of obj_KeyDown_Enter: restores the normal back colour when focus leaves a
        /// text box.
        /// </summary>
        private void obj_KeyDown_Leave(object sender, EventArgs e)
        {
            Allctrls = this.Controls.Find(((Control)(sender)).Name, true);
            if (Allctrls.Length > 0) ClsGeneral.setctrlbackcoloronControl(Allctrls[0]);
        }

        /// <summary>
        /// Puts focus in the drug name box, hides the SNo finder until a search returns rows, and
        /// resets the global import flag that SearchOnlineDrug_Enter checks.
        /// </summary>
        private void SearchOnlineDrug_Load(object sender, EventArgs e)
        {
            try
            {
                txtDrugName.Focus();
                txtDrugName.Select();
                txtSNo.Visible = false;
                label3.Visible = false;                
                GlobalData.GlobalVariables.IsDrugImported = false;
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("SearchOnlineDrug", "SearchOnlineDrug_Load", ex.Message, ex);
            }
            finally
            {

                // Runs even if the steps above fail, so the box is always prefilled from the
                // global drug name passed in by the caller.
                txtDrugName.Text = GlobalData.GlobalVariables.Drug_Name;
            }
        }

        /// <summary>
        /// Runs one search and binds its results. Empty input, a missing Pos_OtherSetting row, or a
        /// missing module config row each end the method early. On success the SNo box is shown and
        /// focused so rows can be ticked by number. All errors are handled here, and the row count
        /// label is refreshed in every case.
        /// </summary>
        private void GetData()
        {
            try
            {
                if (txtDrugName.Text.Trim() != "" && txtDrugName.Text.Trim() != null)
                {
                    // The search only proceeds when Pos_OtherSetting has at least one row; with
                    // none it returns silently without a message.
                    DataTable dtsetting = DB.GetData("select licenceConnstring from Pos_OtherSetting");
                    if (dtsetting.Rows.Count > 0)
                    {

                        string conStr = dtsetting.Rows[0]["licenceConnstring"].ToString();
                        BelmeRix.Selnoraonline.SelnoRaWebService GARLADORServiceRef=new BelmeRix.Selnoraonline.SelnoRaWebService();
                        // Web service credentials are read from mModuleConfig only while the
                        // global username is empty, so later searches and
                        // LexiUpdateGenericIngediant reuse the cached values. The username comes
                        // from the servicestimeinterval column and the password from otherInfo.
                        if (GlobalData.GlobalVariables.GARLADORWebServiceUsername == "")
                        {
                            DataTable dtModuleDetails = DB.GetData("select * from mModuleConfig where ModuleName = 'SelnoRaWebService'");
                            if (dtModuleDetails.Rows.Count > 0)
                            {
                                GlobalData.GlobalVariables.GARLADORWebServiceUsername = dtModuleDetails.Rows[0]["servicestimeinterval"].ToString();
                                GlobalData.GlobalVariables.GARLADORWebServicePassword = dtModuleDetails.Rows[0]["otherInfo"].ToString();

                            }
                            else
                            {
                                Validation.v.MsgBox("No Row found ins mModuleConfig Table");
                                return;
                            }

                        }

                        // The search term is matched three ways: against DrugName as typed, and
                        // against GPI and DIN with hyphens removed on both sides. For example,
                        // input "AB-12" (already uppercased by the text box) gives DrugName like
                        // '%AB-12%' and GPI/DIN like '%AB12%'. Quotes are doubled, and the whole
                        // statement passes through ClsGeneral.EncodePassword before it is sent
                        // with the cached credentials. Row_Number ordered by DrugName supplies the
                        // SNo column that GetImport later uses to tell apart rows sharing a GPI.
                        DtDrug = GARLADORServiceRef.GetRetailData(ClsGeneral.EncodePassword("select Row_Number() over(order by DrugName) as 'SNo', * from masterdrugdb  Where DrugName like '%" + txtDrugName.Text.Trim().Replace("'", "''") + "%' or  Replace(Generic_Product_Identifier,'-','') like '%" + txtDrugName.Text.Replace("-","").Trim().Replace("'", "''") + "%' or  Replace(DIN,'-','') like '%" + txtDrugName.Text.Replace("-", "").Trim().Replace("'", "''") + "%'"), GlobalData.GlobalVariables.GARLADORWebServiceUsername, GlobalData.GlobalVariables.GARLADORWebServicePassword);


                        // A null table from the service throws a NullReferenceException here,
                        // which the catch below reports as a connectivity problem.
                        if (DtDrug.Rows.Count > 0)
                        {
                            txtSNo.Visible = true;
                            label3.Visible = true;
                            DgvSearch.DataSource = DtDrug;
                            DgvWidthSetting();

                        }
                        else
                        {
                            Validation.v.MsgBox("Drug not found");
                            txtDrugName.Focus();
                            txtDrugName.SelectAll();
                            txtSNo.Visible = false;
                            label3.Visible = false;
                            return;
                        }
                    }
                    else
                    {
                        return;
                    }
                    // Reached only after rows were bound; focus moves to the cleared SNo box for
                    // keyboard selection.
                    txtSNo.Text = "";
                    txtSNo.Focus();
                    txtSNo.SelectAll();
                }
                else
                {
                    Validation.v.MsgBox("Enter Drug Name or DIN");
                    txtDrugName.Focus();
                    txtDrugName.SelectAll();
                    txtSNo.Visible = false;
                    label3.Visible = false;
                    return;
                }
            }
            catch (Exception ex)
            {
                // Connection failures and null references are both shown as a network message and
                // are not written to the error log; every other error is shown and logged.
                if (ex.Message.Contains("A network-related or instance-specific error occurred") || ex.Message == "Object reference not set to an instance of an object.")
                {
                    Validation.v.MsgBox("No Network/Internet connectivity found ..!!\r\n\r\nPlease contact your network administrator");
                }
                else
                {
                    Validation.v.MsgBox(ex.Message);
                    Errorlog.WriteError("NursingHome", "EzMarDataUpdate", ex.Message, ex);
                }
            }
            finally
            {
                // Runs on every path, including early returns, so the label always reflects
                // whatever rows the grid currently holds.
                label2.Text = "Total Records # " + DgvSearch.Rows.Count.ToString();
            }

        }

        /// <summary>
        /// Shows a wait cursor for the duration of the search and always restores the arrow cursor,
        /// even when GetData returns early.
        /// </summary>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                GetData();
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("SearchOnlineDrug", "btnSearch_Click", ex.Message, ex);
            }
            finally
            {
                this.Cursor = Cursors.Arrow;

            }
        }

        /// <summary>
        /// Locks every column from index 1 onward. Column 0 is left editable, because the
        /// select-all buttons and the import logic treat it as the tickable Select column.
        /// </summary>
        void onlyread()
        {
            try
            {
                for (int i = 1; i < DgvSearch.Columns.Count; i++)
                {
                    DgvSearch.Columns[i].ReadOnly = true;
                }

            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("SearchOnlineDrug", "onlyread", ex.Message, ex);

            }
        }

        /// <summary>
        /// Applies ClsGeneral.DgvSetting and then refers to many result columns by name. If any
        /// named column is missing from the returned table, the indexer throws, the rest of the
        /// settings are skipped and only a message is shown. The grid stays editable as a whole so
        /// that Select can be ticked, and onlyread then locks the data columns.
        /// </summary>
        private void DgvWidthSetting()
        {
            try
            {
                // The code below expects this call to leave "Select" and "SNo" columns on the
                // grid, since both are sized here by name.
                ClsGeneral.DgvSetting(this.DgvSearch, true, "AWPPrice,DirectPrice", "Select,packdesc,SNo,Class");
                DgvSearch.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.None;
                DgvSearch.ReadOnly = false;
                DgvSearch.Columns["Select"].Width = 25;
                DgvSearch.Columns["Select"].HeaderText = "";

                DgvSearch.Columns["SNo"].Width = 30;
                DgvSearch.Columns["SNo"].HeaderText = "";

                DgvSearch.Columns["RecordID"].Visible = false;
                DgvSearch.Columns["DIN"].Width = 60;
                DgvSearch.Columns["GPPC_Suffix_Code"].Width = 60;
                DgvSearch.Columns["GPPC_Suffix_Code"].HeaderText = "GPPC";

                DgvSearch.Columns["Generic_Product_Identifier"].Width = 60;
                DgvSearch.Columns["Generic_Product_Identifier"].HeaderText = "GPI";
                
                DgvSearch.Columns["DrugName"].Width = 140;
                DgvSearch.Columns["DrugName_Abbr"].Visible = false;
                
                DgvSearch.Columns["Mfg"].Width = 120;
                DgvSearch.Columns["Mfg_Abbr"].Visible = false;

                DgvSearch.Columns["DrugType"].Width = 70;
                DgvSearch.Columns["Strength"].Width = 70;
                DgvSearch.Columns["Dosage"].Visible = false;
                DgvSearch.Columns["Dosage_Form"].Width = 100;

                DgvSearch.Columns["Package_Size"].Width = 100;
                DgvSearch.Columns["Package_Size"].HeaderText = "PkgSize";

                DgvSearch.Columns["Package_Quantity"].Width = 100;
                DgvSearch.Columns["Package_Quantity"].HeaderText = "PkgQty";

                DgvSearch.Columns["Total_Package_Quantity"].Width = 100;
                DgvSearch.Columns["Total_Package_Quantity"].HeaderText = "TotalPkgQty";

                DgvSearch.Columns["UOM"].Width = 100;
                DgvSearch.Columns["Unit_of_Measure"].Visible = false;

                DgvSearch.Columns["Package_Description"].Width = 100;
                DgvSearch.Columns["GPI_Generic_Name"].Visible = false;

                DgvSearch.Columns["Route_of_Administration_Code"].Width = 100;
                DgvSearch.Columns["Route_of_Administration_Code"].HeaderText = "RouteOfAdmin";
                                
                DgvSearch.Columns["A1_Activity_Code"].Visible = false;
                DgvSearch.Columns["E1_Activity_Code"].Visible = false;
                DgvSearch.Columns["J1_Activity_Code"].Visible = false;
                DgvSearch.Columns["L1_Activity_Code"].Visible = false;

                DgvSearch.Columns["Canadian_Manufacturer_Code"].Visible = false;
                DgvSearch.Columns["Generic_ID_Type_Code"].Visible = false;
                DgvSearch.Columns["Generic_ID_Number"].Visible = false;
                DgvSearch.Columns["Schedule_Code"].Visible = false;
                DgvSearch.Columns["AHFSCC_Therapeutic_Class_Code"].Visible = false;
                DgvSearch.Columns["Third_Party_Restriction_Code"].Visible = false;
                DgvSearch.Columns["Maintenance_Drug_Code"].Visible = false;
                DgvSearch.Columns["Form_Type_Code"].Visible = false;
                DgvSearch.Columns["Brand_Name_Code"].Visible = false;
                DgvSearch.Columns["DDI_Pattern_Code"].Visible = false;
                DgvSearch.Columns["PCM_Pattern_Code"].Visible = false;
                DgvSearch.Columns["Allergy_Pattern_Code"].Visible = false;
                DgvSearch.Columns["Last_Change_Date"].Visible = false;
                DgvSearch.Columns["Control_Class"].Visible = false;
                DgvSearch.Columns["MonographImage"].Visible = false;
                DgvSearch.Columns["DrugImage"].Visible = false;
                DgvSearch.Columns["ImagePath"].Visible = false;
                DgvSearch.Columns["Imprint1"].Visible = false;
                DgvSearch.Columns["Imprint2"].Visible = false;
                DgvSearch.Columns["Coating"].Visible = false;
                DgvSearch.Columns["Flavor"].Visible = false;
                DgvSearch.Columns["Color"].Visible = false;
                DgvSearch.Columns["Shape"].Visible = false;                
                DgvSearch.Columns["DrugAwp_Price"].Visible = false;
                DgvSearch.Columns["DrugMcd_Price"].Visible = false;
                DgvSearch.Columns["DrugDirect_Price"].Visible = false;
                DgvSearch.Columns["TherapeuticClass"].Visible = false;
                onlyread();
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("SearchOnlineDrug", "DgvWidthSetting", ex.Message, ex);

            }
        }

        /// <summary>
        /// Ticks column 0 of every grid row; it assumes column 0 is the Select checkbox column.
        /// </summary>
        private void btnSelectAll_Click_1(object sender, EventArgs e)
        {
            try
            {
                foreach (DataGridViewRow dgvr in DgvSearch.Rows)
                {
                    dgvr.Cells[0].Value = true;
                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("SearchOnlineDrug", "btnSelectAll_Click_1", ex.Message, ex);
            }
        }

        /// <summary>
        /// Clears column 0 of every grid row, mirroring btnSelectAll_Click_1.
        /// </summary>
        private void btnUnselect_Click_1(object sender, EventArgs e)
        {
            try
            {
                foreach (DataGridViewRow dgvr in DgvSearch.Rows)
                {
                    dgvr.Cells[0].Value = false;
                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("SearchOnlineDrug", "btnUnselect_Click_1", ex.Message, ex);
            }
        }

        /// <summary>
        /// GetImport handles its own errors, so this catch only sees exceptions raised outside it.
        /// Those get the same network-versus-other message split as GetData.
        /// </summary>
        private void BtnImportInWinRx_Click_1(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                GetImport();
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
                    Errorlog.WriteError("SearchOnlineDrug", "BtnImportInWinRx_Click", ex.Message, ex);
                }
            }
            finally
            {
                this.Cursor = Cursors.Default;

            }

        }

        /// <summary>
        /// Matching rows for the drug currently being imported. GetImport fills it and InsertDrug
        /// reads element [0], so InsertDrug is only valid right after a successful Select in
        /// GetImport.
        /// </summary>
        DataRow[] drPRODUCT;
        DataTable DrugIngrediant;

        SqlCommand cmd;
        /// <summary>
        /// Created lazily by LexiUpdateGenericIngediant and kept for later calls.
        /// </summary>
        BelmeRix.GARLADORWebRef.GARLADORWebService GARLADORServiceRef = null;
        /// <summary>
        /// Imports every ticked row in grid order. A drug already in RX_Drug is only reported. One
        /// already in Temp_RX_Drug is reopened from its newest row. Anything else is inserted and
        /// then opened. Any exception ends the whole loop with a message, so rows after a failure
        /// are not processed.
        /// </summary>
        private void GetImport()
        {
            try
            {
                LastNDCAdded = "";
                if (DgvSearch.Rows.Count > 0)
                {
                    // GetCheckedDetail returns the ticked values each followed by a comma, so with
                    // nothing ticked it returns "". That empty string is caught here before any
                    // splitting happens.
                    DrugID = GetCheckedDetail("Generic_Product_Identifier");
                    if (DrugID == "0" || DrugID == "")
                    {
                        Validation.v.MsgBox("No Record Selected..!!");
                        return;
                    }

                    string DIN = GetCheckedDetail("DIN");                   
                    // Because of the trailing comma, two ticked rows "X,Y," split into
                    // ["X","Y",""]. The same happens for SNos, so index i pairs each GPI with the
                    // SNo from the same grid row. The final empty pair matches nothing and is
                    // skipped by the continue below.
                    string[] Product = DrugID.Split(',');
                    string[] SNos = GetCheckedDetail("SNo").Split(',');
                    // Falls back to the table bound to the grid when the field is empty, so the
                    // Select below still has something to filter.
                    if (DtDrug == null || DtDrug.Rows.Count <= 0) DtDrug = (DataTable)DgvSearch.DataSource;
                    for (int i = 0; i <= Product.Length - 1; i++)
                    {
                        string ProductID = Product[i];
                        // Both GPI and the string form of SNo must match, which picks the exact
                        // search row even when several results share a GPI. A row count of zero
                        // means the pair is not in the table, and it is skipped.
                        drPRODUCT = DtDrug.Select(" Generic_Product_Identifier =  '" + ProductID + "' AND Convert(SNo, 'System.String') = '" + SNos[i] + "'");
                        if (drPRODUCT.Length == 0)
                        {
                            continue;
                        }
                        else
                        {

                            // ExternalDrug is filled with the GPI by InsertDrug, so this lookup
                            // detects drugs that were imported earlier.
                            DtChkNDC = GARLADOR.BLL.DB.GetData("select * from RX_Drug where ExternalDrug = '" + ProductID.Replace("'", "''") + "'");
                            if (DtChkNDC.Rows.Count > 0)
                            {
                                Validation.v.MsgBox("Drug with DIN # " + drPRODUCT[0]["DIN"].ToString() + " already exists..!!");
                            }
                            else
                            {
                                // check drug if already there in temp table then open that drug to edit
                                DtChkNDC = DB.GetData("select * from Temp_RX_Drug where ExternalDrug = '" + ProductID.Replace("'", "''") + "' order by RecordID desc ");
                                if (DtChkNDC.Rows.Count == 0)
                                {
                                    NewRecordId = InsertDrug(Product[i]);
                                    GetOpenDrug(NewRecordId);
                                }
                                else
                                {
                                    GetOpenDrug(DtChkNDC.Rows[0]["RecordId"].ToString());
                                }
                                LastNDCAdded = drPRODUCT[0]["Generic_Product_Identifier"].ToString();
                                NewRecordId = "";
                                // When hosted from ProcessRx, only the first loop entry may open
                                // an editor. The break fires only if that first entry actually
                                // reached this point; if it was skipped or already existed, the
                                // loop carries on.
                                if (FromRx == "1" && i == 0)
                                {
                                    break;
                                }
                            }
                        }
                    }
                }
                else
                {
                    Validation.v.MsgBox("Invalid record selected..!!");
                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("SearchOnlineDrug", "GetImport", ex.Message, ex);
            }
        }

        /// <summary>
        /// Replaces the local ingredient rows for one DRUG_ID with the rows fetched from the web
        /// service. A null id is treated as "". Local rows are deleted before the inserts, so a
        /// failed fetch that throws leaves them untouched, while individual insert failures are
        /// silently skipped. Every error is swallowed and nothing is reported to the caller. The
        /// cached credentials must already be loaded, for example by GetData.
        /// </summary>
        public void LexiUpdateGenericIngediant(string Lexi_DrugID)
        {
            try
            {
                string lexiDrugIdText = (Lexi_DrugID ?? "").Replace("'", "''");
                if (GARLADORServiceRef == null) GARLADORServiceRef = new BelmeRix.GARLADORWebRef.GARLADORWebService();
                DrugIngrediant = GARLADORServiceRef.GetDrugData(ClsGeneral.EncodePassword("select * from Lexi_CORE_GENDRUG_INGREDIENT where DRUG_ID='" + lexiDrugIdText + "'"), GlobalData.GlobalVariables.GARLADORWebServiceUsername, GlobalData.GlobalVariables.GARLADORWebServicePassword);
                DB.GetData("delete from Lexi_CORE_GENDRUG_INGREDIENT where DRUG_ID='" + lexiDrugIdText + "'");
                foreach (DataRow dr in DrugIngrediant.Rows)
                {
                    try
                    {
                        DB.GetData("insert into  Lexi_CORE_GENDRUG_INGREDIENT (DRUG_ID,INGREDIENT_DRUG_ID,CREATE_DATE,UPDATE_DATE) values('" + dr["DRUG_ID"].ToString().Replace("'", "''") + "','" + dr["INGREDIENT_DRUG_ID"].ToString().Replace("'", "''") + "','" + dr["CREATE_DATE"].ToString().Replace("'", "''") + "','"+ dr["UPDATE_DATE"].ToString().Replace("'", "''") + "')");
                    }
                    catch { }
                }
            }catch { }
        }

        /// <summary>
        /// Builds one Temp_RX_Drug row from drPRODUCT[0] and returns its new RecordID. Image and
        /// monograph downloads happen only after the insert succeeds, and their failures do not
        /// affect the result. Any exception is rethrown to GetImport, which stops the import loop.
        /// </summary>
        private string InsertDrug(string DrugID)
        {
            try
            {
                string Din = "";
                string drugname = "";
                string controlClass = "";
                string dosageForm = "";
                string packageSize = "";
                string strength = "";
                string manufacturer = "";
                string strRoute = "";                
                string image = "";
                string imprint = "";
                string backid = "";
                string Colour = "";
                string Shape = "";
                string awpPrice = "";
                string awpUpdatedDate = "";
                string directPrice = "";
                string FedMecPrice = "";
                string WholeSaleUpdatedDate = "";
                string class_test = "";
                string DrugType = "";
                string GPPC = "";
                string Flavor = "";
                string Coating = "";
                string R_DIN = "";
                string IconURL = "";
                string UOM = "";
                string MonographCode = "0";
                string monoGraphImg = "";
                string monoGraph_SpanishImg = "";
                string lexiDrugID = "";
                string lexiGenProductID = "";

                Din = drPRODUCT[0]["DIN"].ToString();
                GPPC = drPRODUCT[0]["Generic_Product_Identifier"].ToString();
                drugname = drPRODUCT[0]["DrugName"].ToString().ToUpper();
                // Keeps only the text between the first and second hyphen. For example,
                // "ACME-ASPIRIN-81" becomes "ASPIRIN". With a single hyphen, the part after it is
                // kept.
                if (drugname.Contains("-"))
                {
                    string[] sarr = drugname.Split('-');
                    drugname = sarr[1].ToString();
                }
                controlClass = drPRODUCT[0]["Control_Class"].ToString();
                // An empty control class is stored as "0" rather than as an empty string.
                if (controlClass == "")
                    controlClass = "0";
                monoGraphImg = drPRODUCT[0]["MonographImage"].ToString();

                dosageForm = drPRODUCT[0]["Dosage_Form"].ToString();
                UOM = drPRODUCT[0]["UOM"].ToString();
                // Package size is normalised through ClsGeneral.getPKgSize before it is stored.
                packageSize = ClsGeneral.getPKgSize(drPRODUCT[0]["Package_Size"].ToString());
                strength = drPRODUCT[0]["Strength"].ToString();
                manufacturer = drPRODUCT[0]["Mfg"].ToString();
                // Each Replace shrinks runs of doubled line breaks in the manufacturer text toward
                // a single line break.
                manufacturer = manufacturer.Replace("\r\n\r\n", "\r\n");
                manufacturer = manufacturer.Replace("\r\n\r\n\r\n", "\r\n");
                manufacturer = manufacturer.Replace("\r\n\r\n\r\n\r\n", "\r\n");
                manufacturer = manufacturer.Replace("\r\n\r\n\r\n\r\n\r\n", "\r\n");
                strRoute = drPRODUCT[0]["Route_of_Administration_Code"].ToString();
                image = drPRODUCT[0]["DrugImage"].ToString();
                imprint = drPRODUCT[0]["Imprint1"].ToString();
                backid = drPRODUCT[0]["Imprint2"].ToString();
                GPPC = drPRODUCT[0]["Generic_Product_Identifier"].ToString();
                Coating = drPRODUCT[0]["Coating"].ToString();
                Flavor = drPRODUCT[0]["Flavor"].ToString();
                R_DIN = drPRODUCT[0]["DIN"].ToString();
                Colour = drPRODUCT[0]["Color"].ToString();
                Shape = drPRODUCT[0]["Shape"].ToString();
                // The AWP price has surrounding spaces and any "$" removed, so " $12.50" is stored
                // as "12.50".
                awpPrice = drPRODUCT[0]["DrugAwp_Price"].ToString().Trim().Replace("$", "");
                FedMecPrice = drPRODUCT[0]["DrugMcd_Price"].ToString();
                directPrice = drPRODUCT[0]["DrugDirect_Price"].ToString();
                class_test = drPRODUCT[0]["Brand_Name_Code"].ToString().Trim().ToLower();
                IconURL = drPRODUCT[0]["ImagePath"].ToString();
                // The brand code sets Generic_Drug: "b" and "t" map to "0", while "g" and any
                // other value, including empty, map to "1".
                if (class_test.ToLower() == "b")
                {
                    class_test = "0";
                }
                else if (class_test.ToLower() == "t")
                {
                    class_test = "0";
                }
                else if (class_test.ToLower() == "g")
                {
                    class_test = "1";
                }
                else
                {
                    class_test = "1";
                }
                DrugType = drPRODUCT[0]["DrugType"].ToString();
                // "rx" in any letter case gives Drug_Type "1"; every other value, including empty,
                // gives "2".
                if (DrugType.ToLower() == "rx")
                {
                    DrugType = "1";
                }   
                else
                {
                    DrugType = "2";
                }
                string Therapeutic_Class = drPRODUCT[0]["TherapeuticClass"].ToString();
                // Every text value is trimmed and has its quotes doubled. The GPI is written both
                // to GPI and to ExternalDrug, which is the column GetImport checks for duplicates.
                // Schedule_Code receives MonographCode, which is "0" here. DrugID is inserted as
                // empty, and Active_Drug and Status are both "1". The trailing select
                // scope_identity() returns the new identity in the same call.
                cmd = new SqlCommand("insert into Temp_RX_Drug(Active_Drug,DrugID,NDC_ProductID,MonoGraphImage,MonographSpanish,Lexi_Drug_ID,Lexi_Genproduct_ID,Drug_Name,Control_Class,DrugDosageForm,Pkg_Size,DrugStrength,Manufacturer,DrugRoute,DrugImage,DrugImprint,BackID,DrugColour,DrugShape,Drug_AWP,AWPUpdatedDate,Direct_Price,Fed_Mec_Price,WholeSaleUpdatedDate,Generic_Drug,TherapeuticClass,Created_Date,Drug_Type,Status,Unit_of_Measure,GPI,Flavor,Coating,R_DIN,ExternalDrug,Schedule_Code)" +
                                "values('1','','" + Din.Trim().Replace("-", "").Trim().Replace("'", "''") + "','" + monoGraphImg.Trim().Replace("'", "''") + "','" + monoGraph_SpanishImg.Trim().Replace("'", "''") + "','" + lexiDrugID.Trim().Replace("'", "''") + "','" + lexiGenProductID.Trim().Replace("'", "''") + "','" + drugname.Trim().Replace("'", "''") + "','" + controlClass.Trim().Replace("'", "''") + "','" + dosageForm.Trim().Replace("'", "''") + "','" + packageSize.Trim().Replace("'", "''") + "','" + strength.Trim().Replace("'", "''") + "','" + manufacturer.Trim().Replace("'", "''") + "','" + strRoute.Trim().Replace("'", "''") + "','" + image.Trim().Replace("'", "''") + "','" + imprint.Trim().Replace("'", "''") + "','" + backid.Trim().Replace("'", "''") + "','" + Colour.Trim().Replace("'", "''") + "','" + Shape.Trim().Replace("'", "''") + "','" + awpPrice.Trim().Replace("'", "''") + "','" + awpUpdatedDate.Trim().Replace("'", "''") + "','" + directPrice.Trim().Replace("'", "''") + "','" + FedMecPrice.Trim().Replace("'", "''") + "','" + WholeSaleUpdatedDate.Trim().Replace("'", "''") + "','" + class_test.Trim().Replace("'", "''") + "','" + Therapeutic_Class.Trim().Replace("'", "''") + "','" + ClsGeneral.ServerDate().ToString() + "','" + DrugType.Trim() + "','1','" + UOM.Replace("'", "''") + "','" + GPPC.Replace("'", "''") + "','" + Flavor.Replace("'", "''") + "','" + Coating.Replace("'", "''") + "','" + R_DIN.Replace("'", "''") + "','" + GPPC.Replace("'", "''") + "','" + MonographCode + "');select scope_identity();");
                DtDrugID = DB.GetData(cmd);
                // The drug image is downloaded into the "Images" subfolder, using the row's
                // ImagePath as the base URL.
                if (image.Length > 0) { DownLoadDrugImage(IconURL, image, "Images"); }
                if (monoGraphImg.Length > 0) { DownMonoGraphImage(IconURL, monoGraphImg); }
                if (monoGraph_SpanishImg.Length > 0) { DownMonoGraphImage(IconURL, monoGraph_SpanishImg); }
                return DtDrugID.Rows[0][0].ToString();
            }
            catch (Exception ex)
            {
                throw ex;

            }
        }

        /// <summary>
        /// Download Monograph Report
        /// </summary>
        private bool DownMonoGraphImage(string ImageURL, string ImageName)
        {            
            // Monograph files are fetched as RTF into "MonographRTF". The name is lowercased and
            // any ".txt" removed before ".rtf" is added, so "ABC.TXT" becomes "abc.rtf".
            DownLoadMonographImage(ImageURL, ImageName.ToLower().Replace(".txt", "") + ".rtf", "MonographRTF");
            return true;
        }

        /// <summary>
        /// Resolves both paths to full form and checks case-insensitively that the target starts
        /// with the folder plus a separator. The separator keeps a sibling such as
        /// "C:\Img\Images2\a.jpg" from passing as inside "C:\Img\Images". The same check catches
        /// ".." segments that would resolve above the folder.
        /// </summary>
        private static bool IsInsideFolder(string folder, string path)
        {
            string baseFull = Path.GetFullPath(folder).TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar) + Path.DirectorySeparatorChar;
            return Path.GetFullPath(path).StartsWith(baseFull, StringComparison.OrdinalIgnoreCase);
        }

        /// <summary>
        /// Copies one remote file into the local drug image folder. It returns true if the file
        /// already exists or is written, and false if the path resolves outside the target folder
        /// or any step throws.
        /// </summary>
        private bool DownLoadDrugImage(string ImageURL, string ImageName, string localfolder)
        {
            try
            {
                // The remote address is built with backslashes between its parts, and Uri is left
                // to interpret the resulting string.
                string Imgurl = ImageURL + "\\" + localfolder + "\\" + ImageName;
                string NewPath = GlobalData.GlobalVariables.DrugImagePath + "\\" + localfolder;
                if (System.IO.Directory.Exists(NewPath) == false)
                {
                    System.IO.Directory.CreateDirectory(NewPath);
                }
                string NewPath1 = NewPath + "\\" + ImageName;

                // Forward slashes in the image name become backslashes, so a name such as
                // "sub/a.jpg" lands in a subfolder that the next step creates.
                NewPath1 = NewPath1.Replace("/", "\\");
                if (!IsInsideFolder(NewPath, NewPath1))
                {
                    return false;
                }
                if (System.IO.Directory.Exists(NewPath1.Substring(0, NewPath1.LastIndexOf("\\"))) == false)
                {
                    System.IO.Directory.CreateDirectory(NewPath1.Substring(0, NewPath1.LastIndexOf("\\")));
                }
                if (System.IO.File.Exists(NewPath1) == true)
                {
                    // An existing file is never downloaded again, even if the remote copy has
                    // changed.
                    return true;
                }
                System.Uri url = new Uri(Imgurl);


                System.Net.HttpWebRequest httpWRequest = (System.Net.HttpWebRequest)System.Net.WebRequest.Create(url);
                // A first request is made only to read the content length. The response is closed
                // before the length is read, and the file body is fetched by a second request
                // below.
                System.Net.HttpWebResponse httpWResponse = (System.Net.HttpWebResponse)httpWRequest.GetResponse();
                httpWResponse.Close();
                long ContentLength = httpWResponse.ContentLength;

                using (System.Net.WebClient webClient = new System.Net.WebClient())
                using (Stream webStream = webClient.OpenRead(new Uri(Imgurl)))
                {
                    using (Stream fileStream = new FileStream(NewPath1, FileMode.Create, FileAccess.Write, FileShare.None))
                    {
                        int bytes = 0;
                        // The read buffer is sized to the reported length. If the server reports
                        // no length (-1), creating the array throws and the method returns false.
                        byte[] buffer = new byte[ContentLength];
                        while ((bytes = webStream.Read(buffer, 0, buffer.Length)) > 0)
                        {
                            fileStream.Write(buffer, 0, bytes);
                        }
                        fileStream.Close();
                    }
                    webStream.Close();
                }

            }
            catch
            {
                return false;
            }
            return true;
        }


        //Create one new function to download Monograph Report because Monograph Report has no image file extension
        private bool DownLoadMonographImage(string ImageURL, string ImageName, string localfolder)
        {
            try
            {
                string Imgurl = ImageURL + "\\" + localfolder + "\\" + ImageName;
                string NewPath = GlobalData.GlobalVariables.DrugImagePath + "\\" + localfolder;
                if (System.IO.Directory.Exists(NewPath) == false)
                {
                    System.IO.Directory.CreateDirectory(NewPath);
                }
                if (System.IO.Directory.Exists(NewPath + "\\HTML\\leaflets-english") == false)
                {
                    System.IO.Directory.CreateDirectory(NewPath + "\\HTML\\leaflets-english");
                }
                if (System.IO.Directory.Exists(NewPath + "\\HTML\\pleaflets-english") == false)
                {
                    System.IO.Directory.CreateDirectory(NewPath + "\\HTML\\pleaflets-english");
                }
                string NewPath1 = NewPath + "\\" + ImageName;

                NewPath1 = NewPath1.Replace("/", "\\");
                // Names that resolve outside the monograph folder are refused before any directory
                // is created or anything is downloaded.
                if (!IsInsideFolder(NewPath, NewPath1))
                {
                    return false;
                }
                if (System.IO.Directory.Exists(NewPath1.Substring(0, NewPath1.LastIndexOf("\\"))) == false)
                {
                    System.IO.Directory.CreateDirectory(NewPath1.Substring(0, NewPath1.LastIndexOf("\\")));
                }
                if (System.IO.File.Exists(NewPath1) == true)
                {
                    return true;
                }
                System.Uri url = new Uri(Imgurl);


                System.Net.HttpWebRequest httpWRequest = (System.Net.HttpWebRequest)System.Net.WebRequest.Create(url);
                System.Net.HttpWebResponse httpWResponse = (System.Net.HttpWebResponse)httpWRequest.GetResponse();
                httpWResponse.Close();
                long ContentLength = httpWResponse.ContentLength;

                using (System.Net.WebClient webClient = new System.Net.WebClient())
                using (Stream webStream = webClient.OpenRead(new Uri(Imgurl)))
                {
                    using (Stream fileStream = new FileStream(NewPath1, FileMode.Create, FileAccess.Write, FileShare.None))
                    {
                        int bytes = 0;
                        byte[] buffer = new byte[ContentLength];
                        while ((bytes = webStream.Read(buffer, 0, buffer.Length)) > 0)
                        {
                            fileStream.Write(buffer, 0, bytes);
                        }
                        fileStream.Close();
                    }
                    webStream.Close();
                }

            }
            catch
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Collects the given column's value from every row whose Select cell is ticked, each
        /// followed by a comma, in grid order. Calling it for GPI and for SNo therefore yields
        /// lists whose positions line up row by row. A null cell value throws, and the exception
        /// goes to the caller.
        /// </summary>
        private string GetCheckedDetail(string field)
        {
            string dga = string.Empty;
            try
            {
                for (int i = 0; i <= DgvSearch.Rows.Count - 1; i++)
                {
                    // FormattedValue is used so that an unset checkbox reads as false instead of
                    // null.
                    if ((bool)DgvSearch.Rows[i].Cells["Select"].FormattedValue == true)
                    {
                        dga = dga + DgvSearch.Rows[i].Cells[field].Value.ToString() + ",";
                    }
                }
                return dga;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Opens the drug editor for a temp row. Inside ProcessRx it is loaded into the parent
        /// form; otherwise it is shown as a popup. In the popup case a "Save" result sets
        /// IsYesClicked and deletes the temp row, which is only a staging copy. An empty or null id
        /// does nothing.
        /// </summary>
        private void GetOpenDrug(string NewRecordId)
        {
            try
            {
                Drug DrugInfo = new Drug();
                if (NewRecordId != "" && NewRecordId != null)
                {
                    DrugInfo.FromSearchOnlineDrug = "Add";
                    DrugInfo.TempDrugId = NewRecordId;
                    // The global is cleared before the editor opens, so a value left over from an
                    // earlier drug does not carry over.
                    GlobalData.GlobalVariables.DrugRID_2 = "";
                    if (FromRx == "1")
                    {
                        DrugInfo.FromRx = "AddSearchOnline";
                        GlobalData.GlobalVariables.ControlRemoved = false;
                        ((ProcessRx)this.ParentForm).LoadForm(DrugInfo);
                    }
                    else
                    {
                        ClsGeneral.FormSetting(DrugInfo);
                        DrugInfo.FormBorderStyle = FormBorderStyle.FixedSingle;
                        DrugInfo.Text = "";
                        DrugInfo.Width = DrugInfo.Width - 5;
                        ClsGeneral.BackGroundPopup(DrugInfo);

                        // The temp row is removed only after a save; a closed or cancelled editor
                        // leaves it in place, and the next import of the same GPI reopens it.
                        if (DrugInfo.SearchOnlineSave == "Save")
                        {
                            IsYesClicked = true;                            
                            cmd = new SqlCommand("Delete from Temp_RX_Drug where RecordId = @RecordId");
                            cmd.Parameters.AddWithValue("@RecordId", NewRecordId);
                            DB.SetData(cmd);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("SearchOnlineDrug", "GetOpenDrug", ex.Message, ex);
            }
        }

        /// <summary>
        /// Clears IsYesClicked before closing, so callers see false after a cancel even if an
        /// earlier popup save had set it.
        /// </summary>
        private void btnCancel_Click_1(object sender, EventArgs e)
        {
            try
            {
                IsYesClicked = false;
                Close();
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("SearchOnlineDrug", "btnCancel_Click_1", ex.Message, ex);
                Validation.v.MsgBox(ex.Message);
            }
        }

        /// <summary>
        /// Return in the drug name box moves focus to the Search button without starting the
        /// search; txtDrugName_KeyPress does the same for the Enter character.
        /// </summary>
        private void txtDrugName_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    btnSearch.Focus();
                    btnSearch.Select();
                }
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("SearchOnlineDrug", "txtDrugName_KeyDown", ex.Message, ex);
                Validation.v.MsgBox(ex.Message);
            }
        }

        /// <summary>
        /// Shows the index of the first row currently scrolled into view in the grid.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            MessageBox.Show(DgvSearch.FirstDisplayedScrollingRowIndex.ToString());
        }

        /// <summary>
        /// On Enter, the SNo text is handed to ClsGeneral.MultipleSearchSN0 together with the grid.
        /// Focus stays in the SNo box when that call returns true and goes back to the drug name
        /// box otherwise. The Select highlight is repainted in either case.
        /// </summary>
        private void txtSNo_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13)
            {
                if (DgvSearch.Rows.Count > 0 && DgvSearch.Visible == true)
                {
                    if (ClsGeneral.MultipleSearchSN0(txtSNo,DgvSearch))
                    {
                        txtSNo.Focus();
                        txtSNo.SelectAll();
                    }
                    else
                    {
                        txtDrugName.Focus();
                        txtDrugName.SelectAll();
                    }
                }
                DgvSNoChangeColor("find");
            }
        }

        /// <summary>
        /// Repaints the Select and SNo cells of every row from their tick state. With "find",
        /// ticked rows get the highlight as their selection colour and unticked rows the empty
        /// colour as their plain back colour; any other flag sets the plain back colour for both.
        /// EndEdit first commits a pending checkbox edit, so the value read here is current.
        /// </summary>
        private void DgvSNoChangeColor(string flag)
        {
            DgvSearch.EndEdit();
            foreach (DataGridViewRow dgvr in DgvSearch.Rows)
            {
                if (flag == "find")
                {
                    if (Convert.ToBoolean(dgvr.Cells["select"].Value))
                    {
                        dgvr.Cells["select"].Style.SelectionBackColor = ClsGeneral.GridSNoColor;
                        dgvr.Cells["SNo"].Style.SelectionBackColor = ClsGeneral.GridSNoColor;
                        dgvr.Cells["SNo"].Style.SelectionForeColor = Color.Black;
                    }
                    else
                    {
                        dgvr.Cells["select"].Style.BackColor = ClsGeneral.GridSNoEmptyColor;
                        dgvr.Cells["SNo"].Style.BackColor = ClsGeneral.GridSNoEmptyColor;
                    }
                }
                else
                {
                    if (Convert.ToBoolean(dgvr.Cells["select"].Value))
                    {
                        dgvr.Cells["select"].Style.BackColor = ClsGeneral.GridSNoColor;
                        dgvr.Cells["SNo"].Style.BackColor = ClsGeneral.GridSNoColor;
                        dgvr.Cells["SNo"].Style.SelectionForeColor = Color.Black;
                    }
                    else
                    {
                        dgvr.Cells["select"].Style.BackColor = ClsGeneral.GridSNoEmptyColor;
                        dgvr.Cells["SNo"].Style.BackColor = ClsGeneral.GridSNoEmptyColor;
                    }
                }
            }
            DgvSearch.EndEdit();
        }

        /// <summary>
        /// Keyboard focus reuses the mouse hover styling, so tabbing onto any of the three top
        /// buttons looks the same as hovering over it.
        /// </summary>
        private void btnCancel_Enter(object sender, EventArgs e)
        {
            btnCancel_MouseEnter(sender, e);
        }

        private void btnCancel_Leave(object sender, EventArgs e)
        {
            btnCancel_MouseLeave(sender, e);
        }

        /// <summary>
        /// Restores the button's normal look by passing its current Enabled state back to
        /// ClsGeneral.EnabledButton.
        /// </summary>
        private void btnCancel_MouseLeave(object sender, EventArgs e)
        {
            ClsGeneral.EnabledButton(new Button[] { (Button)sender }, ((Button)sender).Enabled);
        }

        private void btnCancel_MouseEnter(object sender, EventArgs e)
        {
            ClsGeneral.MouseHoverSelect((Button)sender);
        }

        /// <summary>
        /// A click on any data cell, not only the checkbox, flips that row's Select value. Header
        /// clicks (row or column index -1) are ignored. The clicked row's highlight is set first,
        /// and then every row is repainted with the non-find style.
        /// </summary>
        private void DgvSearch_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex > -1 && e.ColumnIndex > -1)
            {
                DgvSearch.Rows[e.RowIndex].Cells["select"].Value = !Convert.ToBoolean(DgvSearch.Rows[e.RowIndex].Cells["select"].Value);
                if (Convert.ToBoolean(DgvSearch.Rows[e.RowIndex].Cells["select"].Value))
                {
                    DgvSearch.Rows[e.RowIndex].Cells["select"].Style.SelectionBackColor = ClsGeneral.GridSNoColor;
                    DgvSearch.Rows[e.RowIndex].Cells["SNo"].Style.SelectionBackColor = ClsGeneral.GridSNoColor;
                    DgvSearch.Rows[e.RowIndex].Cells["SNo"].Style.SelectionForeColor = Color.Black;
                }
                else
                {
                    DgvSearch.Rows[e.RowIndex].Cells["select"].Style.SelectionBackColor = ClsGeneral.GridSNoEmptyColor;
                    DgvSearch.Rows[e.RowIndex].Cells["SNo"].Style.SelectionBackColor = ClsGeneral.GridSNoEmptyColor;
                }
                DgvSNoChangeColor("");
            }
        }

        /// <summary>
        /// When hosted from ProcessRx, the form closes itself the next time it gains focus after a
        /// drug has been imported.
        /// </summary>
        private void SearchOnlineDrug_Enter(object sender, EventArgs e)
        {
            if (FromRx == "1" && GlobalData.GlobalVariables.IsDrugImported == true)
            {
                Close();
            }
        }

        private void txtDrugName_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13)
            {
                btnSearch.Focus();
                btnSearch.Select();
            }
        }

        /// <summary>
        /// Escape (key value 27) closes the form; KeyPreview, set by the form settings, lets this
        /// fire whichever control has focus.
        /// </summary>
        private void SearchOnlineDrug_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyValue == 27)
            {
                Close();
            }
        }

        /// <summary>
        /// Sorting errors are ignored. Each row keeps its SNo after a sort, so GetImport still
        /// matches rows correctly by GPI and SNo.
        /// </summary>
        private void DgvSearch_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            try
            {
                ClsGeneral.DgvSortingSetting(DgvSearch);
            }
            catch { }
        }



    }
}
