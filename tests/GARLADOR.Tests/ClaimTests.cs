using System.Collections;
using GARLADOR.ClaimProcess;
using Xunit;

namespace GARLADOR.Tests
{
    /// <summary>Claim responses read through the program's ClaimBillingProcess.</summary>
    public class ClaimResponseTests
    {
        const string FS = "\x1C";
        const string GS = "\x1D";
        const string SS = "\x1E";

        /// <summary>A response header: version, transaction code, count, status, provider, date.</summary>
        static string Header(string code, string status)
        {
            return "D0" + code + "1" + status + "01" + "1234567890     " + "20261214";
        }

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
            Assert.Equal("261214000007", Field(arr, "ResponseClaimElements", "REFERENCENUMBER"));
        }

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
            Assert.Equal("07" + Segment.ValueSeparator + "21", Field(arr, "ResponseStatus", "REJECTCODE"));
            Assert.Equal("0721", Field(arr, "ResponseClaimElements", "RESPONSECODES"));
        }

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
}
