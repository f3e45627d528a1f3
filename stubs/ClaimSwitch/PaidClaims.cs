// Stand-in for the claim switch network: the plans' record of the claims they paid, kept in a
// text file so that reversals, duplicates and each day's totals and records are known across runs.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;

namespace ClaimSwitchStandIn
{
    /// <summary>One paid claim: what was paid, the day it was paid (yyyyMMdd), whether it has been reversed and the day it was.</summary>
    public class PaidClaim
    {
        public string Key;
        public string Authorization;
        public decimal IngredientCost, DispensingFee, Incentive, Copay, TotalPaid, PatientPay;
        public bool Reversed;
        public string Day;
        public string ReversedDay = "";
    }

    /// <summary>
    /// Paid claims by key (pharmacy, BIN, Rx number, fill number), one line each in the file:
    /// key|authorization|ingredient|fee|incentive|copay|total|patient pay|reversed|day paid|day reversed
    /// (an older file's lines, without the days, count on no day).
    /// </summary>
    public class PaidClaims
    {
        private readonly string file;
        private readonly Dictionary<string, PaidClaim> claims = new Dictionary<string, PaidClaim>();
        private long lastAuthorization;
        private readonly object sync = new object();

        public PaidClaims(string file)
        {
            this.file = file;
            if (!File.Exists(file))
            {
                return;
            }
            foreach (string line in File.ReadAllLines(file))
            {
                string[] p = line.Split('|');
                if (p.Length < 9)
                {
                    continue;
                }
                PaidClaim claim = new PaidClaim
                {
                    Key = p[0], Authorization = p[1],
                    IngredientCost = Parse(p[2]), DispensingFee = Parse(p[3]), Incentive = Parse(p[4]),
                    Copay = Parse(p[5]), TotalPaid = Parse(p[6]), PatientPay = Parse(p[7]), Reversed = p[8] == "1",
                    Day = p.Length > 9 ? p[9] : "", ReversedDay = p.Length > 10 ? p[10] : ""
                };
                claims[claim.Key] = claim;
                long number;
                if (long.TryParse(claim.Authorization, out number) && number > lastAuthorization)
                {
                    lastAuthorization = number;
                }
            }
        }

        /// <summary>The claim paid under this key and not reversed; null when there is none.</summary>
        public PaidClaim Live(string key)
        {
            lock (sync)
            {
                PaidClaim claim;
                return claims.TryGetValue(key, out claim) && !claim.Reversed ? claim : null;
            }
        }

        /// <summary>The next authorization number (the number of the last one plus one).</summary>
        public string NextAuthorization()
        {
            lock (sync)
            {
                lastAuthorization = Math.Max(lastAuthorization + 1, long.Parse(DateTime.Today.ToString("yyMMdd") + "000001"));
                return lastAuthorization.ToString(CultureInfo.InvariantCulture);
            }
        }

        /// <summary>The claims paid on the day (yyyyMMdd) whose key starts with the prefix (pharmacy/BIN/).</summary>
        public List<PaidClaim> PaidOn(string prefix, string day)
        {
            lock (sync)
            {
                return new List<PaidClaim>(claims.Values).FindAll(c => day != "" && c.Day == day && c.Key.StartsWith(prefix, StringComparison.Ordinal));
            }
        }

        /// <summary>The claims reversed on the day (yyyyMMdd) whose key starts with the prefix (pharmacy/BIN/).</summary>
        public List<PaidClaim> ReversedOn(string prefix, string day)
        {
            lock (sync)
            {
                return new List<PaidClaim>(claims.Values).FindAll(c => day != "" && c.Reversed && c.ReversedDay == day && c.Key.StartsWith(prefix, StringComparison.Ordinal));
            }
        }

        public void Add(PaidClaim claim)
        {
            lock (sync)
            {
                claims[claim.Key] = claim;
                Save();
            }
        }

        public void Reverse(PaidClaim claim)
        {
            lock (sync)
            {
                claim.Reversed = true;
                claim.ReversedDay = DateTime.Today.ToString("yyyyMMdd");
                Save();
            }
        }

        private void Save()
        {
            List<string> lines = new List<string>();
            foreach (PaidClaim c in claims.Values)
            {
                lines.Add(string.Join("|", c.Key, c.Authorization, Format(c.IngredientCost), Format(c.DispensingFee), Format(c.Incentive),
                    Format(c.Copay), Format(c.TotalPaid), Format(c.PatientPay), c.Reversed ? "1" : "0", c.Day, c.ReversedDay));
            }
            File.WriteAllLines(file, lines);
        }

        private static decimal Parse(string text)
        {
            return decimal.Parse(text, CultureInfo.InvariantCulture);
        }

        private static string Format(decimal value)
        {
            return value.ToString("0.00", CultureInfo.InvariantCulture);
        }
    }
}
