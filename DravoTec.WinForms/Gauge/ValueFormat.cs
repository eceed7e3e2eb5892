using System;
using System.Drawing.Design;
using System.Text;
using System.ComponentModel;
using System.Globalization;
using SysaVo.WinForms.Internal;
using DravoTec.WinForms.Gauge.Designer;
using DravoTec.WinForms.Gauge.Designer.Services;
using DravoTec.WinForms.Gauge.Primitives;

using EB = System.ComponentModel.EditorBrowsableAttribute;
using EBS = System.ComponentModel.EditorBrowsableState;
using HA = SysaVo.WinForms.Internal.HiddenAPIAttribute;

namespace DravoTec.WinForms.Gauge
{
    /// <summary>
    /// Represents an entity that provides data for value format.
    /// </summary>
    /// <remarks>
    /// <para>Value format can be used in a gauge to display values in a specific way.
    /// Some gauge entities, like gauge scale, can be linked with other value
    /// format objects.</para>
    /// </remarks>
    /// <seealso cref="IHasFormat"/>
    [TypeConverter(typeof(ValueFormatConverter))]
    public sealed class ValueFormat: IPersistable, IGaugeServiceProviderContainer, IPropertyManagerContainer
    {
        /// <summary>
        /// These indices must stay in the same order as the names in sProps, because the property
        /// manager maps each index to a name.
        /// </summary>
        private static class PropertyIndex
        {
            public const int FormatCustomIndex = 0;
            public const int FormatTypeIndex = FormatCustomIndex + 1;
            public const int DecimalsIndex = FormatTypeIndex + 1;
            public const int CultureIndex = DecimalsIndex + 1;
        }

        private const ValueFormatType FormatTypeDefaultValue = ValueFormatType.Numeric;
        private const int DecimalsDefaultValue = -1;
        private static readonly string FormatCustomDefaultValue;

        /// <summary>
        /// Static constructor.
        /// </summary>
        static ValueFormat()
        {
            // The static constructor fills sProps before any instance exists, so the m_PM field
            // initializer always receives the names.
            FormatCustomDefaultValue = string.Empty;

            // initialize the names of the properties for the internal property manager
            sProps = new string[] {
				"FormatCustom",
				"FormatType",
				"Decimals",
				"Culture"};
        }

        internal ValueFormat(IHasFormat owner)
        {
            m_Owner = owner;
            m_Decimals = DecimalsDefaultValue;
            m_FormatCustom = FormatCustomDefaultValue;
            m_FormatType = FormatTypeDefaultValue;
        }

        #region ServiceProvider

        /// <summary>
        /// Service provider for gauge service.
        /// </summary>
        /// <returns>The service provider.</returns>
        object IGaugeServiceProviderContainer.GetProvider()
        {
            // The gauge services come from the owner's related gauge.
            return ((IGaugeServiceProviderContainer)m_Owner.RelatedGauge).GetProvider();
        }

        #endregion

        // used to check whether this property is derived
        private ValueFormat FormatLink
        {
            get
            {
                // Linking depends only on the owner. With no owner link, every property uses its
                // own field.
                if (m_Owner.FormatLink != null)
                {
                    return m_Owner.FormatLink.Format;
                }
                return null;
            }
        }

        /// <summary>
        /// Gets a string that represents the current object.
        /// </summary>
        /// <returns>A string that represents the current object.</returns>
        public override string ToString()
        {
            StringBuilder sb = new StringBuilder();
            sb.Append(this.FormatType.ToString());
            sb.Append(", ");
            sb.Append(this.Culture.DisplayName);
            return sb.ToString();
        }

        private void SetDirty()
        {
            // The owner may not be attached to a gauge yet, and in that case there is nothing to
            // mark dirty.
            if (m_Owner.RelatedGauge != null)
            {
                m_Owner.RelatedGauge.DirtyFlagSet();
            }
        }

        private void DirtyFlagSet()
        {
            SetDirty();
        }

