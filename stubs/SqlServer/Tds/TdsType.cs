// Stand-in for Microsoft SQL Server: the TDS data types (TYPE_INFO) and their values, both ways:
// parameters of an RPC into .NET values, result columns (SqlTypeInfo) and .NET values onto the wire.
using System;
using System.Data.SqlTypes;
using System.Globalization;
using System.Text;

namespace SqlServer
{
    internal sealed class TdsType
    {
        /// <summary>Latin1_General_CI_AS-style collation: LCID 0x0409, case-insensitive, sort id 52 (code page 1252).</summary>
        public static readonly byte[] DefaultCollation = { 0x09, 0x04, 0xD0, 0x00, 0x34 };

        private static readonly Encoding Ansi = GetEncoding(1252);

        public byte Type;
        public int MaxLength;
        public byte Precision;
        public byte Scale;
        public bool Plp;
        public byte[] Collation = DefaultCollation;
        public int UserType;

        private static Encoding GetEncoding(int codePage)
        {
            try
            {
                return Encoding.GetEncoding(codePage);
            }
            catch (Exception)
            {
                return Encoding.GetEncoding(28591);
            }
        }

        // ---- result columns and output parameters ----

        /// <summary>The TDS type a column (or output parameter) of this SQL type is sent as.</summary>
        public static TdsType FromSql(SqlTypeInfo t)
        {
            TdsType r = new TdsType();
            int length = t.Length;
            switch (t.Code)
            {
                case SqlTypeCode.Bit: r.Type = 0x68; r.MaxLength = 1; break;
                case SqlTypeCode.TinyInt: r.Type = 0x26; r.MaxLength = 1; break;
                case SqlTypeCode.SmallInt: r.Type = 0x26; r.MaxLength = 2; break;
                case SqlTypeCode.Int: r.Type = 0x26; r.MaxLength = 4; break;
                case SqlTypeCode.BigInt: r.Type = 0x26; r.MaxLength = 8; break;
                case SqlTypeCode.Real: r.Type = 0x6D; r.MaxLength = 4; break;
                case SqlTypeCode.Float: r.Type = 0x6D; r.MaxLength = 8; break;
                case SqlTypeCode.Money: r.Type = 0x6E; r.MaxLength = 8; break;
                case SqlTypeCode.DateTime: r.Type = 0x6F; r.MaxLength = 8; break;
                case SqlTypeCode.Date: r.Type = 0x28; break;
                case SqlTypeCode.DateTime2: r.Type = 0x2A; r.Scale = t.Scale == 0 || t.Scale > 7 ? (byte)7 : t.Scale; break;
                case SqlTypeCode.Time: r.Type = 0x29; r.Scale = t.Scale == 0 || t.Scale > 7 ? (byte)7 : t.Scale; break;
                case SqlTypeCode.UniqueIdentifier: r.Type = 0x24; r.MaxLength = 16; break;
                case SqlTypeCode.Decimal:
                    r.Type = 0x6A;
                    r.MaxLength = 17;
                    r.Precision = t.Precision == 0 ? (byte)18 : Math.Min(t.Precision, (byte)38);
                    r.Scale = t.Precision == 0 ? (byte)4 : Math.Min(t.Scale, r.Precision);
                    break;
                case SqlTypeCode.NVarChar:
                case SqlTypeCode.NChar:
                    r.Type = 0xE7;
                    r.Plp = length <= 0 || length > 4000;
                    r.MaxLength = r.Plp ? 0xFFFF : length * 2;
                    break;
                case SqlTypeCode.NText:
                case SqlTypeCode.Xml:
                    r.Type = 0xE7; r.Plp = true; r.MaxLength = 0xFFFF; break;
                case SqlTypeCode.VarChar:
                case SqlTypeCode.Char:
                case SqlTypeCode.Text:
                    r.Type = 0xA7;
                    r.Plp = t.Code == SqlTypeCode.Text || length <= 0 || length > 8000;
                    r.MaxLength = r.Plp ? 0xFFFF : length;
                    break;
                case SqlTypeCode.Binary:
                    if (length > 0 && length <= 8000)
                    {
                        r.Type = 0xAD; r.MaxLength = length;
                    }
                    else
                    {
                        r.Type = 0xA5; r.Plp = true; r.MaxLength = 0xFFFF;
                    }
                    break;
                case SqlTypeCode.Timestamp: r.Type = 0xAD; r.MaxLength = 8; break;
                case SqlTypeCode.SqlVariant: r.Type = 0x62; r.MaxLength = 8016; break;
                default: // VarBinary, Image
                    r.Type = 0xA5;
                    r.Plp = t.Code == SqlTypeCode.Image || length <= 0 || length > 8000;
                    r.MaxLength = r.Plp ? 0xFFFF : length;
                    break;
            }
            return r;
        }

