// Stand-in for Microsoft SQL Server (not the real product): turns T-SQL expressions and queries
// (parsed by ScriptDom) into SQLite SQL that keeps T-SQL's meaning: types follow T-SQL's
// precedence, '+' joins strings, strings compare without case and trailing spaces, dates are kept
// as sortable text and text compared with a date is read as a date.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;
using Microsoft.SqlServer.TransactSql.ScriptDom;

namespace SqlServerStandIn.Engine
{
    /// <summary>A translated expression: SQLite text, T-SQL type (null when unknown) and its value
    /// when it is a literal.</summary>
    internal sealed class Ex
    {
        public string S;
        public SqlType T;
        public bool IsLit;
        public object Lit;
        public Ex(string s, SqlType t) { S = s; T = t; }
        public bool IsNull => IsLit && Lit == null;
    }

    internal sealed class Col
    {
        public string Name;
        public SqlType Type;
        public Col(string name, SqlType type) { Name = name; Type = type; }
    }

    internal sealed class QueryResult
    {
        public string Sql;
        /// <summary>Output columns; null when a '*' could not be expanded.</summary>
        public List<Col> Cols;
    }

    sealed class Src
    {
        public string Alias;
        public List<Col> Cols;
    }

    sealed class Scope
    {
        public Scope Parent;
        public readonly List<Src> Srcs = new List<Src>();
        public Dictionary<string, List<Col>> Ctes;
        public List<Col> SelectCols;
        public Scope(Scope parent) { Parent = parent; }
    }

    internal sealed partial class Translator
    {
        readonly Session ses;
        /// <summary>Parameters to bind: SQLite name to variable name (or @@name).</summary>
        public readonly Dictionary<string, string> Params = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
        /// <summary>Variables assigned row by row (SELECT @v = ...), read through t_getvar.</summary>
        public List<Var> Assigned;
        bool assigning;

        public Translator(Session session) { ses = session; }

        public static string Q(string name) => "\"" + name.Replace("\"", "\"\"") + "\"";
        public static string Str(string s) => "'" + s.Replace("'", "''") + "'";
        static string P(Ex e) => "(" + e.S + ")";

        #region Literals and coercion

        public static Ex Literal(object v, SqlType t)
        {
            string s;
            switch (v)
            {
                case null: s = "NULL"; break;
                case string x: s = Str(x); break;
                case bool b: s = b ? "1" : "0"; break;
                case decimal m: s = m.ToString(CultureInfo.InvariantCulture); if (!s.Contains('.')) s += ".0"; break;
                case double d: s = d.ToString("R", CultureInfo.InvariantCulture); if (!s.Contains('.') && !s.Contains('E')) s += ".0"; break;
                case float f: s = ((double)f).ToString("R", CultureInfo.InvariantCulture); if (!s.Contains('.') && !s.Contains('E')) s += ".0"; break;
                case DateTime dt: s = Str(Conv.DateText(dt)); break;
                case Guid g: s = Str(g.ToString("D").ToUpperInvariant()); break;
                case byte[] bytes: s = "X'" + Convert.ToHexString(bytes) + "'"; break;
                default: s = Convert.ToString(v, CultureInfo.InvariantCulture); break;
            }
            if (v is DateTime && t != null && t.Kind == SqlKind.Date) s = Str(Conv.DateText(((DateTime)v).Date));
            return new Ex(s, t) { IsLit = true, Lit = v };
        }

        static int Category(SqlType t)
        {
            if (t.IsString) return 1;
            if (t.Kind == SqlKind.Bit) return 2;
            if (t.IsInteger) return 3;
            if (t.IsExact || t.IsApprox) return 4;
            if (t.IsDate) return 5;
            if (t.Kind == SqlKind.UniqueIdentifier) return 6;
            return 7;
        }

        /// <summary>The expression converted to type t as T-SQL converts implicitly.</summary>
        public static Ex Coerce(Ex e, SqlType t)
        {
            if (t == null || e.IsNull) return e.IsNull ? new Ex("NULL", t) { IsLit = true } : e;
            var et = e.T;
            if (et != null)
            {
                int a = Category(et), b = Category(t);
                if (a == b || b == 4 && (a == 3 || a == 2) || b == 3 && a == 2) return e;
            }
            if (e.IsLit)
            {
                try { return Literal(Conv.To(e.Lit, t, et), t); }
                catch (TsqlError) { }
            }
            return new Ex("t_conv(" + e.S + "," + Str(t.Code) + ",0," + Str(et?.Code ?? "") + ")", t);
        }

        static Ex AsText(Ex e)
        {
            if (e.T == null || e.T.IsString || e.T.IsInteger && e.T.Kind != SqlKind.Bit) return e;
            return Coerce(e, SqlType.VarChar);
        }

        static SqlType StrType(Ex e) => e.T != null && e.T.IsString ? new SqlType(e.T.IsUnicode ? SqlKind.NVarChar : SqlKind.VarChar, e.T.Length) : SqlType.VarChar;

        #endregion

        #region Scalar expressions

