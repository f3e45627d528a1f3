/*
 * Reads and writes the pharmacy's settings, which span one RX_Miscellaneous row and three
 * single-row tables: rx_setting, Rx_SequenceRxID and rx_queuesetting. Add first looks for an
 * existing settings row through GetID and turns into Update when it finds one, so repeated Adds
 * keep a single record. Add and Update both build the RX_Miscellaneous columns through Columns,
 * then hand the remaining fields to SaveSettingRows. SaveSettingRows inserts into each side table
 * when it is empty and updates it otherwise. Any failure is logged, and its message is returned in
 * place of the Success text.
 */
using System;
using System.Data;

namespace GARLADOR.BLL
{
    /// <summary>
    /// The pharmacy's settings record: RX_Miscellaneous, with the settings kept in rx_setting,
    /// Rx_SequenceRxID and rx_queuesetting (one row each), as the settings screen reads them.
    /// </summary>
    public class Miscellaneous
    {
        #region Fields

        /// <summary>
        /// Add fills this with either the existing row's id or the id of the new insert. Update
        /// writes to the RX_Miscellaneous row that has this id.
        /// </summary>
        public long RecordID;
        public string Default_Patient_Delivery_Indicator = "";
        /// <summary>
        /// Flags held as text default to "0" and go through DbValue.Int when saved. The int fields
        /// are written as they stand.
        /// </summary>
        public string Display_Backup_Warning = "0";
        public string Apply_Verification_Queue = "0";
        public string Fee_For_Third_Party_340BRx = "";
        /// <summary>
        /// Saved as ClaimTimeOut, but only when it is not blank (see Columns).
        /// </summary>
        public string Internet_Transmission_Wait_Time = "";
        public string Multiple_Refill_Request_On = "";
        public string Price_Code_for_Cash_340BRx = "";
        public string BillMessage = "";
        public string ActiveTransmission = "";
        public string IsRefillProfileOnly = "0";
        public int PatRemarkRx;
        public int RefillRemainMsg;
        /// <summary>
        /// Saved to rx_setting as DeliveryPreviewMandatory, not to RX_Miscellaneous.
        /// </summary>
        public int DeliveryModuleMandatory;
        public int PatRemarkPOS;
        /// <summary>
        /// Saved to rx_setting as AutoRefillMinQty.
        /// </summary>
        public int SendRefillReqInPoint;
        public string HL7Route = "0";
        public string SigCodeMandatory = "0";
        public string ValidateNDC = "0";
        public int RPMandatory;
        public int ShowLossMakingOnVerify;
        public string OTCFee = "";
        public int ShowOverDueBal;
        public int ShowRemarkOnVerify;
        public int IsDeliveryApplied;
        /// <summary>
        /// Saved as DiscontinueDateMandatory. The two long fields after it go to
        /// DiscardAfterDateRange and DiscardAfterDateRangeForControlled.
        /// </summary>
        public int DiscDatemandatory;
        public long DiscAfterDateRange;
        public long DiscAfterDateRangeForControlled;
        public int IsSmsFacility;
        public string SmsTokenNo = "";
        public int IsDeliveryEsign;
        /// <summary>
        /// Saved as EsignImportPath. The export path beside it is saved as EsignExportPath.
        /// </summary>
        public string DeliveryEsignImportPath = "";
        public string DeliveryEsignExportPath = "";
        public string DeliveryDeviceBImportPath = "";
        public string DeliveryDeviceBExportPath = "";
        public string DeliveryDeviceCImportPath = "";
        public string DeliveryDeviceCExportPath = "";
        public string DeliveryDeviceDImportPath = "";
        public string DeliveryDeviceDExportPath = "";
        public string EmailFrom = "";
        public string CCTo = "";
        public string BCCTo = "";
        public string EmailPassword = "";
        public string SMTPServer = "";
        public string SMTPPort = "";
        public string EnableSsl = "0";
        public int IsScanRx;
        public int IsDrugIntraction;
        public int IsInvIntraction;
        public int SaveNofLabels;
        public bool IsActive;
        /// <summary>
        /// Regular and Narcotics go to Rx_SequenceRxID as RegularRx and NarcoticRx through
        /// DbValue.Int. IsActive is saved there as 1 or 0.
        /// </summary>
        public string Regular = "";
        public string Narcotics = "";
        public int IsPharmacyLog;
        public int IsSequenceID;
        public int AutoRefill;
        public int AutoRefillUserID;
        public int PickOldPrice;
        public string CMMURL = "";
        public string CMMAPIKey = "";
        public string CMMUser = "";
        public string CMMPassword = "";
        public string RePackagingCharges = "";
        /// <summary>
        /// Defaults to 1 and is written as text.
        /// </summary>
        public int NoOfOrderSheet = 1;
        /// <summary>
        /// Saved to rx_queuesetting as UnbilledDateRageValue, as text. DefaultFaxQueue is saved
        /// there as FaxQueue.
        /// </summary>
        public int UnbilledDateRangeValue;
        public int DefaultFaxQueue;
        public string VFIHost = "";
        public string VFIUserName = "";
        public string VFIPassword = "";
        public string ISVFISetting = "0";
        public string FaxSetting = "0";
        public bool DiscardAfterDate;
        public bool Maint_NonMaint;
        public string ResidanceCode = "0";
        public string AllergyMandatory = "0";
        public string DeliveryLogMsg = "0";
        /// <summary>
        /// Saved as IsShowPreviousRx. DeliveryLogMsg just above it is saved as IsDeliveryLogMsg.
        /// </summary>
        public string DeliveryLogPreRx = "0";
        public string LtcNonCashRxInPrintQ = "0";
        public string LtcCashRxInPrintQ = "0";
        public string RetailNonCashRxInPrintQ = "0";
        public string RetailCashRxInPrintQ = "0";
        public string IsAutoFaxRefReq = "0";
        public string IsAutoSureScriptRefReq = "0";
        public string IsAutoRxDisContinue = "0";
        /// <summary>
        /// This flag and the two after it are saved as IsDrugBarcodeVerify, IsMarQty and
        /// IsNewRxVerfy.
        /// </summary>
        public string IsDrugBarcodeScanInVerify = "0";
        public string IsMarQtyManadatoryInDispill = "0";
        public string IsOnlyNewRxScanInVerfy = "0";
        /// <summary>
        /// This flag and the two after it go to rx_setting as IsChequeNoForPayment,
        /// IsDeliveryForLTC and IsChargeAccForLTC.
        /// </summary>
        public int IsChequeNoMandatory;
        public int IsDeliveryMandatoryForLTC;
        public int IsChargeAccMandatoryForLTC;
        public string LTCHighCopayLimit = "0";
        public string SMSUserID = "";
        public string Password = "";
        public string MsgType = "";
        public string SMSURL = "";
        /// <summary>
        /// Saved as StampToSend.
        /// </summary>
        public string MsgStamp = "";
        /// <summary>
        /// Saved to rx_setting through DbValue.Int.
        /// </summary>
        public string BillingMode = "";

