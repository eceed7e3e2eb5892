/*
 * Keeps one instance of each of the nine statistical galleries and records which one is current,
 * pushing that choice onto the attached chart's GalleryAttributes. The host registers the
 * galleries in an ExtensionCollection with AddExtensions and binds them to a Statistics object
 * with one of the Attach overloads. ApplyCurrentGallery has no effect until Attach has stored a
 * chart. One PropertyManager, used by the setter, Save, Load and the nested-property methods,
 * tracks by index which of the ten entries in propertyNames have been set. Save and Load walk
 * those entries in the same order and under the same names.
 */
using System;
using System.ComponentModel;
using System.IO;
using SysaVo.WinForms.Internal;
namespace DravoTec.WinForms.Statistical
{
    /// <summary>
    /// Defines current gallery that can be used for plotting, galeries collection.
    /// </summary>
    [TypeConverter(typeof(ExpandableObjectConverter))]
    public partial class Galleries : IPropertyManagerContainer, IPersistable
    {
        /// <summary>
        /// Defines available galeries.
        /// </summary>
        public enum Gallery
        {
            /// <summary> No statistical gallery.</summary>
            None,
            /// <summary> BoxPlot gallery.</summary>
            BoxPlot,
            /// <summary> Histogram gallery.</summary>
            Histogram,
            /// <summary> FrequencyPolygon gallery.</summary>
            FrequencyPolygon,
            /// <summary> Ogive gallery.</summary>
            Ogive,
            /// <summary> Regression gallery.</summary>
            Regression,
            /// <summary> XChart gallery.</summary>
            XChart,
            /// <summary> RChart gallery.</summary>
            RChart,
            /// <summary> PChart gallery.</summary>
            PChart,
            /// <summary> NPChart gallery.</summary>
            NPChart,
        }
        /// <summary>
        /// The gallery instances handed out by the public getters, registered as extensions and
        /// assigned to the chart; Attach(ExtensionCollection, Statistics) and Load may swap them
        /// for other instances.
        /// </summary>
        private BoxPlot boxPlot;
        private Histogram histogram;
        private FrequencyPolygon frequencyPolygon;
        private Ogive ogive;
        private Regression regression;
        private XChart xChart;
        private RChart rChart;
        private PChart pChart;
        private NPChart npChart;
        /// <summary>
        /// Backing field shared by Current and CurrentGallery; it starts as None, the enum's zero
        /// value, which matches the DefaultValue on Current and the value ResetCurrentGallery
        /// restores.
        /// </summary>
        private Galleries.Gallery currentGallery;
        /// <summary>
        /// Entry names whose positions are the indexes passed to propertyManager (0 for the current
        /// gallery, 1 through 9 for the galleries); Save and Load use the same strings as persisted
        /// names, so renaming one breaks reading older data.
        /// </summary>
        private static readonly string[] propertyNames = new string[]
        {
            "CurrentGallery",
            "BoxPlot",
            "Histogram",
            "FrequencyPolygon",
            "Ogive",
            "Regression",
            "XChart",
            "RChart",
            "PChart",
            "NPChart",
        };
        /// <summary>
        /// The second array holds indexes 1 through 9, the positions of the nine gallery entries in
        /// propertyNames; index 0, CurrentGallery, is left out of it.
        /// </summary>
        private PropertyManager propertyManager = new PropertyManager(propertyNames, new int[] { 1, 2, 3, 4, 5, 6, 7, 8, 9 });
        /// <summary>
        /// Stays null until Attach(Statistics) runs, and ApplyCurrentGallery returns early while it
        /// is null.
        /// </summary>
        private Chart chart = null;
        /// <summary>
        /// Nonzero while AddExtensions is adding galleries; ApplyCurrentGallery does nothing while
        /// it is above zero.
        /// </summary>
        private int suspendCount = 0;
        /// <summary>Creates instance of class Galleries (internal use only).</summary>
        public Galleries()
        {
            // Every gallery is created up front, so the public getters return an object even
            // before any Attach or Load call.
            boxPlot = new BoxPlot();
            regression = new Regression();
            histogram = new Histogram();
            frequencyPolygon = new FrequencyPolygon();
            ogive = new Ogive();
            xChart = new XChart();
            rChart = new RChart();
            pChart = new PChart();
            npChart = new NPChart();
        }
        /// <summary>Defines current gallery that can be used for plotting.</summary>
        internal Galleries.Gallery CurrentGallery
        {
            get
            {
                return currentGallery;
            }
            set
            {
                currentGallery = propertyManager.Set<Galleries.Gallery>(value, 0);
            }
        }
        /// <summary>
        /// Adds all nine galleries to the given collection, raising suspendCount for the duration
        /// so that any ApplyCurrentGallery call reached during the adds leaves the chart untouched.
        /// </summary>
        internal void AddExtensions(ExtensionCollection extensions)
        {
            suspendCount++;
            extensions.Add((IExtension)boxPlot);
            extensions.Add((IExtension)histogram);
            extensions.Add((IExtension)frequencyPolygon);
            extensions.Add((IExtension)ogive);
            extensions.Add((IExtension)regression);
            extensions.Add((IExtension)xChart);
            extensions.Add((IExtension)rChart);
            extensions.Add((IExtension)pChart);
            extensions.Add((IExtension)npChart);
            suspendCount--;
        }
        /// <summary>
        /// Removes the galleries in the reverse of the order AddExtensions added them, with npChart
        /// first and boxPlot last.
        /// </summary>
        internal void RemoveExtensions(ExtensionCollection extensions)
        {
            extensions.Remove((IExtension)npChart);
            extensions.Remove((IExtension)pChart);
            extensions.Remove((IExtension)rChart);
            extensions.Remove((IExtension)xChart);
            extensions.Remove((IExtension)regression);
            extensions.Remove((IExtension)ogive);
            extensions.Remove((IExtension)frequencyPolygon);
            extensions.Remove((IExtension)histogram);
            extensions.Remove((IExtension)boxPlot);
        }
        /// <summary>
        /// Binds each gallery to the statistics object, then keeps its chart; storing the chart
        /// last means ApplyCurrentGallery only starts changing the chart once every gallery has
        /// been bound. pChart and npChart are cast to SpcChart before the call.
        /// </summary>
        internal void Attach(Statistics statistics)
        {
            regression.Attach(statistics);
            histogram.Attach(statistics);
            frequencyPolygon.Attach(statistics);
            ogive.Attach(statistics);
            boxPlot.a(statistics);
            xChart.a(statistics);
            rChart.a(statistics);
            ((SpcChart)pChart).a(statistics);
            ((SpcChart)npChart).a(statistics);
            chart = statistics.Chart;
        }
        /// <summary>
        /// Replaces each gallery field with the instance of the matching type found in the
        /// collection, so the object reads and writes the registered extensions rather than the
        /// ones built in the constructor, and then binds them through Attach(Statistics).
        /// </summary>
        internal void Attach(ExtensionCollection extensions, Statistics statistics)
        {
            regression = (Regression)(object)extensions.Find(typeof(Regression));
            histogram = (Histogram)(object)extensions.Find(typeof(Histogram));
            frequencyPolygon = (FrequencyPolygon)(object)extensions.Find(typeof(FrequencyPolygon));
            ogive = (Ogive)(object)extensions.Find(typeof(Ogive));
            boxPlot = (BoxPlot)(object)extensions.Find(typeof(BoxPlot));
            xChart = (XChart)(object)extensions.Find(typeof(XChart));
            rChart = (RChart)(object)extensions.Find(typeof(RChart));
            pChart = (PChart)(object)extensions.Find(typeof(PChart));
            npChart = (NPChart)(object)extensions.Find(typeof(NPChart));
            this.Attach(statistics);
        }
        /// <summary>
        /// Copies the current choice onto the chart. It does nothing when no chart is attached or
        /// while AddExtensions is running.
        /// </summary>
        internal void ApplyCurrentGallery()
        {
            if ((object)chart == null)
            {
                return;
            }
            if (suspendCount == 0)
            {
                Gallery gallery = currentGallery;
                switch (gallery)
                {
                    // None and any value outside the enum, for example (Gallery)42, fall to this
                    // branch and clear GalleryAttributes to null.
                    case Gallery.None:
                    default:
                        chart.GalleryAttributes = (IGallery)null;
                        break;
                    case Gallery.BoxPlot:
                        chart.GalleryAttributes = (IGallery)boxPlot;
                        break;
                    case Gallery.Histogram:
                        chart.GalleryAttributes = (IGallery)histogram;
                        break;
                    case Gallery.FrequencyPolygon:
                        chart.GalleryAttributes = (IGallery)frequencyPolygon;
                        break;
                    case Gallery.Ogive:
                        chart.GalleryAttributes = (IGallery)ogive;
                        break;
                    case Gallery.Regression:
                        chart.GalleryAttributes = (IGallery)regression;
                        break;
                    case Gallery.XChart:
                        chart.GalleryAttributes = (IGallery)xChart;
                        break;
                    case Gallery.RChart:
                        chart.GalleryAttributes = (IGallery)rChart;
                        break;
                    case Gallery.PChart:
                        chart.GalleryAttributes = (IGallery)pChart;
                        break;
                    case Gallery.NPChart:
                        chart.GalleryAttributes = (IGallery)npChart;
                        break;
                }
            }
        }
        /// <summary>
        /// Maps a gallery type to its enum value by exact Type identity, so a subclass of
        /// Histogram, or null, falls through to None. It only updates the stored choice; the chart
        /// changes only when ApplyCurrentGallery runs, as the Current setter does.
        /// </summary>
        internal void SelectGallery(Type type)
        {
            if ((object)type == (object)typeof(XChart))
            {
                CurrentGallery = Galleries.Gallery.XChart;
                return;
            }
            if ((object)type == (object)typeof(RChart))
            {
                CurrentGallery = Galleries.Gallery.RChart;
                return;
            }
            if ((object)type == (object)typeof(PChart))
            {
                CurrentGallery = Galleries.Gallery.PChart;
                return;
            }
            if ((object)type == (object)typeof(NPChart))
            {
                CurrentGallery = Galleries.Gallery.NPChart;
                return;
            }
            if ((object)type == (object)typeof(Regression))
            {
                CurrentGallery = Galleries.Gallery.Regression;
                return;
            }
            if ((object)type == (object)typeof(Histogram))
            {
                CurrentGallery = Galleries.Gallery.Histogram;
                return;
            }
            if ((object)type == (object)typeof(Ogive))
            {
                CurrentGallery = Galleries.Gallery.Ogive;
                return;
            }
            if ((object)type == (object)typeof(FrequencyPolygon))
            {
                CurrentGallery = Galleries.Gallery.FrequencyPolygon;
                return;
            }
            if ((object)type == (object)typeof(BoxPlot))
            {
                CurrentGallery = Galleries.Gallery.BoxPlot;
                return;
            }
            CurrentGallery = Galleries.Gallery.None;
        }

