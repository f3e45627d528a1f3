/*
 * Tests claim handling through ClaimBillingProcess in both directions: parsing hand-built response
 * strings, and building requests from rows inserted into the database. The response tests need no
 * database. They assemble a header followed by segments, with fields joined by the field, group
 * and segment separator characters, and then read parsed values back by segment class name. The
 * request tests insert a pharmacy, plan, patient, prescriber, drug and prescription, generate a
 * claim and parse it back with ExtactRequest. They also check what the claim calls write to the
 * prescription row.
 */
using System;
using System.Collections;
using System.Configuration;
using System.Data;
using System.Data.SqlClient;
using GARLADOR.BLL;
using GARLADOR.ClaimProcess;
using Insurance = GARLADOR.ClaimProcess.Insurance;
using Prescriber = GARLADOR.ClaimProcess.Prescriber;
using Xunit;

namespace GARLADOR.Tests
{
    /// <summary>Claim responses read through the program's ClaimBillingProcess.</summary>
    public class ClaimResponseTests
    {
        /// <summary>
        /// The three separator characters used to assemble response strings: fields, groups and
        /// segments.
        /// </summary>
        const string FS = "\x1C";
        const string GS = "\x1D";
        const string SS = "\x1E";

        /// <summary>A response header: version, transaction code, count, status, provider, date.</summary>
        static string Header(string code, string status)
        {
            // The provider ID is padded with spaces to 15 characters so that the date lands at a
            // fixed offset.
            return "D0" + code + "1" + status + "01" + "1234567890     " + "20261214";
        }

        /// <summary>
        /// Returns the named string property of the first parsed segment whose runtime class name
        /// matches. It returns null when no segment matches; the cast assumes the property is a
        /// string.
        /// </summary>
        static string Field(ArrayList arr, string className, string property)
        {
            foreach (object o in arr)
            {
                if (o.GetType().Name == className)
                {
                    return (string)o.GetType().GetProperty(property).GetValue(o, null);
                }
            }
            return null;
        }

        /// <summary>
        /// Parses one response with three segments, AM21, AM22 and AM23, and checks the accept
        /// flag, the status code and the money fields decoded from their encoded form.
        /// </summary>
        [Fact]
        public void PaidClaimGivesThePlansAmounts()
        {
            // Paid: ingredient cost 45.50 ("455{"), fee 2.25 ("22E"), copay 10.00, plan pays 37.75.
            string response = Header("B1", "A") + GS + SS + FS + "AM21" + FS + "ANP" + FS + "F3261214000007"
                + SS + FS + "AM22" + FS + "EM1" + FS + "D21001"
                + SS + FS + "AM23" + FS + "F5100{" + FS + "F6455{" + FS + "F722E" + FS + "F9377E" + FS + "FM01" + FS + "FI100{";
            ClaimBillingProcess cbp = new ClaimBillingProcess(BillingType.Real_time, "");

            ArrayList arr = cbp.ExtactResponse(response);

            Assert.True(cbp.IsResponseAccepted(response, "01", "", false, ""));
            Assert.Equal("A", cbp.GetResponseCode(response, "01", "", false, ""));
            Assert.Equal("45.50", Field(arr, "ResponsePricing", "INGREDIENTCOSTPAID"));
            Assert.Equal("37.75", Field(arr, "ResponseClaimElements", "PLANPAYS"));
            Assert.Equal("10.00", Field(arr, "ResponseClaimElements", "COPAYTOCOLLECT"));
            // The parsed reference number holds the F3 value without its two-letter field prefix.
            Assert.Equal("261214000007", Field(arr, "ResponseClaimElements", "REFERENCENUMBER"));
        }