        #endregion

        #region Get

        /// <summary>The settings row (RX_Miscellaneous).</summary>
        public DataTable GetID()
        {
            // Takes the row with the lowest RecordID. If the table is empty the result has no
            // rows, and Add relies on that to choose between inserting and updating.
            return DB.GetData("select top 1 * from RX_Miscellaneous order by RecordID");
        }

        #endregion

        #region Add / Update

        /// <summary>
        /// The array alternates column name and value, which is the shape DbValue.Insert and
        /// DbValue.Update take. Status is written as Active on every save.
        /// </summary>
        object[] Columns(Miscellaneous m)
        {
            object[] columns = new object[]
            {
                "Default_Patient_Delivery_Indicator", DbValue.Text(m.Default_Patient_Delivery_Indicator),
                "Display_Backup_Warning", DbValue.Int(m.Display_Backup_Warning), "Apply_Verification_Queue", DbValue.Int(m.Apply_Verification_Queue),
                "Fee_For_Third_Party_340BRx", DbValue.Dec(m.Fee_For_Third_Party_340BRx), "Multiple_Refill_Request_On", DbValue.Text(m.Multiple_Refill_Request_On),
                "Price_Code_for_Cash_340BRx", DbValue.Text(m.Price_Code_for_Cash_340BRx), "BillMessage", DbValue.Text(m.BillMessage),
                "ActiveTransmission", DbValue.Text(m.ActiveTransmission), "IsRefillProfileOnly", DbValue.Int(m.IsRefillProfileOnly),
                "PatRemarkRx", m.PatRemarkRx, "RefillRemainMsg", m.RefillRemainMsg, "PatRemarkPOS", m.PatRemarkPOS,
                "IsDeliveryApplied", m.IsDeliveryApplied, "DiscontinueDateMandatory", m.DiscDatemandatory,
                "DiscardAfterDateRange", m.DiscAfterDateRange, "DiscardAfterDateRangeForControlled", m.DiscAfterDateRangeForControlled,
                "IsSmsFacility", m.IsSmsFacility, "IsDeliveryEsign", m.IsDeliveryEsign,
                "EsignImportPath", DbValue.Text(m.DeliveryEsignImportPath), "EsignExportPath", DbValue.Text(m.DeliveryEsignExportPath),
                "DeliveryDeviceBImportPath", DbValue.Text(m.DeliveryDeviceBImportPath), "DeliveryDeviceBExportPath", DbValue.Text(m.DeliveryDeviceBExportPath),
                "DeliveryDeviceCImportPath", DbValue.Text(m.DeliveryDeviceCImportPath), "DeliveryDeviceCExportPath", DbValue.Text(m.DeliveryDeviceCExportPath),
                "DeliveryDeviceDImportPath", DbValue.Text(m.DeliveryDeviceDImportPath), "DeliveryDeviceDExportPath", DbValue.Text(m.DeliveryDeviceDExportPath),
                "EmailFrom", DbValue.Text(m.EmailFrom), "CCTo", DbValue.Text(m.CCTo), "BCCTo", DbValue.Text(m.BCCTo),
                "EmailPassword", DbValue.Text(m.EmailPassword), "SMTPServer", DbValue.Text(m.SMTPServer), "SMTPPort", DbValue.Text(m.SMTPPort),
                "EnableSsl", DbValue.Int(m.EnableSsl), "IsScanRx", m.IsScanRx, "IsDrugIntraction", m.IsDrugIntraction,
                "IsInvIntraction", m.IsInvIntraction, "SaveNofLabels", m.SaveNofLabels, "IsPharmacyLog", m.IsPharmacyLog,
                "AutoRefill", m.AutoRefill, "AutoRefillUserID", m.AutoRefillUserID, "PickOldPrice", m.PickOldPrice,
                "CMMUrl", DbValue.Text(m.CMMURL), "CMMAPIKey", DbValue.Text(m.CMMAPIKey), "CMMUser", DbValue.Text(m.CMMUser),
                "CMMPassword", DbValue.Text(m.CMMPassword), "RePackCharges", DbValue.Text(m.RePackagingCharges),
                "NoOfOrderSheet", m.NoOfOrderSheet.ToString(), "VFIHost", DbValue.Text(m.VFIHost), "VFIUserName", DbValue.Text(m.VFIUserName),
                "VFIPassword", DbValue.Text(m.VFIPassword), "ISVFISetting", DbValue.Int(m.ISVFISetting), "FaxSetting", DbValue.Int(m.FaxSetting),
                "DiscardAfterDate", m.DiscardAfterDate, "Maint_NonMaint", m.Maint_NonMaint, "ResidanceCode", DbValue.Text(m.ResidanceCode),
                "AllergyMandatory", DbValue.Int(m.AllergyMandatory), "IsDeliveryLogMsg", DbValue.Int(m.DeliveryLogMsg),
                "IsShowPreviousRx", DbValue.Int(m.DeliveryLogPreRx), "LtcNonCashRxInPrintQ", DbValue.Int(m.LtcNonCashRxInPrintQ),
                "LtcCashRxInPrintQ", DbValue.Int(m.LtcCashRxInPrintQ), "RetailNonCashRxInPrintQ", DbValue.Int(m.RetailNonCashRxInPrintQ),
                "RetailCashRxInPrintQ", DbValue.Int(m.RetailCashRxInPrintQ), "IsAutoFaxRefReq", DbValue.Int(m.IsAutoFaxRefReq),
                "IsAutoSureScriptRefReq", DbValue.Int(m.IsAutoSureScriptRefReq), "IsAutoRxDisContinue", DbValue.Int(m.IsAutoRxDisContinue),
                "IsDrugBarcodeVerify", DbValue.Int(m.IsDrugBarcodeScanInVerify), "IsMarQty", DbValue.Int(m.IsMarQtyManadatoryInDispill),
                "IsNewRxVerfy", DbValue.Int(m.IsOnlyNewRxScanInVerfy), "SMSUserID", DbValue.Text(m.SMSUserID), "Password", DbValue.Text(m.Password),
                "MsgType", DbValue.Text(m.MsgType), "SMSURL", DbValue.Text(m.SMSURL), "StampToSend", DbValue.Text(m.MsgStamp),
                "Status", (int)Utils.Status.Active
            };
            // ClaimTimeOut is added only when a wait time is given. With a blank field the column
            // is left out of the list, so an update keeps the stored value and an insert leaves it
            // unset.
            if ((m.Internet_Transmission_Wait_Time ?? "").Trim() != "")
            {
                // The array grows by two so the name and its value go at the end and the pairs
                // stay aligned. For example, 150 entries become 152, with "ClaimTimeOut" at index
                // 150 and the trimmed value at index 151.
                object[] withTimeOut = new object[columns.Length + 2];
                columns.CopyTo(withTimeOut, 0);
                withTimeOut[columns.Length] = "ClaimTimeOut";
                withTimeOut[columns.Length + 1] = m.Internet_Transmission_Wait_Time.Trim();
                columns = withTimeOut;
            }
            return columns;
        }

