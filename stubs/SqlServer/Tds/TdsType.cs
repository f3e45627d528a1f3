// Part of a stand-in for Microsoft SQL Server (not the real product): the TDS TYPE_INFO of a
// column or parameter, and how its values are read from and written to the wire.
using System;
using System.Globalization;
using System.Numerics;
using System.Text;

namespace SqlServerStandIn.Tds
{
    internal sealed class TdsType
    {
        #region Type tokens

        private const byte Int1 = 0x30, Bit = 0x32, Int2 = 0x34, Int4 = 0x38, Int8 = 0x7F;
        private const byte Flt4 = 0x3B, Flt8 = 0x3E, Money = 0x3C, Money4 = 0x7A;
        private const byte DateTime8 = 0x3D, DateTime4 = 0x3A;
        private const byte IntN = 0x26, BitN = 0x68, FltN = 0x6D, MoneyN = 0x6E, DateTimeN = 0x6F;
        private const byte DecimalN = 0x6A, NumericN = 0x6C, Guid16 = 0x24;
        private const byte DateN = 0x28, TimeN = 0x29, DateTime2N = 0x2A, DateTimeOffsetN = 0x2B;
        private const byte BigVarChar = 0xA7, BigChar = 0xAF, NVarChar = 0xE7, NChar = 0xEF;
        private const byte BigVarBinary = 0xA5, BigBinary = 0xAD;
        private const byte Text = 0x23, NText = 0x63, Image = 0x22;

        #endregion

        /// <summary>SQL_Latin1_General_CP1_CI_AS: LCID 0x0409, ignore case/kana/width, sort id 52.</summary>
        public static readonly byte[] Collation = { 0x09, 0x04, 0xD0, 0x00, 0x34 };

        public const string CollationName = "SQL_Latin1_General_CP1_CI_AS";

        private static readonly Encoding Ansi = Encoding.GetEncoding(1252);
        private static readonly DateTime Epoch1900 = new DateTime(1900, 1, 1);

        private byte token;
        private int size;
        private byte precision;
        private byte scale;
        private bool isFixed;

        private bool IsPlp
        {
            get { return size == 0xFFFF && (token == BigVarChar || token == NVarChar || token == BigVarBinary); }
        }

        #region From the client

        /// <summary>Reads a TYPE_INFO (RPC parameter or bulk load column).</summary>
        public static TdsType Read(TdsReader r)
        {
            TdsType t = new TdsType();
            t.token = r.Byte();
            switch (t.token)
            {
                case Int1: case Bit: t.isFixed = true; t.size = 1; break;
                case Int2: t.isFixed = true; t.size = 2; break;
                case Int4: case Flt4: case Money4: case DateTime4: t.isFixed = true; t.size = 4; break;
                case Int8: case Flt8: case Money: case DateTime8: t.isFixed = true; t.size = 8; break;
                case IntN: case BitN: case FltN: case MoneyN: case DateTimeN: case Guid16:
                    t.size = r.Byte();
                    break;
                case DecimalN: case NumericN:
                    t.size = r.Byte();
                    t.precision = r.Byte();
                    t.scale = r.Byte();
                    break;
                case DateN:
                    t.size = 3;
                    break;
                case TimeN: case DateTime2N: case DateTimeOffsetN:
                    t.scale = r.Byte();
                    break;
                case BigVarChar: case BigChar: case NVarChar: case NChar:
                    t.size = r.UInt16();
                    // The collation the client sends is skipped here, and Decode later reads all
                    // varchar, char and text data as code page 1252, whereas SQL Server decodes
                    // such data by the code page of that collation.
                    r.Bytes(5);
                    break;
                case BigVarBinary: case BigBinary:
                    t.size = r.UInt16();
                    break;
                case Text: case NText:
                    t.size = r.Int32();
                    r.Bytes(5);
                    break;
                case Image:
                    t.size = r.Int32();
                    break;
                default:
                    // Types not listed above, such as xml or sql_variant, are refused here, while
                    // SQL Server accepts them as parameters.
                    throw new NotSupportedException("The stand-in does not take TDS type 0x" + t.token.ToString("X2") + ".");
            }
            return t;
        }