        /// <summary>Writes TYPE_INFO of a type made by FromSql.</summary>
        public void WriteInfo(TdsWriter w)
        {
            w.Byte(Type);
            switch (Type)
            {
                case 0x6A: w.Byte((byte)MaxLength); w.Byte(Precision); w.Byte(Scale); break;
                case 0x28: break;
                case 0x29:
                case 0x2A: w.Byte(Scale); break;
                case 0xE7:
                case 0xA7: w.UShort(MaxLength); w.Bytes(Collation); break;
                case 0xA5:
                case 0xAD: w.UShort(MaxLength); break;
                case 0x62: w.Int(MaxLength); break;
                default: w.Byte((byte)MaxLength); break;
            }
        }

        /// <summary>
        /// The value as the .NET value WriteValue takes for this type (DBNull.Value for NULL);
        /// a value that does not convert is a SqlError 245, before anything of its row is sent.
        /// </summary>
        public object Normalize(object v)
        {
            if (v == null || v is DBNull)
            {
                return DBNull.Value;
            }
            try
            {
                switch (Type)
                {
                    case 0x26: return ToLong(v);
                    case 0x68: return ToBool(v);
                    case 0x6D: return Convert.ToDouble(v, CultureInfo.InvariantCulture);
                    case 0x6E: return decimal.Round(Convert.ToDecimal(v, CultureInfo.InvariantCulture), 4);
                    case 0x6A: return SqlDecimal.ConvertToPrecScale(new SqlDecimal(Convert.ToDecimal(v, CultureInfo.InvariantCulture)), Precision, Scale);
                    case 0x6F: return new SqlDateTime(ToDateTime(v));
                    case 0x28:
                    case 0x2A: return ToDateTime(v);
                    case 0x29: return ToTime(v);
                    case 0x24: return ToGuid(v);
                    case 0xE7:
                    case 0xA7: return ToText(v);
                    case 0x62: return Variant(v);
                    default:
                        byte[] b = ToBytes(v);
                        if (Type == 0xAD && b.Length != MaxLength)
                        {
                            Array.Resize(ref b, MaxLength);
                        }
                        return b;
                }
            }
            catch (SqlError)
            {
                throw;
            }
            catch (Exception)
            {
                throw new SqlError(245, "Conversion failed when converting the value '" + v + "' to the column's data type (TDS 0x" + Type.ToString("X2") + ").");
            }
        }

        private static long ToLong(object v)
        {
            if (v is bool)
            {
                return (bool)v ? 1 : 0;
            }
            if (v is string)
            {
                return (long)decimal.Parse((string)v, NumberStyles.Float, CultureInfo.InvariantCulture);
            }
            return Convert.ToInt64(v, CultureInfo.InvariantCulture);
        }

        private static bool ToBool(object v)
        {
            if (v is bool)
            {
                return (bool)v;
            }
            string s = v as string;
            if (s != null)
            {
                s = s.Trim();
                return s.Equals("true", StringComparison.OrdinalIgnoreCase) || (!s.Equals("false", StringComparison.OrdinalIgnoreCase) && ToLong(s) != 0);
            }
            return Convert.ToDouble(v, CultureInfo.InvariantCulture) != 0;
        }

        private static DateTime ToDateTime(object v)
        {
            if (v is DateTime)
            {
                return (DateTime)v;
            }
            if (v is DateTimeOffset)
            {
                return ((DateTimeOffset)v).DateTime;
            }
            if (v is string)
            {
                return DateTime.Parse((string)v, CultureInfo.InvariantCulture);
            }
            return Convert.ToDateTime(v, CultureInfo.InvariantCulture);
        }

