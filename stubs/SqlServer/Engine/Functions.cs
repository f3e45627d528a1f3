// Stand-in for Microsoft SQL Server (not the real product): T-SQL's built-in functions, LIKE and
// its case-insensitive collation, registered on each SQLite connection (names start with t_).
using System;
using System.Collections.Concurrent;
using System.Globalization;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using Microsoft.Data.Sqlite;

namespace SqlServerStandIn.Engine
{
    static class Functions
    {
        static readonly CultureInfo Inv = CultureInfo.InvariantCulture;
        static readonly object Null = DBNull.Value;

        static bool IsNull(object o) => o == null || o is DBNull;
        static string S(object o) => IsNull(o) ? null : o is string s ? s : Conv.Text(o, null, 0);
        static long L(object o) => o is long l ? l : o is double d ? (long)Math.Truncate(d) : Convert.ToInt64(Conv.To(o, SqlType.BigInt), Inv);
        static double D(object o) => o is double d ? d : o is long l ? l : (double)Conv.To(o, SqlType.Float);
        static DateTime Date(object o) => (DateTime)Conv.To(o, SqlType.DateTime);
        static object Text(string s) => s == null ? Null : s;

        /// <summary>Strings compare as SQL Server's default collation does: case and trailing spaces ignored.</summary>
        public static int Collate(string a, string b)
        {
            int la = a.Length, lb = b.Length;
            while (la > 0 && a[la - 1] == ' ') la--;
            while (lb > 0 && b[lb - 1] == ' ') lb--;
            // Ordinal case-insensitive comparison orders by character codes after case folding.
            // Punctuation and accented letters can therefore sort differently from SQL Server's
            // linguistic default collation.
            return a.AsSpan(0, la).CompareTo(b.AsSpan(0, lb), StringComparison.OrdinalIgnoreCase);
        }

