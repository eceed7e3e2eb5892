/*
 * Produces synthetic chart data: pointCount rows, where each row is just its integer index, and
 * property descriptors that make up a value for each field when it is read. The constructor sets
 * the series and point counts from the chart's random-data style, the axes' fixed limits and an
 * optional gallery design object. GetItemProperties builds the descriptors, either copying a
 * source provider's fields or as an optional "Label" plus numbered fields. MapFields reconciles
 * field-usage mappings with those descriptors, and each descriptor's GetValue calls GenerateValue.
 * Each descriptor keeps its own Random and last value, so results depend on the order of reads.
 */
namespace DravoTec.WinForms.Internal
{
    using SysaVo.WinForms.Data.Internal;
    using System;
    using System.Collections;
    using System.ComponentModel;
    using System.Globalization;

    /// <summary>
    /// The provider is both the data source and its own row list: enumeration and the indexer yield
    /// the integers 0 to pointCount-1, and SeriesPropertyDescriptor.GetValue casts that row object
    /// back to int to use as the point number.
    /// </summary>
    internal class RandomDataProvider : IDataFieldMappable, IRandomAccessDataProvider, IDataProvider, SysaVo.WinForms.Internal.IIndexableEnumerable, IEnumerable
    {
        /// <summary>
        /// Starts as the caller's value and may be overridden or rounded up by the gallery design
        /// in the constructor.
        /// </summary>
        private int seriesCount;
        private int pointCount;
        private AxisRange yRange;
        private AxisRange xRange;
        private IGalleryDesign galleryDesign;
        /// <summary>
        /// One generated row shared by all series descriptors, allocated in GenerateValue with
        /// seriesCount slots and refilled whenever the first number field is read.
        /// </summary>
        private double[] values;
        private RandomDataStyles style;
        private bool fromValues;
        /// <summary>
        /// When non-null, the generated fields copy this provider's field names and types instead
        /// of using "Label" and "Field n".
        /// </summary>
        private IDataProvider sourceProvider;

        public RandomDataProvider(IAmbient ambient, int seriesCount, int pointCount, IDataProvider sourceProvider)
        {
            this.sourceProvider = sourceProvider;
            this.seriesCount = seriesCount;
            this.pointCount = pointCount;
            // The cast requires the ambient object to be a Chart; any other implementation throws
            // InvalidCastException here.
            this.style = ((Chart) ambient).RandomData.Style;
            this.fromValues = (this.style & RandomDataStyles.FromValues) != 0;
            AttributesBase globalAttributes = ambient.GlobalAttributes;
            this.yRange = new AxisRange();
            // Y values are drawn as an unsorted random walk, while X values (next call, sorted
            // true) are generated once and sorted so they rise with the point index.
            this.yRange.Initialize((Axis) globalAttributes.axisY, pointCount, false, (this.style & RandomDataStyles.NegativeValues) != 0);
            this.xRange = new AxisRange();
            this.xRange.Initialize((Axis) globalAttributes.axisX, pointCount, true, (this.style & RandomDataStyles.NegativeValues) != 0);
            // The design object may be null, and then the series and point counts stay as passed
            // in.
            this.galleryDesign = (IGalleryDesign) globalAttributes.galleryType.GetAttr((int) globalAttributes.gallery, GalleryAttribute.DesignObject, 0, null);
            if (this.galleryDesign != null)
            {
                int galleryDesignDesiredSeries = this.galleryDesign.DesiredSeries;
                // A value of -1 means the design has no preference.
                if (galleryDesignDesiredSeries != -1)
                {
                    this.seriesCount = galleryDesignDesiredSeries;
                }
                else
                {
                    int numSeries = globalAttributes.galleryType.GetNumSeries((int) globalAttributes.gallery);
                    // Rounds up to a multiple of the gallery's series group size, e.g. seriesCount
                    // 5 with numSeries 3 gives (5+3-1)/3 = 2, then 2*3 = 6.
                    this.seriesCount = ((this.seriesCount + numSeries) - 1) / numSeries;
                    this.seriesCount *= numSeries;
                }
                // The design receives the Y range before it is asked for its desired point count.
                this.galleryDesign.SetRange(this.yRange.Minimum, this.yRange.Maximum);
                int galleryDesignDesiredPoints = this.galleryDesign.DesiredPoints;
                if (galleryDesignDesiredPoints != -1)
                {
                    this.pointCount = galleryDesignDesiredPoints;
                    // The X range is initialized again because its sorted buffer is sized from the
                    // count, and it must match the new pointCount before any value is generated.
                    this.xRange.Initialize((Axis) globalAttributes.axisX, this.pointCount, true, (this.style & RandomDataStyles.NegativeValues) != 0);
                }
            }
        }