        public Ex Scalar(ScalarExpression e, Scope sc)
        {
            switch (e)
            {
                case IntegerLiteral i:
                {
                    long v = long.Parse(i.Value, CultureInfo.InvariantCulture);
                    return v >= int.MinValue && v <= int.MaxValue ? Literal((int)v, SqlType.Int) : Literal(v, SqlType.BigInt);
                }
                case NumericLiteral n:
                {
                    decimal v = decimal.Parse(n.Value, NumberStyles.Float, CultureInfo.InvariantCulture);
                    string digits = n.Value.TrimStart('+', '-');
                    int dot = digits.IndexOf('.');
                    int scale = dot < 0 ? 0 : digits.Length - dot - 1;
                    return Literal(v, SqlType.Dec(Math.Max(digits.Replace(".", "").TrimStart('0').Length, scale + 1), scale));
                }
                case RealLiteral r: return Literal(double.Parse(r.Value, CultureInfo.InvariantCulture), SqlType.Float);
                case MoneyLiteral m: return Literal(decimal.Parse(m.Value.TrimStart('$', '£', '€', '¥'), CultureInfo.InvariantCulture), SqlType.Money);
                case StringLiteral s:
                    return Literal(s.Value, new SqlType(s.IsNational ? SqlKind.NVarChar : SqlKind.VarChar, Math.Max(1, s.Value.Length)));
                case NullLiteral _: return Literal(null, null);
                case BinaryLiteral b:
                {
                    string hex = b.Value.StartsWith("0x", StringComparison.OrdinalIgnoreCase) ? b.Value.Substring(2) : b.Value;
                    if (hex.Length % 2 == 1) hex = "0" + hex;
                    return Literal(Convert.FromHexString(hex), SqlType.VarBinary);
                }
                case IdentifierLiteral il: return Literal(il.Value, SqlType.VarChar);
                case DefaultLiteral _: throw TsqlError.Syntax("DEFAULT");
                case ColumnReferenceExpression c: return Column(c, sc);
                case VariableReference v: return Variable(v.Name);
                case GlobalVariableExpression g: return Global(g.Name);
                case ParenthesisExpression p: { var x = Scalar(p.Expression, sc); return new Ex(P(x), x.T) { IsLit = x.IsLit, Lit = x.Lit }; }
                case UnaryExpression u:
                {
                    var x = Scalar(u.Expression, sc);
                    if (u.UnaryExpressionType == UnaryExpressionType.Positive) return x;
                    if (u.UnaryExpressionType == UnaryExpressionType.BitwiseNot) return new Ex("(~" + P(x) + ")", x.T);
                    if (x.IsLit && x.Lit != null && !(x.Lit is string))
                    {
                        object neg = x.Lit switch { int iv => -iv, long lv => -lv, decimal dv => -dv, double fv => -fv, _ => null };
                        if (neg != null) return Literal(neg, x.T);
                    }
                    if (x.T != null && x.T.IsString) x = Coerce(x, SqlType.Float);
                    return new Ex("(-" + P(x) + ")", x.T);
                }
                case BinaryExpression b: return Binary(b, sc);
                case FunctionCall f: return Function(f, sc);
                case LeftFunctionCall lf: return StrFunc("t_left", lf.Parameters, sc);
                case RightFunctionCall rf: return StrFunc("t_right", rf.Parameters, sc);
                case CastCall cc: return Cast(Scalar(cc.Parameter, sc), SqlType.From(cc.DataType, true), null);
                case ConvertCall cv: return Cast(Scalar(cv.Parameter, sc), SqlType.From(cv.DataType, true), cv.Style == null ? null : Scalar(cv.Style, sc));
                case TryCastCall tc: return TryCast(Scalar(tc.Parameter, sc), SqlType.From(tc.DataType, true), null);
                case TryConvertCall tv: return TryCast(Scalar(tv.Parameter, sc), SqlType.From(tv.DataType, true), tv.Style == null ? null : Scalar(tv.Style, sc));
                case SearchedCaseExpression sce:
                    return Case(sce.WhenClauses.Select(w => (Bool(w.WhenExpression, sc), Scalar(w.ThenExpression, sc))).ToList(),
                        sce.ElseExpression == null ? null : Scalar(sce.ElseExpression, sc));
                case SimpleCaseExpression sc2:
                {
                    var input = Scalar(sc2.InputExpression, sc);
                    return Case(sc2.WhenClauses.Select(w => (Compare(input, "=", Scalar(w.WhenExpression, sc)), Scalar(w.ThenExpression, sc))).ToList(),
                        sc2.ElseExpression == null ? null : Scalar(sc2.ElseExpression, sc));
                }
                case IIfCall iif:
                    return Case(new List<(string, Ex)> { (Bool(iif.Predicate, sc), Scalar(iif.ThenExpression, sc)) }, Scalar(iif.ElseExpression, sc));
                case CoalesceExpression co:
                {
                    var xs = co.Expressions.Select(x => Scalar(x, sc)).ToList();
                    SqlType t = null;
                    foreach (var x in xs) if (!x.IsNull) t = SqlType.Higher(t, x.T);
                    return new Ex("coalesce(" + string.Join(",", xs.Select(x => Coerce(x, t).S)) + ")", t);
                }
                case NullIfExpression ni:
                {
                    var a = Scalar(ni.FirstExpression, sc);
                    var b = Scalar(ni.SecondExpression, sc);
                    return new Ex("(CASE WHEN " + Compare(a, "=", b) + " THEN NULL ELSE " + a.S + " END)", a.T);
                }
                case ScalarSubquery sq: return Subquery(sq.QueryExpression, sc);
                case ParameterlessCall pc:
                    if (pc.ParameterlessCallType == ParameterlessCallType.CurrentTimestamp) return new Ex("t_getdate()", SqlType.DateTime);
                    // Every parameterless call except CURRENT_TIMESTAMP becomes the fixed text dbo
                    // in this stub, including CURRENT_USER, SESSION_USER, SYSTEM_USER and USER.
                    // SQL Server instead returns the actual user or login name of the caller.
                    return Literal("dbo", new SqlType(SqlKind.NVarChar, 128));
                default: throw TsqlError.NotSupported(e.GetType().Name);
            }
        }