        private static TimeSpan ToTime(object v)
        {
            if (v is TimeSpan)
            {
                return (TimeSpan)v;
            }
            if (v is string && TimeSpan.TryParse((string)v, CultureInfo.InvariantCulture, out TimeSpan t))
            {
                return t;
            }
            return ToDateTime(v).TimeOfDay;
        }

        private static Guid ToGuid(object v)
        {
            if (v is Guid)
            {
                return (Guid)v;
            }
            if (v is byte[])
            {
                return new Guid((byte[])v);
            }
            return new Guid(v.ToString().Trim());
        }

        private static string ToText(object v)
        {
            if (v is string)
            {
                return (string)v;
            }
            if (v is DateTime)
            {
                return ((DateTime)v).ToString("yyyy-MM-dd HH:mm:ss.fff", CultureInfo.InvariantCulture);
            }
            if (v is Guid)
            {
                return ((Guid)v).ToString().ToUpperInvariant();
            }
            if (v is bool)
            {
                return (bool)v ? "1" : "0";
            }
            if (v is byte[])
            {
                return "0x" + BitConverter.ToString((byte[])v).Replace("-", "");
            }
            return Convert.ToString(v, CultureInfo.InvariantCulture);
        }

        private static byte[] ToBytes(object v)
        {
            if (v is byte[])
            {
                return (byte[])v;
            }
            if (v is long || v is int || v is short || v is ulong)
            {
                byte[] b = BitConverter.GetBytes(Convert.ToInt64(v, CultureInfo.InvariantCulture)); // rowversion: big-endian
                Array.Reverse(b);
                return b;
            }
            if (v is Guid)
            {
                return ((Guid)v).ToByteArray();
            }
            if (v is string)
            {
                return Encoding.Unicode.GetBytes((string)v);
            }
            throw new InvalidCastException();
        }

        /// <summary>
        /// A sql_variant value: one of the .NET values a column carries, strings as nvarchar; a text in the storage
        /// form of a datetime or a uniqueidentifier (upper case) is one stored from that type and goes with it.
        /// </summary>
        private static object Variant(object v)
        {
            if (v is string s && s.Length == SqlTypes.DateFormat.Length
                && DateTime.TryParseExact(s, SqlTypes.DateFormat, CultureInfo.InvariantCulture, DateTimeStyles.None, out DateTime d))
            {
                return d;
            }
            if (v is string g && g.Length == 36 && g == g.ToUpperInvariant() && Guid.TryParseExact(g, "D", out Guid id))
            {
                return id;
            }
            if (v is bool || v is byte || v is short || v is int || v is long || v is float || v is double || v is decimal
                || v is DateTime || v is Guid || v is string || v is byte[])
            {
                return v;
            }
            if (v is TimeSpan || v is DateTimeOffset || v is char)
            {
                return ToText(v);
            }
            return Convert.ToString(v, CultureInfo.InvariantCulture);
        }

