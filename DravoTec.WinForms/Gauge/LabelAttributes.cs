/*
 * Stores a gauge label's orientation, position, custom offset and font, each tracked in a
 * PropertyManager slot. When the owning element is a Tickmark with a TickmarkLink, each getter
 * follows the linked tickmark's label unless that slot was set locally. Setters validate where an
 * enum is involved, store the value returned by the manager and ask the gauge to update. Save and
 * Load handle only the slots the manager selects, in a fixed order. The nested-property methods
 * write and restore manager state for this object, its base and its font, layered by level and
 * index.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.IO;
using DravoTec.WinForms.Gauge.Primitives;
using DravoTec.WinForms.Gauge.Designer;
using DravoTec.WinForms.Gauge.Customization;
using SysaVo.WinForms.Internal;

namespace DravoTec.WinForms.Gauge
{
	/// <summary>
	/// Represents the label's collection of attributes.
	/// </summary>
	[TypeConverter(typeof(GaugeExpandableConverter))]
	public sealed class LabelAttributes : BaseColorable, IViewable, IHasPosition, IHasGaugeFont, IPersistable, IPropertyManagerContainer
	{
		/// <summary>
		/// The array order fixes the slot index used by every Set, IsSet, Reset and ShouldSerialize
		/// call: Orientation 0, Position 1, PositionCustom 2, Font 3. Reordering it would make
		/// those calls point at the wrong property.
		/// </summary>
		private static readonly string[] PropertyNames = new string[] { nameof(Orientation), nameof(Position), nameof(PositionCustom), nameof(Font) };

		private PropertyManager propertyManager;
		private ILabeledElement parent;
		private bool defaultVisible;
		private LabelOrientation orientation;
		private Position position;
		private float positionCustom;
		private GaugeFont font;

		internal LabelAttributes(ILabeledElement parent, bool defaultVisible)
		{
			this.propertyManager = new PropertyManager(PropertyNames, new int[0]);
			this.parent = parent;
			this.defaultVisible = defaultVisible;
			this.orientation = LabelOrientation.Horizontal;
			this.position = Position.Top;
			// The font stays null, so the Font getter falls back to the gauge's font, or to
			// GaugeFont.DefaultFont when there is no gauge.
			this.positionCustom = 0f;
		}

		#region Protected

		internal ILabeledElement Parent => parent;

		internal override IViewable ViewableLink
		{
			get
			{
				// A link exists only for a Tickmark parent whose TickmarkLink is non-null. For any
				// other parent the result is null, every IsLinked check returns false, and the
				// local fields are used.
				if (this.parent is Tickmark)
				{
					Tickmark tm = (Tickmark)this.parent;
					if (tm.TickmarkLink != null)
						return tm.TickmarkLink.Label;
				}
				return null;
			}
		}
		/// <summary>
		/// Null when there is no link; every IsLinked method tests this before looking at the
		/// manager.
		/// </summary>
		internal LabelAttributes LabelLink => (LabelAttributes)this.ViewableLink;

		internal override IColorable ColorableLink
		{
			get
			{
				if (this.parent is Tickmark)
				{
					Tickmark tm = (Tickmark)this.parent;
					// A non-empty color on the related section's Tickmarks takes priority over the
					// linked tickmark's label as the color source.
					if (tm.RelatedBaseSection.Tickmarks.Color != Color.Empty)
						return tm.RelatedBaseSection.Tickmarks;
					if (tm.TickmarkLink != null)
						return tm.TickmarkLink.Label;
				}
				return null;
			}
		}

		protected internal override bool DefaultVisible
		{
			get
			{
				return this.defaultVisible;
			}
		}

		#endregion
		#region Internal

		internal override BaseGauge GetGauge()
		{
			return parent.RelatedGauge;
		}

		#endregion
		#region Orientation

		/// <summary>
		/// All setters and Reset methods call this single point to refresh the gauge.
		/// </summary>
		private void NotifyLabelChanged()
		{
			UpdateGauge();
		}

		/// <summary>
		/// Gets or sets the orientation of the label relative to the gauge's default setting.
		/// </summary>
		[NotifyParentProperty(true)]
		[TypeConverter(typeof(ChartElementConverter))]
		[EldevexDescription("LabelAttributes.Orientation")]
		[DefaultValue(LabelOrientation.Horizontal)]
		[CategoryType(EldevexCategoryType.Appearance)]
		public LabelOrientation Orientation
		{
			get
			{
				// The linked label may itself be linked, so the value can resolve through a chain
				// of labels.
				if (IsLinkedOrientation())
				{
					return LabelLink.Orientation;
				}
				return this.orientation;
			}
			set
			{
				EnumLabels.ValidateLabelOrientation(value);
				// Once slot 0 counts as set in the manager, the getter stops following the link
				// and returns this field.
				this.orientation = propertyManager.Set(value, 0);
				NotifyLabelChanged();
			}
		}

		[HiddenAPI]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public bool IsLinkedOrientation()
		{
			// Example: a tickmark label with a link and no local orientation reports the linked
			// label's orientation. Once its own orientation is set, it reports its own.
			if (this.LabelLink != null)
				return !propertyManager.IsSet(0);
			return false;
		}

		#endregion
		#region Position

		/// <summary>
		/// Gets or sets the position of the label relative to the gauge's default setting.
		/// </summary>
		[NotifyParentProperty(true)]
		[TypeConverter(typeof(PositionConverter))]
		[CategoryType(EldevexCategoryType.Appearance)]
		[EldevexDescription("LabelAttributes.Position")]
		[DefaultValue(Position.Top)]
		[RefreshProperties(RefreshProperties.All)]
		public Position Position
		{
			get
			{
				if (IsLinkedPosition())
				{
					return LabelLink.Position;
				}
				return this.position;
			}
			set
			{
				EnumLabels.ValidatePosition(value);
				this.position = propertyManager.Set(value, 1);
				NotifyLabelChanged();
			}
		}

		[HiddenAPI]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public bool IsLinkedPosition()
		{
			if (this.LabelLink != null)
				return !propertyManager.IsSet(1);
			return false;
		}

		#endregion
		#region PositionCustom

		[HiddenAPI]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public bool IsLinkedPositionCustom()
		{
			if (this.LabelLink != null)
				return !propertyManager.IsSet(2);
			return false;
		}

		/// <summary>
		/// Gets or sets the custom position of the label relative to the section's labels.
		/// </summary>
		[NotifyParentProperty(true)]
		[TypeConverter(typeof(FloatPropertyConverter))]
		[EldevexDescription("LabelAttributes.PositionCustom")]
		[DefaultValue(0f)]
		[CategoryType(EldevexCategoryType.Appearance)]
		[Percentage(-2, 2)]
		[Editor("DravoTec.Designer.Gauge.PercentageEditor, DravoTec.Designer.Gauge.8, Version=8.0.6234.29754, Culture=neutral, PublicKeyToken=a1878e2052c08dce", typeof(System.Drawing.Design.UITypeEditor))]
		public float PositionCustom
		{
			get
			{
				if (IsLinkedPositionCustom())
				{
					return LabelLink.PositionCustom;
				}
				return this.positionCustom;
			}
			set
			{
				// Unlike the enum setters, no validation runs here, so any float is stored.
				this.positionCustom = propertyManager.Set(value, 2);
				NotifyLabelChanged();
			}
		}

		#endregion
		#region Font

		/// <summary>
		/// Gets or sets the font of the label.
		/// </summary>
		[NotifyParentProperty(true)]
		[TypeConverter(typeof(GaugeItemConverter))]
		[EldevexDescription("LabelAttributes.Font")]
		[CategoryType(EldevexCategoryType.Appearance)]
		public GaugeFont Font
		{
			get
			{
				// Lookup order: linked label's font, then local font, then the gauge's font, then
				// GaugeFont.DefaultFont.
				if (IsLinkedFont())
					return LabelLink.Font;
				if (this.font != null)
					return this.font;
				if (parent.RelatedGauge != null)
					return parent.RelatedGauge.Font;
				else
					return GaugeFont.DefaultFont;
			}
			set
			{
				// The previous font is disposed before replacement. A caller must not keep using a
				// font it passed in earlier once a new one is set; assigning the same instance
				// again keeps it.
				if (this.font != null && !object.ReferenceEquals(this.font, value))
				{
					this.font.Dispose();
				}
				// Setting null leaves no local font. Unless the label is linked, the getter then
				// falls through to the gauge or default font.
				this.font = propertyManager.Set(value, 3);
				NotifyLabelChanged();
			}
		}

		[HiddenAPI]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public bool IsLinkedFont()
		{
			if (LabelLink != null)
				return !propertyManager.IsSet(3);
			return false;
		}

		#endregion
		#region IPropertyManagerContainer

		internal override PaletteKind PaletteTarget
		{
			get
			{
				return PaletteKind.Label;
			}
		}

		private PropertyManager.ContainerCollection GetNestedContainers()
		{
			// The font is the only nested container, registered under its slot 3 so that its state
			// travels with this label's.
			PropertyManager.ContainerCollection collection = new PropertyManager.ContainerCollection(1);
			collection.Add((IPropertyManagerContainer)this.font, 3);
			return collection;
		}

		[CLSCompliant(false)]
		protected override void ResolveNestedProperties(BinaryWriter savedPropertyManagers, int level, int index, bool reverseOperations, out bool isAnyPropertySet, out bool isAnyPropertyDirty)
		{
			// Own state goes at (level, index), then the base at level+1 index 0, then nested
			// containers from index 1. RestorePropertyManagers reads the same stream and must
			// follow the same order.
			propertyManager.SaveState(savedPropertyManagers, level, index);
			base.ResolveNestedProperties(savedPropertyManagers, level + 1, 0, reverseOperations, out isAnyPropertySet, out isAnyPropertyDirty);
			GetNestedContainers().ResolveNestedProperties(ref propertyManager, savedPropertyManagers, level + 1, 1, reverseOperations, ref isAnyPropertySet, ref isAnyPropertyDirty);
		}

		[CLSCompliant(false)]
		protected override void RestorePropertyManagers(BinaryReader savedPropertyManagers, int level, int index, bool reverseOperations)
		{
			// Mirrors the write order in ResolveNestedProperties; any change on one side must be
			// matched on the other.
			propertyManager.RestoreFromState(savedPropertyManagers, level, index);
			base.RestorePropertyManagers(savedPropertyManagers, level + 1, 0, reverseOperations);
			GetNestedContainers().RestorePropertyManagers(ref propertyManager, savedPropertyManagers, level + 1, 1, reverseOperations);
		}

		protected override void ResetDirty()
		{
			// Dirty state is cleared on the base first, then on the nested font.
			base.ResetDirty();
			GetNestedContainers().ResetDirty(ref propertyManager);
		}

		protected override void MakeSetDirty()
		{
			base.MakeSetDirty();
			GetNestedContainers().MakeSetDirty(ref propertyManager);
		}

		#endregion
		#region IPersist

		[CLSCompliant(false)]
		protected override void Save(IPersistWriter writer)
		{
			// Base data comes first, then manager data, then slots 0 to 3. Load reads back in
			// exactly this order.
			base.Save(writer);
			propertyManager.Save(writer);
			// Enums are written as their ulong value together with the enum type.
			if (propertyManager.ShouldSerialize(writer, 0))
				writer.WriteEnum(nameof(Orientation), (ulong)this.orientation, typeof(LabelOrientation));
			if (propertyManager.ShouldSerialize(writer, 1))
				writer.WriteEnum(nameof(Position), (ulong)this.position, typeof(Position));
			if (propertyManager.ShouldSerialize(writer, 2))
				writer.Write(nameof(PositionCustom), this.positionCustom);
			if (propertyManager.ShouldSerialize(writer, 3))
				writer.WriteObject(nameof(Font), this.font, typeof(GaugeFont));
		}

		[CLSCompliant(false)]
		protected override void Load(IPersistReader reader)
		{
			base.Load(reader);
			propertyManager.Load(reader);
			// When bit 1 of Style is clear, any slot missing from the stream is reset to its
			// default. When it is set, missing slots keep their current value. Example: with Style
			// 0, a stream without Position resets it to Top.
			bool resetMissing = ((int)reader.Style & 1) == 0;
			bool serialized = false;

			if (propertyManager.ShouldSerialize(reader, 0))
			{
				LabelOrientation orientationValue = (LabelOrientation)reader.ReadEnum(nameof(Orientation), typeof(LabelOrientation), out serialized);
				if (serialized)
					this.orientation = propertyManager.Set(orientationValue, 0);
			}
			if (resetMissing && !serialized)
				this.ResetOrientation();

			// Cleared before each slot so the previous slot's result cannot block this slot's
			// reset.
			serialized = false;
			if (propertyManager.ShouldSerialize(reader, 1))
			{
				Position positionValue = (Position)reader.ReadEnum(nameof(Position), typeof(Position), out serialized);
				if (serialized)
					this.position = propertyManager.Set(positionValue, 1);
			}
			if (resetMissing && !serialized)
				this.ResetPosition();

			serialized = false;
			if (propertyManager.ShouldSerialize(reader, 2))
			{
				float val = 0f;
				serialized = reader.Read(nameof(PositionCustom), ref val);
				if (serialized)
					this.positionCustom = propertyManager.Set(val, 2);
			}
			if (resetMissing && !serialized)
				this.ResetPositionCustom();

			serialized = false;
			if (propertyManager.ShouldSerialize(reader, 3))
			{
				var val = (GaugeFont)reader.ReadObject(nameof(Font), this.font, typeof(GaugeFont), out serialized);
				if (serialized)
					this.font = propertyManager.Set(val, 3);
			}
			if (resetMissing && !serialized)
				this.font = propertyManager.Reset<GaugeFont>(3, null);
		}

		#endregion

		#region ShouldSerialize

		/// <summary>
		/// Component-model reflection finds ShouldSerializeX and ResetX methods by name even when
		/// they are private. Returns true only when slot 0 was set locally.
		/// </summary>
		private bool ShouldSerializeOrientation()
		{
			return propertyManager.IsSet(0);
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public void ResetOrientation()
		{
			// Goes back to Horizontal, the same default as the constructor and the DefaultValue
			// attribute.
			this.orientation = propertyManager.Reset(0, LabelOrientation.Horizontal);
			NotifyLabelChanged();
		}

		[HiddenAPI]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public bool ShouldSerializePosition()
		{
			return propertyManager.IsSet(1);
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public void ResetPosition()
		{
			// Top matches both the constructor's value and the DefaultValue attribute.
			this.position = propertyManager.Reset(1, Position.Top);
			NotifyLabelChanged();
		}

		private bool ShouldSerializePositionCustom()
		{
			return propertyManager.IsSet(2);
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public void ResetPositionCustom()
		{
			// Zero matches the constructor's value and the DefaultValue of 0f.
			this.positionCustom = propertyManager.Reset(2, 0f);
			NotifyLabelChanged();
		}

		#endregion
	}
}
