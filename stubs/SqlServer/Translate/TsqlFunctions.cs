// Stand-in for Microsoft SQL Server: the scalar T-SQL functions that the SQLite SQL written by
// SqliteWriter calls, working on the storage form of values (dates "yyyy-MM-dd HH:mm:ss.fff", GUIDs upper case).
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;
using Microsoft.Data.Sqlite;

namespace SqlServer
{
    public static class TsqlFunctions
    {
        static readonly CultureInfo Inv = CultureInfo.InvariantCulture;
        static readonly DateTime BaseDate = new DateTime(1900, 1, 1);

        public static void Register(SqliteConnection connection)
        {
            void F(string name, Func<object[], object> f, bool deterministic = true) =>
                connection.CreateFunction<object>(name, args => f(args.Select(a => a is DBNull ? null : a).ToArray()), deterministic);

            F("tsql_rv8", a => a[0] == null ? null : BigEndian(Convert.ToInt64(a[0]), 8));
            F("tsql_newid", a => Guid.NewGuid().ToString("D").ToUpperInvariant(), false);
            F("tsql_add", a => Add(a[0], a[1]));
            F("tsql_cast", a => a[0] == null ? null : Cast(a[0], (string)a[1], a.Length > 2 ? a[2] : null, a.Length > 3 && a[3] != null && Convert.ToInt64(a[3]) != 0));
            F("tsql_dateadd", a => a[1] == null || a[2] == null ? null : FormatDate(DateAdd((string)a[0], (long)Math.Truncate(Convert.ToDouble(a[1], Inv)), ToDate(a[2]))));
            F("tsql_datediff", a => a[1] == null || a[2] == null ? (object)null : DateDiff((string)a[0], ToDate(a[1]), ToDate(a[2])));
            F("tsql_datepart", a => a[1] == null ? (object)null : (long)DatePart((string)a[0], ToDate(a[1])));
            F("tsql_datename", a => a[1] == null ? null : DateName((string)a[0], ToDate(a[1])));
            F("tsql_eomonth", a =>
            {
                if (a[0] == null) return null;
                var d = ToDate(a[0]).Date.AddMonths(a.Length > 1 && a[1] != null ? Convert.ToInt32(a[1]) : 0);
                return FormatDate(new DateTime(d.Year, d.Month, DateTime.DaysInMonth(d.Year, d.Month)));
            });
            F("tsql_datefromparts", a => a.Any(x => x == null) ? null : FormatDate(new DateTime(Convert.ToInt32(a[0]), Convert.ToInt32(a[1]), Convert.ToInt32(a[2]))));
            F("tsql_charindex", a =>
            {
                if (a[0] == null || a[1] == null) return null;
                string find = Text(a[0]), s = Text(a[1]);
                var start = a.Length > 2 && a[2] != null ? Math.Max(1, Convert.ToInt32(a[2])) : 1;
                if (start > s.Length) return 0L;
                return (long)(s.IndexOf(find, start - 1, StringComparison.OrdinalIgnoreCase) + 1);
            });
            F("tsql_replace", a => a.Any(x => x == null) ? null : ReplaceIgnoreCase(Text(a[0]), Text(a[1]), Text(a[2])));
            F("tsql_upper", a => a[0] == null ? null : Text(a[0]).ToUpperInvariant());
            F("tsql_lower", a => a[0] == null ? null : Text(a[0]).ToLowerInvariant());
            F("tsql_char", a => a[0] == null || Convert.ToInt64(a[0]) < 0 || Convert.ToInt64(a[0]) > 255 ? null : ((char)Convert.ToInt64(a[0])).ToString());
            F("tsql_nchar", a => a[0] == null || Convert.ToInt64(a[0]) < 0 || Convert.ToInt64(a[0]) > 0xFFFF ? null : ((char)Convert.ToInt64(a[0])).ToString());
            F("tsql_right", a =>
            {
                if (a[0] == null || a[1] == null) return null;
                var s = Text(a[0]);
                var n = Convert.ToInt32(a[1]);
                return n <= 0 ? "" : n >= s.Length ? s : s.Substring(s.Length - n);
            });
            F("tsql_replicate", a => a[0] == null || a[1] == null ? null : string.Concat(Enumerable.Repeat(Text(a[0]), Math.Max(0, Convert.ToInt32(a[1])))));
            F("tsql_space", a => a[0] == null ? null : new string(' ', Math.Max(0, Convert.ToInt32(a[0]))));
            F("tsql_reverse", a => a[0] == null ? null : new string(Text(a[0]).Reverse().ToArray()));
            F("tsql_str", a =>
            {
                if (a[0] == null) return null;
                var len = a.Length > 1 && a[1] != null ? Convert.ToInt32(a[1]) : 10;
                var dec = a.Length > 2 && a[2] != null ? Math.Min(16, Convert.ToInt32(a[2])) : 0;
                var s = Math.Round(Convert.ToDouble(a[0], Inv), dec, MidpointRounding.AwayFromZero).ToString("F" + dec, Inv);
                return s.Length > len ? new string('*', len) : s.PadLeft(len);
            });
            F("tsql_round", a =>
            {
                if (a[0] == null || a[1] == null) return null;
                var n = Convert.ToInt32(a[1]);
                var truncate = a.Length > 2 && a[2] != null && Convert.ToInt64(a[2]) != 0;
                if (a[0] is long l)
                {
                    if (n >= 0) return l;
                    var p = (long)Math.Pow(10, -n);
                    return truncate ? l / p * p : (long)Math.Round((double)l / p, MidpointRounding.AwayFromZero) * p;
                }
                var d = Convert.ToDouble(a[0], Inv);
                var f = Math.Pow(10, n);
                return truncate ? Math.Truncate(d * f) / f : n >= 0 && n <= 15 ? Math.Round(d, n, MidpointRounding.AwayFromZero) : Math.Round(d * f, MidpointRounding.AwayFromZero) / f;
            });
            F("tsql_datalength", a => a[0] == null ? (object)null : a[0] is byte[] b ? b.Length : a[0] is string s ? s.Length * 2L : a[0] is long ? 8L : 8L);
            F("tsql_floor", a => a[0] == null ? null : a[0] is long ? a[0] : Math.Floor(Convert.ToDouble(a[0], Inv)));
            F("tsql_ceiling", a => a[0] == null ? null : a[0] is long ? a[0] : Math.Ceiling(Convert.ToDouble(a[0], Inv)));
            F("tsql_sign", a => a[0] == null ? null : a[0] is long l ? (object)(long)Math.Sign(l) : (double)Math.Sign(Convert.ToDouble(a[0], Inv)));
            F("tsql_power", a =>
            {
                if (a[0] == null || a[1] == null) return null;
                var r = Math.Pow(Convert.ToDouble(a[0], Inv), Convert.ToDouble(a[1], Inv));
                return a[0] is long ? (object)(long)r : r;
            });
            F("tsql_sqrt", a => a[0] == null ? (object)null : Math.Sqrt(Convert.ToDouble(a[0], Inv)));
            F("tsql_quotename", a =>
            {
                if (a[0] == null) return null;
                var q = a.Length > 1 && a[1] != null ? Text(a[1]) : "[";
                var close = q == "[" ? "]" : q == "(" ? ")" : q == "<" ? ">" : q;
                return q + Text(a[0]).Replace(close, close + close) + close;
            });
        }

