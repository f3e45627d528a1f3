/*
 * Loads, edits and saves one pharmacy Rx-processing settings record on the Miscellaneous form.
 * fillCombos binds lookup combos through ComboFiller from the globally cached master table, each
 * with a leading "Select" item. GetID then fetches the record for the global record id into the
 * shared field dt and pushes its columns into the controls, many of them stored as combo positions
 * rather than values. saverxprocessing reads the controls back into the shared objPhrmRxProsessing
 * object, validates the net cost and the three Rx paths, and calls Update or Add depending on
 * whether txtRecno holds an id. Smaller helpers reset combos, load label and theme choices and
 * fill the discard grid straight from the database.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using GARLADOR.BLL;
using GARLADOR.Utils;
using GARLADOR;
using System.IO;
using GARLADOR.Controls;
using System.Management;

namespace GARLADOR
{
    public partial class Miscellaneous : Form
    {
        /// <summary>
        /// Fills the Rx-processing controls from the stored record whose id is in
        /// GlobalData.GlobalVariables.iRecord; any exception is logged and shown, and nothing is
        /// returned to the caller.
        /// </summary>
        private void GetID()
        {
            try
            {
                // dt is a form field, so the previous result's rows are cleared before the
                // reference is replaced by the new query result.
                dt.Rows.Clear();
                dt = objPhrmRxProsessing.GetID(Convert.ToInt64(GlobalData.GlobalVariables.iRecord));
                // A result with exactly two columns is treated as "pharmacy not found"; any other
                // shape goes on, but controls are filled only when exactly one row came back, so
                // zero or several rows leave every control as it was.
                if (dt.Columns.Count != 2)
                {
                    if (dt.Rows.Count == 1)
                    {
                        // txtRecno receives the record id; saverxprocessing later uses a non-empty
                        // txtRecno to choose Update over Add.
                        txtRecno.Text = dt.Rows[0]["RecordId"].ToString();
                        cmbDaw.SelectedValue = dt.Rows[0]["DAW"].ToString();
                        // CostBasisSelect holds a combo position, which is what saverxprocessing
                        // writes back from SelectedIndex; for example "2" selects the third item,
                        // and an empty value falls back to the first.
                        if (dt.Rows[0]["CostBasisSelect"] != null && dt.Rows[0]["CostBasisSelect"].ToString() != "")
                        {
                            cmbCostBasis.SelectedIndex = Convert.ToInt32(dt.Rows[0]["CostBasisSelect"].ToString());
                        }
                        else { cmbCostBasis.SelectedIndex = 0; }
                        cmbPDMPUploadMethod.Text = dt.Rows[0]["PDMPUploadMethod"].ToString();
                        // Only the text "1" checks the box; saverxprocessing stores 1 or 0 from
                        // the check state, so the value round-trips.
                        if (dt.Rows[0]["AllowDistinctNHDelivery"]!=null && dt.Rows[0]["AllowDistinctNHDelivery"].ToString() == "1")
                        {
                            chkAllowDistinctNHDelivery.Checked = true;
                        }
                        else
                        {
                            chkAllowDistinctNHDelivery.Checked = false;
                        }
                        // BasisOfCost is selected by value, not by position, and a database null
                        // leaves the combo on its current item.
                        if (dt.Rows[0]["BasisOfCost"] != DBNull.Value)
                        {
                            cmbBasisOfCost.SelectedValue = dt.Rows[0]["BasisOfCost"].ToString();
                        }
                        txtNetCost.Text = dt.Rows[0]["NetCost"].ToString();
                        txtNetCostpercentGeneric.Text = dt.Rows[0]["NetCostpercentGeneric"].ToString();
                        txtIndicateControlRefillDue.Text = dt.Rows[0]["Indicate_Control_Refills_Number"].ToString();
                        txtIndicateRefillDue.Text = dt.Rows[0]["Indicate_Refills_Number"].ToString();
                        txtPercentageMarkup.Text = dt.Rows[0]["Percentage_Markup_for_UC_Charges"].ToString();
                        // These columns store SelectedIndex as text, and an unselected combo saves
                        // as "-1"; a stored "-1" therefore leaves the combo unchanged instead of
                        // failing on an out-of-range index, while "1" selects the second item.
                        if (dt.Rows[0]["Automically_Inactive_OldRX_Creating_Newnumber"].ToString() != "-1")
                            cmbAutomaticInactive.SelectedIndex = Convert.ToInt32(dt.Rows[0]["Automically_Inactive_OldRX_Creating_Newnumber"].ToString());
                        if (dt.Rows[0]["Calculate_Days_Sully_from_Sig_Code"].ToString() != "-1")
                            cmbCalDaysSupply.SelectedIndex = Convert.ToInt32(dt.Rows[0]["Calculate_Days_Sully_from_Sig_Code"].ToString());
                        
                        // These combos are matched by SelectedValue against the RecordID values
                        // bound by ComboFiller, so fillCombos must already have bound them for a
                        // selection to take.
                        cmbDispDefaultRxOriginCode.SelectedValue = dt.Rows[0]["RX_Origin_Code"].ToString();
                        cmbDURRefillAction.SelectedValue = dt.Rows[0]["DUR_Refill_Action"].ToString();
                        if (dt.Rows[0]["Default_Written_Date"].ToString() != "-1")
                            cmbDispDefaultWrittenDate.SelectedIndex = Convert.ToInt32(dt.Rows[0]["Default_Written_Date"].ToString());
                        cmbIndicateControlRefillDue.SelectedValue = dt.Rows[0]["Indicate_Control_Refills_Text"].ToString();
                        cmbIndicateRefillDue.SelectedValue = Convert.ToInt32(dt.Rows[0]["Indicate_Control_Refills_Text"].ToString());
                        
                        if (dt.Rows[0]["Stop_RX_Origin_Code"].ToString() != "-1")
                            cmbStopCursorRxOriginCode.SelectedIndex = Convert.ToInt32(dt.Rows[0]["Stop_RX_Origin_Code"].ToString());
                        txtScanRxPath.Text = dt.Rows[0]["ScanRxPath"].ToString();
                        txtBarCodeRxPath.Text = dt.Rows[0]["BarCodeRxPath"].ToString();
                        txtDrugImagePath.Text = dt.Rows[0]["DrugImagePath"].ToString();
                        // Normal casing is applied to the FTP, PDMP directory, SureScript and API
                        // key boxes before their values are loaded, so these boxes do not force a
                        // letter case on stored or typed text.
                        txtFTPURL.CharacterCasing = CharacterCasing.Normal;
                        txtFTPUserName.CharacterCasing = CharacterCasing.Normal;
                        txtFTPPassword.CharacterCasing = CharacterCasing.Normal;
                        txtPdmpUploadDir.CharacterCasing = CharacterCasing.Normal;
                        txtSSID.CharacterCasing = CharacterCasing.Normal;
                        txtSSAccName.CharacterCasing = CharacterCasing.Normal;
                        txtSSMailID.CharacterCasing = CharacterCasing.Normal;
                        txtSSPassword.CharacterCasing = CharacterCasing.Normal;
                        txtCMMAPIKey.CharacterCasing = CharacterCasing.Normal;
                      
                        // "1" selects the second item and any other value the first;
                        // saverxprocessing writes the position back.
                        if (dt.Rows[0]["PDMPAutomatically"].ToString()=="1")
                        {
                            cmbPdmpAutomatic.SelectedIndex = 1;
                        }
                        else {
                            cmbPdmpAutomatic.SelectedIndex = 0;
                        }
                        
                        txtFTPURL.Text = dt.Rows[0]["PMPFTPURL"].ToString();
                        txtFTPUserName.Text = dt.Rows[0]["FTPUserName"].ToString();
                        txtFTPPassword.Text = dt.Rows[0]["FTPPassword"].ToString();
                        txtPMPEmail.Text = dt.Rows[0]["PMPEmail"].ToString();
                        txtPdmpUploadDir.Text = dt.Rows[0]["PDMPUploadDir"].ToString();
                        txtDataBasePath.Text = dt.Rows[0]["DataBaseBackupPath"].ToString().Trim();
                        txtDispenseFee.Text = dt.Rows[0]["DispenseingFees"].ToString().Trim();
                        txtGenericFee.Text = dt.Rows[0]["GenericFee"].ToString().Trim();
                        txtSSID.Text = dt.Rows[0]["SureScriptID"].ToString().Trim();
                        txtSSAccName.Text = dt.Rows[0]["SureScriptUserName"].ToString().Trim();
                        txtSSMailID.Text = dt.Rows[0]["SureScriptMailboxID"].ToString().Trim();
                        txtSSPassword.Text = dt.Rows[0]["SureScriptPassword"].ToString();
                        // PMPDay is a position in cmbPMPDays; an empty value selects the first
                        // item, and a number past the list's end throws and is reported by the
                        // catch below.
                        if (dt.Rows[0]["PMPDay"].ToString()=="")
                        {
                            cmbPMPDays.SelectedIndex = 0;
                        }
                        else
                        {
                            cmbPMPDays.SelectedIndex = Convert.ToInt32(dt.Rows[0]["PMPDay"].ToString());
                        }
                        // Label flags map "1" to the second item and anything else to the first,
                        // matching the "0"/"1" written back on save.
                        if (dt.Rows[0]["IsMTSWeaklyLabel"].ToString() == "1") { cmbMTSWeakly.SelectedIndex = 1; } else { cmbMTSWeakly.SelectedIndex = 0; }
                        if (dt.Rows[0]["IsNHLabel"].ToString() == "1") { cmbNHLabel.SelectedIndex = 1; } else { cmbNHLabel.SelectedIndex = 0; }
                        txtPdmpComputer.Text = dt.Rows[0]["PMPCompName"].ToString();
                        txtCMMAPIKey.CharacterCasing = CharacterCasing.Normal;
                    }
                }
                else
                {
                    // Shown only for the two-column result shape; the controls keep their earlier
                    // contents.
                    Validation.v.MsgBox("Pharmacy not found.");
                }
            }
            catch (Exception err)
            {
                // Failures are logged and then shown, and GetID leaves any controls it had already
                // set before the error unchanged.
                GARLADOR.BLL.Errorlog.WriteError("PhrmRXProcessing", "GetID", err.Message, err);
                Validation.v.MsgBox(err.Message);
            }
        }

        /// <summary>
        /// Puts each listed combo back on its first item, which for ComboFiller-bound combos is the
        /// "Select" row and for cmbTheme is the alphabetically first theme. With no try/catch, a
        /// combo that has no items throws ArgumentOutOfRangeException to the caller.
        /// </summary>
        private void ResetCombo()
        {

            cmbBasisOfCost.SelectedIndex = 0;
            cmbAutomaticInactive.SelectedIndex = 0;
            cmbCalDaysSupply.SelectedIndex = 0;
            cmbDaw.SelectedIndex = 0;
            cmbCostBasis.SelectedIndex = 0;
            cmbDispDefaultRxOriginCode.SelectedIndex = 0;
            cmbDispDefaultWrittenDate.SelectedIndex = 0;
            cmbDURRefillAction.SelectedIndex = 0;
            cmbIndicateControlRefillDue.SelectedIndex = 0 ;
            cmbIndicateRefillDue.SelectedIndex = 0;
            cmbStopCursorRxOriginCode.SelectedIndex = 0;
            cmbTheme.SelectedIndex = 0;
            cmbMTSWeakly.SelectedIndex = 0;
            cmbNHLabel.SelectedIndex = 0;
            cmbDeliveryLbl.SelectedIndex = 0;
        }

        /// <summary>
        /// Sets the three label combos from the first row of RX_PhrmRxProsessing, read directly
        /// rather than by record id; any exception is swallowed and leaves the combos as they were.
        /// </summary>
        private void FillLabelSettingCombo()
        {
            try
            {
                DataTable dt = new DataTable();
                dt = DB.GetData("select IsMTSWeaklyLabel,IsNHLabel,DeliveryLbl from RX_PhrmRxProsessing");
                if (dt.Rows.Count > 0)
                {
                    // "1" selects the second item for each flag and anything else the first.
                    if (dt.Rows[0]["IsMTSWeaklyLabel"].ToString() == "1") { cmbMTSWeakly.SelectedIndex = 1; } else { cmbMTSWeakly.SelectedIndex = 0; }
                    if (dt.Rows[0]["IsNHLabel"].ToString() == "1") { cmbNHLabel.SelectedIndex = 1; } else { cmbNHLabel.SelectedIndex = 0; }
                    // DeliveryLbl is a position: empty selects the first item and "3" selects the
                    // fourth.
                    if (dt.Rows[0]["DeliveryLbl"].ToString() != null && dt.Rows[0]["DeliveryLbl"].ToString() != "") {
                        cmbDeliveryLbl.SelectedIndex = Convert.ToInt32(dt.Rows[0]["DeliveryLbl"].ToString());
                    }
                    else { cmbDeliveryLbl.SelectedIndex = 0; }
                }
                else
                {
                    // With no settings row, all three label combos start on their first item.
                    cmbMTSWeakly.SelectedIndex = 0;
                    cmbNHLabel.SelectedIndex = 0;
                    cmbDeliveryLbl.SelectedIndex = 0;
                }
            }
            catch { }
        }

        /// <summary>
        /// Binds cmbTheme to the Theme table sorted by name, showing Theme and using ID as the
        /// value that saverxprocessing stores; errors are swallowed, leaving the combo unbound.
        /// </summary>
        private void FillTheamCombo()
        {
            try
            {
                DataTable dt = new DataTable();
                dt = new DataTable();
                dt = DB.GetData("select ID,Theme from Theme order by Theme");
                if (dt != null)
                {
                    cmbTheme.DataSource = dt;
                    cmbTheme.DisplayMember = "Theme";
                    cmbTheme.ValueMember = "ID";
                }
            }
            catch { }
        }
        /// <summary>
        /// Only the regular-Rx discard box takes the Width argument; the controlled-Rx and
        /// label-days boxes always get 90 and 70.
        /// </summary>
        private void WidthSettingOfDiscardPannelTextBox(int Width)
        {
            txtDisCardAfterDateRangeForRegular.textBox1.Width = Width;
            txtControlledRxDiscardAfterDays.textBox1.Width = 90;
            txtDaysForlabel.textBox1.Width = 70;
        }

        /// <summary>
        /// Returns the auto-report, queue, fax and mandatory-field controls to their first items
        /// and blank text; failures are logged and shown.
        /// </summary>
        private void DefaultSetting()
        {
            try
            {
                cmbAutoReport.SelectedIndex = 0;
                chkActiveAutoReport.Checked = false;
                txtCompName.Text = "";
                txtDateRange.textBox1.Text = "";
                txtComputerID.Text = "";
                cmbFrequency.SelectedIndex = 0;
                cmbPrintMode.SelectedIndex = 0;
                cmbDefaultPatientDeliveryIndicator.SelectedIndex = 0;
                cmbDefaultPatientRefillRemindIndicator.SelectedIndex = 0;
                cmbDisplayBackupWarning.SelectedIndex = 0;
                cmbApplyVerificationQueue.SelectedIndex = 0;
                cmbFaxPrintMultipleRefillRequestOn.SelectedIndex = 0;
                cmbMedicaidTransmission.SelectedIndex = 0;
                cmbUpdatePriceonlyifPriceisHigher.SelectedIndex = 0;
                cmbUseSignaturePaid.SelectedIndex = 0;
                cmbEnable.SelectedIndex = 0;
                cmbSMSFaci.SelectedIndex = 0;
                cmbDefaultFaxQueue.SelectedIndex = 0;
                // The unbilled date value defaults to "1" rather than being left blank.
                txtUnbilledDateValue.Text = "1";
                cmbLtcNonCashRxInPrintQ.SelectedIndex = 0;
                cmbLtcCashRxInPrintQ.SelectedIndex = 0;
                cmbRetailNonCashRxInPrintQ.SelectedIndex = 0;
                cmbRetailCashRxInPrintQ.SelectedIndex = 0;
                cmbActiveTransmission.SelectedIndex = 0;
                cmbIsAutoFaxRefReq.SelectedIndex = 0;
                cmbIsAutoSureScriptRefReq.SelectedIndex = 0;
                cmbIsAutoRxDisContinue.SelectedIndex = 0;
                cmbChequeNoMandatory.SelectedIndex = 0;
                cmbDeliveryMandatoryForLTCPatent.SelectedIndex = 0;
                cmbChargeAccMandatoryForLtcPatient.SelectedIndex = 0;
                cmbRefillProfileOnlyRx.SelectedIndex = 0;
                cmbCostBasis.SelectedIndex = 0;
                // DefaultSetting gives the regular discard box a width of 60.
                WidthSettingOfDiscardPannelTextBox(60);
            }
            catch (Exception err)
            {
                Errorlog.WriteError("Miscellaneous", "DefaultSetting", err.Message, err);
                Validation.v.MsgBox(err.Message);
            }
        }

        #region  fillCombos
        /// <summary>
        /// Binds the master-data combos; GetID's SelectedValue assignments depend on these
        /// bindings. Each ComboFiller call catches its own errors, so one failing combo does not
        /// stop the rest.
        /// </summary>
        void fillCombos()
        {
            try
            {
                fillComboHL7();
                // Both transmission combos read the same master type and so show the same list.
                ComboFiller(cmbMedicaidTransmission, MasterType.SQL_File_Path.ToString());
                ComboFiller(cmb3rdPartyTransmission, MasterType.SQL_File_Path.ToString());
                ComboFiller(cmbFaxPrintMultipleRefillRequestOn, MasterType.LabelPrint_Size.ToString());
                 
                ComboFiller(cmbBillingMode, MasterType.BillingMode.ToString());
                ComboFiller(cmbDispDefaultRxOriginCode, MasterType.RXOriginCode.ToString());
                ComboFiller(cmbBasisOfCost, MasterType.Cost_Basis.ToString());
                ComboFiller(cmbDURRefillAction, MasterType.DURRefill.ToString());
                ComboFiller(cmbDaw, MasterType.DAW.ToString());
               
            }
            catch (Exception err)
            {
                Errorlog.WriteError("Miscellaneous", "fillCombos", err.Message, err);
                Validation.v.MsgBox(err.Message);
            }
        }
        #endregion
        /// <summary>
        /// Copies the controls into objPhrmRxProsessing, validates, and adds or updates the record.
        /// It returns true only when the store reports success; showMessage suppresses only the
        /// success message, and validation and error messages always appear.
        /// </summary>
        bool saverxprocessing(bool showMessage)
        {
            try
            {
                
                // A numeric net cost above 80 is rejected, so 85 fails and 80 passes; a
                // non-numeric entry is not caught by this check.
                if (ClsGeneral.IsNumeric(txtNetCost.Text.Trim()) && Convert.ToDecimal(txtNetCost.Text.Trim()) > 80)
                {
                    Validation.v.MsgBox("Invalid Net Cost");
                    txtNetCost.Focus();
                    txtNetCost.Select();
                    return false;
                }



                // RecordID is assigned only when an id was loaded; with an empty txtRecno the
                // object keeps whatever RecordID it already held.
                if (txtRecno.Text.Trim() != "" & (txtRecno.Text.Trim()) != null)
                    objPhrmRxProsessing.RecordID = Convert.ToInt64(txtRecno.Text.Trim());



                // Combo choices are stored as their positions as text, which is what GetID
                // converts back with SelectedIndex.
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
                // SelectedValue is read on several bound combos; if one is null, ToString throws,
                // and the catch reports it and returns false.
                objPhrmRxProsessing.DAW = cmbDaw.SelectedValue.ToString();
                objPhrmRxProsessing.CostBasisSelect = cmbCostBasis.SelectedIndex.ToString().Trim();
                objPhrmRxProsessing.Default_Written_Date = cmbDispDefaultWrittenDate.SelectedIndex.ToString();
                objPhrmRxProsessing.BasisofCost = cmbBasisOfCost.SelectedValue.ToString();
                if (txtNetCost.Text.ToString()=="")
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
                objPhrmRxProsessing.Indicate_Control_Refills_Text = cmbIndicateControlRefillDue.SelectedIndex.ToString();
                objPhrmRxProsessing.Indicate_Refills_Number = txtIndicateRefillDue.Text.Trim();
                objPhrmRxProsessing.Indicate_Refills_Text = cmbIndicateRefillDue.SelectedIndex.ToString();
                objPhrmRxProsessing.Percentage_Markup_for_UC_Charges = txtPercentageMarkup.Text.Trim();
                objPhrmRxProsessing.RX_Origin_Code = cmbDispDefaultRxOriginCode.SelectedValue.ToString();
                // GetHashCode on an enum returns its underlying value, so Status is stored as the
                // numeric code of Status.Active.
                objPhrmRxProsessing.Status = Status.Active.GetHashCode().ToString();
                objPhrmRxProsessing.DispenseFees = txtDispenseFee.Text.Trim();
                objPhrmRxProsessing.GenericFees = txtGenericFee.Text.Trim();
                objPhrmRxProsessing.SureScriptID = txtSSID.Text.Trim();
                objPhrmRxProsessing.SureScriptAccountName = txtSSAccName.Text.Trim();
                objPhrmRxProsessing.SureScriptMailboxID = txtSSMailID.Text.Trim();
                objPhrmRxProsessing.SureScriptPassword = txtSSPassword.Text.Trim();
                objPhrmRxProsessing.PMPDays = cmbPMPDays.SelectedIndex.ToString();
                objPhrmRxProsessing.PMPCompName = txtPdmpComputer.Text.Trim();
                // Any non-first MTS or NH label item saves as "1", while DeliveryLbl keeps its
                // exact position, for example index 2 saves "2".
                if (cmbMTSWeakly.SelectedIndex == 0) objPhrmRxProsessing.IsMTSWeakly = "0"; else objPhrmRxProsessing.IsMTSWeakly = "1";
                if (cmbNHLabel.SelectedIndex == 0) objPhrmRxProsessing.ISNHLabel = "0";  else objPhrmRxProsessing.ISNHLabel = "1";
                if (cmbDeliveryLbl.SelectedIndex == 0) objPhrmRxProsessing.DeliveryLbl = "0"; else objPhrmRxProsessing.DeliveryLbl = cmbDeliveryLbl.SelectedIndex.ToString();

                objPhrmRxProsessing.PDMPUploadmethod = cmbPDMPUploadMethod.Text.ToString();

                bool IsExists;

                // Each path is optional, but a non-empty one must both match IsValidFilePath and
                // exist as a directory. The first failure returns false with that box focused,
                // even though objPhrmRxProsessing has already received the fields set above.
                if (txtBarCodeRxPath.Text.Trim() != "")
                {
                    if (IsValidFilePath(txtBarCodeRxPath.Text.Trim()))
                    {
                        IsExists = System.IO.Directory.Exists(txtBarCodeRxPath.Text.Trim());

                        if (!IsExists)
                        {
                            Validation.v.MsgBox("Path not exists");
                            txtBarCodeRxPath.Focus();
                            txtBarCodeRxPath.SelectAll();
                            return false;
                        }
                        else
                        {
                            System.IO.Directory.CreateDirectory(txtBarCodeRxPath.Text.Trim());
                        }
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
                    if (IsValidFilePath(txtScanRxPath.Text.Trim()))
                    {
                        IsExists = System.IO.Directory.Exists(txtScanRxPath.Text.Trim());

                        if (!IsExists)
                        {
                            Validation.v.MsgBox("Path not exists");
                            txtScanRxPath.Focus();
                            return false;
                        }
                        else
                        {
                            System.IO.Directory.CreateDirectory(txtScanRxPath.Text.Trim());
                        }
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
                        IsExists = System.IO.Directory.Exists(txtDrugImagePath.Text.Trim());

                        if (!IsExists)
                        {
                            Validation.v.MsgBox("Path not exists");
                            txtDrugImagePath.Focus();
                            txtDrugImagePath.SelectAll();
                            return false;
                        }
                        else
                        {
                            System.IO.Directory.CreateDirectory(txtDrugImagePath.Text.Trim());
                        }
                    }
                    else
                    {
                        Validation.v.MsgBox("Invalid Path");
                        txtDrugImagePath.Focus();
                        return false;
                    }
                }
                // The paths are copied only after all three have passed validation.
                objPhrmRxProsessing.ScanRxPath = txtScanRxPath.Text.Trim();
                objPhrmRxProsessing.BarCodeRxPath = txtBarCodeRxPath.Text.Trim();
                objPhrmRxProsessing.DrugImagePath = txtDrugImagePath.Text.Trim();
                objPhrmRxProsessing.Stop_RX_Origin_Code = cmbStopCursorRxOriginCode.SelectedIndex.ToString();
                objPhrmRxProsessing.PDMPAutomatically = cmbPdmpAutomatic.SelectedIndex.ToString();
                objPhrmRxProsessing.PMPFTPURL = txtFTPURL.Text.Trim();
                objPhrmRxProsessing.FTPUserName = txtFTPUserName.Text.Trim();
                objPhrmRxProsessing.FTPPassword = txtFTPPassword.Text.Trim();
                objPhrmRxProsessing.PDMPDirPath = txtPdmpUploadDir.Text.Trim();
                objPhrmRxProsessing.PMPEmail = txtPMPEmail.Text.Trim();
                objPhrmRxProsessing.DataBaseBackupPath = txtDataBasePath.Text.Trim();
                // Theme comes from the ID column bound by FillTheamCombo.
                objPhrmRxProsessing.Theme = cmbTheme.SelectedValue.ToString();

                // The same txtRecno test that set RecordID decides between Update and Add and
                // picks the success wording.
                string Result = "";
                if (txtRecno.Text.Trim() != "" & (txtRecno.Text.Trim()) != null)
                {
                   
                    Result = objPhrmRxProsessing.Update(objPhrmRxProsessing);
                }
                else
                {
                    Result = objPhrmRxProsessing.Add(objPhrmRxProsessing);
                }

                // Success is recognised by comparing the returned text with the name of
                // Utils.Result.Success.
                if (Result.ToString() == Utils.Result.Success.ToString())
                {
                    if (showMessage)
                    {
                        if (txtRecno.Text.Trim() != "" & (txtRecno.Text.Trim()) != null)
                        {
                            Validation.v.MsgBox("Rx-processing updated successfully.");
                        }
                        else
                        {
                            Validation.v.MsgBox("Rx-processing added successfully.");
                        }
                    }
                    // Only after a successful save are these path and refill-day values pushed
                    // into the global variables, so a failed save leaves the globals unchanged.
                    GlobalData.GlobalVariables.SaveScanRxPath = txtScanRxPath.Text.Trim();
                    GlobalData.GlobalVariables.BarcodededRxPath = txtBarCodeRxPath.Text.Trim();
                    GlobalData.GlobalVariables.DataBaseBackupPath = txtDataBasePath.Text.Trim();
                    GlobalData.GlobalVariables.RefiilDaysEarly = txtIndicateRefillDue.Text.Trim();
                    GlobalData.GlobalVariables.ControlRefiilDaysEarly = txtIndicateControlRefillDue.Text.Trim();
                }
                else
                {
                    // An empty or null result shows "Unknown Error"; otherwise the returned text
                    // itself is the message.
                    Validation.v.MsgBox(string.IsNullOrEmpty(Result) ? "Unknown Error" : Result);
                    return false;
                }
                cmbDaw.Focus();
                cmbDaw.SelectAll();
        
                return true;
            }
            catch (Exception err)
            {
                // Exceptions are logged, shown and turned into a false return.
                Errorlog.WriteError("PhrmRXProcessing", "btnsearch", err.Message, err);
                Validation.v.MsgBox(err.Message);
                return false;
            }
        }
        /// <summary>
        /// Accepts a path that starts with a drive letter and colon or with a backslash, followed
        /// by a lone backslash or by backslash-led segments free of / : * ? &lt; &gt; " |. For
        /// example, "C:\Scans" and "\\server\share" match, while "Scans" and "C:Scans" do not.
        /// Whether the path exists is not checked here.
        /// </summary>
        public bool IsValidFilePath(string path)
        {
            string filePathRegex =
             @"^(([a-zA-Z]\:)|(\\))(\\{1}|((\\{1})[^\\]([^/:*?<>""|]*))+)$";
            Regex regex = new Regex(filePathRegex, RegexOptions.IgnoreCase | RegexOptions.Compiled);
            return regex.IsMatch(path);
        }

        /// <summary>
        /// Binds cmb to the master rows whose Type equals strMasterType, with a "Select" item first
        /// that has value "0".
        /// </summary>
        void ComboFiller(ComboBox cmb, String strMasterType)
        {
            try
            {
                DataTable dtable = null;

                    DataRow[] foundRows;
                    // Rows are filtered from the cached master table
                    // GlobalData.GlobalVariables.DTRxMaster with a DataTable.Select expression,
                    // not by a database query.
                    foundRows = GlobalData.GlobalVariables.DTRxMaster.Select("Type='" + strMasterType + "'");

                    DataTable filterTable = null;
                    // Clone copies only the schema, so the filtered rows are copied into it column
                    // by column under the same names.
                    filterTable = GlobalData.GlobalVariables.DTRxMaster.Clone();

                    foreach (DataRow rowItem in foundRows)
                    {
                        filterTable.Rows.Add();
                        foreach (DataColumn colItem in filterTable.Columns)
                        {
                            filterTable.Rows[filterTable.Rows.Count - 1][colItem.ColumnName] = rowItem[colItem.ColumnName];
                        }
                    }
                    dtable = filterTable;
                if (dtable == null)
                {
                    dtable = objMaster.List(strMasterType);
                }
                if (dtable != null)
                {
                    // A blank row is placed at position 0 with record id "0" and code "Select".
                    // For example, three DAW rows produce four items, with "Select" at index 0.
                    // With no matching rows, the list shows only "Select".
                    DataRow row = dtable.NewRow();

                    dtable.Rows.InsertAt(row, 0);
                    dtable.Rows[0]["recordid"] = "0";
                    dtable.Rows[0]["code"] = "Select";
                    // AcceptChanges marks the inserted row and the copied rows as unchanged before
                    // the table is bound.
                    dtable.AcceptChanges();

                    // DataTable column names are matched case-insensitively, so "Code" and
                    // "RecordID" refer to the columns written above as "code" and "recordid".
                    cmb.DataSource = dtable;

                    cmb.DisplayMember = "Code";
                    cmb.ValueMember = "RecordID";
                }
                else
                {
                    DataTable emptyTable = null;

                    emptyTable = new DataTable();
                    DataColumn tableDataColumn = new DataColumn();
                    DataColumn tableSecDataColumn = new DataColumn();
                    emptyTable.Columns.Add(tableDataColumn);
                    emptyTable.Columns.Add(tableSecDataColumn);
                    DataRow row = emptyTable.NewRow();
                    emptyTable.Rows.InsertAt(row, 0);
                    emptyTable.Rows[0]["recordid"] = "0";
                    emptyTable.Rows[0]["code"] = "Select";
                    emptyTable.AcceptChanges();
                    cmb.ValueMember = "RecordID";
                    cmb.DataSource = emptyTable;
                }
            }
            catch (Exception err)
            {
                Errorlog.WriteError("Miscellaneous", "ComboFiller", err.Message, err);
                Validation.v.MsgBox(err.Message);
            }
        }

        /// <summary>
        /// Loads the discard-after settings into dgvDiscard, with a computed flag per label; errors
        /// are shown but not logged.
        /// </summary>
        private void FillDiscardData() {
            try
            {
                // isnull turns missing day counts into 0, so the checks below see "0" rather than
                // an empty value.
                DataTable dt = DB.GetData("Select LabelName,isnull(Days,0) Days,isnull(CotrolledRxDays,0) CotrolledRxDays,convert(bit,'') as 'DaysafterFilldate' from Rx_DiscardAfterSetting");
                if (dt.Rows.Count > 0) {
                    foreach (DataRow dr in dt.Rows)
                    {
                        // The flag is true when either count is non-zero: Days 0 with
                        // CotrolledRxDays 30 gives true, while both 0 gives false.
                        if (dr["Days"].ToString() != "" && dr["Days"].ToString() != "0")
                        {
                            dr["DaysafterFilldate"]="true";
                        }
                        else if (dr["CotrolledRxDays"].ToString() != "" && dr["CotrolledRxDays"].ToString() != "0")
                        {
                            dr["DaysafterFilldate"]="true";
                        }else
                        {
                            dr["DaysafterFilldate"]="false";
                        }
                    }
                    // The grid is bound and styled only when rows exist; an empty result leaves
                    // dgvDiscard with its earlier contents.
                    dgvDiscard.DataSource = dt;
                    DgvsettingForDiscard();
                }
            }
            catch (Exception ex){
                Validation.v.MsgBox(ex.Message);
            }
        }
    }
}