        /// <summary>
        /// Sets or gets the format for custom value format type.
        /// </summary>
        /// <remarks>
        /// <para>The format string should comply with the formatting specification of the .NET framework.
        /// With it you can specify your own way a value should be displayed.</para>
        /// <para>Note that the format never alters the value itself. In the gauge the value 
        /// which results from the calculation is formatted before being displayed.</para>
        /// <para>Example: "00.00" would display 10.1234 as "10.12" and 1 as "01.00".</para>
        /// </remarks>
        /// <value>The custom value format.</value>
        /// <seealso cref="FormatType"/>
        [Editor("DravoTec.Designer.Gauge.ValueFormatEditor, DravoTec.Designer.Gauge.8, Version=8.0.6234.29754, Culture=neutral, PublicKeyToken=a1878e2052c08dce", typeof(UITypeEditor))]
        [NotifyParentProperty(true)]
        [EldevexDescription("ValueFormat.FormatCustom")]
        public string FormatCustom
        {
            get
            {
                if (IsLinkedFormatCustom())
                {
                    return this.FormatLink.FormatCustom;
                }
                return m_FormatCustom;
            }
            set
            {
                // A null custom format is rejected. Use an empty string or ResetFormatCustom
                // instead.
                if (value == null)
                {
                    throw new ArgumentNullException();
                }
                // The manager stores the value, marks the property as set, and returns the value
                // to keep in the field.
                m_FormatCustom = m_PM.Set(value, PropertyIndex.FormatCustomIndex);
                SetDirty();
            }
        }

        /// <summary>
        /// Determines whether this property is linked with an upper class
        /// instance.
        /// </summary>
        /// <returns><b>true</b> if the property is linked; otherwise, <b>false</b>.</returns>
        [EB(EBS.Never)]
        [HA]
        public bool IsLinkedFormatCustom()
        {
            // A property is inherited only while the owner has a link and the property has not
            // been set locally. Setting it locally stops the inheritance, and Reset restores it.
            return this.FormatLink != null && !m_PM.IsSet(PropertyIndex.FormatCustomIndex);
        }

        /// <summary>
        /// Sets or gets the value format type for predefined 
        /// formats.
        /// </summary>
        /// <value>The value format type.</value>
        /// <remarks>
        /// <para>Depending on this property the value can be displayed in a different format. 
        /// This property only affects predefined formats.</para>
        /// </remarks>
        /// <seealso cref="FormatCustom"/>
        [EldevexDescription("ValueFormat.Format")]
        [TypeConverter(typeof(ValueFormatTypeConverter))]
        [RefreshProperties(RefreshProperties.All)]
        [NotifyParentProperty(true)]
        public ValueFormatType FormatType
        {
            get
            {
                if (IsLinkedFormatType())
                {
                    return this.FormatLink.FormatType;
                }
                return m_FormatType;
            }
            set
            {
                // Enum values outside the defined ValueFormatType members are rejected before
                // anything is stored.
                EnumLabels.ValidateValueFormatType(value);
                m_FormatType = m_PM.Set(value, PropertyIndex.FormatTypeIndex);
                SetDirty();
            }
        }

        /// <summary>
        /// Determines whether this property is linked with an upper class
        /// instance.
        /// </summary>
        /// <returns><b>true</b> if the property is linked; otherwise, <b>false</b>.</returns>
        [EB(EBS.Never)]
        [HA]
        public bool IsLinkedFormatType()
        {
            return this.FormatLink != null && !m_PM.IsSet(PropertyIndex.FormatTypeIndex);
        }

        /// <summary>
        /// Sets or gets the amount of decimal places to be displayed.
        /// Only applies to predefiend formats: 
        /// <see cref="DravoTec.WinForms.Gauge.ValueFormatType.Numeric"/>,
        /// <see cref="DravoTec.WinForms.Gauge.ValueFormatType.Percentage"/>,
        /// <see cref="DravoTec.WinForms.Gauge.ValueFormatType.Scientific"/>, and
        /// <see cref="DravoTec.WinForms.Gauge.ValueFormatType.Currency"/>.
        /// </summary>
        /// <value>The amount of decimal places.</value>
        /// <example>
        /// <para>Valid properties are:</para>
        /// <para> -1&#160;..&#160;auto decimals</para>
        /// <para>  0&#160;..&#160;no decimals</para>
        /// <para>0+&#160;&#160;..&#160;set decimals</para>
        /// </example>
        [EldevexDescription("ValueFormat.Decimals")]
        [TypeConverter(typeof(IntegerPropertyConverter))]
        [NotifyParentProperty(true)]
        [DefaultValue(DecimalsDefaultValue)]
        [ConverterAttribute(ConverterSettings.VariantInt)]
        public int Decimals
        {
            get
            {
                if (IsLinkedDecimals())
                {
                    return this.FormatLink.Decimals;
                }
                return m_Decimals;
            }
            set
            {
                m_Decimals = m_PM.Set(value, PropertyIndex.DecimalsIndex);
                SetDirty();
            }
        }