        /// <summary>Writes a value made by Normalize (in a ROW or RETURNVALUE).</summary>
        public void WriteValue(TdsWriter w, object v)
        {
            if (v is DBNull)
            {
                switch (Type)
                {
                    case 0xE7:
                    case 0xA7:
                    case 0xA5:
                    case 0xAD:
                        if (Plp)
                        {
                            w.Long(-1);
                        }
                        else
                        {
                            w.UShort(0xFFFF);
                        }
                        break;
                    case 0x62: w.Int(0); break;
                    default: w.Byte(0); break;
                }
                return;
            }
            switch (Type)
            {
                case 0x26:
                    w.Byte((byte)MaxLength);
                    WriteInteger(w, (long)v, MaxLength);
                    break;
                case 0x68:
                    w.Byte(1);
                    w.Byte((byte)((bool)v ? 1 : 0));
                    break;
                case 0x6D:
                    w.Byte((byte)MaxLength);
                    w.Bytes(MaxLength == 4 ? BitConverter.GetBytes((float)(double)v) : BitConverter.GetBytes((double)v));
                    break;
                case 0x6E:
                    w.Byte(8);
                    WriteMoney(w, (decimal)v);
                    break;
                case 0x6A:
                    w.Byte(17);
                    WriteDecimal(w, (SqlDecimal)v);
                    break;
                case 0x6F:
                    w.Byte(8);
                    w.Int(((SqlDateTime)v).DayTicks);
                    w.Int(((SqlDateTime)v).TimeTicks);
                    break;
                case 0x28:
                    w.Byte(3);
                    WriteInteger(w, ((DateTime)v).Date.Ticks / TimeSpan.TicksPerDay, 3);
                    break;
                case 0x29:
                    w.Byte((byte)TimeLength(Scale));
                    WriteTime(w, (TimeSpan)v, Scale);
                    break;
                case 0x2A:
                    w.Byte((byte)(TimeLength(Scale) + 3));
                    WriteTime(w, ((DateTime)v).TimeOfDay, Scale);
                    WriteInteger(w, ((DateTime)v).Date.Ticks / TimeSpan.TicksPerDay, 3);
                    break;
                case 0x24:
                    w.Byte(16);
                    w.Bytes(((Guid)v).ToByteArray());
                    break;
                case 0x62:
                    WriteVariant(w, v);
                    break;
                default:
                    byte[] b = Type == 0xE7 ? Encoding.Unicode.GetBytes((string)v) : Type == 0xA7 ? Ansi.GetBytes((string)v) : (byte[])v;
                    if (Plp)
                    {
                        w.Long(b.Length);
                        for (int i = 0; i < b.Length; i += 8000)
                        {
                            int n = Math.Min(8000, b.Length - i);
                            w.Int(n);
                            w.Bytes(b, i, n);
                        }
                        w.Int(0);
                    }
                    else
                    {
                        int n = Math.Min(b.Length, 8000);
                        w.UShort(n);
                        w.Bytes(b, 0, n);
                    }
                    break;
            }
        }

        private static void WriteInteger(TdsWriter w, long v, int bytes)
        {
            for (int i = 0; i < bytes; i++)
            {
                w.Byte((byte)(v >> (8 * i)));
            }
        }

        private static void WriteMoney(TdsWriter w, decimal d)
        {
            long m = (long)decimal.Round(d * 10000m);
            w.Int((int)(m >> 32));
            w.Int((int)m);
        }

        private static void WriteDecimal(TdsWriter w, SqlDecimal d)
        {
            w.Byte((byte)(d.IsPositive ? 1 : 0));
            foreach (int part in d.Data)
            {
                w.Int(part);
            }
        }

        private static int TimeLength(int scale) => scale <= 2 ? 3 : scale <= 4 ? 4 : 5;

        private static void WriteTime(TdsWriter w, TimeSpan t, int scale)
        {
            long units = t.Ticks;
            for (int i = scale; i < 7; i++)
            {
                units /= 10;
            }
            WriteInteger(w, units, TimeLength(scale));
        }

        private static void WriteVariant(TdsWriter w, object v)
        {
            byte type;
            byte[] data;
            byte[] props = new byte[0];
            if (v is bool) { type = 0x32; data = new[] { (byte)((bool)v ? 1 : 0) }; }
            else if (v is byte) { type = 0x30; data = new[] { (byte)v }; }
            else if (v is short) { type = 0x34; data = BitConverter.GetBytes((short)v); }
            else if (v is int) { type = 0x38; data = BitConverter.GetBytes((int)v); }
            else if (v is long) { type = 0x7F; data = BitConverter.GetBytes((long)v); }
            else if (v is float) { type = 0x3B; data = BitConverter.GetBytes((float)v); }
            else if (v is double) { type = 0x3E; data = BitConverter.GetBytes((double)v); }
            else if (v is Guid) { type = 0x24; data = ((Guid)v).ToByteArray(); }
            else if (v is DateTime)
            {
                SqlDateTime d = new SqlDateTime((DateTime)v);
                type = 0x3D;
                data = new byte[8];
                BitConverter.GetBytes(d.DayTicks).CopyTo(data, 0);
                BitConverter.GetBytes(d.TimeTicks).CopyTo(data, 4);
            }
            else if (v is decimal)
            {
                SqlDecimal d = new SqlDecimal((decimal)v);
                type = 0x6A;
                props = new[] { d.Precision, d.Scale };
                data = new byte[17];
                data[0] = (byte)(d.IsPositive ? 1 : 0);
                for (int i = 0; i < 4; i++)
                {
                    BitConverter.GetBytes(d.Data[i]).CopyTo(data, 1 + 4 * i);
                }
            }
            else if (v is byte[])
            {
                type = 0xA5;
                props = new byte[] { 0x40, 0x1F };
                data = (byte[])v;
            }
            else
            {
                type = 0xE7;
                props = new byte[] { 0x09, 0x04, 0xD0, 0x00, 0x34, 0x40, 0x1F };
                data = Encoding.Unicode.GetBytes(TdsWriter.Limit((string)v, 4000));
            }
            if (data.Length > 8000)
            {
                Array.Resize(ref data, 8000);
            }
            w.Int(2 + props.Length + data.Length);
            w.Byte(type);
            w.Byte((byte)props.Length);
            w.Bytes(props);
            w.Bytes(data);
        }