        /// <summary>
        /// With no group separator, the parser must still split the segments on the segment
        /// separator alone.
        /// </summary>
        [Fact]
        public void RejectedClaimGivesItsRejectCodes()
        {
            // The group separators are gone, as the wait page leaves the response.
            string response = Header("B1", "A") + SS + FS + "AM21" + FS + "ANR" + FS + "FA2" + FS + "FB07" + FS + "FB21"
                + SS + FS + "AM22" + FS + "EM1" + FS + "D21001";
            ClaimBillingProcess cbp = new ClaimBillingProcess(BillingType.TransmitClaim, "");

            ArrayList arr = cbp.ExtactResponse(response);

            Assert.False(cbp.IsResponseAccepted(response, "01", "", false, ""));
            Assert.Equal("R", cbp.GetResponseCode(response, "01", "", false, ""));
            // Several FB reject codes come back joined by Segment.ValueSeparator in REJECTCODE,
            // and run together in RESPONSECODES.
            Assert.Equal("07" + Segment.ValueSeparator + "21", Field(arr, "ResponseStatus", "REJECTCODE"));
            Assert.Equal("0721", Field(arr, "ResponseClaimElements", "RESPONSECODES"));
        }

        /// <summary>
        /// The same B2 response with status A counts as accepted only when checked with "11"; with
        /// "01" it is not accepted, so acceptance depends on the request type passed in.
        /// </summary>
        [Fact]
        public void ApprovedReversalIsAcceptedOnlyAsAReversal()
        {
            string response = Header("B2", "A") + GS + SS + FS + "AM21" + FS + "ANA" + FS + "F3261214000008";
            ClaimBillingProcess cbp = new ClaimBillingProcess(BillingType.DoClaimReverse, "");

            Assert.True(cbp.IsResponseAccepted(response, "11", "", false, ""));
            Assert.False(cbp.IsResponseAccepted(response, "01", "", false, ""));
            Assert.Equal("V", cbp.GetResponseCode(response, "11", "", false, ""));
        }
    }

    /// <summary>Claim requests built through the program's ClaimBillingProcess from the database rows.</summary>
    [Collection("Database")]
    public class ClaimRequestTests
    {
        /// <summary>
        /// Runs the insert with SCOPE_IDENTITY appended and returns the new identity as text.
        /// Parameters come in name/value pairs, so a trailing unpaired name is ignored.
        /// </summary>
        static string Insert(string sql, params object[] nameValues)
        {
            SqlCommand command = new SqlCommand(sql + "; select SCOPE_IDENTITY() as ID");
            for (int i = 0; i + 1 < nameValues.Length; i += 2)
            {
                command.Parameters.AddWithValue((string)nameValues[i], nameValues[i + 1]);
            }
            return DB.GetData(command).Rows[0]["ID"].ToString();
        }

        /// <summary>
        /// The request tests need the decoded DSN connection string; GenerateRequest reads the
        /// database through it.
        /// </summary>
        static string Connection()
        {
            return ClsGeneral.DecodePassword(ConfigurationManager.ConnectionStrings["DSN"].ConnectionString);
        }

