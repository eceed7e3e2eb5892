using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;

namespace ValsaRa
{
    /// <summary>
    /// Writes and reads the parameters of a scheduled task (DsTasks.ActionParams): one
    /// "Name=Value" line per public read/write property, values escaped; enums as numbers,
    /// arrays separated by '|', byte arrays in Base64, and a nested object as its own
    /// "Name.Property" lines. Unknown names are skipped and missing ones keep the default, so
    /// parameters of older tasks still load.
    /// </summary>
    internal static class ConfigParams
    {
        private static IEnumerable<PropertyInfo> Properties(Type t)
        {
            return t.GetProperties(BindingFlags.Public | BindingFlags.Instance).Where(p => p.CanRead && p.CanWrite && p.GetIndexParameters().Length == 0);
        }

        public static string Write(object config)
        {
            List<string> lines = new List<string>();
            Write(config, "", lines);
            return string.Join("\n", lines);
        }

        private static void Write(object config, string prefix, List<string> lines)
        {
            foreach (PropertyInfo p in Properties(config.GetType()))
            {
                object value = p.GetValue(config, null);
                if (value == null) continue;
                Type t = p.PropertyType;
                if (IsSimple(t) || t.IsArray)
                    lines.Add(prefix + p.Name + "=" + Uri.EscapeDataString(ToText(value, t)));
                else
                    Write(value, prefix + p.Name + ".", lines);
            }
        }

        public static void Read(object config, string text)
        {
            if (string.IsNullOrWhiteSpace(text)) return;
            foreach (string line in text.Split('\n'))
            {
                int eq = line.IndexOf('=');
                if (eq <= 0) continue;
                Set(config, line.Substring(0, eq).Split('.'), 0, Uri.UnescapeDataString(line.Substring(eq + 1).TrimEnd('\r')));
            }
        }

        private static void Set(object config, string[] path, int index, string text)
        {
            PropertyInfo p = config.GetType().GetProperty(path[index], BindingFlags.Public | BindingFlags.Instance);
            if (p == null || !p.CanWrite) return;
            Type t = p.PropertyType;
            try
            {
                if (index < path.Length - 1)
                {
                    object inner = p.GetValue(config, null) ?? Activator.CreateInstance(t, true);
                    Set(inner, path, index + 1, text);
                    p.SetValue(config, inner, null);
                }
                else
                    p.SetValue(config, FromText(text, t), null);
            }
            catch (FormatException) { }
            catch (OverflowException) { }
        }

        private static bool IsSimple(Type t)
        {
            return t.IsEnum || t.IsPrimitive || t == typeof(string) || t == typeof(decimal) || t == typeof(DateTime) || t == typeof(Guid);
        }

        private static string ToText(object value, Type t)
        {
            if (t == typeof(byte[])) return Convert.ToBase64String((byte[])value);
            if (t.IsArray)
                return string.Join("|", ((Array)value).Cast<object>().Select(v => ToText(v, t.GetElementType())));
            if (t.IsEnum) return Convert.ToInt64(value).ToString(CultureInfo.InvariantCulture);
            if (t == typeof(DateTime)) return ((DateTime)value).ToString("o", CultureInfo.InvariantCulture);
            return Convert.ToString(value, CultureInfo.InvariantCulture);
        }

        private static object FromText(string text, Type t)
        {
            if (t == typeof(byte[])) return Convert.FromBase64String(text);
            if (t.IsArray)
            {
                Type e = t.GetElementType();
                string[] parts = text.Length == 0 ? new string[0] : text.Split('|');
                Array a = Array.CreateInstance(e, parts.Length);
                for (int i = 0; i < parts.Length; i++) a.SetValue(FromText(parts[i], e), i);
                return a;
            }
            if (t.IsEnum) return Enum.ToObject(t, long.Parse(text, CultureInfo.InvariantCulture));
            if (t == typeof(string)) return text;
            if (t == typeof(Guid)) return new Guid(text);
            if (t == typeof(DateTime)) return DateTime.Parse(text, CultureInfo.InvariantCulture, DateTimeStyles.RoundtripKind);
            return Convert.ChangeType(text, t, CultureInfo.InvariantCulture);
        }

        /// <summary>"n unit" for an interval, e.g. "3 Wochen".</summary>
        public static string IntervalText(int count, string unit)
        {
            return count.ToString() + " " + unit;
        }
    }
}