        Ex Variable(string name)
        {
            var v = ses.FindVar(name) ?? throw TsqlError.MustDeclare(name);
            if (v.Table != null) throw TsqlError.MustDeclare(name);
            if (Assigned != null && assigning)
            {
                int k = Assigned.IndexOf(v);
                if (k >= 0) return new Ex("t_getvar(" + k + ")", v.Type);
            }
            string p = "@v" + Params.Count;
            foreach (var kv in Params) if (kv.Value.Equals(name, StringComparison.OrdinalIgnoreCase)) { p = kv.Key; break; }
            Params[p] = name;
            return new Ex(p, v.Type);
        }

        Ex Global(string name)
        {
            string n = name.ToLowerInvariant();
            SqlType t;
            switch (n)
            {
                case "@@identity": t = SqlType.Identity; break;
                case "@@version": case "@@servername": case "@@servicename": case "@@language": t = new SqlType(SqlKind.NVarChar, 128); break;
                case "@@rowcount": case "@@error": case "@@trancount": case "@@fetch_status": case "@@spid": case "@@nestlevel":
                case "@@datefirst": case "@@procid": case "@@max_precision": case "@@options": case "@@textsize": t = SqlType.Int; break;
                // Any @@ name not listed above raises the must-declare error in this stub. SQL
                // Server also knows other globals, such as @@CONNECTIONS and @@LOCK_TIMEOUT.
                default: throw TsqlError.MustDeclare(name);
            }
            string p = "@g_" + n.Substring(2);
            Params[p] = n;
            return new Ex(p, t);
        }

        Ex Column(ColumnReferenceExpression c, Scope sc)
        {
            if (c.ColumnType == ColumnType.Wildcard) return new Ex("*", null);
            var ids = c.MultiPartIdentifier?.Identifiers;
            if (ids == null || ids.Count == 0) throw TsqlError.NotSupported(c.ColumnType.ToString());
            string name = ids[ids.Count - 1].Value;
            if (ids.Count == 1)
            {
                var t = FindColumn(sc, null, name, out _);
                return new Ex(Q(name), t);
            }
            string qual = ids[ids.Count - 2].Value;
            var tt = FindColumn(sc, qual, name, out _);
            return new Ex(Q(qual) + "." + Q(name), tt);
        }

        static SqlType FindColumn(Scope sc, string qual, string name, out bool found)
        {
            for (var s = sc; s != null; s = s.Parent)
            {
                foreach (var src in s.Srcs)
                {
                    if (qual != null && !string.Equals(src.Alias, qual, StringComparison.OrdinalIgnoreCase)) continue;
                    var col = src.Cols?.FirstOrDefault(x => string.Equals(x.Name, name, StringComparison.OrdinalIgnoreCase));
                    if (col != null) { found = true; return col.Type; }
                }
            }
            found = false;
            return null;
        }

        Ex Binary(BinaryExpression b, Scope sc)
        {
            var x = Scalar(b.FirstExpression, sc);
            var y = Scalar(b.SecondExpression, sc);
            return Arith(b.BinaryExpressionType, x, y);
        }

        public static Ex Arith(BinaryExpressionType op, Ex x, Ex y)
        {
            var tx = x.T; var ty = y.T;
            if (op == BinaryExpressionType.Add)
            {
                bool sx = tx != null && tx.IsString || x.IsNull && ty != null && ty.IsString;
                bool sy = ty != null && ty.IsString || y.IsNull && tx != null && tx.IsString;
                if (sx && sy)
                {
                    int len = tx == null || ty == null || tx.Length < 0 || ty.Length < 0 ? -1 : tx.Length + ty.Length;
                    var kind = tx != null && tx.IsUnicode || ty != null && ty.IsUnicode ? SqlKind.NVarChar : SqlKind.VarChar;
                    return new Ex("(" + x.S + "||" + y.S + ")", new SqlType(kind, len > 8000 ? -1 : len));
                }
                if (tx == null && !x.IsNull || ty == null && !y.IsNull) return new Ex("t_add(" + x.S + "," + y.S + ")", tx ?? ty);
            }
            if ((op == BinaryExpressionType.Add || op == BinaryExpressionType.Subtract) && (tx != null && tx.IsDate || op == BinaryExpressionType.Add && ty != null && ty.IsDate))
            {
                var d = tx != null && tx.IsDate ? x : y;
                var n = d == x ? y : x;
                if (n.T != null && n.T.IsDate)
                {
                    if (op == BinaryExpressionType.Subtract) return new Ex("t_datesub(" + x.S + "," + y.S + ")", SqlType.DateTime);
                    n = Coerce(n, SqlType.Float);
                }
                else if (n.T != null && n.T.IsString) n = Coerce(n, SqlType.DateTime);
                string days = op == BinaryExpressionType.Subtract ? "(-" + P(n) + ")" : n.S;
                return new Ex("t_adddays(" + d.S + "," + days + ")", d.T.Kind == SqlKind.Date ? SqlType.DateTime : d.T);
            }
            var t = NumType(op, tx, ty);
            if (op != BinaryExpressionType.BitwiseAnd && op != BinaryExpressionType.BitwiseOr && op != BinaryExpressionType.BitwiseXor)
            {
                var numeric = t ?? SqlType.Float;
                if (tx == null || tx.IsString || tx.IsDate) x = Coerce(x, tx == null ? null : numeric);
                if (ty == null || ty.IsString || ty.IsDate) y = Coerce(y, ty == null ? null : numeric);
            }
            switch (op)
            {
                case BinaryExpressionType.Add: return new Ex("(" + P(x) + "+" + P(y) + ")", t);
                case BinaryExpressionType.Subtract: return new Ex("(" + P(x) + "-" + P(y) + ")", t);
                case BinaryExpressionType.Multiply: return new Ex("(" + P(x) + "*" + P(y) + ")", t);
                case BinaryExpressionType.Divide:
                    if (y.IsLit && y.Lit != null && !(y.Lit is string) && Convert.ToDouble(y.Lit, CultureInfo.InvariantCulture) != 0)
                        return new Ex("(" + P(x) + "/" + P(y) + ")", t);
                    return new Ex("t_div(" + x.S + "," + y.S + ")", t);
                case BinaryExpressionType.Modulo: return new Ex("t_mod(" + x.S + "," + y.S + ")", t);
                case BinaryExpressionType.BitwiseAnd: return new Ex("(" + P(x) + "&" + P(y) + ")", t);
                case BinaryExpressionType.BitwiseOr: return new Ex("(" + P(x) + "|" + P(y) + ")", t);
                default: return new Ex("((" + P(x) + "|" + P(y) + ")-(" + P(x) + "&" + P(y) + "))", t);
            }
        }