        /// <summary>The pharmacy, and a prescription of 30 tablets billed to a plan; returns the Rx's record id.</summary>
        static string SamplePrescription(string cardId, out string patientPlanId)
        {
            // Every pharmacy row is deleted first, so the header's service provider ID can only
            // come from this one row.
            DB.GetData("delete from rx_pharmacy; insert into rx_pharmacy (Name, NPI, NCPDP) values ('Main Street Pharmacy', '1234567893', '0512345')");
            string plan = Insert("insert into rx_insurance (PlanCode, PlanName, Plan_Bin, Processor_Control, GroupNo, Status) values ('CLM', 'Claim Plan', @Bin, 'PCNCLM', 'GRP1', 1)", "@Bin", "610099");
            string patient = Insert("insert into rx_patient (FName, LName, DOB, gender, Zip, PName) values ('Ann', 'Claimant', '03/04/1961', 879, '10001', 'Claimant, Ann')");
            patientPlanId = Insert("insert into rx_insuranceplan (PatientID, Plan_ID, CardID, GroupNo, PersonCode, Relation, Status) values (@Patient, @Plan, @Card, 'GRP1', '01', 2248, 1)",
                "@Patient", patient, "@Plan", plan, "@Card", cardId);
            string prescriber = Insert("insert into rx_prescriber (FName, LName, NPI) values ('Rita', 'Prescott', '1999999992')");
            string drug = Insert("insert into rx_drug (Drug_Name, NDC_ProductID) values ('Lisinopril 10mg', '00093-1111-01')");
            string rx = Insert("insert into rx_process (patientid, prescriberid, drugid, InsurancePlanID, QtyFilled, days, fill_date, Written_Date, TotalCost, Markup, Fee, SSfee, Total, daw, Refills) " +
                "values (@Patient, @Prescriber, @Drug, @PatPlan, 30, 30, '12/01/2026', '11/30/2026', 40.00, 5.50, 2.25, 0, 47.75, '0', 3)",
                "@Patient", patient, "@Prescriber", prescriber, "@Drug", drug, "@PatPlan", patientPlanId);
            // The new row points to itself as parent, and its print and search IDs are derived
            // from its own record ID.
            DB.GetData(new SqlCommand("update rx_process set parentrxid = recordid, RxPrintID = convert(varchar(20), recordid) + '-0', RxSearchID = recordid * 10 where recordid = " + rx));
            return rx;
        }

        /// <summary>
        /// Same lookup as the response tests' helper, but it returns the whole segment object so
        /// the test can cast it and read typed properties.
        /// </summary>
        static object Segment(ArrayList arr, string className)
        {
            foreach (object o in arr)
            {
                if (o.GetType().Name == className)
                {
                    return o;
                }
            }
            return null;
        }

        [Fact]
        public void ClaimCarriesThePrescriptionPlanAndPrices()
        {
            string patientPlanId;
            string rx = SamplePrescription("CARD777", out patientPlanId);
            // Collection("Database") keeps these tests from running in parallel with each other,
            // since they all share the same tables.
            ClaimBillingProcess cbp = new ClaimBillingProcess(BillingType.NCPDP, Connection());

            string request = cbp.GenerateRequest(new string[] { rx }, "");
            ArrayList arr = cbp.ExtactRequest(request);

            RequestTransactionHeader header = (RequestTransactionHeader)Segment(arr, "RequestTransactionHeader");
            Assert.Equal("610099", header.BINNUMBER);
            Assert.Equal("PCNCLM", header.PROCESSORCONTROLNUMBER);
            Assert.Equal("B1", header.TRANSACTIONCODE);
            // The stored fill date 12/01/2026 comes out as 20261201, and later the birth date
            // 03/04/1961 comes out as 19610304, so the stored text is read month first.
            Assert.Equal("20261201", header.DATEOFSERVICE);
            DataRow pharmacy = DB.GetData("select top 1 NPI, NCPDP from rx_pharmacy order by RecordID").Rows[0];
            // The expected provider ID is the NPI when it is non-empty, otherwise the NCPDP
            // number.
            Assert.Equal(pharmacy["NPI"].ToString() != "" ? pharmacy["NPI"].ToString() : pharmacy["NCPDP"].ToString(), header.SERVICEPROVIDERID);
            Insurance insurance = (Insurance)Segment(arr, "Insurance");
            Assert.Equal("CARD777", insurance.CARDHOLDERID);
            Assert.Equal("1", insurance.PATIENTRELATIONSHIPCODE);
            Patient patient = (Patient)Segment(arr, "Patient");
            Assert.Equal("19610304", patient.DATEOFBIRTH);
            Assert.Equal("2", patient.PATIENTGENDERCODE);
            Claim claim = (Claim)Segment(arr, "Claim");
            Assert.Equal(rx, claim.PRESCRIPTIONSERVICEREFERENCENUMBER);
            Assert.Equal("00093111101", claim.PRODUCTSERVICEID);
            // A quantity of 30 is sent as "30000", and the code "1" in the first assertion is the
            // string the DAW column holds.
            Assert.Equal("30000", claim.QUANTITYDISPENSED);
            Assert.Equal("0", claim.DISPENSEASWRITTENDAWPRODUCTSELECTIONCODE);
            Pricing pricing = (Pricing)Segment(arr, "Pricing");
            // The submitted ingredient cost is TotalCost plus Markup: 40.00 + 5.50 = 45.50. Adding
            // the 2.25 fee gives the stored Total of 47.75.
            Assert.Equal("45.50", pricing.INGREDIENTCOSTSUBMITTED);
            Assert.Equal("2.25", pricing.DISPENSINGFEESUBMITTED);
            Assert.Equal("01", ((Prescriber)Segment(arr, "Prescriber")).PRESCRIBERIDQUALIFIER);
            // In the raw request, the AM11 segment opens with D9 carrying 45.50 in the same
            // encoded form as the response amounts.
            Assert.Contains("\u001E\u001CAM11\u001CD9455{", request);
        }

