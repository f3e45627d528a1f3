/*
 * Runs an unattended refill-and-transmit cycle for prescriptions. BatchRefillProcess checks the
 * latest fill of an Rx chain against a series of database rules. If they pass, RefillActions
 * creates the new refill and records the outcome in Rx_BatchRefillQueue. BatchTransmission makes
 * sure the claim comm process and its config files are in place, then hands the Rx to
 * SingleClaimTransmissionProcess, which builds a claim, waits for the response and records
 * acceptance, DUR codes and COB rows. Many steps share instance fields (CBP, Request, StartTime,
 * ResAmount, ResQualifier, objCob), so the order of calls on one instance matters; for example,
 * GetResponsibility must run before the COB detail rows read its results.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Configuration;
using System.Data.SqlClient;
using System.Data;
using System.Linq;
using GARLADOR.ClaimProcess;
using System.Reflection;
using System.IO;
using GARLADOR.BLL;
using System.Diagnostics;
using System.Globalization;
namespace GARLADOR
{
    /// <summary>
    /// Holds working state for both the refill path and the transmission path. The fields below are
    /// overwritten by each call rather than passed between methods.
    /// </summary>
    public class RxBatchRefill
    {
        
        /// <summary>
        /// Created afresh by each SingleClaimTransmissionProcess call, then given status, ids and
        /// user before UpdateClaimTransID persists it.
        /// </summary>
        RxTransmission ObjRxTransmission;
        /// <summary>
        /// Claim builder shared by the transmission path. It is replaced on every
        /// SingleClaimTransmissionProcess call, and InsertDurCodes or InsertCOB create it from the
        /// DBConfig app setting when they run first.
        /// </summary>
        ClaimBillingProcess CBP;
        /// <summary>
        /// Barcode image folder, looked up by GenerateBarCode and reused for the life of the
        /// instance. While no row supplies it, it stays empty and is looked up again on the next
        /// call.
        /// </summary>
        string BarcodededRxPath = "";
        /// <summary>
        /// Filled by WaitingState only when the Rx id string holds several comma-separated ids. For
        /// a single Rx it keeps whatever an earlier call left.
        /// </summary>
        public Hashtable rxHash;
        /// <summary>
        /// Generated claim text. SingleClaimTransmissionProcess reads it when inserting the claim
        /// row, before it regenerates it, so that insert sees the previous call's request (empty on
        /// the first call). The update that follows generation stores the current one.
        /// </summary>
        string Request = "";
        /// <summary>
        /// Plan id read back from rxv_process after a response arrives. It is passed to the
        /// acceptance check and to the COB insert.
        /// </summary>
        string PatientInsPlanID = "";
        /// <summary>
        /// Set when WaitingState starts timing and measured against waitTimeSeconds.
        /// </summary>
        DateTime StartTime;
        /// <summary>
        /// Scratch table reused by COBProcessing for the COB count and for the plan_bin lookup.
        /// </summary>
        DataTable TempDt;
        /// <summary>
        /// Upper bound, in seconds, on how long WaitingState keeps looping on an empty response.
        /// </summary>
        int waitTimeSeconds = 35;

        /// <summary>
        /// COB header built by COBProcessing and handed to RxCob for saving. Its detail array
        /// always has five slots.
        /// </summary>
        RxCob objCob;
        RxCobDetail objCobDetail;
        /// <summary>
        /// Count of non-rejected, non-reversed rx_cob rows for the Rx. It is the index into
        /// GetCoverageType, so 0 existing rows selects the first coverage type.
        /// </summary>
        int totalInsalreadytransmitted = 0;
        /// <summary>
        /// Parsed response and request segments, set by InsertCOB before COBProcessing reads them.
        /// </summary>
        ArrayList arrResp;
        ArrayList arrRequest;
        string covtype = "";
        /// <summary>
        /// Comma-joined amounts and qualifier RecordIDs written by GetResponsibility and split by
        /// index in COBProcessing. The two lists line up position by position.
        /// </summary>
        string ResAmount = "";
        string ResQualifier = "";

        /// <summary>
        /// Guard flag for the BatchTransmission loop. It is set before a row is transmitted and
        /// cleared after a failed or throwing attempt; a successful transmission returns with it
        /// still set.
        /// </summary>
        bool IsTransmissionLocked = false;

        /// <summary>
        /// Normalises an id before it is concatenated into SQL. long.Parse with the invariant
        /// culture accepts only an optional sign and digits, with surrounding whitespace trimmed.
        /// So " 00123 " becomes "123", "12;x" throws FormatException, and values beyond the long
        /// range throw OverflowException.
        /// </summary>
        private static string ToRecordId(string id)
        {
            return long.Parse(id.Trim(), NumberStyles.Integer, CultureInfo.InvariantCulture).ToString(CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Decides whether the Rx chain behind RxID may be refilled now and, if so, creates the
        /// refill. Every rejection writes an Rx_BatchRefillQueue row with Status '2' and a remark,
        /// sets Result to a readable reason and returns false. Only RefillActions can lead to true.
        /// Exceptions, including a non-numeric RxID, are logged and their message returned as
        /// Result.
        /// </summary>
        public bool BatchRefillProcess(string AutoMaticUserID, string RxID, string RxPrintID, int isbackdate, DateTime backdate, out string Result)
        {
            // Server date, used only for the expiry comparison. The other date checks compare
            // against getdate() in SQL or against backdate.
            DateTime dte = ClsGeneral.ServerDate();
            DataTable dt;
            bool IsMigratedRx = false;
            string RxPrintIDtoCheck = RxPrintID;
            string RxIDTempVar = RxID;
            string validationMsg = "";
            try
            {
                  // RxID is normalised before any query. A bad id throws here and ends in the
                  // catch, with no queue row written.
                  RxIDTempVar = ToRecordId(RxID);
                  // Goes from the given record to its parent id, then to the first rxid found in
                  // rx_patientprofile for that parent, and loads that row from rxv_process_new. So
                  // dt describes that profile's Rx, not necessarily the record passed in.
                  dt = GARLADOR.BLL.DB.GetData("select top 1 * from rxv_process_new where recordid in (select top 1 rxid from rx_patientprofile where ParentRxProfileID in (select parentrxid from rx_process where recordid = " + RxIDTempVar + "))");

                    if (dt.Rows.Count <= 0)//No rx
                    {
                        // Status '2' with a remark is the rejection entry used throughout this
                        // method; RefillActions writes '3' on success.
                        GARLADOR.BLL.DB.GetData("insert into Rx_BatchRefillQueue (RxID,Status,Remarks,CreadedDate,ProcessedDate)values(" + RxIDTempVar + ",'2','No Rx Found',getdate(),getdate()) ");
                        Result = "No Rx Found";
                        return false;
                    }
                    else if (isbackdate == 1 && ClsGeneral.IsValidateDate(dt.Rows[0]["Fill_Date"].ToString()) && Convert.ToDateTime(dt.Rows[0]["Fill_Date"].ToString()) >= Convert.ToDateTime(backdate.Date.ToString("MM/dd/yyyy")))//Backdate check
                    {
                        // Reached when a backdated refill is requested and the found Fill_Date is
                        // valid and falls on or after the backdate's day. For example, Fill_Date
                        // 03/10 with backdate 03/05 is rejected, while backdate 03/12 passes.
                        // Without isbackdate == 1 this check is skipped.
                        GARLADOR.BLL.DB.GetData("insert into Rx_BatchRefillQueue (RxID,Status,Remarks,CreadedDate,ProcessedDate)values(" + RxIDTempVar + ",'2','Invalid FillDate',getdate(),getdate()) ");

                        Result = "Invalid FillDate";
                        return false;
                    }
                    // Any fill for the same parent whose fill_date falls on today's calendar date
                    // (compared as mm/dd/yyyy text) blocks a second fill today.
                    DataTable dtfilldate = GARLADOR.BLL.DB.GetData("select recordid from RX_Process where convert(varchar(20),fill_date,101)  = convert(varchar(20),getdate(),101) and parentrxid = " + dt.Rows[0]["parentrxid"].ToString());
                    if (dtfilldate.Rows.Count > 0)//Todays more than one fillrefill
                    {
                        // The remark embeds the found row's Fill_Date between doubled single
                        // quotes, so the value appears quoted inside the SQL literal.
                        GARLADOR.BLL.DB.GetData("insert into Rx_BatchRefillQueue (RxID,Status,Remarks,CreadedDate,ProcessedDate)values(" + RxIDTempVar + ",'2','Alreday filled on fillDate''" + dt.Rows[0]["Fill_Date"].ToString() + "''',getdate(),getdate()) ");
                        Result = "Already filled '" + Convert.ToDateTime(dt.Rows[0]["Fill_Date"].ToString()).ToString("MM/dd/yyyy") + "'";
                        return false;
                    }
                    // Migrated prescriptions skip the Unbilled and Transmission Rejected blocks
                    // further down.
                    if (dt.Rows[0]["IsMigrated"].ToString() == "1")
                    {
                        IsMigratedRx = true;
                    }

                    // Only the in-memory row is changed; nothing writes it back.
                    if (dt.Rows[0]["Refills"].ToString() == "")
                    {
                        dt.Rows[0]["Refills"] = "0";
                    }

                    // When the procedure returns a row with TotalQTYRem at or below zero, the
                    // refill is refused. When it returns no rows, the quantity check is skipped.
                    DataTable dtRefillAllowed = GARLADOR.BLL.DB.GetData("RXP_RefillQtyAllowed", "@ParentRxID", dt.Rows[0]["ParentRxid"].ToString());

                    if (dtRefillAllowed.Rows.Count > 0)
                    {
                        if (Convert.ToDecimal(dtRefillAllowed.Rows[0]["TotalQTYRem"].ToString()) <= 0)
                        {
                            GARLADOR.BLL.DB.GetData("insert into Rx_BatchRefillQueue (RxID,Status,Remarks,CreadedDate,ProcessedDate)values(" + RxIDTempVar + ",'2','No Refill',getdate(),getdate()) ");
                            Result = "No Refill Left";
                            return false;
                        }
                    }
                    // Compared by date only, so an Rx whose Refill_Exp_Date is today still passes.
                    // A DBNull expiry makes Convert.ToDateTime throw and ends in the catch.
                    if (Convert.ToDateTime(dt.Rows[0]["Refill_Exp_Date"]).Date < dte.Date)
                    {
                        GARLADOR.BLL.DB.GetData("insert into Rx_BatchRefillQueue (RxID,Status,Remarks,CreadedDate,ProcessedDate)values(" + RxIDTempVar + ",'2','Rx Expired',getdate(),getdate()) ");
                        Result = "Rx Expired";
                        return false;
                    }
                    // The switch only sets validationMsg, which becomes non-empty for statuses 4,
                    // 6 and 7. The later checks use it only as a flag together with RxStatus, and
                    // Hold (6) is handled by its own block before that.
                    if (dt.Rows.Count > 0)
                    {
                        switch (dt.Rows[0]["RxStatus"].ToString().Trim())
                        {
                            case "1"://Pending
                                break;
                            case "2"://TransmitQ
                                validationMsg = "";
                                break;
                            case "3"://Active
                                validationMsg = "";
                                break;
                            case "4"://Transmit Rejected
                                validationMsg = "Rx# " + dt.Rows[0]["RxPrintID"].ToString() + " in 'Transmission Rejected status', is not allowed to Refill ";
                                break;
                            case "5"://Failed
                                break;
                            case "6"://Hold
                                validationMsg = "Last Rx# " + dt.Rows[0]["RxPrintID"].ToString() + " of selected Rx, is still on Hold Status.\r\n\r\nDo you want to fill new refill for selected Rx# ? ";
                                break;
                            case "7"://Unbilled
                                validationMsg = "Rx# " + dt.Rows[0]["RxPrintID"].ToString() + " in 'Unbilled status', is not allowed to Refill ";
                                break;
                            case "8"://closed
                                validationMsg = "";
                                break;
                            case "9"://Suspended
                                break;
                            case "10"://Rejected
                                validationMsg = "";
                                break;
                        }
                        // pendingstatus values 1 and 2 refuse the refill before any RxStatus rule
                        // is applied.
                        if (dt.Rows[0]["pendingstatus"].ToString().Trim() == "1")
                        {
                            GARLADOR.BLL.DB.GetData("insert into Rx_BatchRefillQueue (RxID,Status,Remarks,CreadedDate,ProcessedDate)values(" + RxIDTempVar + ",'2','Pending Status',getdate(),getdate()) ");
                            Result = "Rx is in Pending Status";
                            return false;
                        }
                        if (dt.Rows[0]["pendingstatus"].ToString().Trim() == "2")
                        {
                            GARLADOR.BLL.DB.GetData("insert into Rx_BatchRefillQueue (RxID,Status,Remarks,CreadedDate,ProcessedDate)values(" + RxIDTempVar + ",'2','Partial Fill Status',getdate(),getdate()) ");
                            Result = "Rx is in PartialFill Status";
                            return false;
                        }
                        // TransmitQ (2) and Transfered out (11) are refused outright, whatever the
                        // migration flag.
                        if (dt.Rows[0]["RxStatus"].ToString().Trim() == "2")
                        {
                            GARLADOR.BLL.DB.GetData("insert into Rx_BatchRefillQueue (RxID,Status,Remarks,CreadedDate,ProcessedDate)values(" + RxIDTempVar + ",'2','TransmitQ',getdate(),getdate()) ");
                            Result = "Rx is in TransmitQ";
                            return false;
                        }
                        if (dt.Rows[0]["RxStatus"].ToString().Trim() == "11")
                        {
                            GARLADOR.BLL.DB.GetData("insert into Rx_BatchRefillQueue (RxID,Status,Remarks,CreadedDate,ProcessedDate)values(" + RxIDTempVar + ",'2','Transfered out',getdate(),getdate()) ");
                            Result = "Rx is in Transfered out";
                            return false;
                        }
                        // A Hold Rx is not refilled; the held fill itself is completed instead.
                        // With a plan id of 0 or empty, it is logged for printing and set to
                        // rxstatus 8. Otherwise it is logged for transmission and set to rxstatus
                        // 2. Both paths set fill_date to today, DiscardAfterDate to today plus 60
                        // days and due_date to today plus the row's [days].
                        if (dt.Rows[0]["RxStatus"].ToString().Trim() == "6")//Hold
                        {
                            if (dt.Rows[0]["insuranceplanid"].ToString().Trim() == "0" || dt.Rows[0]["insuranceplanid"].ToString().Trim() == "")
                            {
                                // The existing log row for this record is deleted first, so one
                                // log row per record remains.
                                GARLADOR.BLL.DB.GetData(@" delete from PrintingLog where [No] =" + RxIDTempVar +
                                    " ; INSERT INTO dbo.PrintingLog" +
                                            "([No],PatientName,DrugName,[Type],[Status],Rx_Status,[CreatedDate],CreatedBy)" +
                                            "VALUES(" + RxIDTempVar + ",'','','',1,'',getdate(),getdate()) " +
                                     @" ;update rx_process set rxstatus = 8 , fill_date = convert(datetime,convert(varchar(50),getdate(),101)), DiscardAfterDate = convert(varchar(50),  DATEADD(day,60,getdate()),101), due_date = convert(varchar(50),dateadd( day,[days],getdate()),101) where  recordid  = " + RxIDTempVar + "");
                            }
                            else
                            {


                                GARLADOR.BLL.DB.GetData(@" delete from TransmissionLog where [RxID] =" + RxIDTempVar +
                                                    " ; INSERT INTO dbo.TransmissionLog" +
                                                    "([RxID],PatientName,DrugName,[Status],[CreatedDate],CreatedBy)  " +
                                                    "VALUES(" + RxIDTempVar + ",'','','1',getdate()," + AutoMaticUserID +
                                                    ");update rx_process set rxstatus = 2 , fill_date = convert(datetime,convert(varchar(50),getdate(),101)),DiscardAfterDate = convert(varchar(50),  DATEADD(day,60,getdate()),101), due_date = convert(varchar(50),dateadd( day,[days],getdate()),101)  where recordid  = " + RxIDTempVar + "");
                            }

                            // Returns false even though the Hold Rx was updated. Callers therefore
                            // see Result "Filled" although no new refill was created and no queue
                            // row was written.
                            Result = "Filled";
                            return false;
                        }
                        // Status 0 marks an inactive Rx. It is checked after the Hold block, so an
                        // inactive Hold Rx is still updated above.
                        if (dt.Rows[0]["Status"].ToString().Trim() == "0")//Inactive
                        {
                            GARLADOR.BLL.DB.GetData("insert into Rx_BatchRefillQueue (RxID,Status,Remarks,CreadedDate,ProcessedDate)values(" + RxIDTempVar + ",'2','InActive Rx',getdate(),getdate()) ");
                            Result = "Rx is InActive";
                            return false;
                        }
                        // Unbilled (7) and Transmission Rejected (4) block the refill only for
                        // non-migrated prescriptions; migrated ones fall through to RefillActions.
                        if (validationMsg != "")
                        {
                            if (!IsMigratedRx && dt.Rows[0]["RxStatus"].ToString().Trim() == "7")//Unbilled
                            {
                                GARLADOR.BLL.DB.GetData("insert into Rx_BatchRefillQueue (RxID,Status,Remarks,CreadedDate,ProcessedDate)values(" + RxIDTempVar + ",'2','UnBilled Rx',getdate(),getdate()) ");
                                Result = "Rx is UnBilled";
                                return false;
                            }
                                else if (!IsMigratedRx && dt.Rows[0]["RxStatus"].ToString().Trim() == "4")//TransmitRe
                            {
                                GARLADOR.BLL.DB.GetData("insert into Rx_BatchRefillQueue (RxID,Status,Remarks,CreadedDate,ProcessedDate)values(" + RxIDTempVar + ",'2','Transmission Rejected',getdate(),getdate()) ");
                                Result = "Rx is Transmission Rejected";
                                return false;
                            }
                        }

                        // Passes the rx id, parent id and last filled quantity from the found row.
                        // RefillActions writes its own queue row and sets Result.
                        return RefillActions(dt.Rows[0]["RxID"].ToString(), dt.Rows[0]["ParentRxid"].ToString(), dt.Rows[0]["qtyfilled"].ToString(), AutoMaticUserID, isbackdate, backdate, out Result);
                    }

                    Result = "Not Processed";
                    return false;
                
            }
            catch (Exception Ex)
            {
                // Only here does Result carry an exception message, and no queue row is written
                // for these failures.
                Result = Ex.Message;
                GARLADOR.BLL.Errorlog.WriteError("GARLADORServices", "AutomaticRefillProcess", Ex.Message, Ex);
                return false;
            }
        }

        /// <summary>
        /// Asks RXP_RefillCalculate for the remaining refills of a parent Rx and returns them.
        /// QtyRem is overwritten only when LastRefillStaus equals 1, with ".00" removed, so "30.00"
        /// becomes "30" while "30.50" stays; otherwise the caller's value is kept. Returns "0" when
        /// the procedure yields no rows.
        /// </summary>
        private string RefillCalculate(string Parent_RxID, ref string QtyRem)
        {
            DataTable dt = GARLADOR.BLL.DB.GetData("RXP_RefillCalculate", "@ParentRxID", Parent_RxID);
            if (dt.Rows.Count > 0)
            {
                if (Convert.ToDecimal(dt.Rows[0]["LastRefillStaus"].ToString()) == 1)
                {
                    QtyRem = dt.Rows[0]["qtyReM"].ToString().Replace(".00", "");
                }
                return dt.Rows[0]["RefillReM"].ToString();
            }
            else
            {
                return "0";
            }
        }

        /// <summary>
        /// Writes a barcode image named after the code into the configured folder. The folder comes
        /// from the first RX_PhrmRxProsessing row whose status is not 2 and is then cached in
        /// BarcodededRxPath. Returns true on success; any failure reaches the caller as an
        /// exception.
        /// </summary>
        private bool GenerateBarCode(string barcode)
        {
            try
            {
                if (BarcodededRxPath == "")
                {
                    DataTable dt1 = GARLADOR.BLL.DB.GetData("SELECT BarCodeRxPath FROM RX_PhrmRxProsessing where [status]!=2");
                    if (dt1.Rows.Count > 0)
                    {
                        BarcodededRxPath = dt1.Rows[0]["BarCodeRxPath"].ToString();
                    }
                }
                // Uses a fixed height of 62 with header and footer shown and no margins. The image
                // is saved as the barcode text plus ".jpg".
                BarCodeCtrl MyControl = new BarCodeCtrl()
                {
                    Height = 62,
                    BarCode = barcode,
                    HeaderText = "",
                    LeftMargin = 0,
                    TopMargin = 0,
                    ShowHeader = true,
                    ShowFooter = true
                };
                MyControl.SaveImage(barcode + ".jpg", BarcodededRxPath);
                return true;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Creates the refill record for an Rx that passed the checks in BatchRefillProcess. It
        /// derives the quantity to fill, makes a barcode image, then calls AutoRefillProcess; a
        /// returned row means success, and its first column is the new record id. Success writes a
        /// queue row with Status '3' and RefRxID, and res names the new RxprintID.
        /// </summary>
        private bool RefillActions(string rxid, string parentrxid, string LastQtyFilled, string AutoMaticUserID, int isbackdated, DateTime BackDate, out string res)
        {
            try
            {
                string quantityRemaining = "calculate";
                string RefillRemaining = "0";
                // The barcode is the first 12 characters of a generated unique integer id. An id
                // with fewer than 12 digits makes Substring throw ArgumentOutOfRangeException,
                // which reaches the caller's catch.
                string barCode = ClsGeneral.GenerateUniqueIntegerID().ToString().Substring(0, 12);
                string ReferralID = ClsGeneral.GenerateUniqueStringId();
                DataTable dt = GARLADOR.BLL.DB.GetData("RXP_RefillCalculate", "@ParentRxID", parentrxid);
                DataTable InsRefilldt;
                // qtyRem keeps the text "calculate" unless the last refill status is 1. In that
                // case the text is passed to AutoRefillProcess as it is.
                string qtyRem = "calculate";
                if (dt.Rows.Count > 0)
                {
                    // Fills the smaller of what remains and what was filled last time. Remaining
                    // 20 with a last fill of 30 gives 20; remaining 90 with a last fill of 30
                    // gives 30. Both values must parse as decimals, or Convert throws.
                    if (Convert.ToDecimal(dt.Rows[0]["LastRefillStaus"].ToString()) == 1)
                    {
                        quantityRemaining = dt.Rows[0]["qtyReM"].ToString().Replace(".00", "");
                        if (Convert.ToDecimal(quantityRemaining) < Convert.ToDecimal(LastQtyFilled))
                        {
                            qtyRem = quantityRemaining;
                        }
                        else
                        {
                            qtyRem = LastQtyFilled;
                        }
                    }
                    RefillRemaining = dt.Rows[0]["RefillReM"].ToString();
                    if (GenerateBarCode(barCode))
                    {
                        // Passes the automatic user id for every user argument, 1 and "2" as fixed
                        // values, and the backdate settings unchanged.
                        InsRefilldt = GARLADOR.BLL.DB.AutoRefillProcess(rxid, RefillRemaining,
                            qtyRem
                            , barCode,
                            ReferralID, AutoMaticUserID, AutoMaticUserID, 1, "2", isbackdated, BackDate, AutoMaticUserID);
                        if (InsRefilldt.Rows.Count > 0)
                        {
                            GARLADOR.BLL.DB.GetData("insert into Rx_BatchRefillQueue (RxID,RefRxID,Status,Remarks,CreadedDate,ProcessedDate)values(" + rxid + "," + InsRefilldt.Rows[0][0].ToString() + ",'3','Batch-Refilled',getdate(),getdate())");
                            res = "Refilled Rx# : " + ClsGeneral.GetDataField(GARLADOR.BLL.DB.GetData("select RxprintID from rx_process where recordid =" + InsRefilldt.Rows[0][0].ToString()), "RxprintID", 0);
                            return true;
                        }
                    }
                    else
                    {
                        GARLADOR.BLL.DB.GetData("insert into Rx_BatchRefillQueue (RxID,Status,Remarks,CreadedDate,ProcessedDate)values(" + rxid + ",'2','Barcode Not Generated',getdate(),getdate()) ");
                        res = "Failed:Barcode Not Generated";
                        return false;
                    }
                }
                // Reached when RXP_RefillCalculate or AutoRefillProcess returns no rows. No queue
                // row is written in that case.
                res = "Not Executed";
                return false;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Transmits one Rx after making sure the claim comm setup is ready. It creates
        /// RSIDirectoryPath if needed, ignoring failures, and syncs the config files. It stops with
        /// false if RSISetting cannot confirm or start the comm process. Returns true on the first
        /// successful transmission; logged errors and failed attempts give false.
        /// </summary>
        public bool BatchTransmission(string AutoMaticUserID, string RSIDirectoryPath, string RSIInternalSetting, string RxID, string Conn, bool SureScriptClientEnabledOnly, string ActiveTransmission)
        {
            DataTable dt;
            int row, i;

            try
            {
                if (RSIDirectoryPath != "")
                {
                    try
                    {
                        if (!Directory.Exists(RSIDirectoryPath)) { Directory.CreateDirectory(RSIDirectoryPath); }
                    }
                    catch { }
                }
                // The result of RSIUpdateSetting is not checked; only RSISetting decides whether
                // to continue.
                RSIUpdateSetting(RSIInternalSetting, SureScriptClientEnabledOnly, ActiveTransmission);
                if (!RSISetting(RSIDirectoryPath, RSIInternalSetting, ActiveTransmission)) { return false; }
                // Loads the process row for the normalised id. A bad id throws into the outer
                // catch and returns false.
                dt = GARLADOR.BLL.DB.GetData("select * from rxv_process where recordid = " + ToRecordId(RxID) + "");
                row = dt.Rows.Count - 1;
                // i advances only inside the lock branch, after a failed or throwing transmission;
                // a success returns immediately.
                for (i = 0; i <= row; )
                {
                    try
                    {
                        if (!IsTransmissionLocked)
                        {
                            IsTransmissionLocked = true;
                            // A Hold row (rxstatus 6) is moved to status 7 before transmission.
                            // Its dates are reset as in the refill Hold path: fill_date today,
                            // DiscardAfterDate today plus 60 days, due_date today plus [days].
                            if (dt.Rows[i]["rxstatus"].ToString() == "6")
                            {
                                GARLADOR.BLL.DB.GetData("update rx_process set fill_date = convert(varchar(50),getdate(),101), DiscardAfterDate = convert(varchar(50),  DATEADD(day,60,getdate()),101), due_date = convert(varchar(50),dateadd( day,[days],getdate()),101), rxstatus = 7 where recordid=" + dt.Rows[i]["RecordID"].ToString() + "");
                            }
                            if (TransmitRx(dt.Rows[i]["RecordID"].ToString(), AutoMaticUserID, Conn, ActiveTransmission))
                            {
                                return true;
                            }
                            IsTransmissionLocked = false;
                            i++;
                        }
                    }
                    catch (Exception ex1)
                    {
                        // An exception clears the flag and moves on to the next row, so one bad
                        // row does not stop the rest.
                        IsTransmissionLocked = false;
                        i++;
                        GARLADOR.BLL.Errorlog.WriteError("GARLADORServices", "TransmitRx", ex1.Message, ex1);
                    }

                }
                return false;
            }
            catch (Exception ex)
            {
                GARLADOR.BLL.Errorlog.WriteError("GARLADORServices", "AutomaticTransmission", ex.Message, ex);
                return false;
            }
        }

        /// <summary>
        /// Keeps two config files in step with GlobalVariables: STransTCP.ini under
        /// RelayHealthConfigURL, and the comm config file in the working directory. It returns
        /// false at once, touching nothing, when SureScriptClientEnabledOnly is set, and false on
        /// any IO error; otherwise it returns true.
        /// </summary>
        public bool RSIUpdateSetting(string RSISetting, bool SureScriptClientEnabledOnly, string ActiveTransmission)
        {
            try
            {
                if (SureScriptClientEnabledOnly) return false;

                string file = GlobalData.GlobalVariables.RelayHealthConfigURL + "STransTCP.ini";
                string contents = "";
                if (System.IO.File.Exists(file))
                {
                    using (StreamReader sr = new StreamReader(file))
                    {
                        contents = sr.ReadToEnd().ToString();
                        sr.Close();
                    }
                }
                // Both sides are lowercased and stripped of literal \r\n escape text and real line
                // breaks before comparing. So a stored value host=a\r\nport=1 matches a file
                // holding HOST=A and PORT=1 on two lines. Only a mismatch with a non-empty setting
                // rewrites the file.
                if (GlobalData.GlobalVariables.RelayHealthConfigSetting != "" && contents.ToLower().Replace("\\r\\n", "").Replace("\r\n", "").Trim() != GlobalData.GlobalVariables.RelayHealthConfigSetting.ToLower().Replace("\\r\\n", "").Replace("\r\n", "").Trim())
                {
                    using (StreamWriter objWriter = new StreamWriter(file, false))
                    {
                        // Written in uppercase with each literal \R\N escape turned into a real
                        // line break. Uppercasing happens first, so a lowercase \r\n escape is
                        // converted too.
                        objWriter.WriteLine(GlobalData.GlobalVariables.RelayHealthConfigSetting.ToUpper().Trim().Replace("\\R\\N", Environment.NewLine));
                        objWriter.Close();
                    }
                }
                string content = "";
                // The relative file name resolves against the process's current directory.
                if (System.IO.File.Exists("rsiwcomm.cfg"))
                {
                    StreamReader objReader = new StreamReader("rsiwcomm.cfg");
                    content = objReader.ReadToEnd();
                    objReader.Close();
                }

                // This comparison only lowercases and trims, with no line-break normalisation. On
                // a mismatch, every process whose main module is the comm executable is killed
                // before the file is rewritten, so RSISetting starts it again with the new
                // settings. Processes whose module cannot be read are skipped.
                if (GlobalData.GlobalVariables.RSISetting != "" && content.ToLower().Trim() != GlobalData.GlobalVariables.RSISetting.ToLower().Trim())
                {
                    Process[] ps = Process.GetProcesses();
                    foreach (Process p in ps) { try { if (p.MainModule.ModuleName.ToLower() == "rsiwcomm.exe") { p.Kill(); } } catch { } }
                    using (StreamWriter objWriter = new StreamWriter("rsiwcomm.cfg", false))
                    {
                        objWriter.WriteLine(GlobalData.GlobalVariables.RSISetting.ToUpper().Trim().Replace("\\R\\N", Environment.NewLine));
                        objWriter.Close();
                    }
                }
                return true;
            }
            catch { return false; }
        }

        /// <summary>
        /// Creates the comm config file from RSISetting only when a setting is given and no file
        /// exists yet; an existing file is left untouched. Returns false only when writing fails.
        /// </summary>
        private static bool RSIConfigSetting(string RSISetting)
        {
            try
            {
                if (RSISetting != "" && !File.Exists("rsiwcomm.cfg"))
                {
                    using (StreamWriter objWriter = new StreamWriter("rsiwcomm.cfg", false))
                    {
                        objWriter.WriteLine(RSISetting.ToUpper().Trim().Replace("\\R\\N", Environment.NewLine));
                        objWriter.Close();
                    }
                    return true;
                }
                return true;
            }
            catch { return false; }
        }

        /// <summary>
        /// Makes sure a comm process is available before transmission. It returns true without
        /// further checks when ActiveTransmission equals the fixed name compared here (ignoring
        /// case) or ClaimSwitch.IsSet is true. Otherwise it returns true if a process whose main
        /// module name contains rsiwcomm is running, or if the executable in RSIDirectoryPath
        /// exists, its config can be ensured, and it starts. An empty path, a missing executable, a
        /// config failure or a start failure gives false.
        /// </summary>
        public bool RSISetting(string RSIDirectoryPath, string RSIInternalSetting, string ActiveTransmission)
        {
            if (ActiveTransmission.ToLower() == "RelayHealth".ToLower()) return true;
            if (ClaimSwitch.IsSet) return true;
            Process[] ps = Process.GetProcesses();
            foreach (Process p in ps)
            {
                // Reading MainModule throws for processes this account cannot inspect; those are
                // skipped.
                try
                {
                    if (p.MainModule.ModuleName.ToLower() == "rsiwcomm.exe") { return true; }
                    if (p.MainModule.ModuleName.ToLower().Contains("rsiwcomm")) { return true; }
                }
                catch { }
            }
            try
            {
                if (RSIDirectoryPath != "")
                {
                    try
                    {
                        if (File.Exists(RSIDirectoryPath + @"\rsiwcomm.exe") && RSIConfigSetting(RSIInternalSetting))
                        {
                            Process procObj = new Process();
                            procObj.StartInfo.FileName = RSIDirectoryPath + @"\rsiwcomm.exe";
                            // With UseShellExecute false the executable is started directly as a
                            // child process.
                            procObj.StartInfo.UseShellExecute = false;
                            procObj.Start();
                            return true;
                        }
                    }
                    catch { return false; }

                }
                return false;
            }
            catch (Exception ex)
            {
                GARLADOR.BLL.Errorlog.WriteError("RxTransmit", "RSISetting", ex.Message, ex);
                return false;
            }



        }

        /// <summary>
        /// Thin wrapper over SingleClaimTransmissionProcess that logs any exception and returns
        /// false; both try levels do the same.
        /// </summary>
        public bool TransmitRx(string RxID, string userid, string ConnString, string ActiveTransmission)
        {
            try
            {
                try
                {
                    return SingleClaimTransmissionProcess(RxID, userid, ConnString, ActiveTransmission);
                }
                catch (Exception ex)
                {
                    GARLADOR.BLL.Errorlog.WriteError("GARLADORService", "TransmitRx", ex.Message, ex);
                    return false;
                }
            }
            catch (Exception ex)
            {
                GARLADOR.BLL.Errorlog.WriteError("GARLADORServices", "TransmitRx", ex.Message, ex);
                return false;
            }
        }

        /// <summary>
        /// Sends one generated claim and stores the response on each claim row. The data folder
        /// comes from the DATAPATH= entry of the comm config file; an empty value returns an error
        /// string carrying the $hlserror$ marker. Error and "Refresh RSI" responses are returned
        /// untouched and not stored. Exceptions are logged and return an empty string, which
        /// WaitingState treats as no response.
        /// </summary>
        public string TransmitCBPRequest(GARLADOR.ClaimProcess.ClaimBillingProcess CBP, string Request, string ID, string rx_id)
        {
            string claimResponse = "";
            string DataFilePath = "";
            try
            {

                DataFilePath = ClsGeneral.ReadFile("rsiwcomm.cfg", "DATAPATH=");
                if (DataFilePath.Trim() == "") { return "$hlserror$  InValid Claim Transmission Settings..!!"; }
                if (!Directory.Exists(DataFilePath)) { Directory.CreateDirectory(DataFilePath); }

                claimResponse = CBP.TransmitRequest(Request, DataFilePath, GlobalData.GlobalVariables.ActiveTransmission);
                if (claimResponse.ToLower().Contains("$hlserror$") || claimResponse.Contains("Refresh RSI"))
                {
                    return claimResponse;
                }
                // The þ character is removed before the response is stored or parsed.
                claimResponse = claimResponse.Replace("þ", "");
                // With a comma list, the same response is stored on every non-blank id other than
                // "0". For example, "12,0,,15" updates rows 12 and 15.
                if (ID.Contains(","))
                {
                    string[] requests = ID.Split(Convert.ToChar(","));
                    foreach (string REQ in requests)
                    {
                        if (REQ.Trim() != string.Empty && REQ.Trim() != "0")
                        {
                            new DB().RXP_Update_ClaimTranmission(REQ, claimResponse);
                        }
                    }
                }
                else
                {
                    new DB().RXP_Update_ClaimTranmission(ID, claimResponse);
                }
            }
            catch (Exception ex)
            {
                GARLADOR.BLL.Errorlog.WriteError("GARLADORService", "TransmitCBPRequest", ex.Message, ex);
                claimResponse = "";
            }

            return claimResponse;
        }

        /// <summary>
        /// Sends the request once and returns its response uppercased with &lt;1D&gt; removed. The
        /// loop does not resend: a non-empty response returns at once, while an empty one returns
        /// empty once waitTimeSeconds (35) have passed on the clock. For a comma list of rx ids it
        /// also splits the response per Rx into rxHash. Exceptions return whatever response was
        /// held.
        /// </summary>
        public string WaitingState(string ClaimRequest, string ClaimRequestID, string rxid, GARLADOR.ClaimProcess.ClaimBillingProcess CBP)
        {
            string claimResponse = "";
            try
            {
                claimResponse = TransmitCBPRequest(CBP, ClaimRequest, ClaimRequestID, rxid);
                StartTime = DateTime.Now;
                while (true)
                {
                    if (claimResponse != "")
                    {
                        claimResponse = claimResponse.ToUpper().Replace("<1D>", "");


                        if (rxid.Contains(",")) if (claimResponse != "") rxHash = CBP.GetSpecificRxArray(rxid, claimResponse);
                        return claimResponse;
                    }
                    if ((DateTime.Now - StartTime).TotalSeconds > waitTimeSeconds)
                    {
                        return claimResponse;
                    }
                }
            }
            catch
            {
                return claimResponse;
            }
        }

        /// <summary>
        /// Builds, sends and records the claim for one Rx. The order is: log the start, refuse if
        /// an accepted, non-reversed claim already exists, insert the claim row, generate and store
        /// the request, and wait for the response. Then it records either acceptance and COB data,
        /// or rejection and DUR codes. Error exits remove the Rx from the transmit queue and log a
        /// ttransactions row with TransID 48. An empty response after the wait returns true with
        /// nothing recorded, and exceptions return false without logging.
        /// </summary>
        public bool SingleClaimTransmissionProcess(string RxId, string AutoMaticUserID, string connectionstring, string ActiveTransmission)
        {
            try
            {
                DataTable dt;
                string Patientid, patientname, PatientInsPlanID1, rxprintid;
                RxId = ToRecordId(RxId);

                // The start entry uses TransID 51, with RxId and the user placed inside quoted SQL
                // literals.
                GARLADOR.BLL.DB.GetData(" Insert into ttransactions (rphid,TransID,RefID,[Desc],CreatedDate,CreatedBy) values('" + GlobalData.GlobalVariables.RPH_RecordID + "', 51,'" + RxId + "','Batch Transmission Started',getdate(),'" + AutoMaticUserID + "') ");

                string claimResponse = "";
                string CReq = "";
                Patientid = "";
                patientname = "";
                PatientInsPlanID1 = "";
                rxprintid = RxId;
                string[] rxids;
                // The loop below runs over a one-element array, so each call handles exactly one
                // Rx. CBP is replaced here and later reused by InsertDurCodes and InsertCOB.
                ObjRxTransmission = new GARLADOR.BLL.RxTransmission();
                rxids = new string[1];
                rxids[0] = RxId;
                CBP = new GARLADOR.ClaimProcess.ClaimBillingProcess(BillingType.ClaimTransaction, connectionstring);
                foreach (string RXID in rxids)
                {
                    // When GetDataByRxID returns no rows, patient id, name and plan stay empty,
                    // and the claim row is still inserted with them.
                    dt = ObjRxTransmission.GetDataByRxID(RXID);

                    if (dt.Rows.Count > 0)
                    {

                        Patientid = dt.Rows[0]["PatientID"].ToString();
                        patientname = dt.Rows[0]["PName"].ToString();
                        PatientInsPlanID1 = dt.Rows[0]["InsuranceplanID"].ToString(); ;
                    }
                    // An accepted claim that is not reversed blocks retransmission, and the log
                    // text reports it as COB not allowed.
                    DataTable COBExists = GARLADOR.BLL.DB.GetData("select count(*) Total from Rx_acceptedClaimTransmission where rxid= " + RXID + " and isnull(isreversed,0) !=1");
                    if (Convert.ToInt32(ClsGeneral.GetDataField(COBExists, "Total", 0)) > 0)
                    {
                        GARLADOR.BLL.DB.GetData(" Insert into ttransactions (rphid,TransID,RefID,[Desc],CreatedDate,CreatedBy)values('" + GlobalData.GlobalVariables.RPH_RecordID + "', 48,'" + RxId + @"','Batch Transmission Error-COB not allowed',getdate(),'" + AutoMaticUserID + "') ");
                        GARLADOR.BLL.DB.GetData("Rx_RemoveFromTransmitQ", "@RxId", RxId);
                        return false;
                    }

                    // The insert returns the new claim row id, so with one Rx CReq ends up as that
                    // id alone once the trailing comma is removed; for example, "845," becomes
                    // "845". Request here still holds the field value from before generation.
                    CReq += new GARLADOR.BLL.DB().RXP_Insert_ClaimTranmission(0, CBP.TransactionHeader.TRANSACTIONCODE, Patientid, PatientInsPlanID1, RXID, rxids.Length.ToString(), rxprintid, Request, Request, null, patientname, AutoMaticUserID, GlobalData.GlobalVariables.RPH_RecordID.ToString()) + ",";

                }
                if (CReq.Length > 0) CReq = CReq.Remove(CReq.Length - 1, 1);
                Request = CBP.GenerateRequest(rxids, CReq);
                if (Request.ToLower().Contains("$hlserror$"))
                {
                    GARLADOR.BLL.DB.GetData("Rx_RemoveFromTransmitQ", "@RxId", RxId);
                    GARLADOR.BLL.DB.GetData(" Insert into ttransactions (rphid,TransID,RefID,[Desc],CreatedDate,CreatedBy)values('" + GlobalData.GlobalVariables.RPH_RecordID + "', 48,'" + RxId + @"','Batch Transmission Error-Invalid Request',getdate(),'" + AutoMaticUserID + "') ");

                    return false;
                }

                // Single quotes are doubled so the request text fits the SQL literal, and CReq is
                // used as the record id.
                GARLADOR.BLL.DB.GetData("update [RX_ClaimTransmission] set Request = '" + Request.Replace("'", "''") + "',ParticularRequest='" + Request.Replace("'", "''") + "' where recordid = '" + CReq + "'");

                // CReq also serves as the claim id list that TransmitCBPRequest uses to store the
                // response.
                claimResponse = WaitingState(Request, CReq, RxId, CBP);
                // On "REFRESH RSI" the comm process is killed and the Rx is retransmitted through
                // TransmitRx; if that refresh fails, the Rx leaves the queue. When it succeeds,
                // processing continues below with the same response text.
                if (claimResponse.ToUpper().Contains("REFRESH RSI"))
                {
                    if (!RefreshRSISetting(RxId, AutoMaticUserID, connectionstring, ActiveTransmission))
                    {
                        GARLADOR.BLL.DB.GetData(" Insert into ttransactions (rphid,TransID,RefID,[Desc],CreatedDate,CreatedBy)values('" + GlobalData.GlobalVariables.RPH_RecordID + "', 48,'" + RxId + @"','Batch Transmission Error-Invalid settings',getdate(),'" + AutoMaticUserID + "') ");
                        GARLADOR.BLL.DB.GetData("Rx_RemoveFromTransmitQ", "@RxId", RxId);
                        return false;
                    }
                }
                if (claimResponse != "")
                {
                    if (claimResponse.ToLower().Contains("$hlserror$"))
                    {
                        // The marker is stripped and quotes are doubled so the error text can go
                        // into the log description.
                        GARLADOR.BLL.DB.GetData(" Insert into ttransactions (rphid,TransID,RefID,[Desc],CreatedDate,CreatedBy)values('" + GlobalData.GlobalVariables.RPH_RecordID + "', 48,'" + RxId + @"','Batch Transmission Error-" + claimResponse.ToLower().Replace("$hlserror$", "").Replace("'", "''") + @"' ,getdate(),'" + AutoMaticUserID + "') ");
                        claimResponse = "";
                        GARLADOR.BLL.DB.GetData("Rx_RemoveFromTransmitQ", "@RxId", RxId);
                        return false;
                    }
                    else
                    {
                        // Read fresh from rxv_process into the shared field before the acceptance
                        // check.
                        PatientInsPlanID = ClsGeneral.GetDataField(GARLADOR.BLL.DB.GetData("select InsurancePlanId from rxv_process where recordid = " + RxId + ""), "InsurancePlanId", 0);
                        // An accepted response marks the claim row accepted, sets status "2" and
                        // adds COB rows unless the claim row has IsPartialFill = 1. A rejected
                        // response stores DUR codes and sets status "4".
                        if (CBP.IsResponseAccepted(claimResponse, "01", RxId, false, PatientInsPlanID))
                        {
                            GARLADOR.BLL.DB.GetData("update Rx_ClaimTransmission set IsClaimAccepted=1 where recordid=" + CReq);
                            ObjRxTransmission.Status = "2";
                            PatientInsPlanID = ClsGeneral.GetDataField(GARLADOR.BLL.DB.GetData("select InsurancePlanId from rxv_process where recordid = " + RxId + ""), "InsurancePlanId", 0);
                            DataTable TaxonomyValidationGroup1 = GARLADOR.BLL.DB.GetData("Select * from rx_claimtransmission where recordid =" + CReq + "");
                            if (ClsGeneral.GetDataField(TaxonomyValidationGroup1, "IsPartialFill", 0) != "1") { InsertCOB(RxId, CReq, PatientInsPlanID, claimResponse, "0", Request, true, AutoMaticUserID, 1); }
                        }
                        else
                        {
                            InsertDurCodes(RxId, claimResponse, true);
                            ObjRxTransmission.Status = "4";  //transmission rejected
                        }

                        // Both branches persist the outcome through UpdateClaimTransID with the
                        // claim id and RPH_RecordID.
                        ObjRxTransmission.RxID = RxId;
                        ObjRxTransmission.ClaimTransID = CReq;
                        ObjRxTransmission.CreatedBy = AutoMaticUserID;
                        ObjRxTransmission.RPHID = GlobalData.GlobalVariables.RPH_RecordID;
                        ObjRxTransmission.UpdateClaimTransID(ObjRxTransmission, "0", GlobalData.GlobalVariables.RPH_RecordID);
                        claimResponse = "";
                    }
                }
                return true;
            }
            catch (Exception)
            {
                return false;
            }

        }

        /// <summary>
        /// Reads one field from parsed response segments by reflection. Objects are tried in order,
        /// and the first one that both has a full type name containing classname (ignoring case)
        /// and a property named fieldname (ignoring case, skipping names with an underscore)
        /// decides the result. Because type names match by substring, "Pricing" also matches a type
        /// named ResponsePricing. Returns "" when nothing matches.
        /// </summary>
        public string GetFieldResponse(ArrayList MyArr, string classname, string fieldname, string prefix)
        {
            try
            {
                object restemp;
                PropertyInfo[] p;
                string res = "";
                foreach (object temp in MyArr)
                {
                    if (temp.GetType().ToString().Trim().ToLower().Contains(classname.Trim().ToLower()))
                    {
                        // Activator.CreateInstance needs a public parameterless constructor on
                        // each matching type. Without one, the catch logs the error and returns
                        // null.
                        restemp = Activator.CreateInstance(temp.GetType());
                        p = temp.GetType().GetProperties();
                        foreach (PropertyInfo prop in p)
                        {
                            res = "";
                            if (!prop.Name.Contains("_") && prop.Name.Trim().ToLower() == fieldname.Trim().ToLower())
                            {
                                res = prop.GetValue(temp, null) == null ? string.Empty : prop.GetValue(temp, null).ToString().Trim();
                                // A match returns prefix plus the trimmed value with line breaks
                                // and <1D> removed. A null or blank value returns "" without the
                                // prefix.
                                if (!string.IsNullOrEmpty(res)) { return prefix + res.Replace("\r\n", "").Replace("<1D>", ""); } else { return ""; }
                            }
                        }
                    }
                }
                return "";
            }
            catch (Exception ex) { GARLADOR.BLL.Errorlog.WriteError("GARLADORService", "GetFieldResponse", ex.Message, ex); return null; }
        }

        /// <summary>
        /// Looks up a value in a master table. Rows are filtered by TypeName equal to the
        /// lowercased, trimmed TypeValue. Among those whose FieldToSearch matches FieldValue
        /// (ignoring case), the last row's fieldtosearch column is returned with Prefix. A blank
        /// FieldValue, no match or a blank result gives "", and errors such as an unknown column
        /// are logged and give null.
        /// </summary>
        public string SearchField(DataTable DtSource, string TypeName, string TypeValue, string FieldToSearch, string FieldValue, string fieldtosearch, string Prefix)
        {
            try
            {
                if (FieldValue.Trim() == "") return "";
                string res = "";
                DataRow[] drows = DtSource.Select(TypeName + "='" + TypeValue.Trim().ToLower() + "'");
                foreach (DataRow drow in drows)
                {

                    // A DBNull cell is never null, but its ToString is empty, so it compares as
                    // "".
                    if ((drow[FieldToSearch] == null ? "" : drow[FieldToSearch].ToString().Trim().ToLower()) == FieldValue.Trim().ToLower())
                    {
                        res = drow[fieldtosearch] == null ? "" : drow[fieldtosearch].ToString().Trim();
                    }
                }
                return res.Trim() == "" ? "" : Prefix + res.Trim();
            }
            catch (Exception ex) { GARLADOR.BLL.Errorlog.WriteError("GARLADORService", "SearchField", ex.Message + " type:" + TypeName + "," + FieldToSearch, ex); return null; }
        }

        /// <summary>
        /// Formats an amount through ClsGeneral using the master table. Returns null, after
        /// logging, if formatting throws.
        /// </summary>
        public string Formatamount(string str, string prefix, bool ShowDollerSign)
        {
            try
            {
                return ClsGeneral.Formatamount(str, prefix, GlobalData.GlobalVariables.DTRxMaster, ShowDollerSign);
            }
            catch (Exception ex) { GARLADOR.BLL.Errorlog.WriteError("GARLADORService", "Formatamount", ex.Message, ex); return null; }
        }

        /// <summary>
        /// Maps the reason-for-service codes in a response to master RecordIDs and stores each one
        /// through RXP_InsertDurResponse. A null CBP is first created from the decoded DBConfig
        /// connection string.
        /// </summary>
        public void InsertDurCodes(string RxId, string claimResponse, bool deleteexisting)
        {
            if (CBP == null)
                CBP = new ClaimBillingProcess(BillingType.ClaimTransaction, ClsGeneral.DecodePassword(System.Configuration.ConfigurationSettings.AppSettings["DBConfig"].ToString()));
            ArrayList arrResp = CBP.ExtactResponse(claimResponse);
            string durcode = "", durcode1 = "";
            durcode = GetFieldResponse(arrResp, "Response_DUR_PPS", "REASONFORSERVICECODE", "");
            if (durcode != "" && durcode != "0")
            {
                // Only the first ten comma-separated codes are read, and a blank or unmatched
                // position is skipped. For "AB,CD", positions 0 and 1 are looked up, while
                // positions 2 to 9 return "" from getstring and are skipped.
                for (int i = 0; i < 10; i++)
                {
                    durcode1 = SearchField(GlobalData.GlobalVariables.DTRxMaster, "[type]", "Reason_For_Service_Code", "TransmitCode", getstring(durcode, i, ","), "RecordID", "");
                    if (durcode1 != "" && durcode1 != "0")
                    {
                        GARLADOR.BLL.DB.GetData("RXP_InsertDurResponse", "@RxID", RxId, "@DurReasonForServiceCode", durcode1);
                    }
                }
            }
        }

        /// <summary>
        /// Returns the piece of str at index after splitting on sep, or "" for a blank str or an
        /// index past the end. For example, getstring("a,b", 1, ",") gives "b" and index 2 gives
        /// "". The #_V_S_# marker becomes a comma before splitting. sep must be a single character,
        /// otherwise Convert.ToChar throws, which is logged and returns null.
        /// </summary>
        public string getstring(string str, int index, string sep)
        {
            try
            {
                if (str.Trim() == "") return "";
                str = str.Replace("#_V_S_#", ",");
                string[] strings = str.Split(Convert.ToChar(sep));
                if (strings.Length <= index) return "";
                return strings[index] == null ? "" : strings[index].ToString();
            }
            catch (Exception ex) { GARLADOR.BLL.Errorlog.WriteError("GARLADORService", "getstring", ex.Message, ex); return null; }
        }

        /// <summary>
        /// Parses the response and request into the shared arrResp and arrRequest fields, then
        /// saves COB data through COBProcessing. CBP is created from the DBConfig setting if no
        /// transmission has created it yet.
        /// </summary>
        public void InsertCOB(string RxId, string ClaimTransmitID, string PatientInsPlanID, string Response, string IsCOB, string Request, bool IsDeleteExisting, string userid, int IsAccepted)
        {
            if (CBP == null)
                CBP = new ClaimBillingProcess(BillingType.ClaimTransaction, ClsGeneral.DecodePassword(System.Configuration.ConfigurationSettings.AppSettings["DBConfig"].ToString()));
            arrResp = CBP.ExtactResponse(Response);
            arrRequest = CBP.ExtactRequest(Request);
            COBProcessing(RxId, ClaimTransmitID, PatientInsPlanID, arrResp, IsCOB, arrRequest, IsDeleteExisting, userid, IsAccepted);
        }

        /// <summary>
        /// Turns a count of existing COB rows into a coverage-type RecordID. Counts 0 to 8 map to
        /// transmit codes "01" to "09" (count plus one, two digits), which are looked up under
        /// OP_Coverage_Type in the master table. Any other count returns "0" without a lookup, and
        /// errors are logged and return null.
        /// </summary>
        public string GetCoverageType(int code)
        {
            string covtype = "";
            try
            {
                switch (Convert.ToInt32(code))
                {
                    case 0: covtype = "01"; break;
                    case 1: covtype = "02"; break;
                    case 2: covtype = "03"; break;
                    case 3: covtype = "04"; break;
                    case 4: covtype = "05"; break;
                    case 5: covtype = "06"; break;
                    case 6: covtype = "07"; break;
                    case 7: covtype = "08"; break;
                    case 8: covtype = "09"; break;
                }
                if (covtype == "") return "0";
                return ClsGeneral.SearchDataField(GlobalData.GlobalVariables.DTRxMaster, "RecordId", "type='OP_Coverage_Type' and  TransmitCode= '" + covtype + "'");
            }
            catch (Exception ex) { GARLADOR.BLL.Errorlog.WriteError("GARLADORService", "GetCoverageType", ex.Message, ex); return null; }
        }

        /// <summary>
        /// Collects the patient-responsibility parts of a response into ResAmount and ResQualifier.
        /// Each of twelve pricing fields that formats to a positive number adds its qualifier
        /// RecordID and its amount to two comma lists, so index n of one list matches index n of
        /// the other even when a qualifier lookup returns "". For example, a copay and a
        /// coinsurance give two entries, in that order.
        /// </summary>
        public void GetResponsibility(ArrayList MyArr)
        {
            string ResponsibilityAmount = "", ResponsibleAmountQualifier = "";
            ResAmount = "";
            ResQualifier = "";
            string ResponsibleAmount01 = Formatamount(GetFieldResponse(MyArr, "ResponsePricing", "AMOUNTATTRIBUTEDTOSALESTAX", ""), "", false);
            // IsNumeric is checked before the decimal conversion, so a non-numeric formatted
            // amount is skipped.
            if (ClsGeneral.IsNumeric(ResponsibleAmount01) && Convert.ToDecimal(ResponsibleAmount01) > 0)
            {
                ResponsibleAmountQualifier += SearchField(GlobalData.GlobalVariables.DTRxMaster, "[type]", "OP_Patient_Res_Amt_Qualifier", "Description", "AMOUNTATTRIBUTEDTOSALESTAX", "RecordID", "") + ",";
                ResponsibilityAmount += ResponsibleAmount01 + ",";
            }
            string ResponsibleAmount02 = Formatamount(GetFieldResponse(MyArr, "ResponsePricing", "AMOUNTAPPLIEDTOPERIODICDEDUCTIBLE", ""), "", false);
            if (ClsGeneral.IsNumeric(ResponsibleAmount02) && Convert.ToDecimal(ResponsibleAmount02) > 0)
            {
                ResponsibleAmountQualifier += SearchField(GlobalData.GlobalVariables.DTRxMaster, "[type]", "OP_Patient_Res_Amt_Qualifier", "Description", "AMOUNTAPPLIEDTOPERIODICDEDUCTIBLE", "RecordID", "") + ",";
                ResponsibilityAmount += ResponsibleAmount02 + ",";
            }
            string ResponsibleAmount03 = Formatamount(GetFieldResponse(MyArr, "ResponsePricing", "AMOUNTOFCOPAY", ""), "", false);
            if (ClsGeneral.IsNumeric(ResponsibleAmount03) && Convert.ToDecimal(ResponsibleAmount03) > 0)
            {
                ResponsibleAmountQualifier += SearchField(GlobalData.GlobalVariables.DTRxMaster, "[type]", "OP_Patient_Res_Amt_Qualifier", "Description", "AMOUNTOFCOPAY", "RecordID", "") + ",";
                ResponsibilityAmount += ResponsibleAmount03 + ",";
            }
            string ResponsibleAmount04 = Formatamount(GetFieldResponse(MyArr, "ResponsePricing", "AMOUNTEXCEEDINGPERIODICBENEFITMAXIMUM", ""), "", false);
            if (ClsGeneral.IsNumeric(ResponsibleAmount04) && Convert.ToDecimal(ResponsibleAmount04) > 0)
            {
                ResponsibleAmountQualifier += SearchField(GlobalData.GlobalVariables.DTRxMaster, "[type]", "OP_Patient_Res_Amt_Qualifier", "Description", "AMOUNTEXCEEDINGPERIODICBENEFITMAXIMUM", "RecordID", "") + ",";
                ResponsibilityAmount += ResponsibleAmount04 + ",";
            }

            string ResponsibleAmount05 = Formatamount(GetFieldResponse(MyArr, "ResponsePricing", "AMOUNTATTRIBUTEDTOPROCESSORFEE", ""), "", false);
            if (ClsGeneral.IsNumeric(ResponsibleAmount05) && Convert.ToDecimal(ResponsibleAmount05) > 0)
            {
                ResponsibleAmountQualifier += SearchField(GlobalData.GlobalVariables.DTRxMaster, "[type]", "OP_Patient_Res_Amt_Qualifier", "Description", "AMOUNTATTRIBUTEDTOPROCESSORFEE", "RecordID", "") + ",";
                ResponsibilityAmount += ResponsibleAmount05 + ",";
            }
            string ResponsibleAmount06 = Formatamount(GetFieldResponse(MyArr, "ResponsePricing", "AMOUNTOFCOINSURANCE", ""), "", false);
            if (ClsGeneral.IsNumeric(ResponsibleAmount06) && Convert.ToDecimal(ResponsibleAmount06) > 0)
            {
                ResponsibleAmountQualifier += SearchField(GlobalData.GlobalVariables.DTRxMaster, "[type]", "OP_Patient_Res_Amt_Qualifier", "Description", "AMOUNTOFCOINSURANCE", "RecordID", "") + ",";
                ResponsibilityAmount += ResponsibleAmount06 + ",";
            }
            string ResponsibleAmount07 = Formatamount(GetFieldResponse(MyArr, "ResponsePricing", "HEALTHPLANFUNDEDASSISTANCEAMOUNT", ""), "", false);
            if (ClsGeneral.IsNumeric(ResponsibleAmount07) && Convert.ToDecimal(ResponsibleAmount07) > 0)
            {
                ResponsibleAmountQualifier += SearchField(GlobalData.GlobalVariables.DTRxMaster, "[type]", "OP_Patient_Res_Amt_Qualifier", "Description", "HEALTHPLANFUNDEDASSISTANCEAMOUNT", "RecordID", "") + ",";
                ResponsibilityAmount += ResponsibleAmount07 + ",";
            }
            string ResponsibleAmount08 = Formatamount(GetFieldResponse(MyArr, "ResponsePricing", "AMOUNTATTRIBUTEDTOPROVIDERNETWORKSELECTION", ""), "", false);
            if (ClsGeneral.IsNumeric(ResponsibleAmount08) && Convert.ToDecimal(ResponsibleAmount08) > 0)
            {
                ResponsibleAmountQualifier += SearchField(GlobalData.GlobalVariables.DTRxMaster, "[type]", "OP_Patient_Res_Amt_Qualifier", "Description", "AMOUNTATTRIBUTEDTOPROVIDERNETWORKSELECTION", "RecordID", "") + ",";
                ResponsibilityAmount += ResponsibleAmount08 + ",";
            }
            string ResponsibleAmount09 = Formatamount(GetFieldResponse(MyArr, "ResponsePricing", "AMOUNTATTRIBUTEDTOPRODUCTSELECTIONBRANDDRUG", ""), "", false);
            if (ClsGeneral.IsNumeric(ResponsibleAmount09) && Convert.ToDecimal(ResponsibleAmount09) > 0)
            {
                ResponsibleAmountQualifier += SearchField(GlobalData.GlobalVariables.DTRxMaster, "[type]", "OP_Patient_Res_Amt_Qualifier", "Description", "AMOUNTATTRIBUTEDTOPRODUCTSELECTIONBRANDDRUG", "RecordID", "") + ",";
                ResponsibilityAmount += ResponsibleAmount09 + ",";
            }
            string ResponsibleAmount10 = Formatamount(GetFieldResponse(MyArr, "ResponsePricing", "AMOUNTATTRIBUTEDTOPRODUCTSELECTIONNONPREFERREDFORMULARYSELECTION", ""), "", false);
            if (ClsGeneral.IsNumeric(ResponsibleAmount10) && Convert.ToDecimal(ResponsibleAmount10) > 0)
            {
                ResponsibleAmountQualifier += SearchField(GlobalData.GlobalVariables.DTRxMaster, "[type]", "OP_Patient_Res_Amt_Qualifier", "Description", "AMOUNTATTRIBUTEDTOPRODUCTSELECTIONNONPREFERREDFORMULARYSELECTION", "RecordID", "") + ",";
                ResponsibilityAmount += ResponsibleAmount10 + ",";
            }
            string ResponsibleAmount11 = Formatamount(GetFieldResponse(MyArr, "ResponsePricing", "AMOUNTATTRIBUTEDTOPRODUCTSELECTIONBRANDNONPREFERREDFORMULARYSELECTION", ""), "", false);
            if (ClsGeneral.IsNumeric(ResponsibleAmount11) && Convert.ToDecimal(ResponsibleAmount11) > 0)
            {
                ResponsibleAmountQualifier += SearchField(GlobalData.GlobalVariables.DTRxMaster, "[type]", "OP_Patient_Res_Amt_Qualifier", "Description", "AMOUNTATTRIBUTEDTOPRODUCTSELECTIONBRANDNONPREFERREDFORMULARYSELECTION", "RecordID", "") + ",";
                ResponsibilityAmount += ResponsibleAmount11 + ",";
            }
            string ResponsibleAmount12 = Formatamount(GetFieldResponse(MyArr, "ResponsePricing", "AMOUNTATTRIBUTEDTOCOVERAGEGAP", ""), "", false);
            if (ClsGeneral.IsNumeric(ResponsibleAmount12) && Convert.ToDecimal(ResponsibleAmount12) > 0)
            {
                ResponsibleAmountQualifier += SearchField(GlobalData.GlobalVariables.DTRxMaster, "[type]", "OP_Patient_Res_Amt_Qualifier", "Description", "AMOUNTATTRIBUTEDTOCOVERAGEGAP", "RecordID", "") + ",";
                ResponsibilityAmount += ResponsibleAmount12 + ",";
            }
            string ResponsibleAmount13 = Formatamount(GetFieldResponse(MyArr, "ResponsePricing", "PATIENTPAYAMOUNT", ""), "", false);
            string ResponsibleAmountQualifier13 = "";
            if (ClsGeneral.IsNumeric(ResponsibleAmount13) && Convert.ToDecimal(ResponsibleAmount13) > 0)
            {
                ResponsibleAmountQualifier13 = SearchField(GlobalData.GlobalVariables.DTRxMaster, "[type]", "OP_Patient_Res_Amt_Qualifier", "Description", "PATIENTPAYAMOUNT", "RecordID", "");
            }
            // Removes the trailing comma. The PATIENTPAYAMOUNT fallback applies only when no
            // earlier field added anything, and only if its amount is positive and its qualifier
            // is found; otherwise both lists stay empty.
            if (ResponsibleAmountQualifier.Length > 0)
            {
                ResponsibleAmountQualifier = ResponsibleAmountQualifier.Remove(ResponsibleAmountQualifier.Length - 1, 1);
            }
            else
            {
                if (ResponsibleAmountQualifier13 != "")
                {
                    ResponsibleAmountQualifier = ResponsibleAmountQualifier13;
                    ResponsibilityAmount = ResponsibleAmount13;
                }
            }
            // Both lists grow together, so this branch mirrors the one above.
            if (ResponsibilityAmount.Length > 0)
            {
                ResponsibilityAmount = ResponsibilityAmount.Remove(ResponsibilityAmount.Length - 1, 1);
            }
            else
            {
                if (ResponsibleAmountQualifier13 != "")
                {
                    ResponsibleAmountQualifier = ResponsibleAmountQualifier13;
                    ResponsibilityAmount = ResponsibleAmount13;
                }
            }
            ResAmount = ResponsibilityAmount.Trim();
            ResQualifier = ResponsibleAmountQualifier.Trim();
        }

        /// <summary>
        /// Builds and saves the COB record for a claim response. It first stores DUR codes as
        /// InsertDurCodes does, then counts existing live COB rows to choose the coverage type. It
        /// fills the header from response fields, runs GetResponsibility and fills five detail
        /// slots. IsDeleteExisting chooses RxCob.Process, otherwise ProcessCOB; the transmission
        /// path always passes true.
        /// </summary>
        public void COBProcessing(string RxId, string ClaimTransmitID, string PatientInsPlanID, ArrayList arrResp, string IsCOB, ArrayList arrRequest, bool IsDeleteExisting, string userid, int IsAccepted)
        {
            string durcode = "", durcode1 = "";
            durcode = GetFieldResponse(arrResp, "Response_DUR_PPS", "REASONFORSERVICECODE", "");
            if (durcode != "" && durcode != "0")
            {
                for (int i = 0; i < 10; i++)
                {
                    durcode1 = SearchField(GlobalData.GlobalVariables.DTRxMaster, "[type]", "Reason_For_Service_Code", "TransmitCode", getstring(durcode, i, ","), "RecordID", "");
                    if (durcode1 != "" && durcode1 != "0")
                    {
                        GARLADOR.BLL.DB.GetData("RXP_InsertDurResponse", "@RxID", RxId, "@DurReasonForServiceCode", durcode1);
                    }
                }
            }

            // Counts rx_cob rows for the Rx that are neither rejected nor reversed. With none yet
            // the count is 0 and the first coverage type is used; with one it is the second.
            TempDt = GARLADOR.BLL.DB.GetData("Select count(recordid) from rx_cob where isnull(IsRejected,0) = 0 and isnull(isreversed,0) = 0 and  rxid = '" + RxId.Replace("'", "''") + "'");
            totalInsalreadytransmitted = Convert.ToInt32(TempDt.Rows[0][0]);
            covtype = GetCoverageType(totalInsalreadytransmitted);

            objCob = new RxCob();
            objCob.RxID = RxId.ToString();
            objCob.InsurancePlanId = PatientInsPlanID;
            objCob.ClaimTransmitID = ClaimTransmitID;
            objCob.InternalControlNo = GetFieldResponse(arrResp, "ResponseStatus", "INTERNALCONTROLNUMBER", "");
            objCob.IsReversed = "0";


            objCob.OP_Coverage_Type = covtype;
            // Fixed id qualifier value. The id itself is the plan_bin of the insurance linked to
            // the patient plan, or whatever GetDataField returns when none is found.
            objCob.OP_Id_Qualifier = "893";
            TempDt = GARLADOR.BLL.DB.GetData("select plan_bin  from rx_insurance where recordid in (select convert(bigint, plan_id)  from rx_insuranceplan where recordid in (" + PatientInsPlanID + "))");
            objCob.OP_Id = ClsGeneral.GetDataField(TempDt, "plan_bin", 0);
            objCob.Status = "1";
            objCob.IsClaimAcceptedUpdated = "1";
            objCob.IsCob = IsCOB;
            objCob.CreatedBy = userid;
            objCob.AuthorizationNo = GetFieldResponse(arrResp, "ResponseStatus", "AUTHORIZATIONNUMBER", "");
            // Fees and cost match any segment whose type name contains Pricing, including
            // ResponsePricing, because GetFieldResponse matches type names by substring.
            objCob.Fees = Formatamount(GetFieldResponse(arrResp, "Pricing", "DISPENSINGFEEPAID", ""), "", false);
            objCob.Cost = Formatamount(GetFieldResponse(arrResp, "Pricing", "INGREDIENTCOSTPAID", ""), "", false);
            objCob.Copay = Formatamount(GetFieldResponse(arrResp, "ResponsePricing", "PATIENTPAYAMOUNT", ""), "", false);
            objCob.ApprovedByInsAmt = Formatamount(GetFieldResponse(arrResp, "ResponsePricing", "TOTALAMOUNTPAID", ""), "", false);
            // Must run before the detail loop, which reads ResAmount and ResQualifier.
            GetResponsibility(arrResp);
            objCob.arrCOBDetail = new RxCobDetail[5];

            for (int i = 0; i < 5; i++)
            {
                objCobDetail = new RxCobDetail();
                objCobDetail.RxID = objCob.RxID;
                // For an accepted claim, slot 0 takes the amount paid with the paid qualifier for
                // transmit code 07, and the copay with the responsibility qualifier for transmit
                // code 06. Other slots take the entry at their own index from the responsibility
                // lists, so with IsAccepted 1, entry 0 of those lists does not appear in any slot.
                if (IsAccepted == 1 && i == 0)
                {
                    objCobDetail.AmtPaidQualifier = SearchField(GlobalData.GlobalVariables.DTRxMaster, "[type]", "OP_Amt_Paid_Qualifier", "TransmitCode", "07", "RecordID", "");
                    objCobDetail.OPAmountPaid = objCob.ApprovedByInsAmt;
                    objCobDetail.OPResponsibilityAmtQuali = SearchField(GlobalData.GlobalVariables.DTRxMaster, "[type]", "OP_Patient_Res_Amt_Qualifier", "TransmitCode", "06", "RecordID", "");
                    objCobDetail.OPResponsibilityAmt = objCob.Copay;
                }
                else
                {
                    objCobDetail.OPResponsibilityAmtQuali = getstring(ResQualifier, i, ",");
                    objCobDetail.OPResponsibilityAmt = getstring(ResAmount, i, ",");
                }

                // Benefit stage qualifiers, amounts and reject codes are read position by position
                // from the response's comma lists; missing positions become "".
                objCobDetail.BenifitStageQualifier = SearchField(GlobalData.GlobalVariables.DTRxMaster, "[type]", "Benifit_Stage_Qualifier", "TransmitCode", getstring(GetFieldResponse(arrResp, "ResponsePricing", "BENEFITSTAGEQUALIFIER", ""), i, ","), "RecordID", "");
                objCobDetail.BenifitStageAmt = Formatamount(getstring(GetFieldResponse(arrResp, "ResponsePricing", "BENEFITSTAGEAMOUNT", ""), i, ","), "", false);
                objCobDetail.OPRejectCode = getstring(GetFieldResponse(arrResp, "ResponseStatus", "REJECTCODE", ""), i, ",");
                objCobDetail.Status = "1";

                objCob.arrCOBDetail[i] = objCobDetail;
            }
            // Always true, since the array has five slots. This replaces the paid qualifier set in
            // the loop with the fixed value 898 for every claim, accepted or not.
            if (objCob.arrCOBDetail.Length > 0)
            {
                objCob.arrCOBDetail[0].AmtPaidQualifier = "898";
                objCob.arrCOBDetail[0].OPAmountPaid = objCob.ApprovedByInsAmt;
            }
            ArrayList arr = new ArrayList();
            arr.Add(objCob);
            if (IsDeleteExisting)
            {
                new RxCob().Process(GlobalData.GlobalVariables.RPH_RecordID, arr, RxId);
            }
            else
            {
                new RxCob().ProcessCOB(GlobalData.GlobalVariables.RPH_RecordID, arr, RxId);
            }
        }

        /// <summary>
        /// Restarts the comm link after a refresh response. Each running process whose main module
        /// is the comm executable is killed, and the Rx is retransmitted through TransmitRx, whose
        /// result is not checked. Returns true when ActiveTransmission equals the fixed name
        /// compared here, when no such process runs, or after the retransmissions. Returns false if
        /// killing or retransmitting throws. The retransmission can reach this method again through
        /// SingleClaimTransmissionProcess.
        /// </summary>
        public bool RefreshRSISetting(string Rxid, string userid, string Conn, string ActiveTransmission)
        {
            if (ActiveTransmission.ToLower() == "RelayHealth".ToLower()) return true;
            Process[] ps = Process.GetProcesses();
            try
            {
                foreach (Process p in ps)
                {
                    // Reading MainModule can throw for processes that cannot be inspected; the
                    // outer catch skips those. Failures in the kill block return false before
                    // reaching it.
                    try
                    {
                        if (p.MainModule.ModuleName.ToLower() == "rsiwcomm.exe")
                        {
                            try
                            {
                                p.Kill();
                                TransmitRx(Rxid, userid, Conn, ActiveTransmission);
                            }
                            catch (Exception ex)
                            {
                                GARLADOR.BLL.Errorlog.WriteError("GARLADORService", "RefreshRSISetting", ex.Message, ex);
                                return false;
                            }
                        }
                    }
                    catch { }
                }
                return true;
            }
            catch (Exception ex1)
            {
                GARLADOR.BLL.Errorlog.WriteError("GARLADORService", "RefreshRSISetting", ex1.Message, ex1);
                return false;
            }
        }
    }
}
