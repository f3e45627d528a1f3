/*
 * Loads the miscellaneous settings screen and manages its label-discard grid. getid reads one
 * settings record from objMiscellaneous.GetID, then reads rx_setting, Rx_SequenceRxID and
 * rx_queuesetting. It turns stored flag text into combo indexes, checkbox states and text fields,
 * and snapshots the sequence values and the sequence checkbox as a baseline. The discard methods
 * build an in-memory DataTable bound to dgvDiscard: entries are appended, or replaced when
 * IsDiscardUpdate and DiscardUpdateID name an existing row. Separately, each grid row's day counts
 * are checked and written per label name to Rx_DiscardAfterSetting.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using GARLADOR.Controls;
using GlobalData;
using System.Drawing.Printing;
using System.Globalization;

namespace GARLADOR
{
    public partial class Miscellaneous : Form
    {
        /// <summary>
        /// Fills the settings controls from up to four sources. A GetID result with exactly two
        /// columns is treated as "not found" and only shows a message. Any other shape goes on to
        /// one of two paths: exactly one row loads the settings, while zero or several rows call
        /// BlankField. Both of those paths then copy chkSequence into OriSeq and call
        /// GetAutoReportPrintSetting, so the baseline is taken after the controls hold their final
        /// values.
        /// </summary>
        private void getid()
        {
            try
            {
                // Empties the table the field currently refers to, then points the field at the
                // fresh result from GetID.
                dt.Rows.Clear();
                dt = objMiscellaneous.GetID();
                // Two columns marks a missing record. Results of any other shape are read as the
                // settings table.
                if (dt.Columns.Count != 2)
                {
                    if (dt.Rows.Count == 1)
                    {
                        DataTable tblDataTable = new DataTable();
                        // Only the first row of rx_setting is used. If it has no rows, every
                        // control in this block keeps whatever value it already had.
                        tblDataTable = GARLADOR.BLL.DB.GetData("select * from rx_setting");
                        if (tblDataTable.Rows.Count > 0)
                        {
                            // Each flag here counts as on only when its text is exactly "1". A
                            // database null becomes DBNull, whose text is empty, so it falls to
                            // the "off" branch like any other value.
                            if (tblDataTable.Rows[0]["DeliveryPreviewMandatory"].ToString() == "1")
                            {
                                chkShowDeliveryModule.Checked = true;
                            }
                            else
                            {
                                chkShowDeliveryModule.Checked = false;
                            }

                            if (tblDataTable.Rows[0]["ShowLossMakingOnVerifyQ"].ToString() == "1")
                            {
                                cmbLossMakingValidation.SelectedIndex = 1;
                            }
                            else
                            {
                                cmbLossMakingValidation.SelectedIndex = 0;
                            }
                            if (tblDataTable.Rows[0]["AutoRefillMinQty"].ToString() == "1")
                            {
                                chkSendRefillReqInPoint.Checked = true;
                            }
                            else
                            {
                                chkSendRefillReqInPoint.Checked = false;
                            }
                            // The mapping here is uneven: "1" selects index 1 and anything else
                            // selects index 2, so index 0 is never chosen by this load.
                            if (tblDataTable.Rows[0]["ShowOverDueBal"].ToString() == "1")
                            {
                                cmbOverdueBalShow.SelectedIndex = 1;
                            }
                            else
                            {
                                cmbOverdueBalShow.SelectedIndex = 2;
                            }

                            // The route only replaces the combo text when it holds something other
                            // than empty or "0". Otherwise the text already in the combo stays.
                            if (tblDataTable.Rows[0]["HL7Route"].ToString() != "" && tblDataTable.Rows[0]["HL7Route"].ToString() != "0")
                            {
                                cmbHL7Route.Text = tblDataTable.Rows[0]["HL7Route"].ToString();
                            }


                            if (tblDataTable.Rows[0]["ShowRemarkOnVerifyQ"] != null && tblDataTable.Rows[0]["ShowRemarkOnVerifyQ"].ToString() == "1")
                            {
                                cmbShowRemark.SelectedIndex = 1;
                            }
                            else
                            {
                                cmbShowRemark.SelectedIndex = 0;
                            }

                            // BillingMode is matched through SelectedValue, that is against the
                            // combo's value member, not by position.
                            cmbBillingMode.SelectedValue = tblDataTable.Rows[0]["BillingMode"].ToString();

                            if (tblDataTable.Rows[0]["RPMandatory"] != null && tblDataTable.Rows[0]["RPMandatory"].ToString() == "1")
                            {
                                cmbRetailPriceMandatory.SelectedIndex = 1;
                            }
                            else
                            {
                                cmbRetailPriceMandatory.SelectedIndex = 0;
                            }
                            // OTCFees only overwrites the fee box when it is non-empty.
                            // LTCHighCopayLimit below instead falls back to "0".
                            if (tblDataTable.Rows[0]["OTCFees"] != null && tblDataTable.Rows[0]["OTCFees"].ToString() != "")
                            {
                                txtOTCFee.textBox1.Text = tblDataTable.Rows[0]["OTCFees"].ToString();
                            }

                            if (tblDataTable.Rows[0]["SigCodeMandatory"] != null && tblDataTable.Rows[0]["SigCodeMandatory"].ToString() == "1")
                            {
                                cmbSigCodeMandatory.SelectedIndex = 1;
                            }
                            else
                            {
                                cmbSigCodeMandatory.SelectedIndex = 0;
                            }
                            if (tblDataTable.Rows[0]["LTCHighCopayLimit"] != null && tblDataTable.Rows[0]["LTCHighCopayLimit"].ToString() != "")
                            {
                                txtLtcCopayLimit.textBox1.Text = tblDataTable.Rows[0]["LTCHighCopayLimit"].ToString().Trim();
                            }
                            else
                                txtLtcCopayLimit.textBox1.Text = "0";
                            if (tblDataTable.Rows[0]["NDCValidate"] != null && tblDataTable.Rows[0]["NDCValidate"].ToString() == "1")
                            {
                                cmbValidateNDC.SelectedIndex = 1;
                            }
                            else
                            {
                                cmbValidateNDC.SelectedIndex = 0;
                            }
                            if (tblDataTable.Rows[0]["IsChequeNoForPayment"] != null && tblDataTable.Rows[0]["IsChequeNoForPayment"].ToString() == "1")
                            {
                                cmbChequeNoMandatory.SelectedIndex = 1;
                            }
                            else
                            {
                                cmbChequeNoMandatory.SelectedIndex = 0;
                            }
                            if (tblDataTable.Rows[0]["IsDeliveryForLTC"] != null && tblDataTable.Rows[0]["IsDeliveryForLTC"].ToString() == "1")
                            {
                                cmbDeliveryMandatoryForLTCPatent.SelectedIndex = 1;
                            }
                            else
                            {
                                cmbDeliveryMandatoryForLTCPatent.SelectedIndex = 0;
                            }
                            if (tblDataTable.Rows[0]["IsChargeAccForLTC"] != null && tblDataTable.Rows[0]["IsChargeAccForLTC"].ToString() == "1")
                            {
                                cmbChargeAccMandatoryForLtcPatient.SelectedIndex = 1;
                            }
                            else
                            {
                                cmbChargeAccMandatoryForLtcPatient.SelectedIndex = 0;
                            }
                        }
                        // From here the values come from the single GetID row in dt rather than
                        // from rx_setting.
                        txtRec.Text = dt.Rows[0]["RecordID"].ToString();
                        cmbDefaultPatientRefillRemindIndicator.SelectedIndex = dt.Rows[0]["Default_Patient_Delivery_Indicator"].ToString() == "1" ? 1 : 0;
                        cmbFaxPrintMultipleRefillRequestOn.SelectedValue = dt.Rows[0]["Multiple_Refill_Request_On"].ToString();
                        txtPriceCode.Text = dt.Rows[0]["Price_Code_for_Cash_340BRx"].ToString();
                        txtFeeForThirdParty340BRx.Text = dt.Rows[0]["Fee_For_Third_Party_340BRx"].ToString();
                        // These Convert.ToInt32 calls on raw text have no empty-value guard. An
                        // empty or non-numeric value throws FormatException, the catch at the end
                        // reports it, and every control after that point is left unloaded.
                        cmbDisplayBackupWarning.SelectedIndex = Convert.ToInt32(dt.Rows[0]["Display_Backup_Warning"].ToString());
                        cmbApplyVerificationQueue.SelectedIndex = Convert.ToInt32(dt.Rows[0]["Apply_Verification_Queue"].ToString());
                        txtEmail.Text = dt.Rows[0]["EmailFrom"].ToString();
                        txtCC.Text = dt.Rows[0]["CCTo"].ToString();
                        txtBCC.Text = dt.Rows[0]["BCCTo"].ToString();
                        // The stored email password passes through ClsGeneral.DecodePassword
                        // before it is shown; the SMS password below is handled the same way.
                        txtPassword.Text = ClsGeneral.DecodePassword(dt.Rows[0]["EmailPassword"].ToString());
                        txtSMTPServer.Text = dt.Rows[0]["SMTPServer"].ToString();
                        txtSMTPPort.Text = dt.Rows[0]["SMTPPort"].ToString();
                        txtBillMessage.Text = dt.Rows[0]["BillMessage"].ToString();
                        cmbEnable.SelectedIndex = Convert.ToInt32(dt.Rows[0]["EnableSsl"].ToString());
                        cmbScanRxStatus.SelectedIndex = Convert.ToInt32(dt.Rows[0]["IsScanRx"].ToString());
                        cmbPharmacyLog.SelectedIndex = Convert.ToInt32(dt.Rows[0]["IsPharmacyLog"].ToString());
                        cmbInvIntraction.SelectedIndex = Convert.ToInt32(dt.Rows[0]["IsInvIntraction"].ToString());
                        cmbDrugIntraction.SelectedIndex = Convert.ToInt32(dt.Rows[0]["IsDrugIntraction"].ToString());
                        // The conditional has type object: it gives a boxed 0 when the text is
                        // empty (which includes DBNull), otherwise the raw field value, which
                        // Convert.ToInt32 then converts.
                        cmbSaveNofLabels.SelectedIndex = Convert.ToInt32(dt.Rows[0]["SaveNofLabels"].ToString() == "" ? 0 : dt.Rows[0]["SaveNofLabels"]);
                        cmbFaxImp.SelectedIndex = Convert.ToInt32(dt.Rows[0]["FaxSetting"].ToString() == "" ? 0 : dt.Rows[0]["FaxSetting"]);
                        cmbResidanceCode.SelectedIndex = Convert.ToInt32(dt.Rows[0]["ResidanceCode"].ToString() == "" ? 0 : dt.Rows[0]["ResidanceCode"]);
                        // These fields are compared with "True", the text a boolean gives from
                        // ToString. Any other value, including empty, shows "No".
                        cmbDiscardAfterDate.Text = dt.Rows[0]["DiscardAfterDate"].ToString() == "True" ? "Yes" : "No";
                        cmbMain_NonMain.Text = dt.Rows[0]["Maint_NonMaint"].ToString() == "True" ? "Yes" : "No";
                        cmbAllergyMandatory.SelectedIndex = Convert.ToInt32(dt.Rows[0]["AllergyMandatory"].ToString() == "" ? 0 : dt.Rows[0]["AllergyMandatory"]);
                        // The SMS index set here is replaced by the Text assignment further down
                        // from the same field. The flag is also copied into
                        // GlobalVariables.SMSFacility.
                        cmbSMSFaci.SelectedIndex = Convert.ToInt32(dt.Rows[0]["IsSmsFacility"].ToString() == "" ? 0 : dt.Rows[0]["IsSmsFacility"]);
                        GlobalData.GlobalVariables.SMSFacility = dt.Rows[0]["IsSmsFacility"].ToString() == "1" ? true : false;
                        // These combos use the reverse order from the rx_setting block: "1"
                        // selects index 0 and anything else selects index 1.
                        if (dt.Rows[0]["IsDeliveryLogMsg"].ToString() == "1")
                        {
                            cmbDeliveryLogMsg.SelectedIndex = 0;
                        }
                        else
                        {
                            cmbDeliveryLogMsg.SelectedIndex = 1;
                        }
                        if (dt.Rows[0]["IsShowPreviousRx"].ToString() == "1")
                        {
                            cmbDeliveryLogPreRx.SelectedIndex = 0;
                        }
                        else
                        {
                            cmbDeliveryLogPreRx.SelectedIndex = 1;
                        }
                        #region AutoVerifyQue
                        if (dt.Rows[0]["LtcNonCashRxInPrintQ"].ToString() == "1")
                        {
                            cmbLtcNonCashRxInPrintQ.SelectedIndex = 0;
                        }
                        else
                        {
                            cmbLtcNonCashRxInPrintQ.SelectedIndex = 1;
                        }
                        if (dt.Rows[0]["LtcCashRxInPrintQ"].ToString() == "1")
                        {
                            cmbLtcCashRxInPrintQ.SelectedIndex = 0;
                        }
                        else
                        {
                            cmbLtcCashRxInPrintQ.SelectedIndex = 1;
                        }
                        if (dt.Rows[0]["RetailNonCashRxInPrintQ"].ToString() == "1")
                        {
                            cmbRetailNonCashRxInPrintQ.SelectedIndex = 0;
                        }
                        else
                        {
                            cmbRetailNonCashRxInPrintQ.SelectedIndex = 1;
                        }
                        if (dt.Rows[0]["RetailCashRxInPrintQ"].ToString() == "1")
                        {
                            cmbRetailCashRxInPrintQ.SelectedIndex = 0;
                        }
                        else
                        {
                            cmbRetailCashRxInPrintQ.SelectedIndex = 1;
                        }
                        if (dt.Rows[0]["IsAutoFaxRefReq"].ToString() == "1")
                        {
                            cmbIsAutoFaxRefReq.SelectedIndex = 0;
                        }
                        else
                        {
                            cmbIsAutoFaxRefReq.SelectedIndex = 1;
                        }
                        if (dt.Rows[0]["IsAutoSureScriptRefReq"].ToString() == "1")
                        {
                            cmbIsAutoSureScriptRefReq.SelectedIndex = 0;
                        }
                        else
                        {
                            cmbIsAutoSureScriptRefReq.SelectedIndex = 1;
                        }
                        if (dt.Rows[0]["IsAutoRxDisContinue"].ToString() == "1")
                        {
                            cmbIsAutoRxDisContinue.SelectedIndex = 0;
                        }
                        else
                        {
                            cmbIsAutoRxDisContinue.SelectedIndex = 1;
                        }
                        #endregion

                        // Only fax setting index 0 clears the global fax machine name. Other
                        // indexes leave it as it was.
                        if (cmbFaxImp.SelectedIndex == 0)
                        {
                            GlobalData.GlobalVariables.FaxMachine = "";
                        }
                        // Both branches set the checkbox the same way and call GetAllRPH with its
                        // state before the user is picked. They differ only in the SelectedValue:
                        // the true branch converts AutoRefillUserID to int, while the false branch
                        // assigns the raw field or a boxed 0.
                        if (Convert.ToBoolean(dt.Rows[0]["AutoRefill"].ToString() == "" ? 0 : dt.Rows[0]["AutoRefill"]))
                        {
                            chkAutoRefill.Checked = Convert.ToBoolean(dt.Rows[0]["AutoRefill"].ToString() == "" ? 0 : dt.Rows[0]["AutoRefill"]);
                            GetAllRPH(chkAutoRefill.Checked);
                            cmbAutoRefill.SelectedValue = Convert.ToInt32(dt.Rows[0]["AutoRefillUserID"].ToString() == "" ? 0 : dt.Rows[0]["AutoRefillUserID"]);
                        }
                        else
                        {
                            chkAutoRefill.Checked = Convert.ToBoolean(dt.Rows[0]["AutoRefill"].ToString() == "" ? 0 : dt.Rows[0]["AutoRefill"]);
                            GetAllRPH(chkAutoRefill.Checked);
                            cmbAutoRefill.SelectedValue = dt.Rows[0]["AutoRefillUserID"].ToString() == "" ? 0 : dt.Rows[0]["AutoRefillUserID"];
                        }
                        ChkPickOldPrice.Checked = Convert.ToBoolean(dt.Rows[0]["PickOldPrice"].ToString() == "" ? 0 : dt.Rows[0]["PickOldPrice"]);
                        if (dt.Rows[0]["PatRemarkRx"].ToString() == "1")
                        {
                            chkPatRemarkRx.Checked = true;
                        }
                        else
                        {
                            chkPatRemarkRx.Checked = false;
                        }
                        if (dt.Rows[0]["RefillRemainMsg"].ToString() == "1")
                        {
                            chkRefillPOPup.Checked = true;
                        }
                        else
                        {
                            chkRefillPOPup.Checked = false;
                        }
                        if (dt.Rows[0]["PatRemarkPOS"].ToString() == "1")
                        {
                            chkPatRemarkPOS.Checked = true;
                        }
                        else
                        {
                            chkPatRemarkPOS.Checked = false;
                        }

                        // Overrides, by text, the SelectedIndex assigned earlier from the same
                        // IsSmsFacility field.
                        if (dt.Rows[0]["IsSmsFacility"].ToString() == "1")
                        {
                            cmbSMSFaci.Text = "Yes";
                        }
                        else
                        {
                            cmbSMSFaci.Text = "No";
                        }
                        txtSMSuserID.Text = dt.Rows[0]["SMSUserID"].ToString();
                        txtSMSPassword.Text = ClsGeneral.DecodePassword(dt.Rows[0]["Password"].ToString());
                        txtMsgType.Text = dt.Rows[0]["MsgType"].ToString();
                        txtURL.Text = dt.Rows[0]["SMSURL"].ToString();
                        txtMsgStamp.Text = dt.Rows[0]["StampToSend"].ToString();
                        if (dt.Rows[0]["IsDeliveryApplied"].ToString() == "1")
                        {
                            cmbIsDelivery.Text = "Yes";
                        }
                        else
                        {
                            cmbIsDelivery.Text = "No";
                        }
                        if (dt.Rows[0]["DiscontinueDateMandatory"].ToString() == "1")
                        {
                            cmbDiscDateMandatory.Text = "Yes";
                        }
                        else
                        {
                            cmbDiscDateMandatory.Text = "No";
                        }

                        // ToString never returns null here, so the effective test is for empty
                        // text, which falls back to "0". The controlled-Rx range below follows the
                        // same rule.
                        if (dt.Rows[0]["DiscardAfterDateRange"].ToString() != null && dt.Rows[0]["DiscardAfterDateRange"].ToString() != "")
                        {
                            txtDisCardAfterDateRangeForRegular.textBox1.Text = dt.Rows[0]["DiscardAfterDateRange"].ToString();
                        }
                        else
                            txtDisCardAfterDateRangeForRegular.textBox1.Text = "0";

                        if (dt.Rows[0]["DiscardAfterDateRangeForControlled"].ToString() != null && dt.Rows[0]["DiscardAfterDateRangeForControlled"].ToString() != "")
                        {
                            txtControlledRxDiscardAfterDays.textBox1.Text = dt.Rows[0]["DiscardAfterDateRangeForControlled"].ToString();
                        }
                        else
                            txtControlledRxDiscardAfterDays.textBox1.Text = "0";

                        if (dt.Rows[0]["IsDeliveryEsign"].ToString() == "1")
                        {
                            cmbIsDeliveryEsign.Text = "Yes";
                        }
                        else
                        {
                            cmbIsDeliveryEsign.Text = "No";
                        }
                        if (dt.Rows[0]["IsDrugBarcodeVerify"].ToString().Trim() == "1")
                        {
                            cmbDrBarScanVfyQ.SelectedIndex = 0;
                        }
                        else
                        {
                            cmbDrBarScanVfyQ.SelectedIndex = 1;
                        }
                        // Three states: "1" selects index 0, "0" selects index 1, and anything
                        // else, including empty, selects index 2.
                        if (dt.Rows[0]["IsMarQty"].ToString().Trim() == "1")
                        {
                            cmbMarQty.SelectedIndex = 0;
                        }
                        else if (dt.Rows[0]["IsMarQty"].ToString().Trim() == "0")
                        {
                            cmbMarQty.SelectedIndex = 1;
                        }
                        else
                        {
                            cmbMarQty.SelectedIndex = 2;
                        }
                        if (dt.Rows[0]["IsNewRxVerfy"].ToString().Trim() == "1")
                        {
                            cmbNewRxVerfyQ.SelectedIndex = 0;
                        }
                        else
                        {
                            cmbNewRxVerfyQ.SelectedIndex = 1;
                        }
                        // The import and export paths are trimmed and upper-cased for display. The
                        // CMM and VFI fields below are only trimmed.
                        txtEsignExportPath.Text = dt.Rows[0]["EsignExportPath"].ToString().Trim().ToUpper();
                        txtImportPath.Text = dt.Rows[0]["EsignImportPath"].ToString().Trim().ToUpper();
                        txtDeviceBImportPath.Text = dt.Rows[0]["DeliveryDeviceBImportPath"].ToString().Trim().ToUpper();
                        txtDeviceBExportPath.Text = dt.Rows[0]["DeliveryDeviceBExportPath"].ToString().Trim().ToUpper();
                        txtDeviceCImportPath.Text = dt.Rows[0]["DeliveryDeviceCImportPath"].ToString().Trim().ToUpper();
                        txtDeviceCExportPath.Text = dt.Rows[0]["DeliveryDeviceCExportPath"].ToString().Trim().ToUpper();
                        txtDeviceDImportPath.Text = dt.Rows[0]["DeliveryDeviceDImportPath"].ToString().Trim().ToUpper();
                        txtDeviceDExportPath.Text = dt.Rows[0]["DeliveryDeviceDExportPath"].ToString().Trim().ToUpper();
                        txtCMMUrl.Text = dt.Rows[0]["CMMUrl"].ToString().Trim();
                        txtCMMAPIKey.Text = dt.Rows[0]["CMMAPIKey"].ToString().Trim();
                        txtCMMUser.Text = dt.Rows[0]["CMMUser"].ToString().Trim();
                        txtCMMPassword.Text = dt.Rows[0]["CMMPassword"].ToString().Trim();
                        txtNoOfOrderSheet.Text = dt.Rows[0]["NoOfOrderSheet"].ToString().Trim();
                        txtRePackagingCharges.Text = dt.Rows[0]["RePackCharges"].ToString().Trim();
                        txtVFIHost.Text = dt.Rows[0]["VFIHost"].ToString().Trim();
                        txtVFIUserName.Text = dt.Rows[0]["VFIUserName"].ToString().Trim();
                        txtVFIPassword.Text = dt.Rows[0]["VFIPassword"].ToString().Trim();
                        cmbActiveTransmission.Text = dt.Rows[0]["ActiveTransmission"].ToString().Trim();
                        // An empty ISVFISetting selects index 0. A non-empty value must be an
                        // integer, otherwise the catch is reached.
                        cmbVFISetting.SelectedIndex = dt.Rows[0]["ISVFISetting"].ToString().Trim() == "" ? 0 : Convert.ToInt32(dt.Rows[0]["ISVFISetting"].ToString().Trim());
                        DataTable ds = new DataTable();
                        // Only the first sequence row is read. With no rows, the sequence fields,
                        // checkbox and baselines keep their previous values.
                        ds = GARLADOR.BLL.DB.GetData("select * from Rx_SequenceRxID");
                        if (ds.Rows.Count > 0)
                        {
                            txtRegular.Text = ds.Rows[0]["RegularRx"].ToString();
                            txtNarcotics.Text = ds.Rows[0]["NarcoticRx"].ToString();
                            if (ds.Rows[0]["IsActive"].ToString() == "1")
                            { chkSequence.Checked = true; }
                            else { chkSequence.Checked = false; }
                            // Stores the loaded series text as the baseline values in
                            // originalRxSeries and originalNarSeries.
                            originalRxSeries = txtRegular.Text;
                            originalNarSeries = txtNarcotics.Text;
                        }
                        #region Verification Queue Setting
                        DataTable dtque = new DataTable();
                        // When no queue row exists, or a field is empty or not numeric, the fax
                        // queue defaults to index 0 and the unbilled range to "1".
                        dtque = GARLADOR.BLL.DB.GetData("select * from rx_queuesetting");
                        if (dtque.Rows.Count > 0)
                        {
                            // The index is converted only when ClsGeneral.IsNumeric accepts the
                            // trimmed text; otherwise index 0 is used.
                            if (ClsGeneral.IsNumeric(dtque.Rows[0]["FaxQueue"].ToString().Trim()))
                                cmbDefaultFaxQueue.SelectedIndex = Convert.ToInt32(dtque.Rows[0]["FaxQueue"].ToString());
                            else
                                cmbDefaultFaxQueue.SelectedIndex = 0;

                            if (dtque.Rows[0]["UnbilledDateRageValue"].ToString().Trim() != "")
                                txtUnbilledDateValue.Text = dtque.Rows[0]["UnbilledDateRageValue"].ToString();
                            else
                                txtUnbilledDateValue.Text = "1";
                        }
                        else
                        {
                            cmbDefaultFaxQueue.SelectedIndex = 0;
                            txtUnbilledDateValue.Text = "1";
                        }
                        #endregion
                        if (dt.Rows[0]["IsRefillProfileOnly"] != null && dt.Rows[0]["IsRefillProfileOnly"].ToString() == "1")
                        {
                            cmbRefillProfileOnlyRx.SelectedIndex = 1;
                        }
                        else
                        {
                            cmbRefillProfileOnlyRx.SelectedIndex = 0;
                        }
                    }
                    else
                    {
                        // Reached when the GetID result has the settings shape but zero rows or
                        // more than one row.
                        BlankField();
                    }
                    OriSeq = chkSequence.Checked;
                    GetAutoReportPrintSetting();
                }
                else
                {
                    Validation.v.MsgBox("Miscellaneous Not Found.");
                }
            }
            catch (Exception ex)
            {
                // Logged under the name "ComboFiller" and then shown to the user. Controls set
                // before the failure keep their new values.
                BLL.Errorlog.WriteError("Miscellaneous", "ComboFiller", ex.Message, ex);
                Validation.v.MsgBox(ex.Message);
            }

        }

        #region Label Discard Part
        /// <summary>
        /// Resets the entry controls after an add: first label, days-type index 1, and days "0".
        /// </summary>
        private void ClearDiscardValues()
        {
            cmbLabelMaster.SelectedIndex = 0;
            cmbDaysType.SelectedIndex = 1;
            txtDaysForlabel.textBox1.Text = "0";
        }
        /// <summary>
        /// Adds the entered label and days to the grid's DataTable, or in update mode replaces the
        /// row whose SNo equals DiscardUpdateID. SNo is then renumbered 1..n. For example, editing
        /// row 2 of rows 1,2,3 leaves 1,3, appends the edited entry, and renumbers them 1,2,3 with
        /// the edited entry last.
        /// </summary>
        private void AddDiscardValues()
        {
            try
            {
                DataTable d;
                // In update mode the old row is taken out of the bound table first, so the entry
                // built below takes its place at the end of the list.
                if (IsDiscardUpdate)
                {
                    if (dgvDiscard.DataSource != null)
                    {
                        d = (DataTable)dgvDiscard.DataSource;
                        if (DiscardUpdateID != "")
                        {
                            for (int i = 0; i < d.Rows.Count; i++)
                            {
                                // SNo values are compared as trimmed text. They match grid
                                // positions only because every add renumbers them.
                                if (d.Rows[i]["SNo"].ToString().Trim() == DiscardUpdateID.Trim())
                                {
                                    d.Rows.RemoveAt(i);
                                }
                            }
                        }
                        dgvDiscard.DataSource = d;
                    }
                }
                // A SelectedValue of empty or "0" means no real label is chosen.
                if (cmbLabelMaster.SelectedValue.ToString().Trim() == "" || cmbLabelMaster.SelectedValue.ToString().Trim() == "0")
                {
                    Validation.v.MsgBox("Invalid Label.");
                    cmbLabelMaster.Focus();
                    return;
                }
                // Days must parse as a decimal above zero: "0" is rejected and "2.5" passes.
                // Non-numeric text throws FormatException, which the catch turns into a message.
                if (txtDaysForlabel.textBox1.Text == "" || Convert.ToDecimal(txtDaysForlabel.textBox1.Text) <= 0)
                {
                    Validation.v.MsgBox("Invalid Days selected..!!");
                    txtDaysForlabel.textBox1.Focus();
                    txtDaysForlabel.textBox1.SelectAll();
                    return;
                }
                string LabelName = "", Days = "", DaysType = "", LabelId = "";
                // The "where 1=2" filter returns no rows, so the query only yields a table with
                // the five string columns, used here as a schema.
                string s = "select '' as 'SNo','' as 'LabelName','' as 'Days','' as 'DaysType','' as 'LabelId'  where 1=2";
                // This local dt hides the class-level dt that getid fills.
                DataTable dt = GARLADOR.BLL.DB.GetData(s);
                DataTable dt2 = GARLADOR.BLL.DB.GetData(s);
                LabelName = cmbLabelMaster.Text.ToString().Trim();
                LabelId = cmbLabelMaster.SelectedValue.ToString();
                Days = txtDaysForlabel.textBox1.Text.ToString().Trim();
                DaysType = cmbDaysType.Text.Trim();
                // The new row leaves SNo unset; it gets its number in the renumbering loop below.
                DataRow dr = dt2.NewRow();
                dr["LabelName"] = LabelName;
                dr["LabelId"] = LabelId;
                dr["Days"] = Days;
                dr["DaysType"] = DaysType;
                dt2.Rows.Add(dr);
                // If the grid is already bound, its table becomes the target so existing rows are
                // kept. Otherwise the empty schema table is used.
                if (dgvDiscard.DataSource != null)
                {
                    dt = (DataTable)dgvDiscard.DataSource;
                }
                // Merge appends the single row from dt2 to the target table.
                dt.Merge(dt2);
                if (dt.Rows.Count > 0)
                {
                    int i = 1;
                    // Numbers every row from 1 in table order, so SNo stays contiguous after a
                    // removal in update mode.
                    foreach (DataRow k in dt.Rows)
                    {
                        k["SNo"] = i.ToString();
                        i = i + 1;
                    }
                    // The table is bound first and DgvsettingForDiscard runs after, so the column
                    // settings apply to the new binding.
                    dgvDiscard.DataSource = dt;
                    DgvsettingForDiscard();
                }
                ClearDiscardValues();
                cmbLabelMaster.Focus();
                cmbLabelMaster.Select();
            }
            catch (Exception pEx)
            {
                Validation.v.MsgBox(pEx.Message);
                GARLADOR.BLL.Errorlog.WriteError("Miscellaneous", "AddDiscardValues", pEx.Message, pEx);
            }
        }
        /// <summary>
        /// Returns true for an empty grid or when every row with DaysafterFilldate ticked has Days
        /// other than empty or "0". At the first failing row it shows a message, switches to tab
        /// index 3, opens that row's Days cell for editing and returns false.
        /// </summary>
        private bool validatediscard()
        {
            if (dgvDiscard.Rows.Count > 0)
            {
                foreach (DataGridViewRow r in dgvDiscard.Rows)
                {
                    // The cell value is compared, ignoring case, against "true", the text of a
                    // ticked checkbox value.
                    if (r.Cells["DaysafterFilldate"].Value.ToString().ToLower() == "true")
                    {
                        if (r.Cells["Days"].Value.ToString() == "" || r.Cells["Days"].Value.ToString() == "0")
                        {
                            Validation.v.MsgBox("Invalid Days..!!");
                            tabControl1.SelectedIndex = 3;
                            // Edit mode is switched to programmatic so that the BeginEdit call
                            // below can open the chosen cell.
                            dgvDiscard.EditMode = DataGridViewEditMode.EditProgrammatically;
                            dgvDiscard.CurrentCell = dgvDiscard.Rows[r.Index].Cells["Days"];
                            dgvDiscard.BeginEdit(true);
                            return false;
                        }
                    }
                }
            }
            else
            {
                return true;
            }
            return true;
        }
        /// <summary>
        /// Writes each grid row's settings to Rx_DiscardAfterSetting, matched by label name. Ticked
        /// rows get their Days and CotrolledRxDays, with 365 and 60 used when a cell is empty or
        /// "0". Unticked rows get both set to 0. Ticked rows with no days are saved with defaults
        /// here, while validatediscard rejects them.
        /// </summary>
        private void SaveDiscardData()
        {
            if (dgvDiscard.Rows.Count > 0)
            {
                try
                {
                    foreach (DataGridViewRow r in dgvDiscard.Rows)
                    {
                        // Doubles each apostrophe so the name fits inside the quoted SQL literal:
                        // Patient's becomes Patient''s.
                        string labelName = r.Cells["LabelName"].Value.ToString().Replace("'", "''");
                        if (r.Cells["DaysafterFilldate"].Value.ToString().ToLower() == "true")
                        {
                            if (r.Cells["Days"].Value.ToString().ToLower() != "" && r.Cells["Days"].Value.ToString().ToLower() != "0")
                            {
                                // Days is sent through FormatDays so the number always appears in
                                // the SQL with a dot as the decimal separator.
                                DataTable dtq = GARLADOR.BLL.DB.GetData("Update Rx_DiscardAfterSetting set Days = " + FormatDays(r.Cells["Days"].Value) + " where labelName = '" + labelName + "'");
                            }
                            else
                            {
                                DataTable dtq = GARLADOR.BLL.DB.GetData("Update Rx_DiscardAfterSetting set Days = 365 where labelName = '" + labelName + "'");
                            }
                            if (r.Cells["CotrolledRxDays"].Value.ToString().ToLower() != "" && r.Cells["CotrolledRxDays"].Value.ToString().ToLower() != "0")
                            {
                                DataTable dtq = GARLADOR.BLL.DB.GetData("Update Rx_DiscardAfterSetting set CotrolledRxDays = " + FormatDays(r.Cells["CotrolledRxDays"].Value) + " where labelName = '" + labelName + "'");
                            }
                            else
                            {
                                DataTable dtq = GARLADOR.BLL.DB.GetData("Update Rx_DiscardAfterSetting set CotrolledRxDays = 60 where labelName = '" + labelName + "'");
                            }

                        }
                        else
                        {
                            // An unticked row clears both day counts for its label.
                            DataTable dtq = GARLADOR.BLL.DB.GetData("Update Rx_DiscardAfterSetting set Days = '0',CotrolledRxDays='0' where labelName = '" + labelName + "'");
                        }
                    }
                }
                catch (Exception pEx)
                {
                    // Failures are only logged, with no message to the user. Updates already sent
                    // stay in place, and rows after the failing one are not written.
                    BLL.Errorlog.WriteError("Miscellaneous", "SaveDiscardData", pEx.Message, pEx);
                }
            }
        }
        /// <summary>
        /// Parses the cell text as a decimal under the current culture and writes it back in
        /// invariant form. For example "7,5" under a comma-decimal culture becomes "7.5", and "30"
        /// stays "30". Text that does not parse throws FormatException to the caller.
        /// </summary>
        private static string FormatDays(object value)
        {
            return Convert.ToDecimal(value.ToString()).ToString(CultureInfo.InvariantCulture);
        }
        #endregion
    }
}