        // ---------------------------------------------------------------- values

        static string Text(object v)
        {
            switch (v)
            {
                case string s: return s;
                case long l: return l.ToString(Inv);
                case double d: return FormatDouble(d);
                case byte[] b: return Encoding.Unicode.GetString(b);
                default: return Convert.ToString(v, Inv);
            }
        }

        static string FormatDouble(double d) =>
            d == Math.Floor(d) && Math.Abs(d) < 1e15 ? ((long)d).ToString(Inv) : d.ToString("G15", Inv);

        static byte[] BigEndian(long v, int size)
        {
            var b = new byte[size];
            for (int i = size - 1; i >= 0; i--, v >>= 8) b[i] = (byte)v;
            return b;
        }

        static object Add(object a, object b)
        {
            if (a == null || b == null) return null;
            if (a is long x && b is long y) return x + y;
            if (a is string s && b is string t) return s + t;
            if (a is byte[] p && b is byte[] q) return p.Concat(q).ToArray();
            if (a is string && !(b is string)) { var tmp = a; a = b; b = tmp; }
            if (b is string str)
            {
                if (TryParseDateLiteral(str.Trim(), out var d)) return FormatDate(d.AddDays(Convert.ToDouble(a, Inv)));
                if (long.TryParse(str.Trim(), NumberStyles.Integer, Inv, out var n) && a is long la) return la + n;
                return Convert.ToDouble(a, Inv) + double.Parse(str.Trim(), NumberStyles.Float, Inv);
            }
            return Convert.ToDouble(a, Inv) + Convert.ToDouble(b, Inv);
        }

