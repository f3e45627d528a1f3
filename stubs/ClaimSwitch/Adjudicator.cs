// Stand-in for the claim switch network: the plans' adjudication of each request from its own
// fields. A claim (B1) is paid when the BIN, the cardholder ID and the product ID are present,
// else rejected with the NCPDP reject code of each missing field; the plan pays the billed
// ingredient cost, dispensing fee and incentive less the patient's flat copay. On a secondary
// claim (coordination of benefits) it pays what the other payers left to the patient, or else
// the rest of the billed amount after what they paid. A reversal (B2)
// of a paid claim is approved. An eligibility check (E1) finds the patient covered when the BIN
// and cardholder ID are present. A daily totals request (30) gets, for the pharmacy and BIN, the
// count and amount of the claims paid on the date of service and of those since reversed. A
// request for the day's detailed records gets, for the pharmacy and BIN, the number of records
// and each one's Rx number and amount paid: of the claims paid on the date of service (31), of
// those reversed the same day (32), or of the claims paid before and reversed that day (33).
using System;
using System.Collections.Generic;
using System.Text;

namespace ClaimSwitchStandIn
{
    public class Adjudicator
    {
        private readonly PaidClaims paid;
        private readonly decimal copay;

        public Adjudicator(PaidClaims paid, decimal copay)
        {
            this.paid = paid;
            this.copay = copay;
        }

        /// <summary>The response to one request.</summary>
        public string Answer(string text)
        {
            NcpdpRequest request = Ncpdp.Read(text);
            StringBuilder groups = new StringBuilder();
            string transmission = "";
            int count = 0;
            switch (request.TransactionCode)
            {
                case "B1":
                    foreach (List<NcpdpSegment> transaction in request.Transactions)
                    {
                        groups.Append(Ncpdp.GS).Append(Bill(request, transaction));
                        count++;
                    }
                    break;
                case "B2":
                    foreach (List<NcpdpSegment> transaction in request.Transactions)
                    {
                        groups.Append(Ncpdp.GS).Append(Reverse(request, transaction));
                        count++;
                    }
                    break;
                case "E1":
                    transmission = Eligibility(request, groups);
                    count = 1;
                    break;
                case "30":
                    groups.Append(Ncpdp.GS).Append(request.Bin == "" ? Rejected(new List<string> { "01" }) : Totals(request));
                    count = 1;
                    break;
                case "31":
                case "32":
                case "33":
                    groups.Append(Ncpdp.GS).Append(request.Bin == "" ? Rejected(new List<string> { "01" }) : Records(request));
                    count = 1;
                    break;
                default:
                    NcpdpSegment message = new NcpdpSegment("20").Add("F4", "TRANSACTION CODE NOT SUPPORTED");
                    groups.Append(Ncpdp.GS).Append(Rejected(new List<string> { "03" }));
                    return Ncpdp.ResponseHeader(request, 1, "R") + message + groups;
            }
            return Ncpdp.ResponseHeader(request, Math.Max(count, 1), "A") + transmission + groups;
        }

        private string Bill(NcpdpRequest request, List<NcpdpSegment> transaction)
        {
            NcpdpSegment insurance = request.Find("04") ?? new NcpdpSegment("04");
            NcpdpSegment claim = transaction.Find(s => s.Id == "07") ?? new NcpdpSegment("07");
            NcpdpSegment pricing = transaction.Find(s => s.Id == "11") ?? new NcpdpSegment("11");
            NcpdpSegment cob = transaction.Find(s => s.Id == "05");
            List<string> rejects = new List<string>();
            if (request.Bin == "")
            {
                rejects.Add("01");
            }
            if (insurance.Get("C2") == "")
            {
                rejects.Add("07");
            }
            if (claim.Get("D7") == "")
            {
                rejects.Add("21");
            }
            if (rejects.Count > 0)
            {
                return Rejected(rejects) + ClaimEcho(claim);
            }
            string key = Key(request, claim);
            PaidClaim earlier = paid.Live(key);
            if (earlier != null)
            {
                return Status("D", earlier.Authorization) + ClaimEcho(claim) + Pricing(earlier);
            }
            decimal ingredient = Ncpdp.Amount(pricing.Get("D9"));
            decimal fee = Ncpdp.Amount(pricing.Get("DC"));
            decimal incentive = Ncpdp.Amount(pricing.Get("E3"));
            decimal gross = ingredient + fee + incentive;
            decimal otherPaid = 0m;
            decimal patientResponsibility = 0m;
            if (cob != null)
            {
                foreach (string amount in cob.All("DV"))
                {
                    otherPaid += Ncpdp.Amount(amount);
                }
                foreach (string amount in cob.All("NQ"))
                {
                    patientResponsibility += Ncpdp.Amount(amount);
                }
            }
            PaidClaim result = new PaidClaim { Key = key, Authorization = paid.NextAuthorization(), IngredientCost = ingredient, DispensingFee = fee, Incentive = incentive, Day = DateTime.Today.ToString("yyyyMMdd") };
            if (patientResponsibility > 0)
            {
                result.Copay = 0m;
                result.TotalPaid = patientResponsibility;
                result.PatientPay = 0m;
            }
            else if (otherPaid > 0)
            {
                result.Copay = 0m;
                result.TotalPaid = Math.Max(0m, gross - otherPaid);
                result.PatientPay = 0m;
            }
            else
            {
                result.Copay = Math.Min(copay, gross);
                result.TotalPaid = gross - result.Copay;
                result.PatientPay = result.Copay;
            }
            paid.Add(result);
            return Status("P", result.Authorization) + ClaimEcho(claim) + Pricing(result);
        }