        /// <summary>True for text, ntext and image, whose column metadata carries a table name.</summary>
        public bool HasTableName
        {
            get { return token == Text || token == NText || token == Image; }
        }

        public ColumnInfo ToColumn(string name)
        {
            ColumnInfo c = new ColumnInfo { Name = name, Precision = precision, Scale = scale };
            switch (token)
            {
                case Int1: case Int2: case Int4: case Int8: case IntN:
                    c.Kind = size == 1 ? SqlKind.TinyInt : size == 2 ? SqlKind.SmallInt : size == 4 ? SqlKind.Int : SqlKind.BigInt;
                    break;
                case Bit: case BitN: c.Kind = SqlKind.Bit; break;
                case Flt4: case Flt8: case FltN: c.Kind = size == 4 ? SqlKind.Real : SqlKind.Float; break;
                case Money: case Money4: case MoneyN: c.Kind = size == 4 ? SqlKind.SmallMoney : SqlKind.Money; break;
                case DateTime4: c.Kind = SqlKind.SmallDateTime; break;
                // time, datetime2 and datetimeoffset all become datetime columns in this stub,
                // while SQL Server keeps them as distinct types with their own range and
                // precision.
                case DateTime8: case DateTime2N: case DateTimeOffsetN: case TimeN: c.Kind = SqlKind.DateTime; break;
                case DateTimeN: c.Kind = size == 4 ? SqlKind.SmallDateTime : SqlKind.DateTime; break;
                case DecimalN: case NumericN: c.Kind = SqlKind.Decimal; break;
                case Guid16: c.Kind = SqlKind.UniqueIdentifier; break;
                case DateN: c.Kind = SqlKind.Date; break;
                case BigVarChar: c.Kind = SqlKind.VarChar; c.Length = IsPlp ? -1 : size; break;
                case BigChar: c.Kind = SqlKind.Char; c.Length = size; break;
                case NVarChar: c.Kind = SqlKind.NVarChar; c.Length = IsPlp ? -1 : size / 2; break;
                case NChar: c.Kind = SqlKind.NChar; c.Length = size / 2; break;
                case BigVarBinary: c.Kind = SqlKind.VarBinary; c.Length = IsPlp ? -1 : size; break;
                case BigBinary: c.Kind = SqlKind.Binary; c.Length = size; break;
                case Text: c.Kind = SqlKind.Text; c.Length = -1; break;
                case NText: c.Kind = SqlKind.NText; c.Length = -1; break;
                case Image: c.Kind = SqlKind.Image; c.Length = -1; break;
            }
            return c;
        }

        /// <summary>Reads one value; text/ntext/image carry a text pointer in a row, not in an RPC.</summary>
        public object ReadValue(TdsReader r, bool inRow)
        {
            switch (token)
            {
                case BigVarChar: case BigChar: case NVarChar: case NChar: case BigVarBinary: case BigBinary:
                {
                    byte[] bytes;
                    if (IsPlp)
                    {
                        bytes = ReadPlp(r);
                    }
                    else
                    {
                        int length = r.UInt16();
                        bytes = length == 0xFFFF ? null : r.Bytes(length);
                    }
                    return Decode(bytes);
                }
                case Text: case NText: case Image:
                {
                    int length;
                    if (inRow)
                    {
                        int pointer = r.Byte();
                        if (pointer == 0)
                        {
                            return DBNull.Value;
                        }
                        r.Bytes(pointer + 8);
                    }
                    length = r.Int32();
                    return Decode(length == -1 ? null : r.Bytes(length));
                }
            }
            int valueSize = size;
            if (!isFixed)
            {
                valueSize = r.Byte();
                if (valueSize == 0)
                {
                    return DBNull.Value;
                }
            }
            return ReadFixed(r, valueSize);
        }