        /// <summary>
        /// Each descriptor's field index is its position in the returned array, which GenerateValue
        /// later uses to find the row slot.
        /// </summary>
        ItemProperties IDataProvider.GetItemProperties()
        {
            PropertyDescriptor[] vpd;
            if (this.sourceProvider != null)
            {
                ItemProperties itemProperties = this.sourceProvider.GetItemProperties();
                vpd = new PropertyDescriptor[itemProperties.Count];
                for (int i = 0; i < vpd.Length; i++)
                {
                    PropertyDescriptor propertyDescriptor = itemProperties[i];
                    vpd[i] = new SeriesPropertyDescriptor(this, propertyDescriptor.Name, propertyDescriptor.PropertyType, i);
                }
            }
            else
            {
                // Example: 3 series with FromValues, XValues and Labels gives 3*2+1+1 = 8 fields:
                // "Label" at 0, then "Field 2" through "Field 8" at positions 1 to 7.
                int count = this.seriesCount;
                if ((this.style & RandomDataStyles.FromValues) != 0)
                {
                    count *= 2;
                }
                if ((this.style & RandomDataStyles.XValues) != 0)
                {
                    count++;
                }
                if ((this.style & RandomDataStyles.Labels) != 0)
                {
                    count++;
                }
                vpd = new PropertyDescriptor[count];
                int j = 0;
                if ((this.style & RandomDataStyles.Labels) != 0)
                {
                    vpd[0] = new SeriesPropertyDescriptor(this, "Label", typeof(string), 0);
                    j++;
                }
                for (; j < vpd.Length; j++)
                {
                    // Names come from the array position, so with a label the first number field
                    // is "Field 2"; every generated field other than the label is typed double.
                    vpd[j] = new SeriesPropertyDescriptor(this, GetFieldName(j), typeof(double), j);
                }
            }
            return new ItemProperties(vpd);
        }

