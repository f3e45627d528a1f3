/*
 * Builds NCPDP request text from prescription, plan, patient, prescriber and pharmacy rows read
 * through ClaimData, passes it to ClaimSwitch, and reads responses back into segment objects
 * through NcpdpMessage. A billing request is a header, the transmission segments (patient, then
 * insurance) and one group per prescription (claim, prescriber and pricing, sometimes clinical and
 * coordination of benefits). Reversals and secondary claims are made by rereading the text of an
 * earlier request, such as the ParticularRequest that GenerateRequest(ClaimTransID) saves on the
 * claim row, rather than by rebuilding it from tables. Each builder replaces TransactionHeader,
 * and BuildRequest copies its transaction code from the current one, so the code a billing request
 * carries depends on the last request built. The public builders log exceptions and return them as
 * ErrorMarker text instead of throwing.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Text;

namespace GARLADOR.ClaimProcess
{
    /// <summary>
    /// Builds the claim requests of prescriptions (NCPDP telecommunication, version D.0) from the
    /// prescription, patient, plan, prescriber and pharmacy rows, sends them to the claim switch
    /// and reads its responses into the segment objects the claim screens show. Failures come
    /// back in the returned text after the "$hlserror$" marker, as the screens expect.
    /// </summary>
    public class ClaimBillingProcess
    {
        #region Variables

        /// <summary>
        /// Callers test results with StartsWith on this whole constant, including its two trailing
        /// spaces; the message follows directly after it.
        /// </summary>
        private const string ErrorMarker = "$hlserror$  ";
        private readonly BillingType billingType;
        /// <summary>
        /// All database reads and writes of this class, including the update of ParticularRequest
        /// and the status procedure, go through this one instance.
        /// </summary>
        private readonly ClaimData data;

        /// <summary>The header of the last request built; TRANSACTIONCODE is set from the start.</summary>
        public RequestTransactionHeader TransactionHeader { get; set; }

        /// <summary>Where the request goes (BIN and processor control number) and what it asks.</summary>
        public RequestTransactionHeader MessageDestination
        {
            // This is the same object as TransactionHeader, not a copy, so it follows every
            // replacement made by the builders.
            get { return TransactionHeader; }
        }

        #endregion

        #region Constructor

        public ClaimBillingProcess(BillingType billingType, string connectionString)
        {
            this.billingType = billingType;
            data = new ClaimData(connectionString);
            TransactionHeader = new RequestTransactionHeader();
            // This is the only place the B1/B2 choice comes from for BuildRequest; a later
            // reversal or detail-records build replaces the header and so changes the code that
            // later billing requests copy.
            TransactionHeader.TRANSACTIONCODE = (billingType == BillingType.NCPDP_Reversal || billingType == BillingType.DoClaimReverse) ? "B2" : "B1";
        }

        #endregion

        #region Claim requests

        /// <summary>
        /// One billing request for up to four prescriptions of one patient and plan (the plan of
        /// the first prescription), priced from the prescriptions' own amounts.
        /// </summary>
        public string GenerateRequest(string[] RxIDs, string ClaimTransIDs)
        {
            try
            {
                List<DataRow> rxs = new List<DataRow>();
                foreach (string rxId in RxIDs)
                {
                    // Null, blank and "0" entries are skipped, so callers can pass fixed-size
                    // arrays with unused slots; with ids "12", "0" and "" only one prescription is
                    // billed.
                    if (rxId == null || rxId.Trim() == "" || rxId.Trim() == "0")
                    {
                        continue;
                    }
                    DataRow rx = data.Prescription(rxId);
                    if (rx == null)
                    {
                        return ErrorMarker + "Rx not found for claim transmission.";
                    }
                    rxs.Add(rx);
                }
                // When nothing is left to bill, the result is an empty string and not the error
                // marker, so callers must treat "" as nothing sent.
                if (rxs.Count == 0)
                {
                    return "";
                }
                // The limit is checked after all lookups, so a missing prescription reports its
                // own error first; five ids of which one is "0" count as four and pass.
                if (rxs.Count > 4)
                {
                    return ErrorMarker + "Upto four Rx Claims can be tranmitted at a time.";
                }
                // Every group is billed under the plan of the first prescription; the plans of the
                // other prescriptions are not read.
                DataRow patientPlan = data.PatientPlan(ClaimData.Text(rxs[0], "InsurancePlanID"));
                List<IList<Segment>> groups = new List<IList<Segment>>();
                foreach (DataRow rx in rxs)
                {
                    // Amounts come from the prescription row itself, and the compound fee is
                    // always sent as zero on this path.
                    groups.Add(ClaimGroup(rx, ClaimData.Number(ClaimData.Text(rx, "TotalCost")), ClaimData.Number(ClaimData.Text(rx, "Markup")),
                        ClaimData.Number(ClaimData.Text(rx, "Fee")), 0m, ClaimData.Number(ClaimData.Text(rx, "SSfee")), ClaimData.Number(ClaimData.Text(rx, "Total"))));
                }
                return BuildRequest(rxs[0], patientPlan, ClaimData.ServiceDate(rxs[0]), groups);
            }
            catch (Exception ex)
            {
                GARLADOR.BLL.Errorlog.WriteError("ClaimBillingProcess", "GenerateRequest", ex.Message, ex);
                return ErrorMarker + ex.Message;
            }
        }

        /// <summary>
        /// The billing request of one claim row of rx_claimtransmission: its prescription sent to
        /// its patient plan with the amounts, service date, product and claim codes saved on the
        /// row. When the prescription already has paid claims of other plans, their payments go
        /// in a coordination of benefits segment, so that this plan pays as secondary. The request
        /// is kept as the row's ParticularRequest.
        /// </summary>
        public string GenerateRequest(string ClaimTransID)
        {
            try
            {
                DataRow claim = data.Row("select * from rx_claimtransmission where recordid = @ID", "@ID", ClaimData.ToId(ClaimTransID));
                if (claim == null)
                {
                    return ErrorMarker + "Claim transmission record not found.";
                }
                DataRow rx = data.Prescription(ClaimData.Text(claim, "rxid"));
                if (rx == null)
                {
                    return ErrorMarker + "Rx not found for claim transmission.";
                }
                // The plan saved on the claim row wins; the prescription's own plan is used only
                // when the row has none.
                string patInsPlanId = ClaimData.Text(claim, "PatInsPlanID") != "" ? ClaimData.Text(claim, "PatInsPlanID") : ClaimData.Text(rx, "InsurancePlanID");
                DataRow patientPlan = data.PatientPlan(patInsPlanId);
                List<Segment> group = ClaimGroup(rx, ClaimData.Number(ClaimData.Text(claim, "IngredientCost")), ClaimData.Number(ClaimData.Text(claim, "Markup")),
                    ClaimData.Number(ClaimData.Text(claim, "DispenseFees")), ClaimData.Number(ClaimData.Text(claim, "CompoundFee")),
                    ClaimData.Number(ClaimData.Text(claim, "SSFee")), ClaimData.Number(ClaimData.Text(claim, "Total")));
                // The cast depends on ClaimGroup adding the claim segment first.
                Claim claimSegment = (Claim)group[0];
                if (ClaimData.Text(claim, "DIN") != "")
                {
                    // The product id saved on the claim row replaces the one the claim segment was
                    // built with, but only when the row has one.
                    claimSegment.PRODUCTSERVICEID = ClaimData.Digits(ClaimData.Text(claim, "DIN"));
                }
                if (data.TransmitCode(ClaimData.Text(claim, "ProductSelection")) != "")
                {
                    claimSegment.DISPENSEASWRITTENDAWPRODUCTSELECTIONCODE = data.TransmitCode(ClaimData.Text(claim, "ProductSelection"));
                }
                // Unlike the product selection above, this is set even when the looked-up code is
                // empty, so an empty lookup leaves the field empty.
                claimSegment.PRIORAUTHORIZATIONTYPECODE = data.TransmitCode(ClaimData.Text(claim, "SpecialAuthNo"));
                string clarification = data.TransmitCode(ClaimData.Text(claim, "SSC"));
                if (clarification != "")
                {
                    // A single clarification code is sent, so its count is fixed at one.
                    claimSegment.SUBMISSIONCLARIFICATIONCODECOUNT = "1";
                    claimSegment.SUBMISSIONCLARIFICATIONCODE = clarification;
                }
                if (ClaimData.Text(claim, "MedicalCondition") != "")
                {
                    Clinical clinical = new Clinical();
                    clinical.DIAGNOSISCODECOUNT = "1";
                    clinical.DIAGNOSISCODEQUALIFIER = data.TransmitCode(ClaimData.Text(claim, "MedicalReasonRef"));
                    // Dots are dropped from the diagnosis code, so "E11.9" is sent as "E119".
                    clinical.DIAGNOSISCODE = ClaimData.Text(claim, "MedicalCondition").Replace(".", "");
                    group.Add(clinical);
                }
                // Only paid claims of other patient plans are gathered, so a claim already paid by
                // this same plan never makes this plan secondary.
                Coordination_Of_Benefits_Other_Payments cob = OtherPayments(ClaimData.Text(rx, "recordid"), patInsPlanId);
                if (cob != null)
                {
                    // Other coverage code "2" marks the claim as one that carries the other
                    // payers' amounts.
                    claimSegment.OTHERCOVERAGECODE = "2";
                    group.Add(cob);
                }
                DateTime serviceDate;
                // A service date saved on the claim row wins; an empty or unparsable value falls
                // back to the prescription's date.
                if (!DateTime.TryParse(ClaimData.Text(claim, "ServiceDate"), out serviceDate))
                {
                    serviceDate = ClaimData.ServiceDate(rx);
                }
                string request = BuildRequest(rx, patientPlan, serviceDate, new List<IList<Segment>> { group });
                // Only a built request is saved; an error text leaves the row's earlier
                // ParticularRequest in place for reversals.
                if (!request.StartsWith(ErrorMarker))
                {
                    data.Query("update rx_claimtransmission set ParticularRequest = @Request where recordid = @ID", "@Request", request, "@ID", ClaimData.ToId(ClaimTransID));
                }
                return request;
            }
            catch (Exception ex)
            {
                GARLADOR.BLL.Errorlog.WriteError("ClaimBillingProcess", "GenerateRequest", ex.Message, ex);
                return ErrorMarker + ex.Message;
            }
        }

        /// <summary>
        /// The reversal (B2) of the newest accepted, not reversed claim of each prescription.
        /// </summary>
        public string GenerateRequestForReverse(string[] RxIDs, string ClaimTransID)
        {
            try
            {
                StringBuilder groups = new StringBuilder();
                RequestTransactionHeader header = null;
                List<Segment> transmission = null;
                int count = 0;
                foreach (string rxId in RxIDs)
                {
                    // Takes the newest accepted claim of the prescription that is not reversed and
                    // is not itself a reversal (transaction type 11 or B2).
                    DataRow claim = data.Row("select top 1 * from rx_claimtransmission where rxid = @RxID and IsClaimAccepted = 1 and isnull(isreversed,0) = 0 and isnull(TransactionType,'') not in ('11','B2') order by recordid desc", "@RxID", ClaimData.ToId(rxId));
                    if (claim == null)
                    {
                        // One prescription without such a claim stops the whole batch, so no
                        // partial reversal is returned.
                        return ErrorMarker + "No accepted claim found to reverse.";
                    }
                    // The saved ParticularRequest is preferred over the plain Request text,
                    // because it is the exact request built for that claim.
                    string original = ClaimData.Text(claim, "ParticularRequest") != "" ? ClaimData.Text(claim, "ParticularRequest") : ClaimData.Text(claim, "Request");
                    RequestTransactionHeader originalHeader;
                    List<Segment> originalTransmission;
                    List<List<Segment>> originalGroups = NcpdpMessage.ReadRequestGroups(original, out originalHeader, out originalTransmission);
                    if (originalHeader == null)
                    {
                        return ErrorMarker + "Claim was not originally transmitted.";
                    }
                    // The header and insurance segment come from the first prescription's original
                    // request only; later prescriptions add only their groups, so all of them are
                    // reversed under the first claim's destination.
                    if (header == null)
                    {
                        header = originalHeader;
                        transmission = ReversalTransmission(originalTransmission);
                    }
                    // When no group names the prescription, MatchingGroups gives every group of
                    // the original request, so all of them are reversed and counted.
                    foreach (List<Segment> group in MatchingGroups(originalGroups, rxId))
                    {
                        groups.Append(NcpdpMessage.BuildGroup(ReversalGroup(group)));
                        count++;
                    }
                }
                // The header stays null only when RxIDs is empty, and then the result is an empty
                // string.
                if (header == null)
                {
                    return "";
                }
                header.TRANSACTIONCODE = "B2";
                // The count is the number of groups actually appended; for example two
                // prescriptions whose original requests matched one group each give "2".
                header.TRANSACTIONCOUNT = count.ToString();
                TransactionHeader = header;
                // The text is put together piece by piece: the header, the insurance-only
                // transmission segments, then the reversal groups.
                return header.Build() + NcpdpMessage.BuildSegments(transmission) + groups.ToString();
            }
            catch (Exception ex)
            {
                GARLADOR.BLL.Errorlog.WriteError("ClaimBillingProcess", "GenerateRequestForReverse", ex.Message, ex);
                return ErrorMarker + ex.Message;
            }
        }

        /// <summary>
        /// The reversal (B2) of a claim from the request it was billed with (the claim row's
        /// request when the given one is empty): same destination, cardholder and prescription.
        /// </summary>
        public string CreateReverseRequest(string ConnectionString, DataTable DTRxMaster, string Request, string ClaimTransRecordID, string[] RxIDs)
        {
            try
            {
                // A null or blank Request is replaced by the claim row's saved request text,
                // ParticularRequest first.
                if ((Request ?? "").Trim() == "")
                {
                    DataRow claim = data.Row("select * from rx_claimtransmission where recordid = @ID", "@ID", ClaimData.ToId(ClaimTransRecordID));
                    Request = ClaimData.Text(claim, "ParticularRequest") != "" ? ClaimData.Text(claim, "ParticularRequest") : ClaimData.Text(claim, "Request");
                }
                RequestTransactionHeader header;
                List<Segment> transmission;
                List<List<Segment>> groups = NcpdpMessage.ReadRequestGroups(Request, out header, out transmission);
                if (header == null)
                {
                    return ErrorMarker + "Claim was not originally transmitted.";
                }
                List<IList<Segment>> reversal = new List<IList<Segment>>();
                if (RxIDs == null || RxIDs.Length == 0)
                {
                    // Without prescription ids, every group of the original request is reversed.
                    groups.ForEach(g => reversal.Add(ReversalGroup(g)));
                }
                else
                {
                    foreach (string rxId in RxIDs)
                    {
                        foreach (List<Segment> group in MatchingGroups(groups, rxId))
                        {
                            reversal.Add(ReversalGroup(group));
                        }
                    }
                }
                header.TRANSACTIONCODE = "B2";
                TransactionHeader = header;
                // The reversal keeps the original header's destination and service data; only the
                // transaction code is changed to B2.
                return NcpdpMessage.Build(header, ReversalTransmission(transmission), reversal);
            }
            catch (Exception ex)
            {
                GARLADOR.BLL.Errorlog.WriteError("ClaimBillingProcess", "CreateReverseRequest", ex.Message, ex);
                return ErrorMarker + ex.Message;
            }
        }

        /// <summary>
        /// A secondary claim: the prescription as billed to the previous plan, sent to the
        /// patient plan PatInsPlanID with what the previous plan did in a coordination of
        /// benefits segment (its BIN, date and amount paid, or its reject codes). Part
        /// "HeaderOnly" gives the header and patient/insurance segments with "$NO$" in place of
        /// the transaction count, "ClaimsOnly" the transaction group, "" the whole request.
        /// </summary>
        public string CreateCOBRequest(string ConnectionString, DataTable DTRxMaster, string RxID, string ClaimTransID, string PatInsPlanID, string PreviousRequest, string PreviousResponse, string Part, bool IsPrimaryNotAccepted)
        {
            try
            {
                RequestTransactionHeader previousHeader;
                List<Segment> previousTransmission;
                List<List<Segment>> previousGroups = NcpdpMessage.ReadRequestGroups(PreviousRequest, out previousHeader, out previousTransmission);
                if (previousHeader == null)
                {
                    return ErrorMarker + "No previous claim request found.";
                }
                List<Segment> group = new List<Segment>();
                // Only the first matching group is used, and its old coordination of benefits
                // segments are dropped so that the new one below is the only one.
                foreach (List<Segment> previousGroup in MatchingGroups(previousGroups, RxID))
                {
                    group = previousGroup.FindAll(s => !(s is Coordination_Of_Benefits_Other_Payments));
                    break;
                }
                // A previous request with no groups leaves the list empty, so this lookup fails
                // and the error below is returned.
                Claim claim = (Claim)group.Find(s => s is Claim);
                if (claim == null)
                {
                    return ErrorMarker + "No previous claim found for the Rx.";
                }
                // Picks the previous response's transaction for this prescription, so in a
                // response to several prescriptions the right status and pricing are read.
                ArrayList previous = TransactionFor(PreviousResponse, RxID);
                ResponseStatus status = (ResponseStatus)Find(previous, typeof(ResponseStatus));
                ResponsePricing pricing = (ResponsePricing)Find(previous, typeof(ResponsePricing));
                Coordination_Of_Benefits_Other_Payments cob = new Coordination_Of_Benefits_Other_Payments();
                cob.COBOTHERPAYMENTSCOUNT = "1";
                cob.OTHERPAYERCOVERAGETYPE = "01";
                cob.OTHERPAYERIDQUALIFIER = "03";
                // The previous payer is identified by the BIN and service date taken from the
                // previous request's header.
                cob.OTHERPAYERID = previousHeader.BINNUMBER;
                cob.OTHERPAYERDATE = previousHeader.DATEOFSERVICE;
                // The previous plan counts as having paid only if its status is an accepted B1
                // status and it sent pricing; then its amount paid and patient pay amount are
                // carried over and other coverage code "2" is set.
                if (status != null && CheckStatus(status.TRANSACTIONRESPONSESTATUS, "B1") && pricing != null)
                {
                    cob.OTHERPAYERAMOUNTPAIDCOUNT = "1";
                    cob.OTHERPAYERAMOUNTPAIDQUALIFIER = "07";
                    cob.OTHERPAYERAMOUNTPAID = pricing.TOTALAMOUNTPAID;
                    cob.OTHERPAYERPATIENTRESPONSIBILITYAMOUNTCOUNT = "1";
                    cob.OTHERPAYERPATIENTRESPONSIBILITYAMOUNTQUALIFIER = "06";
                    cob.OTHERPAYERPATIENTRESPONSIBILITYAMOUNT = pricing.PATIENTPAYAMOUNT;
                    claim.OTHERCOVERAGECODE = "2";
                }
                else
                {
                    string codes = status == null ? "" : status.REJECTCODE;
                    // The reject count is the number of codes separated by Segment.ValueSeparator,
                    // so two codes joined by it give "2", and no codes give an empty count.
                    cob.OTHERPAYERREJECTCOUNT = codes == "" ? "" : codes.Split(new string[] { Segment.ValueSeparator }, StringSplitOptions.None).Length.ToString();
                    cob.OTHERPAYERREJECTCODE = codes;
                    // Other coverage code "3" goes with the reject codes of the previous payer.
                    claim.OTHERCOVERAGECODE = "3";
                }
                group.Add(cob);
                DataRow rx = data.Prescription(RxID);
                DataRow patientPlan = data.PatientPlan(PatInsPlanID);
                DateTime serviceDate;
                // The previous header's date in yyyyMMdd is reused so that both claims carry the
                // same service date; an unreadable date falls back to the prescription's date.
                if (!DateTime.TryParseExact(previousHeader.DATEOFSERVICE, "yyyyMMdd", CultureInfo.InvariantCulture, DateTimeStyles.None, out serviceDate))
                {
                    serviceDate = ClaimData.ServiceDate(rx);
                }
                if (Part == "ClaimsOnly")
                {
                    // ClaimsOnly returns before BuildRequest, so it skips the plan and pharmacy
                    // checks and leaves TransactionHeader unchanged.
                    return NcpdpMessage.BuildGroup(group);
                }
                string request = BuildRequest(rx, patientPlan, serviceDate, new List<IList<Segment>> { group });
                if (Part == "HeaderOnly" && !request.StartsWith(ErrorMarker))
                {
                    // Only the text before the first group separator is kept, which holds the
                    // header and transmission segments.
                    int groupStart = request.IndexOf(Segment.GroupSeparator);
                    string headerPart = groupStart < 0 ? request : request.Substring(0, groupStart);
                    // The single character at index 20 of the header text is replaced by "$NO$"; a
                    // header text shorter than 21 characters throws here, and the catch returns it
                    // as error text.
                    return headerPart.Substring(0, 20) + "$NO$" + headerPart.Substring(21);
                }
                return request;
            }
            catch (Exception ex)
            {
                GARLADOR.BLL.Errorlog.WriteError("ClaimBillingProcess", "CreateCOBRequest", ex.Message, ex);
                return ErrorMarker + ex.Message;
            }
        }

        /// <summary>
        /// Header, patient and insurance segments for the patient plan, then the transaction
        /// groups. Missing plan, card or pharmacy data gives the error text.
        /// </summary>
        private string BuildRequest(DataRow rx, DataRow patientPlan, DateTime serviceDate, IList<IList<Segment>> groups)
        {
            // The checks run in this order, so a missing plan is reported before missing pharmacy
            // data, and nothing is built or stored until all three rows are found.
            if (patientPlan == null)
            {
                return ErrorMarker + "Insurance plan not found for Rx# " + ClaimData.Text(rx, "RxPrintID") + ".";
            }
            DataRow plan = data.Plan(patientPlan);
            if (plan == null)
            {
                return ErrorMarker + "Insurance plan not found for Rx# " + ClaimData.Text(rx, "RxPrintID") + ".";
            }
            DataRow pharmacy = data.Pharmacy();
            if (pharmacy == null)
            {
                return ErrorMarker + "Pharmacy data not found.";
            }
            DataRow patient = data.Patient(ClaimData.Text(rx, "patientid"));
            // A fresh header is made for each request, and only the transaction code is carried
            // over from the current one, so B1 or B2 follows whatever the last build left.
            RequestTransactionHeader header = new RequestTransactionHeader();
            header.TRANSACTIONCODE = TransactionHeader.TRANSACTIONCODE;
            data.FillHeader(header, plan, pharmacy, serviceDate);
            // The header is stored before the message is built, so MessageDestination gives this
            // request's BIN and processor control number even to a caller that uses only the
            // returned text.
            TransactionHeader = header;
            // The transmission level always carries the patient segment and then the insurance
            // segment, in that order.
            List<Segment> transmission = new List<Segment> { data.PatientSegment(patient), data.InsuranceSegment(patientPlan, plan, patient) };
            return NcpdpMessage.Build(header, transmission, groups);
        }

        /// <summary>Claim, prescriber and pricing segments of one prescription.</summary>
        private List<Segment> ClaimGroup(DataRow rx, decimal cost, decimal markup, decimal fee, decimal compoundFee, decimal ssFee, decimal total)
        {
            // The claim segment must stay first, because GenerateRequest(ClaimTransID) casts the
            // group's first entry to Claim.
            List<Segment> group = new List<Segment>();
            group.Add(data.ClaimSegment(rx));
            group.Add(data.PrescriberSegment(data.Prescriber(ClaimData.Text(rx, "prescriberid"))));
            group.Add(data.PricingSegment(cost, markup, fee, compoundFee, ssFee, total));
            return group;
        }

        /// <summary>
        /// What the prescription's paid, not reversed claims of other patient plans paid; null
        /// when there are none.
        /// </summary>
        private Coordination_Of_Benefits_Other_Payments OtherPayments(string rxId, string patInsPlanId)
        {
            // Reads the prescription's accepted, not reversed claims whose plan differs from this
            // one, oldest first by accepted record id; a claim row with no plan counts as plan 0.
            DataTable paid = data.Query("select ac.AmtApprovedByIns, ac.CopayAmt, i.Plan_Bin, ct.ServiceDate, ct.CreatedDate from rx_acceptedclaimtransmission ac " +
                "inner join rx_claimtransmission ct on ct.recordid = ac.ClaimTransmitID left join rx_insuranceplan ip on ip.recordid = ct.PatInsPlanID " +
                "left join rx_insurance i on i.recordid = ip.Plan_ID where ac.rxid = @RxID and isnull(ac.isreversed,0) = 0 and isnull(ct.PatInsPlanID,0) <> @PlanID order by ac.recordid",
                "@RxID", ClaimData.ToId(rxId), "@PlanID", ClaimData.ToId(patInsPlanId));
            // No such claims gives null, and the caller then adds no segment and leaves the other
            // coverage code alone.
            if (paid.Rows.Count == 0)
            {
                return null;
            }
            Coordination_Of_Benefits_Other_Payments cob = new Coordination_Of_Benefits_Other_Payments();
            cob.COBOTHERPAYMENTSCOUNT = paid.Rows.Count.ToString();
            // Eight parallel lists, one per repeating field, are each joined with
            // Segment.ValueSeparator, so every field carries one value per payer in the same
            // order; two paid rows give a payments count of "2" and coverage types "01" and "02"
            // joined by the separator.
            List<string>[] values = new List<string>[8];
            for (int i = 0; i < values.Length; i++)
            {
                values[i] = new List<string>();
            }
            int order = 1;
            foreach (DataRow row in paid.Rows)
            {
                DateTime date;
                // The date falls back from the claim's service date to its created date and then
                // to today.
                if (!DateTime.TryParse(ClaimData.Text(row, "ServiceDate"), out date) && !DateTime.TryParse(ClaimData.Text(row, "CreatedDate"), out date))
                {
                    date = DateTime.Today;
                }
                // The payer's position, "01", "02" and so on, is what goes into the coverage type
                // field.
                values[0].Add((order++).ToString("00"));
                values[1].Add("03");
                values[2].Add(ClaimData.Text(row, "Plan_Bin"));
                values[3].Add(date.ToString("yyyyMMdd", CultureInfo.InvariantCulture));
                values[4].Add("1");
                values[5].Add("07");
                values[6].Add(ClaimData.Amount(ClaimData.Number(ClaimData.Text(row, "AmtApprovedByIns"))));
                values[7].Add(ClaimData.Amount(ClaimData.Number(ClaimData.Text(row, "CopayAmt"))));
            }
            cob.OTHERPAYERCOVERAGETYPE = string.Join(Segment.ValueSeparator, values[0]);
            cob.OTHERPAYERIDQUALIFIER = string.Join(Segment.ValueSeparator, values[1]);
            cob.OTHERPAYERID = string.Join(Segment.ValueSeparator, values[2]);
            cob.OTHERPAYERDATE = string.Join(Segment.ValueSeparator, values[3]);
            cob.OTHERPAYERAMOUNTPAIDCOUNT = string.Join(Segment.ValueSeparator, values[4]);
            cob.OTHERPAYERAMOUNTPAIDQUALIFIER = string.Join(Segment.ValueSeparator, values[5]);
            cob.OTHERPAYERAMOUNTPAID = string.Join(Segment.ValueSeparator, values[6]);
            // The patient responsibility count reuses the list of "1" values, and its qualifier
            // list is a "06" for each payer, so all repeating fields have the same number of
            // values.
            cob.OTHERPAYERPATIENTRESPONSIBILITYAMOUNTCOUNT = string.Join(Segment.ValueSeparator, values[4]);
            cob.OTHERPAYERPATIENTRESPONSIBILITYAMOUNTQUALIFIER = string.Join(Segment.ValueSeparator, values[4].ConvertAll(v => "06"));
            cob.OTHERPAYERPATIENTRESPONSIBILITYAMOUNT = string.Join(Segment.ValueSeparator, values[7]);
            return cob;
        }

        /// <summary>A reversal keeps only the insurance segment of the transmission level.</summary>
        private static List<Segment> ReversalTransmission(List<Segment> transmission)
        {
            // Everything but the insurance segment is dropped, so the patient segment of the
            // original request is not sent with a reversal.
            return transmission.FindAll(s => s is Insurance);
        }

        /// <summary>A reversal's transaction names the prescription, fill and product billed.</summary>
        private static List<Segment> ReversalGroup(List<Segment> group)
        {
            // The new claim copies only the reference number, product, fill number and other
            // coverage code; all other claim fields stay empty. A group without a claim still
            // gives an empty claim segment.
            Claim original = (Claim)group.Find(s => s is Claim);
            Claim claim = new Claim();
            if (original != null)
            {
                claim.PRESCRIPTIONSERVICEREFERENCENUMBERQUALIFIER = original.PRESCRIPTIONSERVICEREFERENCENUMBERQUALIFIER;
                claim.PRESCRIPTIONSERVICEREFERENCENUMBER = original.PRESCRIPTIONSERVICEREFERENCENUMBER;
                claim.PRODUCTSERVICEIDQUALIFIER = original.PRODUCTSERVICEIDQUALIFIER;
                claim.PRODUCTSERVICEID = original.PRODUCTSERVICEID;
                claim.FILLNUMBER = original.FILLNUMBER;
                claim.OTHERCOVERAGECODE = original.OTHERCOVERAGECODE;
            }
            return new List<Segment> { claim };
        }

        /// <summary>
        /// The transaction groups of a request that bill the prescription (by its Rx number);
        /// all of them when none matches.
        /// </summary>
        private List<List<Segment>> MatchingGroups(List<List<Segment>> groups, string rxId)
        {
            DataRow rx = data.Prescription(rxId);
            string reference = rx == null ? "" : ClaimData.ReferenceNumber(rx);
            // Reference numbers are compared without leading zeros, so "000123456" matches
            // "123456"; when the prescription is not found the reference is empty and matches only
            // numbers that are empty or all zeros.
            List<List<Segment>> found = groups.FindAll(g => g.Exists(s => s is Claim && ((Claim)s).PRESCRIPTIONSERVICEREFERENCENUMBER.TrimStart('0') == reference.TrimStart('0')));
            // Falling back to every group means callers always get something to work with, even
            // when the prescription cannot be matched.
            return found.Count > 0 ? found : groups;
        }

        /// <summary>
        /// A request for a day's claim totals (transaction code 30) or claim records (31 to 33) of
        /// the plan RecID (an rx_insurance record): the header to the plan's processor with the
        /// transaction code and the adjudication date (yyMMdd) as the date of service.
        /// </summary>
        public string GenerateRequestForDetailRecords(string RecID, string TransactionCode, string AdjudicationDate, string TraceNo)
        {
            try
            {
                // RecID is the insurance plan row itself, not a patient plan, so no patient or
                // prescription data is read.
                DataRow plan = data.Row("select * from rx_insurance where recordid = @ID", "@ID", ClaimData.ToId(RecID));
                if (plan == null)
                {
                    return ErrorMarker + "Insurance plan not found.";
                }
                DataRow pharmacy = data.Pharmacy();
                if (pharmacy == null)
                {
                    return ErrorMarker + "Pharmacy data not found.";
                }
                DateTime date;
                // An adjudication date not in yyMMdd form falls back to today.
                if (!DateTime.TryParseExact(AdjudicationDate, "yyMMdd", CultureInfo.InvariantCulture, DateTimeStyles.None, out date))
                {
                    date = DateTime.Today;
                }
                RequestTransactionHeader header = new RequestTransactionHeader();
                data.FillHeader(header, plan, pharmacy, date);
                // The code is set after FillHeader so that it overrides anything that call put in
                // the field; a null code becomes an empty one.
                header.TRANSACTIONCODE = (TransactionCode ?? "").Trim();
                TransactionHeader = header;
                // A totals or records request has only the header, with no transmission segments
                // and no groups.
                return NcpdpMessage.Build(header, new List<Segment>(), new List<IList<Segment>>());
            }
            catch (Exception ex)
            {
                GARLADOR.BLL.Errorlog.WriteError("ClaimBillingProcess", "GenerateRequestForDetailRecords", ex.Message, ex);
                return ErrorMarker + ex.Message;
            }
        }

        #endregion

        #region Transmission

        /// <summary>
        /// Sends the request to the claim switch and returns its response, or the error text
        /// when the switch can't be reached.
        /// </summary>
        public string TransmitRequest(string Request, string DataPath, string ActiveTransmission)
        {
            // The request text goes to the switch unchanged, and the switch's reply, whether a
            // response or error text, is returned as is.
            return ClaimSwitch.Transmit(Request);
        }

        #endregion

        #region Responses

        /// <summary>The request's header and segments.</summary>
        public ArrayList ExtactRequest(string Request)
        {
            return NcpdpMessage.ReadRequest(Request);
        }

        /// <summary>
        /// The response's header and transmission segments, then each transaction's segments
        /// followed by its summary (ResponseClaimElements).
        /// </summary>
        public ArrayList ExtactResponse(string Response)
        {
            return NcpdpMessage.ReadResponseList(Response);
        }

        /// <summary>
        /// The response to a day's claim totals request, with the totals answer
        /// (ResponseOfDetailRecords): its totals segment, the status letter of its status segment
        /// (Y the day's totals, R rejected) and the header's codes and numbers.
        /// </summary>
        public ArrayList ExtactResponseDetail(string Response)
        {
            // The summaries are removed from the returned list, and only the first summary of the
            // full response supplies the header's codes and numbers.
            ArrayList list = DetailResponse(Response);
            ResponseClaimElements summary = (ResponseClaimElements)Find(NcpdpMessage.ReadResponseList(Response), typeof(ResponseClaimElements));
            if (summary != null)
            {
                ResponseOfDetailRecords answer = (ResponseOfDetailRecords)Find(list, typeof(ResponseOfDetailRecords));
                ResponseStatus status = (ResponseStatus)Find(list, typeof(ResponseStatus));
                // A response without a totals segment still gets an answer object, added at the
                // end of the list, so the screens always find one when there is a summary.
                if (answer == null)
                {
                    answer = new ResponseOfDetailRecords();
                    list.Add(answer);
                }
                answer.TransactionCode = summary.TRANSACTIONCODE;
                // The status segment's letter is preferred over the summary's.
                answer.ResponseStatus = status == null ? summary.RESPONSESTATUS : status.TRANSACTIONRESPONSESTATUS;
                answer.ResponseCodes = summary.RESPONSECODES;
                answer.TraceNumber = summary.TRACENUMBER;
                answer.ReferenceNumber = summary.REFERENCENUMBER;
                answer.AdjudicationDate = summary.ADJUDICATIONDATE;
            }
            return list;
        }

        /// <summary>
        /// The response to a day's claim records request, with its answer
        /// (ResponseOfDetailedRecordRecords): its records segment, each record's Rx number and
        /// amount paid put in Repeat, the status letter of its status segment (Z the records, R
        /// rejected) and the header's codes and numbers.
        /// </summary>
        public ArrayList ExtactResponseForDetailedRecord(string Response)
        {
            ArrayList list = DetailResponse(Response);
            ResponseClaimElements summary = (ResponseClaimElements)Find(NcpdpMessage.ReadResponseList(Response), typeof(ResponseClaimElements));
            if (summary != null)
            {
                ResponseOfDetailedRecordRecords answer = (ResponseOfDetailedRecordRecords)Find(list, typeof(ResponseOfDetailedRecordRecords));
                ResponseStatus status = (ResponseStatus)Find(list, typeof(ResponseStatus));
                if (answer == null)
                {
                    answer = new ResponseOfDetailedRecordRecords();
                    list.Add(answer);
                }
                // Rx numbers drop empty entries but amounts keep them, so pairs are matched by
                // position after that; the loop stops at the shorter list.
                string[] rxNumbers = answer.RxNumbers.Split(new string[] { Segment.ValueSeparator }, StringSplitOptions.RemoveEmptyEntries);
                string[] amounts = answer.AmountsPaid.Split(new string[] { Segment.ValueSeparator }, StringSplitOptions.None);
                for (int i = 0; i < rxNumbers.Length && i < amounts.Length; i++)
                {
                    // Each pair is padded with leading zeros to 9 and 6 characters and appended,
                    // so Rx "123" with amount "450" adds "000000123000450"; longer values are not
                    // cut.
                    answer.Repeat += rxNumbers[i].PadLeft(9, '0') + amounts[i].PadLeft(6, '0');
                }
                answer.TransactionCode = summary.TRANSACTIONCODE;
                answer.ResponseStatus = status == null ? summary.RESPONSESTATUS : status.TRANSACTIONRESPONSESTATUS;
                answer.ResponseCodes = summary.RESPONSECODES;
                answer.TraceNumber = summary.TRACENUMBER;
                answer.ReferenceNumber = summary.REFERENCENUMBER;
                answer.AdjudicationDate = summary.ADJUDICATIONDATE;
            }
            return list;
        }

        /// <summary>The response's segments without the claim summaries.</summary>
        private static ArrayList DetailResponse(string response)
        {
            // Keeps every segment but the per-transaction summaries, in their original order.
            ArrayList list = new ArrayList();
            foreach (object o in NcpdpMessage.ReadResponseList(response))
            {
                if (!(o is ResponseClaimElements))
                {
                    list.Add(o);
                }
            }
            return list;
        }

        /// <summary>
        /// Each prescription's transaction of a response to several prescriptions, by Rx id: the
        /// transaction whose Rx number is the prescription's, else the one in the same place.
        /// </summary>
        public Hashtable GetSpecificRxArray(string RxIDs, string Response)
        {
            Hashtable hash = new Hashtable();
            List<ArrayList> transactions = NcpdpMessage.ReadResponse(Response);
            // Ids are split on commas and trimmed; blank and repeated ids are skipped but still
            // take their place in the count used for the fallback below.
            string[] ids = (RxIDs ?? "").Split(',');
            for (int i = 0; i < ids.Length; i++)
            {
                string id = ids[i].Trim();
                if (id == "" || hash.ContainsKey(id))
                {
                    continue;
                }
                DataRow rx = data.Prescription(id);
                string reference = rx == null ? "" : ClaimData.ReferenceNumber(rx).TrimStart('0');
                // A transaction matches when any of its claim response segments carries the
                // prescription's reference number, compared without leading zeros.
                ArrayList match = transactions.Find(t => t.Cast<object>().Any(o => o is ResponseClaim && ((ResponseClaim)o).PRESCRIPTIONSERVICEREFERENCENUMBER.TrimStart('0') == reference));
                if (match == null && i < transactions.Count)
                {
                    // The fallback uses the id's place in the list, counting skipped entries, so
                    // for "5, ,7" an unmatched "7" takes the third transaction.
                    match = transactions[i];
                }
                if (match != null)
                {
                    hash[id] = match;
                }
            }
            return hash;
        }

        /// <summary>
        /// Whether the prescription's transaction was accepted: a claim ("01"/B1) paid, captured
        /// or a duplicate of a paid claim; a reversal ("11"/B2) approved. A primary claim that was
        /// not accepted makes the Rx rejected (Rxp_UpdateStatus) unless another claim of it is
        /// still paid; an accepted one becomes the Rx's status when its accepted claim is
        /// recorded (BLL.RxCob).
        /// </summary>
        public bool IsResponseAccepted(string Response, string TransactionCode, string RxID, bool IsCOB, string PatInsPlanID)
        {
            // Only the status letter of the transaction picked for this prescription decides
            // acceptance.
            bool accepted = CheckResponseStatus(TransactionFor(Response, RxID), TransactionCode, RxID, IsCOB, PatInsPlanID);
            // "01" must match exactly, while B1 is compared without regard to case.
            bool claim = TransactionCode == "01" || (TransactionCode ?? "").ToUpper() == "B1";
            long rx;
            // The status procedure runs only for a rejected primary claim of a positive numeric Rx
            // id; secondary claims and reversals never change the Rx status here.
            if (!accepted && claim && !IsCOB && long.TryParse((RxID ?? "").Trim(), out rx) && rx > 0)
            {
                // A failing status update is logged and swallowed, so the caller still gets the
                // acceptance result.
                try
                {
                    data.Query("exec Rxp_UpdateStatus @RxId", "@RxId", rx);
                }
                catch (Exception ex)
                {
                    GARLADOR.BLL.Errorlog.WriteError("ClaimBillingProcess", "IsResponseAccepted", ex.Message, ex);
                }
            }
            return accepted;
        }

        /// <summary>IsResponseAccepted for one prescription's already read transaction.</summary>
        public bool CheckResponseStatus(ArrayList Arr, string TransactionCode, string RxID, bool IsCOB, string PatInsPlanID)
        {
            // Only the first status segment of the transaction is read; no status segment counts
            // as not accepted.
            ResponseStatus status = (ResponseStatus)Find(Arr, typeof(ResponseStatus));
            return status != null && CheckStatus(status.TRANSACTIONRESPONSESTATUS, TransactionCode);
        }

        /// <summary>The status letter of the prescription's transaction (see ResponseClaimElements).</summary>
        public string GetResponseCode(string Response, string TransactionCode, string RxID, bool IsCOB, string PatInsPlanID)
        {
            // A transaction without a summary gives an empty letter.
            ResponseClaimElements summary = (ResponseClaimElements)Find(TransactionFor(Response, RxID), typeof(ResponseClaimElements));
            return summary == null ? "" : summary.RESPONSESTATUS;
        }

        /// <summary>The read segments as text, one "segment" heading and its fields each.</summary>
        public string WriteResponse(ArrayList Arr)
        {
            StringBuilder sb = new StringBuilder();
            if (Arr == null)
            {
                return "";
            }
            // Segments describe themselves; other objects, such as the answer objects, are written
            // from their public properties by reflection.
            foreach (object o in Arr)
            {
                sb.Append(o.GetType().Name).Append("\r\n");
                Segment segment = o as Segment;
                if (segment != null)
                {
                    sb.Append(segment.Describe());
                }
                else
                {
                    foreach (PropertyInfo prop in o.GetType().GetProperties())
                    {
                        string value = Convert.ToString(prop.GetValue(o, null)).Trim();
                        // Empty values and properties whose names contain an underscore are left
                        // out of the text.
                        if (value != "" && !prop.Name.Contains("_"))
                        {
                            sb.Append("    ").Append(prop.Name).Append(" : ").Append(value).Append("\r\n");
                        }
                    }
                }
                sb.Append("\r\n");
            }
            return sb.ToString();
        }

        /// <summary>
        /// Picks one prescription's transaction out of a response, so that status, pricing and
        /// summary lookups are made on the right part of a response to several prescriptions.
        /// </summary>
        private ArrayList TransactionFor(string response, string rxId)
        {
            List<ArrayList> transactions = NcpdpMessage.ReadResponse(response);
            // With one transaction or none, or without an Rx id, the first transaction is used, or
            // an empty list when the response has none.
            if (transactions.Count <= 1 || (rxId ?? "").Trim() == "")
            {
                return transactions.Count > 0 ? transactions[0] : new ArrayList();
            }
            Hashtable hash = GetSpecificRxArray(rxId, response);
            // An id not found in the table falls back to the first transaction, so callers always
            // get a list.
            return hash.ContainsKey(rxId.Trim()) ? (ArrayList)hash[rxId.Trim()] : transactions[0];
        }

        /// <summary>
        /// Letters are trimmed and compared without regard to case; reversal codes "11" and B2
        /// accept A or S, and every other transaction code accepts P, D, C or Q.
        /// </summary>
        private static bool CheckStatus(string status, string transactionCode)
        {
            string code = (status ?? "").Trim().ToUpper();
            bool reversal = transactionCode == "11" || (transactionCode ?? "").ToUpper() == "B2";
            return reversal ? (code == "A" || code == "S") : (code == "P" || code == "D" || code == "C" || code == "Q");
        }

        /// <summary>
        /// Matches the exact type only, not derived types, and returns the first match; a null list
        /// or no match gives null.
        /// </summary>
        private static object Find(ArrayList arr, Type type)
        {
            if (arr == null)
            {
                return null;
            }
            foreach (object o in arr)
            {
                if (o != null && o.GetType() == type)
                {
                    return o;
                }
            }
            return null;
        }

        #endregion
    }
}