        /// <summary>
        /// Determines whether this property is linked with an upper class
        /// instance.
        /// </summary>
        /// <returns><b>true</b> if the property is linked; otherwise, <b>false</b>.</returns>
        [EB(EBS.Never)]
        [HA]
        public bool IsLinkedDecimals()
        {
            return this.FormatLink != null && !m_PM.IsSet(PropertyIndex.DecimalsIndex);
        }

        /// <summary>
        /// Determines whether the number of actual decimal places is determined automatically.
        /// </summary>
        /// <returns><c>true</c> if the number of decimal places is determined as required.
        /// <c>false</c> if the number of decimal places is fixed.</returns>
        [EB(EBS.Never)]
        [HA]
        public bool IsAutoDecimals()
        {
            // Automatic decimals apply only to a locally held negative value. An inherited
            // negative Decimals does not count as automatic here.
            return !(this.IsLinkedDecimals()) && (this.Decimals < 0);
        }

        /// <summary>
        /// Sets or gets the culture to use for this value format type.
        /// </summary>
        /// <remarks>
        /// <para>This property also applies to standard numeric, percentage, and currency format types.</para>
        /// </remarks>
        [TypeConverter(typeof(CulturePropertyConverter))]
        [Browsable(false)]
        [NotifyParentProperty(true)]
        public CultureInfo Culture
        {
            // The culture is resolved in this order: the linked format, then the local value, then
            // the related gauge's culture, then the thread's current culture.
            get
            {
                if (IsLinkedCulture())
                {
                    return FormatLink.Culture;
                }
                if (m_CultureInfo == null)
                {
                    if (m_Owner.RelatedGauge != null)
                    {
                        return m_Owner.RelatedGauge.Culture;
                    }
                    return CultureInfo.CurrentCulture;
                }
                return m_CultureInfo;
            }
            set
            {
                // The culture is validated before it is stored.
                GaugeUtilities.ValidateCulture(value);
                m_CultureInfo = m_PM.Set(value, PropertyIndex.CultureIndex);
                SetDirty();
            }
        }

        /// <summary>
        /// Determines whether this property is linked with an upper class
        /// instance.
        /// </summary>
        /// <returns><b>true</b> if the property is linked; otherwise, <b>false</b>.</returns>
        [EB(EBS.Never)]
        [HA]
        public bool IsLinkedCulture()
        {
            return this.FormatLink != null && !m_PM.IsSet(PropertyIndex.CultureIndex);
        }