        private static byte[] ReadPlp(TdsReader r)
        {
            long total = r.Int64();
            if (total == -1)
            {
                return null;
            }
            System.IO.MemoryStream all = new System.IO.MemoryStream();
            for (int chunk = r.Int32(); chunk != 0; chunk = r.Int32())
            {
                byte[] part = r.Bytes(chunk);
                all.Write(part, 0, part.Length);
            }
            return all.ToArray();
        }

        private object Decode(byte[] bytes)
        {
            if (bytes == null)
            {
                return DBNull.Value;
            }
            switch (token)
            {
                case NVarChar: case NChar: case NText: return Encoding.Unicode.GetString(bytes);
                case BigVarChar: case BigChar: case Text: return Ansi.GetString(bytes);
                default: return bytes;
            }
        }

        private object ReadFixed(TdsReader r, int length)
        {
            switch (token)
            {
                case Bit: case BitN:
                    return r.Byte() != 0;
                case Int1: case Int2: case Int4: case Int8: case IntN:
                    switch (length)
                    {
                        case 1: return r.Byte();
                        case 2: return (short)r.UInt16();
                        case 4: return r.Int32();
                        default: return r.Int64();
                    }
                case Flt4: case Flt8: case FltN:
                    return length == 4 ? (object)BitConverter.Int32BitsToSingle(r.Int32()) : BitConverter.Int64BitsToDouble(r.Int64());
                case Money: case Money4: case MoneyN:
                    if (length == 4)
                    {
                        return r.Int32() / 10000m;
                    }
                    long high = r.Int32();
                    return ((high << 32) | (uint)r.Int32()) / 10000m;
                case DateTime8: case DateTime4: case DateTimeN:
                    if (length == 4)
                    {
                        int days4 = r.UInt16();
                        return Epoch1900.AddDays(days4).AddMinutes(r.UInt16());
                    }
                    int days = r.Int32();
                    long ticks300 = (uint)r.Int32();
                    return Epoch1900.AddDays(days).AddTicks((ticks300 * 10000000L + 150) / 300);
                case Guid16:
                    return new Guid(r.Bytes(16));
                case DecimalN: case NumericN:
                {
                    bool positive = r.Byte() == 1;
                    BigInteger magnitude = new BigInteger(r.Bytes(length - 1), true, false);
                    decimal value = (decimal)magnitude / Pow10(scale);
                    return positive ? value : -value;
                }
                case DateN:
                    return ReadDate(r);
                case TimeN:
                    return Epoch1900.AddTicks(ReadTime(r, length));
                case DateTime2N:
                {
                    long time = ReadTime(r, length - 3);
                    return ReadDate(r).AddTicks(time);
                }
                case DateTimeOffsetN:
                {
                    long time = ReadTime(r, length - 5);
                    DateTime utc = ReadDate(r).AddTicks(time);
                    short offset = (short)r.UInt16();
                    // The offset is added to the UTC time and then dropped, so only a plain
                    // DateTime comes back, whereas SQL Server keeps the offset as part of the
                    // datetimeoffset value.
                    return utc.AddMinutes(offset);
                }
            }
            throw new NotSupportedException("The stand-in does not read TDS type 0x" + token.ToString("X2") + ".");
        }

        private static DateTime ReadDate(TdsReader r)
        {
            int days = r.Byte() | (r.Byte() << 8) | (r.Byte() << 16);
            return DateTime.MinValue.AddDays(days);
        }

        private long ReadTime(TdsReader r, int length)
        {
            long units = 0;
            for (int i = 0; i < length; i++)
            {
                units |= (long)r.Byte() << (8 * i);
            }
            for (int i = scale; i < 7; i++)
            {
                units *= 10;
            }
            return units;
        }

        private static decimal Pow10(int power)
        {
            decimal result = 1m;
            for (int i = 0; i < power; i++)
            {
                result *= 10m;
            }
            return result;
        }

        #endregion

        #region To the client

