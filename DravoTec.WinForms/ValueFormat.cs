using System;
using System.ComponentModel;
using System.Globalization;
using System.IO;
using DravoTec.WinForms.Internal;
using SysaVo.WinForms.Internal;

namespace DravoTec.WinForms
{
    /// <summary>
    /// How values are formatted as text on axis labels, point labels and tips: as a number, a
    /// currency, a percentage, in scientific notation, as a date or time (values in
    /// <see cref="DataUnit"/> milliseconds) or with a custom .NET format string.
    /// </summary>
    [TypeConverter(typeof(ExpandableObjectConverter))]
    public class ValueFormat : IPropertyManagerContainer, IPersistable, IRequiresAmbient
    {
        /// <summary>Decimals value that lets the format choose the decimals from the value.</summary>
        private const int AutoDecimals = -1;

        static readonly string[] propertyNames = { "Format", "Decimals", "CustomFormat", "Culture" };
        PropertyManager propertyManager = new PropertyManager(propertyNames, new int[0]);

        private static class PropertyIndices
        {
            public const int FormatSlot = 0;
            public const int DecimalsSlot = 1;
            public const int CustomFormatSlot = 2;
            public const int CultureSlot = 3;
        }

        private IAmbient ambient;
        private AxisFormat format;
        private int decimals = AutoDecimals;
        private string customFormat;
        private CultureInfo culture;
        private RepaintFlags affectedMargins = RepaintFlags.Invalidate;

        public ValueFormat()
        {
        }

        public ValueFormat(IAmbient ambient) : this()
        {
            this.ambient = ambient;
        }

        internal IAmbient Ambient
        {
            get { return ambient; }
        }

        void IRequiresAmbient.SetAmbient(IAmbient ambient)
        {
            this.ambient = ambient;
        }

        /// <summary>Gets or sets the kind of format.</summary>
        [DefaultValue(AxisFormat.None), NotifyParentProperty(true)]
        public AxisFormat Format
        {
            get { return format; }
            set { format = propertyManager.Set(value, PropertyIndices.FormatSlot); Changing(); }
        }

        /// <summary>Gets or sets the number of decimals; -1 takes as many as the value needs.</summary>
        [DefaultValue(-1), NotifyParentProperty(true)]
        public int Decimals
        {
            get { return decimals; }
            set { decimals = propertyManager.Set(value, PropertyIndices.DecimalsSlot); Changing(); }
        }

        /// <summary>Gets or sets a .NET format string that replaces the built-in formats.</summary>
        [DefaultValue(null), NotifyParentProperty(true)]
        public string CustomFormat
        {
            get { return customFormat; }
            set { customFormat = propertyManager.Set(value, PropertyIndices.CustomFormatSlot); Changing(); }
        }

        /// <summary>Gets or sets the culture of the texts; the current culture when not set.</summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CultureInfo Culture
        {
            get { return culture ?? CultureInfo.CurrentCulture; }
            set { culture = propertyManager.Set(value, PropertyIndices.CultureSlot); Changing(); }
        }

        /// <summary>Gets or sets the margins repainted when the format changes.</summary>
        internal RepaintFlags AffectedMargins
        {
            get { return affectedMargins; }
            set { affectedMargins = value; }
        }

        /// <summary>Gets whether values are shown as dates.</summary>
        public bool IsDate
        {
            get { return format == AxisFormat.Date || format == AxisFormat.LongDate; }
        }

        /// <summary>Gets whether values are shown as date and time.</summary>
        public bool IsDateTime
        {
            get { return format == AxisFormat.DateTime; }
        }

        /// <summary>Gets whether values are shown as times.</summary>
        public bool IsTime
        {
            get { return format == AxisFormat.Time; }
        }

        /// <summary>Gets whether values are shown as numbers (any format below Date).</summary>
        public bool IsNumeric
        {
            get { return (int)format < (int)AxisFormat.Date; }
        }

        /// <summary>Gets whether values are shown as percentages.</summary>
        public bool IsPercentage
        {
            get { return format == AxisFormat.Percentage; }
        }