        // formats the given value according to the value format class
        /// <summary>
        /// Formats the given value according to default or specified formatting settings.
        /// </summary>
        /// <param name="value">The value to be formatted.</param>
        /// <returns>Formatted string that represents the given value.</returns>
        public string FormatValue(double value)
        {
            // For automatic decimals the value is formatted with 50 decimals first and the
            // unneeded zeros are trimmed below. For example, Numeric 2.5 gives "f50", so
            // "2.5000…0", which becomes "2.5". A value of 3 becomes "3", with the separator
            // dropped as well.
            string result = string.Format(Culture, "{0:" + this.GetFormatString() + "}", value);
            string decSep;
            char decSepChar;
            int len;
            bool isDecimal;
            string exponent;
            int sepIndex;
            int pos;
            int zeros;
            int ret;

            // A fixed decimal count (0 or more) is already exact, so the formatted text is
            // returned unchanged.
            if (this.Decimals >= 0)
            {
                return result;
            }
            // Custom patterns are returned as .NET produced them, and no zeros are trimmed.
            if (this.FormatType == ValueFormatType.Custom)
            {
                return result;
            }
            // The separator comes from the same culture used for formatting, so the search matches
            // the produced text. Only its first character is used in the scan above.
            decSep = this.Culture.NumberFormat.NumberDecimalSeparator;
            decSepChar = decSep[0];
            len = result.Length;
            isDecimal = false;
            exponent = string.Empty;

            // For Scientific, Currency and Percentage, text can follow the decimal digits: an
            // exponent, a currency symbol or "%". That tail is cut off so that zero trimming only
            // sees the number, and it is appended again at the end. For example, "1.2500…0E+003"
            // splits into "1.2500…0" and "E+003", which gives "1.25E+003".
            if (this.FormatType != ValueFormatType.Numeric)
            {
                // separate the part that follows the decimals (exponent, symbols)
                for (pos = 0; pos < result.Length; pos++)
                {
                    char c = result[pos];
                    // A single character parses as an int only when it is a digit, so digits never
                    // end the mantissa.
                    if (int.TryParse(c.ToString(), out ret))
                    {
                        continue;
                    }
                    // Text before the decimal separator, such as a leading currency symbol or a
                    // minus sign, is skipped. The cut point is only set by the first non-digit
                    // after the separator.
                    if (c == decSepChar)
                    {
                        isDecimal = true;
                        continue;
                    }
                    if (isDecimal)
                    {
                        len = pos;
                        break;
                    }
                }
                // If no non-digit follows the separator, len keeps the full length and the tail is
                // empty.
                exponent = result.Substring(len);
                result = result.Substring(0, len);
            }

            // remove trailing '0's
            sepIndex = result.IndexOf(decSep);
            // Without a separator there are no decimals, so nothing is trimmed.
            if (sepIndex < 0)
            {
                return result;
            }
            zeros = 0;
            pos = result.Length - 1;
            // The loop stops at the first character after the separator, so zeros in the integer
            // part are never removed. For example, "100.00" trims to "100" and not "1".
            while (pos >= sepIndex + decSep.Length && result[pos] == '0')
            {
                ++zeros;
                --pos;
            }
            len = result.Length - zeros;
            // When every decimal was a zero, the separator itself is removed too. The separator
            // may be longer than one character, which is why decSep.Length is used.
            if (len == sepIndex + decSep.Length)
            {
                len -= decSep.Length;
            }
            return result.Substring(0, len) + exponent;
        }

        private string GetFormatString()
        {
            // A negative Decimals (automatic) maps to 50 digits, which FormatValue then trims. A
            // non-negative count is used as given.
            float decimals = (this.Decimals < 0) ? 50 : this.Decimals;
            StringBuilder sb = new StringBuilder();

            switch (this.FormatType)
            {
                case ValueFormatType.Numeric:
                    sb.Append("f");
                    if (decimals >= 0)
                    {
                        sb.Append(decimals);
                    }
                    break;
                case ValueFormatType.Currency:
                    sb.Append("c");
                    if (decimals >= 0)
                    {
                        sb.Append(decimals);
                    }
                    break;
                case ValueFormatType.Scientific:
                    sb.Append("E");
                    if (decimals >= 0)
                    {
                        sb.Append(decimals);
                    }
                    break;
                // Percentage builds a custom pattern, for example 2 decimals gives "0.00%" and 0
                // gives "0%". The "." in a custom pattern is replaced by the culture's decimal
                // separator.
                case ValueFormatType.Percentage:
                    sb.Append("0");
                    if (decimals >= 0)
                    {
                        if (decimals != 0)
                        {
                            sb.Append(".");
                        }
                        for (int i = 0; i < decimals; i++)
                        {
                            sb.Append("0");
                        }
                    }
                    sb.Append("%");
                    break;
                case ValueFormatType.Custom:
                    sb.Append(this.FormatCustom);
                    break;
                // Only the listed format types are supported. Any other value makes formatting
                // throw.
                default:
                    throw new InvalidOperationException();
            }
            return sb.ToString();
        }

        /// <summary>
        /// Gets the collection of all property manager containers.
        /// </summary>
        /// <returns>The collection being requested. Can be <b>null</b>.</returns>
        private PropertyManager.ContainerCollection GetPropertyManagerContainers()
        {
            return null;
        }

