/*
 * Collects the pharmacy-wide settings shown on the Miscellaneous form, checks them and writes them
 * through the objMiscellaneous business object. A save click runs validate, which calls
 * checkSequance when sequence numbering is on, and then validatediscard. Only if both pass does it
 * call saveMiscellaneous, then saverxprocessing(false) and SaveEmarSetting. saveMiscellaneous
 * copies each control into objMiscellaneous, mostly turning combo positions, check boxes and
 * Yes/No text into "0"/"1" strings or ints, then calls Update when txtRec holds a record id and
 * Add otherwise. On success it copies many of the stored values into GlobalData.GlobalVariables so
 * the rest of the program sees them at once, and then closes or clears the form depending on flag.
 */
using System;
using System.ComponentModel;
using System.Data;  
using System.Windows.Forms;

using GARLADOR.BLL;
using GARLADOR.Utils;
using static GARLADOR.Validation;
namespace GARLADOR
{
    public partial class Miscellaneous : Form 
    {
      
        /// <summary>
        /// Builds the settings record field by field from the form and stores it. Any exception,
        /// including a null SelectedValue on a combo, is logged and shown here and not passed on.
        /// The early returns on a bad unbilled date range also store nothing. Because the method
        /// returns nothing, its caller cannot tell whether the save happened.
        /// </summary>
        private void saveMiscellaneous()
        {
            try
            {
                // A non-blank txtRec means an existing row is being edited, so its id is put on
                // the object for the Update call at the end. Non-numeric text here makes
                // Convert.ToInt64 throw into the catch below.
                if (txtRec.Text.Trim() != "" && txtRec.Text.Trim() != null) objMiscellaneous.RecordID = Convert.ToInt64(txtRec.Text.Trim());
                // Several combo choices are stored as their position in the list: "0" is the first
                // entry and "-1" means nothing was selected.
                objMiscellaneous.Default_Patient_Delivery_Indicator = cmbDefaultPatientRefillRemindIndicator.SelectedIndex.ToString();
                
                objMiscellaneous.Display_Backup_Warning = cmbDisplayBackupWarning.SelectedIndex.ToString();
                
                objMiscellaneous.Apply_Verification_Queue = cmbApplyVerificationQueue.SelectedIndex.ToString();
                
                // Text settings such as fees and wait times are only trimmed and saved as strings;
                // no numeric check is made here.
                objMiscellaneous.Fee_For_Third_Party_340BRx = txtFeeForThirdParty340BRx.Text.Trim();
                
                objMiscellaneous.Internet_Transmission_Wait_Time = txtInternetTransmissionWaitTime.Text.Trim();
                
                // This combo is read by SelectedValue, not by index. With no selection
                // SelectedValue is null and ToString throws, which ends the save in the catch
                // block.
                objMiscellaneous.Multiple_Refill_Request_On = cmbFaxPrintMultipleRefillRequestOn.SelectedValue.ToString();
                
                objMiscellaneous.Price_Code_for_Cash_340BRx = txtPriceCode.Text.Trim();
                
                objMiscellaneous.BillMessage = txtBillMessage.Text.Trim();
                // Stores the combo's displayed text rather than its index, and the same text is
                // copied to the global setting on success.
                objMiscellaneous.ActiveTransmission = cmbActiveTransmission.Text;

                objMiscellaneous.IsRefillProfileOnly = cmbRefillProfileOnlyRx.SelectedIndex.ToString().Trim();
                
                // Each check box in this group becomes 1 when ticked and 0 otherwise.
                if (chkPatRemarkRx.Checked)
                {
                    objMiscellaneous.PatRemarkRx = 1;
                }
                else
                {
                    objMiscellaneous.PatRemarkRx = 0;
                }
                
                if (chkRefillPOPup.Checked)
                {
                    objMiscellaneous.RefillRemainMsg = 1;
                }
                else
                {
                    objMiscellaneous.RefillRemainMsg = 0;
                }

                if (chkShowDeliveryModule.Checked)
                {
                    objMiscellaneous.DeliveryModuleMandatory = 1;
                }
                else
                {
                    objMiscellaneous.DeliveryModuleMandatory = 0;
                }

                if (chkPatRemarkPOS.Checked)
                {
                    objMiscellaneous.PatRemarkPOS = 1;
                }
                else
                {
                    objMiscellaneous.PatRemarkPOS = 0;
                }


                if (chkSendRefillReqInPoint.Checked)
                {
                    objMiscellaneous.SendRefillReqInPoint = 1;
                }
                else
                {
                    objMiscellaneous.SendRefillReqInPoint = 0;
                }
                // The placeholder entry is matched ignoring case and spaces and is saved as "0".
                // Any other text, for example a route name, is saved as shown, without trimming.
                if (cmbHL7Route.Text.Trim().ToLower() == "select".ToLower())
                {
                    objMiscellaneous.HL7Route = "0";
                }
                else
                {
                    objMiscellaneous.HL7Route = cmbHL7Route.Text.ToString();
                }

                // Only the second entry (index 1) turns the flag on. Index 0, any later index, or
                // -1 for no selection all save "0". The next three blocks use the same rule.
                if (cmbSigCodeMandatory.SelectedIndex.ToString() == "1")
                {
                    objMiscellaneous.SigCodeMandatory = "1";
                }
                else
                {
                    objMiscellaneous.SigCodeMandatory = "0";
                }
                if (cmbValidateNDC.SelectedIndex.ToString() == "1")
                {
                    objMiscellaneous.ValidateNDC = "1";
                }
                else
                {
                    objMiscellaneous.ValidateNDC = "0";
                }

                if (cmbRetailPriceMandatory.SelectedIndex.ToString() == "1")
                {
                    objMiscellaneous.RPMandatory = 1;
                }
                else
                {
                    objMiscellaneous.RPMandatory = 0;
                }

                if (cmbLossMakingValidation.SelectedIndex.ToString() == "1")
                {
                    objMiscellaneous.ShowLossMakingOnVerify = 1;
                }
                else
                {
                    objMiscellaneous.ShowLossMakingOnVerify =0;
                }



                // Read from the inner textBox1 of a composite input control and saved untrimmed.
                objMiscellaneous.OTCFee = txtOTCFee.textBox1.Text.ToString();

                // Compared with "yes" ignoring case and surrounding spaces, so "YES" counts. The
                // two blocks after the next one require exactly "Yes".
                if (cmbOverdueBalShow.Text.Trim().ToLower() == "yes".ToLower())
                {
                    objMiscellaneous.ShowOverDueBal = 1;
                }
                else
                {
                    objMiscellaneous.ShowOverDueBal = 0;
                }
                if (cmbShowRemark.Text.Trim().ToString().ToLower() == "yes".ToLower())
                {
                    objMiscellaneous.ShowRemarkOnVerify = 1;
                }
                else
                {
                    objMiscellaneous.ShowRemarkOnVerify = 0;
                }
                // Exact, case-sensitive match on "Yes"; any other text, including an empty combo,
                // saves 0.
                if (cmbIsDelivery.Text == "Yes")
                {
                    objMiscellaneous.IsDeliveryApplied = 1;
                }
                else
                {
                    objMiscellaneous.IsDeliveryApplied = 0;
                }
                if (cmbDiscDateMandatory.Text == "Yes")
                {
                    objMiscellaneous.DiscDatemandatory = 1;
                }
                else
                {
                    objMiscellaneous.DiscDatemandatory = 0;
                }

                // An empty or non-numeric entry leaves DiscAfterDateRange at whatever the object
                // already held instead of resetting it. validate has already required a numeric
                // value of at least 10 for this box.
                if (txtDisCardAfterDateRangeForRegular.textBox1.Text != "")
                {
                    if (ClsGeneral.IsNumeric(txtDisCardAfterDateRangeForRegular.textBox1.Text))
                    {
                        objMiscellaneous.DiscAfterDateRange = Convert.ToInt64(txtDisCardAfterDateRangeForRegular.textBox1.Text);
                    }
                }
                
                // Controlled-drug discard days follow the same rule but have no range check in
                // validate, so any value that IsNumeric accepts and Convert.ToInt64 can parse is
                // stored.
                if (txtControlledRxDiscardAfterDays.textBox1.Text != "")
                {
                    if (ClsGeneral.IsNumeric(txtControlledRxDiscardAfterDays.textBox1.Text))
                    {
                        objMiscellaneous.DiscAfterDateRangeForControlled = Convert.ToInt64(txtControlledRxDiscardAfterDays.textBox1.Text);
                    }
                }
                
                // Besides setting the flag, this also toggles whether the URL box can be edited.
                // When SMS is off the token is cleared, but SMSURL further down is still taken
                // from the same box.
                if (cmbSMSFaci.Text == "Yes")
                {
                    txtURL.ReadOnly = false;
                    objMiscellaneous.IsSmsFacility = 1;
                    objMiscellaneous.SmsTokenNo = txtURL.Text.Trim();
                }
                else
                {
                    txtURL.ReadOnly = true;
                    objMiscellaneous.IsSmsFacility = 0;
                    objMiscellaneous.SmsTokenNo = "";
                }

                // With e-sign on, the import and export paths for the main device and for devices
                // B to D are trimmed and uppercased. With it off, all eight are cleared so no old
                // paths are kept on the record.
                if (cmbIsDeliveryEsign.Text == "Yes")
                {
                    objMiscellaneous.IsDeliveryEsign = 1;
                    objMiscellaneous.DeliveryEsignImportPath = txtImportPath.Text.Trim().ToUpper();
                    objMiscellaneous.DeliveryEsignExportPath = txtEsignExportPath.Text.Trim().ToUpper();
                    objMiscellaneous.DeliveryDeviceBImportPath = txtDeviceBImportPath.Text.Trim().ToUpper();
                    objMiscellaneous.DeliveryDeviceBExportPath = txtDeviceBExportPath.Text.Trim().ToUpper();
                    objMiscellaneous.DeliveryDeviceCImportPath = txtDeviceCImportPath.Text.Trim().ToUpper();
                    objMiscellaneous.DeliveryDeviceCExportPath = txtDeviceCExportPath.Text.Trim().ToUpper();
                    objMiscellaneous.DeliveryDeviceDImportPath = txtDeviceDImportPath.Text.Trim().ToUpper();
                    objMiscellaneous.DeliveryDeviceDExportPath = txtDeviceDExportPath.Text.Trim().ToUpper();
                }
                else
                {
                    objMiscellaneous.IsDeliveryEsign = 0;
                    

                    objMiscellaneous.DeliveryEsignImportPath = "";
                    objMiscellaneous.DeliveryEsignExportPath = "";
                    objMiscellaneous.DeliveryDeviceBImportPath = "";
                    objMiscellaneous.DeliveryDeviceBExportPath = "";
                    objMiscellaneous.DeliveryDeviceCImportPath = "";
                    objMiscellaneous.DeliveryDeviceCExportPath = "";
                    objMiscellaneous.DeliveryDeviceDImportPath = "";
                    objMiscellaneous.DeliveryDeviceDExportPath = "";
                }
                // Email sender and copy addresses are trimmed but not checked for format here;
                // validate only requires an SMTP server when a sender is given.
                objMiscellaneous.EmailFrom = txtEmail.Text.Trim();
                objMiscellaneous.CCTo = txtCC.Text.Trim();
                objMiscellaneous.BCCTo = txtBCC.Text.Trim();
                
                // The email password goes through ClsGeneral.EncodePassword before it is stored,
                // as the SMS password does further down.
                objMiscellaneous.EmailPassword =ClsGeneral.EncodePassword( txtPassword.Text.Trim());
                objMiscellaneous.SMTPServer = txtSMTPServer.Text.Trim();
                objMiscellaneous.SMTPPort = txtSMTPPort.Text.Trim();
                objMiscellaneous.EnableSsl = cmbEnable.SelectedIndex.ToString();
                
                // Combo positions are stored as integers here. For example, index 1 becomes 1,
                // which the success branch later turns into true, while index 2 would become false
                // there.
                objMiscellaneous.IsScanRx = Convert.ToInt32(cmbScanRxStatus.SelectedIndex.ToString());
                objMiscellaneous.IsDrugIntraction = Convert.ToInt32(cmbDrugIntraction.SelectedIndex);
                objMiscellaneous.IsInvIntraction = Convert.ToInt32(cmbInvIntraction.SelectedIndex);
                objMiscellaneous.SaveNofLabels = Convert.ToInt32(cmbSaveNofLabels.SelectedIndex);
                // The sequence check box drives both IsActive and IsSequenceID.
                if (chkSequence.Checked) objMiscellaneous.IsActive = true; else objMiscellaneous.IsActive = false;                    
                objMiscellaneous.Regular = txtRegular.Text;
                objMiscellaneous.Narcotics = txtNarcotics.Text;
                objMiscellaneous.IsPharmacyLog = cmbPharmacyLog.SelectedIndex;
                objMiscellaneous.IsSequenceID = chkSequence.Checked ? 1 : 0;
                string Res = "";
                // Whichever way the box is set, AutoRefill gets its state as 0 or 1 and
                // AutoRefillUserID the selected value; Convert.ToInt32 turns a null SelectedValue
                // into 0. validate has already required a pharmacist when the box is ticked.
                if (chkAutoRefill.Checked)
                {
                    objMiscellaneous.AutoRefill = Convert.ToInt32(chkAutoRefill.Checked);
                    objMiscellaneous.AutoRefillUserID = Convert.ToInt32(cmbAutoRefill.SelectedValue);
                }
                else
                {
                    objMiscellaneous.AutoRefill = Convert.ToInt32(chkAutoRefill.Checked);
                    objMiscellaneous.AutoRefillUserID = Convert.ToInt32(cmbAutoRefill.SelectedValue);
                }
                if (ChkPickOldPrice.Checked)
                {
                    objMiscellaneous.PickOldPrice = 1;
                }
                else
                {
                    objMiscellaneous.PickOldPrice = 0;
                }
                
                // The CMM connection settings are stored trimmed, as entered.
                objMiscellaneous.CMMURL = txtCMMUrl.Text.Trim();
                objMiscellaneous.CMMAPIKey = txtCMMAPIKey.Text.Trim();
                objMiscellaneous.CMMUser = txtCMMUser.Text.Trim();
                objMiscellaneous.CMMPassword = txtCMMPassword.Text.Trim();
                objMiscellaneous.RePackagingCharges = txtRePackagingCharges.Text.Trim();
                // Falls back to 1 order sheet when the entry is blank or not numeric.
                if (ClsGeneral.IsNumeric(txtNoOfOrderSheet.Text.Trim()))
                {
                    objMiscellaneous.NoOfOrderSheet = Convert.ToInt32(txtNoOfOrderSheet.Text.Trim());
                }
                else
                {
                    objMiscellaneous.NoOfOrderSheet = 1;
                }

                // The unbilled date range must be a number from 1 to 365: "0" and "400" are
                // rejected with a message and focus, while "30" is stored. Because this check
                // comes after most fields are already copied, a rejection returns without calling
                // Update or Add but leaves the object partly filled. The caller then goes on to
                // saverxprocessing and SaveEmarSetting.
                if (ClsGeneral.IsNumeric(txtUnbilledDateValue.Text.Trim()))
                {
                    if (Convert.ToInt32(txtUnbilledDateValue.Text.Trim())<=0)
                    {
                        Validation.v.MsgBox("Date Range should be greater than zero..!!");
                        txtUnbilledDateValue.Focus();
                        txtUnbilledDateValue.Select();
                        return;
                    }
                    else if (Convert.ToInt32(txtUnbilledDateValue.Text.Trim()) > 365)
                    {
                        Validation.v.MsgBox("Date Range should be less than or equal to one Year..!!");
                        txtUnbilledDateValue.Focus();
                        txtUnbilledDateValue.Select();
                        return;
                    }
                    objMiscellaneous.UnbilledDateRangeValue = Convert.ToInt32(txtUnbilledDateValue.Text.Trim());
                }
                else
                {
                    Validation.v.MsgBox("Date Range should be Numeric..!!");
                    txtUnbilledDateValue.Focus();
                    txtUnbilledDateValue.Select();
                    return;
                }
                // The default fax queue is stored as the combo position.
                objMiscellaneous.DefaultFaxQueue = cmbDefaultFaxQueue.SelectedIndex;
                objMiscellaneous.VFIHost = txtVFIHost.Text.Trim();
                objMiscellaneous.VFIUserName = txtVFIUserName.Text.Trim();
                objMiscellaneous.VFIPassword = txtVFIPassword.Text.Trim();
                // Index 0 saves "0" and every other index, including -1, saves "1". The fax,
                // residence code and allergy combos below use the same mapping.
                if (cmbVFISetting.SelectedIndex == 0)
                    objMiscellaneous.ISVFISetting = "0";
                else
                    objMiscellaneous.ISVFISetting = "1";

                if (cmbFaxImp.SelectedIndex == 0)
                    objMiscellaneous.FaxSetting = "0";
                else
                    objMiscellaneous.FaxSetting = "1";

                // The Yes/No text is turned into a bool by way of the strings "True" and "False".
                objMiscellaneous.DiscardAfterDate = Convert.ToBoolean(cmbDiscardAfterDate.Text == "Yes" ? "True" : "False");

                objMiscellaneous.Maint_NonMaint = Convert.ToBoolean(cmbMain_NonMain.Text == "Yes" ? "True" : "False");

                if (cmbResidanceCode.SelectedIndex == 0)
                    objMiscellaneous.ResidanceCode = "0";
                else
                    objMiscellaneous.ResidanceCode = "1";
                if (cmbAllergyMandatory.SelectedIndex == 0)
                    objMiscellaneous.AllergyMandatory = "0";
                else
                    objMiscellaneous.AllergyMandatory = "1";

                // From here the mapping is reversed: index 0 saves "1" and any other index saves
                // "0". This holds for the delivery log, print queue, auto refill request and auto
                // discontinue combos.
                if (cmbDeliveryLogMsg.SelectedIndex == 0)
                    objMiscellaneous.DeliveryLogMsg = "1";
                else
                    objMiscellaneous.DeliveryLogMsg = "0";
                if (cmbDeliveryLogPreRx.SelectedIndex == 0)
                    objMiscellaneous.DeliveryLogPreRx = "1";
                else
                    objMiscellaneous.DeliveryLogPreRx = "0";
                
                
                if (cmbLtcNonCashRxInPrintQ.SelectedIndex == 0)
                    objMiscellaneous.LtcNonCashRxInPrintQ = "1";
                else
                    objMiscellaneous.LtcNonCashRxInPrintQ = "0";
                
                
                if (cmbLtcCashRxInPrintQ.SelectedIndex == 0)
                    objMiscellaneous.LtcCashRxInPrintQ = "1";
                else
                    objMiscellaneous.LtcCashRxInPrintQ = "0";


                if (cmbRetailNonCashRxInPrintQ.SelectedIndex == 0)
                    objMiscellaneous.RetailNonCashRxInPrintQ = "1";
                else
                    objMiscellaneous.RetailNonCashRxInPrintQ = "0";
                
                
                if (cmbRetailCashRxInPrintQ.SelectedIndex == 0)
                    objMiscellaneous.RetailCashRxInPrintQ = "1";
                else
                    objMiscellaneous.RetailCashRxInPrintQ = "0";
                
                
                if (cmbIsAutoFaxRefReq.SelectedIndex == 0)
                    objMiscellaneous.IsAutoFaxRefReq = "1";
                else
                    objMiscellaneous.IsAutoFaxRefReq = "0";

                if (cmbIsAutoSureScriptRefReq.SelectedIndex == 0)
                    objMiscellaneous.IsAutoSureScriptRefReq = "1";
                else
                    objMiscellaneous.IsAutoSureScriptRefReq = "0";
                
                if (cmbIsAutoRxDisContinue.SelectedIndex == 0)
                    objMiscellaneous.IsAutoRxDisContinue = "1";
                else
                    objMiscellaneous.IsAutoRxDisContinue = "0";


                // These three settings also update GlobalData.GlobalVariables right away, before
                // the record is stored, so the running program uses the new values even if Update
                // or Add later fails.
                if (cmbDrBarScanVfyQ.SelectedIndex == 0)
                {
                    objMiscellaneous.IsDrugBarcodeScanInVerify = "1";
                    GlobalData.GlobalVariables.IsDrugBarcodeScanInVerifyQ = true;
                }
                else
                {
                    GlobalData.GlobalVariables.IsDrugBarcodeScanInVerifyQ = false;
                    objMiscellaneous.IsDrugBarcodeScanInVerify = "0";
                }


                // Three-way setting: index 0 saves 1, index 1 saves 0, and index 2 or no selection
                // saves 2, both in the global and on the record.
                if (cmbMarQty.SelectedIndex == 0)
                {
                    GlobalData.GlobalVariables.IsMarQtyManadatory = 1;

                    objMiscellaneous.IsMarQtyManadatoryInDispill = "1";
                }
                else if (cmbMarQty.SelectedIndex == 1)
                {
                    GlobalData.GlobalVariables.IsMarQtyManadatory = 0;
                    objMiscellaneous.IsMarQtyManadatoryInDispill = "0";
                }
                else
                {
                    GlobalData.GlobalVariables.IsMarQtyManadatory = 2;
                    objMiscellaneous.IsMarQtyManadatoryInDispill = "2";
                }

                if (cmbNewRxVerfyQ.SelectedIndex == 0)
                {
                    GlobalData.GlobalVariables.IsNewRxInVerfyQ = true;
                    objMiscellaneous.IsOnlyNewRxScanInVerfy = "1";
                }
                else
                {
                    GlobalData.GlobalVariables.IsNewRxInVerfyQ = false;
                    objMiscellaneous.IsOnlyNewRxScanInVerfy = "0";
                }
                // Stored as combo positions; on success only a value of 1 becomes true in the
                // matching globals.
                objMiscellaneous.IsChequeNoMandatory = Convert.ToInt32(cmbChequeNoMandatory.SelectedIndex);
                objMiscellaneous.IsDeliveryMandatoryForLTC = Convert.ToInt32(cmbDeliveryMandatoryForLTCPatent.SelectedIndex);
                objMiscellaneous.IsChargeAccMandatoryForLTC = Convert.ToInt32(cmbChargeAccMandatoryForLtcPatient.SelectedIndex);
                // A non-numeric copay limit is saved as "0"; a numeric one is kept as the trimmed
                // text.
                if (ClsGeneral.IsNumeric(txtLtcCopayLimit.textBox1.Text.Trim())) 
                    objMiscellaneous.LTCHighCopayLimit = txtLtcCopayLimit.textBox1.Text.Trim(); 
                else 
                    objMiscellaneous.LTCHighCopayLimit = "0";
                // The SMS user id, message type, URL and stamp are saved untrimmed.
                objMiscellaneous.SMSUserID = txtSMSuserID.Text;
                objMiscellaneous.Password = ClsGeneral.EncodePassword(txtSMSPassword.Text);
                objMiscellaneous.MsgType = txtMsgType.Text;
                objMiscellaneous.SMSURL = txtURL.Text;
                objMiscellaneous.MsgStamp = txtMsgStamp.Text;
                objMiscellaneous.BillingMode = cmbBillingMode.SelectedValue.ToString();
                // Chooses Update or Add by the same txtRec test used at the top of the method.
                // Both return a status string that is compared with Result.Success below.
                if (txtRec.Text.Trim() != "" && txtRec.Text.Trim() != null)
                    Res = objMiscellaneous.Update(objMiscellaneous);
                else
                    Res = objMiscellaneous.Add(objMiscellaneous);
                // Isserieschanged becomes true when the regular or narcotic series text, or the
                // sequence check box, differs from originalRxSeries, originalNarSeries or OriSeq.
                // Each test runs only while no earlier one has found a change. The flag is set
                // whether or not the store succeeded.
                Isserieschanged = false;
                if (txtRegular.Text != originalRxSeries)
                {
                    Isserieschanged = true;
                }
                if (!Isserieschanged)
                {
                    if (txtNarcotics.Text != originalNarSeries)

                    Isserieschanged = true;
                }
                if (!Isserieschanged)
                {
                    if (OriSeq != chkSequence.Checked)
                    {
                        Isserieschanged = true;
                    }
                }

                // Success is detected by comparing the returned string with the text of
                // Result.Success; any other string is shown as it is in a message box.
                if (Convert.ToString(Result.Success) == Res)
                {
                    // SaveDiscardData runs only after a successful store.
                    SaveDiscardData();

                    // Copies the stored values into GlobalData.GlobalVariables. Most become true
                    // only when the stored value is exactly 1, so an IsScanRx of 2 or -1 becomes
                    // false.
                    GlobalData.GlobalVariables.RetailPriceMandatory = objMiscellaneous.RPMandatory.ToString() == "1" ? "1" : "0";
                    GlobalData.GlobalVariables.PickOldPrice = objMiscellaneous.PickOldPrice.ToString() == "1" ? true : false;
                    GlobalData.GlobalVariables.IsScanner = objMiscellaneous.IsScanRx.ToString() == "1" ? true : false;
                    GlobalData.GlobalVariables.IsDrugIntraction = objMiscellaneous.IsDrugIntraction.ToString() == "1" ? true : false;
                    GlobalData.GlobalVariables.IsInvIntraction = objMiscellaneous.IsInvIntraction.ToString() == "1" ? true : false;
                    GlobalData.GlobalVariables.SaveNofLabels = objMiscellaneous.SaveNofLabels.ToString() == "1" ? true : false;
                    GlobalData.GlobalVariables.FaxSetting = objMiscellaneous.FaxSetting.ToString() == "1" ? true : false;
                    GlobalData.GlobalVariables.SMSFacility = objMiscellaneous.IsSmsFacility.ToString() == "1" ? true : false;
                    GlobalData.GlobalVariables.ChequeNoMandatory = objMiscellaneous.IsChequeNoMandatory.ToString() == "1" ? true : false;
                    GlobalData.GlobalVariables.DeliveryMandatoryForLTCPatient = objMiscellaneous.IsDeliveryMandatoryForLTC.ToString() == "1" ? true : false;
                    GlobalData.GlobalVariables.ChargeAccManadatoryForLTCPatient = objMiscellaneous.IsChargeAccMandatoryForLTC.ToString() == "1" ? true : false;
                    GlobalData.GlobalVariables.ShowPatRemarkOnVerify = objMiscellaneous.ShowRemarkOnVerify.ToString();
                    GlobalData.GlobalVariables.ShowLossMakingOnVerify = objMiscellaneous.ShowLossMakingOnVerify.ToString();
                    GlobalData.GlobalVariables.IsRefillProfileOnlyRx = objMiscellaneous.IsRefillProfileOnly.ToString() == "1" ? true : false;
                    // These two globals are taken from the combo text rather than from the object,
                    // as "1" for Yes and "0" otherwise.
                    GlobalData.GlobalVariables.DiscardafterdateMandatory = cmbDiscardAfterDate.Text == "Yes" ? "1" : "0";
                    GlobalData.GlobalVariables.MaintaineMarMandatory = cmbMain_NonMain.Text == "Yes" ? "1" : "0"; 
                    GlobalData.GlobalVariables.isResidanceCode = objMiscellaneous.ResidanceCode.ToString();
                    GlobalData.GlobalVariables.ActiveTransmission = objMiscellaneous.ActiveTransmission;
                    // The allergy global uses the same mapping as the record: index 0 gives 0 and
                    // anything else gives 1.
                    if (cmbAllergyMandatory.SelectedIndex == 0)
                        GlobalData.GlobalVariables.AllergyMandatory = 0;
                    else
                        GlobalData.GlobalVariables.AllergyMandatory = 1;


                    if (chkPatRemarkRx.Checked)
                    {
                        GlobalData.GlobalVariables.PatRemarkRx = "1";
                    }
                    else
                    {
                        GlobalData.GlobalVariables.PatRemarkRx = "0";
                    }

                    if (chkPatRemarkPOS.Checked)
                    {
                        GlobalData.GlobalVariables.PatRemarkPOS = "1";
                    }
                    else
                    {
                        GlobalData.GlobalVariables.PatRemarkPOS = "0";
                    }
                    // With fax turned off, the configured fax machine is cleared from the globals.
                    if (!GlobalData.GlobalVariables.FaxSetting)
                    {
                        GlobalData.GlobalVariables.FaxMachine = "";
                    }
                       // After an update, a flag of 1 closes the form and any other value shows a
                       // message. After an add, the fields are cleared with BlankField in both
                       // cases, and then the form closes or a message is shown.
                       if (txtRec.Text.Trim() != "" && txtRec.Text.Trim() != null)
                    {
                        if (flag == 1)
                        {
                            this.Close();
                        }
                        else
                        {
                            Validation.v.MsgBox("updated successfully.");
                        }
                    }
                    else
                    {
                        if (flag == 1)
                        {
                            BlankField();
                            this.Close();
                        }
                        else
                        {
                            Validation.v.MsgBox("added successfully.");
                            BlankField();
                        }
                    }

                }
                else
                {
                    MessageBox.Show(Res);
                }

            }
            catch (Exception ex)
            {
                // Logs under the form name and shows the message. Because the exception is not
                // passed on, btnSave_Click_1 goes on to its next save steps.
                BLL.Errorlog.WriteError("Miscellaneous", "ComboFiller", ex.Message, ex);
                Validation.v.MsgBox(ex.Message);
            }
        }