        public static void Register(SqliteConnection c, Session s)
        {
            c.CreateCollation("TSQL", Collate);
            void F(string name, Func<object[], object> f, bool det = true) =>
                c.CreateFunction(name, (object[] a) =>
                {
                    try { return f(a) ?? Null; }
                    catch (TsqlError e) { s.Pending ??= e; throw; }
                    catch (Exception e) when (!(e is SqliteException)) { s.Pending ??= new TsqlError(8114, e.Message); throw; }
                }, det);

            F("t_conv", a => Conv.Store(Conv.To(a[0], SqlType.Parse((string)a[1]), SqlType.Parse(a[3] as string), IsNull(a[2]) ? 0 : (int)L(a[2]))));
            F("t_tryconv", a =>
            {
                try { return Conv.Store(Conv.To(a[0], SqlType.Parse((string)a[1]), SqlType.Parse(a[3] as string), IsNull(a[2]) ? 0 : (int)L(a[2]))); }
                catch (TsqlError) { return Null; }
            });
            F("t_add", a =>
            {
                if (IsNull(a[0]) || IsNull(a[1])) return Null;
                if (a[0] is string x && a[1] is string y) return x + y;
                if (a[0] is long p && a[1] is long q) return p + q;
                double u = a[0] is string ? (double)Conv.To(a[0], SqlType.Float) : D(a[0]);
                double v = a[1] is string ? (double)Conv.To(a[1], SqlType.Float) : D(a[1]);
                // Mixing a string with a number always gives a double here. SQL Server converts
                // the string to the number's type, so '1' + 1 is the integer 2 there and the
                // double 2.0 here.
                return u + v;
            });
            F("t_div", a =>
            {
                if (IsNull(a[0]) || IsNull(a[1])) return Null;
                if (D(a[1]) == 0) throw new TsqlError(8134, "Divide by zero error encountered.");
                if (a[0] is long p && a[1] is long q) return p / q;
                return D(a[0]) / D(a[1]);
            });
            F("t_mod", a =>
            {
                if (IsNull(a[0]) || IsNull(a[1])) return Null;
                if (D(a[1]) == 0) throw new TsqlError(8134, "Divide by zero error encountered.");
                if (a[0] is long p && a[1] is long q) return p % q;
                // Float operands are computed here, while SQL Server rejects float and real
                // operands of the % operator with an error.
                return D(a[0]) % D(a[1]);
            });
            F("t_like", a =>
            {
                if (IsNull(a[0]) || IsNull(a[1])) return Null;
                return Like(S(a[1]), a.Length > 2 ? S(a[2]) : null).IsMatch(S(a[0])) ? 1L : 0L;
            });
            F("t_getdate", a => Conv.DateText(DateTime.Now), false);
            F("t_getutcdate", a => Conv.DateText(DateTime.UtcNow), false);
            F("t_adddays", a => IsNull(a[0]) || IsNull(a[1]) ? Null : Conv.DateText(Date(a[0]).AddDays(D(a[1]))));
            F("t_datesub", a => IsNull(a[0]) || IsNull(a[1]) ? Null : Conv.DateText(new DateTime(1900, 1, 1) + (Date(a[0]) - Date(a[1]))));
            F("t_dateadd", a => IsNull(a[1]) || IsNull(a[2]) ? Null : Conv.DateText(DateAdd((string)a[0], L(a[1]), Date(a[2]))));
            F("t_datediff", a => IsNull(a[1]) || IsNull(a[2]) ? Null : (object)DateDiff((string)a[0], Date(a[1]), Date(a[2])));
            F("t_datepart", a => IsNull(a[1]) ? Null : (object)(long)DatePart((string)a[0], Date(a[1])));
            F("t_datename", a => IsNull(a[1]) ? Null : DateName((string)a[0], Date(a[1])));
            F("t_eomonth", a =>
            {
                if (IsNull(a[0])) return Null;
                var d = Date(a[0]).AddMonths((int)L(a[1]));
                return Conv.DateText(new DateTime(d.Year, d.Month, DateTime.DaysInMonth(d.Year, d.Month)));
            });
            F("t_isdate", a => a[0] is string t && t.Trim().Length > 0 && Conv.TryParseDate(t, 0, out _) ? 1L : 0L);
            F("t_isnumeric", a => Conv.IsNumeric(a[0]) ? 1L : 0L);
            F("t_len", a => IsNull(a[0]) ? Null : (object)(long)S(a[0]).TrimEnd(' ').Length);
            // Strings count one per character, and every other non-null value counts as 8. SQL
            // Server counts two bytes per nvarchar character and each type's own size otherwise,
            // such as 4 for int.
            F("t_datalength", a => IsNull(a[0]) ? Null : (object)(long)(a[0] is byte[] b ? b.Length : a[0] is string t ? t.Length : 8));
            F("t_upper", a => Text(S(a[0])?.ToUpperInvariant()));
            F("t_lower", a => Text(S(a[0])?.ToLowerInvariant()));
            F("t_reverse", a => IsNull(a[0]) ? Null : new string(S(a[0]).Reverse().ToArray()));
            F("t_substring", a =>
            {
                if (IsNull(a[0]) || IsNull(a[1]) || IsNull(a[2])) return Null;
                string t = S(a[0]);
                long start = L(a[1]), len = L(a[2]);
                if (len < 0) throw new TsqlError(537, "Invalid length parameter passed to the LEFT or SUBSTRING function.");
                long from = Math.Max(start, 1), to = Math.Min(start + len, t.Length + 1);
                return to <= from ? "" : t.Substring((int)from - 1, (int)(to - from));
            });
            F("t_left", a =>
            {
                if (IsNull(a[0]) || IsNull(a[1])) return Null;
                long n = L(a[1]);
                if (n < 0) throw new TsqlError(536, "Invalid length parameter passed to the left function.");
                string t = S(a[0]);
                return t.Substring(0, (int)Math.Min(n, t.Length));
            });
            F("t_right", a =>
            {
                if (IsNull(a[0]) || IsNull(a[1])) return Null;
                long n = L(a[1]);
                if (n < 0) throw new TsqlError(536, "Invalid length parameter passed to the right function.");
                string t = S(a[0]);
                return t.Substring(t.Length - (int)Math.Min(n, t.Length));
            });
            F("t_charindex", a =>
            {
                if (IsNull(a[0]) || IsNull(a[1])) return Null;
                string find = S(a[0]), t = S(a[1]);
                long start = a.Length > 2 && !IsNull(a[2]) ? Math.Max(1, L(a[2])) : 1;
                if (find.Length == 0 || start > t.Length) return 0L;
                return (long)(t.IndexOf(find, (int)start - 1, StringComparison.OrdinalIgnoreCase) + 1);
            });
            F("t_patindex", a =>
            {
                if (IsNull(a[0]) || IsNull(a[1])) return Null;
                string p = S(a[0]), t = S(a[1]);
                bool lead = p.StartsWith("%"), trail = p.EndsWith("%");
                var re = Like(p.Substring(lead ? 1 : 0, p.Length - (lead ? 1 : 0) - (trail && p.Length > 1 ? 1 : 0)), null, !lead, !trail);
                var m = re.Match(t);
                return m.Success ? (long)(m.Index + 1) : 0L;
            });
            F("t_replace", a =>
            {
                if (IsNull(a[0]) || IsNull(a[1]) || IsNull(a[2])) return Null;
                string t = S(a[0]), find = S(a[1]);
                return find.Length == 0 ? t : t.Replace(find, S(a[2]), StringComparison.OrdinalIgnoreCase);
            });
            F("t_stuff", a =>
            {
                if (IsNull(a[0]) || IsNull(a[1]) || IsNull(a[2])) return Null;
                string t = S(a[0]);
                long start = L(a[1]), len = L(a[2]);
                if (start < 1 || start > t.Length || len < 0) return Null;
                len = Math.Min(len, t.Length - start + 1);
                return t.Remove((int)start - 1, (int)len).Insert((int)start - 1, S(a[3]) ?? "");
            });
            F("t_replicate", a =>
            {
                if (IsNull(a[0]) || IsNull(a[1]) || L(a[1]) < 0) return Null;
                return string.Concat(Enumerable.Repeat(S(a[0]), (int)L(a[1])));
            });
            F("t_str", a =>
            {
                if (IsNull(a[0])) return Null;
                int len = (int)L(a[1]), dec = Math.Min(16, (int)L(a[2]));
                string t = Math.Round(D(a[0]), dec, MidpointRounding.AwayFromZero).ToString("F" + dec, Inv);
                if (t.Length > len && dec > 0)
                {
                    int keep = Math.Max(0, len - (t.IndexOf('.') + 1));
                    t = Math.Round(D(a[0]), keep, MidpointRounding.AwayFromZero).ToString("F" + keep, Inv);
                }
                return t.Length > len ? new string('*', len) : t.PadLeft(len);
            });
            F("t_concat", a => string.Concat(a.Select(x => S(x) ?? "")));
            F("t_concat_ws", a => IsNull(a[0]) ? Null : string.Join(S(a[0]), a.Skip(1).Where(x => !IsNull(x)).Select(S)));
            // Codes up to 65535 are accepted here, whereas SQL Server's CHAR returns NULL for
            // codes above 255.
            F("t_char", a => IsNull(a[0]) || L(a[0]) < 0 || L(a[0]) > 65535 ? Null : ((char)L(a[0])).ToString());
            F("t_ascii", a => IsNull(a[0]) || S(a[0]).Length == 0 ? Null : (object)(long)S(a[0])[0]);
            F("t_quotename", a =>
            {
                if (IsNull(a[0])) return Null;
                string q = a.Length > 1 && !IsNull(a[1]) ? S(a[1]) : "[";
                string open = q == "]" ? "[" : q, close = q == "[" || q == "]" ? "]" : q;
                // No length limit applies and any quote character is accepted. SQL Server's
                // QUOTENAME returns NULL for input longer than 128 characters or for an
                // unsupported quote character.
                return open + S(a[0]).Replace(close, close + close) + close;
            });
            F("t_format", a =>
            {
                if (IsNull(a[0]) || IsNull(a[1])) return Null;
                var v = Conv.Load(a[0], SqlType.Parse(a[3] as string));
                // Without a culture argument this stub always uses en-US, while SQL Server uses
                // the session's language.
                var culture = IsNull(a[2]) ? CultureInfo.GetCultureInfo("en-US") : CultureInfo.GetCultureInfo(S(a[2]));
                return v is IFormattable f ? f.ToString(S(a[1]), culture) : Convert.ToString(v, culture);
            });
            F("t_round", a =>
            {
                if (IsNull(a[0]) || IsNull(a[1])) return Null;
                int n = (int)L(a[1]);
                bool trunc = a.Length > 2 && !IsNull(a[2]) && L(a[2]) != 0;
                if (a[0] is long v)
                {
                    if (n >= 0) return v;
                    long p = (long)Math.Pow(10, -n);
                    return trunc ? v / p * p : (long)Math.Round((decimal)v / p, MidpointRounding.AwayFromZero) * p;
                }
                double d = D(a[0]);
                if (Math.Abs(d) < 7e27 && n >= 0 && n <= 20)
                {
                    decimal m = (decimal)d;
                    return (double)(trunc ? Math.Truncate(m * Pow(n)) / Pow(n) : Math.Round(m, n, MidpointRounding.AwayFromZero));
                }
                double f = Math.Pow(10, n);
                return trunc ? Math.Truncate(d * f) / f : Math.Round(d * f, MidpointRounding.AwayFromZero) / f;
            });
            F("t_ceiling", a => IsNull(a[0]) ? Null : a[0] is long ? a[0] : Math.Ceiling(D(a[0])));
            F("t_floor", a => IsNull(a[0]) ? Null : a[0] is long ? a[0] : Math.Floor(D(a[0])));
            F("t_power", a =>
            {
                if (IsNull(a[0]) || IsNull(a[1])) return Null;
                double r = Math.Pow(D(a[0]), D(a[1]));
                return a[0] is long ? (object)(long)r : r;
            });
            F("t_math", a =>
            {
                if (IsNull(a[1])) return Null;
                double x = D(a[1]);
                switch ((string)a[0])
                {
                    case "sqrt": return Math.Sqrt(x);
                    case "exp": return Math.Exp(x);
                    case "log": return Math.Log(x);
                    case "log10": return Math.Log10(x);
                    case "sin": return Math.Sin(x);
                    case "cos": return Math.Cos(x);
                    case "tan": return Math.Tan(x);
                    default: return x * x;
                }
            });
            // Any seed argument is ignored, so RAND(seed) does not give the repeatable value it
            // gives in SQL Server.
            F("t_rand", a => Random.Shared.NextDouble(), false);
            F("t_newid", a => Guid.NewGuid().ToString("D").ToUpperInvariant(), false);
            F("t_identcurrent", a => IsNull(a[0]) ? Null : s.IdentCurrent(S(a[0])), false);
            F("t_objectid", a => IsNull(a[0]) ? Null : s.ObjectId(S(a[0]), a.Length > 1 ? S(a[1]) : null), false);
            F("t_objectname", a => IsNull(a[0]) ? Null : s.ObjectName(L(a[0])), false);
            F("t_xml", a =>
            {
                if (IsNull(a[0])) return Null;
                var t = SqlType.Parse(a[1] as string);
                string v = t != null && t.IsDate ? Conv.FormatDate(Date(a[0]), 126) : t != null ? Conv.Text(Conv.Load(a[0], t), t, 0) : S(a[0]);
                return v.Replace("&", "&amp;").Replace("<", "&lt;").Replace(">", "&gt;").Replace("\r", "&#x0D;");
            });
            F("t_udf", a => s.CallScalar((string)a[0], a.Skip(1).ToArray()), false);
            F("t_tvf", a => s.CallTable((string)a[0], a.Skip(1).ToArray()), false);
            F("t_setvar", a => s.SetVar((int)(long)a[0], a[1], a[2] as string), false);
            F("t_getvar", a => s.GetVar((int)(long)a[0]), false);
        }

