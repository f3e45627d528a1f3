// Stand-in for Microsoft SQL Server (not the real product): T-SQL's conversions between types
// (CAST/CONVERT with date and money styles, implicit conversions on assignment) and the forms in
// which values are kept in SQLite (dates as sortable text, money and decimal as REAL).
using System;
using System.Globalization;
using System.Text;
using System.Text.RegularExpressions;

namespace SqlServerStandIn.Engine
{
    internal static class Conv
    {
        public static readonly CultureInfo Inv = CultureInfo.InvariantCulture;
        public const string DateFmt = "yyyy-MM-dd HH:mm:ss.fff";
        static readonly DateTime Base = new DateTime(1900, 1, 1);

        #region To SQLite and back

        /// <summary>The value as SQLite keeps it: long, double, string, byte[] or DBNull.</summary>
        public static object Store(object v)
        {
            switch (v)
            {
                case null: return DBNull.Value;
                case DBNull _: return v;
                case bool b: return b ? 1L : 0L;
                case byte x: return (long)x;
                case short x: return (long)x;
                case int x: return (long)x;
                case long _: return v;
                // Decimal and money values are kept as double here, so digits beyond about 15
                // significant places are lost, unlike SQL Server, which stores them exactly.
                case decimal m: return (double)m;
                case float f: return (double)f;
                case double _: return v;
                case DateTime d: return DateText(d);
                case Guid g: return g.ToString("D").ToUpperInvariant();
                case char c: return c.ToString();
                default: return v;
            }
        }

        public static string DateText(DateTime d) => RoundDate(d).ToString(DateFmt, Inv);

        /// <summary>datetime keeps time in 1/300 s steps.</summary>
        public static DateTime RoundDate(DateTime d)
        {
            double ms = (d.Ticks % TimeSpan.TicksPerDay) / (double)TimeSpan.TicksPerMillisecond;
            long t300 = (long)Math.Round(ms * 0.3, MidpointRounding.AwayFromZero);
            return d.Date.AddMilliseconds(Math.Round(t300 / 0.3, MidpointRounding.AwayFromZero));
        }

        /// <summary>The .NET value of a column or expression of type t from its stored value.</summary>
        public static object Load(object v, SqlType t) =>
            v == null || v is DBNull ? null : t == null ? Natural(v) : t.IsString ? Text(Normal(v, null), null, 0) : To(v, t);

        static object Natural(object v)
        {
            if (v is long l) return l >= int.MinValue && l <= int.MaxValue ? (object)(int)l : l;
            return v;
        }

        #endregion

        #region Between types