        void IDataFieldMappable.MapFields(DataFieldMappingCollection mappings)
        {
            // With no random-data style, only usages are synced: a descriptor that already has a
            // usage imposes it on the mapping, otherwise the descriptor takes the mapping's usage.
            if (this.style == 0)
            {
                foreach (DataFieldMapping mapping in mappings)
                {
                    SeriesPropertyDescriptor descriptor = mapping.PropertyDescriptor as SeriesPropertyDescriptor;
                    if (descriptor != null)
                    {
                        if (descriptor.Usage != 0)
                        {
                            mapping.Usage = descriptor.Usage;
                        }
                        else
                        {
                            descriptor.Usage = mapping.Usage;
                        }
                    }
                }
                return;
            }
            // num counts measure fields seen so far, flag records whether any mapping is an X
            // value, and current ends as the last measure field.
            int num = 0;
            bool flag = false;
            DataFieldMapping current = null;
            foreach (DataFieldMapping mapping in mappings)
            {
                if (mapping.DataField.IsMeasure)
                {
                    // With FromValues, measures at even positions (0th, 2nd, …) become FromValue,
                    // e.g. measures A, B, C, D turn A and C into FromValue; the old usage's count
                    // is decremented so the totals stay consistent.
                    if (((this.style & RandomDataStyles.FromValues) != 0) && ((num % 2) == 0) && (mapping.Usage != DataFieldUsage.FromValue))
                    {
                        FieldUsageCount usageCount = mappings.UsageCount;
                        switch (mapping.Usage)
                        {
                            case DataFieldUsage.Label:
                                usageCount.labels--;
                                break;

                            case DataFieldUsage.YValue:
                                usageCount.yValues--;
                                break;

                            case DataFieldUsage.XValue:
                                usageCount.xValues--;
                                break;

                            case DataFieldUsage.KeyLabel:
                                usageCount.keyLabels--;
                                break;
                        }
                        mapping.Usage = DataFieldUsage.FromValue;
                        usageCount.fromValues++;
                        // The changed counts are written back to the collection through its
                        // property.
                        mappings.UsageCount = usageCount;
                    }
                    num++;
                    current = mapping;
                }
                if (mapping.Usage == DataFieldUsage.XValue)
                {
                    flag = true;
                }
                SeriesPropertyDescriptor descriptor = mapping.PropertyDescriptor as SeriesPropertyDescriptor;
                if (descriptor != null)
                {
                    // Every descriptor ends with the mapping's final usage, which GetValue uses to
                    // choose how to generate values.
                    descriptor.Usage = mapping.Usage;
                }
            }
            // If X values were asked for but no mapping is one, the last measure field is turned
            // into the X value and its previous usage is removed from the counts.
            if (((this.style & RandomDataStyles.XValues) != 0) && !flag && (current != null))
            {
                FieldUsageCount usageCount = mappings.UsageCount;
                switch (current.Usage)
                {
                    case DataFieldUsage.Label:
                        usageCount.labels--;
                        break;

                    case DataFieldUsage.YValue:
                        usageCount.yValues--;
                        break;

                    case DataFieldUsage.KeyLabel:
                        usageCount.keyLabels--;
                        break;

                    case DataFieldUsage.FromValue:
                        usageCount.fromValues--;
                        break;
                }
                current.Usage = DataFieldUsage.XValue;
                // Takes the current X count as its binding index, so it is placed after any
                // existing X values.
                current.BindingIndex = usageCount.xValues;
                usageCount.xValues++;
                mappings.UsageCount = usageCount;
                SeriesPropertyDescriptor propertyDescriptor = current.PropertyDescriptor as SeriesPropertyDescriptor;
                if (propertyDescriptor != null)
                {
                    propertyDescriptor.Usage = DataFieldUsage.XValue;
                }
            }
        }

        private static string GetFieldName(int index)
        {
            // Names are 1-based: index 0 gives "Field 1".
            return string.Format(CultureInfo.InvariantCulture, "Field {0}", new object[] { index + 1 });
        }

        /// <summary>
        /// X fields draw from the sorted X range; all other usages draw from the Y range, where
        /// fromValues places FromValue and other fields in separate bands. Without a design, or for
        /// a usage other than YValue, the raw draw is returned.
        /// </summary>
        internal double GenerateValue(int index, int point, double previous, Random random, DataFieldUsage usage)
        {
            double num = 0.0;
            if (usage == DataFieldUsage.XValue)
            {
                num = this.xRange.NextValue(random, previous, point, false, false);
            }
            else
            {
                num = this.yRange.NextValue(random, previous, point, this.fromValues, usage == DataFieldUsage.FromValue);
            }
            if ((this.galleryDesign == null) || (usage != DataFieldUsage.YValue))
            {
                return num;
            }
            if (this.values == null)
            {
                this.values = new double[this.seriesCount];
            }
            // The first number field (index 0, or 1 after a generated label) triggers generation
            // of the whole row for this point, and other series read that buffer. So per point,
            // that field must be read before the rest, or they return the previous point's values.
            int row = index - (((this.sourceProvider == null) && ((this.style & RandomDataStyles.Labels) != 0)) ? 1 : 0);
            if (row == 0)
            {
                this.values[0] = num;
                // The walked value is placed in slot 0 and the design then fills the row for this
                // point, using the point count it was sized for.
                this.galleryDesign.GetRandomData(this.values, random, this.seriesCount, point, this.pointCount);
            }
            // Wraps row positions beyond seriesCount, e.g. with 4 series, position 5 reads values[1].
            return this.values[row % this.seriesCount];
        }

        /// <summary>
        /// index is the point number passed by GetValue; a non-empty design label wins, otherwise
        /// e.g. name "Label" with index 2 gives "Label 3" in the current culture.
        /// </summary>
        internal string GetSeriesLabel(string name, int index)
        {
            if (this.galleryDesign != null)
            {
                string label = this.galleryDesign.GetLabel(index);
                if (!string.IsNullOrEmpty(label))
                {
                    return label;
                }
            }
            return (name + " " + (index + 1).ToString(CultureInfo.CurrentCulture));
        }