        /// <summary>The wire type the stand-in answers with for a column: the nullable variants.</summary>
        public static TdsType For(ColumnInfo c)
        {
            TdsType t = new TdsType();
            switch (c.Kind)
            {
                case SqlKind.Bit: t.token = BitN; t.size = 1; break;
                case SqlKind.TinyInt: t.token = IntN; t.size = 1; break;
                case SqlKind.SmallInt: t.token = IntN; t.size = 2; break;
                case SqlKind.Int: t.token = IntN; t.size = 4; break;
                case SqlKind.BigInt: t.token = IntN; t.size = 8; break;
                case SqlKind.Decimal:
                    t.token = DecimalN;
                    // Every decimal is sent with the 17-byte length whatever its precision, while
                    // SQL Server sends 5, 9, 13 or 17 bytes depending on the precision.
                    t.size = 17;
                    t.precision = c.Precision == 0 ? (byte)38 : c.Precision;
                    t.scale = c.Scale;
                    break;
                case SqlKind.Money: t.token = MoneyN; t.size = 8; break;
                case SqlKind.SmallMoney: t.token = MoneyN; t.size = 4; break;
                case SqlKind.Float: t.token = FltN; t.size = 8; break;
                case SqlKind.Real: t.token = FltN; t.size = 4; break;
                case SqlKind.DateTime: t.token = DateTimeN; t.size = 8; break;
                case SqlKind.SmallDateTime: t.token = DateTimeN; t.size = 4; break;
                case SqlKind.Date: t.token = DateN; t.size = 3; break;
                case SqlKind.Char: t.token = BigChar; t.size = Bounded(c.Length, 1); break;
                case SqlKind.VarChar: t.token = BigVarChar; t.size = Bounded(c.Length, 1); break;
                case SqlKind.NChar: t.token = NChar; t.size = Bounded(c.Length, 2); break;
                case SqlKind.NVarChar: t.token = NVarChar; t.size = Bounded(c.Length, 2); break;
                case SqlKind.Binary: t.token = BigBinary; t.size = Bounded(c.Length, 1); break;
                case SqlKind.VarBinary: t.token = BigVarBinary; t.size = Bounded(c.Length, 1); break;
                case SqlKind.Text: t.token = Text; t.size = int.MaxValue; break;
                case SqlKind.NText: t.token = NText; t.size = int.MaxValue - 1; break;
                case SqlKind.Image: t.token = Image; t.size = int.MaxValue; break;
                case SqlKind.UniqueIdentifier: t.token = Guid16; t.size = 16; break;
            }
            if ((c.Kind == SqlKind.Char || c.Kind == SqlKind.NChar || c.Kind == SqlKind.Binary) && t.size == 0xFFFF)
            {
                t.token = c.Kind == SqlKind.NChar ? NVarChar : c.Kind == SqlKind.Char ? BigVarChar : BigVarBinary;
            }
            if (!c.Nullable)
            {
                // The client reads a NOT NULL column of these kinds as the fixed-length type.
                byte fixedToken = t.token == IntN ? (t.size == 1 ? Int1 : t.size == 2 ? Int2 : t.size == 4 ? Int4 : Int8)
                    : t.token == BitN ? Bit
                    : t.token == FltN ? (t.size == 4 ? Flt4 : Flt8)
                    : t.token == MoneyN ? (t.size == 4 ? Money4 : Money)
                    : t.token == DateTimeN ? (t.size == 4 ? DateTime4 : DateTime8)
                    : (byte)0;
                if (fixedToken != 0)
                {
                    t.token = fixedToken;
                    t.isFixed = true;
                }
            }
            return t;
        }

        /// <summary>Bytes of a (var)char/binary column: 0xFFFF for (max) or past 8000, 8000 when unknown.</summary>
        private static int Bounded(int length, int bytesPerChar)
        {
            if (length == -1 || length * bytesPerChar > 8000)
            {
                return 0xFFFF;
            }
            return length <= 0 ? 8000 : length * bytesPerChar;
        }