        // ---- RPC parameters ----

        /// <summary>Reads TYPE_INFO of a parameter.</summary>
        public static TdsType ReadInfo(TdsReader r)
        {
            TdsType t = new TdsType { Type = r.Byte() };
            switch (t.Type)
            {
                case 0x1F: break;
                case 0x30:
                case 0x32: t.MaxLength = 1; break;
                case 0x34: t.MaxLength = 2; break;
                case 0x38:
                case 0x3B:
                case 0x3A:
                case 0x7A: t.MaxLength = 4; break;
                case 0x7F:
                case 0x3E:
                case 0x3D:
                case 0x3C: t.MaxLength = 8; break;
                case 0x26:
                case 0x68:
                case 0x6D:
                case 0x6E:
                case 0x6F:
                case 0x24: t.MaxLength = r.Byte(); break;
                case 0x6A:
                case 0x6C:
                case 0x37:
                case 0x3F: t.MaxLength = r.Byte(); t.Precision = r.Byte(); t.Scale = r.Byte(); break;
                case 0x28: break;
                case 0x29:
                case 0x2A:
                case 0x2B: t.Scale = r.Byte(); break;
                case 0xE7:
                case 0xA7:
                case 0xAF:
                case 0xEF:
                    t.MaxLength = r.UShort();
                    t.Collation = r.Bytes(5);
                    t.Plp = t.MaxLength == 0xFFFF;
                    break;
                case 0xA5:
                case 0xAD:
                    t.MaxLength = r.UShort();
                    t.Plp = t.MaxLength == 0xFFFF;
                    break;
                case 0x63:
                case 0x23: t.MaxLength = r.Int(); t.Collation = r.Bytes(5); break;
                case 0x22:
                case 0x62: t.MaxLength = r.Int(); break;
                case 0xF1:
                    if (r.Byte() != 0)
                    {
                        r.BVarChar();
                        r.BVarChar();
                        r.UsVarChar();
                    }
                    t.Plp = true;
                    break;
                default:
                    throw new SqlError(8016, "The incoming TDS RPC protocol stream is incorrect: data type 0x" + t.Type.ToString("X2") + " is not supported.");
            }
            return t;
        }

