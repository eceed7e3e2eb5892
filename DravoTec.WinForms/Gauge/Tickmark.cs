/*
 * Models one kind of tickmark (Minor, Medium or Major) on a gauge section, holding its size,
 * style, position, custom offset, step and label. The size, style, position, custom-offset and
 * step getters first try a linked tickmark, which is the scale's tickmark of the same kind when
 * the section is a Section with a scale. The link is used only while this tickmark has not set its
 * own value in the PropertyManager; otherwise the getter returns the local field or a type-based
 * default. Setters record the value in the manager and redraw the gauge. AppliedStep turns
 * automatic steps into numbers by halving down from Major to Medium to Minor. Save and Load
 * persist values according to the manager's serialization state.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using DravoTec.WinForms.Gauge.Customization;
using DravoTec.WinForms.Gauge.Designer;
using DravoTec.WinForms.Gauge.Designer.Services;
using DravoTec.WinForms.Gauge.Labeling;
using System.Drawing.Design;
using System.IO;
using DravoTec.WinForms.Gauge.Primitives;
using SysaVo.WinForms.Internal;


namespace DravoTec.WinForms.Gauge
{
	[System.ComponentModel.TypeConverterAttribute(typeof(GaugeExpandableConverter))]
	public sealed class Tickmark  : BaseColorable, ILabeledElement, IGaugeServiceProviderContainer, ISizeable
	{
		/// <summary>
		/// Ids index propertyNames and are the keys under which the PropertyManager tracks each
		/// property, so their order must match the array below.
		/// </summary>
		private const int PROPERTY_SIZE_ID = 0;
		private const int PROPERTY_POSITIONCUSTOM_ID = 1;
		private const int PROPERTY_POSITION_ID = 2;
		private const int PROPERTY_LABEL_ID = 3;
		private const int PROPERTY_STEP_ID = 4;
		private const int PROPERTY_STYLE_ID = 5;

		private static readonly string[] propertyNames = new string[] { "Size", "PositionCustom", "Position", "Label", "Step", "TickmarkStyle" };

		/// <summary>
		/// Holds per-property set and dirty state; every IsLinked check and ShouldSerialize
		/// decision reads it.
		/// </summary>
		private PropertyManager manager;
		/// <summary>
		/// Kind of tickmark; it fixes the default visibility, label visibility, size, style,
		/// palette entry and automatic step rule.
		/// </summary>
		private AnchorSide inType;
		private BaseSection inRelatedBaseSection;
		private TickmarkStyle tickmarkStyle;
		private float inPositionCustom;
		private Position inPosition;
		private float inSize;
		/// <summary>
		/// A negative value means the step is automatic (see IsAutoStep); -1.0 is the unset value
		/// used by the constructor, DefaultValue and ResetStep.
		/// </summary>
		private double inStep;
		private LabelAttributes inLabel;

		protected internal override bool DefaultVisible
		{
			get
			{
				// Only Major tickmarks are visible by default; Minor, Medium and unknown kinds are
				// hidden.
				return DefaultTickmarkVisibility(this.inType);
			} 
		}

		internal Tickmark(AnchorSide theType, BaseSection baseSection)
		{
			this.manager = new PropertyManager(propertyNames, new int[] { PROPERTY_LABEL_ID, PROPERTY_STYLE_ID });
			// inType must be assigned before DefaultStyle and DefaultSize are read below, because
			// both switch on Type, which returns this field.
			this.inType = theType;
			this.inRelatedBaseSection = baseSection;
			this.tickmarkStyle = DefaultStyle;

			this.inPositionCustom = 0f;
			this.inPosition = Position.Center;
			this.inSize = DefaultSize;
		
			// Starts in automatic step mode.
			this.inStep = -1.0;

			ResetVisible();

			// The label is owned by this tickmark; only Major labels start visible.
			inLabel = new LabelAttributes(this, DefaultLabelVisiblity (theType));
		}

		/// <summary>
		/// Same mapping as tickmark visibility: only Major yields true, and any other value falls
		/// through to false.
		/// </summary>
		private static bool DefaultLabelVisiblity (AnchorSide theType)
		{
			switch(theType)
			{
				case AnchorSide.Minor:
					return false;
				case AnchorSide.Major:
					return true;
				case AnchorSide.Medium:
					return false;
			}
			return false;
		}

		private static bool DefaultTickmarkVisibility (AnchorSide theType)
		{
			switch(theType)
			{
				case AnchorSide.Minor:
					return false;
				case AnchorSide.Major:
					return true;
				case AnchorSide.Medium:
					return false;
			}
			return false;
		}

		DravoTec.WinForms.Gauge.Primitives.IHasFormat ILabeledElement.Formatter
		{
			get
			{
				// The formatter comes from the section's Tickmarks collection, so all tickmark
				// kinds of one section share it.
				return RelatedBaseSection.Tickmarks;
			}
		}


		
		internal BaseSection RelatedBaseSection
		{
			get
			{
				return this.inRelatedBaseSection;
			}
		}

		internal override BaseGauge GetGauge()
		{
			// Returns null when the tickmark has no section.
			return this.inRelatedBaseSection != null ? this.inRelatedBaseSection.RelatedGauge : null;
		}

		DravoTec.WinForms.Gauge.Primitives.BaseSection ILabeledElement.RelatedBaseSection
		{
			get
			{
				return RelatedBaseSection;
			}
		}

		/// <summary>
		/// Gets the link towards the corresponding tickmark if any. Null otherwise.
		/// </summary>
		internal override IViewable ViewableLink
		{
			get
			{
				// A link exists only for a Section (not any other BaseSection) that has a scale;
				// scale-level tickmarks and sections without a scale get null, so their getters
				// use their own values.
				if (this.inRelatedBaseSection != null)
				{
					if ((this.inRelatedBaseSection is Section) && (this.inRelatedBaseSection.RelatedScale != null))
					{
						return this.inRelatedBaseSection.RelatedScale.Tickmarks.GetTickmark(this.Type);
					}
				}
				return null;
			}
		}


		internal override IColorable ColorableLink
		{
			get
			{
				// When the section's tickmark collection has a non-empty Color, colors come from
				// the collection; otherwise from the linked scale tickmark, which is null when
				// there is no link.
				if (inRelatedBaseSection.Tickmarks.Color != Color.Empty)
				{
					return inRelatedBaseSection.Tickmarks;
				}
				else
				{
					return TickmarkLink;
				}
			}
		}

		internal override PaletteKind PaletteTarget
		{
			get
			{
				PaletteKind returnPaletteEntery;
				// Maps the kind to its palette entry; Minor and any unknown value use
				// MinorTickmark.
				switch (inType)
				{
					case AnchorSide.Medium:
						returnPaletteEntery = PaletteKind.MediumTickmark;
						break;
					case AnchorSide.Major:
						returnPaletteEntery = PaletteKind.MajorTickmark;
						break;
					case AnchorSide.Minor:
					default:
						returnPaletteEntery = PaletteKind.MinorTickmark;
						break;
				}
				return returnPaletteEntery;
			}
		}

		internal Tickmark TickmarkLink
		{
			get 
			{
				// ViewableLink yields null or the scale's tickmark of the same Type; this typed
				// view is what every IsLinked check and linked getter uses.
				return (Tickmark)this.ViewableLink;
			}
		}
		public override string ToString()
		{
			// Builds the display text from EnumLabels.SeverityName for the kind, followed by "
			// Tickmark".
			return String.Format("{0} Tickmark", EnumLabels.SeverityName(this.Type));
		}

		internal AnchorSide Type
		{
			get
			{
				return this.inType;
			}
		}

		private void RefreshStatus ()
		{
			// Every setter and reset method ends here so the gauge is redrawn after a change.
			this.UpdateGauge();
		}

		#region Size

		/// <summary>
		/// Gets and sets the size of the tickmarks. By size is meant here the relative
		/// length of a tickmark with respect to the related BaseSection length. 
		/// </summary>
		[Editor("DravoTec.Designer.Gauge.PercentageEditor, DravoTec.Designer.Gauge.8, Version=8.0.6234.29754, Culture=neutral, PublicKeyToken=a1878e2052c08dce", typeof(UITypeEditor)), NotifyParentProperty(true), CategoryType(EldevexCategoryType.Layout), System.ComponentModel.TypeConverterAttribute(typeof(FloatPropertyConverter)),  EldevexDescription("TickMark.Size"), Percentage(1, 5)]
		public float Size
		{
			get
			{
				// Priority is the link when the size is not set locally, then the set local value,
				// then the kind's default.
				if (IsLinkedSize())
				{
					return this.TickmarkLink.Size;
				}
				else if (this.manager.IsSet (PROPERTY_SIZE_ID))
				{
					return inSize;
				}
				else
				{
					return this.DefaultSize;
				}
			}
			set
			{
				// Zero and negative sizes are rejected before the manager is touched, so a failed
				// set leaves the stored state unchanged.
				if (value <= 0)
					throw new ArgumentException ("The size should be greater than zero.");
				else
				{
					// manager.Set marks the size as set and returns the value to store, which
					// stops IsLinkedSize from following the scale.
					inSize = this.manager.Set(value, PROPERTY_SIZE_ID);
					RefreshStatus();
				}
			}
		}
		
		[EditorBrowsable (EditorBrowsableState.Never), HiddenAPI]
		public bool IsLinkedSize()
		{
			// A property counts as linked only when a link exists and this tickmark has not set
			// its own value, so setting a value on a section tickmark overrides the scale's value
			// for that property alone.
			if (this.TickmarkLink != null)
			{
				return !this.manager.IsSet(PROPERTY_SIZE_ID);
			}
			else
			{
				return false;
			}
		}
		private float DefaultSize
		{
			get
			{
				// Medium and Major use the full relative length 1; Minor and unknown kinds use
				// 0.8.
				switch (Type)
				{
					case AnchorSide.Medium:
						return 1f;
					case AnchorSide.Major:
						return 1f;
					case AnchorSide.Minor:
					default:
						return 0.8f;
				}

			}
		}
				
		#endregion
		#region Style

		/// <summary>
		/// Gets and sets the Style of the Tickmarks.
		/// </summary>
		[Editor("DravoTec.Designer.Gauge.StyleEditor, DravoTec.Designer.Gauge.8, Version=8.0.6234.29754, Culture=neutral, PublicKeyToken=a1878e2052c08dce", typeof(UITypeEditor)), NotifyParentProperty(true), CategoryType(EldevexCategoryType.Appearance), System.ComponentModel.TypeConverterAttribute(typeof(BoundsConverter)), Designer.StyleEditor(2, 6, 2f), EldevexDescription("Tickmark.Style")]
		public TickmarkStyle TickmarkStyle
		{
			get
			{
				if (IsLinkedStyle())
				{
					return this.TickmarkLink.TickmarkStyle;
				}
				else
				{
					// Unlike Size, there is no IsSet check here; the field already holds
					// DefaultStyle from the constructor.
					return tickmarkStyle;
				}
			} 
			set
			{
				tickmarkStyle = manager.Set(value, PROPERTY_STYLE_ID);
				RefreshStatus();
			}
		}
		
		/// <summary>
		/// Forwards to TickmarkStyle; ShouldSerializeStyle returning false keeps designer
		/// serialization from writing this alias, so only TickmarkStyle is persisted.
		/// </summary>
		[Obsolete("Property Style is obsolete. Use TickmarkStyle instead.")]
		[System.ComponentModel.Browsable( false )]
		public TickmarkStyle Style
		{
			get
			{
				return TickmarkStyle;
			}
			set
			{
				TickmarkStyle = value;
			}
		}
		
		private bool ShouldSerializeStyle()
		{
			return false;
		}
		
		[EditorBrowsable (EditorBrowsableState.Never), HiddenAPI]
		public bool IsLinkedStyle()
		{
			if (this.TickmarkLink != null)
			{
				return !this.manager.IsSet(PROPERTY_STYLE_ID);
			}
			else
			{
				return false;
			}
		}
		
		private TickmarkStyle DefaultStyle
		{
			get
			{
				// Medium and Major share Tickmark01_1; Minor and unknown kinds use Tickmark02_1.
				switch (Type)
				{
					case AnchorSide.Medium:
						return global::DravoTec.WinForms.Gauge.TickmarkStyle.Tickmark01_1;
					case AnchorSide.Major:
						return global::DravoTec.WinForms.Gauge.TickmarkStyle.Tickmark01_1;
					case AnchorSide.Minor:
					default:
						return global::DravoTec.WinForms.Gauge.TickmarkStyle.Tickmark02_1;
				}
			}
		}
		#endregion

		#region PositionCustom
		/// <summary>
		/// Gets or sets the Tickmark Position 
		/// </summary>
		[Editor("DravoTec.Designer.Gauge.PercentageEditor, DravoTec.Designer.Gauge.8, Version=8.0.6234.29754, Culture=neutral, PublicKeyToken=a1878e2052c08dce", typeof(UITypeEditor)), DefaultValue (0f), NotifyParentProperty(true), CategoryType(EldevexCategoryType.Layout), System.ComponentModel.TypeConverterAttribute(typeof(FloatPropertyConverter)),  EldevexDescription("TickMark.PositionCustom"), Percentage (-2f, 2f, 2)]
		public float PositionCustom
		{
			get
			{
				// Follows the link while unset; the unset local value is 0.
				if (this.IsLinkedPositionCustom())
				{
					return this.TickmarkLink.PositionCustom;
				}
				else
				{
					return inPositionCustom;
				}
			}
			set
			{
				// The setter applies no range check of its own.
				inPositionCustom = manager.Set(value, PROPERTY_POSITIONCUSTOM_ID);

				this.RefreshStatus ();
			}
		}
		
		[EditorBrowsable (EditorBrowsableState.Never), HiddenAPI]
		public bool IsLinkedPositionCustom()
		{
			if (this.TickmarkLink != null)
			{
				return !this.manager.IsSet(PROPERTY_POSITIONCUSTOM_ID);
			}
			else
			{
				return false;
			}
		}
		#endregion

		#region Position
		/// <summary>
		/// Gets or sets the Tickmark Position. Inside, Center, Outside
		/// </summary>
		[NotifyParentProperty(true), RefreshProperties (RefreshProperties.All), CategoryType(EldevexCategoryType.Layout), System.ComponentModel.TypeConverterAttribute(typeof(PositionConverter)), EldevexDescription("TickMark.Position"), DefaultValue (DravoTec.WinForms.Gauge.Position.Center)]
		public Position Position
		{
			get
			{
				if (IsLinkedPosition())
				{
					return this.TickmarkLink.Position;
				}
				else
				{
					return inPosition;
				}
			}
			set
			{
				// Validation runs before the value is stored or the gauge redrawn.
				EnumLabels.ValidatePosition (value);


				inPosition = manager.Set(value, PROPERTY_POSITION_ID);
				RefreshStatus();
			}
		}
		
		[EditorBrowsable (EditorBrowsableState.Never), HiddenAPI]
		public bool IsLinkedPosition()
		{
			if (this.TickmarkLink != null)
			{
				return !this.manager.IsSet(PROPERTY_POSITION_ID);
			}
			else
			{
				return false;
			}
		}

		#endregion

		#region Label

		/// <summary>
		/// Gets the tickmark Label.
		/// </summary>
		[NotifyParentProperty(true), CategoryType(EldevexCategoryType.Behavior), DesignerSerializationVisibilityAttribute (DesignerSerializationVisibility.Content), EldevexDescription("TickMark.Label")]
		public LabelAttributes Label
		{
			get
			{
				// Label never follows the link; it is always this tickmark's own object, replaced
				// only by Load.
				return inLabel;
			}
		}

		/// <summary>
		/// Gets the step value applied to the tickmark.
		/// </summary>
		internal double AppliedStep
		{
			get
			{
				// Resolution order: the linked tickmark's AppliedStep, then an explicit
				// non-negative Step, then the automatic rule by kind. Example: an automatic Major
				// step of 10 gives Medium 5 and Minor 2.5, unless the metrics checks below return
				// 0.
				if (IsLinkedStep())
					return this.TickmarkLink.AppliedStep;

				if (!IsAutoStep())
					return this.Step;

				// The automatic path requires the section and its scale to be non-null for Medium
				// and Minor.
				Scale relatedScale = this.RelatedBaseSection.RelatedScale;
				if (inType == AnchorSide.Major)
				{
					// The automatic Major step is computed by the section's tickmark collection.
					return this.RelatedBaseSection.Tickmarks.ComputeOptimumMajorTickmarkStep();
				}

				if (inType == AnchorSide.Medium)
				{
					ILabelMetrics mediumMetrics = relatedScale.AutoStepConfiguration;
					// With metrics Ascent 3 and Descent 2, Medium passes this check (3 < 2 is
					// false) and returns half the Major step.
					if (mediumMetrics.Ascent < mediumMetrics.Descent)
					{
						return 0.0;
					}
					// Uses Major's AppliedStep, which may itself be linked, explicit or automatic.
					return this.RelatedBaseSection.Tickmarks.Major.AppliedStep / 2;
				}

				ILabelMetrics minorMetrics = relatedScale.AutoStepConfiguration;
				// Minor needs Ascent at least twice Descent; with Ascent 3 and Descent 2, 3 < 4
				// holds and 0.0 is returned.
				if (minorMetrics.Ascent < minorMetrics.Descent * 2f)
				{
					return 0.0;
				}
				// Chains through Medium, so a Medium step of 0 gives a Minor step of 0.
				return this.RelatedBaseSection.Tickmarks.Medium.AppliedStep / 2;
			}
		}

		/// <summary>
		/// Gets and sets the Tickmark's Step value.
		/// </summary>
		[System.ComponentModel.TypeConverterAttribute(typeof(DoublePropertyConverter)), DefaultValue(-1.0), NotifyParentProperty(true), CategoryType (EldevexCategoryType.Behavior),  EldevexDescription("TickMark.Step"), ConverterAttribute (ConverterSettings.TickMark)]
		public double Step
		{
			get
			{
				if (IsLinkedStep())
				{
					return this.TickmarkLink.Step;
				}
				// Returns the raw stored value, including -1 in automatic mode; callers needing
				// the actual spacing use AppliedStep.
				return inStep;
			}
			set
			{
				// Negative values are accepted and put the tickmark back into automatic mode, but
				// the step still counts as set, which keeps the link cut and makes
				// ShouldSerializeStep true.
				inStep = manager.Set(value, PROPERTY_STEP_ID);
				RefreshStatus();
			}
		}

		[EditorBrowsable(EditorBrowsableState.Never), HiddenAPI]
		public bool IsLinkedStep()
		{
			if (this.TickmarkLink != null)
			{
				return !manager.IsSet(PROPERTY_STEP_ID);
			}
			else
			{
				return false;
			}
		}
		
		[EditorBrowsable (EditorBrowsableState.Never), HiddenAPI]
		public bool IsAutoStep ()
		{
			// Automatic only when the own step is negative and the step is not linked; a linked
			// tickmark defers to its link instead.
			if (inStep < 0)
				return !this.IsLinkedStep();
			else
				return false;
		}
		private bool ShouldSerializeStep()
		{
			// Only an explicitly set step is written by the designer.
			return this.manager.IsSet (PROPERTY_STEP_ID);
		}
		#endregion
		#region SavingAndLoading

		/// <summary>
		/// Resolves all dirty tickmark properties that are not relative to the preferences, by overriding them with the corresponding preferences.
		/// </summary>
		/// <param name="savedPropertyManagers"></param>
		/// <param name="level"></param>
		[CLSCompliant (false)]
		protected override void ResolveNestedProperties (BinaryWriter savedPropertyManagers, int level, int index, bool reverseOperations, out bool isAnyPropertySet, out bool isAnyPropertyDirty)
		{
			// Writes this manager at the given level and index, then the base at level+1 index 0,
			// then the label container at level+1 index 1; RestorePropertyManagers must read them
			// back in the same order and with the same indices.
			this.manager.SaveState (savedPropertyManagers, level, index);

			base.ResolveNestedProperties (savedPropertyManagers, level + 1, /* nestedPropertyIndex */ 0, reverseOperations, out isAnyPropertySet, out isAnyPropertyDirty);
			this.GetPropertyManagerContainerCollection().ResolveNestedProperties (ref this.manager, savedPropertyManagers, level + 1, /* nestedPropertyIndex */ 1, reverseOperations, ref isAnyPropertySet, ref  isAnyPropertyDirty);
		}

		[CLSCompliant (false)]
		protected override void RestorePropertyManagers (BinaryReader savedPropertyManagers, int level, int index, bool reverseOperations)
		{
			// Mirrors ResolveNestedProperties: own manager first, then the base, then the label
			// container.
			this.manager.RestoreFromState (savedPropertyManagers, level, index);

			base.RestorePropertyManagers (savedPropertyManagers, level + 1, /* nestedPropertyIndex */ 0, reverseOperations);

			this.GetPropertyManagerContainerCollection().RestorePropertyManagers (ref this.manager, savedPropertyManagers, level + 1, /* nestedPropertyIndex */ 1, reverseOperations);
		}


		protected override void ResetDirty ()
		{
			base.ResetDirty ();
			// Clears the base state first, then the nested label through its container.
			this.GetPropertyManagerContainerCollection().ResetDirty(ref this.manager);
		}

		protected override void MakeSetDirty ()
		{
			base.MakeSetDirty ();
			// Same order as ResetDirty: the base first, then the label container.
			this.GetPropertyManagerContainerCollection().MakeSetDirty(ref this.manager);
		}

		private PropertyManager.ContainerCollection GetPropertyManagerContainerCollection()
		{
			// A fresh container is built on each call; it holds only the label, keyed by
			// PROPERTY_LABEL_ID.
			PropertyManager.ContainerCollection containerCollection = new PropertyManager.ContainerCollection(1);
			containerCollection.Add(this.inLabel, PROPERTY_LABEL_ID);
			return containerCollection;
		}

		/// <summary>
		/// Saves the object.
		/// </summary>
		/// <param name="writer"></param>
		[CLSCompliant (false)]
		protected override void Save (IPersistWriter writer)
		{
			base.Save(writer);
			// The manager is written before the values; Load reads it first and then consults it
			// to decide which values to read.
			this.manager.Save(writer);

			#region Save Size
			if (this.manager.ShouldSerialize (writer, PROPERTY_SIZE_ID))
				writer.Write("Size", this.inSize);
			#endregion
			#region Save PositionCustom
			if (this.manager.ShouldSerialize(writer, PROPERTY_POSITIONCUSTOM_ID))
				writer.Write("PositionCustom", this.inPositionCustom);
			#endregion
			#region Save Position
			if (this.manager.ShouldSerialize (writer, PROPERTY_POSITION_ID))
				writer.WriteEnum ("Position", (ulong) this.inPosition, typeof (Position));
			#endregion
			#region Save Label
			// Label and TickmarkStyle are written unconditionally, while Load reads them only when
			// ShouldSerialize allows.
			writer.WriteObject ("Label", this.inLabel, typeof(LabelAttributes));
			#endregion
			#region Save Step
			if (this.manager.ShouldSerialize (writer, PROPERTY_STEP_ID))
				writer.Write("Step", this.inStep);
			#endregion
			#region Save Style
			writer.WriteObject ("TickmarkStyle", this.tickmarkStyle, typeof (TickmarkStyle));
			#endregion
		}
		
		/// <summary>
		/// Loads the object.
		/// </summary>
		/// <param name="reader"></param>
		[CLSCompliant (false)]
		protected override void Load (IPersistReader reader)
		{
			base.Load(reader);
			this.manager.Load(reader);

			// When bit 0 of the reader style is clear, properties not found in the stream are
			// reset to their defaults; when it is set, they keep their current values.
			bool resetUnread = ((int)reader.Style & 1) == 0;
			bool isRead;

			#region Load Size
			isRead = false;
			if (this.manager.ShouldSerialize (reader, PROPERTY_SIZE_ID))
			{
				float size = 0f;
				isRead = reader.Read ("Size", ref size);
				if (isRead)
					inSize = manager.Set(size, PROPERTY_SIZE_ID);
			}
			if (resetUnread && !isRead)
				this.ResetSize();
			#endregion
			#region Load PositionCustom
			isRead = false;
			if (this.manager.ShouldSerialize (reader, PROPERTY_POSITIONCUSTOM_ID))
			{
				float positionCustom = 0f;
				isRead = reader.Read("PositionCustom", ref positionCustom);
				if (isRead)
					this.inPositionCustom = this.manager.Set(positionCustom, PROPERTY_POSITIONCUSTOM_ID);
			}
			if (resetUnread && !isRead)
				this.ResetPositionCustom();
			#endregion
			#region Load Position
			isRead = false;
			if (this.manager.ShouldSerialize (reader, PROPERTY_POSITION_ID))
			{
				Position position = (Position)reader.ReadEnum ("Position", typeof (Position), out isRead);
				if (isRead)
					inPosition = manager.Set (position, PROPERTY_POSITION_ID);
			}
			if (resetUnread && !isRead)
				this.ResetPosition();
			#endregion
			#region Load Label
			isRead = false;
			if (this.manager.ShouldSerialize (reader, PROPERTY_LABEL_ID))
			{
				// The current label is passed to the reader and is replaced only when a label was
				// actually read.
				LabelAttributes label = (LabelAttributes)reader.ReadObject ("Label", this.inLabel, typeof (LabelAttributes), out isRead);
				if (isRead)
					this.inLabel = label;
			}
			#endregion
			#region Load Step
			isRead = false;
			if (this.manager.ShouldSerialize (reader, PROPERTY_STEP_ID))
			{
				double step = 0.0;
				isRead = reader.Read ("Step", ref step);
				if (isRead)
					this.inStep = this.manager.Set(step, PROPERTY_STEP_ID);
			}
			if (resetUnread && !isRead)
				this.ResetStep();
			#endregion
			#region Load Style
			isRead = false;
			if (this.manager.ShouldSerialize(reader, PROPERTY_STYLE_ID))
			{
				TickmarkStyle style = (TickmarkStyle)reader.ReadObject ("TickmarkStyle", this.tickmarkStyle, typeof (TickmarkStyle), out isRead);
				if (isRead)
					this.tickmarkStyle = style;
			}
			// Style is reset by assigning DefaultStyle directly, without manager.Reset or a
			// redraw, unlike the other properties.
			if (resetUnread && !isRead)
				this.tickmarkStyle =  DefaultStyle;
			#endregion
		}
		#endregion
		#region Tickmarks related

		#region Size

		private bool ShouldSerializeSize()
		{
			return this.manager.IsSet(PROPERTY_SIZE_ID);
		}

		[EditorBrowsable (EditorBrowsableState.Never)]
		public void ResetSize()
		{
			// Stores what manager.Reset returns for the fallback 0; the Size getter reads inSize
			// only while the size is set, and otherwise uses the link or DefaultSize.
			inSize = this.manager.Reset(PROPERTY_SIZE_ID, default(float));
			this.RefreshStatus();
		}
		#endregion
		#region PositionCustom

		private bool ShouldSerializePositionCustom()
		{
			return this.manager.IsSet(PROPERTY_POSITIONCUSTOM_ID);
		}

		[EditorBrowsable (EditorBrowsableState.Never)]
		public void ResetPositionCustom()
		{
			inPositionCustom = this.manager.Reset(PROPERTY_POSITIONCUSTOM_ID, default(float));
			this.RefreshStatus();
		}

		#endregion
		#region Position
		[EditorBrowsable (EditorBrowsableState.Never), HiddenAPI]
		public bool ShouldSerializePosition()
		{
			return this.manager.IsSet(PROPERTY_POSITION_ID);
		}
		[EditorBrowsable (EditorBrowsableState.Never)]
		public void ResetPosition()
		{
			// The fallback Center matches the constructor and the property's DefaultValue.
			inPosition = this.manager.Reset(PROPERTY_POSITION_ID, Position.Center);
			this.RefreshStatus();
		}
		#endregion
		#region Step

		[EditorBrowsable (EditorBrowsableState.Never)]
		public void ResetStep()
		{
			// -1.0 returns the step to automatic mode.
			inStep = this.manager.Reset(PROPERTY_STEP_ID, -1.0);
			this.RefreshStatus();
		}
		
		#endregion

		#endregion
	}
}