        /// <summary>Converts v (a .NET or stored value, typed by 'from' when known) to type 'to'.</summary>
        public static object To(object v, SqlType to, SqlType from = null, int style = 0)
        {
            if (v == null || v is DBNull) return null;
            if (to == null) return v;
            v = Normal(v, from);
            switch (to.Kind)
            {
                case SqlKind.Char: case SqlKind.VarChar: case SqlKind.NChar: case SqlKind.NVarChar:
                case SqlKind.Text: case SqlKind.NText:
                {
                    string s = Text(v, from, style);
                    // Every value is cut to the target length in this stub. SQL Server cuts
                    // strings the same way, but returns '*' for an integer that does not fit and
                    // raises an overflow error for decimal and money values.
                    return to.Length > 0 && s.Length > to.Length ? s.Substring(0, to.Length) : s;
                }
                case SqlKind.Bit:
                    if (v is bool) return v;
                    if (v is string bs)
                    {
                        string t = bs.Trim();
                        if (t.Equals("true", StringComparison.OrdinalIgnoreCase)) return true;
                        if (t.Equals("false", StringComparison.OrdinalIgnoreCase) || t.Length == 0) return false;
                        if (double.TryParse(t, NumberStyles.Float, Inv, out double bd)) return bd != 0;
                        throw ConvFailed(bs, from, "bit");
                    }
                    if (v is DateTime) throw Clash(from, to);
                    return Convert.ToDouble(v, Inv) != 0;
                case SqlKind.TinyInt: return (byte)Integer(v, from, to, 0, 255);
                case SqlKind.SmallInt: return (short)Integer(v, from, to, short.MinValue, short.MaxValue);
                case SqlKind.Int: return (int)Integer(v, from, to, int.MinValue, int.MaxValue);
                case SqlKind.BigInt: return Integer(v, from, to, long.MinValue, long.MaxValue);
                case SqlKind.Decimal: case SqlKind.Money: case SqlKind.SmallMoney:
                {
                    decimal m;
                    switch (v)
                    {
                        case string s:
                            if (!TryDecimal(s, to.Kind != SqlKind.Decimal, out m))
                                throw to.Kind == SqlKind.Decimal ? new TsqlError(8114, "Error converting data type " + SrcName(from) + " to numeric.")
                                    : new TsqlError(235, "Cannot convert a char value to money. The char value has incorrect syntax.");
                            break;
                        case bool b: m = b ? 1 : 0; break;
                        case double d:
                            if (double.IsNaN(d) || double.IsInfinity(d) || Math.Abs(d) > 7.9e28) throw Overflow(to);
                            m = (decimal)d; break;
                        case DateTime dt: m = (decimal)(dt - Base).TotalDays; break;
                        case Guid _: case byte[] _: throw Clash(from, to);
                        default: m = Convert.ToDecimal(v, Inv); break;
                    }
                    m = Math.Round(m, to.Scale, MidpointRounding.AwayFromZero);
                    if (to.Kind == SqlKind.Decimal && to.Precision < 29 && Math.Abs(m) >= Pow10(to.Precision - to.Scale)) throw Overflow(to);
                    return to.Scale == 0 ? decimal.Truncate(m) : m + new decimal(0, 0, 0, false, to.Scale);
                }
                case SqlKind.Float: case SqlKind.Real:
                {
                    double d;
                    switch (v)
                    {
                        case string s:
                            s = s.Trim();
                            if (s.Length == 0) d = 0;
                            else if (!double.TryParse(s, NumberStyles.Float, Inv, out d))
                                throw new TsqlError(8114, "Error converting data type " + SrcName(from) + " to float.");
                            break;
                        case bool b: d = b ? 1 : 0; break;
                        case DateTime dt: d = (dt - Base).TotalDays; break;
                        case Guid _: case byte[] _: throw Clash(from, to);
                        default: d = Convert.ToDouble(v, Inv); break;
                    }
                    return to.Kind == SqlKind.Real ? (object)(float)d : d;
                }
                case SqlKind.DateTime: case SqlKind.SmallDateTime: case SqlKind.Date:
                {
                    DateTime d;
                    switch (v)
                    {
                        case DateTime x: d = x; break;
                        case string s: d = ParseDate(s, style); break;
                        case bool _: case Guid _: case byte[] _: throw Clash(from, to);
                        default:
                            double days = Convert.ToDouble(v, Inv);
                            if (days < -53690 || days > 2958463) throw new TsqlError(8115, "Arithmetic overflow error converting expression to data type datetime.");
                            d = Base.AddDays(days); break;
                    }
                    if (to.Kind == SqlKind.Date) return d.Date;
                    // Here, 30 or more whole seconds round up and milliseconds are ignored. SQL
                    // Server's smalldatetime already rounds up from 29.999 seconds.
                    if (to.Kind == SqlKind.SmallDateTime) return new DateTime(d.Year, d.Month, d.Day, d.Hour, d.Minute, 0).AddMinutes(d.Second >= 30 ? 1 : 0);
                    return RoundDate(d);
                }
                case SqlKind.UniqueIdentifier:
                    if (v is Guid) return v;
                    if (v is string gs && Guid.TryParse(gs.Trim(), out Guid g)) return g;
                    throw new TsqlError(8169, "Conversion failed when converting from a character string to uniqueidentifier.");
                default:
                    if (v is byte[]) return v;
                    // Text becomes Latin-1 bytes even when it came from an nvarchar value. SQL
                    // Server converts nvarchar to binary as UTF-16 little-endian, two bytes per
                    // character, so N'A' gives 0x4100 there and 0x41 here.
                    if (v is string bin) return Encoding.Latin1.GetBytes(bin);
                    return Encoding.Latin1.GetBytes(Text(v, from, 0));
            }
        }