        /// <summary>The result type of arithmetic, by T-SQL's precedence and decimal rules.</summary>
        static SqlType NumType(BinaryExpressionType op, SqlType a, SqlType b)
        {
            if (a == null || b == null) return a ?? b;
            if (a.IsString && b.IsString) return SqlType.Float;
            if (a.IsString) a = b;
            if (b.IsString) b = a;
            if (a.IsApprox || b.IsApprox) return SqlType.Float;
            if (a.Kind == SqlKind.Decimal || b.Kind == SqlKind.Decimal)
            {
                var x = a.AsDecimal(); var y = b.AsDecimal();
                int p1 = x.Precision, s1 = x.Scale, p2 = y.Precision, s2 = y.Scale;
                switch (op)
                {
                    case BinaryExpressionType.Multiply: return SqlType.Dec(p1 + p2 + 1, s1 + s2);
                    case BinaryExpressionType.Divide: { int s = Math.Max(6, s1 + p2 + 1); return SqlType.Dec(p1 - s1 + s2 + s, s); }
                    default: { int s = Math.Max(s1, s2); return SqlType.Dec(Math.Max(p1 - s1, p2 - s2) + s + 1, s); }
                }
            }
            if (a.IsExact || b.IsExact) return SqlType.Money;
            if (a.IsDate || b.IsDate) return SqlType.DateTime;
            var h = SqlType.Higher(a, b);
            return h.Kind == SqlKind.Bit ? SqlType.Int : h;
        }

        Ex Case(List<(string when, Ex then)> whens, Ex els)
        {
            SqlType t = null;
            foreach (var w in whens) if (!w.then.IsNull) t = SqlType.Higher(t, w.then.T);
            if (els != null && !els.IsNull) t = SqlType.Higher(t, els.T);
            var sb = new StringBuilder("(CASE");
            foreach (var w in whens) sb.Append(" WHEN ").Append(w.when).Append(" THEN ").Append(Coerce(w.then, t).S);
            if (els != null) sb.Append(" ELSE ").Append(Coerce(els, t).S);
            return new Ex(sb.Append(" END)").ToString(), t);
        }

        Ex Cast(Ex x, SqlType t, Ex style)
        {
            int st = 0;
            if (style != null)
            {
                if (!style.IsLit || style.Lit == null) return new Ex("t_conv(" + x.S + "," + Str(t.Code) + "," + style.S + "," + Str(x.T?.Code ?? "") + ")", t);
                st = Convert.ToInt32(style.Lit, CultureInfo.InvariantCulture);
            }
            if (x.IsLit)
            {
                try { return Literal(Conv.To(x.Lit, t, x.T, st), t); }
                catch (TsqlError) { }
            }
            return new Ex("t_conv(" + x.S + "," + Str(t.Code) + "," + st + "," + Str(x.T?.Code ?? "") + ")", t);
        }

        Ex TryCast(Ex x, SqlType t, Ex style) =>
            new Ex("t_tryconv(" + x.S + "," + Str(t.Code) + "," + (style?.S ?? "0") + "," + Str(x.T?.Code ?? "") + ")", t);

        Ex StrFunc(string fn, IList<ScalarExpression> args, Scope sc)
        {
            var xs = args.Select(a => Scalar(a, sc)).ToList();
            xs[0] = AsText(xs[0]);
            return new Ex(fn + "(" + string.Join(",", xs.Select(x => x.S)) + ")", StrType(xs[0]));
        }

        static string DatePart(ScalarExpression e)
        {
            string p = e is ColumnReferenceExpression c ? c.MultiPartIdentifier.Identifiers.Last().Value
                : e is Literal s ? s.Value : Text(e);
            return Str(p.ToLowerInvariant());
        }