        /// <summary>Writes the TYPE_INFO; text, ntext and image in a COLMETADATA carry a table name.</summary>
        public void WriteInfo(TdsWriter w, string tableName)
        {
            w.Byte(token);
            if (isFixed)
            {
                return;
            }
            switch (token)
            {
                case DecimalN:
                    w.Byte(size);
                    w.Byte(precision);
                    w.Byte(scale);
                    break;
                case DateN:
                    break;
                case BigVarChar: case BigChar: case NVarChar: case NChar:
                    w.UInt16(size);
                    // Every character column goes out with this one fixed collation, while SQL
                    // Server sends each column's own collation.
                    w.Bytes(Collation);
                    break;
                case BigVarBinary: case BigBinary:
                    w.UInt16(size);
                    break;
                case Text: case NText: case Image:
                    w.Int32(size);
                    if (token != Image)
                    {
                        w.Bytes(Collation);
                    }
                    if (tableName != null)
                    {
                        w.Byte(1);
                        w.UsVarChar(tableName);
                    }
                    break;
                default:
                    w.Byte(size);
                    break;
            }
        }

        public void WriteValue(TdsWriter w, object value)
        {
            bool isNull = value == null || value is DBNull;
            switch (token)
            {
                case BigVarChar: case BigChar: case NVarChar: case NChar: case BigVarBinary: case BigBinary:
                {
                    byte[] bytes = isNull ? null : Encode(value);
                    if (IsPlp)
                    {
                        if (bytes == null)
                        {
                            w.Int64(-1);
                            return;
                        }
                        w.Int64(bytes.Length);
                        if (bytes.Length > 0)
                        {
                            w.Int32(bytes.Length);
                            w.Bytes(bytes);
                        }
                        w.Int32(0);
                        return;
                    }
                    if (bytes == null)
                    {
                        w.UInt16(0xFFFF);
                        return;
                    }
                    if (bytes.Length > size)
                    {
                        Array.Resize(ref bytes, size);
                    }
                    w.UInt16(bytes.Length);
                    w.Bytes(bytes);
                    return;
                }
                case Text: case NText: case Image:
                {
                    if (isNull)
                    {
                        w.Byte(0);
                        return;
                    }
                    byte[] bytes = Encode(value);
                    w.Byte(16);
                    // The text pointer and the timestamp are sent as zeros, where SQL Server sends
                    // values that identify the stored data.
                    w.Bytes(new byte[16]);
                    w.Bytes(new byte[8]);
                    w.Int32(bytes.Length);
                    w.Bytes(bytes);
                    return;
                }
            }
            if (isNull && !isFixed)
            {
                w.Byte(0);
                return;
            }
            if (isNull)
            {
                // A NULL where the engine said NOT NULL: a zero keeps the stream readable.
                value = token == DateTime4 || token == DateTime8 ? (object)Epoch1900 : 0;
            }
            IFormatProvider inv = CultureInfo.InvariantCulture;
            switch (token)
            {
                case BitN: case Bit:
                    Length(w, 1);
                    w.Byte(ToBool(value) ? 1 : 0);
                    break;
                case IntN: case Int1: case Int2: case Int4: case Int8:
                {
                    long n = Convert.ToInt64(value is bool ? (object)((bool)value ? 1 : 0) : value, inv);
                    Length(w, size);
                    for (int i = 0; i < size; i++)
                    {
                        w.Byte((int)(n >> (8 * i)));
                    }
                    break;
                }
                case FltN: case Flt4: case Flt8:
                    Length(w, size);
                    if (size == 4)
                    {
                        w.Int32(BitConverter.SingleToInt32Bits(Convert.ToSingle(value, inv)));
                    }
                    else
                    {
                        w.Int64(BitConverter.DoubleToInt64Bits(Convert.ToDouble(value, inv)));
                    }
                    break;
                case MoneyN: case Money: case Money4:
                {
                    long units = (long)Math.Round(Convert.ToDecimal(value, inv) * 10000m, MidpointRounding.AwayFromZero);
                    Length(w, size);
                    if (size == 4)
                    {
                        w.Int32((int)units);
                    }
                    else
                    {
                        w.Int32((int)(units >> 32));
                        w.Int32((int)units);
                    }
                    break;
                }
                case DateTimeN: case DateTime4: case DateTime8:
                {
                    DateTime d = ToDateTime(value);
                    if (size == 4)
                    {
                        int minutes = (int)Math.Round(d.TimeOfDay.TotalMinutes, MidpointRounding.AwayFromZero);
                        int days4 = (d.Date - Epoch1900).Days + minutes / 1440;
                        Length(w, 4);
                        w.UInt16(days4);
                        w.UInt16(minutes % 1440);
                        break;
                    }
                    long ticks300 = (d.TimeOfDay.Ticks * 300 + 5000000) / 10000000;
                    int days = (d.Date - Epoch1900).Days;
                    if (ticks300 >= 300L * 86400)
                    {
                        days++;
                        ticks300 -= 300L * 86400;
                    }
                    Length(w, 8);
                    w.Int32(days);
                    w.Int32((int)ticks300);
                    break;
                }
                case DateN:
                {
                    int days = (ToDateTime(value).Date - DateTime.MinValue).Days;
                    w.Byte(3);
                    w.Byte(days);
                    w.Byte(days >> 8);
                    w.Byte(days >> 16);
                    break;
                }
                case DecimalN:
                {
                    decimal d = Math.Round(Convert.ToDecimal(value, inv), Math.Min((int)scale, 28), MidpointRounding.AwayFromZero);
                    int[] bits = decimal.GetBits(d);
                    BigInteger magnitude = ((BigInteger)(uint)bits[2] << 64) | ((BigInteger)(uint)bits[1] << 32) | (uint)bits[0];
                    int valueScale = (bits[3] >> 16) & 0xFF;
                    magnitude *= BigInteger.Pow(10, scale - valueScale);
                    byte[] digits = magnitude.ToByteArray(true, false);
                    w.Byte(size);
                    w.Byte(d < 0 ? 0 : 1);
                    for (int i = 0; i < size - 1; i++)
                    {
                        w.Byte(i < digits.Length ? digits[i] : 0);
                    }
                    break;
                }
                case Guid16:
                    w.Byte(16);
                    w.Bytes(value is Guid ? ((Guid)value).ToByteArray() : Guid.Parse(Convert.ToString(value, inv)).ToByteArray());
                    break;
                default:
                    throw new NotSupportedException("The stand-in does not write TDS type 0x" + token.ToString("X2") + ".");
            }
        }