        /// <summary>Gets the .NET format string the values are formatted with.</summary>
        public string ComputedFormat
        {
            get
            {
                if (!string.IsNullOrEmpty(customFormat))
                    return customFormat;
                string digits = decimals >= 0 ? decimals.ToString(CultureInfo.InvariantCulture) : string.Empty;
                switch (format)
                {
                    case AxisFormat.Number:
                        return "N" + (decimals >= 0 ? digits : "0");
                    case AxisFormat.Currency:
                        return "C" + digits;
                    case AxisFormat.Scientific:
                        return "E" + digits;
                    case AxisFormat.Percentage:
                        return "P" + digits;
                    case AxisFormat.Date:
                        return "d";
                    case AxisFormat.LongDate:
                        return "D";
                    case AxisFormat.Time:
                        return "T";
                    case AxisFormat.DateTime:
                        return "g";
                    case AxisFormat.TimeSpan:
                        return "c";
                    default:
                        return decimals >= 0 ? "F" + digits : "G";
                }
            }
        }

        /// <summary>Formats a value (dates and times as <see cref="DataUnit"/> milliseconds).</summary>
        public string FormatNumber(double value)
        {
            if (DataUnit.IsValueHidden(value))
                return string.Empty;
            CultureInfo cultureInfo = Culture;
            switch (format)
            {
                case AxisFormat.Date:
                case AxisFormat.LongDate:
                case AxisFormat.Time:
                case AxisFormat.DateTime:
                    return FormatDate(value, cultureInfo);
                case AxisFormat.TimeSpan:
                    TimeSpan span = TimeSpan.FromTicks((long)(value * DataUnit.TicksUnit));
                    return string.IsNullOrEmpty(customFormat) ? span.ToString() : span.ToString(customFormat, cultureInfo);
            }
            if (!string.IsNullOrEmpty(customFormat))
                return value.ToString(customFormat, cultureInfo);
            if (format == AxisFormat.None && decimals < 0)
            {
                // Rounded to 10 significant digits, so accumulated steps such as 0.30000000000000004
                // show as 0.3.
                return Math.Round(value, 10).ToString("G10", cultureInfo);
            }
            return value.ToString(ComputedFormat, cultureInfo);
        }

        /// <summary>Formats a date value (<see cref="DataUnit"/> milliseconds) in a culture.</summary>
        public string FormatDate(double value, CultureInfo cultureInfo)
        {
            if (DataUnit.IsValueHidden(value))
                return string.Empty;
            DateTime date = DataUnit.DoubleToDate(value);
            return date.ToString(ComputedFormat, cultureInfo ?? Culture);
        }

        /// <summary>Formats a date in a culture.</summary>
        public string FormatDate(DateTime date, CultureInfo cultureInfo)
        {
            return date.ToString(ComputedFormat, cultureInfo ?? Culture);
        }

        /// <summary>Parses a text written in this format back into a value.</summary>
        public double Parse(string text)
        {
            CultureInfo cultureInfo = Culture;
            text = text.Trim();
            switch (format)
            {
                case AxisFormat.Date:
                case AxisFormat.LongDate:
                case AxisFormat.Time:
                case AxisFormat.DateTime:
                    return DataUnit.DateToDouble(DateTime.Parse(text, cultureInfo));
                case AxisFormat.TimeSpan:
                    return TimeSpan.Parse(text, cultureInfo).Ticks / (double)DataUnit.TicksUnit;
                case AxisFormat.Percentage:
                    string number = text.Replace(cultureInfo.NumberFormat.PercentSymbol, string.Empty);
                    return double.Parse(number, NumberStyles.Any, cultureInfo) / 100.0;
                case AxisFormat.Currency:
                    return double.Parse(text, NumberStyles.Currency, cultureInfo);
                default:
                    return double.Parse(text, NumberStyles.Any, cultureInfo);
            }
        }

        public override string ToString()
        {
            return format.ToString();
        }

        private void Changing()
        {
            if (ambient != null)
                ambient.Repaint(affectedMargins | RepaintFlags.Invalidate);
        }

        private bool ShouldSerializeFormat() { return propertyManager.IsSet(PropertyIndices.FormatSlot); }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public void ResetFormat() { format = propertyManager.Reset<AxisFormat>(PropertyIndices.FormatSlot, AxisFormat.None); Changing(); }