        /// <summary>Brings a stored value to the .NET type its T-SQL type names (dates from text, decimals
        /// from REAL, bits from integers).</summary>
        static object Normal(object v, SqlType from)
        {
            if (from == null) return v;
            if (from.IsDate && v is string s) return ParseDate(s, 0);
            if (from.IsExact && v is double d) return Math.Round((decimal)d, from.Scale, MidpointRounding.AwayFromZero);
            if (from.IsExact && v is long l) return (decimal)l;
            if (from.Kind == SqlKind.Bit && v is long b) return b != 0;
            if (from.IsApprox && v is long f) return (double)f;
            if (from.Kind == SqlKind.UniqueIdentifier && v is string g && Guid.TryParse(g, out Guid guid)) return guid;
            return v;
        }

        static decimal Pow10(int n)
        {
            decimal r = 1;
            for (int i = 0; i < n; i++) r *= 10;
            return r;
        }

        static long Integer(object v, SqlType from, SqlType to, long min, long max)
        {
            long r;
            switch (v)
            {
                case string s:
                {
                    string t = s.Trim();
                    if (t.Length == 0) return 0;
                    if (!long.TryParse(t, NumberStyles.AllowLeadingSign, Inv, out r)) throw ConvFailed(s, from, to.Code);
                    break;
                }
                case bool b: return b ? 1 : 0;
                case double d:
                    if (double.IsNaN(d) || d < min - 1.0 || d > max + 1.0) throw Overflow(to);
                    r = (long)Math.Truncate(d); break;
                case decimal m:
                    if (m < min - 1m || m > max + 1m) throw Overflow(to);
                    r = (long)decimal.Truncate(m); break;
                case DateTime dt: r = (long)Math.Round((dt - Base).TotalDays, MidpointRounding.AwayFromZero); break;
                case Guid _: case byte[] _: throw Clash(from, to);
                default: r = Convert.ToInt64(v, Inv); break;
            }
            if (r < min || r > max) throw Overflow(to);
            return r;
        }

        static string SrcName(SqlType from) => from != null && from.IsUnicode ? "nvarchar" : "varchar";

        static TsqlError ConvFailed(string s, SqlType from, string target) =>
            new TsqlError(245, "Conversion failed when converting the " + SrcName(from) + " value '" + s + "' to data type " + target + ".");

        static TsqlError Overflow(SqlType to) =>
            new TsqlError(8115, "Arithmetic overflow error converting expression to data type " + (to.Kind == SqlKind.Decimal ? "numeric" : to.Kind.ToString().ToLowerInvariant()) + ".");

        static TsqlError Clash(SqlType from, SqlType to) =>
            new TsqlError(206, "Operand type clash: " + (from?.Kind.ToString().ToLowerInvariant() ?? "sql_variant") + " is incompatible with " + to.Kind.ToString().ToLowerInvariant());

        public static bool TryDecimal(string s, bool money, out decimal m)
        {
            string t = s.Trim();
            if (money)
            {
                if (t.StartsWith("$")) t = t.Substring(1).Trim();
                else if (t.StartsWith("-$")) t = "-" + t.Substring(2).Trim();
                if (t.Length == 0) { m = 0; return true; }
                return decimal.TryParse(t, NumberStyles.Number, Inv, out m);
            }
            return decimal.TryParse(t, NumberStyles.AllowLeadingSign | NumberStyles.AllowDecimalPoint, Inv, out m);
        }

        #endregion

        #region Text