        Ex Function(FunctionCall f, Scope sc)
        {
            string name = f.FunctionName.Value.ToLowerInvariant();
            var ps = f.Parameters;
            if (f.CallTarget != null || !IsBuiltin(name) && ses.FindRoutine(name) != null)
                return Udf(f, sc);
            Ex A(int i) => Scalar(ps[i], sc);
            List<Ex> All() => ps.Select(p => Scalar(p, sc)).ToList();
            string Args(IEnumerable<Ex> xs) => string.Join(",", xs.Select(x => x.S));
            if (f.OverClause != null) return Window(f, sc);
            switch (name)
            {
                case "isnull":
                {
                    var a = A(0); var b = A(1);
                    var t = a.IsNull ? b.T : a.T;
                    return new Ex("coalesce(" + a.S + "," + Coerce(b, t).S + ")", t);
                }
                case "getdate": case "sysdatetime": case "current_timestamp": return new Ex("t_getdate()", SqlType.DateTime);
                case "getutcdate": case "sysutcdatetime": return new Ex("t_getutcdate()", SqlType.DateTime);
                case "dateadd":
                {
                    var d = A(2);
                    if (d.T == null || !d.T.IsDate) d = Coerce(d, SqlType.DateTime);
                    return new Ex("t_dateadd(" + DatePart(ps[0]) + "," + A(1).S + "," + d.S + ")", d.T.Kind == SqlKind.Date ? d.T : SqlType.DateTime);
                }
                case "datediff": case "datediff_big":
                    return new Ex("t_datediff(" + DatePart(ps[0]) + "," + A(1).S + "," + A(2).S + ")", name == "datediff" ? SqlType.Int : SqlType.BigInt);
                case "datepart": return new Ex("t_datepart(" + DatePart(ps[0]) + "," + A(1).S + ")", SqlType.Int);
                case "datename": return new Ex("t_datename(" + DatePart(ps[0]) + "," + A(1).S + ")", new SqlType(SqlKind.NVarChar, 30));
                case "year": case "month": case "day": return new Ex("t_datepart('" + name + "'," + A(0).S + ")", SqlType.Int);
                case "eomonth": return new Ex("t_eomonth(" + A(0).S + "," + (ps.Count > 1 ? A(1).S : "0") + ")", new SqlType(SqlKind.Date));
                case "datefromparts": return new Ex("t_conv(printf('%04d-%02d-%02d'," + Args(All()) + "),'date',0,'')", new SqlType(SqlKind.Date));
                case "isdate": return new Ex("t_isdate(" + A(0).S + ")", SqlType.Int);
                case "isnumeric": return new Ex("t_isnumeric(" + A(0).S + ")", SqlType.Int);
                case "len": return new Ex("t_len(" + AsText(A(0)).S + ")", SqlType.Int);
                case "datalength": return new Ex("t_datalength(" + A(0).S + ")", SqlType.Int);
                case "ltrim": case "rtrim": case "trim": case "upper": case "lower": case "reverse":
                {
                    var a = AsText(A(0));
                    string fn = name == "upper" || name == "lower" || name == "reverse" ? "t_" + name : name;
                    return new Ex(fn + "(" + a.S + ")", StrType(a));
                }
                case "substring": return StrFunc("t_substring", ps, sc);
                case "left": return StrFunc("t_left", ps, sc);
                case "right": return StrFunc("t_right", ps, sc);
                case "replace":
                {
                    var xs = All().Select(AsText).ToList();
                    return new Ex("t_replace(" + Args(xs) + ")", new SqlType(StrType(xs[0]).Kind, -1 == xs[0].T?.Length ? -1 : 8000));
                }
                case "stuff":
                {
                    var xs = All(); xs[0] = AsText(xs[0]); xs[3] = AsText(xs[3]);
                    return new Ex("t_stuff(" + Args(xs) + ")", StrType(xs[0]));
                }
                case "charindex": return new Ex("t_charindex(" + Args(All().Select((x, i) => i < 2 ? AsText(x) : x)) + ")", SqlType.Int);
                case "patindex": return new Ex("t_patindex(" + A(0).S + "," + AsText(A(1)).S + ")", SqlType.Int);
                case "replicate": return new Ex("t_replicate(" + AsText(A(0)).S + "," + A(1).S + ")", SqlType.VarChar);
                case "space": return new Ex("t_replicate(' '," + A(0).S + ")", SqlType.VarChar);
                case "str": return new Ex("t_str(" + Args(All()) + (ps.Count < 2 ? ",10" : "") + (ps.Count < 3 ? ",0" : "") + ")", SqlType.VarChar);
                case "concat": return new Ex("t_concat(" + Args(All().Select(AsText)) + ")", SqlType.VarChar);
                case "concat_ws": return new Ex("t_concat_ws(" + Args(All().Select(AsText)) + ")", SqlType.VarChar);
                case "char": case "nchar": return new Ex("t_char(" + A(0).S + ")", new SqlType(name == "char" ? SqlKind.Char : SqlKind.NChar, 1));
                case "ascii": case "unicode": return new Ex("t_ascii(" + AsText(A(0)).S + ")", SqlType.Int);
                case "quotename": return new Ex("t_quotename(" + Args(All()) + ")", new SqlType(SqlKind.NVarChar, 258));
                case "format":
                {
                    var v = A(0);
                    return new Ex("t_format(" + v.S + "," + A(1).S + "," + (ps.Count > 2 ? A(2).S : "NULL") + "," + Str(v.T?.Code ?? "") + ")", SqlType.NVarChar);
                }
                case "round":
                {
                    var v = A(0);
                    return new Ex("t_round(" + v.S + "," + A(1).S + "," + (ps.Count > 2 ? A(2).S : "0") + ")", v.T);
                }
                case "abs": { var v = A(0); return new Ex("abs(" + v.S + ")", v.T); }
                case "ceiling": case "floor":
                {
                    var v = A(0);
                    var t = v.T != null && v.T.Kind == SqlKind.Decimal ? SqlType.Dec(v.T.Precision, 0) : v.T;
                    return new Ex("t_" + name + "(" + v.S + ")", t);
                }
                case "power": { var v = A(0); return new Ex("t_power(" + v.S + "," + A(1).S + ")", v.T != null && v.T.IsString ? SqlType.Float : v.T); }
                case "sign": { var v = A(0); return new Ex("sign(" + v.S + ")", v.T); }
                // Only the first argument is passed on, so LOG(x, base) drops its base here and
                // always gives the natural logarithm. SQL Server uses the optional second argument
                // as the base.
                case "sqrt": case "exp": case "log": case "log10": case "sin": case "cos": case "tan": case "square":
                    return new Ex("t_math('" + name + "'," + A(0).S + ")", SqlType.Float);
                case "pi": return Literal(Math.PI, SqlType.Float);
                // Any seed argument is dropped, so RAND(seed) is not repeatable in this stub. In
                // SQL Server, a seeded RAND always returns the same value for the same seed.
                case "rand": return new Ex("t_rand()", SqlType.Float);
                case "newid": return new Ex("t_newid()", SqlType.Guid);
                case "scope_identity": Params["@g_scope_identity"] = "scope_identity"; return new Ex("@g_scope_identity", SqlType.Identity);
                case "ident_current": return new Ex("t_identcurrent(" + A(0).S + ")", SqlType.Identity);
                case "object_id": return new Ex("t_objectid(" + A(0).S + "," + (ps.Count > 1 ? A(1).S : "NULL") + ")", SqlType.Int);
                case "object_name": return new Ex("t_objectname(" + A(0).S + ")", new SqlType(SqlKind.NVarChar, 128));
                case "db_name": return Literal(ses.Database, new SqlType(SqlKind.NVarChar, 128));
                // DB_ID always gives 1 in this stub, and any database-name argument is ignored.
                // SQL Server returns the id of the current or named database, and user databases
                // do not have id 1.
                case "db_id": return Literal(1, SqlType.Int);
                // Any id argument to USER_NAME or SUSER_NAME is ignored here, and the result is
                // always the session's user. SQL Server returns the name that belongs to the given
                // id.
                case "user_name": case "suser_sname": case "suser_name": case "current_user": case "session_user": case "system_user":
                    return Literal(ses.User ?? "dbo", new SqlType(SqlKind.NVarChar, 128));
                case "host_name": return Literal(Environment.MachineName, new SqlType(SqlKind.NVarChar, 128));
                // APP_NAME always gives an empty string in this stub. SQL Server returns the
                // application name that the client set on its connection.
                case "app_name": return Literal("", new SqlType(SqlKind.NVarChar, 128));
                case "error_message": case "error_number": case "error_severity": case "error_state": case "error_line": case "error_procedure":
                case "xact_state":
                    Params["@g_" + name] = name;
                    return new Ex("@g_" + name, name == "error_message" ? new SqlType(SqlKind.NVarChar, 4000) : name == "error_procedure" ? new SqlType(SqlKind.NVarChar, 128) : SqlType.Int);
                case "count": case "count_big":
                {
                    var t = name == "count" ? SqlType.Int : SqlType.BigInt;
                    if (ps.Count == 1 && ps[0] is ColumnReferenceExpression cr && cr.ColumnType == ColumnType.Wildcard) return new Ex("count(*)", t);
                    return new Ex("count(" + Distinct(f) + A(0).S + ")", t);
                }
                case "sum":
                {
                    var v = A(0);
                    var t = v.T == null ? null : v.T.Kind == SqlKind.Decimal ? SqlType.Dec(38, v.T.Scale) : v.T.IsExact ? SqlType.Money
                        : v.T.Kind == SqlKind.BigInt ? SqlType.BigInt : v.T.IsInteger ? SqlType.Int : v.T.IsApprox ? SqlType.Float : v.T;
                    if (v.T != null && v.T.IsString) v = Coerce(v, t = SqlType.Float);
                    return new Ex("sum(" + Distinct(f) + v.S + ")", t);
                }
                case "avg":
                {
                    var v = A(0);
                    if (v.T != null && v.T.IsInteger) return new Ex("CAST(avg(" + Distinct(f) + v.S + ") AS INTEGER)", v.T.Kind == SqlKind.BigInt ? SqlType.BigInt : SqlType.Int);
                    var t = v.T == null ? null : v.T.Kind == SqlKind.Decimal ? SqlType.Dec(38, Math.Max((int)v.T.Scale, 6)) : v.T.IsExact ? SqlType.Money : SqlType.Float;
                    return new Ex("avg(" + Distinct(f) + v.S + ")", t);
                }
                case "min": case "max": { var v = A(0); return new Ex(name + "(" + v.S + ")", v.T); }
                // The result is always typed varchar here, and a WITHIN GROUP ordering is not
                // applied. SQL Server returns nvarchar for nvarchar input and joins the values in
                // the WITHIN GROUP order.
                case "string_agg": return new Ex("group_concat(" + AsText(A(0)).S + "," + A(1).S + ")", SqlType.VarChar);
                case "choose":
                {
                    var xs = All();
                    var sb = new StringBuilder("(CASE " + xs[0].S);
                    SqlType t = null;
                    for (int i = 1; i < xs.Count; i++) t = SqlType.Higher(t, xs[i].T);
                    for (int i = 1; i < xs.Count; i++) sb.Append(" WHEN " + i + " THEN " + Coerce(xs[i], t).S);
                    return new Ex(sb + " END)", t);
                }
                default: throw new TsqlError(195, "'" + f.FunctionName.Value + "' is not a recognized built-in function name.", 15);
            }
        }