        // ---------------------------------------------------------------- types and CAST

        static readonly Dictionary<string, SqlTypeInfo> types = new Dictionary<string, SqlTypeInfo>(StringComparer.OrdinalIgnoreCase);

        /// <summary>A T-SQL type as written ("nvarchar(500)", "decimal(18,2)", "varbinary(max)"); null if unknown.
        /// A string or binary type without length has length 30 (as in CAST).</summary>
        public static SqlTypeInfo ParseType(string text)
        {
            lock (types)
                if (types.TryGetValue(text, out var cached)) return cached;
            var t = text.Trim();
            var args = new List<string>();
            var i = t.IndexOf('(');
            if (i > 0)
            {
                args = t.Substring(i + 1).TrimEnd(')', ' ').Split(',').Select(x => x.Trim().ToLowerInvariant()).ToList();
                t = t.Substring(0, i).Trim();
            }
            int Arg(int k, int dflt) => args.Count > k ? (args[k] == "max" ? -1 : int.Parse(args[k], Inv)) : dflt;
            SqlTypeInfo r;
            switch (t.ToLowerInvariant())
            {
                case "bit": r = new SqlTypeInfo(SqlTypeCode.Bit); break;
                case "tinyint": r = new SqlTypeInfo(SqlTypeCode.TinyInt); break;
                case "smallint": r = new SqlTypeInfo(SqlTypeCode.SmallInt); break;
                case "int": r = new SqlTypeInfo(SqlTypeCode.Int); break;
                case "bigint": r = new SqlTypeInfo(SqlTypeCode.BigInt); break;
                case "real": r = new SqlTypeInfo(SqlTypeCode.Real); break;
                case "float": r = new SqlTypeInfo(Arg(0, 53) <= 24 ? SqlTypeCode.Real : SqlTypeCode.Float); break;
                case "decimal":
                case "numeric": r = new SqlTypeInfo(SqlTypeCode.Decimal, 0, (byte)Arg(0, 18), (byte)Arg(1, 0)); break;
                case "money": r = new SqlTypeInfo(SqlTypeCode.Money, 0, 19, 4); break;
                case "smallmoney": r = new SqlTypeInfo(SqlTypeCode.Money, 0, 10, 4); break;
                case "datetime":
                case "smalldatetime": r = new SqlTypeInfo(SqlTypeCode.DateTime); break;
                case "date": r = new SqlTypeInfo(SqlTypeCode.Date); break;
                case "datetime2":
                case "datetimeoffset": r = new SqlTypeInfo(SqlTypeCode.DateTime2, 0, 0, (byte)Arg(0, 7)); break;
                case "time": r = new SqlTypeInfo(SqlTypeCode.Time, 0, 0, (byte)Arg(0, 7)); break;
                case "uniqueidentifier": r = new SqlTypeInfo(SqlTypeCode.UniqueIdentifier); break;
                case "nvarchar": r = new SqlTypeInfo(SqlTypeCode.NVarChar, Arg(0, 30)); break;
                case "varchar": r = new SqlTypeInfo(SqlTypeCode.VarChar, Arg(0, 30)); break;
                case "nchar": r = new SqlTypeInfo(SqlTypeCode.NChar, Arg(0, 30)); break;
                case "char": r = new SqlTypeInfo(SqlTypeCode.Char, Arg(0, 30)); break;
                case "sysname": r = new SqlTypeInfo(SqlTypeCode.NVarChar, 128); break;
                case "ntext": r = new SqlTypeInfo(SqlTypeCode.NText, -1); break;
                case "text": r = new SqlTypeInfo(SqlTypeCode.Text, -1); break;
                case "xml": r = new SqlTypeInfo(SqlTypeCode.Xml, -1); break;
                case "varbinary": r = new SqlTypeInfo(SqlTypeCode.VarBinary, Arg(0, 30)); break;
                case "binary": r = new SqlTypeInfo(SqlTypeCode.Binary, Arg(0, 30)); break;
                case "image": r = new SqlTypeInfo(SqlTypeCode.Image, -1); break;
                case "timestamp":
                case "rowversion": r = new SqlTypeInfo(SqlTypeCode.Timestamp, 8); break;
                case "sql_variant": r = new SqlTypeInfo(SqlTypeCode.SqlVariant); break;
                default: r = null; break;
            }
            lock (types) types[text] = r;
            return r;
        }