        /// <summary>A value as T-SQL writes it into varchar (CONVERT style where it has one).</summary>
        public static string Text(object v, SqlType from, int style)
        {
            switch (v)
            {
                case string s: return s;
                case bool b: return b ? "1" : "0";
                case decimal m:
                    if (from != null && (from.Kind == SqlKind.Money || from.Kind == SqlKind.SmallMoney))
                        return style == 1 ? m.ToString("#,0.00", Inv) : style == 2 ? m.ToString("0.0000", Inv) : m.ToString("0.00", Inv);
                    if (from != null && from.Kind == SqlKind.Decimal) return m.ToString("F" + from.Scale, Inv);
                    return m.ToString(Inv);
                case double d:
                    if (from != null && from.IsApprox || from == null && d != Math.Floor(d))
                        return style == 1 ? Sci(d, "E7") : style == 2 ? Sci(d, "E15") : from == null ? d.ToString("G15", Inv) : Sci(d, "G6");
                    return d.ToString("G15", Inv);
                case float f: return Sci(f, "G6");
                case DateTime dt: return FormatDate(dt, style, from?.Kind ?? SqlKind.DateTime);
                case Guid g: return g.ToString("D").ToUpperInvariant();
                case byte[] bytes: return Encoding.Latin1.GetString(bytes);
                default: return Convert.ToString(v, Inv);
            }
        }

        static string Sci(double d, string fmt)
        {
            string s = d.ToString(fmt, Inv);
            int e = s.IndexOf('E');
            if (e < 0) return s;
            string mant = s.Substring(0, e), exp = s.Substring(e + 1);
            char sign = exp[0] == '-' ? '-' : '+';
            return mant + "e" + sign + exp.TrimStart('+', '-').PadLeft(3, '0');
        }

        static readonly string[] Mon = { "Jan", "Feb", "Mar", "Apr", "May", "Jun", "Jul", "Aug", "Sep", "Oct", "Nov", "Dec" };

        public static string FormatDate(DateTime d, int style, SqlKind kind = SqlKind.DateTime)
        {
            string ampm = d.Hour < 12 ? "AM" : "PM";
            int h12 = d.Hour % 12 == 0 ? 12 : d.Hour % 12;
            string mon = Mon[d.Month - 1];
            switch (style)
            {
                case 0: case 100:
                    if (kind == SqlKind.Date) return d.ToString("yyyy-MM-dd", Inv);
                    return mon + " " + d.Day.ToString().PadLeft(2) + " " + d.Year + " " + h12.ToString().PadLeft(2) + ":" + d.ToString("mm", Inv) + ampm;
                case 1: return d.ToString("MM/dd/yy", Inv);
                case 101: return d.ToString("MM/dd/yyyy", Inv);
                case 2: return d.ToString("yy.MM.dd", Inv);
                case 102: return d.ToString("yyyy.MM.dd", Inv);
                case 3: return d.ToString("dd/MM/yy", Inv);
                case 103: return d.ToString("dd/MM/yyyy", Inv);
                case 4: return d.ToString("dd.MM.yy", Inv);
                case 104: return d.ToString("dd.MM.yyyy", Inv);
                case 5: return d.ToString("dd-MM-yy", Inv);
                case 105: return d.ToString("dd-MM-yyyy", Inv);
                case 6: return d.ToString("dd ", Inv) + mon + d.ToString(" yy", Inv);
                case 106: return d.ToString("dd ", Inv) + mon + d.ToString(" yyyy", Inv);
                case 7: return mon + d.ToString(" dd, yy", Inv);
                case 107: return mon + d.ToString(" dd, yyyy", Inv);
                case 8: case 108: case 24: return d.ToString("HH:mm:ss", Inv);
                case 9: case 109:
                    return mon + " " + d.Day.ToString().PadLeft(2) + " " + d.Year + " " + h12.ToString().PadLeft(2) + d.ToString(":mm:ss:fff", Inv) + ampm;
                case 10: return d.ToString("MM-dd-yy", Inv);
                case 110: return d.ToString("MM-dd-yyyy", Inv);
                case 11: return d.ToString("yy/MM/dd", Inv);
                case 111: return d.ToString("yyyy/MM/dd", Inv);
                case 12: return d.ToString("yyMMdd", Inv);
                case 112: return d.ToString("yyyyMMdd", Inv);
                case 13: case 113: return d.ToString("dd ", Inv) + mon + d.ToString(" yyyy HH:mm:ss:fff", Inv);
                case 14: case 114: return d.ToString("HH:mm:ss:fff", Inv);
                case 20: case 120: return d.ToString("yyyy-MM-dd HH:mm:ss", Inv);
                case 21: case 121: case 25: return d.ToString(DateFmt, Inv);
                case 22: return d.ToString("MM/dd/yy ", Inv) + h12.ToString().PadLeft(2) + d.ToString(":mm:ss ", Inv) + ampm;
                case 23: return d.ToString("yyyy-MM-dd", Inv);
                case 126: case 127:
                    return d.ToString(d.Millisecond == 0 ? "yyyy-MM-ddTHH:mm:ss" : "yyyy-MM-ddTHH:mm:ss.fff", Inv);
                // Styles not listed above raise error 281 in this stub, including the Hijri styles
                // 130 and 131, which SQL Server accepts.
                default:
                    throw new TsqlError(281, style + " is not a valid style number when converting from datetime to a character string.");
            }
        }

