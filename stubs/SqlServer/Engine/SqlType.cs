// Stand-in for Microsoft SQL Server (not the real product): the T-SQL data types the engine
// knows, with T-SQL's precedence rules and the SQLite column types that hold them.
using System;
using System.Collections.Concurrent;
using Microsoft.SqlServer.TransactSql.ScriptDom;

namespace SqlServerStandIn.Engine
{
    internal sealed class SqlType
    {
        public readonly SqlKind Kind;
        public readonly int Length;
        public readonly byte Precision;
        public readonly byte Scale;

        public SqlType(SqlKind kind, int length = 0, int precision = 0, int scale = 0)
        {
            Kind = kind;
            Length = length;
            Precision = (byte)precision;
            Scale = (byte)scale;
        }

        public static readonly SqlType Int = new SqlType(SqlKind.Int), BigInt = new SqlType(SqlKind.BigInt),
            Bit = new SqlType(SqlKind.Bit), Float = new SqlType(SqlKind.Float), Money = new SqlType(SqlKind.Money, 0, 19, 4),
            DateTime = new SqlType(SqlKind.DateTime), VarChar = new SqlType(SqlKind.VarChar, 8000),
            NVarChar = new SqlType(SqlKind.NVarChar, 4000), Identity = new SqlType(SqlKind.Decimal, 0, 38, 0),
            Guid = new SqlType(SqlKind.UniqueIdentifier), VarBinary = new SqlType(SqlKind.VarBinary, 8000);

        public bool IsString => Kind == SqlKind.Char || Kind == SqlKind.VarChar || Kind == SqlKind.NChar
            || Kind == SqlKind.NVarChar || Kind == SqlKind.Text || Kind == SqlKind.NText;
        public bool IsUnicode => Kind == SqlKind.NChar || Kind == SqlKind.NVarChar || Kind == SqlKind.NText;
        public bool IsInteger => Kind == SqlKind.Bit || Kind == SqlKind.TinyInt || Kind == SqlKind.SmallInt
            || Kind == SqlKind.Int || Kind == SqlKind.BigInt;
        public bool IsExact => Kind == SqlKind.Decimal || Kind == SqlKind.Money || Kind == SqlKind.SmallMoney;
        public bool IsApprox => Kind == SqlKind.Float || Kind == SqlKind.Real;
        public bool IsNumeric => IsInteger || IsExact || IsApprox;
        public bool IsDate => Kind == SqlKind.DateTime || Kind == SqlKind.SmallDateTime || Kind == SqlKind.Date;
        public bool IsBinary => Kind == SqlKind.Binary || Kind == SqlKind.VarBinary || Kind == SqlKind.Image;

        /// <summary>T-SQL data type precedence: the higher wins in expressions of mixed types.</summary>
        public int Precedence
        {
            get
            {
                switch (Kind)
                {
                    case SqlKind.DateTime: return 30;
                    case SqlKind.SmallDateTime: return 29;
                    case SqlKind.Date: return 28;
                    case SqlKind.Float: return 27;
                    case SqlKind.Real: return 26;
                    case SqlKind.Decimal: return 25;
                    case SqlKind.Money: return 24;
                    case SqlKind.SmallMoney: return 23;
                    case SqlKind.BigInt: return 22;
                    case SqlKind.Int: return 21;
                    case SqlKind.SmallInt: return 20;
                    case SqlKind.TinyInt: return 19;
                    case SqlKind.Bit: return 18;
                    case SqlKind.NText: return 17;
                    case SqlKind.Text: return 16;
                    case SqlKind.Image: return 15;
                    case SqlKind.UniqueIdentifier: return 14;
                    case SqlKind.NVarChar: return 13;
                    case SqlKind.NChar: return 12;
                    case SqlKind.VarChar: return 11;
                    case SqlKind.Char: return 10;
                    case SqlKind.VarBinary: return 9;
                    default: return 8;
                }
            }
        }

