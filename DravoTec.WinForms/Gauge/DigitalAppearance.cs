/*
 * Holds the appearance settings of a DigitalPanel's digit display (unlit-segment transparency,
 * segment spacing, character style, layout and size) and tracks each by its index in PropertyNames
 * through a PropertyManager. Setters and Reset methods store the value through the manager and
 * then redraw via UpdateGauge. Save and Load persist the same indices, and the nested-state
 * methods handle this object's manager, then the base class, then the layout container, in the
 * same order both ways. The character style selects, through ResourceLibrary metadata, the
 * character mapping and whether an LED or a segment adapter reports which characters can be shown.
 */
namespace DravoTec.WinForms.Gauge
{
	using System;
	using System.IO;
	using System.ComponentModel;
	using System.Drawing;
	using System.Drawing.Design;

	using SysaVo.WinForms.Internal;
	using DravoTec.WinForms.Gauge.Designer;
	using DravoTec.WinForms.Gauge.HitDetection;
	using DravoTec.WinForms.Gauge.Tree;
    using DravoTec.WinForms.Gauge.Primitives;
    using DravoTec.WinForms.Gauge.Customization;
    using DravoTec.WinForms.Gauge.Designer.Services;

	/// <summary>
	/// Provides appearance for digital display of <see cref="DigitalPanel"/>.
	/// </summary>
	[TypeConverter(typeof(GaugeExpandableConverter))]
	public class DigitalAppearance : BaseElement, IPropertyManagerContainer, IHasLayout, IHitTestTarget, IElement, IGaugeServiceProviderContainer, 
		IDigitalContainer, ISizeable
	{
		/// <summary>
		/// The array position of each name is the index passed to propertyManager.Set, IsSet, Reset
		/// and ShouldSerialize: 0 transparency, 1 spacing, 2 style, 3 layout, 4 size; reordering it
		/// shifts every such call.
		/// </summary>
		private static readonly string[] PropertyNames = new string[]{
			nameof (OffDigitTransparency),
			nameof (DistanceBetweenSegments),
			nameof (DigitalCharacterStyle),
			nameof (Layout),
			nameof (Size)};

		private static readonly DigitalCharacterStyle DefaultCharacterStyle = DigitalCharacterStyle.FourteenSegments02;

		private PropertyManager propertyManager;
		private float sizeValue;
		private DigitalCharacterStyle characterStyleValue;
		private byte offDigitTransparencyValue;
		private LayoutAttributes layout;
		private DigitalCharacterAdapter digitalAdapter;
		private float distanceValue;
		private DigitalPanel owner;

		/// <summary>
		/// Builds a fresh collection on each call holding only the layout container, registered
		/// under index 3 to match "Layout" in PropertyNames.
		/// </summary>
		private	PropertyManager.ContainerCollection GetNestedContainers()
		{
			PropertyManager.ContainerCollection collection;
			collection = new PropertyManager.ContainerCollection(1);
			collection.Add((IPropertyManagerContainer) layout, 3);
			return collection;
		}

		[CLSCompliant(false)]
		protected override void ResolveNestedProperties(BinaryWriter savedPropertyManagers, int level, int index, bool reverseOperations, out bool isAnyPropertySet, out bool isAnyPropertyDirty)
		{
			// State is written at the given level and index, the base class at level + 1 index 0,
			// and the layout container at level + 1 index 1; RestorePropertyManagers reads back in
			// this same order.
			propertyManager.SaveState(savedPropertyManagers, level, index);
			base.ResolveNestedProperties(savedPropertyManagers, level + 1, 0, reverseOperations, out isAnyPropertySet, out isAnyPropertyDirty);
			GetNestedContainers().ResolveNestedProperties(ref propertyManager, savedPropertyManagers, level + 1, 1, reverseOperations, ref isAnyPropertySet, ref isAnyPropertyDirty);
		}

		[CLSCompliant(false)]
		protected override void RestorePropertyManagers(BinaryReader savedPropertyManagers, int level, int index, bool reverseOperations)
		{
			// Must mirror ResolveNestedProperties step for step, or restored states would land on
			// the wrong manager.
			propertyManager.RestoreFromState(savedPropertyManagers, level, index);
			base.RestorePropertyManagers(savedPropertyManagers, level + 1, 0, reverseOperations);
			GetNestedContainers().RestorePropertyManagers(ref propertyManager, savedPropertyManagers, level + 1, 1, reverseOperations);
		}

		protected override void ResetDirty()
		{
			base.ResetDirty();
			GetNestedContainers().ResetDirty(ref propertyManager);
		}

		protected override void MakeSetDirty()
		{
			base.MakeSetDirty();
			GetNestedContainers().MakeSetDirty(ref propertyManager);
		}
		
		/// <summary>
		/// Persistence: save.
		/// </summary>
		[CLSCompliant(false)]
		protected override void Save(IPersistWriter writer)
		{
			base.Save(writer);
			propertyManager.Save(writer);
			// Transparency, spacing and size are written only when the manager allows it for the
			// writer, while style and layout are always written as objects.
			if (propertyManager.ShouldSerialize(writer, 0))
				writer.Write("OffDigitTransparency", offDigitTransparencyValue);
			if (propertyManager.ShouldSerialize(writer, 1))
				writer.Write("DistanceBetweenSegments", distanceValue);
			writer.WriteObject("DigitalCharacterStyle", (object) characterStyleValue, typeof (DigitalCharacterStyle));
			writer.WriteObject("Layout", (object) layout, typeof (LayoutAttributes));
			if (propertyManager.ShouldSerialize(writer, 4))
				writer.Write("Size", sizeValue);
		}

		/// <summary>
		/// Persistence: load.
		/// </summary>
		[CLSCompliant(false)]
		protected override void Load(IPersistReader reader)
		{
			base.Load(reader);
			propertyManager.Load(reader);
			// When bit 0 of the reader's style is clear, any property not found in the stream is
			// reset to its default instead of keeping its current value.
			bool resetUnread = ((int) ((IPersistBase) reader).Style & 1) == 0;

			bool read = false;
			// Each block resets read to false first, so a property skipped by ShouldSerialize
			// counts as unread and can be reset below.
			if (propertyManager.ShouldSerialize(reader, 0))
			{
				byte offDigitTransparency = 0;
				read = reader.Read("OffDigitTransparency", ref offDigitTransparency);
				if (read)
					offDigitTransparencyValue = propertyManager.Set(offDigitTransparency, 0);
			}
			if (resetUnread && !read)
				ResetOffDigitTransparency();

			read = false;
			if (propertyManager.ShouldSerialize(reader, 1))
			{
				float distance = 0f;
				read = reader.Read("DistanceBetweenSegments", ref distance);
				if (read)
					distanceValue = propertyManager.Set(distance, 1);
			}
			if (resetUnread && !read)
				ResetDistanceBetweenSegments();

			read = false;
			if (propertyManager.ShouldSerialize(reader, 2))
			{
				DigitalCharacterStyle characterStyle = (DigitalCharacterStyle) reader.ReadObject("DigitalCharacterStyle", (object) characterStyleValue, typeof (DigitalCharacterStyle), out read);
				if (read)
					characterStyleValue = characterStyle;
			}
			// An unread style becomes the enum's zero value, and this assignment bypasses the
			// property manager.
			if (resetUnread && !read)
				characterStyleValue = default(DigitalCharacterStyle);

			read = false;
			// Layout has no reset branch, so an unread layout keeps its current object.
			if (propertyManager.ShouldSerialize(reader, 3))
			{
				LayoutAttributes layoutRead = (LayoutAttributes) reader.ReadObject("Layout", (object) layout, typeof (LayoutAttributes), out read);
				if (read)
					layout = layoutRead;
			}

			read = false;
			if (propertyManager.ShouldSerialize(reader, 4))
			{
				float size = 0f;
				read = reader.Read("Size", ref size);
				if (read)
					sizeValue = propertyManager.Set(size, 4);
			}
			if (resetUnread && !read)
				ResetSize();
		}

		/// <summary>
		/// Query for changes.
		/// </summary>
		private bool ShouldSerializeOffDigitTransparency()
		{
			return this.propertyManager.IsSet(0);
		}

		/// <summary>
		/// Reset to default value.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public void ResetOffDigitTransparency()
		{
			// Reset stores the default 15 through the manager under index 0 and then redraws.
			offDigitTransparencyValue = this.propertyManager.Reset(0, (byte) 15);
			OnAppearanceChanged();
		}
		
		/// <summary>
		/// Query for changes.
		/// </summary>
		private bool ShouldSerializeDistanceBetweenSegments()
		{
			return this.propertyManager.IsSet(1);
		}

		/// <summary>
		/// Reset to default value.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public void ResetDistanceBetweenSegments()
		{
			// Reset stores the default 0.25 under index 1 and redraws.
			distanceValue = this.propertyManager.Reset(1, 0.25f);
			OnAppearanceChanged();
		}

		/// <summary>
		/// Query for changes.
		/// </summary>
		private bool ShouldSerializeSize()
		{
			return this.propertyManager.IsSet(4);
		}

		/// <summary>
		/// Reset to default value.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public void ResetSize()
		{
			// Reset stores the default 0.4 under index 4 and redraws.
			sizeValue = this.propertyManager.Reset(4, 0.4f);
			OnAppearanceChanged();
		}
		
		/// <summary>
		/// Gets or sets the way how elements are cached.
		/// Overrides <see cref="BaseElement.LayerCacheType"/>.
		/// </summary>
		[DefaultValue(LayerCacheType.Uncompressed)]
		public override LayerCacheType LayerCacheType
		{
			get { return layerCacheType; }
			set { layerCacheType = value; }
		}
		
		/// <summary>
		/// Starts at Uncompressed to agree with the DefaultValue attribute on LayerCacheType.
		/// </summary>
		private LayerCacheType layerCacheType = LayerCacheType.Uncompressed;
		

		internal DigitalAppearance(DigitalPanel owner)
		{
			// Indices 2 and 3 name the style and layout entries of PropertyNames; the defaults
			// assigned below match the values used by the Reset methods and DefaultValue
			// attributes.
			propertyManager = new PropertyManager(PropertyNames, new int[] {2, 3});
			distanceValue = 0.25f;
			this.owner = owner;
			sizeValue = 0.4f;
			offDigitTransparencyValue = 15;
			this.layout = new LayoutAttributes(this, false);
			characterStyleValue = DefaultCharacterStyle;
		}

		/// <summary>
		/// Gets or sets transparency of unlit segment in the digit.
		/// </summary>
		/// <remarks>
		/// <para>The default value is 15 which is 15/255 = 5.88% opacity.</para>
		/// </remarks>
		[DefaultValue((byte) 15)]
		[Percentage(0f, 255f, 0)]
		[Editor("DravoTec.Designer.Gauge.PercentageEditor, DravoTec.Designer.Gauge.8, Version=8.0.6234.29754, Culture=neutral, PublicKeyToken=a1878e2052c08dce", typeof (UITypeEditor))]
		[EldevexDescription("DigitalAppearance.OffDigitTransparency")]
		[NotifyParentProperty(true)]
		public byte OffDigitTransparency
		{
			get { return offDigitTransparencyValue; }
			// Storing through the manager under index 0 is what makes
			// ShouldSerializeOffDigitTransparency return true afterwards.
			set { offDigitTransparencyValue = propertyManager.Set(value, 0); UpdateGauge(); }
		}

		/// <summary>
		/// Gets or sets how big are distances between segments of the digit.
		/// </summary>
		/// <remarks>
		/// <para>The default value is 0.25.</para>
		/// </remarks>
		[DefaultValue(0.25f)]
		[Percentage(0f, 2f)]
		[Editor("DravoTec.Designer.Gauge.PercentageEditor, DravoTec.Designer.Gauge.8, Version=8.0.6234.29754, Culture=neutral, PublicKeyToken=a1878e2052c08dce", typeof (UITypeEditor))]
		[NotifyParentProperty(true)]
		public float DistanceBetweenSegments
		{
			get { return distanceValue; }
			// Only negative values throw; zero is accepted and stored under index 1.
			set { if (value < 0) throw new ArgumentException("The distance should be greater than zero."); distanceValue = propertyManager.Set(value, 1); UpdateGauge(); }
		}
		
		private void OnAppearanceChanged()
		{
			UpdateGauge();
		}

		internal MetaDataDigitalCharacter GetMetaDataCharacter()
		{
			// Looked up on every call from the current style, so a style change takes effect
			// without caching.
			return ResourceLibrary.Current.GetMetaData(DigitalCharacterStyle);
		}

		/// <summary>
		/// Gets or sets style of the digit.
		/// </summary>
		[CategoryType(EldevexCategoryType.Appearance)]
		[NotifyParentProperty(true)]
		[EldevexDescription("DigitalAppearance.Style")]
		[Editor("DravoTec.Designer.Gauge.StyleEditor, DravoTec.Designer.Gauge.8, Version=8.0.6234.29754, Culture=neutral, PublicKeyToken=a1878e2052c08dce", typeof (UITypeEditor))]
		public DigitalCharacterStyle DigitalCharacterStyle
		{
			get { return characterStyleValue; }
			set { characterStyleValue = propertyManager.Set(value, 2); UpdateGauge(); }
		}
		
		private DigitalCharacterAdapter DigitalAdapter
		{
			get
			{
				// Replaces the adapter only when its kind no longer matches the current style's
				// mapping. For example, after switching from an LED-mapped style to a
				// segment-mapped one, the next access swaps a LedCharacterAdapter for a
				// SegmentCharacterAdapter; otherwise the existing adapter is reused.
				if (!(digitalAdapter is LedCharacterAdapter) && GetMetaDataCharacter().Mapping == DigitalMappingType.Led)
					digitalAdapter = new LedCharacterAdapter(this);
				else if (!(digitalAdapter is SegmentCharacterAdapter) && GetMetaDataCharacter().Mapping != DigitalMappingType.Led)
					digitalAdapter = new SegmentCharacterAdapter(this);
				return digitalAdapter;
			}
		}

		/// <summary>
		/// Deprecated. Use <see cref="DigitalCharacterStyle"/> instead that has the same meaning.
		/// </summary>
		[Obsolete("Property Style is obsolete. Use DigitalCharacterStyle instead.", false)]
		[Browsable(false)]
		public DigitalCharacterStyle Style { get { return DigitalCharacterStyle; } set { DigitalCharacterStyle = value; } }

		/// <summary>
		/// Returning false keeps the designer from serializing the obsolete alias, so the value is
		/// written only through DigitalCharacterStyle.
		/// </summary>
		private bool ShouldSerializeStyle()
		{
			return false;
		}


		[HiddenAPI]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public bool ShouldSerializeDigitalCharacterStyle()
		{
			// Compares against DefaultCharacterStyle instead of asking the manager, so an
			// explicitly set default style is not serialized.
			return DigitalCharacterStyle != DefaultCharacterStyle;
		}
		
		[EditorBrowsable(EditorBrowsableState.Never)]
		[HiddenAPI]
		public void ResetDigitalCharacterStyle()
		{
			// Goes through the property setter, so the manager records index 2 and the gauge
			// redraws.
			DigitalCharacterStyle = DefaultCharacterStyle;
		}

		internal DigitalMapping Mapping
		{
			// Resolved anew from the current style's metadata on each access.
			get { return ResourceLibrary.Current.GetMapping(GetMetaDataCharacter().Mapping); }
		}

		internal override BaseGauge GetGauge()
		{
			// The owning panel serves as the gauge for this element.
			return owner;
		}

		internal override PaletteKind PaletteTarget { get { return PaletteKind.NumericalCharacter; } }

		/// <summary>
		/// Gets the layout settings.
		/// </summary>
		[NotifyParentProperty(true)]
		[EldevexDescription("DigitalAppearance.Layout")]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		[CategoryType(EldevexCategoryType.Layout)]
		public LayoutAttributes Layout { get { return this.layout; } }

		/// <summary>
		/// Gets or sets size of the digit.
		/// </summary>
		/// <remarks>
		/// <para>The default value is 0.4.</para>
		/// </remarks>
		[DefaultValue(0.4f)]
		[Percentage(0.1f, 1f)]
		[EldevexDescription("DigitalAppearance.Size")]
		[Editor("DravoTec.Designer.Gauge.PercentageEditor, DravoTec.Designer.Gauge.8, Version=8.0.6234.29754, Culture=neutral, PublicKeyToken=a1878e2052c08dce", typeof (UITypeEditor))]
		[NotifyParentProperty(true)]
		public float Size
		{
			#region Getter/Setter
			get { return sizeValue; }
			// Zero and negative values throw; valid values are stored under index 4 and trigger a
			// redraw.
			set { if (value <= 0) throw new ArgumentException("The length should be greater than zero."); sizeValue = propertyManager.Set(value, 4); UpdateGauge(); }
			#endregion
		}

		#region IDigitalChars impl.
		/// <summary>
		/// Reads from DigitalAdapter, so the answer follows the adapter kind chosen for the current
		/// style.
		/// </summary>
		CharacterSets IDigitalContainer.SupportedCharacterSet { get { return DigitalAdapter.GetSupportedCharacterSet(); } }

		bool IDigitalContainer.SupportCharacter(char digit)
		{
			// A character counts as supported when the mapping has an entry for it; the adapter is
			// asked only when that lookup returns null.
			return Mapping[digit] != null || DigitalAdapter.SupportsCharacter(digit);
		}
		#endregion
	}
}
