/*
 * Stores the coordination of benefits results for one prescription. Each RxCob in the list passed
 * to Process, ProcessCOB or ProcessAcceptedClaim becomes one Rx_Cob row, and its arrCOBDetail
 * entries become Rx_CobDetail lines linked by the new row's id. An entry flagged as accepted also
 * goes through RecordAcceptedClaim. Process first removes the Rx's unreversed rows and their
 * lines, so a primary claim starts fresh, while the other two append. The forms hand over amounts
 * and ids as text: Number, Amount and ToId parse them, so unreadable text becomes 0 or DBNull
 * instead of an error.
 */
using System;
using System.Collections;
using System.Data;
using System.Data.SqlClient;
using System.Globalization;

namespace GARLADOR.BLL
{
    /// <summary>
    /// The coordination of benefits of an Rx: one row per plan billed (Rx_Cob) with what that
    /// plan did (Rx_CobDetail). A row whose claim was accepted (IsClaimAcceptedUpdated "1") also
    /// records the accepted claim (rx_acceptedclaimtransmission) and the Rx's insurance paid and
    /// copay amounts.
    /// </summary>
    public class RxCob
    {
        #region Fields set by the forms

        public string RxID = "";
        public string InsurancePlanId = "";
        public string ClaimTransmitID = "";
        public string InternalControlNo = "";
        /// <summary>
        /// Flags are compared with "1" only; any other text, null included, is saved as 0.
        /// </summary>
        public string IsReversed = "0";
        public string IsRejected = "0";
        public string IsCob = "0";
        public string IsClaimAcceptedUpdated = "0";
        public string Status = "";
        public string OP_Coverage_Type = "";
        public string OP_Id_Qualifier = "";
        public string OP_Id = "";
        public string AuthorizationNo = "";
        /// <summary>
        /// Amounts are held as text. A $ anywhere in them is removed before parsing, and text that
        /// still does not parse counts as 0.
        /// </summary>
        public string Cost = "";
        public string Fees = "";
        public string Copay = "";
        public string ApprovedByInsAmt = "";
        public string CoInsuranceToCollect = "";
        public string CompoundingCharge = "";
        public string CostUpcharge = "";
        public string DeductibleToCollect = "";
        public string GenericIncentive = "";
        public string SpecialServiceFee = "";
        public string ProfessionalFee = "";
        public string MessageLines = "";
        public string CreatedBy = "";
        public string rphid = "";
        /// <summary>
        /// Detail lines saved under this entry's new Rx_Cob id. A null array, or a null element in
        /// it, is skipped.
        /// </summary>
        public RxCobDetail[] arrCOBDetail;

        // Claim screen values: what was submitted and received, and the claim's codes.
        public string Submit_Cost = "";
        public string Submit_Markup = "";
        public string Submit_Fee = "";
        public string Submit_CompoundFee = "";
        public string Submit_SSFee = "";
        public string Submit_Total = "";
        /// <summary>
        /// The Received_ values replace the plan's cost and fee in the accepted claim only when
        /// they parse. ProcessAcceptedClaim also writes them to rx_process, where a blank value
        /// becomes 0.
        /// </summary>
        public string Received_Cost = "";
        public string Received_Markup = "";
        public string Received_Fee = "";
        public string Received_CompoundFee = "";
        public string Received_SSFee = "";
        public string Received_Total = "";
        public string Deduct = "";
        public string DIN = "";
        public string ServiceDate = "";
        public string ProductSelection = "";
        public string SpecialAuthNo = "";
        public string MedicalReasonRef = "";
        public string MedicalCondition = "";
        public string SSC = "";
        public string InterventionCode = "";
        public string AdjudicationDate = "";
        public string TraceNo = "";
        public string TransactionCode = "";
        public string RefrenceNumber = "";
        public string ResponseStatus = "";
        public string ResponseCode = "";
        public string DrugCost = "";
        public string CopayToCollect = "";

        #endregion

        #region Read