        static decimal Pow(int n)
        {
            decimal r = 1;
            for (int i = 0; i < n; i++) r *= 10;
            return r;
        }

        #region LIKE

        static readonly ConcurrentDictionary<string, Regex> likes = new ConcurrentDictionary<string, Regex>();

        /// <summary>A LIKE pattern (%, _, [set], [^set], ESCAPE) as a case-insensitive regular expression.</summary>
        public static Regex Like(string pattern, string escape, bool anchorStart = true, bool anchorEnd = true)
        {
            string key = (anchorStart ? "^" : "") + (anchorEnd ? "$" : "") + (escape ?? "") + "\u0001" + pattern;
            return likes.GetOrAdd(key, _ =>
            {
                var sb = new StringBuilder(anchorStart ? "^" : "");
                char? esc = string.IsNullOrEmpty(escape) ? (char?)null : escape[0];
                for (int i = 0; i < pattern.Length; i++)
                {
                    char ch = pattern[i];
                    if (esc == ch && i + 1 < pattern.Length) { sb.Append(Regex.Escape(pattern[++i].ToString())); continue; }
                    if (ch == '%') sb.Append(".*");
                    else if (ch == '_') sb.Append('.');
                    else if (ch == '[')
                    {
                        int close = pattern.IndexOf(']', i + 2 <= pattern.Length ? i + 1 : i);
                        if (close < 0) { sb.Append("\\["); continue; }
                        string set = pattern.Substring(i + 1, close - i - 1);
                        bool neg = set.StartsWith("^");
                        if (neg) set = set.Substring(1);
                        var cls = new StringBuilder();
                        foreach (char x in set) cls.Append(x == '\\' || x == '[' || x == ']' || x == '^' ? "\\" + x : x.ToString());
                        sb.Append(neg ? "[^" : "[").Append(cls).Append(']');
                        i = close;
                    }
                    else sb.Append(Regex.Escape(ch.ToString()));
                }
                if (anchorEnd) sb.Append('$');
                return new Regex(sb.ToString(), RegexOptions.IgnoreCase | RegexOptions.Singleline | RegexOptions.CultureInvariant);
            });
        }