        #endregion

        #region Dates from text

        static readonly Regex NumDate = new Regex(@"^(\d{1,4})([/.\-])(\d{1,2})\2(\d{1,4})(?:(?:T|\s+)(.*))?$", RegexOptions.Compiled);
        static readonly Regex IsoDate = new Regex(@"^(\d{4})(\d{2})(\d{2})(?:(?:T|\s+)(.*))?$", RegexOptions.Compiled);
        static readonly Regex TimeRe = new Regex(@"^(\d{1,2})(?::(\d{1,2})(?::(\d{1,2})(?:([.:])(\d{1,7}))?)?)?\s*([AaPp][Mm])?$", RegexOptions.Compiled);
        static readonly Regex TailTime = new Regex(@"\s*(\d{1,2}(?::\d{1,2}(?::\d{1,2}(?:[.:]\d{1,7})?)?)?\s*(?:[AaPp][Mm])?)$", RegexOptions.Compiled);
        static readonly string[] AlphaFormats =
        {
            "MMM d yyyy", "MMM d, yyyy", "MMMM d yyyy", "MMMM d, yyyy", "d MMM yyyy", "d MMMM yyyy", "d MMM, yyyy",
            "MMM d yy", "d MMM yy", "MMM yyyy", "yyyy MMM d", "MMM dd yyyy", "dd MMM yyyy", "dddd, MMMM d, yyyy"
        };