        /// <summary>The Rx's coordination of benefits rows that are not reversed, oldest first.</summary>
        public DataTable GetID(string RxID)
        {
            // Treats a NULL isreversed as not reversed, the same filter Process uses when
            // deleting, so the rows read here are exactly the ones Process would replace.
            SqlCommand command = new SqlCommand("select * from Rx_Cob where rxid = @RxID and isnull(isreversed,0) = 0 order by recordid");
            command.Parameters.AddWithValue("@RxID", ToId(RxID));
            return DB.GetData(command);
        }

        /// <summary>The detail lines of one coordination of benefits row.</summary>
        public DataTable GetCOBDetail(string CobID, string RPHID)
        {
            // Lines are selected by CobID alone; a non-numeric id is sent as 0.
            SqlCommand command = new SqlCommand("select * from Rx_CobDetail where CobID = @CobID order by recordid");
            command.Parameters.AddWithValue("@CobID", ToId(CobID));
            return DB.GetData(command);
        }

        #endregion

        #region Save

        /// <summary>
        /// The Rx's coordination of benefits from the primary claim on: its rows that are not
        /// reversed give way to the ones given.
        /// </summary>
        public bool Process(string RPHID, ArrayList Cobs, string RxID)
        {
            try
            {
                // Detail lines are deleted first, while their parent rows still exist for the
                // subquery to find them. Reversed rows and their lines are kept.
                SqlCommand command = new SqlCommand("delete from Rx_CobDetail where CobID in (select recordid from Rx_Cob where rxid = @RxID and isnull(isreversed,0) = 0); " +
                    "delete from Rx_Cob where rxid = @RxID and isnull(isreversed,0) = 0");
                command.Parameters.AddWithValue("@RxID", ToId(RxID));
                DB.SetData(command);
                // The delete is its own command. If an insert fails afterwards, the old rows are
                // already gone and the method returns false.
                return Save(RPHID, Cobs, false);
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("RxCob", "Process", ex.Message, ex);
                return false;
            }
        }

        /// <summary>A secondary claim's rows, added to the Rx's coordination of benefits.</summary>
        public bool ProcessCOB(string RPHID, ArrayList Cobs, string RxID)
        {
            try
            {
                return Save(RPHID, Cobs, false);
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("RxCob", "ProcessCOB", ex.Message, ex);
                return false;
            }
        }

        /// <summary>
        /// A claim sent from the claim screen: its row added, and when accepted the amounts
        /// received kept on the Rx.
        /// </summary>
        public bool ProcessAcceptedClaim(string RPHID, ArrayList Cobs, string RxID)
        {
            try
            {
                // Passing withReceived true is the only difference from ProcessCOB: accepted
                // entries also get their received amounts copied onto rx_process.
                return Save(RPHID, Cobs, true);
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("RxCob", "ProcessAcceptedClaim", ex.Message, ex);
                return false;
            }
        }