        static object Cast(object v, string type, object style, bool tryCast)
        {
            var t = ParseType(type) ?? throw new InvalidOperationException("Type " + type + " is not a defined system type.");
            try
            {
                return CastTo(v, t, style == null ? -1 : Convert.ToInt32(style));
            }
            catch (Exception) when (tryCast)
            {
                return null;
            }
            catch (FormatException)
            {
                throw new InvalidOperationException("Conversion failed when converting the value '" + Text(v) + "' to data type " + type + ".");
            }
        }

        static object CastTo(object v, SqlTypeInfo t, int style)
        {
            switch (t.Code)
            {
                case SqlTypeCode.Bit:
                    if (v is string bs)
                    {
                        bs = bs.Trim();
                        if (bs.Equals("true", StringComparison.OrdinalIgnoreCase)) return 1L;
                        if (bs.Equals("false", StringComparison.OrdinalIgnoreCase)) return 0L;
                        return double.Parse(bs, NumberStyles.Float, Inv) != 0 ? 1L : 0L;
                    }
                    if (v is byte[] bb) return bb.Any(x => x != 0) ? 1L : 0L;
                    return Convert.ToDouble(v, Inv) != 0 ? 1L : 0L;
                case SqlTypeCode.TinyInt:
                case SqlTypeCode.SmallInt:
                case SqlTypeCode.Int:
                case SqlTypeCode.BigInt:
                    switch (v)
                    {
                        case long l: return l;
                        case double d: return (long)Math.Truncate(d);
                        case byte[] b: return b.Aggregate(0L, (acc, x) => (acc << 8) | x);
                        default:
                            var s = Text(v).Trim();
                            if (s == "") return 0L;
                            if (long.TryParse(s, NumberStyles.Integer, Inv, out var n)) return n;
                            if (TryParseDateLiteral(s, out var dt)) return (long)Math.Floor((dt - BaseDate).TotalDays);
                            return (long)Math.Truncate(double.Parse(s, NumberStyles.Float, Inv));
                    }
                case SqlTypeCode.Real:
                case SqlTypeCode.Float:
                case SqlTypeCode.Decimal:
                case SqlTypeCode.Money:
                    {
                        double d;
                        if (v is string s)
                        {
                            s = s.Trim();
                            d = TryParseDateLiteral(s, out var dt) ? (dt - BaseDate).TotalDays : double.Parse(s, NumberStyles.Float, Inv);
                        }
                        else if (v is byte[]) throw new FormatException();
                        else d = Convert.ToDouble(v, Inv);
                        if (t.Code == SqlTypeCode.Decimal) d = Math.Round(d, Math.Min((int)t.Scale, 15), MidpointRounding.AwayFromZero);
                        if (t.Code == SqlTypeCode.Money) d = Math.Round(d, 4, MidpointRounding.AwayFromZero);
                        if (t.Code == SqlTypeCode.Real) d = (float)d;
                        return d;
                    }
                case SqlTypeCode.UniqueIdentifier:
                    if (v is byte[] g && g.Length == 16) return new Guid(g).ToString("D").ToUpperInvariant();
                    return Guid.Parse(Text(v).Trim()).ToString("D").ToUpperInvariant();
                case SqlTypeCode.DateTime:
                case SqlTypeCode.Date:
                case SqlTypeCode.DateTime2:
                    {
                        var d = v is string s ? ParseDate(s.Trim(), style) : ToDate(v);
                        if (t.Code == SqlTypeCode.Date) d = d.Date;
                        return FormatDate(d);
                    }
                case SqlTypeCode.Time:
                    return (v is string ts ? ParseDate(ts.Trim(), style) : ToDate(v)).ToString("HH:mm:ss.fff", Inv);
                case SqlTypeCode.VarBinary:
                case SqlTypeCode.Binary:
                case SqlTypeCode.Image:
                case SqlTypeCode.Timestamp:
                    {
                        byte[] b;
                        switch (v)
                        {
                            case byte[] x: b = x; break;
                            case long l: b = l >= int.MinValue && l <= int.MaxValue ? BigEndian(l, 4) : BigEndian(l, 8); break;
                            case string s: b = Encoding.Unicode.GetBytes(s); break;
                            default: throw new FormatException();
                        }
                        if (t.Code == SqlTypeCode.Binary && t.Length > 0 && b.Length < t.Length) b = b.Concat(new byte[t.Length - b.Length]).ToArray();
                        if (t.Length > 0 && b.Length > t.Length) b = b.Take(t.Length).ToArray();
                        return b;
                    }
                case SqlTypeCode.SqlVariant:
                    return v;
                default:
                    {
                        // character types
                        string s;
                        if (v is string str)
                            s = style >= 0 && TryParseDateLiteral(str.Trim(), out var d) ? FormatDate(d, style) : str;
                        else if (v is byte[] b)
                            s = t.Code == SqlTypeCode.NVarChar || t.Code == SqlTypeCode.NChar || t.Code == SqlTypeCode.NText ? Encoding.Unicode.GetString(b) : Encoding.GetEncoding(1252).GetString(b);
                        else s = Text(v);
                        if (t.Length > 0 && s.Length > t.Length) s = s.Substring(0, t.Length);
                        if ((t.Code == SqlTypeCode.NChar || t.Code == SqlTypeCode.Char) && t.Length > 0) s = s.PadRight(t.Length);
                        return s;
                    }
            }
        }