        static string Distinct(FunctionCall f) => f.UniqueRowFilter == UniqueRowFilter.Distinct ? "DISTINCT " : "";

        static readonly HashSet<string> Builtins = new HashSet<string>(
            ("isnull getdate sysdatetime current_timestamp getutcdate sysutcdatetime dateadd datediff datediff_big datepart datename year month day " +
             "eomonth datefromparts isdate isnumeric len datalength ltrim rtrim trim upper lower reverse substring left right replace stuff charindex patindex " +
             "replicate space str concat concat_ws char nchar ascii unicode quotename format round abs ceiling floor power sign sqrt exp log log10 sin cos tan " +
             "square pi rand newid scope_identity ident_current object_id object_name db_name db_id user_name suser_sname suser_name host_name app_name " +
             "error_message error_number error_severity error_state error_line error_procedure xact_state count count_big sum avg min max string_agg choose " +
             "row_number rank dense_rank ntile lag lead first_value last_value").Split(' '), StringComparer.OrdinalIgnoreCase);

        static bool IsBuiltin(string name) => Builtins.Contains(name);

        Ex Window(FunctionCall f, Scope sc)
        {
            string name = f.FunctionName.Value.ToLowerInvariant();
            var o = f.OverClause;
            var sb = new StringBuilder();
            SqlType t;
            if (name == "row_number" || name == "rank" || name == "dense_rank" || name == "ntile")
            {
                t = SqlType.BigInt;
                sb.Append(name).Append("(").Append(string.Join(",", f.Parameters.Select(p => Scalar(p, sc).S))).Append(")");
            }
            else
            {
                var inner = new FunctionCall { FunctionName = f.FunctionName, UniqueRowFilter = f.UniqueRowFilter };
                foreach (var p in f.Parameters) inner.Parameters.Add(p);
                var x = Function(inner, sc);
                t = x.T;
                sb.Append(x.S);
            }
            sb.Append(" OVER (");
            if (o.Partitions.Count > 0) sb.Append("PARTITION BY ").Append(string.Join(",", o.Partitions.Select(p => Scalar(p, sc).S)));
            // Only PARTITION BY and ORDER BY are carried into the window, and any ROWS or RANGE
            // frame in the OVER clause is dropped. SQL Server applies that frame when it computes
            // aggregates such as SUM or FIRST_VALUE.
            if (o.OrderByClause != null) sb.Append(o.Partitions.Count > 0 ? " " : "").Append(OrderBy(o.OrderByClause, sc, null));
            return new Ex(sb.Append(")").ToString(), t);
        }