        /// <summary>Writes the settings of the single-row tables (rx_setting, Rx_SequenceRxID, rx_queuesetting).</summary>
        void SaveSettingRows(Miscellaneous m)
        {
            // These fields belong to this class, but their columns live in rx_setting. Some are
            // also renamed on the way, such as OTCFee to OTCFees and ValidateNDC to NDCValidate.
            SaveSingleRow("rx_setting",
                "DeliveryPreviewMandatory", m.DeliveryModuleMandatory, "ShowLossMakingOnVerifyQ", m.ShowLossMakingOnVerify,
                "AutoRefillMinQty", m.SendRefillReqInPoint, "ShowOverDueBal", m.ShowOverDueBal, "HL7Route", DbValue.Text(m.HL7Route),
                "ShowRemarkOnVerifyQ", m.ShowRemarkOnVerify, "BillingMode", DbValue.Int(m.BillingMode), "RPMandatory", m.RPMandatory,
                "OTCFees", DbValue.Dec(m.OTCFee), "SigCodeMandatory", DbValue.Int(m.SigCodeMandatory),
                "LTCHighCopayLimit", DbValue.Dec(m.LTCHighCopayLimit), "NDCValidate", DbValue.Int(m.ValidateNDC),
                "IsChequeNoForPayment", m.IsChequeNoMandatory, "IsDeliveryForLTC", m.IsDeliveryMandatoryForLTC,
                "IsChargeAccForLTC", m.IsChargeAccMandatoryForLTC);
            // The bool is turned into 1 or 0 here. The other values pass through DbValue.Int.
            SaveSingleRow("Rx_SequenceRxID", "RegularRx", DbValue.Int(m.Regular), "NarcoticRx", DbValue.Int(m.Narcotics), "IsActive", m.IsActive ? 1 : 0);
            // UnbilledDateRangeValue is written as text. DefaultFaxQueue is written as the int it
            // holds.
            SaveSingleRow("rx_queuesetting", "FaxQueue", m.DefaultFaxQueue, "UnbilledDateRageValue", m.UnbilledDateRangeValue.ToString());
        }

