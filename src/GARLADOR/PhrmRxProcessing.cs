/*
 * Loads and edits the pharmacy's Rx-processing settings row: default DAW, Rx origin, cost basis,
 * refill-due days, label options, PDMP upload details, SureScript credentials and folder paths. On
 * Load, the lookup combos are bound from the cached master table GlobalVariables.DTRxMaster and
 * the theme combo from the Theme table. Selections are then reset to index 0, the label flags are
 * read straight from RX_PhrmRxProsessing, and getID copies the stored row for
 * GlobalVariables.iRecord into the controls. saverxprocessing validates the net cost and the
 * paths, copies the controls into the form's objPhrmRxProsessing, and calls Update when txtRecno
 * holds a record id or Add otherwise. Enter-key handlers move focus from field to field, and the
 * rights flag read in the constructor decides whether the save buttons are enabled.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using GARLADOR.BLL;
using GlobalData;
using GARLADOR.Utils;
using System.IO;
using System.Text.RegularExpressions;
using System.Linq;
using DataTable = System.Data.DataTable;

namespace GARLADOR
{
    public partial class PhrmRxProcessing : Form
    {
        /// <summary>
        /// Scratch array reused by the Enter and Leave highlight handlers; it holds the result of
        /// Controls.Find for the sender's name.
        /// </summary>
        private Control[] Allctrls;
        #region Private Members

        
                /// <summary>
                /// Holds the settings row last loaded by getID.
                /// cmbPdmpAutomatic_SelectedIndexChanged reads the stored FTP URL from it, so it
                /// must stay filled after loading.
                /// </summary>
                DataTable dt = new DataTable();
                BLL.Master objMaster = new BLL.Master();
        

        #endregion
        /// <summary>
        /// Checks rights before any control exists and stores the boolean result in Tag. On failure
        /// the form is closed and InitializeComponent is not run, so none of the designer controls
        /// are created.
        /// </summary>
        public PhrmRxProcessing()
        {
               // CheckUserRights also sets Flag, which the finally block of PhrmRxProcessing_Load
               // reads to choose between read-only and editable save buttons.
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

        #region Private Methods

        /// <summary>
        /// Binds the four master-data combos in order. An exception is logged and shown, and any
        /// combo after the failing one is left unbound.
        /// </summary>
        private void fillCombos()
        {
            try
            {
                ComboFiller(cmbDispDefaultRxOriginCode, 
                    MasterType.RXOriginCode.ToString());
                ComboFiller(cmbBasisOfCost, MasterType.Cost_Basis.ToString());
                ComboFiller(cmbDURRefillAction, MasterType.DURRefill.ToString());
                ComboFiller(cmbDaw, MasterType.DAW.ToString()); 
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("PhrmRXProcessing", "fillCombos", ex.Message, ex);

                Validation.v.MsgBox(ex.Message );
            }
        }
     
        /// <summary>
        /// Copies the cached master rows of one type into a new table, puts a "Select" row with
        /// recordid 0 in front, and binds it with Code shown and RecordID as the value. As a
        /// result, index 0 of each lookup combo is that placeholder, which ResetCombo relies on.
        /// </summary>
        private void ComboFiller(ComboBox cmb,string strMasterType)
        {
            try
            {
                DataRow dr;
                DataTable dtMaster = null;

                // The type name is placed inside the filter expression, so only rows whose Type
                // column equals the MasterType name are returned.
                DataRow[] foundRowsEmp = GlobalData.GlobalVariables.DTRxMaster.Select("Type='" + strMasterType + "'");

                // Clone copies only the schema. The matching rows are copied in one at a time
                // below.
                dtMaster = GlobalData.GlobalVariables.DTRxMaster.Clone();

                foreach (DataRow row in foundRowsEmp)
                {
                    // Each matching row gets a new blank row, which is then filled column by
                    // column. The inner loop always writes to the last row, the one just added.
                    dtMaster.Rows.Add();
                  
                    foreach (DataColumn dtCol in dtMaster.Columns)
                    {
                 
                      dtMaster.Rows[dtMaster.Rows.Count-1][dtCol.ColumnName]=row[dtCol.ColumnName];
                    }
                    
                }

                if (dtMaster == null)
                    dtMaster = objMaster.List(strMasterType);

                if (dtMaster != null)
                {
                    // The placeholder goes in at position 0 so it is shown first, with value "0".
                    // AcceptChanges marks every row unchanged before the table is bound.
                    dr = dtMaster.NewRow();
                    dtMaster.Rows.InsertAt(dr, 0);
                    dtMaster.Rows[0]["recordid"] = "0";
                    dtMaster.Rows[0]["code"] = "Select";
                    dtMaster.AcceptChanges();
                    cmb.DataSource = dtMaster;

                    // With RecordID as the value member, SelectedValue gives the master record id.
                    // saverxprocessing stores that id for DAW, basis of cost, DUR refill action
                    // and Rx origin.
                    cmb.DisplayMember = "Code";
                    cmb.ValueMember = "RecordID";
                }
                else
                {
                    DataTable dt = null;
                    dt = new DataTable();
                    DataColumn dc = new DataColumn();
                    DataColumn dc2 = new DataColumn();
                    dt.Columns.Add(dc);
                    dt.Columns.Add(dc2);
                    dr = dt.NewRow();
                    dt.Rows.InsertAt(dr, 0);
                    dt.Rows[0]["recordid"] = "0";
                    dt.Rows[0]["code"] = "Select";
                    dt.AcceptChanges();
                    cmb.DataSource = dt;

                }
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("PhrmRXProcessing", "ComboFiller", ex.Message, ex);

                Validation.v.MsgBox(ex.Message);
            }
        }
        /// <summary>
        /// Grid events reload the settings through getData. They do not take a row from the grid.
        /// </summary>
        private void dgvSearch_GridEvent(object sender, EventArgs e)
        {
            getData();
        }
		
		
		 /// <summary>
		 /// Returns true only when the row was written. Each validation failure or save error shows
		 /// a message, moves focus where relevant and returns false; btnPhmySaveExit_Click_1 closes
		 /// the form only on true. showMessage controls whether the success message appears.
		 /// </summary>
		 private bool saverxprocessing(bool showMessage)
        {
            try
            {
                // Net cost above 80 is rejected. For example, "85" is numeric and 85 > 80, so
                // focus goes back to the box, while "80" passes. Text that is not numeric skips
                // this check and is stored as typed.
                if ((ClsGeneral.IsNumeric(txtNetCost.Text.Trim()) &&
                        Convert.ToDecimal(txtNetCost.Text.Trim()) > 80))
                {
                    Validation.v.MsgBox("Invalid Net Cost");
                    txtNetCost.Focus();
                    txtNetCost.Select();
                    return false;
                }

            	// A non-empty txtRecno means the settings row already exists, and its id is copied
            	// so that Update targets it. The same test decides, further down, between Update
            	// and Add and picks the success wording.
            	if (txtRecno.Text.Trim() != "" & txtRecno.Text.Trim() != null)
                    objPhrmRxProsessing.RecordID = Convert.ToInt64(txtRecno.Text.Trim());
                 // Yes/No combos are stored as their index text: "0" for No, "1" for Yes, and "-1"
                 // when nothing is selected. getID treats "-1" as "leave the current selection".
                 objPhrmRxProsessing.Automically_Inactive_OldRX_Creating_Newnumber = cmbAutomaticInactive.SelectedIndex.ToString();
                    if (chkAllowDistinctNHDelivery.Checked)
                    {
                        objPhrmRxProsessing.AllowDistinctNHDelivery = 1;
                    }
                    else
                    {
                        objPhrmRxProsessing.AllowDistinctNHDelivery = 0;
                    }
                objPhrmRxProsessing.Calculate_Days_Sully_from_Sig_Code = cmbCalDaysSupply.SelectedIndex.ToString();
                    objPhrmRxProsessing.DAW = cmbDaw.SelectedValue.ToString();
                    objPhrmRxProsessing.Default_Written_Date = cmbDispDefaultWrittenDate.SelectedIndex.ToString();
                    objPhrmRxProsessing.BasisofCost = cmbBasisOfCost.SelectedValue.ToString();
                    // An empty net cost, brand or generic, is saved as "0" rather than an empty
                    // string.
                    if (txtNetCost.Text.ToString() == "")
                    {
                        objPhrmRxProsessing.NetCost = Convert.ToString(0);

                    }
                    else
                    {
                        objPhrmRxProsessing.NetCost = Convert.ToString(txtNetCost.Text.Trim());
                    }

                    if (txtNetCostpercentGeneric.Text.ToString() == "")
                    {
                        objPhrmRxProsessing.NetCostpercentGeneric = Convert.ToString(0);

                    }
                    else
                    {
                        objPhrmRxProsessing.NetCostpercentGeneric = Convert.ToString(txtNetCostpercentGeneric.Text.Trim());
                    } 
                    
                objPhrmRxProsessing.DUR_Refill_Action = cmbDURRefillAction.SelectedValue.ToString();
                objPhrmRxProsessing.Indicate_Control_Refills_Number = txtIndicateControlRefillDue.Text.Trim();
                // Both refill-due text fields store the index in a one-item "Days Early" list, so
                // "0" when that item is selected.
                objPhrmRxProsessing.Indicate_Control_Refills_Text = cmbIndicateControlRefillDue.SelectedIndex.ToString();
                objPhrmRxProsessing.Indicate_Refills_Number = txtIndicateRefillDue.Text.Trim();
                objPhrmRxProsessing.Indicate_Refills_Text = cmbIndicateRefillDue.SelectedIndex.ToString();
                objPhrmRxProsessing.Percentage_Markup_for_UC_Charges = txtPercentageMarkup.Text.Trim();
                    objPhrmRxProsessing.RX_Origin_Code = cmbDispDefaultRxOriginCode.SelectedValue.ToString();

                // The status is the underlying integer of Status.Active; on an enum, GetHashCode
                // returns that value.
                objPhrmRxProsessing.Status = GARLADOR.Utils.Status.Active.GetHashCode().ToString();

                    objPhrmRxProsessing.DispenseFees = txtDispenseFee.Text.Trim();
                    objPhrmRxProsessing.GenericFees = txtGenericFee.Text.Trim();
                objPhrmRxProsessing.SureScriptID = txtSSID.Text.Trim();
                    objPhrmRxProsessing.SureScriptAccountName = txtSSAccName.Text.Trim();
                    objPhrmRxProsessing.SureScriptMailboxID = txtSSMailID.Text.Trim();
                    objPhrmRxProsessing.SureScriptPassword = txtSSPassword.Text.Trim();
                    // PMPDays is the position in the day list: 0 is "Select", 1 is Monday through
                    // 7 Sunday, and 8 is "Daily". getID turns it back into SelectedIndex.
                    objPhrmRxProsessing.PMPDays = cmbPMPDays.SelectedIndex.ToString();
                    objPhrmRxProsessing.PMPCompName = txtCompName.Text.Trim();
                    // The MTS and NH label flags store "0" for index 0 (No) and "1" for any other
                    // index.
                    if (cmbMTSWeakly.SelectedIndex == 0)
                        objPhrmRxProsessing.IsMTSWeakly = "0";
                    else
                        objPhrmRxProsessing.IsMTSWeakly = "1";
                    if (cmbNHLabel.SelectedIndex == 0)
                        objPhrmRxProsessing.ISNHLabel = "0";
                    else
                        objPhrmRxProsessing.ISNHLabel = "1";
                    //set Delivery Label 
                    if (cmbDeliveryLbl.SelectedIndex == 0)
                        objPhrmRxProsessing.DeliveryLbl = "0";
                    else
                        objPhrmRxProsessing.DeliveryLbl = cmbDeliveryLbl.SelectedIndex.ToString();
                    // The upload method is saved as its text, "SFTP" or "FTP", not as an index.
                    // getID restores it by assigning Text.
                    objPhrmRxProsessing.PDMPUploadmethod = cmbPDMPUploadMethod.Text.ToString();
                // Each path field is optional. A non-empty value must match IsValidFilePath and
                // must already exist as a directory, or the save stops with focus on that box. The
                // checks run in the order barcode, scan, drug image, so only the first bad path is
                // reported.
                if(txtBarCodeRxPath.Text.Trim() != "")
                    {
                    if (IsValidFilePath(txtBarCodeRxPath.Text.Trim()))
                    {
                        bool bbarcode = Directory.Exists(txtBarCodeRxPath.Text.Trim());
                        if (!bbarcode)
                        {
                            Validation.v.MsgBox("Path not exists");
                            txtBarCodeRxPath.Focus();
                            txtBarCodeRxPath.SelectAll();
                            return false;
                        }
                        Directory.CreateDirectory(txtBarCodeRxPath.Text.Trim());
                    }
                    else
                    {
                        Validation.v.MsgBox("Invalid Path");
                        txtBarCodeRxPath.Focus();
                        return false;
                    }
                }
                    if (txtScanRxPath.Text.Trim() != "")
                    {
                        if(IsValidFilePath(txtScanRxPath.Text.Trim()))
                        {
                        bool bscan = Directory.Exists(txtScanRxPath.Text.Trim());
                        if (!bscan)
                        {
                            Validation.v.MsgBox("Path not exists");
                            txtScanRxPath.Focus();
                            return false;
                        }
                        Directory.CreateDirectory(txtScanRxPath.Text.Trim());
                    }
                        else
                        {
                            Validation.v.MsgBox("Invalid Path");
                            txtScanRxPath.Focus();
                            return false;
                        }
                }
                    if (txtDrugImagePath.Text.Trim() != "")
                    {
                        if (IsValidFilePath(txtDrugImagePath.Text.Trim()))
                        { 
                        bool bdrug = Directory.Exists(txtDrugImagePath.Text.Trim());
                        if (!bdrug)
                        {
                            Validation.v.MsgBox("Path not exists");
                            txtDrugImagePath.Focus();
                            txtDrugImagePath.SelectAll();
                            return false;
                        }
                        Directory.CreateDirectory(txtDrugImagePath.Text.Trim());
                    }
                        else
                        {
                            Validation.v.MsgBox("Invalid Path");
                            txtDrugImagePath.Focus();
                            return false;
                        }
                }
                // objPhrmRxProsessing is a form field, so values assigned above stay on it after
                // an early return and are overwritten on the next save attempt.
                objPhrmRxProsessing.ScanRxPath = txtScanRxPath.Text.Trim();
                objPhrmRxProsessing.BarCodeRxPath = txtBarCodeRxPath.Text.Trim();
                objPhrmRxProsessing.DrugImagePath = txtDrugImagePath.Text.Trim();
                    objPhrmRxProsessing.Stop_RX_Origin_Code= cmbStopCursorRxOriginCode.SelectedIndex.ToString();
                    objPhrmRxProsessing.PDMPAutomatically = cmbPdmpAutomatic.SelectedIndex.ToString();
                    objPhrmRxProsessing.PMPFTPURL = txtFTPURL.Text.Trim();
                    objPhrmRxProsessing.FTPUserName = txtFTPUserName.Text.Trim();
                    objPhrmRxProsessing.FTPPassword = txtFTPPassword.Text.Trim();
                    objPhrmRxProsessing.PDMPDirPath = txtPdmpUploadDir.Text.Trim();
                    objPhrmRxProsessing.PMPEmail = txtPMPEmail.Text.Trim();
                    objPhrmRxProsessing.DataBaseBackupPath = txtDataBasePath.Text.Trim();
                    // The theme value is the ID column of the Theme table, bound in
                    // FillTheamCombo.
                    objPhrmRxProsessing.Theme = cmbTheme.SelectedValue.ToString();

                string sReturn = "";

 		// Success means the returned string equals the name of Result.Success. Any other text is
 		// shown as the error, and an empty or null result is shown as "Unknown Error".
 		if (txtRecno.Text.Trim() != "" & txtRecno.Text.Trim() != null)
                    sReturn = objPhrmRxProsessing.Update(objPhrmRxProsessing);
                    else
                        sReturn = objPhrmRxProsessing.Add(objPhrmRxProsessing);

                if ((Result.Success.ToString() == sReturn))
                {
                    if (showMessage)
                    {
                        if (txtRecno.Text.Trim() != "" & txtRecno.Text.Trim() != null)
                        {
                            Validation.v.MsgBox("Rx-processing updated successfully.");
                        }
                        else
                        {
                        Validation.v.MsgBox("Rx-processing added successfully.");
                    }
                    }
                    // After a successful save, the paths and refill-due days are copied into
                    // GlobalVariables, so the rest of the session sees the new values without
                    // reading the row again.
                    GlobalData.GlobalVariables.SaveScanRxPath = txtScanRxPath.Text.Trim();
                    GlobalData.GlobalVariables.BarcodededRxPath = txtBarCodeRxPath.Text.Trim();
                    GlobalData.GlobalVariables.DataBaseBackupPath = txtDataBasePath.Text.Trim();
                    GlobalData.GlobalVariables.RefiilDaysEarly = txtIndicateRefillDue.Text.Trim();
                    GlobalData.GlobalVariables.ControlRefiilDaysEarly = txtIndicateControlRefillDue.Text.Trim();
            
                }
                else 
                {
                    Validation.v.MsgBox(string.IsNullOrEmpty(sReturn) ? "Unknown Error" : sReturn);
                    return false;
                }
                // Focus goes back to the DAW combo, the first field of the general settings.
                cmbDaw.Focus();
                cmbDaw.SelectAll();
                return true;
            }
            catch (Exception ex)
            {
                // Errors from this method are logged under the method name "btnsearch".
                Errorlog.WriteError("PhrmRXProcessing", "btnsearch", ex.Message, ex);

                Validation.v.MsgBox(ex.Message);
                return false;
            }
        }

        /// <summary>
        /// Accepts a path that starts with a drive letter and colon or with a backslash, followed
        /// by either a lone backslash or one or more backslash-led segments. Those segments may not
        /// contain / : * ? &lt; &gt; " or |. For example, "C:\Rx\Scan" and "C:\" match, while
        /// "C:\Rx\" (trailing backslash), "C:" and "Rx\Scan" do not.
        /// </summary>
        public bool IsValidFilePath(string path)
        {
            string regExpr = @"^(([a-zA-Z]\:)|(\\))(\\{1}|((\\{1})[^\\]([^/:*?<>""|]*))+)$";
            Regex check = new Regex(regExpr, RegexOptions.IgnoreCase | RegexOptions.Compiled);

            return check.IsMatch(path);
        }
        /// <summary>
        /// saverxprocessing(true) shows its own success or error messages. The finally block
        /// restores the cursor and brings the form forward even if the save throws.
        /// </summary>
        private void btnPhmySave_Click_1(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                saverxprocessing(true);
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("PhrmRXProcessing", "btnPhmySave_Click", ex.Message, ex);

                Validation.v.MsgBox(ex.Message);
            }
            finally
            {
                this.BringToFront();
                this.Cursor = Cursors.Default;
            }
        }






        /// <summary>
        /// Double-clicking the grid reloads the settings row.
        /// </summary>
        private void dgvSearch_DoubleClick(object sender, EventArgs e)
        {
            try
            {
                getData();
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("PhrmRXProcessing", "dgvSearch_DoubleClick", ex.Message, ex);

                Validation.v.MsgBox(ex.Message);
            }
        }

        /// <summary>
        /// Escape does nothing here, and Return reloads the settings row.
        /// </summary>
        private void dgvSearch_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Escape)
                {
                }
                if (e.KeyCode == Keys.Return)
                {
                    getData();
                }
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("PhrmRXProcessing", "dgvSearch_KeyDown", ex.Message, ex);

                Validation.v.MsgBox(ex.Message);
            }
        }
        /// <summary>
        /// Makes the settings panel visible before filling it.
        /// </summary>
        private void getData()
        {
            grrpRxpro.Visible = true;
                    getID();
        }
        /// <summary>
        /// Loads the settings row for GlobalVariables.iRecord into the controls. A result with
        /// exactly two columns is treated as "not found" and shown as a message. Any other column
        /// count with a row count other than one leaves the controls unchanged, with no message.
        /// </summary>
        private void getID()
        {
            try
            {   dt.Rows.Clear();
                dt = objPhrmRxProsessing.GetID(Convert.ToInt64(GlobalData.GlobalVariables.iRecord));

                if (dt.Columns.Count != 2)
                {
                    if (dt.Rows.Count == 1)
                    {
                        txtRecno.Text = dt.Rows[0]["RecordId"].ToString();

                        cmbDaw.SelectedValue = dt.Rows[0]["DAW"].ToString();
                        cmbPDMPUploadMethod.Text = dt.Rows[0]["PDMPUploadMethod"].ToString();
                        // The value "1" checks the box, and anything else unchecks it. That
                        // includes DBNull, whose ToString is empty.
                        if (dt.Rows[0]["AllowDistinctNHDelivery"] != null && dt.Rows[0]["AllowDistinctNHDelivery"].ToString() == "1")
                        {
                            chkAllowDistinctNHDelivery.Checked = true;
                        }
                        else
                        {
                            chkAllowDistinctNHDelivery.Checked = false;
                        }
                        // A null basis of cost is skipped, so the "Select" placeholder chosen by
                        // ResetCombo stays selected.
                        if (dt.Rows[0]["BasisOfCost"] != System.DBNull.Value)
                        {
                        cmbBasisOfCost.SelectedValue = dt.Rows[0]["BasisOfCost"].ToString();

                        }
                        txtNetCost.Text = dt.Rows[0]["NetCost"].ToString();
                        txtNetCostpercentGeneric.Text = dt.Rows[0]["NetCostpercentGeneric"].ToString();
                        txtIndicateControlRefillDue.Text = dt.Rows[0]["Indicate_Control_Refills_Number"].ToString();
                        txtIndicateRefillDue.Text = dt.Rows[0]["Indicate_Refills_Number"].ToString();
                        txtPercentageMarkup.Text = dt.Rows[0]["Percentage_Markup_for_UC_Charges"].ToString();
                        // A stored "-1" means nothing was selected at save time, so the assignment
                        // is skipped and the reset index 0 remains.
                        if (dt.Rows[0]["Automically_Inactive_OldRX_Creating_Newnumber"].ToString() != "-1")
                            cmbAutomaticInactive.SelectedIndex = Convert.ToInt32(dt.Rows[0]["Automically_Inactive_OldRX_Creating_Newnumber"].ToString());
                        if (dt.Rows[0]["Calculate_Days_Sully_from_Sig_Code"].ToString() != "-1") cmbCalDaysSupply.SelectedIndex = Convert.ToInt32(dt.Rows[0]["Calculate_Days_Sully_from_Sig_Code"].ToString());
                        cmbDispDefaultRxOriginCode.SelectedValue = dt.Rows[0]["RX_Origin_Code"].ToString();
                        if (dt.Rows[0]["Default_Written_Date"].ToString() != "-1") cmbDispDefaultWrittenDate.SelectedIndex = Convert.ToInt32(dt.Rows[0]["Default_Written_Date"].ToString());
                        cmbDURRefillAction.SelectedValue = dt.Rows[0]["DUR_Refill_Action"].ToString();
                        cmbIndicateControlRefillDue.SelectedValue = dt.Rows[0]["Indicate_Control_Refills_Text"].ToString();
                        cmbIndicateRefillDue.SelectedValue = Convert.ToInt32(dt.Rows[0]["Indicate_Control_Refills_Text"].ToString());
                        if (dt.Rows[0]["Stop_RX_Origin_Code"].ToString() != "-1") cmbStopCursorRxOriginCode.SelectedIndex = Convert.ToInt32(dt.Rows[0]["Stop_RX_Origin_Code"].ToString());
                        txtScanRxPath.Text = dt.Rows[0]["ScanRxPath"].ToString();
                        txtBarCodeRxPath.Text = dt.Rows[0]["BarCodeRxPath"].ToString();
                        txtDrugImagePath.Text = dt.Rows[0]["DrugImagePath"].ToString();
                        // Casing is set to Normal before the text is assigned, so URLs, user names
                        // and passwords keep their stored case.
                        txtFTPURL.CharacterCasing = CharacterCasing.Normal;
                        txtFTPUserName.CharacterCasing = CharacterCasing.Normal;
                        txtFTPPassword.CharacterCasing = CharacterCasing.Normal;
                        txtPdmpUploadDir.CharacterCasing = CharacterCasing.Normal;
                        txtSSID.CharacterCasing = CharacterCasing.Normal;
                        txtSSAccName.CharacterCasing = CharacterCasing.Normal;
                        txtSSMailID.CharacterCasing = CharacterCasing.Normal;
                        txtSSPassword.CharacterCasing = CharacterCasing.Normal;
                        // Changing this index can raise cmbPdmpAutomatic_SelectedIndexChanged,
                        // which rewrites txtFTPURL from dt. The direct assignment a few lines
                        // below then puts the stored URL back, so this order matters.
                        if (dt.Rows[0]["PDMPAutomatically"].ToString() == "1")
                        {
                            cmbPdmpAutomatic.SelectedIndex = 1;

                        }else
                        {
                            cmbPdmpAutomatic.SelectedIndex = 0;
                        }
                        txtFTPURL.Text = dt.Rows[0]["PMPFTPURL"].ToString();
                        txtFTPUserName.Text = dt.Rows[0]["FTPUserName"].ToString();
                        txtFTPPassword.Text = dt.Rows[0]["FTPPassword"].ToString();
                        txtPMPEmail.Text = dt.Rows[0]["PMPEmail"].ToString();
                        txtPdmpUploadDir.Text = dt.Rows[0]["PDMPUploadDir"].ToString();
                        txtDataBasePath.Text = dt.Rows[0]["DataBaseBackupPath"].ToString().Trim();
                        cmbTheme.SelectedValue = dt.Rows[0]["Theme"].ToString().Trim();

                        // The column names DispenseingFees and GenericFee differ from the property
                        // names used when saving.
                        txtDispenseFee.Text = dt.Rows[0]["DispenseingFees"].ToString().Trim();
                        txtGenericFee.Text = dt.Rows[0]["GenericFee"].ToString().Trim();
                        // the cost basis and the stop at the Rx origin are set on Miscellaneous; a save here keeps them
                        objPhrmRxProsessing.CostBasisSelect = dt.Rows[0]["CostBasisSelect"].ToString();
                        objPhrmRxProsessing.Stop_RX_Origin_Code = dt.Rows[0]["Stop_RX_Origin_Code"].ToString();

                        txtSSID.Text = dt.Rows[0]["SureScriptID"].ToString().Trim();
                        txtSSAccName.Text = dt.Rows[0]["SureScriptUserName"].ToString().Trim();
                        txtSSMailID.Text = dt.Rows[0]["SureScriptMailboxID"].ToString().Trim();
                        txtSSPassword.Text = dt.Rows[0]["SureScriptPassword"].ToString();

                        // An empty PMPDay selects "Select". Otherwise the number is the list
                        // index; for example, "8" selects "Daily".
                        if (dt.Rows[0]["PMPDay"].ToString() == "")
                        {
                            cmbPMPDays.SelectedIndex = 0;
                        }
                        else
                        {
                            cmbPMPDays.SelectedIndex = Convert.ToInt32(dt.Rows[0]["PMPDay"].ToString());
                        }
                        // These are the same "1"-means-Yes rules that FillLabelSettingCombo
                        // applies. Here they are applied to the row for the current record id.
                        if (dt.Rows[0]["IsMTSWeaklyLabel"].ToString() == "1")
                        {
                            cmbMTSWeakly.SelectedIndex = 1;
                        }
                        else
                        {
                            cmbMTSWeakly.SelectedIndex = 0;
                        }
                        //set NH Label
                        if (dt.Rows[0]["IsNHLabel"].ToString() == "1")
                        {
                            cmbNHLabel.SelectedIndex = 1;
                        }
                        else
                        {
                            cmbNHLabel.SelectedIndex = 0;
                        }          
                        txtCompName.Text = dt.Rows[0]["PMPCompName"].ToString();
                    }
                }
                else
                {
                    // Reached only when the returned table has exactly two columns.
                    Validation.v.MsgBox("Pharmacy not found.");
                }
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("PhrmRXProcessing", "GetID", ex.Message, ex);

                Validation.v.MsgBox(ex.Message);
            }
        }

        /// <summary>
        /// Reads the rights for key "247" into Flag. Only "FullAccess" and "ReadOnly" let the form
        /// open; any other value shows a message and returns false.
        /// </summary>
        private bool CheckUserRights()
        {
            Flag = ClsGeneral.GetUserRights("247");
            if (Flag != "FullAccess" && Flag != "ReadOnly")
            {
                Validation.v.MsgBox("You are not Authorized. \n\r Please contact your Administrator");
                return false;
            }

            return true;
        }

        #region Events
        /// <summary>
        /// Highlights the control that gained focus. It searches by name with the recursive flag,
        /// because most fields sit inside panels, and colours the first match.
        /// </summary>
        private void obj_KeyDown_Enter(object sender, EventArgs e)
        {


            Allctrls = this.Controls.Find(((Control)sender).Name, true);
            if (Allctrls.Length > 0)
                ClsGeneral.setctrlbackcoloronCurrentControl(Allctrls[0]); 
        }

        /// <summary>
        /// Restores the normal colour of the control that lost focus, found the same way as in
        /// obj_KeyDown_Enter.
        /// </summary>
        private void obj_KeyDown_Leave(object sender, EventArgs e)
        {
            Allctrls = this.Controls.Find(((Control)sender).Name, true);
            if (Allctrls.Length > 0)
                ClsGeneral.setctrlbackcoloronControl(Allctrls[0]);
        }

        #endregion  
        #endregion

        #region Private Members

        /// <summary>
        /// One business object serves the form's whole lifetime. getID writes CostBasisSelect and
        /// Stop_RX_Origin_Code onto it, and saverxprocessing fills the other fields before Add or
        /// Update, so both methods must work on this same instance.
        /// </summary>
        private GARLADOR.BLL.PhrmRxProsessing objPhrmRxProsessing
            = new GARLADOR.BLL.PhrmRxProsessing();
        #endregion  
        /// <summary>
        /// Used by txtPMPEmail_Validate to check the email box.
        /// </summary>
        private Validation objValidation = new Validation();
   
        NumericTextBox objNumericTextBox = new NumericTextBox();
       /// <summary>
       /// Rights string set by CheckUserRights. Once the form has opened it is "FullAccess" or
       /// "ReadOnly", and the Load finally block reads it.
       /// </summary>
       public  string Flag = "";

        /// <summary>
        /// The order of steps matters. Combos are bound first, and ResetCombo then selects index 0,
        /// which needs those bound rows. FillLabelSettingCombo and getID then overwrite the
        /// selections with stored values. The day and upload-method combos are set to index 0
        /// before getID, so a missing record leaves them on the first item.
        /// </summary>
        private void PhrmRxProcessing_Load(object sender, EventArgs e)
        {
            try
            {
                fillCombos();

                FillTheamCombo();
                ResetCombo();
                FillLabelSettingCombo();
                cmbDaw.Focus();
                cmbDaw.Select();

                cmbPMPDays.SelectedIndex = 0;
                cmbPDMPUploadMethod.SelectedIndex = 0;
                toolTip1.ToolTipTitle = GlobalData.GlobalVariables.PharmacyName;
                

                getID();
                // Both refill-due combos hold only "Days Early", so assigning this text selects it
                // after getID has run.
                cmbIndicateRefillDue.Text = "Days Early";
                cmbIndicateControlRefillDue.Text = "Days Early";
                // Email validation runs whenever the PDMP email box loses focus. The handler is
                // attached here, not in the designer.
                txtPMPEmail.LostFocus += txtPMPEmail_Validate;
                txtFTPURL.CharacterCasing = CharacterCasing.Normal;
                txtFTPUserName.CharacterCasing = CharacterCasing.Normal;
                txtFTPPassword.CharacterCasing = CharacterCasing.Normal;
                txtSSPassword.CharacterCasing = CharacterCasing.Normal;
                txtSSID.CharacterCasing = CharacterCasing.Normal;
                txtSSAccName.CharacterCasing = CharacterCasing.Normal;
                txtSSMailID.CharacterCasing = CharacterCasing.Normal;
                txtSSPassword.CharacterCasing = CharacterCasing.Normal;  

            } 
            catch (Exception ex)
            {
                Errorlog.WriteError("PhrmRXProcessing", "PhrmRxProcessing_Load", ex.Message, ex);

                Validation.v.MsgBox(ex.Message);
            }
            
            finally
            {
                // finally runs even when loading throws, so a read-only user never gets enabled
                // save buttons.
                if(Flag == "ReadOnly")
                {
                btnPhmySave.Enabled = false;
                    btnPhmySaveExit.Enabled = false;
                    Button[] rxprocssavebtn = { btnPhmySave, btnPhmySaveExit };
                    ClsGeneral.EnabledButton(rxprocssavebtn, false);
                }
                else
                {
                    btnPhmySave.Enabled = true;
                    btnPhmySaveExit.Enabled = true;
                    Button[] rxprocssavebtn = { btnPhmySave, btnPhmySaveExit };
                    ClsGeneral.EnabledButton(rxprocssavebtn, true);
                }
            }
        }

        /// <summary>
        /// Index 0 is "Select" for the data-bound combos, "No" for the Yes/No lists and "WithOut
        /// Drug &amp; Qty" for the delivery label. If a combo has no items, setting index 0 throws,
        /// and the Load catch shows the message and skips the remaining load steps.
        /// </summary>
        private void ResetCombo()
        {
            cmbBasisOfCost.SelectedIndex = 0;
            cmbAutomaticInactive.SelectedIndex = 0;
            cmbCalDaysSupply.SelectedIndex = 0;
            cmbDaw.SelectedIndex = 0;

            cmbDispDefaultRxOriginCode.SelectedIndex = 0;
            cmbDispDefaultWrittenDate.SelectedIndex = 0;
            cmbDURRefillAction.SelectedIndex = 0;
            cmbIndicateControlRefillDue.SelectedIndex = 0;
            cmbIndicateRefillDue.SelectedIndex = 0;
            cmbStopCursorRxOriginCode.SelectedIndex = 0;
            cmbTheme.SelectedIndex = 0;
            cmbMTSWeakly.SelectedIndex = 0;
            cmbNHLabel.SelectedIndex = 0;
            cmbDeliveryLbl.SelectedIndex = 0;
        }
        /// <summary>
        /// Reads the label flags with SQL from the first row of RX_PhrmRxProsessing, not by record
        /// id. Any error is swallowed, leaving ResetCombo's selections. A stored DeliveryLbl of
        /// "3", for example, selects "LTC/Retail Delivery Log", and an empty value selects index 0.
        /// </summary>
        private void FillLabelSettingCombo()
        {
            try
            {
                DataTable dt = null;
                dt = DB.GetData("select IsMTSWeaklyLabel,IsNHLabel,DeliveryLbl from RX_PhrmRxProsessing");

                if (dt.Rows.Count > 0)
                {
                    if (dt.Rows[0]["IsMTSWeaklyLabel"].ToString() == "1")
                    {
                        cmbMTSWeakly.SelectedIndex = 1;
                    }
                    else
                    {
                        cmbMTSWeakly.SelectedIndex = 0;
                    }

                    if (dt.Rows[0]["IsNHLabel"].ToString() == "1")
                    {
                        cmbNHLabel.SelectedIndex = 1;
                    }
                    else
                    {
                        cmbNHLabel.SelectedIndex = 0;
                    }

                    if (dt.Rows[0]["DeliveryLbl"].ToString() != null && dt.Rows[0]["DeliveryLbl"].ToString() != "")
                    {
                        cmbDeliveryLbl.SelectedIndex = Convert.ToInt32(dt.Rows[0]["DeliveryLbl"].ToString());
                    }
                    else
                    {
                        cmbDeliveryLbl.SelectedIndex = 0;
                    }
                }
                else
                {
                    cmbMTSWeakly.SelectedIndex = 0;
                    cmbNHLabel.SelectedIndex = 0;
                    cmbDeliveryLbl.SelectedIndex = 0;
                }
            }
            catch
            {
            }
        }      
        /// <summary>
        /// Binds the themes sorted by name, with ID as the value saved by saverxprocessing. A
        /// failure is ignored and leaves the combo unbound.
        /// </summary>
        private void FillTheamCombo()
        {
            try
            {
                DataTable dt = null;
                dt = new DataTable();

                dt = DB.GetData("select ID,Theme from Theme order by Theme");
                if (dt != null)
                {
                    cmbTheme.DataSource = dt;

                    cmbTheme.DisplayMember = "Theme";
                    cmbTheme.ValueMember = "ID";
                }
            }
            catch
            {
            }
        }

        private void txtPMPEmail_Validate(object sender, EventArgs e)
        {
            objValidation.EmailValidation(txtPMPEmail);
        }

        /// <summary>
        /// Saves without the success message and closes only when saverxprocessing returns true.
        /// Any failure keeps the form open with its message. The outer try also covers exceptions
        /// raised from the inner finally.
        /// </summary>
        private void btnPhmySaveExit_Click_1(object sender, EventArgs e)
        {

            try
            {
                try
                {
                    this.Cursor = Cursors.WaitCursor;
                    if (saverxprocessing(false))
                    {
                        Close();
                    }
               
                }
                catch (Exception ex)
                {
                    Errorlog.WriteError("PhrmRXProcessing", "btnPhmySave_Click", ex.Message, ex);

                    Validation.v.MsgBox(ex.Message);
                }
                finally
                {
                    this.BringToFront();
                    this.Cursor = Cursors.Default;
                }
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("PhrmRXProcessing", "btnPhmySaveExit_Click", ex.Message, ex);

                Validation.v.MsgBox(ex.Message);
            }
            
        }

        /// <summary>
        /// Escape closes the form without saving.
        /// </summary>
        private void  PhrmRxProcessing_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Escape)
                {
                    Close();
                }
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("PhrmRXProcessing", "PhrmRxProcessing_KeyDown", ex.Message, ex);

                Validation.v.MsgBox(ex.Message);
            }
        }

        private void btnClear_Click(object sender, EventArgs e)
        {
            try
            {
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("PhrmRXProcessing", "btnClear_Click", ex.Message, ex);

                Validation.v.MsgBox(ex.Message);
            }
        }

        /// <summary>
        /// Cancel closes the form without saving.
        /// </summary>
        private void button1_Click_1(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Applies the hover style. The Enter and Leave handlers reuse this method and
        /// btnCancel_MouseLeave, so keyboard focus looks the same as mouse hover.
        /// </summary>
        private void btnCancel_MouseEnter(object sender, EventArgs e)
        {
            ClsGeneral.MouseHoverSelect((Button)sender);
        }

        private void btnCancel_Enter(object sender, EventArgs e)
        {
            btnCancel_MouseEnter(sender, e);
        }

        private void btnCancel_Leave(object sender, EventArgs e)
        {
            btnCancel_MouseLeave(sender, e);
        }

        /// <summary>
        /// Restores the style according to the button's Enabled state, so save buttons disabled for
        /// read-only users keep their disabled look.
        /// </summary>
        private void btnCancel_MouseLeave(object sender, EventArgs e)
        {
            ClsGeneral.EnabledButton(new Button[] { (Button)sender }, ((Button)sender).Enabled);
        }
      
      

        /// <summary>
        /// Fills the PDMP PC box with this machine's name from GlobalVariables.ComputerName.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            txtCompName.Text = GlobalData.GlobalVariables.ComputerName;
        }

        private void txtRecno_TextChanged(object sender, EventArgs e)
        {

        }

        private void label8_Click(object sender, EventArgs e)
        {

        }

        private void cmbPdmpAutomatic_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (dt == null || dt.Rows.Count == 0)
                return;
            if (cmbPdmpAutomatic.SelectedIndex.ToString() == "0")
            {
                if (dt.Rows[0]["PMPFTPURL"].ToString() != "")
                {
                    txtFTPURL.Text = "https://" + dt.Rows[0]["PMPFTPURL"].ToString().Replace("sftp://", "").Replace("https://", "");
                }
            }
            else
            {
                txtFTPURL.Text = dt.Rows[0]["PMPFTPURL"].ToString().Replace("sftp://", "").Replace("https://", "");
            }
        }

        /// <summary>
        /// Enter moves focus through a fixed chain that crosses panels: DAW, PDMP reminder day, Rx
        /// origin, PDMP PC, then the Get button.
        /// </summary>
        private void cmbDaw_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                cmbPMPDays.Focus();
                cmbPMPDays.Select();
            }
        }

        private void cmbPMPDays_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                cmbDispDefaultRxOriginCode.Focus();
                cmbDispDefaultRxOriginCode.Select();
            }
        }

        private void cmbDispDefaultRxOriginCode_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                txtCompName.Focus();
                txtCompName.Select();
            }
        }

        private void txtCompName_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                btnGet.Focus();
                btnGet.Select();
            }
        }

        private void btnGet_KeyPress(object sender, KeyPressEventArgs e)
        {

        }

        /// <summary>
        /// From the Rx origin mandatory combo, Enter continues to the PDMP send-automatic combo and
        /// then to the days-from-sig combo.
        /// </summary>
        private void cmbStopCursorRxOriginCode_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                cmbPdmpAutomatic.Focus();
                cmbPdmpAutomatic.Select();
            }
        }

        private void cmbPdmpAutomatic_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                cmbCalDaysSupply.Focus();
                cmbCalDaysSupply.Select();
            }
        }

        /// <summary>
        /// Enter jumps from the general settings to the PDMP host box; the chain then alternates
        /// between the two panels.
        /// </summary>
        private void cmbCalDaysSupply_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
               

                txtFTPURL.Focus();
                txtFTPURL.Select();

        }
        }

        private void txtFTPURL_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                cmbDispDefaultWrittenDate.Focus();
                cmbDispDefaultWrittenDate.Select();
            }
        }

        private void cmbDispDefaultWrittenDate_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                txtFTPUserName.Focus();
                txtFTPUserName.Select();
            }
        }

        private void txtFTPUserName_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {

                cmbBasisOfCost.Focus();
                cmbBasisOfCost.Select();
            }
        }

        private void cmbBasisOfCost_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {

                txtFTPPassword.Focus();
                txtFTPPassword.Select();
            }
        }

        private void txtFTPPassword_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                txtIndicateRefillDue.Focus();
                txtIndicateRefillDue.Select();
            }
        }

        /// <summary>
        /// After the refill-due days, Enter moves to the one-item "Days Early" combo and then to
        /// the PDMP email box.
        /// </summary>
        private void txtIndicateRefillDue_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                cmbIndicateRefillDue.Focus();
                cmbIndicateRefillDue.Select();
            }
        }

        private void cmbIndicateRefillDue_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                txtPMPEmail.Focus();
                txtPMPEmail.Select();
            }
        }

        private void txtPMPEmail_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                txtIndicateControlRefillDue.Focus();
                txtIndicateControlRefillDue.Select();
            }
        }

        private void txtIndicateControlRefillDue_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                cmbIndicateControlRefillDue.Focus();
                cmbIndicateControlRefillDue.Select();
            }
        }

        private void cmbIndicateControlRefillDue_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                txtPdmpUploadDir.Focus();
                txtPdmpUploadDir.Select();
            }
        }

        /// <summary>
        /// From the PDMP directory, Enter returns to the general settings at the brand dispensing
        /// fee.
        /// </summary>
        private void txtPdmpUploadDir_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                txtDispenseFee.Focus();
                txtDispenseFee.Select();
            }
        }
        private void txtDispenseFee_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                txtGenericFee.Focus();
                txtGenericFee.Select();
            }
        }

        private void txtGenericFee_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                cmbMTSWeakly.Focus();
                cmbMTSWeakly.Select();
            }
        }

        private void cmbMTSWeakly_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                cmbNHLabel.Focus();
                cmbNHLabel.Select();
            }
        }

        /// <summary>
        /// From the NH label combo, Enter goes to the brand net cost box. That box has no Enter
        /// handler, so the chain stops there.
        /// </summary>
        private void cmbNHLabel_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                txtNetCost.Focus();
                txtNetCost.Select();

            }
        }

        /// <summary>
        /// The delivery label combo starts a separate chain into the path and SureScript fields,
        /// which alternates between the two panels.
        /// </summary>
        private void cmbDeliveryLbl_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                txtDataBasePath.Focus();
                txtDataBasePath.Select();
            }
        }

        private void txtDataBasePath_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                txtSSID.Focus();
                txtSSID.Select();
            }
        }

        private void txtSSID_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                txtScanRxPath.Focus();
                txtScanRxPath.Select();
            }
        }

        private void txtScanRxPath_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                txtSSAccName.Focus();
                txtSSAccName.Select();
            }
        }

        private void txtSSAccName_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                txtBarCodeRxPath.Focus();
                txtBarCodeRxPath.Select();
            }
        }

        private void txtBarCodeRxPath_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                txtSSPassword.Focus();
                txtSSPassword.Select();
            }
        }

        private void txtSSPassword_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                txtDrugImagePath.Focus();
                txtDrugImagePath.Select();
            }
        }

        private void txtDrugImagePath_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                txtSSMailID.Focus();
                txtSSMailID.Select();
            }
        }
        /// <summary>
        /// The SureScript mailbox id is the last field in the chain. Focus moves to Save, so a
        /// further Enter can trigger the save.
        /// </summary>
        private void txtSSMailID_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                btnPhmySave.Focus();
                btnPhmySave.Select();
            }
        }
    }
}
