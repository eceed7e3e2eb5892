// Stand-in for Microsoft SQL Server: the SQL types of the engine — parsing a declared type, and the
// conversion of values between .NET (the seam), the storage form in SQLite and the result columns.
using System;
using System.Globalization;
using System.Text;
using System.Text.RegularExpressions;

namespace SqlServer
{
    /// <summary>
    /// Storage convention in SQLite: uniqueidentifier → TEXT upper case; datetime/date/... → TEXT
    /// "yyyy-MM-dd HH:mm:ss.fff"; bit and integers → INTEGER; float/real/decimal/money → REAL; strings → TEXT;
    /// binary and rowversion → BLOB.
    /// </summary>
    public static class SqlTypes
    {
        public const string DateFormat = "yyyy-MM-dd HH:mm:ss.fff";

        static readonly Regex TypePattern = new Regex(
            @"^\s*(?:\[?(?:dbo|sys)\]?\s*\.\s*)?\[?(?<name>[A-Za-z_][A-Za-z0-9_ ]*?)\]?\s*(?:\(\s*(?<a>max|-?\d+)\s*(?:,\s*(?<b>\d+)\s*)?\))?(?:\s|$)",
            RegexOptions.IgnoreCase | RegexOptions.CultureInvariant);

        /// <summary>A declared type ("nvarchar(500)", "decimal(18, 2)", "rowversion", "INTEGER") as SqlTypeInfo; null: unknown.</summary>
        public static SqlTypeInfo Parse(string declType)
        {
            if (string.IsNullOrWhiteSpace(declType))
                return null;
            declType = declType.Trim();
            if (declType.Length > 1 && declType[0] == '"' && declType[declType.Length - 1] == '"')
                declType = declType.Substring(1, declType.Length - 2).Replace("\"\"", "\"");   // "nvarchar(max)": SQLite's type names take numbers only
            Match m = TypePattern.Match(declType);
            if (!m.Success)
                return null;
            string name = m.Groups["name"].Value.Trim().ToLowerInvariant();
            bool hasA = m.Groups["a"].Success;
            int a = !hasA ? 0 : m.Groups["a"].Value.Equals("max", StringComparison.OrdinalIgnoreCase) ? -1 : int.Parse(m.Groups["a"].Value, CultureInfo.InvariantCulture);
            int b = m.Groups["b"].Success ? int.Parse(m.Groups["b"].Value, CultureInfo.InvariantCulture) : 0;
            switch (name)
            {
                case "bit": case "boolean": case "bool": return new SqlTypeInfo(SqlTypeCode.Bit, 1);
                case "tinyint": return new SqlTypeInfo(SqlTypeCode.TinyInt, 1);
                case "smallint": return new SqlTypeInfo(SqlTypeCode.SmallInt, 2);
                case "int": case "integer": return new SqlTypeInfo(SqlTypeCode.Int, 4);
                case "bigint": return new SqlTypeInfo(SqlTypeCode.BigInt, 8);
                case "real": return new SqlTypeInfo(SqlTypeCode.Real, 4);
                case "float": case "double": case "double precision":
                    return hasA && a > 0 && a <= 24 ? new SqlTypeInfo(SqlTypeCode.Real, 4) : new SqlTypeInfo(SqlTypeCode.Float, 8);
                case "decimal": case "numeric": case "dec":
                    return new SqlTypeInfo(SqlTypeCode.Decimal, 17, (byte)(hasA && a > 0 ? a : 18), (byte)b);
                case "money": return new SqlTypeInfo(SqlTypeCode.Money, 8, 19, 4);
                case "smallmoney": return new SqlTypeInfo(SqlTypeCode.Money, 8, 10, 4);
                case "datetime": case "smalldatetime": return new SqlTypeInfo(SqlTypeCode.DateTime, 8);
                case "date": return new SqlTypeInfo(SqlTypeCode.Date, 3);
                case "datetime2": case "datetimeoffset": return new SqlTypeInfo(SqlTypeCode.DateTime2, 8, 0, (byte)(hasA ? a : 7));
                case "time": return new SqlTypeInfo(SqlTypeCode.Time, 5, 0, (byte)(hasA ? a : 7));
                case "uniqueidentifier": return new SqlTypeInfo(SqlTypeCode.UniqueIdentifier, 16);
                case "nvarchar": case "national character varying": return new SqlTypeInfo(SqlTypeCode.NVarChar, hasA ? a : 1);
                case "varchar": case "character varying": return new SqlTypeInfo(SqlTypeCode.VarChar, hasA ? a : 1);
                case "nchar": case "national character": return new SqlTypeInfo(SqlTypeCode.NChar, hasA ? a : 1);
                case "char": case "character": return new SqlTypeInfo(SqlTypeCode.Char, hasA ? a : 1);
                case "sysname": return new SqlTypeInfo(SqlTypeCode.NVarChar, 128);
                case "ntext": return new SqlTypeInfo(SqlTypeCode.NText, -1);
                case "text": return new SqlTypeInfo(SqlTypeCode.Text, -1);
                case "xml": return new SqlTypeInfo(SqlTypeCode.Xml, -1);
                case "varbinary": return new SqlTypeInfo(SqlTypeCode.VarBinary, hasA ? a : 1);
                case "binary": return new SqlTypeInfo(SqlTypeCode.Binary, hasA ? a : 1);
                case "image": return new SqlTypeInfo(SqlTypeCode.Image, -1);
                case "blob": return new SqlTypeInfo(SqlTypeCode.VarBinary, -1);
                case "rowversion": case "timestamp": return new SqlTypeInfo(SqlTypeCode.Timestamp, 8);
                case "sql_variant": return new SqlTypeInfo(SqlTypeCode.SqlVariant, 8016);
                default: return null;
            }
        }