        Ex Udf(FunctionCall f, Scope sc)
        {
            var r = ses.FindRoutine(f.FunctionName.Value);
            if (r == null || r.Type != "FN")
                throw new TsqlError(r == null ? 4121 : 4121, "Cannot find either column \"dbo\" or the user-defined function or aggregate \"dbo." + f.FunctionName.Value + "\", or the name is ambiguous.");
            var def = ses.RoutineBody(r) as FunctionStatementBody;
            var args = f.Parameters.Select(p => Scalar(p, sc)).ToList();
            var pars = def.Parameters;
            if (args.Count != pars.Count)
                throw new TsqlError(args.Count > pars.Count ? 8144 : 313, args.Count > pars.Count
                    ? "Procedure or function " + r.Name + " has too many arguments specified."
                    : "An insufficient number of arguments were supplied for the procedure or function dbo." + r.Name + ".");
            var sb = new StringBuilder("t_udf(" + Str(r.Name));
            for (int i = 0; i < args.Count; i++) sb.Append(",").Append(Coerce(args[i], SqlType.From(pars[i].DataType)).S);
            return new Ex(sb + ")", SqlType.From(((ScalarFunctionReturnType)def.ReturnType).DataType));
        }

        Ex Subquery(QueryExpression q, Scope sc)
        {
            if (q is QuerySpecification spec && spec.ForClause is XmlForClause xml) return XmlPath(spec, xml, sc);
            var r = Query(q, sc, null, null);
            return new Ex("(" + r.Sql + ")", r.Cols?.FirstOrDefault()?.Type);
        }

        /// <summary>FOR XML PATH: the rows joined into one string, each column as an element (or bare
        /// text when it has no name).</summary>
        Ex XmlPath(QuerySpecification spec, XmlForClause xml, Scope sc)
        {
            string row = "row";
            // Only FOR XML PATH (with or without TYPE) is accepted here, and any other option
            // throws not-supported. SQL Server also supports FOR XML RAW, AUTO and EXPLICIT, along
            // with options like ROOT and ELEMENTS.
            foreach (var o in xml.Options)
            {
                if (o.OptionKind == XmlForClauseOptions.Path) row = o.Value == null ? "row" : o.Value.Value;
                else if (o.OptionKind != XmlForClauseOptions.Type) throw TsqlError.NotSupported("FOR XML " + o.OptionKind);
            }
            var names = Enumerable.Range(0, spec.SelectElements.Count).Select(i => "x" + i).ToArray();
            var r = Spec(spec, sc, names, null, true);
            var parts = new List<string>();
            for (int i = 0; i < spec.SelectElements.Count; i++)
            {
                string n = ElementName(spec.SelectElements[i]);
                string v = "t_xml(" + Q(names[i]) + "," + Str(r.Cols[i].Type?.Code ?? "") + ")";
                if (n == "" || n == "*" || n.Equals("text()", StringComparison.OrdinalIgnoreCase) || n.Equals("data()", StringComparison.OrdinalIgnoreCase))
                    parts.Add("coalesce(" + v + ",'')");
                else parts.Add("coalesce('<" + n + ">'||" + v + "||'</" + n + ">','')");
            }
            string rowExpr = string.Join("||", parts);
            if (row != "") rowExpr = "'<" + row + ">'||" + rowExpr + "||'</" + row + ">'";
            // The result is always typed nvarchar(max), even when TYPE was given. In SQL Server,
            // FOR XML ... TYPE returns the xml type instead.
            return new Ex("(SELECT group_concat(" + rowExpr + ",'') FROM (" + r.Sql + "))", new SqlType(SqlKind.NVarChar, -1));
        }

        #endregion

        #region Predicates