        [Fact]
        public void ClaimToASecondPlanCarriesWhatTheFirstPaid()
        {
            string firstPlanId;
            string rx = SamplePrescription("CARD888", out firstPlanId);
            string patientId = DB.GetData("select patientid from rx_process where recordid = " + rx).Rows[0]["patientid"].ToString();
            // The second plan has its own BIN, so the header BIN shows which plan the request is
            // billed to.
            string secondPlan = Insert("insert into rx_insurance (PlanCode, Plan_Bin, Processor_Control, Status) values ('SEC', '004336', 'PCNSEC', 1)");
            string secondPlanId = Insert("insert into rx_insuranceplan (PatientID, Plan_ID, CardID, Status) values (@Patient, @Plan, 'SEC555', 1)", "@Patient", patientId, "@Plan", secondPlan);
            DB db = new DB();
            string firstClaim = db.RXP_Insert_ClaimTranmission(0, "B1", patientId, firstPlanId, rx, "1", rx, "", "", "", "Claimant, Ann", "1", "1");
            // An accepted, unreversed transmission on the first plan is what the second claim
            // reads back as the other payer's amounts.
            Insert("insert into rx_acceptedclaimtransmission (ClaimTransmitID, rxid, PatInsPlanID, AmtApprovedByIns, CopayAmt, isreversed) values (@Claim, @Rx, @Plan, 37.75, 10.00, 0)",
                "@Claim", firstClaim, "@Rx", rx, "@Plan", firstPlanId);
            string secondClaim = db.RXP_Insert_ClaimTranmission("B1", patientId, secondPlanId, rx, "", "", "40.00", "5.50", "2.25", "0", "0", "47.75", "", "12/01/2026", "", "", "", "", "", "", "Claimant, Ann", "1", "1");
            ClaimBillingProcess cbp = new ClaimBillingProcess(BillingType.PrimaryBilling, Connection());

            ArrayList arr = cbp.ExtactRequest(cbp.GenerateRequest(secondClaim));

            Assert.Equal("004336", ((RequestTransactionHeader)Segment(arr, "RequestTransactionHeader")).BINNUMBER);
            Assert.Equal("2", ((Claim)Segment(arr, "Claim")).OTHERCOVERAGECODE);
            Coordination_Of_Benefits_Other_Payments cob = (Coordination_Of_Benefits_Other_Payments)Segment(arr, "Coordination_Of_Benefits_Other_Payments");
            // The other payer ID is the first plan's BIN, and the paid and patient amounts are the
            // 37.75 and 10.00 recorded above.
            Assert.Equal("610099", cob.OTHERPAYERID);
            Assert.Equal("37.75", cob.OTHERPAYERAMOUNTPAID);
            Assert.Equal("10.00", cob.OTHERPAYERPATIENTRESPONSIBILITYAMOUNT);
        }