        internal System.DateTime NextDay(System.DateTime date, int point)
        {
            // Each call moves one day forward; a descriptor keeps its running date, so consecutive
            // reads give consecutive days.
            return date.AddDays(1.0);
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            for (int index = 0; index < this.pointCount; index++)
            {
                // The row object is the point index itself, which is what GetValue expects as its
                // component.
                yield return index;
            }
        }

        object SysaVo.WinForms.Internal.IIndexableEnumerable.this[int index]
        {
            get
            {
                // Returns the position itself, so the indexer matches the enumerator.
                return index;
            }
        }

        int SysaVo.WinForms.Internal.IIndexableEnumerable.Count
        {
            get
            {
                return this.pointCount;
            }
        }

        /// <summary>
        /// A mutable struct used through the provider's fields, so calls update the fields in
        /// place; a copy in a local would not keep the cached sortedValues.
        /// </summary>
        private struct AxisRange
        {
            private double minimum;
            private double maximum;
            private double span;
            private bool sorted;
            private int count;
            private double[] sortedValues;

            /// <summary>
            /// Without fixed limits the range is 0 to 100, or -100 to 100 when negatives are
            /// allowed (span 200); fixed axis limits replace either end.
            /// </summary>
            public void Initialize(Axis axis, int count, bool sorted, bool allowNegative)
            {
                double low;
                double high;
                DataUnit min;
                if (!axis.HasFixedMin)
                {
                    min = allowNegative ? ((DataUnit) (-100.0)) : ((DataUnit) 0.0);
                    low = (double) min;
                }
                else
                {
                    min = axis.Min;
                    low = (double) min;
                }
                if (!axis.HasFixedMax)
                {
                    DataUnit max = (DataUnit) 100.0;
                    high = (double) max;
                }
                else
                {
                    high = (double) axis.Max;
                }
                if (low > high)
                {
                    ValueSwapper.a(ref low, ref high);
                }
                this.span = high - low;
                this.maximum = high;
                this.minimum = low;
                this.count = count;
                this.sorted = sorted;
            }

            /// <summary>
            /// A sorted range builds its whole sequence on the first call and then only looks
            /// values up by point, so point must be below count and later previous values are
            /// ignored.
            /// </summary>
            public double NextValue(Random random, double previous, int point, bool fromValues, bool isFromValue)
            {
                if (this.sorted)
                {
                    if (this.sortedValues == null)
                    {
                        this.sortedValues = new double[this.count];
                        for (int i = 0; i < this.count; i++)
                        {
                            previous = this.NextWalkValue(random, previous, fromValues, isFromValue);
                            this.sortedValues[i] = previous;
                        }
                        // The ends are pinned one percent inside the range, e.g. 0..100 puts 1 in
                        // the first slot and 99 in the last, before sorting in ascending order.
                        this.sortedValues[0] = this.minimum + (this.span / 100.0);
                        // FromValue sequences keep the random last value instead of the pinned
                        // upper end.
                        if (!isFromValue)
                        {
                            this.sortedValues[this.count - 1] = this.maximum - (this.span / 100.0);
                        }
                        Array.Sort<double>(this.sortedValues);
                    }
                    return this.sortedValues[point];
                }
                return this.NextWalkValue(random, previous, fromValues, isFromValue);
            }

            /// <summary>
            /// The first draw (previous is NaN) is uniform in the band. With fromValues the span
            /// splits into thirds: FromValue fields start in the lowest third and others in the top
            /// third, e.g. 0..100 gives [0, 33.3) and [66.7, 100). Later steps ignore the band.
            /// </summary>
            public double NextWalkValue(Random random, double previous, bool fromValues, bool isFromValue)
            {
                double range = this.span;
                double offset = this.minimum;
                if (fromValues)
                {
                    range /= 3.0;
                    if (!isFromValue)
                    {
                        offset = this.minimum + (range * 2.0);
                    }
                }
                if (double.IsNaN(previous))
                {
                    return ((random.NextDouble() * range) + offset);
                }
                // Each step rises and falls by independent amounts of up to a fifth of the span.
                double rise = (this.span / 5.0) * random.NextDouble();
                double fall = (this.span / 5.0) * random.NextDouble();
                double value = (previous + rise) - fall;
                // Crossing the minimum undoes the fall and crossing the maximum subtracts it
                // again, e.g. span 100, previous 95, rise 15, fall 5 gives 105, then 100.
                if (value < this.minimum)
                {
                    value += fall;
                }
                else if (value > this.maximum)
                {
                    value -= fall;
                }
                return value;
            }