        /// <summary>
        /// Auxiliary function. Writes the current state of the object.
        /// </summary>
        /// <param name="bw">Binary writer to be used. Assigned value will not be <b>null</b>.</param>
        /// <param name="version">File format major version number.</param><param name="minorVersion">File format minor version number.</param>
        /// <param name="writeDelegates">If delegated should be written as well.</param>
        /// <param name="isAnySet">Whether any set properties where found in children.</param>
        /// <param name="isAnyDirty">Whether any dirty properties where found in children.</param>
        private void SaveState(System.IO.BinaryWriter bw, int version, int minorVersion, bool writeDelegates, out bool isAnySet, out bool isAnyDirty)
        {
            // save own properties
            m_PM.SaveState(bw, version, minorVersion);
            // update flags
            isAnySet = m_PM.IsAnySet;
            isAnyDirty = m_PM.IsAnyDirty;
        }

        void IPropertyManagerContainer.ResolveNestedProperties(System.IO.BinaryWriter bw, int version, int minorVersion, bool writeDelegates, out bool isAnySet, out bool isAnyDirty)
        {
            SaveState(bw, version, minorVersion, writeDelegates, out isAnySet, out isAnyDirty);
        }

        /// <summary>
        /// Assisting function. Restores the state of the object.
        /// </summary>
        /// <param name="br">Binary reader to be used. Assigned value will not be <b>null</b>.</param>
        /// <param name="version">File format major version number.</param><param name="minorVersion">File format minor version number.</param>
        /// <param name="readDelegates">If delegates should be read as well.</param>
        private void RestoreState(System.IO.BinaryReader br, int version, int minorVersion, bool readDelegates)
        {
            // restore properties
            m_PM.RestoreFromState(br, version, minorVersion);
        }

        void IPropertyManagerContainer.RestorePropertyManagers(System.IO.BinaryReader br, int version, int minorVersion, bool readDelegates)
        {
            RestoreState(br, version, minorVersion, readDelegates);
        }

        /// <summary>
        /// Resets the dirty flags.
        /// </summary>
        private void ResetDirty()
        {
            m_PM.ResetDirty();
        }

        void IPropertyManagerContainer.ResetDirty()
        {
            this.ResetDirty();
        }

        /// <summary>
        /// Makes all set properties dirty.
        /// </summary>
        private void MakeSetDirty()
        {
            m_PM.MakeSetDirty();
        }

        void IPropertyManagerContainer.MakeSetDirty()
        {
            this.MakeSetDirty();
        }

        void IPersistable.Save(SysaVo.WinForms.Internal.IPersistWriter writer)
        {
#pragma warning disable S2215
            this.Save(writer);
#pragma warning restore S2215
        }
        private void Save(SysaVo.WinForms.Internal.IPersistWriter writer)
        {
            m_PM.Save(writer);
            // Only the raw local fields are written, and only when the manager says so. Inherited
            // values are not saved as this object's own.
            if (m_PM.ShouldSerialize(writer, PropertyIndex.FormatCustomIndex))
                writer.Write("FormatCustom", m_FormatCustom);
            if (m_PM.ShouldSerialize(writer, PropertyIndex.FormatTypeIndex))
                writer.WriteEnum("FormatType", (ulong)m_FormatType, typeof(ValueFormatType));
            if (m_PM.ShouldSerialize(writer, PropertyIndex.DecimalsIndex))
                writer.Write("Decimals", m_Decimals);
            if (m_PM.ShouldSerialize(writer, PropertyIndex.CultureIndex))
                writer.Write("Culture", m_CultureInfo);
        }