        [Fact]
        public void RxStatusFollowsItsClaimsRejectedAcceptedReversed()
        {
            string patientPlanId;
            // An empty card ID gives the rejected response below a realistic cause.
            string rx = SamplePrescription("", out patientPlanId);
            string patientId = DB.GetData("select patientid from rx_process where recordid = " + rx).Rows[0]["patientid"].ToString();
            DB db = new DB();
            ClaimBillingProcess cbp = new ClaimBillingProcess(BillingType.TransmitClaim, Connection());
            Func<string> status = () => DB.GetData("select rxstatus from rx_process where recordid = " + rx).Rows[0]["rxstatus"].ToString();

            // Rejected for the missing cardholder ID.
            db.RXP_Insert_ClaimTranmission(0, "B1", patientId, patientPlanId, rx, "1", rx, "", "", "", "Claimant, Ann", "1", "1");
            const string FS = "\u001C", SS = "\u001E";
            string rejected = "D0B11A011234567890     20261201" + SS + FS + "AM21" + FS + "ANR" + FS + "FA1" + FS + "FB07" + SS + FS + "AM22" + FS + "EM1" + FS + "D2" + rx;
            // The call gets the Rx and plan IDs, and the status assertion that follows shows it
            // records the rejection on the prescription row.
            Assert.False(cbp.IsResponseAccepted(rejected, "01", rx, false, patientPlanId));
            Assert.Equal("4", status());

            // Paid once the card is on file; the accepted claim is recorded as the claim screens do.
            string paidClaim = db.RXP_Insert_ClaimTranmission(0, "B1", patientId, patientPlanId, rx, "1", rx, "", "", "", "Claimant, Ann", "1", "1");
            // The transmission row must already be marked accepted before ProcessAcceptedClaim is
            // called with the RxCob built from it.
            DB.GetData(new SqlCommand("update Rx_ClaimTransmission set IsClaimAccepted = 1 where recordid = " + paidClaim));
            RxCob cob = new RxCob { RxID = rx, InsurancePlanId = patientPlanId, ClaimTransmitID = paidClaim, IsClaimAcceptedUpdated = "1", Copay = "10.00", ApprovedByInsAmt = "37.75", Status = "A" };
            Assert.True(new RxCob().ProcessAcceptedClaim("1", new ArrayList { cob }, rx));
            Assert.Equal("3", status());
            // After acceptance, ApprovedByIns on the Rx row holds the plan's 37.75.
            Assert.Equal("37.75", DB.GetData("select ApprovedByIns from rx_process where recordid = " + rx).Rows[0]["ApprovedByIns"].ToString());

            // Reversed: the reversal row is linked to the paid claim.
            string reversal = db.RXP_Insert_ClaimTranmission(0, "11", patientId, patientPlanId, rx, "1", rx, "", "", "", "Claimant, Ann", "1", "1");
            // The stored procedure links the reversal transmission to the paid claim, which moves
            // rxstatus to "2" and clears ApprovedByIns to 0.
            DB.GetData("UpdateClaimStatus", "ClaimTransmitID", paidClaim, "ID", reversal);
            Assert.Equal("2", status());
            Assert.Equal("0", DB.GetData("select ApprovedByIns from rx_process where recordid = " + rx).Rows[0]["ApprovedByIns"].ToString());
        }

        [Fact]
        public void PrescriptionWithoutAPlanGivesTheErrorText()
        {
            string patientPlanId;
            string rx = SamplePrescription("CARD999", out patientPlanId);
            // Setting the plan ID to 0 leaves the prescription with no plan to bill.
            DB.GetData(new SqlCommand("update rx_process set InsurancePlanID = 0 where recordid = " + rx));

            string request = new ClaimBillingProcess(BillingType.NCPDP, Connection()).GenerateRequest(new string[] { rx }, "");

            // A failed build comes back as a string that starts with the "$hlserror$" marker
            // followed by the message, rather than as an exception.
            Assert.StartsWith("$hlserror$", request);
            Assert.Contains("Insurance plan not found", request);
        }
    }
}