        private string Reverse(NcpdpRequest request, List<NcpdpSegment> transaction)
        {
            NcpdpSegment claim = transaction.Find(s => s.Id == "07") ?? new NcpdpSegment("07");
            PaidClaim earlier = paid.Live(Key(request, claim));
            if (earlier == null)
            {
                return Rejected(new List<string> { "87" }) + ClaimEcho(claim);
            }
            paid.Reverse(earlier);
            return Status("A", paid.NextAuthorization()) + ClaimEcho(claim);
        }

        private string Eligibility(NcpdpRequest request, StringBuilder groups)
        {
            NcpdpSegment insurance = request.Find("04") ?? new NcpdpSegment("04");
            NcpdpSegment patient = request.Find("01") ?? new NcpdpSegment("01");
            List<string> rejects = new List<string>();
            if (request.Bin == "")
            {
                rejects.Add("01");
            }
            if (insurance.Get("C2") == "")
            {
                rejects.Add("07");
            }
            if (rejects.Count > 0)
            {
                groups.Append(Ncpdp.GS).Append(Rejected(rejects));
                return "";
            }
            groups.Append(Ncpdp.GS).Append(Status("A", paid.NextAuthorization()));
            return new NcpdpSegment("20").Add("F4", "PATIENT ELIGIBLE").ToString()
                + new NcpdpSegment("25").Add("C1", insurance.Get("C1")).Add("C2", insurance.Get("C2")).ToString()
                + new NcpdpSegment("29").Add("CA", patient.Get("CA")).Add("CB", patient.Get("CB")).Add("C4", patient.Get("C4")).ToString();
        }

        private string Totals(NcpdpRequest request)
        {
            int claims = 0, reversals = 0;
            decimal total = 0m, reversed = 0m;
            foreach (PaidClaim claim in paid.PaidOn(request.ProviderId + "/" + request.Bin + "/", request.DateOfService))
            {
                claims++;
                total += claim.TotalPaid;
                if (claim.Reversed)
                {
                    reversals++;
                    reversed += claim.TotalPaid;
                }
            }
            return new NcpdpSegment("21").Add("AN", "Y").ToString() + new NcpdpSegment("30").Add("T1", claims.ToString()).Add("T2", Ncpdp.Amount(total))
                .Add("T3", reversals.ToString()).Add("T4", Ncpdp.Amount(reversed)).ToString();
        }

        /// <summary>
        /// The day's detailed records (status Z) in segment AM31: T5 the number of records, then
        /// each record's Rx number (D2) and amount paid (F9).
        /// </summary>
        private string Records(NcpdpRequest request)
        {
            string prefix = request.ProviderId + "/" + request.Bin + "/";
            List<PaidClaim> claims = request.TransactionCode == "31" ? paid.PaidOn(prefix, request.DateOfService)
                : paid.ReversedOn(prefix, request.DateOfService).FindAll(c => (c.Day == request.DateOfService) == (request.TransactionCode == "32"));
            NcpdpSegment records = new NcpdpSegment("31").Add("T5", claims.Count.ToString());
            foreach (PaidClaim claim in claims)
            {
                string[] key = claim.Key.Split('/');
                records.Add("D2", key[key.Length - 2]).Add("F9", Ncpdp.Amount(claim.TotalPaid));
            }
            return new NcpdpSegment("21").Add("AN", "Z").ToString() + records;
        }

        /// <summary>
        /// A paid claim is known by pharmacy, plan (BIN and processor control number), cardholder,
        /// Rx number and fill number.
        /// </summary>
        private static string Key(NcpdpRequest request, NcpdpSegment claim)
        {
            NcpdpSegment insurance = request.Find("04") ?? new NcpdpSegment("04");
            return request.ProviderId + "/" + request.Bin + "/" + request.Pcn + "/" + insurance.Get("C2") + "/" + claim.Get("D2").TrimStart('0') + "/" + claim.Get("D3").TrimStart('0');
        }

        private static string Status(string status, string authorization)
        {
            return new NcpdpSegment("21").Add("AN", status).Add("F3", authorization).ToString();
        }

        private static string Rejected(List<string> codes)
        {
            NcpdpSegment status = new NcpdpSegment("21").Add("AN", "R").Add("FA", codes.Count.ToString());
            foreach (string code in codes)
            {
                status.Add("FB", code);
            }
            return status.ToString();
        }

        private static string ClaimEcho(NcpdpSegment claim)
        {
            return new NcpdpSegment("22").Add("EM", claim.Get("EM") == "" ? "1" : claim.Get("EM")).Add("D2", claim.Get("D2")).ToString();
        }

        private static string Pricing(PaidClaim claim)
        {
            NcpdpSegment pricing = new NcpdpSegment("23")
                .Add("F5", Ncpdp.Amount(claim.PatientPay))
                .Add("F6", Ncpdp.Amount(claim.IngredientCost))
                .Add("F7", Ncpdp.Amount(claim.DispensingFee));
            if (claim.Incentive != 0)
            {
                pricing.Add("FL", Ncpdp.Amount(claim.Incentive));
            }
            return pricing.Add("F9", Ncpdp.Amount(claim.TotalPaid)).Add("FM", "01").Add("FI", Ncpdp.Amount(claim.Copay)).ToString();
        }
    }
}