        /// <summary>
        /// columnValues uses the same name/value pairs as Columns. The table name is joined into
        /// the SQL text, and here it is only ever one of the three fixed names above.
        /// </summary>
        static void SaveSingleRow(string table, params object[] columnValues)
        {
            // The count comes back as a single row, so Cnt is read from row 0.
            DataTable dt = DB.GetData("select count(*) as 'Cnt' from " + table);
            if (Convert.ToInt32(dt.Rows[0]["Cnt"]) == 0)
            {
                // An empty table gets its one row here.
                DB.SetData(DbValue.Insert(table, columnValues));
            }
            else
            {
                // No key column or id is given, unlike the RecordID-keyed update of
                // RX_Miscellaneous.
                DB.SetData(DbValue.Update(table, null, null, columnValues));
            }
        }

        /// <summary>
        /// Adds the settings record (Success when written); RecordID takes its id. There is one
        /// settings record: when it is there already, it is written over.
        /// </summary>
        public string Add(Miscellaneous _object)
        {
            try
            {
                // A settings row that is already there turns Add into an update, so a second Add
                // does not insert a second record.
                DataTable existing = GetID();
                if (existing.Rows.Count > 0)
                {
                    // The existing id is copied into the object so Update writes over that row and
                    // the caller sees its RecordID.
                    _object.RecordID = Convert.ToInt64(existing.Rows[0]["RecordID"]);
                    return Update(_object);
                }
                // The main row is inserted first, and its new id comes from DbValue.InsertID. If
                // this throws, the side tables are not touched.
                _object.RecordID = DbValue.InsertID(DbValue.Insert("RX_Miscellaneous", Columns(_object)));
                // The side tables are written in separate calls after the main row. A failure part
                // way through leaves the earlier writes in place.
                SaveSettingRows(_object);
                return Utils.Result.Success.ToString();
            }
            catch (Exception ex)
            {
                // The message is returned rather than rethrown, so callers compare the result with
                // Success to know whether the save worked.
                Errorlog.WriteError("Miscellaneous", "Add", ex.Message, ex);
                return ex.Message;
            }
        }

        /// <summary>Writes the settings to the record of RecordID (Success when written).</summary>
        public string Update(Miscellaneous _object)
        {
            try
            {
                // The same column list as Add is written to the row of RecordID. Because
                // ClaimTimeOut is left out when the wait time is blank, its stored value stays as
                // it was.
                DB.SetData(DbValue.Update("RX_Miscellaneous", "RecordID", _object.RecordID, Columns(_object)));
                // The side tables are updated only after the main row's update returns without
                // throwing.
                SaveSettingRows(_object);
                return Utils.Result.Success.ToString();
            }
            catch (Exception ex)
            {
                // As in Add, the error is logged under this class and method, and its message
                // becomes the result.
                Errorlog.WriteError("Miscellaneous", "Update", ex.Message, ex);
                return ex.Message;
            }
        }

        #endregion
    }
}