        // ---------------------------------------------------------------- dates

        static readonly string[] DateFormats =
        {
            "yyyy-MM-dd HH:mm:ss.fff", "yyyy-MM-dd HH:mm:ss", "yyyy-MM-dd HH:mm", "yyyy-MM-dd", "yyyyMMdd", "yyyyMMdd HH:mm:ss", "yyyyMMdd HH:mm:ss.fff",
            "yyyyMMdd HH:mm", "yyyy-MM-ddTHH:mm:ss", "yyyy-MM-ddTHH:mm:ss.fff", "yyyy-MM-ddTHH:mm", "yyyy-MM-dd HH:mm:ss.f", "yyyy-MM-dd HH:mm:ss.ff",
            "yyyy-MM-dd HH:mm:ss.ffff", "yyyy-MM-dd HH:mm:ss.fffff", "yyyy-MM-dd HH:mm:ss.ffffff", "yyyy-MM-dd HH:mm:ss.fffffff",
            "yyyy-MM-ddTHH:mm:ss.fffffff", "yyyy-MM-ddTHH:mm:ss.ff", "yyyy-MM-ddTHH:mm:ss.f",
        };

        /// <summary>A date written in one of the unambiguous forms (ISO, yyyyMMdd, the storage form).</summary>
        public static bool TryParseDateLiteral(string s, out DateTime d) =>
            DateTime.TryParseExact(s, DateFormats, Inv, DateTimeStyles.None, out d);

        /// <summary>The storage form of a date: "yyyy-MM-dd HH:mm:ss.fff".</summary>
        public static string FormatDate(DateTime d) => d.ToString("yyyy-MM-dd HH:mm:ss.fff", Inv);

        static DateTime ParseDate(string s, int style)
        {
            string[] f = null;
            switch (style)
            {
                case 101: f = new[] { "MM/dd/yyyy", "M/d/yyyy" }; break;
                case 103: f = new[] { "dd/MM/yyyy", "d/M/yyyy" }; break;
                case 104: f = new[] { "dd.MM.yyyy", "d.M.yyyy", "dd.MM.yyyy HH:mm:ss", "dd.MM.yyyy HH:mm" }; break;
                case 105: f = new[] { "dd-MM-yyyy", "d-M-yyyy" }; break;
                case 112: f = new[] { "yyyyMMdd" }; break;
            }
            if (f != null && DateTime.TryParseExact(s, f, Inv, DateTimeStyles.None, out var d)) return d;
            if (TryParseDateLiteral(s, out d)) return d;
            if (DateTime.TryParse(s, Inv, DateTimeStyles.None, out d)) return d;
            throw new InvalidOperationException("Conversion failed when converting date and/or time from character string.");
        }

        static DateTime ToDate(object v)
        {
            switch (v)
            {
                case string s: return ParseDate(s.Trim(), -1);
                case long l: return BaseDate.AddDays(l);
                case double d: return BaseDate.AddDays(d);
                default: throw new InvalidOperationException("Conversion to datetime of " + v.GetType().Name + " is not supported.");
            }
        }

