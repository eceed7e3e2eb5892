/*
 * Attributes that apply only to data points matching a condition, optionally limited to one
 * series. The Series and Condition properties are tracked by a PropertyManager in slots 0 and 1.
 * Their state is saved, restored, reset and made dirty together with the base attributes and the
 * nested condition, at consistent levels and indices. The owner, attached through ITextEditor, is
 * used as the legend collection, as the label receiver for Text changes and, cast to
 * ConditionalAttributesCollection, for recalculation. When a percentage range condition is
 * present, Apply blends the main and alternate colors by its percentage.
 */
namespace DravoTec.WinForms
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using DravoTec.WinForms.Internal;
    using SysaVo.WinForms.Internal;

    [TypeConverter(typeof(SysaVo.WinForms.Internal.InstanceDescriptorConverter))]
    public class ConditionalAttributes : PointAttributes, IPropertyManagerContainer, 
        IPersistable, IRefreshable, ILegendItemWithAttributes, ILegendItem, IRequiresIndex, ITextEditor, 
        IRequiresAmbient
    {
        /// <summary>
        /// The order of these names sets the manager slots: index 0 is Series and index 1 is
        /// Condition, matching PropertySlots and the indices passed to ShouldSerialize, Set and
        /// Reset.
        /// </summary>
        static readonly string[] propertyNames;
        ILabelReceiver owner;
        int series;
        Condition condition;
        int index;

        static ConditionalAttributes()
        {
            propertyNames = new string[] { "Series", "Condition" };
        }

        public ConditionalAttributes()
            : base()
        {
            // -1 means no series restriction; MatchesData skips the series test for this value,
            // and ResetSeries restores it.
            this.series = -1;
        }

        public ConditionalAttributes(double from, double to, Color color)
            : this()
        {
            this.condition = new RangeCondition(from, to);
            this.Color = color; 
        }

        PropertyManager manager = new PropertyManager(propertyNames, new int[0]);

        PropertyManager.ContainerCollection GetContainers()
        {
            // The condition is registered as a nested container at slot 1, so its own property
            // state is handled after the base attributes, which use index 0.
            PropertyManager.ContainerCollection res = new PropertyManager.ContainerCollection(1);
            res.Add((IPropertyManagerContainer)condition, 1);
            return res;
        }

        [CLSCompliant(false)]
        protected override void ResolveNestedProperties(System.IO.BinaryWriter savedPropertyManagers, int level, int index, bool reverseOperations, out bool isAnyPropertySet, out bool isAnyPropertyDirty)
        {
            // Order matters: own state at the given level and index, then base at level+1 index 0,
            // then the condition at level+1 index 1. RestorePropertyManagers reads in this same
            // order, so both must change together.
            manager.SaveState(savedPropertyManagers, level, index);
            base.ResolveNestedProperties(savedPropertyManagers, level + 1, 0, reverseOperations, out isAnyPropertySet, out isAnyPropertyDirty);
            GetContainers().ResolveNestedProperties(ref manager, savedPropertyManagers, level + 1, 1, reverseOperations, ref isAnyPropertySet, ref isAnyPropertyDirty);
        }

        [CLSCompliant(false)]
        protected override void RestorePropertyManagers(System.IO.BinaryReader savedPropertyManagers, int level, int index, bool reverseOperations)
        {
            manager.RestoreFromState(savedPropertyManagers, level, index);
            base.RestorePropertyManagers(savedPropertyManagers, level + 1, 0, reverseOperations);
            GetContainers().RestorePropertyManagers(ref manager, savedPropertyManagers, level + 1, 1, reverseOperations);
        }

        protected override void ResetDirty()
        {
            base.ResetDirty();
            GetContainers().ResetDirty(ref manager);
        }

        protected override void MakeSetDirty()
        {
            base.MakeSetDirty();
            GetContainers().MakeSetDirty(ref manager);
        }

        [CLSCompliant(false)]
        protected override void Save(IPersistWriter writer)
        {
            base.Save(writer);
            manager.Save(writer);
            // Each property is written only when its slot should be serialized for this writer.
            if (manager.ShouldSerialize(writer, 0))
                writer.Write("Series", series);
            if (manager.ShouldSerialize(writer, 1))
                writer.WriteObject("Condition", condition, null);
        }

        [CLSCompliant(false)]
        protected override void Load(IPersistReader reader)
        {
            base.Load(reader);
            manager.Load(reader);

            // When bit 1 of the reader style is clear, properties missing from the stream are
            // reset to their defaults. When it is set, their current values are kept.
            bool resetMissing = ((int)((IPersistBase)reader).Style & 1) == 0;
            bool hasSeries = false;
            if (manager.ShouldSerialize(reader, 0))
            {
                int series = 0;
                hasSeries = reader.Read("Series", ref series);
                if (hasSeries)
                {
                    // Set marks slot 0 as set and returns the value stored in the field.
                    this.series = manager.Set(series, 0);
                }
            }
            if (resetMissing && !hasSeries)
            {
                ResetSeries();
            }

            Condition contion = null;
            bool hasCondition = false;
            if (manager.ShouldSerialize(reader, 1))
            {
                // The current condition is passed as the existing object, and hasCondition reports
                // whether the stream held one.
                contion = (Condition)reader.ReadObject("Condition", condition, null, out hasCondition);
                if (hasCondition)
                    condition = manager.Set(contion, 1);
            }
            if (resetMissing && !hasCondition)
                condition = manager.Reset(1, (Condition)null);

            // After loading, a non-null condition gets this instance as its host again.
            AttachCondition(reader);
        }

        bool ShouldSerializeSeries()
        {
            return manager.IsSet(0);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public void ResetSeries()
        {
            this.series = manager.Reset(0, -1);
        }

        void AttachCondition(IPersistReader reader)
        {
            if (condition == null)
                return;
            condition.host = this;
        }

        void ITextEditor.Attach(ILabelReceiver receiver)
        {
            this.owner = receiver;
        }

        void IRefreshable.Apply2()
        {
            // In design mode the owning collection is recalculated before the repaint, so
            // condition edits show immediately.
            if (Ambient != null && Ambient.DesignMode)
                Recalculate();
            Invalidate(RepaintFlags.Invalidate);
        }

        PointAttributes ILegendItemWithAttributes.Attributes
        {
            get
            {
                return this;
            }
        }

        void IRequiresIndex.SetIndex(int index)
        {
            this.index = index;
        }

        void IRequiresAmbient.SetAmbient(IAmbient ambient)
        {
            SetAmbient(ambient);
            AmbientUtils.SetAmbient(this.condition, ambient);
        }

        ILegendItemCollection ILegendItem.Collection
        {
            get
            {
                return (ILegendItemCollection)this.owner;
            }
        }

        bool ILegendItem.Paint(PaintMarkBase pmb, AttributesBase attributes, int x, int y, int size)
        {
            return false;
        }

        AttributesBase ILegendItem.GetAttributes(PaintMarkBase pmb)
        {
            return GetAttributes(pmb);
        }

        LegendItemReference ILegendItem.Parent
        {
            get
            {
                return null;
            }
        }

        bool ILegendItem.ShouldDrawLine(DravoTec.WinForms.Internal.AttributesBase attributes)
        {
            // A legend line is drawn only when the gallery needs a pen and the attributes are not
            // in 3D.
            return (attributes.typeProp & GalleryProp.NeedPen) != 0 && !attributes.IsFlag(AttributesFlags.Show3D);
        }

        bool ILegendItem.ContinousMarker
        {
            get
            {
                return false;
            }
        }

        string ILegendItem.KeyText
        {
            get
            {
                return null;
            }
        }

        string ILegendItem.LegendText
        {
            get
            {
                return Text;
            }
        }

        int ILegendItem.Index
        {
            get
            {
                return this.index;
            }
        }

        public override bool Apply(AttributesBase attributes)
        {
            bool res = base.Apply(attributes);
            // Blending happens only when the base apply succeeded and the condition is a
            // percentage range.
            if (res && (object)condition is PercentageRangeCondition)
            {
                PercentageRangeCondition prc = (object)condition as PercentageRangeCondition;
                double per1 = prc.ConditionPercentage;
                double per2 = 1-prc.ConditionPercentage;
                Color c1 = attributes.color;
                Color c2 = attributes.alternateColor;
                // Each channel is weighted by the percentage. For example, 0.25 with color
                // (200,0,0) and alternate (0,0,100) gives R = 0.25*200 = 50, G = 0, B = 0.75*100 =
                // 75. Alpha is always set to 255.
                attributes.color = Color.FromArgb(255, (int)((per1*c1.R)+(per2*c2.R)),
                    (int)(per1*c1.G+per2*c2.G), (int)(per1*c1.B+per2*c2.B));
            }
            return res;
        }

        void Recalculate()
        {
            // Without an attached owner there is nothing to recalculate.
            if (owner != null)
            {
                ((ConditionalAttributesCollection)this.owner).Recalculate();
            }
        }

        protected internal override bool SetAttribute(DravoTec.WinForms.Internal.AttributeCode attributeCode, object attributeValue)
        {
            if (attributeCode == AttributeCode.Text && owner != null)
            {
                // A Text change is also pushed to the owner as the label at this item's index
                // before the base class stores it.
                owner.SetLabel(index, (string)attributeValue);
            }
            return base.SetAttribute(attributeCode, attributeValue);
        }

        internal override object GetAttributeValue(DravoTec.WinForms.Internal.AttributeCode attributeCode, int unit, int point, SysaVo.WinForms.Internal.IHotSpot hs)
        {
            // Without fallback attributes, Text reads as an empty string. Otherwise, with no
            // ambient set, every attribute reads as null.
            if (FallBackAttributes == null && attributeCode == AttributeCode.Text)
            {
                return string.Empty;
            }
            if (Ambient != null)
            {
                return base.GetAttributeValue(attributeCode, unit, point, hs);
            }
            return null;
        }

        internal bool MatchesData(IData data, int series, int point)
        {
            if (this.condition == null)
                return false;
            // A series of -1 matches every series; any other value must equal the tested series.
            if (this.series != -1 && this.series != series)
                return false;
            // The condition decides the match for the given data, series and point, with null
            // passed as its first argument.
            return this.condition.Evaluate(null, data, series, point);
        }

        public override string ToString()
        {
            // Non-empty Text wins, then the condition's own text; otherwise Text is returned as
            // is, which may be null or empty.
            if (!String.IsNullOrEmpty(Text))
                return Text;
            if (condition != null)
                return condition.ToString();
            return Text;
        }

        static class PropertySlots
	    {
		    public const int SeriesSlot = 0;
            public const int ConditionSlot = 1;
	    }

        [XmlDocDescription("ConditionalAttributes.Condition")]
        public Condition Condition
	    {
            get
            {
                // The getter creates a RangeCondition hosted by this on first access. It does not
                // go through the manager, so slot 1 is not marked as set.
                if (this.condition == null)
                    this.condition = new RangeCondition(this);
                return this.condition;
            }
            set
            {
                // The setter stores the value through slot 1 and gives the new condition the
                // current ambient.
                this.condition = manager.Set(value, PropertySlots.ConditionSlot);
                AmbientUtils.SetAmbient(this.condition, Ambient);
            }
	    }

        [XmlDocDescription("ConditionalAttributes.Series"), DefaultValue(-1), NotifyParentProperty(true), TypeConverter(typeof(SeriesIndexConverter))]
        public int Series
	    {
            get { return this.series; }
            set 
            { 
                // Besides storing the value in slot 0, the setter updates the base Series and asks
                // the owning collection to recalculate.
                this.series = manager.Set(value, PropertySlots.SeriesSlot); 
                base.Series = value;
                this.Recalculate();
            }
	    }

        [Obsolete("Use Condition"), Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), EditorBrowsable(EditorBrowsableState.Never)]
        public RangeCondition RangeCondition
        {
            // Returns null when the condition is of another type. Reading Condition here can
            // create a default RangeCondition.
            get { return Condition as RangeCondition; }
        }
    }
}