        public static SqlType Higher(SqlType a, SqlType b)
        {
            if (a == null) return b;
            if (b == null) return a;
            if (a.IsString && b.IsString)
            {
                var kind = a.IsUnicode || b.IsUnicode ? SqlKind.NVarChar : SqlKind.VarChar;
                int len = a.Length < 0 || b.Length < 0 ? -1 : Math.Max(a.Length, b.Length);
                return new SqlType(kind, len);
            }
            if (a.Kind == SqlKind.Decimal && b.Kind == SqlKind.Decimal)
            {
                int s = Math.Max(a.Scale, b.Scale);
                return Dec(Math.Max(a.Precision - a.Scale, b.Precision - b.Scale) + s, s);
            }
            return b.Precedence > a.Precedence ? b : a;
        }

        public static SqlType Dec(int p, int s)
        {
            if (p > 38) { s = Math.Min(s, Math.Max(38 - (p - s), 6)); p = 38; }
            return new SqlType(SqlKind.Decimal, 0, Math.Max(p, 1), Math.Max(0, Math.Min(s, p)));
        }

        /// <summary>The decimal form of an exact or integer type, for decimal arithmetic.</summary>
        public SqlType AsDecimal()
        {
            switch (Kind)
            {
                case SqlKind.Decimal: return this;
                case SqlKind.Money: return Dec(19, 4);
                case SqlKind.SmallMoney: return Dec(10, 4);
                case SqlKind.BigInt: return Dec(19, 0);
                case SqlKind.Int: return Dec(10, 0);
                case SqlKind.SmallInt: return Dec(5, 0);
                case SqlKind.TinyInt: return Dec(3, 0);
                default: return Dec(1, 0);
            }
        }

        /// <summary>The T-SQL spelling, also used as the declared type of SQLite columns.</summary>
        public string Code
        {
            get
            {
                string name = Kind.ToString().ToLowerInvariant();
                if (IsString && Kind != SqlKind.Text && Kind != SqlKind.NText || Kind == SqlKind.Binary || Kind == SqlKind.VarBinary)
                    return name + "(" + (Length < 0 ? "max" : Length.ToString()) + ")";
                if (Kind == SqlKind.Decimal) return "decimal(" + Precision + "," + Scale + ")";
                return name;
            }
        }

        /// <summary>The column type given to SQLite: keeps the T-SQL name and gets the right affinity
        /// (money and decimal need REAL so that division stays exact-valued).</summary>
        public string SqliteDecl => (IsExact ? Code.Replace("(", " real(") + (Code.Contains("(") ? "" : " real") : Code).Replace("(max)", "(-1)");

        public override string ToString() => Code;

        static readonly ConcurrentDictionary<string, SqlType> parsed = new ConcurrentDictionary<string, SqlType>(StringComparer.OrdinalIgnoreCase);

        /// <summary>Reads a type code such as "varchar(50)", "decimal(18,2)", "money real"; null when unknown.</summary>
        public static SqlType Parse(string code)
        {
            if (string.IsNullOrEmpty(code)) return null;
            return parsed.GetOrAdd(code, c =>
            {
                string s = c.Replace(" real", "").Trim().ToLowerInvariant();
                string name = s, args = null;
                int p = s.IndexOf('(');
                if (p > 0) { name = s.Substring(0, p).Trim(); args = s.Substring(p + 1).TrimEnd(')'); }
                string[] a = args?.Split(',');
                int n0 = a != null && a.Length > 0 ? (a[0].Trim() == "max" ? -1 : int.TryParse(a[0], out int x) ? x : 0) : 0;
                int n1 = a != null && a.Length > 1 && int.TryParse(a[1], out int y) ? y : 0;
                return FromName(name, a == null ? (int?)null : n0, n1, false);
            });
        }