        /// <summary>
        /// Only boxPlot is registered, under index 1, so the nested-property passes below reach
        /// BoxPlot's property manager and no other gallery's.
        /// </summary>
        private PropertyManager.ContainerCollection GetContainers()
        {
            PropertyManager.ContainerCollection containers = new
            PropertyManager.ContainerCollection(1);
            containers.Add((IPropertyManagerContainer)boxPlot, 1);
            return containers;
        }
        /// <summary>Resolves the properties of the nested objects.</summary>
        /// <param name="savedPropertyManagers">Restores PropertyManagers.</param>
        /// <param name="level">It specifies nested level.</param>
        /// <param name="index">It specifies index inside of nested level.</param>
        /// <param name="reverseOperations">It specifies if operations should be reversed.</param>
        /// <param name="isAnyPropertySet">It returns if any of the property is set.</param>
        /// <param name="isAnyPropertyDirty">It returns if any of the property is dirty.</param>
        [CLSCompliant(false)]
        protected virtual void ResolveNestedProperties(BinaryWriter savedPropertyManagers, int level, int index, bool reverseOperations, out bool isAnyPropertySet, out bool isAnyPropertyDirty)
        {
            // Saves this object's state at the given level and index before the nested objects are
            // visited; RestorePropertyManagers must read it back with the same level and index.
            propertyManager.SaveState(savedPropertyManagers, level, index);
            // Both out flags start false so they hold a defined value before the nested pass,
            // which receives them by ref.
            isAnyPropertyDirty = isAnyPropertySet = false;
            // Nested containers are handled one level deeper with their indexes starting at 0; the
            // shared propertyManager is passed by ref so the nested pass can update it.
            this.GetContainers().ResolveNestedProperties(ref propertyManager, savedPropertyManagers, level + 1, 0, reverseOperations, ref isAnyPropertySet, ref isAnyPropertyDirty);
        }
        /// <summary>Resolves the properties of the nested objects.</summary>
        /// <param name="savedPropertyManagers">Restores PropertyManagers.</param>
        /// <param name="level">It specifies nested level.</param>
        /// <param name="index">It specifies index inside of nested level.</param>
        /// <param name="reverseOperations">It specifies if operations should be reversed.</param>
        /// <param name="isAnyPropertySet">It returns if any of the property is set.</param>
        /// <param name="isAnyPropertyDirty">It returns if any of the property is dirty.</param>
        void IPropertyManagerContainer.ResolveNestedProperties(BinaryWriter savedPropertyManagers, int level, int index, bool reverseOperations, out bool isAnyPropertySet, out bool isAnyPropertyDirty)
        {
            // The explicit interface member forwards to the protected virtual, so a subclass
            // override also runs when the call comes through the interface.
            ResolveNestedProperties(savedPropertyManagers, level, index, reverseOperations, out isAnyPropertySet, out isAnyPropertyDirty);
        }