            public double Maximum
            {
                get
                {
                    return this.maximum;
                }
            }

            public double Minimum
            {
                get
                {
                    return this.minimum;
                }
            }
        }

        /// <summary>
        /// One descriptor per field, carrying the field's usage, a walk state and a Random seeded
        /// with the field index, so a field yields the same sequence each time it is created.
        /// </summary>
        private class SeriesPropertyDescriptor : TypedPropertyDescriptor
        {
            private int fieldIndex;
            private double lastValue;
            private Random random;
            private System.DateTime date = new System.DateTime(2011, 12, 30);
            private TypeCode typeCode;
            private DataFieldUsage usage;
            private RandomDataProvider owner;

            public SeriesPropertyDescriptor(RandomDataProvider owner, string name, Type type, int fieldIndex) : base(name, type)
            {
                this.owner = owner;
                this.fieldIndex = fieldIndex;
                // NaN makes the first draw a uniform value in the range instead of a step from an
                // earlier value.
                this.lastValue = double.NaN;
                this.random = new Random(fieldIndex);
                this.typeCode = Type.GetTypeCode(this.PropertyType);
            }

            public DataFieldUsage Usage
            {
                get
                {
                    return this.usage;
                }

                set
                {
                    this.usage = value;
                }
            }
            /// <summary>
            /// Generated fields without a source provider report a null display name; copied fields
            /// keep the base name.
            /// </summary>
            public override string DisplayName
            {
                get
                {
                    if (this.owner.sourceProvider == null)
                    {
                        return null;
                    }
                    return base.DisplayName;
                }
            }
            public override object GetValue(object component)
            {
                int num = (int) component;
                TypeCode key = this.typeCode;
                // A field used as a label is returned as text unless its type is DateTime.
                if ((this.Usage == DataFieldUsage.Label) && (key != TypeCode.DateTime))
                {
                    key = TypeCode.String;
                }
                // Only numeric and Boolean reads consume a random value and advance the walk; text
                // and date reads leave lastValue unchanged.
                if ((key != TypeCode.String) && (key != TypeCode.DateTime))
                {
                    this.lastValue = this.owner.GenerateValue(this.fieldIndex, num, this.lastValue, this.random, this.Usage);
                }
                switch (key)
                {
                    case TypeCode.Boolean:
                        // The value is truncated and tested for parity, e.g. 37.8 becomes 37 and
                        // gives false.
                        return ((((int) this.lastValue) % 2) == 0);

                    case TypeCode.String:
                        // The label text is built from the field name and the row's point number.
                        return this.owner.GetSeriesLabel(base.Name, num);

                    case TypeCode.SByte:
                    case TypeCode.Byte:
                        return (byte) this.lastValue;

                    case TypeCode.Int16:
                        return (short) this.lastValue;

                    case TypeCode.UInt16:
                        return (ushort) this.lastValue;

                    case TypeCode.Int32:
                        return (int) this.lastValue;

                    case TypeCode.UInt32:
                        return (uint) this.lastValue;

                    case TypeCode.Int64:
                        return (long) this.lastValue;

                    case TypeCode.UInt64:
                        return (ulong) this.lastValue;

                    case TypeCode.Single:
                        return (float) this.lastValue;

                    case TypeCode.Double:
                        return this.lastValue;

                    case TypeCode.Decimal:
                        return (decimal) this.lastValue;

                    case TypeCode.DateTime:
                        // The date moves on with each read and not with each point, so reading the
                        // same point twice gives two different days.
                        this.date = this.owner.NextDay(this.date, num);
                        return this.date;
                }
                // Type codes not listed, such as Char or Object, produce null.
                return null;
            }

            public override string ToString()
            {
                return string.Format("{0}:{1}", this.Name, this.PropertyType);
            }
        }
    }
}