        public static SqlType FromName(string name, int? len, int scale, bool inCast)
        {
            switch (name.ToLowerInvariant())
            {
                case "bit": return Bit;
                case "tinyint": return new SqlType(SqlKind.TinyInt);
                case "smallint": return new SqlType(SqlKind.SmallInt);
                case "int": case "integer": return Int;
                case "bigint": return BigInt;
                case "decimal": case "numeric": case "dec": return len == null ? Dec(18, 0) : Dec(len.Value, scale);
                case "money": return Money;
                case "smallmoney": return new SqlType(SqlKind.SmallMoney, 0, 10, 4);
                case "float": return len != null && len.Value > 0 && len.Value <= 24 ? new SqlType(SqlKind.Real) : Float;
                case "real": return new SqlType(SqlKind.Real);
                // datetime2, datetimeoffset and time all become plain datetime in this stub, so
                // they share its range, precision and conversions, unlike SQL Server, where each
                // is a type of its own with its own precision and range, and datetimeoffset also
                // keeps a time zone offset.
                case "datetime": case "datetime2": case "datetimeoffset": case "time": return DateTime;
                case "smalldatetime": return new SqlType(SqlKind.SmallDateTime);
                case "date": return new SqlType(SqlKind.Date);
                case "char": return new SqlType(SqlKind.Char, len ?? (inCast ? 30 : 1));
                case "varchar": return new SqlType(SqlKind.VarChar, len ?? (inCast ? 30 : 1));
                case "nchar": return new SqlType(SqlKind.NChar, len ?? (inCast ? 30 : 1));
                case "nvarchar": return new SqlType(SqlKind.NVarChar, len ?? (inCast ? 30 : 1));
                case "sysname": return new SqlType(SqlKind.NVarChar, 128);
                case "text": return new SqlType(SqlKind.Text, -1);
                // xml and sql_variant are held as ntext in this stub, unlike SQL Server, where xml
                // is a type of its own with XML methods and sql_variant keeps the base type of
                // each value it stores.
                case "ntext": case "xml": case "sql_variant": return new SqlType(SqlKind.NText, -1);
                case "binary": return new SqlType(SqlKind.Binary, len ?? (inCast ? 30 : 1));
                // timestamp and rowversion become an ordinary varbinary in this stub, unlike SQL
                // Server, where rowversion is an 8-byte binary value that the server fills in and
                // changes on every insert and update of the row.
                case "varbinary": case "timestamp": case "rowversion": return new SqlType(SqlKind.VarBinary, len ?? (inCast ? 30 : 1));
                case "image": return new SqlType(SqlKind.Image, -1);
                case "uniqueidentifier": return Guid;
                case "integer real": return Int;
                default: return null;
            }
        }

        /// <summary>The type a ScriptDom data type names.</summary>
        public static SqlType From(DataTypeReference dt, bool inCast = false)
        {
            if (dt == null) return null;
            string name = dt.Name.BaseIdentifier.Value;
            int? len = null;
            int scale = 0;
            if (dt is ParameterizedDataTypeReference p && p.Parameters.Count > 0)
            {
                len = p.Parameters[0] is MaxLiteral ? -1 : int.Parse(p.Parameters[0].Value);
                if (p.Parameters.Count > 1) scale = int.Parse(p.Parameters[1].Value);
            }
            if (dt is XmlDataTypeReference) name = "xml";
            var t = FromName(name, len, scale, inCast);
            if (t == null) throw new TsqlError(2715, "Column, parameter, or variable: cannot find data type " + name + ".");
            return t;
        }

        public ColumnInfo ToColumn(string name)
        {
            int len = Length;
            if (IsString || IsBinary)
            {
                if (len == 0) len = Kind == SqlKind.NVarChar || Kind == SqlKind.NChar ? 4000 : 8000;
                if (Kind == SqlKind.Text || Kind == SqlKind.NText || Kind == SqlKind.Image) len = -1;
            }
            return new ColumnInfo
            {
                Name = name ?? "", Kind = Kind, Length = len,
                Precision = Kind == SqlKind.Decimal ? Precision : Kind == SqlKind.Money ? (byte)19 : Kind == SqlKind.SmallMoney ? (byte)10 : (byte)0,
                Scale = IsExact ? Scale : (byte)0, Nullable = true
            };
        }

        public static SqlType FromColumn(ColumnInfo c)
        {
            if (c == null) return null;
            if (c.Kind == SqlKind.Decimal) return Dec(c.Precision == 0 ? 18 : c.Precision, c.Scale);
            if (c.Kind == SqlKind.Money) return Money;
            return new SqlType(c.Kind, c.Length, c.Precision, c.Scale);
        }
    }
}