        /// <summary>The SQL type of a parameter's TDS type.</summary>
        public SqlTypeInfo ToSql()
        {
            switch (Type)
            {
                case 0x30: return new SqlTypeInfo(SqlTypeCode.TinyInt);
                case 0x34: return new SqlTypeInfo(SqlTypeCode.SmallInt);
                case 0x38: return new SqlTypeInfo(SqlTypeCode.Int);
                case 0x7F: return new SqlTypeInfo(SqlTypeCode.BigInt);
                case 0x26: return new SqlTypeInfo(MaxLength == 1 ? SqlTypeCode.TinyInt : MaxLength == 2 ? SqlTypeCode.SmallInt : MaxLength == 4 ? SqlTypeCode.Int : SqlTypeCode.BigInt);
                case 0x32:
                case 0x68: return new SqlTypeInfo(SqlTypeCode.Bit);
                case 0x3B: return new SqlTypeInfo(SqlTypeCode.Real);
                case 0x3E: return new SqlTypeInfo(SqlTypeCode.Float);
                case 0x6D: return new SqlTypeInfo(MaxLength == 4 ? SqlTypeCode.Real : SqlTypeCode.Float);
                case 0x3C:
                case 0x7A:
                case 0x6E: return new SqlTypeInfo(SqlTypeCode.Money);
                case 0x3D:
                case 0x3A:
                case 0x6F: return new SqlTypeInfo(SqlTypeCode.DateTime);
                case 0x24: return new SqlTypeInfo(SqlTypeCode.UniqueIdentifier);
                case 0x6A:
                case 0x6C:
                case 0x37:
                case 0x3F: return new SqlTypeInfo(SqlTypeCode.Decimal, 0, Precision, Scale);
                case 0x28: return new SqlTypeInfo(SqlTypeCode.Date);
                case 0x29: return new SqlTypeInfo(SqlTypeCode.Time, 0, 0, Scale);
                case 0x2A:
                case 0x2B: return new SqlTypeInfo(SqlTypeCode.DateTime2, 0, 0, Scale);
                case 0xE7: return new SqlTypeInfo(SqlTypeCode.NVarChar, Plp ? -1 : MaxLength / 2);
                case 0xEF: return new SqlTypeInfo(SqlTypeCode.NChar, MaxLength / 2);
                case 0xA7: return new SqlTypeInfo(SqlTypeCode.VarChar, Plp ? -1 : MaxLength);
                case 0xAF: return new SqlTypeInfo(SqlTypeCode.Char, MaxLength);
                case 0xA5: return new SqlTypeInfo(SqlTypeCode.VarBinary, Plp ? -1 : MaxLength);
                case 0xAD: return new SqlTypeInfo(SqlTypeCode.Binary, MaxLength);
                case 0x63: return new SqlTypeInfo(SqlTypeCode.NText, -1);
                case 0x23: return new SqlTypeInfo(SqlTypeCode.Text, -1);
                case 0x22: return new SqlTypeInfo(SqlTypeCode.Image, -1);
                case 0xF1: return new SqlTypeInfo(SqlTypeCode.Xml, -1);
                case 0x62: return new SqlTypeInfo(SqlTypeCode.SqlVariant);
                default: return new SqlTypeInfo(SqlTypeCode.NVarChar, -1); // NULL type
            }
        }

        /// <summary>Reads a parameter's value as a .NET value (DBNull.Value for NULL).</summary>
        public object ReadValue(TdsReader r)
        {
            switch (Type)
            {
                case 0x1F: return DBNull.Value;
                case 0x30: case 0x32: case 0x34: case 0x38: case 0x3B: case 0x3A: case 0x7A: case 0x7F: case 0x3E: case 0x3D: case 0x3C:
                    return Decode(Type, r.Bytes(MaxLength), Precision, Scale, Collation);
                case 0xE7: case 0xA7: case 0xAF: case 0xEF: case 0xA5: case 0xAD: case 0xF1:
                    byte[] data;
                    if (Plp)
                    {
                        long total = r.Long();
                        if (total == -1)
                        {
                            return DBNull.Value;
                        }
                        using (System.IO.MemoryStream m = new System.IO.MemoryStream())
                        {
                            for (int n = r.Int(); n != 0; n = r.Int())
                            {
                                m.Write(r.Bytes(n), 0, n);
                            }
                            data = m.ToArray();
                        }
                    }
                    else
                    {
                        int n = r.UShort();
                        if (n == 0xFFFF)
                        {
                            return DBNull.Value;
                        }
                        data = r.Bytes(n);
                    }
                    return Decode(Type, data, Precision, Scale, Collation);
                case 0x63: case 0x23: case 0x22:
                    int length = r.Int();
                    return length == -1 ? DBNull.Value : Decode(Type, r.Bytes(length), Precision, Scale, Collation);
                case 0x62:
                    int total2 = r.Int();
                    if (total2 == 0)
                    {
                        return DBNull.Value;
                    }
                    byte baseType = r.Byte();
                    int propLength = r.Byte();
                    TdsReader props = new TdsReader(r.Bytes(propLength));
                    byte precision = 0, scale = 0;
                    byte[] collation = DefaultCollation;
                    if (baseType == 0x6A || baseType == 0x6C)
                    {
                        precision = props.Byte();
                        scale = props.Byte();
                    }
                    else if (baseType == 0x29 || baseType == 0x2A || baseType == 0x2B)
                    {
                        scale = props.Byte();
                    }
                    else if (propLength == 7)
                    {
                        collation = props.Bytes(5);
                    }
                    return Decode(baseType, r.Bytes(total2 - 2 - propLength), precision, scale, collation);
                default:
                    int len = r.Byte();
                    return len == 0 ? DBNull.Value : Decode(Type, r.Bytes(len), Precision, Scale, Collation);
            }
        }