        /// <summary>Restores PropertyManagers for the nested objects.</summary>
        /// <param name="savedPropertyManagers">Restores PropertyManagers.</param>
        /// <param name="level">It specifies nested level.</param>
        /// <param name="index">It specifies index inside of nested level.</param>
        /// <param name="reverseOperations">It specifies if operations should be reversed.</param>
        [CLSCompliant(false)]
        protected virtual void RestorePropertyManagers(BinaryReader savedPropertyManagers, int level, int index, bool reverseOperations)
        {
            // Restores this object's own state first and then the nested ones at level + 1, the
            // same order ResolveNestedProperties used when it wrote them.
            propertyManager.RestoreFromState(savedPropertyManagers, level, index);
            this.GetContainers().RestorePropertyManagers(ref propertyManager, savedPropertyManagers, level + 1, 0, reverseOperations);
        }
        /// <summary>Restores PropertyManagers for the nested objects.</summary>
        /// <param name="savedPropertyManagers">Restores PropertyManagers.</param>
        /// <param name="level">It specifies nested level.</param>
        /// <param name="index">It specifies index inside of nested level.</param>
        /// <param name="reverseOperations">It specifies if operations should be reversed.</param>
        void IPropertyManagerContainer.RestorePropertyManagers(BinaryReader savedPropertyManagers, int level, int index, bool reverseOperations)
        {
            RestorePropertyManagers(savedPropertyManagers, level, index, reverseOperations);
        }