        private bool ShouldSerializeDecimals() { return propertyManager.IsSet(PropertyIndices.DecimalsSlot); }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public void ResetDecimals() { decimals = propertyManager.Reset<int>(PropertyIndices.DecimalsSlot, AutoDecimals); Changing(); }

        private bool ShouldSerializeCustomFormat() { return propertyManager.IsSet(PropertyIndices.CustomFormatSlot); }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public void ResetCustomFormat() { customFormat = propertyManager.Reset<string>(PropertyIndices.CustomFormatSlot, null); Changing(); }

        #region IPersistable Members

        void IPersistable.Save(IPersistWriter writer)
        {
            propertyManager.Save(writer);
            if (propertyManager.ShouldSerialize(writer, PropertyIndices.FormatSlot))
                writer.WriteEnum("Format", (ulong)format, typeof(AxisFormat));
            if (propertyManager.ShouldSerialize(writer, PropertyIndices.DecimalsSlot))
                writer.Write("Decimals", decimals);
            if (propertyManager.ShouldSerialize(writer, PropertyIndices.CustomFormatSlot))
                writer.Write("CustomFormat", customFormat);
            if (propertyManager.ShouldSerialize(writer, PropertyIndices.CultureSlot) && culture != null)
                writer.Write("Culture", culture);
        }

        void IPersistable.Load(IPersistReader reader)
        {
            bool found;
            bool resetMissing = ((int)reader.Style & 1) == 0;
            propertyManager.Load(reader);

            found = false;
            if (propertyManager.ShouldSerialize(reader, PropertyIndices.FormatSlot))
            {
                AxisFormat value = (AxisFormat)reader.ReadEnum("Format", typeof(AxisFormat), out found);
                if (found)
                    format = propertyManager.Set(value, PropertyIndices.FormatSlot);
            }
            if (resetMissing && !found)
                format = propertyManager.Reset<AxisFormat>(PropertyIndices.FormatSlot, AxisFormat.None);

            found = false;
            if (propertyManager.ShouldSerialize(reader, PropertyIndices.DecimalsSlot))
            {
                int value = AutoDecimals;
                found = reader.Read("Decimals", ref value);
                if (found)
                    decimals = propertyManager.Set(value, PropertyIndices.DecimalsSlot);
            }
            if (resetMissing && !found)
                decimals = propertyManager.Reset<int>(PropertyIndices.DecimalsSlot, AutoDecimals);

            found = false;
            if (propertyManager.ShouldSerialize(reader, PropertyIndices.CustomFormatSlot))
            {
                string value = null;
                found = reader.Read("CustomFormat", ref value);
                if (found)
                    customFormat = propertyManager.Set(value, PropertyIndices.CustomFormatSlot);
            }
            if (resetMissing && !found)
                customFormat = propertyManager.Reset<string>(PropertyIndices.CustomFormatSlot, null);

            found = false;
            if (propertyManager.ShouldSerialize(reader, PropertyIndices.CultureSlot))
            {
                CultureInfo value = null;
                found = reader.Read("Culture", ref value);
                if (found)
                    culture = propertyManager.Set(value, PropertyIndices.CultureSlot);
            }
            if (resetMissing && !found)
                culture = propertyManager.Reset<CultureInfo>(PropertyIndices.CultureSlot, null);
        }

        #endregion

        #region IPropertyManagerContainer Members

        void IPropertyManagerContainer.ResolveNestedProperties(BinaryWriter savedPropertyManagers, int level, int index, bool reverseOperations, out bool isAnyPropertySet, out bool isAnyPropertyDirty)
        {
            propertyManager.SaveState(savedPropertyManagers, level, index);
            isAnyPropertySet = propertyManager.IsAnySet;
            isAnyPropertyDirty = propertyManager.IsAnyDirty;
        }

        void IPropertyManagerContainer.RestorePropertyManagers(BinaryReader savedPropertyManagers, int level, int index, bool reverseOperations)
        {
            propertyManager.RestoreFromState(savedPropertyManagers, level, index);
        }

        void IPropertyManagerContainer.ResetDirty()
        {
            propertyManager.ResetDirty();
        }

        void IPropertyManagerContainer.MakeSetDirty()
        {
            propertyManager.MakeSetDirty();
        }

        #endregion
    }
}