        /// <summary>The T-SQL name of a type, as written in a declaration ("nvarchar(500)", "decimal(18,2)").</summary>
        public static string Name(SqlTypeInfo t)
        {
            switch (t.Code)
            {
                case SqlTypeCode.NVarChar: case SqlTypeCode.VarChar: case SqlTypeCode.NChar: case SqlTypeCode.Char:
                case SqlTypeCode.VarBinary: case SqlTypeCode.Binary:
                    return t.Code.ToString().ToLowerInvariant() + "(" + (t.Length < 0 ? "max" : t.Length.ToString(CultureInfo.InvariantCulture)) + ")";
                case SqlTypeCode.Decimal: return "decimal(" + t.Precision + "," + t.Scale + ")";
                case SqlTypeCode.DateTime2: return "datetime2";
                default: return t.Code.ToString().ToLowerInvariant();
            }
        }

        public static bool IsString(SqlTypeCode c)
        {
            return c == SqlTypeCode.NVarChar || c == SqlTypeCode.VarChar || c == SqlTypeCode.NChar || c == SqlTypeCode.Char
                || c == SqlTypeCode.NText || c == SqlTypeCode.Text || c == SqlTypeCode.Xml;
        }

        public static bool IsInteger(SqlTypeCode c)
        {
            return c == SqlTypeCode.Bit || c == SqlTypeCode.TinyInt || c == SqlTypeCode.SmallInt || c == SqlTypeCode.Int || c == SqlTypeCode.BigInt;
        }

        public static bool IsDate(SqlTypeCode c)
        {
            return c == SqlTypeCode.DateTime || c == SqlTypeCode.Date || c == SqlTypeCode.DateTime2;
        }

        public static bool IsBinary(SqlTypeCode c)
        {
            return c == SqlTypeCode.VarBinary || c == SqlTypeCode.Binary || c == SqlTypeCode.Image || c == SqlTypeCode.Timestamp;
        }

        /// <summary>The SQL type of a .NET value (a parameter without a type).</summary>
        public static SqlTypeInfo TypeOf(object value)
        {
            if (value == null || value is DBNull) return new SqlTypeInfo(SqlTypeCode.NVarChar, 1);
            if (value is bool) return new SqlTypeInfo(SqlTypeCode.Bit, 1);
            if (value is byte) return new SqlTypeInfo(SqlTypeCode.TinyInt, 1);
            if (value is short) return new SqlTypeInfo(SqlTypeCode.SmallInt, 2);
            if (value is int) return new SqlTypeInfo(SqlTypeCode.Int, 4);
            if (value is long) return new SqlTypeInfo(SqlTypeCode.BigInt, 8);
            if (value is float) return new SqlTypeInfo(SqlTypeCode.Real, 4);
            if (value is double) return new SqlTypeInfo(SqlTypeCode.Float, 8);
            if (value is decimal) return new SqlTypeInfo(SqlTypeCode.Decimal, 17, 38, 10);
            if (value is DateTime) return new SqlTypeInfo(SqlTypeCode.DateTime, 8);
            if (value is Guid) return new SqlTypeInfo(SqlTypeCode.UniqueIdentifier, 16);
            if (value is byte[]) return new SqlTypeInfo(SqlTypeCode.VarBinary, -1);
            return new SqlTypeInfo(SqlTypeCode.NVarChar, -1);
        }