        public string Bool(BooleanExpression b, Scope sc)
        {
            switch (b)
            {
                case BooleanComparisonExpression c:
                {
                    string op;
                    switch (c.ComparisonType)
                    {
                        case BooleanComparisonType.Equals: op = "="; break;
                        case BooleanComparisonType.GreaterThan: op = ">"; break;
                        case BooleanComparisonType.LessThan: op = "<"; break;
                        case BooleanComparisonType.GreaterThanOrEqualTo: case BooleanComparisonType.NotLessThan: op = ">="; break;
                        case BooleanComparisonType.LessThanOrEqualTo: case BooleanComparisonType.NotGreaterThan: op = "<="; break;
                        case BooleanComparisonType.NotEqualToBrackets: case BooleanComparisonType.NotEqualToExclamation: op = "<>"; break;
                        default: throw TsqlError.NotSupported(c.ComparisonType.ToString());
                    }
                    return Compare(Scalar(c.FirstExpression, sc), op, Scalar(c.SecondExpression, sc));
                }
                case BooleanBinaryExpression bb:
                    return "(" + Bool(bb.FirstExpression, sc) + (bb.BinaryExpressionType == BooleanBinaryExpressionType.And ? " AND " : " OR ") + Bool(bb.SecondExpression, sc) + ")";
                case BooleanNotExpression n: return "(NOT " + Bool(n.Expression, sc) + ")";
                case BooleanParenthesisExpression p: return "(" + Bool(p.Expression, sc) + ")";
                case BooleanIsNullExpression isn: return "(" + Scalar(isn.Expression, sc).S + (isn.IsNot ? " IS NOT NULL)" : " IS NULL)");
                case LikePredicate l:
                {
                    var a = AsText(Scalar(l.FirstExpression, sc));
                    var p = AsText(Scalar(l.SecondExpression, sc));
                    string like = "t_like(" + a.S + "," + p.S + (l.EscapeExpression != null ? "," + Scalar(l.EscapeExpression, sc).S : "") + ")";
                    return l.NotDefined ? "(NOT " + like + ")" : like;
                }
                case InPredicate ip:
                {
                    var a = Scalar(ip.Expression, sc);
                    string not = ip.NotDefined ? " NOT IN " : " IN ";
                    if (ip.Subquery != null)
                    {
                        var r = Query(ip.Subquery.QueryExpression, sc, new[] { "__v" }, null);
                        var st = r.Cols?.FirstOrDefault()?.Type;
                        if (st != null && a.T != null && a.T.IsString && !st.IsString) a = Coerce(a, st);
                        else if (st != null && a.T != null && st.IsString && !a.T.IsString)
                            r.Sql = "SELECT " + Coerce(new Ex("\"__v\"", st), a.T).S + " FROM (" + r.Sql + ")";
                        string coll = a.T != null && a.T.IsString && (st == null || st.IsString) ? " COLLATE TSQL" : "";
                        return "(" + P(a) + coll + not + "(" + r.Sql + "))";
                    }
                    var vs = ip.Values.Select(v => Scalar(v, sc)).ToList();
                    if (a.T != null && a.T.IsString)
                    {
                        var num = vs.FirstOrDefault(v => v.T != null && !v.T.IsString);
                        if (num != null) a = Coerce(a, num.T);
                    }
                    var items = vs.Select(v => a.T != null && v.T != null && v.T.IsString && !a.T.IsString ? Coerce(v, a.T) : v);
                    string collate = a.T != null && a.T.IsString ? " COLLATE TSQL" : "";
                    return "(" + P(a) + collate + not + "(" + string.Join(",", items.Select(v => v.S)) + "))";
                }
                case ExistsPredicate ex: return "EXISTS (" + Query(ex.Subquery.QueryExpression, sc, null, null).Sql + ")";
                case BooleanTernaryExpression t:
                {
                    var a = Scalar(t.FirstExpression, sc);
                    var lo = Scalar(t.SecondExpression, sc);
                    var hi = Scalar(t.ThirdExpression, sc);
                    string s = "(" + Compare(a, ">=", lo) + " AND " + Compare(a, "<=", hi) + ")";
                    return t.TernaryExpressionType == BooleanTernaryExpressionType.NotBetween ? "(NOT " + s + ")" : s;
                }
                case SubqueryComparisonPredicate scp:
                {
                    var a = Scalar(scp.Expression, sc);
                    var r = Query(scp.Subquery.QueryExpression, sc, new[] { "v" }, null);
                    string op = scp.ComparisonType switch
                    {
                        BooleanComparisonType.Equals => "=", BooleanComparisonType.GreaterThan => ">", BooleanComparisonType.LessThan => "<",
                        BooleanComparisonType.GreaterThanOrEqualTo => ">=", BooleanComparisonType.LessThanOrEqualTo => "<=", _ => "<>"
                    };
                    var v = new Ex("__s.\"v\"", r.Cols?.FirstOrDefault()?.Type);
                    if (scp.SubqueryComparisonPredicateType == SubqueryComparisonPredicateType.All)
                        return "(NOT EXISTS (SELECT 1 FROM (" + r.Sql + ") __s WHERE NOT (" + Compare(a, op, v) + ")))";
                    return "EXISTS (SELECT 1 FROM (" + r.Sql + ") __s WHERE " + Compare(a, op, v) + ")";
                }
                default: throw TsqlError.NotSupported(b.GetType().Name);
            }
        }

        /// <summary>A comparison as T-SQL makes it: the lower-precedence side converted to the other's
        /// type; strings without case and trailing spaces.</summary>
        public static string Compare(Ex a, string op, Ex b)
        {
            var ta = a.T; var tb = b.T;
            if (ta != null && tb != null)
            {
                if (ta.IsString && !tb.IsString) a = Coerce(a, tb);
                else if (tb.IsString && !ta.IsString) b = Coerce(b, ta);
                else if (ta.IsDate && !tb.IsDate && !tb.IsString) b = Coerce(b, ta);
                else if (tb.IsDate && !ta.IsDate && !ta.IsString) a = Coerce(a, tb);
            }
            bool text = (ta == null || ta.IsString || ta.Kind == SqlKind.UniqueIdentifier) && (tb == null || tb.IsString || tb.Kind == SqlKind.UniqueIdentifier)
                && (ta != null || tb != null);
            return "(" + P(a) + " " + op + " " + P(b) + (text ? " COLLATE TSQL)" : ")");
        }

        #endregion
    }
}