        static string FormatDate(DateTime d, int style)
        {
            switch (style)
            {
                case 0:
                case 100: return d.ToString("MMM", Inv) + " " + d.Day.ToString(Inv).PadLeft(2) + " " + d.ToString("yyyy h:mmtt", Inv);
                case 101: return d.ToString("MM/dd/yyyy", Inv);
                case 102: return d.ToString("yyyy.MM.dd", Inv);
                case 103: return d.ToString("dd/MM/yyyy", Inv);
                case 104: return d.ToString("dd.MM.yyyy", Inv);
                case 105: return d.ToString("dd-MM-yyyy", Inv);
                case 106: return d.ToString("dd MMM yyyy", Inv);
                case 107: return d.ToString("MMM dd, yyyy", Inv);
                case 108: return d.ToString("HH:mm:ss", Inv);
                case 110: return d.ToString("MM-dd-yyyy", Inv);
                case 111: return d.ToString("yyyy/MM/dd", Inv);
                case 112: return d.ToString("yyyyMMdd", Inv);
                case 114: return d.ToString("HH:mm:ss:fff", Inv);
                case 20:
                case 120: return d.ToString("yyyy-MM-dd HH:mm:ss", Inv);
                case 23: return d.ToString("yyyy-MM-dd", Inv);
                case 126:
                case 127: return d.ToString("yyyy-MM-ddTHH:mm:ss.fff", Inv);
                default: return FormatDate(d);
            }
        }

        static DateTime DateAdd(string part, long n, DateTime d)
        {
            switch (part)
            {
                case "year": return d.AddYears((int)n);
                case "quarter": return d.AddMonths((int)n * 3);
                case "month": return d.AddMonths((int)n);
                case "dayofyear":
                case "day":
                case "weekday": return d.AddDays(n);
                case "week": return d.AddDays(n * 7);
                case "hour": return d.AddHours(n);
                case "minute": return d.AddMinutes(n);
                case "second": return d.AddSeconds(n);
                case "millisecond": return d.AddMilliseconds(n);
                default: throw new InvalidOperationException("DATEADD " + part + " is not supported.");
            }
        }

        /// <summary>The number of boundaries of the part crossed between the two dates.</summary>
        static long DateDiff(string part, DateTime a, DateTime b)
        {
            switch (part)
            {
                case "year": return b.Year - a.Year;
                case "quarter": return (b.Year - a.Year) * 4 + (b.Month - 1) / 3 - (a.Month - 1) / 3;
                case "month": return (b.Year - a.Year) * 12 + b.Month - a.Month;
                case "dayofyear":
                case "day":
                case "weekday": return (long)(b.Date - a.Date).TotalDays;
                case "week": return (long)((b.Date.AddDays(-(int)b.DayOfWeek) - a.Date.AddDays(-(int)a.DayOfWeek)).TotalDays / 7);
                case "hour": return b.Ticks / TimeSpan.TicksPerHour - a.Ticks / TimeSpan.TicksPerHour;
                case "minute": return b.Ticks / TimeSpan.TicksPerMinute - a.Ticks / TimeSpan.TicksPerMinute;
                case "second": return b.Ticks / TimeSpan.TicksPerSecond - a.Ticks / TimeSpan.TicksPerSecond;
                case "millisecond": return b.Ticks / TimeSpan.TicksPerMillisecond - a.Ticks / TimeSpan.TicksPerMillisecond;
                default: throw new InvalidOperationException("DATEDIFF " + part + " is not supported.");
            }
        }

        static int DatePart(string part, DateTime d)
        {
            switch (part)
            {
                case "year": return d.Year;
                case "quarter": return (d.Month - 1) / 3 + 1;
                case "month": return d.Month;
                case "dayofyear": return d.DayOfYear;
                case "day": return d.Day;
                case "week": return (d.DayOfYear + (int)new DateTime(d.Year, 1, 1).DayOfWeek - 1) / 7 + 1;
                case "weekday": return (int)d.DayOfWeek + 1;
                case "hour": return d.Hour;
                case "minute": return d.Minute;
                case "second": return d.Second;
                case "millisecond": return d.Millisecond;
                case "iso_week": return Inv.Calendar.GetWeekOfYear(d.AddDays(d.DayOfWeek == DayOfWeek.Sunday ? -3 : 4 - (int)d.DayOfWeek), CalendarWeekRule.FirstFourDayWeek, DayOfWeek.Monday);
                default: throw new InvalidOperationException("DATEPART " + part + " is not supported.");
            }
        }

        static string DateName(string part, DateTime d)
        {
            if (part == "month") return d.ToString("MMMM", Inv);
            if (part == "weekday") return d.ToString("dddd", Inv);
            return DatePart(part, d).ToString(Inv);
        }

        static string ReplaceIgnoreCase(string s, string find, string with)
        {
            if (find.Length == 0) return s;
            var sb = new StringBuilder();
            int i = 0, j;
            while ((j = s.IndexOf(find, i, StringComparison.OrdinalIgnoreCase)) >= 0)
            {
                sb.Append(s, i, j - i).Append(with);
                i = j + find.Length;
            }
            return sb.Append(s, i, s.Length - i).ToString();
        }
    }
}