        /// <summary>A .NET value (a parameter's) in its storage form: long, double, string, byte[] or null.</summary>
        public static object ToStorage(object value)
        {
            if (value == null || value is DBNull) return null;
            if (value is Guid) return ((Guid)value).ToString("D").ToUpperInvariant();
            if (value is DateTime) return ((DateTime)value).ToString(DateFormat, CultureInfo.InvariantCulture);
            if (value is DateTimeOffset) return ((DateTimeOffset)value).DateTime.ToString(DateFormat, CultureInfo.InvariantCulture);
            if (value is TimeSpan) return ((TimeSpan)value).ToString("c", CultureInfo.InvariantCulture);
            if (value is bool) return (bool)value ? 1L : 0L;
            if (value is byte || value is sbyte || value is short || value is ushort || value is int || value is uint || value is long)
                return Convert.ToInt64(value, CultureInfo.InvariantCulture);
            if (value is ulong) return unchecked((long)(ulong)value);
            if (value is float || value is double || value is decimal) return Convert.ToDouble(value, CultureInfo.InvariantCulture);
            if (value is byte[]) return value;
            if (value is char[]) return new string((char[])value);
            if (value is char) return value.ToString();
            if (value is string) return value;
            return Convert.ToString(value, CultureInfo.InvariantCulture);
        }

        /// <summary>A value in storage form, coerced to the storage form of a type (assignment to a variable, CAST of a parameter).</summary>
        public static object Coerce(object v, SqlTypeInfo type)
        {
            if (v == null || v is DBNull) return null;
            if (type == null) return v;
            SqlTypeCode c = type.Code;
            if (c == SqlTypeCode.Bit)
            {
                object n = Coerce(v, new SqlTypeInfo(SqlTypeCode.BigInt));
                return n == null ? null : (object)((long)n != 0 ? 1L : 0L);
            }
            if (IsInteger(c))
            {
                if (v is long) return v;
                if (v is double) return (long)Math.Truncate((double)v);
                if (v is string)
                {
                    string s = ((string)v).Trim();
                    long l; double d;
                    if (long.TryParse(s, NumberStyles.Integer, CultureInfo.InvariantCulture, out l)) return l;
                    if (double.TryParse(s, NumberStyles.Float, CultureInfo.InvariantCulture, out d)) return (long)Math.Truncate(d);
                    if (s.Equals("true", StringComparison.OrdinalIgnoreCase)) return 1L;
                    if (s.Equals("false", StringComparison.OrdinalIgnoreCase)) return 0L;
                    throw new SqlError(245, "Conversion failed when converting the nvarchar value '" + s + "' to data type " + Name(type) + ".");
                }
                if (v is byte[]) return BigEndian((byte[])v);
                return Convert.ToInt64(v, CultureInfo.InvariantCulture);
            }
            if (c == SqlTypeCode.Real || c == SqlTypeCode.Float || c == SqlTypeCode.Decimal || c == SqlTypeCode.Money)
            {
                if (v is double) return v;
                if (v is long) return (double)(long)v;
                if (v is string)
                {
                    double d;
                    if (double.TryParse(((string)v).Trim(), NumberStyles.Float, CultureInfo.InvariantCulture, out d)) return d;
                    throw new SqlError(8114, "Error converting data type nvarchar to " + Name(type) + ".");
                }
                return Convert.ToDouble(v, CultureInfo.InvariantCulture);
            }
            if (IsDate(c))
            {
                DateTime d = ToDateTime(v);
                if (c == SqlTypeCode.Date) d = d.Date;
                return d.ToString(DateFormat, CultureInfo.InvariantCulture);
            }
            if (c == SqlTypeCode.UniqueIdentifier)
                return ToGuid(v).ToString("D").ToUpperInvariant();
            if (IsString(c))
                return ToText(v);
            if (IsBinary(c))
            {
                if (v is byte[]) return v;
                if (v is long) return BigEndianBytes((long)v);
                if (v is string) return Encoding.Unicode.GetBytes((string)v);
                return v;
            }
            return v;
        }