        private bool Save(string rphId, ArrayList cobs, bool withReceived)
        {
            // Entries are written in list order, so the first gets the lowest recordid, and
            // GetID's order by recordid returns them in that same order.
            foreach (RxCob cob in cobs)
            {
                // RPHID comes from the caller, not from the entry, and CreatedDate is the server's
                // clock. The trailing select returns the id of this insert.
                SqlCommand command = new SqlCommand("insert into Rx_Cob (rxid, InsurancePlanId, ClaimTransmitID, InternalControlNo, IsRejected, isreversed, IsCob, " +
                    "OP_Coverage_Type, OP_Id_Qualifier, OP_Id, AuthorizationNo, Status, MessageLines, CreatedBy, RPHID, CreatedDate) values (@RxID, @PlanID, @ClaimID, @ICN, " +
                    "@IsRejected, @IsReversed, @IsCob, @CoverageType, @IdQualifier, @OPId, @AuthorizationNo, @Status, @MessageLines, @CreatedBy, @RPHID, getdate()); " +
                    "select SCOPE_IDENTITY() as RecordID");
                command.Parameters.AddWithValue("@RxID", ToId(cob.RxID));
                command.Parameters.AddWithValue("@PlanID", cob.InsurancePlanId ?? "");
                command.Parameters.AddWithValue("@ClaimID", ToId(cob.ClaimTransmitID));
                command.Parameters.AddWithValue("@ICN", cob.InternalControlNo ?? "");
                command.Parameters.AddWithValue("@IsRejected", cob.IsRejected == "1" ? 1 : 0);
                command.Parameters.AddWithValue("@IsReversed", cob.IsReversed == "1" ? 1 : 0);
                command.Parameters.AddWithValue("@IsCob", cob.IsCob == "1" ? 1 : 0);
                command.Parameters.AddWithValue("@CoverageType", cob.OP_Coverage_Type ?? "");
                command.Parameters.AddWithValue("@IdQualifier", cob.OP_Id_Qualifier ?? "");
                command.Parameters.AddWithValue("@OPId", cob.OP_Id ?? "");
                command.Parameters.AddWithValue("@AuthorizationNo", cob.AuthorizationNo ?? "");
                command.Parameters.AddWithValue("@Status", cob.Status ?? "");
                command.Parameters.AddWithValue("@MessageLines", cob.MessageLines ?? "");
                command.Parameters.AddWithValue("@CreatedBy", cob.CreatedBy ?? "");
                command.Parameters.AddWithValue("@RPHID", rphId ?? "");
                // SCOPE_IDENTITY comes back as text and is parsed again by ToId for the detail
                // lines.
                string cobId = ClsGeneral.GetDataField(DB.GetData(command), "RecordID", 0);
                if (cob.arrCOBDetail != null)
                {
                    foreach (RxCobDetail detail in cob.arrCOBDetail)
                    {
                        if (detail == null)
                        {
                            continue;
                        }
                        SqlCommand line = new SqlCommand("insert into Rx_CobDetail (CobID, RxID, AmtPaidQualifier, OPAmountPaid, OPResponsibilityAmtQuali, OPResponsibilityAmt, " +
                            "BenifitStageQualifier, BenifitStageAmt, OPRejectCode, Status) values (@CobID, @RxID, @PaidQualifier, @Paid, @ResQualifier, @Res, @StageQualifier, @Stage, @Reject, @Status)");
                        line.Parameters.AddWithValue("@CobID", ToId(cobId));
                        // Each detail's own RxID is stored, not the parent entry's, so every
                        // detail must carry its RxID.
                        line.Parameters.AddWithValue("@RxID", ToId(detail.RxID));
                        line.Parameters.AddWithValue("@PaidQualifier", detail.AmtPaidQualifier ?? "");
                        // Detail amounts and qualifiers are stored as the text given; they are not
                        // parsed.
                        line.Parameters.AddWithValue("@Paid", detail.OPAmountPaid ?? "");
                        line.Parameters.AddWithValue("@ResQualifier", detail.OPResponsibilityAmtQuali ?? "");
                        line.Parameters.AddWithValue("@Res", detail.OPResponsibilityAmt ?? "");
                        line.Parameters.AddWithValue("@StageQualifier", detail.BenifitStageQualifier ?? "");
                        line.Parameters.AddWithValue("@Stage", detail.BenifitStageAmt ?? "");
                        line.Parameters.AddWithValue("@Reject", detail.OPRejectCode ?? "");
                        line.Parameters.AddWithValue("@Status", detail.Status ?? "");
                        DB.SetData(line);
                    }
                }
                // Only entries flagged as accepted reach rx_acceptedclaimtransmission and change
                // the Rx's amounts. Rejected and other entries stop at Rx_Cob.
                if (cob.IsClaimAcceptedUpdated == "1")
                {
                    RecordAcceptedClaim(cob, withReceived);
                }
            }
            // Returning true means every entry was written. A failure partway leaves the earlier
            // entries written and reaches the caller as an exception, which the public methods
            // turn into false.
            return true;
        }