        /// <summary>Resets dirty flags to false.</summary>
        protected virtual void ResetDirty()
        {
            // Clearing dirty flags is delegated to the container collection, so it reaches boxPlot
            // and this object's own manager through the ref argument.
            this.GetContainers().ResetDirty(ref propertyManager);
        }
        /// <summary>Resets dirty flags to false.</summary>
        void IPropertyManagerContainer.ResetDirty()
        {
            ResetDirty();
        }

        /// <summary>Marks dirty flags to true if any of nested objects has true.</summary>
        protected virtual void MakeSetDirty()
        {
            // The container collection decides from the nested objects whether this manager's
            // flags become dirty.
            this.GetContainers().MakeSetDirty(ref propertyManager);
        }
        /// <summary>Marks dirty flags to true if any of nested objects has true.</summary>
        void IPropertyManagerContainer.MakeSetDirty()
        {
            MakeSetDirty();
        }

        void IPersistable.Save(IPersistWriter writer)
        {
            Save(writer);
        }
        /// <summary>Saves content of this object.</summary>
        /// <param name="writer">Persist writer.</param>
        [CLSCompliant(false)]
        protected virtual void Save(IPersistWriter writer)
        {
            // The manager's own data goes first, because Load reads it first and calls
            // ShouldSerialize against the reader.
            propertyManager.Save(writer);
            // The current gallery is written only when the manager reports index 0 for this
            // writer.
            if (propertyManager.ShouldSerialize(writer, 0))
            {
                // The enum is written as its numeric value; for example Histogram is stored as 2,
                // so reordering the enum members changes what older saved data means.
                writer.WriteEnum("CurrentGallery", (ulong)(int)currentGallery, typeof(Galleries.Gallery));
            }
            // All nine galleries are written on every save, each under its propertyNames string.
            writer.WriteObject("BoxPlot", (object)boxPlot, typeof(BoxPlot));
            writer.WriteObject("Histogram", (object)histogram, typeof(Histogram));
            writer.WriteObject("FrequencyPolygon", (object)frequencyPolygon, typeof(FrequencyPolygon));
            writer.WriteObject("Ogive", (object)ogive, typeof(Ogive));
            writer.WriteObject("Regression", (object)regression, typeof(Regression));
            writer.WriteObject("XChart", (object)xChart, typeof(XChart));
            writer.WriteObject("RChart", (object)rChart, typeof(RChart));
            writer.WriteObject("PChart", (object)pChart, typeof(PChart));
            writer.WriteObject("NPChart", (object)npChart, typeof(NPChart));
        }
        void IPersistable.Load(IPersistReader reader)
        {
            Load(reader);
        }
        /// <summary>Loads contents of this object.</summary>
        /// <param name="reader">Persist reader.</param>
        [CLSCompliant(false)]
        protected virtual void Load(IPersistReader reader)
        {
            // Loads in the same order Save wrote. For each entry, found is cleared first, the
            // entry is read only when the manager reports its index, and a read value is kept only
            // when the reader actually found it.
            bool resetMissing = false;
            bool found = false;
            Galleries.Gallery gallery = Galleries.Gallery.None;
            BoxPlot loadedBoxPlot = null;
            Histogram loadedHistogram = null;
            FrequencyPolygon loadedFrequencyPolygon = null;
            Ogive loadedOgive = null;
            Regression loadedRegression = null;
            XChart loadedXChart = null;
            RChart loadedRChart = null;
            PChart loadedPChart = null;
            NPChart loadedNPChart = null;
            // The manager must be loaded before any ShouldSerialize(reader, ...) query below.
            propertyManager.Load(reader);
            // resetMissing is true unless the reader's style has KeepOldValues; in that case
            // entries that are absent fall back to defaults rather than keeping the values already
            // in memory.
            resetMissing = ((reader.Style & SysaVo.WinForms.Internal.PersistableStyle.KeepOldValues) == 0);
            found = false;
            if (propertyManager.ShouldSerialize(reader, 0))
            {
                // The stored number is cast back through int; a value no enum member uses still
                // loads, and ApplyCurrentGallery would treat it like None.
                gallery = (Galleries.Gallery)(int)reader.ReadEnum("CurrentGallery", typeof(Galleries.Gallery), out found);
                if (found)
                {
                    // Going through propertyManager.Set marks index 0 as set, just like the
                    // CurrentGallery setter.
                    currentGallery = propertyManager.Set<Galleries.Gallery>(gallery, 0);
                }
            }
            // Resetting through ResetCurrentGallery also updates the manager's record for index 0
            // and gives None.
            if (resetMissing && !found)
            {
                ResetCurrentGallery();
            }
            found = false;
            if (propertyManager.ShouldSerialize(reader, 1))
            {
                // The current instance is passed in, so the reader receives the existing gallery
                // along with the name and type.
                loadedBoxPlot = (BoxPlot)reader.ReadObject("BoxPlot", (object)boxPlot, typeof(BoxPlot), out found);
                if (found)
                {
                    boxPlot = loadedBoxPlot;
                }
            }
            // When resetMissing is true and the entry is absent, the field gets a new instance
            // with default settings. The same rule applies to each gallery below.
            if (resetMissing && !found)
            {
                boxPlot = new BoxPlot();
            }
            found = false;
            if (propertyManager.ShouldSerialize(reader, 2))
            {
                loadedHistogram = (Histogram)reader.ReadObject("Histogram", (object)histogram, typeof(Histogram), out found);
                if (found)
                {
                    histogram = loadedHistogram;
                }
            }
            if (resetMissing && !found)
            {
                histogram = new Histogram();
            }
            found = false;
            if (propertyManager.ShouldSerialize(reader, 3))
            {
                loadedFrequencyPolygon = (FrequencyPolygon)reader.ReadObject("FrequencyPolygon", (object)frequencyPolygon, typeof(FrequencyPolygon), out found);
                if (found)
                {
                    frequencyPolygon = loadedFrequencyPolygon;
                }
            }
            if (resetMissing && !found)
            {
                frequencyPolygon = new FrequencyPolygon();
            }
            found = false;
            if (propertyManager.ShouldSerialize(reader, 4))
            {
                loadedOgive = (Ogive)reader.ReadObject("Ogive", (object)ogive, typeof(Ogive), out found);
                if (found)
                {
                    ogive = loadedOgive;
                }
            }
            if (resetMissing && !found)
            {
                ogive = new Ogive();
            }
            found = false;
            if (propertyManager.ShouldSerialize(reader, 5))
            {
                loadedRegression = (Regression)reader.ReadObject("Regression", (object)regression, typeof(Regression), out found);
                if (found)
                {
                    regression = loadedRegression;
                }
            }
            if (resetMissing && !found)
            {
                regression = new Regression();
            }
            found = false;
            if (propertyManager.ShouldSerialize(reader, 6))
            {
                loadedXChart = (XChart)reader.ReadObject("XChart", (object)xChart, typeof(XChart), out found);
                if (found)
                {
                    xChart = loadedXChart;
                }
            }
            if (resetMissing && !found)
            {
                xChart = new XChart();
            }
            found = false;
            if (propertyManager.ShouldSerialize(reader, 7))
            {
                loadedRChart = (RChart)reader.ReadObject("RChart", (object)rChart, typeof(RChart), out found);
                if (found)
                {
                    rChart = loadedRChart;
                }
            }
            if (resetMissing && !found)
            {
                rChart = new RChart();
            }
            found = false;
            if (propertyManager.ShouldSerialize(reader, 8))
            {
                loadedPChart = (PChart)reader.ReadObject("PChart", (object)pChart, typeof(PChart), out found);
                if (found)
                {
                    pChart = loadedPChart;
                }
            }
            if (resetMissing && !found)
            {
                pChart = new PChart();
            }
            found = false;
            if (propertyManager.ShouldSerialize(reader, 9))
            {
                loadedNPChart = (NPChart)reader.ReadObject("NPChart", (object)npChart, typeof(NPChart), out found);
                if (found)
                {
                    npChart = loadedNPChart;
                }
            }
            if (resetMissing && !found)
            {
                npChart = new NPChart();
            }
        }
        /// <summary>
        /// Reports whether the current gallery has been set in the manager, by checking index 0.
        /// </summary>
        private bool ShouldSerializeCurrentGallery()
        {
            return propertyManager.IsSet(0);
        }
        /// <exclude/>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public void ResetCurrentGallery()
        {
            // Returns the field to None through the manager, so index 0 is recorded as reset and
            // not only changed.
            currentGallery = propertyManager.Reset<Galleries.Gallery>(0, Galleries.Gallery.None);
        }
        /// <returns>A string that represents the current object.</returns>
        public override string ToString()
        {
            // A fixed caption, which the expandable converter shows as the text of the collapsed
            // property row.
            return "Gallery Types";
        }
        /// <summary>Defines current gallery that can be used for plotting, gallery collection. See original DravoTec reference.</summary>
        [DefaultValue(Galleries.Gallery.None)]
        [NotifyParentProperty(true)]
        public Galleries.Gallery Current
        {
            get
            {
                return currentGallery;
            }
            set
            {
                // Goes through CurrentGallery so the manager marks the value as set, then applies
                // it to the chart at once; setting CurrentGallery alone does not update the chart.
                CurrentGallery = value;
                ApplyCurrentGallery();
            }
        }
        /// <summary> BoxPlot gallery. See original DravoTec reference.</summary>
        [NotifyParentProperty(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public BoxPlot BoxPlot
        {
            get
            {
                return boxPlot;
            }
        }
        /// <summary> Histogram gallery. See original DravoTec reference.</summary>
        [NotifyParentProperty(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public Histogram Histogram
        {
            get
            {
                return histogram;
            }
        }
        /// <summary> FrequencyPolygon gallery. See original DravoTec reference.</summary>
        [NotifyParentProperty(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public FrequencyPolygon FrequencyPolygon
        {
            get
            {
                return frequencyPolygon;
            }
        }
        /// <summary> Ogive gallery. See original DravoTec reference.</summary>
        [NotifyParentProperty(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public Ogive Ogive
        {
            get
            {
                return ogive;
            }
        }
        /// <summary> Regression gallery. See original DravoTec reference.</summary>
        [NotifyParentProperty(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public Regression Regression
        {
            get
            {
                return regression;
            }
        }
        /// <summary> XChart gallery. See original DravoTec reference.</summary>
        [NotifyParentProperty(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public XChart XChart
        {
            get
            {
                return xChart;
            }
        }
        /// <summary> RChart gallery. See original DravoTec reference.</summary>
        [NotifyParentProperty(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public RChart RChart
        {
            get
            {
                return rChart;
            }
        }
        /// <summary> PChart gallery. See original DravoTec reference.</summary>
        [NotifyParentProperty(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public PChart PChart
        {
            get
            {
                return pChart;
            }
        }
        /// <summary> NPChart gallery. See original DravoTec reference.</summary>
        [NotifyParentProperty(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public NPChart NPChart
        {
            get
            {
                return npChart;
            }
        }
        /// <summary>
        /// Names for the entry positions in propertyNames. The methods above use the literal
        /// numbers instead, so a change here has to be made there too.
        /// </summary>
        private static class PropertyIndex
        {
            public const int CurrentGallery = 0;
            public const int BoxPlot = 1;
            public const int Histogram = 2;
            public const int FrequencyPolygon = 3;
            public const int Ogive = 4;
            public const int Regression = 5;
            public const int XChart = 6;
            public const int RChart = 7;
            public const int PChart = 8;
            public const int NPChart = 9;
        }
    }
}