        /// <summary>A value in storage form as the .NET value of a result column of the given type.</summary>
        public static object FromStorage(object v, SqlTypeInfo type)
        {
            if (v == null || v is DBNull) return DBNull.Value;
            switch (type.Code)
            {
                case SqlTypeCode.Bit: return Convert.ToInt64(Coerce(v, type), CultureInfo.InvariantCulture) != 0;
                case SqlTypeCode.TinyInt: return unchecked((byte)(long)Coerce(v, type));
                case SqlTypeCode.SmallInt: return unchecked((short)(long)Coerce(v, type));
                case SqlTypeCode.Int: return unchecked((int)(long)Coerce(v, type));
                case SqlTypeCode.BigInt: return (long)Coerce(v, type);
                case SqlTypeCode.Real: return (float)(double)Coerce(v, type);
                case SqlTypeCode.Float: return (double)Coerce(v, type);
                case SqlTypeCode.Decimal:
                case SqlTypeCode.Money:
                    {
                        if (v is long) return (decimal)(long)v;
                        double d = (double)Coerce(v, type);
                        decimal m = double.IsNaN(d) || double.IsInfinity(d) ? 0m : d >= 7.9e28 ? decimal.MaxValue : d <= -7.9e28 ? decimal.MinValue : (decimal)d;
                        return type.Scale > 0 && type.Scale <= 28 ? Math.Round(m, type.Scale) : m;
                    }
                case SqlTypeCode.DateTime:
                case SqlTypeCode.DateTime2:
                    return ToDateTime(v);
                case SqlTypeCode.Date: return ToDateTime(v).Date;
                case SqlTypeCode.Time:
                    return ToText(v);
                case SqlTypeCode.UniqueIdentifier: return ToGuid(v);
                case SqlTypeCode.VarBinary:
                case SqlTypeCode.Binary:
                case SqlTypeCode.Image:
                    return (byte[])Coerce(v, type);
                case SqlTypeCode.Timestamp:
                    {
                        byte[] b = (byte[])Coerce(v, type);
                        if (b.Length == 8) return b;
                        byte[] r = new byte[8];
                        Array.Copy(b, Math.Max(0, b.Length - 8), r, Math.Max(0, 8 - b.Length), Math.Min(8, b.Length));
                        return r;
                    }
                case SqlTypeCode.SqlVariant:
                    return v;
                default:
                    return ToText(v);
            }
        }

        public static string ToText(object v)
        {
            if (v is string) return (string)v;
            if (v is long) return ((long)v).ToString(CultureInfo.InvariantCulture);
            if (v is double) return ((double)v).ToString("R", CultureInfo.InvariantCulture);
            if (v is byte[]) return Encoding.Unicode.GetString((byte[])v);
            return Convert.ToString(v, CultureInfo.InvariantCulture);
        }

        static readonly string[] DateFormats =
        {
            "yyyy-MM-dd HH:mm:ss.FFFFFFF", "yyyy-MM-dd HH:mm:ss", "yyyy-MM-dd HH:mm", "yyyy-MM-dd", "yyyy-MM-ddTHH:mm:ss.FFFFFFF",
            "yyyy-MM-ddTHH:mm:ss", "yyyyMMdd", "yyyyMMdd HH:mm:ss", "yyyyMMdd HH:mm:ss.FFF", "yyyy-MM-ddTHH:mm:ss.FFFFFFFK",
            "dd.MM.yyyy", "dd.MM.yyyy HH:mm:ss", "dd.MM.yyyy HH:mm", "MM/dd/yyyy", "MM/dd/yyyy HH:mm:ss"
        };

        public static DateTime ToDateTime(object v)
        {
            if (v is DateTime) return (DateTime)v;
            if (v is string)
            {
                string s = ((string)v).Trim();
                DateTime d;
                if (DateTime.TryParseExact(s, DateFormats, CultureInfo.InvariantCulture, DateTimeStyles.AllowWhiteSpaces, out d))
                    return d;
                if (DateTime.TryParse(s, CultureInfo.InvariantCulture, DateTimeStyles.AllowWhiteSpaces, out d))
                    return d;
                throw new SqlError(241, "Conversion failed when converting date and/or time from character string.");
            }
            if (v is long) return new DateTime(1900, 1, 1).AddDays((long)v);
            if (v is double) return new DateTime(1900, 1, 1).AddDays((double)v);
            throw new SqlError(241, "Conversion failed when converting date and/or time from character string.");
        }

        public static Guid ToGuid(object v)
        {
            if (v is Guid) return (Guid)v;
            if (v is byte[] && ((byte[])v).Length == 16) return new Guid((byte[])v);
            Guid g;
            if (v is string && Guid.TryParse(((string)v).Trim(), out g)) return g;
            throw new SqlError(8169, "Conversion failed when converting from a character string to uniqueidentifier.");
        }

        static long BigEndian(byte[] b)
        {
            long r = 0;
            for (int i = Math.Max(0, b.Length - 8); i < b.Length; i++)
                r = (r << 8) | b[i];
            return r;
        }

        public static byte[] BigEndianBytes(long v)
        {
            byte[] r = new byte[8];
            for (int i = 7; i >= 0; i--, v >>= 8)
                r[i] = (byte)v;
            return r;
        }
    }
}