        private static object Decode(byte type, byte[] b, byte precision, byte scale, byte[] collation)
        {
            switch (type)
            {
                case 0x30: case 0x34: case 0x38: case 0x7F: case 0x26:
                    return b.Length == 1 ? b[0] : b.Length == 2 ? BitConverter.ToInt16(b, 0) : b.Length == 4 ? BitConverter.ToInt32(b, 0) : (object)BitConverter.ToInt64(b, 0);
                case 0x32: case 0x68:
                    return b[0] != 0;
                case 0x3B: case 0x3E: case 0x6D:
                    return b.Length == 4 ? BitConverter.ToSingle(b, 0) : (object)BitConverter.ToDouble(b, 0);
                case 0x3C: case 0x7A: case 0x6E:
                    long money = b.Length == 4 ? BitConverter.ToInt32(b, 0) : (long)BitConverter.ToInt32(b, 0) << 32 | BitConverter.ToUInt32(b, 4);
                    return money / 10000m;
                case 0x3D: case 0x3A: case 0x6F:
                    if (b.Length == 4)
                    {
                        return new DateTime(1900, 1, 1).AddDays(BitConverter.ToUInt16(b, 0)).AddMinutes(BitConverter.ToUInt16(b, 2));
                    }
                    return new SqlDateTime(BitConverter.ToInt32(b, 0), BitConverter.ToInt32(b, 4)).Value;
                case 0x24:
                    return new Guid(b);
                case 0x6A: case 0x6C: case 0x37: case 0x3F:
                    int[] bits = new int[4];
                    for (int i = 0; i < 4 && 1 + 4 * i < b.Length; i++)
                    {
                        bits[i] = BitConverter.ToInt32(b, 1 + 4 * i);
                    }
                    return new SqlDecimal(precision, scale, b[0] == 1, bits).Value;
                case 0x28:
                    return new DateTime(Integer(b, 0, 3) * TimeSpan.TicksPerDay);
                case 0x29:
                    return new TimeSpan(Units(b, 0, b.Length, scale));
                case 0x2A:
                    return new DateTime(Integer(b, b.Length - 3, 3) * TimeSpan.TicksPerDay + Units(b, 0, b.Length - 3, scale));
                case 0x2B:
                    DateTime utc = new DateTime(Integer(b, b.Length - 5, 3) * TimeSpan.TicksPerDay + Units(b, 0, b.Length - 5, scale));
                    return utc.AddMinutes(BitConverter.ToInt16(b, b.Length - 2));
                case 0xE7: case 0xEF: case 0x63:
                    return Encoding.Unicode.GetString(b);
                case 0xF1:
                    return Encoding.Unicode.GetString(b).TrimStart('\uFEFF');
                case 0xA7: case 0xAF: case 0x23:
                    return CollationEncoding(collation).GetString(b);
                default:
                    return b;
            }
        }

        private static long Integer(byte[] b, int offset, int count)
        {
            long v = 0;
            for (int i = count - 1; i >= 0; i--)
            {
                v = v << 8 | b[offset + i];
            }
            return v;
        }

        private static long Units(byte[] b, int offset, int count, int scale)
        {
            long v = Integer(b, offset, count);
            for (int i = scale; i < 7; i++)
            {
                v *= 10;
            }
            return v;
        }

        private static Encoding CollationEncoding(byte[] collation)
        {
            if (collation[4] != 0)
            {
                return Ansi;
            }
            try
            {
                int lcid = collation[0] | collation[1] << 8 | (collation[2] & 0x0F) << 16;
                return GetEncoding(CultureInfo.GetCultureInfo(lcid).TextInfo.ANSICodePage);
            }
            catch (Exception)
            {
                return Ansi;
            }
        }
    }
}