        #endregion

        #region Dates

        static string Part(string p)
        {
            switch (p)
            {
                case "yy": case "yyyy": case "year": return "year";
                case "qq": case "q": case "quarter": return "quarter";
                case "mm": case "m": case "month": return "month";
                case "dy": case "y": case "dayofyear": return "dayofyear";
                case "dd": case "d": case "day": return "day";
                case "wk": case "ww": case "week": return "week";
                case "dw": case "w": case "weekday": return "weekday";
                case "hh": case "hour": return "hour";
                case "mi": case "n": case "minute": return "minute";
                case "ss": case "s": case "second": return "second";
                case "ms": case "millisecond": return "millisecond";
                default: throw new TsqlError(155, "'" + p + "' is not a recognized datepart option.", 15);
            }
        }

        static DateTime DateAdd(string part, long n, DateTime d)
        {
            // Only the .NET year range of 1 to 9999 is enforced. Results before 1753 pass here,
            // while SQL Server's datetime raises this overflow error for them.
            try
            {
                switch (Part(part))
                {
                    case "year": return d.AddYears((int)n);
                    case "quarter": return d.AddMonths((int)n * 3);
                    case "month": return d.AddMonths((int)n);
                    case "week": return d.AddDays(7 * n);
                    case "hour": return d.AddHours(n);
                    case "minute": return d.AddMinutes(n);
                    case "second": return d.AddSeconds(n);
                    case "millisecond": return d.AddMilliseconds(n);
                    default: return d.AddDays(n);
                }
            }
            catch (ArgumentOutOfRangeException)
            {
                throw new TsqlError(517, "Adding a value to a 'datetime' column caused an overflow.");
            }
        }

