using System;
using System.Globalization;
using System.Reflection;
using System.Text;

namespace GARLADOR.ClaimProcess
{
    /// <summary>
    /// One segment of an NCPDP telecommunication message. A segment starts with the segment
    /// separator and its identification field ("AM" and two digits); each field after it is the
    /// field separator, the two-character field ID and the value. The public string properties of
    /// a segment class are its fields, read and set by the screens; FieldMap ties each one to its
    /// field ID. In the objects amounts are plain decimals ("12.34"); on the wire they are signed
    /// overpunch numbers with two implied decimals ("123D"). A field that repeats keeps its
    /// values joined with ValueSeparator.
    /// </summary>
    public abstract class Segment
    {
        #region Separators

        public const char FieldSeparator = '\x1C';
        public const char GroupSeparator = '\x1D';
        public const char SegmentSeparator = '\x1E';
        public const string ValueSeparator = "#_V_S_#";

        #endregion

        #region Fields

        /// <summary>
        /// Names of the fields that came more than once where the standard allows one value.
        /// </summary>
        public string _InValidResponseFor { get; set; } = "";

        /// <summary>The two digits after "AM" that identify the segment.</summary>
        internal abstract string SegmentID { get; }

        /// <summary>
        /// "ID:PROPERTY" pairs in the order the fields are written. A "$" after the ID marks an
        /// amount, a "*" a field that may repeat.
        /// </summary>
        internal abstract string[] FieldMap { get; }

        #endregion

        #region Build and read

        /// <summary>The segment as it goes on the wire; empty when no field has a value.</summary>
        internal virtual string Build()
        {
            StringBuilder sb = new StringBuilder();
            foreach (string spec in FieldMap)
            {
                string id;
                bool isAmount;
                bool isRepeating;
                PropertyInfo prop = Field(spec, out id, out isAmount, out isRepeating);
                string value = Convert.ToString(prop.GetValue(this, null)).Trim();
                if (value == "")
                {
                    continue;
                }
                foreach (string part in value.Split(new string[] { ValueSeparator }, StringSplitOptions.None))
                {
                    sb.Append(FieldSeparator).Append(id).Append(isAmount ? EncodeAmount(part) : part.Trim());
                }
            }
            if (sb.Length == 0)
            {
                return "";
            }
            return SegmentSeparator.ToString() + FieldSeparator + "AM" + SegmentID + sb.ToString();
        }

        /// <summary>Sets the fields of one received segment (the text after "AM" and its ID).</summary>
        internal virtual void Read(string[] fields)
        {
            foreach (string field in fields)
            {
                if (field.Length < 2)
                {
                    continue;
                }
                string spec = FindSpec(field.Substring(0, 2));
                if (spec == null)
                {
                    continue;
                }
                string id;
                bool isAmount;
                bool isRepeating;
                PropertyInfo prop = Field(spec, out id, out isAmount, out isRepeating);
                string value = field.Substring(2).Trim();
                if (isAmount)
                {
                    value = DecodeAmount(value);
                }
                string old = Convert.ToString(prop.GetValue(this, null));
                if (old != "")
                {
                    if (!isRepeating)
                    {
                        _InValidResponseFor = (_InValidResponseFor + " " + prop.Name).Trim();
                    }
                    value = old + ValueSeparator + value;
                }
                prop.SetValue(this, value, null);
            }
        }

        /// <summary>"FIELD : value" lines of the fields that have a value.</summary>
        internal string Describe()
        {
            StringBuilder sb = new StringBuilder();
            foreach (string spec in FieldMap)
            {
                string id;
                bool isAmount;
                bool isRepeating;
                PropertyInfo prop = Field(spec, out id, out isAmount, out isRepeating);
                string value = Convert.ToString(prop.GetValue(this, null)).Trim();
                if (value != "")
                {
                    sb.Append("    ").Append(id).Append(" ").Append(prop.Name).Append(" : ").Append(value).Append("\r\n");
                }
            }
            return sb.ToString();
        }

        private string FindSpec(string id)
        {
            foreach (string spec in FieldMap)
            {
                if (string.Compare(spec.Substring(0, 2), id, StringComparison.OrdinalIgnoreCase) == 0)
                {
                    return spec;
                }
            }
            return null;
        }

        private PropertyInfo Field(string spec, out string id, out bool isAmount, out bool isRepeating)
        {
            string[] parts = spec.Split(':');
            id = parts[0].Substring(0, 2);
            isAmount = parts[0].Contains("$");
            isRepeating = parts[0].Contains("*");
            return GetType().GetProperty(parts[1]);
        }

        #endregion

        #region Amounts

        private const string PositiveOverpunch = "{ABCDEFGHI";
        private const string NegativeOverpunch = "}JKLMNOPQR";

        /// <summary>
        /// A decimal amount as a signed overpunch number with two implied decimals: 12.34 gives
        /// "123D", -5.00 gives "50}". Text that is not a number goes as it is.
        /// </summary>
        public static string EncodeAmount(string amount)
        {
            decimal value;
            if (!decimal.TryParse((amount ?? "").Replace("$", "").Trim(), NumberStyles.Any, CultureInfo.InvariantCulture, out value))
            {
                return (amount ?? "").Trim();
            }
            long cents = (long)Math.Round(Math.Abs(value) * 100m, MidpointRounding.AwayFromZero);
            string digits = cents.ToString(CultureInfo.InvariantCulture);
            int last = digits[digits.Length - 1] - '0';
            return digits.Substring(0, digits.Length - 1) + (value < 0 ? NegativeOverpunch[last] : PositiveOverpunch[last]);
        }

        /// <summary>
        /// A received amount as a plain decimal with two places: "123D" gives "12.34", "50}"
        /// gives "-5.00", "1250" (implied decimals) gives "12.50", "12.5" gives "12.50".
        /// </summary>
        public static string DecodeAmount(string text)
        {
            text = (text ?? "").Trim();
            if (text == "")
            {
                return "";
            }
            decimal value;
            if (text.Contains("."))
            {
                return decimal.TryParse(text, NumberStyles.Any, CultureInfo.InvariantCulture, out value) ? value.ToString("0.00", CultureInfo.InvariantCulture) : text;
            }
            bool negative = text.StartsWith("-");
            string digits = text.TrimStart('-', '+');
            if (digits == "")
            {
                return text;
            }
            char last = char.ToUpperInvariant(digits[digits.Length - 1]);
            if (PositiveOverpunch.IndexOf(last) >= 0)
            {
                digits = digits.Substring(0, digits.Length - 1) + PositiveOverpunch.IndexOf(last);
            }
            else if (NegativeOverpunch.IndexOf(last) >= 0)
            {
                digits = digits.Substring(0, digits.Length - 1) + NegativeOverpunch.IndexOf(last);
                negative = true;
            }
            long cents;
            if (!long.TryParse(digits, NumberStyles.None, CultureInfo.InvariantCulture, out cents))
            {
                return text;
            }
            value = cents / 100m;
            return (negative ? -value : value).ToString("0.00", CultureInfo.InvariantCulture);
        }

        #endregion
    }
}
