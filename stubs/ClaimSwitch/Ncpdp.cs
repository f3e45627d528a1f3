// Stand-in for the claim switch network: reading and writing the NCPDP telecommunication
// messages it exchanges with pharmacies (fixed header, then segments of ID-tagged fields).
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Text;

namespace ClaimSwitchStandIn
{
    /// <summary>One segment: its two-digit ID and its fields in order (a field may repeat).</summary>
    public class NcpdpSegment
    {
        public string Id;
        public List<KeyValuePair<string, string>> Fields = new List<KeyValuePair<string, string>>();

        public NcpdpSegment(string id)
        {
            Id = id;
        }

        public string Get(string fieldId)
        {
            foreach (KeyValuePair<string, string> field in Fields)
            {
                if (field.Key == fieldId)
                {
                    return field.Value;
                }
            }
            return "";
        }

        public List<string> All(string fieldId)
        {
            List<string> values = new List<string>();
            foreach (KeyValuePair<string, string> field in Fields)
            {
                if (field.Key == fieldId)
                {
                    values.Add(field.Value);
                }
            }
            return values;
        }

        public NcpdpSegment Add(string fieldId, string value)
        {
            if (!string.IsNullOrEmpty(value))
            {
                Fields.Add(new KeyValuePair<string, string>(fieldId, value));
            }
            return this;
        }

        public override string ToString()
        {
            StringBuilder sb = new StringBuilder();
            sb.Append(Ncpdp.SS).Append(Ncpdp.FS).Append("AM").Append(Id);
            foreach (KeyValuePair<string, string> field in Fields)
            {
                sb.Append(Ncpdp.FS).Append(field.Key).Append(field.Value);
            }
            return sb.ToString();
        }
    }

    /// <summary>A request: the header fields, the transmission-level segments and the transactions.</summary>
    public class NcpdpRequest
    {
        public string Bin, Version, TransactionCode, Pcn, ProviderQualifier, ProviderId, DateOfService;
        public List<NcpdpSegment> Transmission = new List<NcpdpSegment>();
        public List<List<NcpdpSegment>> Transactions = new List<List<NcpdpSegment>>();

        public NcpdpSegment Find(string id)
        {
            return Transmission.Find(s => s.Id == id);
        }
    }

    public static class Ncpdp
    {
        public const char FS = '\x1C';
        public const char GS = '\x1D';
        public const char SS = '\x1E';

        /// <summary>
        /// Reads a request: 56 header characters (BIN 6, version 2, transaction code 2,
        /// processor control number 10, count 1, provider ID qualifier 2, provider ID 15, date of
        /// service 8, software vendor 10), then segments; each group separator, or a second claim
        /// segment, starts the next transaction.
        /// </summary>
        public static NcpdpRequest Read(string text)
        {
            NcpdpRequest request = new NcpdpRequest();
            text = (text ?? "").Replace("\r", "").Replace("\n", "");
            int first = text.IndexOfAny(new char[] { SS, GS });
            string header = (first < 0 ? text : text.Substring(0, first)).PadRight(56);
            // The header's transaction count at offset 20 and its software vendor field at offset
            // 46 are never read, so the number of transactions comes only from group separators
            // and repeated claim segments rather than from that count.
            request.Bin = header.Substring(0, 6).Trim();
            request.Version = header.Substring(6, 2).Trim();
            request.TransactionCode = header.Substring(8, 2).Trim();
            request.Pcn = header.Substring(10, 10).Trim();
            request.ProviderQualifier = header.Substring(21, 2).Trim();
            request.ProviderId = header.Substring(23, 15).Trim();
            request.DateOfService = header.Substring(38, 8).Trim();
            if (first < 0)
            {
                return request;
            }
            List<NcpdpSegment> current = null;
            bool newGroup = false;
            int pos = first;
            while (pos < text.Length)
            {
                if (text[pos] == GS)
                {
                    newGroup = true;
                    pos++;
                    continue;
                }
                int next = text.IndexOfAny(new char[] { SS, GS }, pos + 1);
                string segmentText = next < 0 ? text.Substring(pos + 1) : text.Substring(pos + 1, next - pos - 1);
                pos = next < 0 ? text.Length : next;
                string[] fields = segmentText.Split(new char[] { FS }, StringSplitOptions.RemoveEmptyEntries);
                if (fields.Length == 0 || fields[0].Length < 4 || !fields[0].StartsWith("AM"))
                {
                    continue;
                }
                NcpdpSegment segment = new NcpdpSegment(fields[0].Substring(2, 2));
                for (int i = 1; i < fields.Length; i++)
                {
                    if (fields[i].Length >= 2)
                    {
                        segment.Fields.Add(new KeyValuePair<string, string>(fields[i].Substring(0, 2), fields[i].Substring(2).Trim()));
                    }
                }
                bool transmissionLevel = segment.Id == "01" || segment.Id == "04";
                if (current == null && !newGroup && transmissionLevel)
                {
                    request.Transmission.Add(segment);
                    continue;
                }
                if (current == null || newGroup || (segment.Id == "07" && current.Exists(s => s.Id == "07")))
                {
                    current = new List<NcpdpSegment>();
                    request.Transactions.Add(current);
                    newGroup = false;
                }
                current.Add(segment);
            }
            return request;
        }

        /// <summary>The 31 header characters of a response.</summary>
        public static string ResponseHeader(NcpdpRequest request, int count, string status)
        {
            return Fixed(request.Version == "" ? "D0" : request.Version, 2) + Fixed(request.TransactionCode, 2) + Fixed(count.ToString(), 1) + Fixed(status, 1)
                + Fixed(request.ProviderQualifier, 2) + Fixed(request.ProviderId, 15) + Fixed(request.DateOfService, 8);
        }

        private static string Fixed(string value, int width)
        {
            value = value ?? "";
            return value.Length > width ? value.Substring(0, width) : value.PadRight(width);
        }

        private const string Positive = "{ABCDEFGHI";
        private const string Negative = "}JKLMNOPQR";

        /// <summary>An overpunch amount with two implied decimals ("123D" is 12.34); 0 when unreadable.</summary>
        public static decimal Amount(string text)
        {
            text = (text ?? "").Trim();
            if (text == "")
            {
                return 0m;
            }
            decimal plain;
            // Amounts written with a decimal point, which NCPDP numeric fields do not use, are
            // read here as plain decimal numbers instead of as overpunch values.
            if (text.Contains(".") && decimal.TryParse(text, NumberStyles.Any, CultureInfo.InvariantCulture, out plain))
            {
                return plain;
            }
            bool negative = false;
            char last = text[text.Length - 1];
            string digits = text.Substring(0, text.Length - 1);
            if (Positive.IndexOf(last) >= 0)
            {
                digits += Positive.IndexOf(last);
            }
            else if (Negative.IndexOf(last) >= 0)
            {
                digits += Negative.IndexOf(last);
                negative = true;
            }
            else
            {
                digits = text;
            }
            long cents;
            if (!long.TryParse(digits, NumberStyles.None, CultureInfo.InvariantCulture, out cents))
            {
                return 0m;
            }
            return (negative ? -cents : cents) / 100m;
        }

        /// <summary>An amount as an overpunch number with two implied decimals.</summary>
        public static string Amount(decimal value)
        {
            long cents = (long)Math.Round(Math.Abs(value) * 100m, MidpointRounding.AwayFromZero);
            string digits = cents.ToString(CultureInfo.InvariantCulture);
            int last = digits[digits.Length - 1] - '0';
            return digits.Substring(0, digits.Length - 1) + (value < 0 ? Negative[last] : Positive[last]);
        }
    }
}