        static long DateDiff(string part, DateTime a, DateTime b)
        {
            switch (Part(part))
            {
                case "year": return b.Year - a.Year;
                case "quarter": return (b.Year * 4 + (b.Month - 1) / 3) - (a.Year * 4 + (a.Month - 1) / 3);
                case "month": return (b.Year * 12 + b.Month) - (a.Year * 12 + a.Month);
                case "week": return ((b.Date.AddDays(-(int)b.DayOfWeek)) - (a.Date.AddDays(-(int)a.DayOfWeek))).Days / 7;
                case "hour": return (long)(Trunc(b, TimeSpan.TicksPerHour) - Trunc(a, TimeSpan.TicksPerHour)).TotalHours;
                case "minute": return (long)(Trunc(b, TimeSpan.TicksPerMinute) - Trunc(a, TimeSpan.TicksPerMinute)).TotalMinutes;
                case "second": return (long)(Trunc(b, TimeSpan.TicksPerSecond) - Trunc(a, TimeSpan.TicksPerSecond)).TotalSeconds;
                case "millisecond": return (long)(Trunc(b, TimeSpan.TicksPerMillisecond) - Trunc(a, TimeSpan.TicksPerMillisecond)).TotalMilliseconds;
                default: return (b.Date - a.Date).Days;
            }
        }

        static DateTime Trunc(DateTime d, long unit) => new DateTime(d.Ticks - d.Ticks % unit);

        static int DatePart(string part, DateTime d)
        {
            switch (Part(part))
            {
                case "year": return d.Year;
                case "quarter": return (d.Month - 1) / 3 + 1;
                case "month": return d.Month;
                case "dayofyear": return d.DayOfYear;
                // Week and weekday always count from Sunday, ignoring SET DATEFIRST, which SQL
                // Server applies to both.
                case "week": return (d.DayOfYear + (int)new DateTime(d.Year, 1, 1).DayOfWeek - 1) / 7 + 1;
                case "weekday": return (int)d.DayOfWeek + 1;
                case "hour": return d.Hour;
                case "minute": return d.Minute;
                case "second": return d.Second;
                case "millisecond": return d.Millisecond;
                default: return d.Day;
            }
        }

        static string DateName(string part, DateTime d)
        {
            switch (Part(part))
            {
                case "month": return d.ToString("MMMM", Inv);
                case "weekday": return d.ToString("dddd", Inv);
                default: return DatePart(part, d).ToString(Inv);
            }
        }

        #endregion
    }
}