        /// <summary>The length byte in front of a value, which fixed-length types do without.</summary>
        private void Length(TdsWriter w, int length)
        {
            if (!isFixed)
            {
                w.Byte(length);
            }
        }

        private byte[] Encode(object value)
        {
            if (token == BigVarBinary || token == BigBinary || token == Image)
            {
                if (value is byte[])
                {
                    return (byte[])value;
                }
                if (value is Guid)
                {
                    return ((Guid)value).ToByteArray();
                }
                return Encoding.UTF8.GetBytes(Convert.ToString(value, CultureInfo.InvariantCulture));
            }
            string s = value as string;
            if (s == null)
            {
                s = value is DateTime ? ((DateTime)value).ToString("MMM d yyyy h:mmtt", CultureInfo.InvariantCulture)
                    : value is bool ? ((bool)value ? "1" : "0")
                    : Convert.ToString(value, CultureInfo.InvariantCulture);
            }
            return token == NVarChar || token == NChar || token == NText ? Encoding.Unicode.GetBytes(s) : Ansi.GetBytes(s);
        }

        private static bool ToBool(object value)
        {
            string s = value as string;
            if (s != null)
            {
                s = s.Trim();
                return s == "1" || string.Equals(s, "true", StringComparison.OrdinalIgnoreCase);
            }
            return Convert.ToBoolean(value, CultureInfo.InvariantCulture);
        }

        private static DateTime ToDateTime(object value)
        {
            if (value is DateTime)
            {
                return (DateTime)value;
            }
            return DateTime.Parse(Convert.ToString(value, CultureInfo.InvariantCulture), CultureInfo.InvariantCulture);
        }

        #endregion
    }
}