        /// <summary>
        /// The accepted claim (once per claim transmission) with what was billed and what the plan
        /// allowed, and the Rx's amounts: the copay the patient pays now and what the plans
        /// approved in all. A claim sent from the transmit queue has no screen amounts: the
        /// billed ones are the Rx's, the allowed ones the plan's cost and fee.
        /// </summary>
        private static void RecordAcceptedClaim(RxCob cob, bool withReceived)
        {
            decimal paid = Number(cob.ApprovedByInsAmt);
            decimal copay = Number(cob.Copay);
            // Because of the if not exists guard, a second call with the same ClaimTransmitID
            // keeps the first accepted row unchanged; the rx_process update and Rxp_UpdateStatus
            // still run. The insert selects from rx_process, so when no Rx has that id, no
            // accepted row is written.
            SqlCommand command = new SqlCommand("if not exists (select 1 from rx_acceptedclaimtransmission where ClaimTransmitID = @ClaimID) " +
                "insert into rx_acceptedclaimtransmission (ClaimTransmitID, rxid, PatInsPlanID, AuthorizationNo, CostAmt, FeesAmt, CopayAmt, AmtApprovedByIns, TotalClaimAmt, Iscob, isreversed, Deduct, " +
                "Submit_Cost, Submit_Markup, Submit_Fee, Submit_CompoundFee, Submit_SSFee, Submit_Total, Received_Cost, Received_Markup, Received_Fee, Received_CompoundFee, Received_SSFee, Received_Total, CreatedDate) " +
                "select @ClaimID, @RxID, @PlanID, @AuthorizationNo, @Cost, @Fees, @Copay, @Paid, @Total, @IsCob, 0, @Deduct, " +
                "isnull(@SubmitCost, p.TotalCost), isnull(@SubmitMarkup, p.Markup), isnull(@SubmitFee, p.Fee), isnull(@SubmitCompoundFee, 0), isnull(@SubmitSSFee, p.SSfee), isnull(@SubmitTotal, p.Total), " +
                "isnull(@ReceivedCost, @Cost), isnull(@ReceivedMarkup, 0), isnull(@ReceivedFee, @Fees), isnull(@ReceivedCompoundFee, 0), isnull(@ReceivedSSFee, 0), isnull(@ReceivedTotal, @Cost + @Fees), getdate() " +
                "from rx_process p where p.recordid = @RxID; " +
                "update rx_process set Copay = @Copay, ApprovedByIns = (select convert(varchar(50), sum(isnull(AmtApprovedByIns,0))) from rx_acceptedclaimtransmission where rxid = @RxID and isnull(isreversed,0) = 0) where recordid = @RxID; " +
                // With a live NetRx setting the paid claim waits in Rx_NetRx for the NetRx upload
                // (BelmeRix.Administration.NetRxReport), which reads its request and response.
                "if exists (select 1 from NetRx_setting where isnull(IsLive,0) <> 0) and not exists (select 1 from Rx_NetRx where AcceptedClaimID = @ClaimID) " +
                "insert into Rx_NetRx (AcceptedClaimID, issent, Rxid, TransmissionDate) values (@ClaimID, 0, @RxID, getdate()); " +
                "exec Rxp_UpdateStatus @RxID");
            command.Parameters.AddWithValue("@ClaimID", ToId(cob.ClaimTransmitID));
            command.Parameters.AddWithValue("@RxID", ToId(cob.RxID));
            command.Parameters.AddWithValue("@PlanID", cob.InsurancePlanId ?? "");
            command.Parameters.AddWithValue("@AuthorizationNo", cob.AuthorizationNo ?? "");
            command.Parameters.AddWithValue("@Cost", Number(cob.Cost));
            command.Parameters.AddWithValue("@Fees", Number(cob.Fees));
            // Copay on rx_process is overwritten with this entry's copay. ApprovedByIns is
            // recomputed as the sum over every unreversed accepted claim of the Rx, so a primary
            // paying 40 followed by a secondary paying 8 leaves 48 there, as text.
            command.Parameters.AddWithValue("@Copay", copay);
            command.Parameters.AddWithValue("@Paid", paid);
            // Example: ApprovedByInsAmt "$42.50" and Copay "7.50" give Paid 42.50 and Total 50.00.
            command.Parameters.AddWithValue("@Total", paid + copay);
            command.Parameters.AddWithValue("@IsCob", cob.IsCob == "1" ? 1 : 0);
            command.Parameters.AddWithValue("@Deduct", Number(cob.Deduct));
            // These amounts are typed as Money and sent as DBNull when blank or unreadable. That
            // is what lets isnull in the insert fall back to the Rx's TotalCost, Markup, Fee,
            // SSfee and Total for the submitted amounts, and to the plan's cost and fees for the
            // received ones.
            command.Parameters.Add("@SubmitCost", SqlDbType.Money).Value = Amount(cob.Submit_Cost);
            command.Parameters.Add("@SubmitMarkup", SqlDbType.Money).Value = Amount(cob.Submit_Markup);
            command.Parameters.Add("@SubmitFee", SqlDbType.Money).Value = Amount(cob.Submit_Fee);
            command.Parameters.Add("@SubmitCompoundFee", SqlDbType.Money).Value = Amount(cob.Submit_CompoundFee);
            command.Parameters.Add("@SubmitSSFee", SqlDbType.Money).Value = Amount(cob.Submit_SSFee);
            command.Parameters.Add("@SubmitTotal", SqlDbType.Money).Value = Amount(cob.Submit_Total);
            command.Parameters.Add("@ReceivedCost", SqlDbType.Money).Value = Amount(cob.Received_Cost);
            command.Parameters.Add("@ReceivedMarkup", SqlDbType.Money).Value = Amount(cob.Received_Markup);
            command.Parameters.Add("@ReceivedFee", SqlDbType.Money).Value = Amount(cob.Received_Fee);
            command.Parameters.Add("@ReceivedCompoundFee", SqlDbType.Money).Value = Amount(cob.Received_CompoundFee);
            command.Parameters.Add("@ReceivedSSFee", SqlDbType.Money).Value = Amount(cob.Received_SSFee);
            command.Parameters.Add("@ReceivedTotal", SqlDbType.Money).Value = Amount(cob.Received_Total);
            DB.SetData(command);
            // Only the claim screen path writes the received amounts to rx_process. Here Number is
            // used, so a blank amount overwrites the old value with 0 rather than keeping it.
            if (withReceived)
            {
                SqlCommand received = new SqlCommand("update rx_process set Received_Cost = @Cost, Received_Markup = @Markup, Received_Fee = @Fee, Received_CompoundFee = @CompoundFee, " +
                    "Received_SSFee = @SSFee, Received_Total = @Total where recordid = @RxID");
                received.Parameters.AddWithValue("@Cost", Number(cob.Received_Cost));
                received.Parameters.AddWithValue("@Markup", Number(cob.Received_Markup));
                received.Parameters.AddWithValue("@Fee", Number(cob.Received_Fee));
                received.Parameters.AddWithValue("@CompoundFee", Number(cob.Received_CompoundFee));
                received.Parameters.AddWithValue("@SSFee", Number(cob.Received_SSFee));
                received.Parameters.AddWithValue("@Total", Number(cob.Received_Total));
                received.Parameters.AddWithValue("@RxID", ToId(cob.RxID));
                DB.SetData(received);
            }
        }

        #endregion

        #region Values

        /// <summary>
        /// Parses with NumberStyles.Any and the invariant culture after removing $. So "$1,234.50"
        /// gives 1234.50 and "(5)" gives -5, while null, empty or unreadable text gives 0.
        /// </summary>
        private static decimal Number(string text)
        {
            decimal value;
            return decimal.TryParse((text ?? "").Replace("$", "").Trim(), NumberStyles.Any, CultureInfo.InvariantCulture, out value) ? value : 0m;
        }

        /// <summary>An amount given on the screen, or DBNull when none was.</summary>
        private static object Amount(string text)
        {
            decimal value;
            // Unlike Number, blank or unreadable text gives DBNull. So "0" stores 0, while "" lets
            // the SQL fall back to the Rx's own amount.
            return decimal.TryParse((text ?? "").Replace("$", "").Trim(), NumberStyles.Any, CultureInfo.InvariantCulture, out value) ? (object)value : DBNull.Value;
        }

        /// <summary>
        /// Whitespace is trimmed; null, empty, non-numeric or out-of-range text gives 0.
        /// </summary>
        private static long ToId(string id)
        {
            long value;
            return long.TryParse((id ?? "").Trim(), out value) ? value : 0;
        }

        #endregion
    }
}