        /// <summary>
        /// Resets the main text boxes to empty and the listed combos to their first entry after a
        /// successful add. Setting SelectedIndex to 0 on a combo with no items throws; that
        /// exception is logged and shown here, and the remaining fields are left as they were.
        /// </summary>
        private void BlankField()
        {
            try
            {
               
                txtARFinanceCharge.Text = "";
                txtDefaultPriceCode.Text = "";
                txtFeeForThirdParty340BRx.Text = "";
                txtInternetTransmissionWaitTime.Text = "";
                txtPriceCode.Text = "";
                txtPassword.Text = "";
                txtEmail.Text = "";
                txtCC.Text = "";
                txtBCC.Text = "";
                txtSMTPServer.Text = "";
                txtSMTPPort.Text = "";
                txtBillMessage.Text = "";
                cmbEnable.SelectedIndex = 0;
                cmbUseSignaturePaid.SelectedIndex = 0;
                cmb3rdPartyTransmission.SelectedIndex = 0;
                cmbDefaultPatientDeliveryIndicator.SelectedIndex = 0;
                cmbDefaultPatientRefillRemindIndicator.SelectedIndex = 0;
                cmbDisplayBackupWarning.SelectedIndex = 0;
                cmbApplyVerificationQueue.SelectedIndex = 0;
                cmbFaxPrintMultipleRefillRequestOn.SelectedIndex = 0;
                cmbMedicaidTransmission.SelectedIndex = 0;
                cmbUpdatePriceonlyifPriceisHigher.SelectedIndex = 0;
                cmbSMSFaci.SelectedIndex = 0;
            }
            catch (Exception ex)
            {
                BLL.Errorlog.WriteError("Miscellaneous", "BlankField", ex.Message, ex);
                Validation.v.MsgBox(ex.Message);
            }
        }
        /// <summary>
        /// Checks the entries that must be right before anything is saved and returns false at the
        /// first failure. Each failure shows a message, switches to the tab holding the field and
        /// focuses it. The order is SMTP server, auto refill pharmacist, discard days, then the Rx#
        /// series when sequence numbering is on, ending with checkSequance against the database.
        /// </summary>
        private bool validate()
        {
            try
            {
                // An SMTP server is required only when a sender email address is entered; both
                // empty passes.
                if (txtSMTPServer.Text.Trim() == "")
                {
                    if (txtEmail.Text.Trim() != "")
                    {
                        Validation.v.MsgBox("Invalid SMTPServer");
                        tabControl1.SelectedIndex = 1;
                        txtSMTPServer.Focus();
                        txtSMTPServer.Select();
                        return false;
                    }
                }
                if (chkAutoRefill.Checked)
                {
                    // Index 0 is treated as no pharmacist chosen.
                    if (cmbAutoRefill.SelectedIndex == 0)
                    {
                        Validation.v.MsgBox("Please select RPH..!!");
                        tabControl1.SelectedIndex = 0;
                        cmbAutoRefill.Focus();
                        cmbAutoRefill.Select();
                        return false;
                    }
                }
                // The regular discard days must be numeric and at least 10: "9" is rejected and
                // "10" passes.
                if (ClsGeneral.IsNumeric(txtDisCardAfterDateRangeForRegular.textBox1.Text) == false)
                {
                    Validation.v.MsgBox("Invalid Discard After date range selected..!!");
                    tabControl1.SelectedIndex = 3;
                    txtDisCardAfterDateRangeForRegular.textBox1.Focus();
                    txtDisCardAfterDateRangeForRegular.textBox1.SelectAll();
                    return false;
                }
                if (Convert.ToInt64(txtDisCardAfterDateRangeForRegular.textBox1.Text) < 10)
                {
                    Validation.v.MsgBox("Invalid Days selected..!! Enter more than 10 days..!!");
                    tabControl1.SelectedIndex = 3;
                    txtDisCardAfterDateRangeForRegular.textBox1.Focus();
                    txtDisCardAfterDateRangeForRegular.textBox1.SelectAll();
                    return false;
                }

                 
                // The series checks apply only with sequence numbering on; the narcotic series may
                // be left empty but the regular one may not.
                if (chkSequence.Checked == true)
                {
                    if (txtRegular.Text.Trim() == "")
                    {
                        Validation.v.MsgBox("Invalid Regular Rx# Series..!!");
                        tabControl1.SelectedIndex = 0;
                        txtRegular.Focus();
                        txtRegular.SelectAll();
                        return false;
                    }

                    // Each series must pass both IsInteger and IsNumeric and be above 0 before it
                    // is compared further.
                    if (ClsGeneral.IsInteger(txtRegular.Text) == false)
                    {
                        Validation.v.MsgBox("Invalid Regular Rx# Series..!!");
                        tabControl1.SelectedIndex = 0;
                        txtRegular.Focus();
                        txtRegular.SelectAll();
                        return false;
                    }
                    if (ClsGeneral.IsNumeric(txtRegular.Text) == false)
                    {
                        Validation.v.MsgBox("Invalid Regular Rx# Series..!!");
                        tabControl1.SelectedIndex = 0;
                        txtRegular.Focus();
                        txtRegular.SelectAll();
                        return false;
                    }
                    if (Convert.ToInt64(txtRegular.Text) <= 0)
                    {
                        Validation.v.MsgBox("Regular Rx# series must be greater than '0'");
                        tabControl1.SelectedIndex = 0;
                        txtRegular.Focus();
                        txtRegular.SelectAll();
                        return false;
                    }
                    if (txtNarcotics.Text.Trim() != "")
                    {
                        if (ClsGeneral.IsInteger(txtNarcotics.Text) == false)
                        {
                            Validation.v.MsgBox("Invalid Narcotic Rx# Series..!!");
                            tabControl1.SelectedIndex = 0;
                            txtNarcotics.Focus();
                            txtNarcotics.SelectAll();
                            return false;
                        }
                        if (ClsGeneral.IsNumeric(txtNarcotics.Text) == false)
                        {
                            Validation.v.MsgBox("Invalid Narcotic Rx# Series..!!");
                            tabControl1.SelectedIndex = 0;
                            txtNarcotics.Focus();
                            txtNarcotics.SelectAll();
                            return false;
                        }
                        if (Convert.ToInt64(txtNarcotics.Text) <= 0)
                        {
                            Validation.v.MsgBox("Narcotic Rx# series must be greater than '0'");
                            tabControl1.SelectedIndex = 0;
                            txtNarcotics.Focus();
                            txtNarcotics.SelectAll();
                            return false;
                        }
                    }

                    // Compares trimmed text, so " 100" and "100" are caught as the same series.
                    if (txtRegular.Text.Trim() == txtNarcotics.Text.Trim())
                    {
                        Validation.v.MsgBox("Regular Rx# Series and Narcotic Rx# series can not be the same..!!");
                        tabControl1.SelectedIndex = 0;
                        txtNarcotics.Focus();
                        txtNarcotics.SelectAll();
                        return false;
                    }
                    
                    // With sequence numbering on, the result depends on the database check; with
                    // it off, validate returns true after the first three checks.
                    return checkSequance();
                }
                return true;
            }
            catch (Exception ex)
            {
                // Passes the exception on to btnSave_Click_1, whose catch logs and shows it.
                throw ex;
            }
        
    
        }