        void IPersistable.Load(SysaVo.WinForms.Internal.IPersistReader reader)
        {
#pragma warning disable S2215
            this.Load(reader);
#pragma warning restore S2215
        }
        private void Load(SysaVo.WinForms.Internal.IPersistReader reader)
        {
            bool bNoFull, b;
            // load properties
            m_PM.Load(reader);
            // In a non-full load, any property that is missing from the stream is reset to its
            // default. A full load leaves missing properties as they are.
            if ((reader.Style & SysaVo.WinForms.Internal.PersistableStyle.KeepOldValues) == 0)
                bNoFull = true;
            else
                bNoFull = false;

            // The flag is cleared for each property, so a result from the previous property cannot
            // suppress a reset.
            b = false;
            if (m_PM.ShouldSerialize(reader, PropertyIndex.FormatCustomIndex))
            {
                string s = null;
                b = reader.Read("FormatCustom", ref s);
                if (b)
                {
                    m_FormatCustom = m_PM.Set(s, PropertyIndex.FormatCustomIndex);
                }
            }
            if (bNoFull && !b)
            {
                ResetFormatCustom();
            }

            b = false;
            if (m_PM.ShouldSerialize(reader, PropertyIndex.FormatTypeIndex))
            {
                ValueFormatType t;
                // The enum comes back as a number and is cast without validation through the
                // FormatType setter.
                t = (ValueFormatType)(int)reader.ReadEnum("FormatType", typeof(ValueFormatType), out b);
                if (b)
                {
                    m_FormatType = m_PM.Set(t, PropertyIndex.FormatTypeIndex);
                }
            }
            if (bNoFull && !b)
            {
                ResetFormatType();
            }

            b = false;
            if (m_PM.ShouldSerialize(reader, PropertyIndex.DecimalsIndex))
            {
                int i = 0;
                b = reader.Read("Decimals", ref i);
                if (b)
                {
                    m_Decimals = m_PM.Set(i, PropertyIndex.DecimalsIndex);
                }
            }
            if (bNoFull && !b)
            {
                ResetDecimals();
            }

            b = false;
            if (m_PM.ShouldSerialize(reader, PropertyIndex.CultureIndex))
            {
                CultureInfo c = null;
                b = reader.Read("Culture", ref c);
                if (b)
                {
                    m_CultureInfo = m_PM.Set(c, PropertyIndex.CultureIndex);
                }
            }
            if (bNoFull && !b)
            {
                ResetCulture();
            }
        }

        // resets the property to its default value
        private bool ShouldSerializeFormatCustom()
        {
            // These ShouldSerialize methods let the designer persist only properties that were set
            // locally.
            return m_PM.IsSet(PropertyIndex.FormatCustomIndex);
        }
        [EB(EBS.Never)]
        public void ResetFormatCustom()
        {
            // Resetting clears the local "set" state, so a linked format is inherited again.
            m_FormatCustom = m_PM.Reset<string>(PropertyIndex.FormatCustomIndex, null);
            DirtyFlagSet();
        }

        // resets the property to its default value
        private bool ShouldSerializeFormatType()
        {
            return m_PM.IsSet(PropertyIndex.FormatTypeIndex);
        }
        [EB(EBS.Never)]
        public void ResetFormatType()
        {
            m_FormatType = m_PM.Reset(PropertyIndex.FormatTypeIndex, FormatTypeDefaultValue);
            DirtyFlagSet();
        }

        // resets the property to its default value
        private bool ShouldSerializeDecimals()
        {
            return m_PM.IsSet(PropertyIndex.DecimalsIndex);
        }
        [EB(EBS.Never)]
        public void ResetDecimals()
        {
            m_Decimals = m_PM.Reset(PropertyIndex.DecimalsIndex, DecimalsDefaultValue);
            DirtyFlagSet();
        }

        // resets the property to its default value
        private bool ShouldSerializeCulture()
        {
            return m_PM.IsSet(PropertyIndex.CultureIndex);
        }
        [EB(EBS.Never)]
        public void ResetCulture()
        {
            // With no local culture, the getter falls back to the link, the gauge or the current
            // culture.
            m_CultureInfo = m_PM.Reset<CultureInfo>(PropertyIndex.CultureIndex, null);
            DirtyFlagSet();
        }

        #region Fields

        private readonly IHasFormat m_Owner;

        // value format type
        private ValueFormatType m_FormatType;
        // decimals
        private int m_Decimals;
        // user defined format
        private string m_FormatCustom;
        // culture
        private CultureInfo m_CultureInfo;
        private static readonly string[] sProps;

        /// <summary>
        /// Each instance gets its own property manager. It records which properties were set
        /// locally and are dirty, and that drives linking and serialization.
        /// </summary>
        private PropertyManager m_PM = new PropertyManager(sProps, new int[0]);

        #endregion

    }
}