        public static bool TryParseDate(string s, int style, out DateTime result)
        {
            result = Base;
            string t = s.Trim();
            if (t.Length == 0) return true;
            if (t.Length == 23 && t[4] == '-' && t[10] == ' ' && DateTime.TryParseExact(t, DateFmt, Inv, DateTimeStyles.None, out result)) return true;
            string timePart = null;
            int y, mo, d;
            var m = NumDate.Match(t);
            if (m.Success)
            {
                string a = m.Groups[1].Value, b = m.Groups[3].Value, c = m.Groups[4].Value;
                timePart = m.Groups[5].Success ? m.Groups[5].Value : null;
                if (a.Length >= 3) { y = int.Parse(a); mo = int.Parse(b); d = int.Parse(c); if (c.Length > 2) return false; }
                else
                {
                    bool dmy = style == 3 || style == 103 || style == 4 || style == 104 || style == 5 || style == 105 || style == 13 || style == 113;
                    bool ymd = style == 11 || style == 111 || style == 2 || style == 102;
                    if (ymd) { y = int.Parse(a); mo = int.Parse(b); d = int.Parse(c); }
                    else if (dmy) { d = int.Parse(a); mo = int.Parse(b); y = int.Parse(c); }
                    else { mo = int.Parse(a); d = int.Parse(b); y = int.Parse(c); }
                    if ((ymd ? a : c).Length <= 2) y += y < 50 ? 2000 : 1900;
                    else if ((ymd ? a : c).Length == 3) return false;
                }
            }
            else if ((m = IsoDate.Match(t)).Success)
            {
                y = int.Parse(m.Groups[1].Value); mo = int.Parse(m.Groups[2].Value); d = int.Parse(m.Groups[3].Value);
                timePart = m.Groups[4].Success ? m.Groups[4].Value : null;
            }
            else if (TimeRe.IsMatch(t) && (t.Contains(':') || char.IsLetter(t[t.Length - 1])))
            {
                y = 1900; mo = 1; d = 1; timePart = t;
            }
            else
            {
                string datePart = Regex.Replace(t, @"\s+", " ");
                var tm = TailTime.Match(datePart);
                if (tm.Success && tm.Index > 0 && (tm.Value.Contains(':') || Regex.IsMatch(tm.Value, "[AaPp][Mm]")))
                {
                    timePart = tm.Groups[1].Value;
                    datePart = datePart.Substring(0, tm.Index).Trim();
                }
                if (!DateTime.TryParseExact(datePart, AlphaFormats, Inv, DateTimeStyles.AllowWhiteSpaces, out DateTime alpha)) return false;
                y = alpha.Year; mo = alpha.Month; d = alpha.Day;
            }
            // Years before 1753 fail for every date target here, including date, whose range in
            // SQL Server starts at year 1.
            if (y < 1753 || y > 9999 || mo < 1 || mo > 12 || d < 1 || d > DateTime.DaysInMonth(y, mo)) return false;
            result = new DateTime(y, mo, d);
            if (!string.IsNullOrWhiteSpace(timePart))
            {
                var tmm = TimeRe.Match(timePart.Trim().TrimEnd('Z'));
                if (!tmm.Success) return false;
                int h = int.Parse(tmm.Groups[1].Value);
                int mi = tmm.Groups[2].Success ? int.Parse(tmm.Groups[2].Value) : 0;
                int sec = tmm.Groups[3].Success ? int.Parse(tmm.Groups[3].Value) : 0;
                double ms = 0;
                if (tmm.Groups[5].Success)
                {
                    string f = tmm.Groups[5].Value;
                    ms = tmm.Groups[4].Value == "." ? double.Parse("0." + f, Inv) * 1000 : int.Parse(f);
                }
                if (!tmm.Groups[2].Success && !tmm.Groups[6].Success) return false;
                if (tmm.Groups[6].Success)
                {
                    if (h > 12 || h == 0) return h == 0 ? false : false;
                    bool pm = char.ToUpperInvariant(tmm.Groups[6].Value[0]) == 'P';
                    if (h == 12) h = 0;
                    if (pm) h += 12;
                }
                if (h > 23 || mi > 59 || sec > 59 || ms >= 1000) return false;
                result = result.AddHours(h).AddMinutes(mi).AddSeconds(sec).AddTicks((long)Math.Round(ms * TimeSpan.TicksPerMillisecond));
            }
            return true;
        }

        public static DateTime ParseDate(string s, int style)
        {
            if (TryParseDate(s, style, out DateTime d)) return d;
            throw new TsqlError(241, "Conversion failed when converting date and/or time from character string.");
        }

        #endregion

        /// <summary>ISNUMERIC: text that some numeric type (money included) accepts.</summary>
        public static bool IsNumeric(object v)
        {
            if (v == null || v is DBNull) return false;
            if (!(v is string s)) return !(v is byte[]);
            string t = s.Trim();
            if (t.Length == 0) return false;
            if (t == "." || t == "-" || t == "+" || t == "$") return true;
            // Only the dollar sign is treated as a currency symbol here. SQL Server's ISNUMERIC
            // also accepts other currency symbols, such as the pound or euro sign.
            if (t.StartsWith("$") || t.StartsWith("-$") || t.StartsWith("+$")) t = t.Replace("$", "");
            return decimal.TryParse(t, NumberStyles.Number, Inv, out _)
                || double.TryParse(t, NumberStyles.Float, Inv, out _) && !t.Contains(',');
        }
    }
}