        /// <summary>
        /// Checks the requested Rx# series against numbers already in use. When Rx_SequenceRxID has
        /// a row, the new series must not be below the stored RegularRx and NarcoticRx. Without
        /// such a row, it must be above the highest rxgroupid already in Rx_Process. On a failed
        /// check it shows a message, focuses a field and returns false.
        /// </summary>
        private bool checkSequance()
        {
            try
            {
                // Only the first row of Rx_SequenceRxID is read.
                DataTable dtSeq = DB.GetData("select top 1 * from Rx_SequenceRxID");
                if (dtSeq.Rows.Count > 0)
                {
                    if (ClsGeneral.IsNumeric(txtRegular.Text))
                    {
                        // The stored value itself is allowed: with a RegularRx of 5000, 4999 is
                        // rejected and 5000 passes.
                        if (Convert.ToInt64(txtRegular.Text) < Convert.ToInt64(dtSeq.Rows[0]["RegularRx"].ToString()))
                        {
                            string msg = Validation.v.MsgBox("Regular Rx# series must be greater than '" + dtSeq.Rows[0]["RegularRx"].ToString() + "'").ToString();
                            txtRegular.Focus();
                            txtRegular.SelectAll();
                            return false ;
                        }
                    }
                    if (ClsGeneral.IsNumeric(txtNarcotics.Text))
                    {
                        // The narcotic comparison is skipped when the stored NarcoticRx is not an
                        // integer.
                        if (ClsGeneral.IsInteger(dtSeq.Rows[0]["NarcoticRx"].ToString()))
                        {
                            if (Convert.ToInt64(txtNarcotics.Text) < Convert.ToInt64(dtSeq.Rows[0]["NarcoticRx"].ToString()))
                            {
                                string msg = Validation.v.MsgBox("Narcotic Rx# series must be greater than '" + dtSeq.Rows[0]["NarcoticRx"].ToString() + "'").ToString();
                                txtNarcotics.Focus();
                                txtNarcotics.SelectAll();
                                return false ;
                            }
                        }
                    }
                   
 
                }
                else
                {
                    // validate calls this method only with sequence numbering on, so this test
                    // holds on that path.
                    if (chkSequence.Checked == true)
                    {
                        // With no sequence row, the highest existing rxgroupid sets the floor, and
                        // it is 0 when Rx_Process is empty. Here an equal value is also rejected:
                        // with a maximum of 1200, 1200 fails and 1201 passes.
                        dtSeq = DB.GetData("select isnull(max(rxgroupid),0) Rxgroupid from Rx_Process");
                        if (dtSeq.Rows.Count > 0)
                        {
                            if (ClsGeneral.IsNumeric(txtRegular.Text))
                            {
                                if (Convert.ToInt64(txtRegular.Text) <= Convert.ToInt64(dtSeq.Rows[0]["Rxgroupid"].ToString()))
                                {
                                    string msg = Validation.v.MsgBox("Regular Rx# series must be greater than '" + dtSeq.Rows[0]["Rxgroupid"].ToString() + "'").ToString();
                                    txtRegular.Focus();
                                    txtRegular.SelectAll();
                                    return false ;
                                }
                            }
                            if (ClsGeneral.IsNumeric(txtNarcotics.Text))
                            {
                                // The narcotic floor is the highest rxgroupid among processes
                                // whose RECORDID matches an RXID in rx_RXOTHER with RXcontrolClass
                                // 2 or 3.
                                dtSeq = DB.GetData("select isnull(max(rxgroupid),0) rxgroupid from rx_process where RECORDID in   (select RXID from rx_RXOTHER where RXcontrolClass in (2,3)) ");
                                if (dtSeq.Rows.Count > 0)
                                {
                                    if (Convert.ToInt64(txtNarcotics.Text) <= Convert.ToInt64(dtSeq.Rows[0]["Rxgroupid"].ToString()))
                                    {
                                        string msg = Validation.v.MsgBox("Narcotic Rx# series must be greater than '" + dtSeq.Rows[0]["Rxgroupid"].ToString() + "'").ToString();
                                        txtRegular.Focus();
                                        txtRegular.SelectAll();
                                        return  false;
                                    }
                                }
                                if (Convert.ToInt64(txtNarcotics.Text) == Convert.ToInt64(txtRegular.Text))
                                {
                                    string msg = Validation.v.MsgBox("'Narcotic Rx# series' must not be same as that of 'Regular Rx# series'").ToString();
                                    txtRegular.Focus();
                                    txtRegular.SelectAll();
                                }                               
                            }                            
                   
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return true;
        }
        
        /// <summary>
        /// Runs validate and then validatediscard. Only if both pass does it save the settings, the
        /// Rx processing settings and the eMAR settings, in that order, with a wait cursor in the
        /// meantime. saveMiscellaneous handles its own errors and returns nothing, so the two later
        /// saves run whether or not the settings record was stored.
        /// </summary>
        private void btnSave_Click_1(object sender, EventArgs e)
        {
            try
            {
                if (validate())
                {
                    if (validatediscard())
                    {
                        this.Cursor = Cursors.WaitCursor;
                        saveMiscellaneous();
                        saverxprocessing(false);
                        SaveEmarSetting();
                    }
                }
            }
            catch (Exception ex)
            {
                BLL.Errorlog.WriteError("Miscellaneous", "btnSave_Click", ex.Message, ex);
                Validation.v.MsgBox(ex.Message);
            }
            finally
            {
                // Runs even when validation fails or an exception is caught, bringing the form
                // forward and restoring the normal cursor.
                this.BringToFront();
                this.Cursor = Cursors.Default;
            }
        }

      
    }
}
