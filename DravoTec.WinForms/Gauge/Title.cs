using System;
using System.Drawing;
using System.ComponentModel;
using SysaVo.WinForms.Internal;
using DravoTec.WinForms.Gauge.Primitives;
using DravoTec.WinForms.Gauge.Tree;
using DravoTec.WinForms.Gauge.HitDetection;
using DravoTec.WinForms.Gauge.Designer;
using DravoTec.WinForms.Gauge.Designer.Services;
using System.Drawing.Design;

namespace DravoTec.WinForms.Gauge
{
	/// <summary>
	/// A title displayed within a gauge.
	/// </summary>
	[DefaultProperty("Text")]
	public sealed partial class Title : Annotation, IHasGaugeFont, IColorable, IViewable, IHitTestTarget, IElement, IGaugeServiceProviderContainer, IPropertyManagerContainer
	{
		private static string[] propertyNames;
		private PropertyManager propertyManager;
		private string text;
		private GaugeFont font;
		private Color color;
		private string toolTip;

		static Title()
		{
			// Slot order fixes each property's index in the manager: 0 is Text, 1 is Font, 2 is
			// Color. Save, Load, Set, Reset and IsSet all use these indexes, so the array and
			// those calls must change together.
			propertyNames = new string[] { "Text", "Font", "Color" };
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="Title"/> class.
		/// </summary>
		public Title() : this("") {}

		/// <summary>
		/// Initializes a new instance of the <see cref="Title"/> class.
		/// </summary>
		/// <param name="text">A <see cref="T:System.String"/> that represents the text to be displayed within this class.</param>
		public Title(string text) : this(text, Color.Empty) {}

		/// <summary>
		/// Initializes a new instance of the <see cref="Title"/> class.
		/// </summary>
		/// <param name="text">A <see cref="T:System.String"/> that represents the text to be displayed within this class.</param>
		/// <param name="color">A <see cref="T:System.Drawing.Color"/> that represents the <see cref="Color"/></param>
		public Title(string text, Color color)
		{
			// The manager has to exist before Text and Color are assigned, because both setters
			// store through it.
			propertyManager = new PropertyManager(propertyNames, new int[0]);
			Text = text;
			Color = color;
			toolTip = "";
		}

		/// <summary>
		/// Resolves any ambient properties.
		/// </summary>
		[CLSCompliant(false)]
		protected override void ResolveNestedProperties(System.IO.BinaryWriter savedPropertyManagers, int level, int index, bool reverseOperations, out bool isAnyPropertySet, out bool isAnyPropertyDirty)
		{
			propertyManager.SaveState(savedPropertyManagers, level, index);
			
			base.ResolveNestedProperties(savedPropertyManagers, level + 1, 0, reverseOperations, out isAnyPropertySet, out isAnyPropertyDirty);
			// The font container is saved at index 1 of the next level, after the base class at
			// index 0. RestorePropertyManagers must use the same level and index layout to read
			// the saved state back.
			GetContainers().ResolveNestedProperties(ref propertyManager, savedPropertyManagers, level + 1, 1, reverseOperations, ref isAnyPropertySet, ref isAnyPropertyDirty);
		}

		/// <summary>
		/// Restores any ambient properties.
		/// </summary>
		[CLSCompliant(false)]
		protected override void RestorePropertyManagers(System.IO.BinaryReader savedPropertyManagers, int level, int index, bool reverseOperations)
		{
			propertyManager.RestoreFromState(savedPropertyManagers, level, index);
			
			base.RestorePropertyManagers(savedPropertyManagers, level + 1, 0, reverseOperations);
			// This replays the layout written by ResolveNestedProperties: own state first, then
			// the base at index 0 and the font container at index 1, each one level deeper.
			GetContainers().RestorePropertyManagers(ref propertyManager, savedPropertyManagers, level + 1, 1, reverseOperations);
		}
		
		/// <summary>
		/// Resets the current changes count.
		/// </summary>
		/// <exclude/>
		protected override void ResetDirty()
		{
			base.ResetDirty();
			GetContainers().ResetDirty(ref propertyManager);
		}
		
		/// <summary>
		/// Increments the current changes count.
		/// </summary>
		/// <exclude/>
		protected override void MakeSetDirty()
		{
			base.MakeSetDirty();
			GetContainers().MakeSetDirty(ref propertyManager);
		}

		/// <summary>
		/// Saves the properties of this class to the specified writer.
		/// </summary>
		/// <param name="writer">The object to which the properties will be saved.</param>
		[CLSCompliant(false)]
		protected override void Save(IPersistWriter writer)
		{
			base.Save(writer);
			propertyManager.Save(writer);
			if (propertyManager.ShouldSerialize(writer, 0))
			{
				writer.Write("Text", text);
			}
			if (propertyManager.ShouldSerialize(writer, 1))
			{
				writer.WriteObject("Font", font, typeof(GaugeFont));
			}
			if (propertyManager.ShouldSerialize(writer, 2))
			{
				writer.Write("Color", color);
			}
		}

		/// <summary>
		/// Loads the properties of this class from the specified reader.
		/// </summary>
		/// <param name="reader">The object from which the properties will be loaded.</param>
		[CLSCompliant(false)]
		protected override void Load(IPersistReader reader)
		{
			base.Load(reader);
			propertyManager.Load(reader);
			// Unless the reader uses minimal persistence, a property missing from the stream is
			// reset to its default. Under minimal persistence, missing values keep their current
			// state.
			bool resetMissing = (reader.Style & SysaVo.WinForms.Internal.PersistableStyle.KeepOldValues) == 0;
			bool found = false;
			if (propertyManager.ShouldSerialize(reader, 0))
			{
				string text = null;
				found = reader.Read("Text", ref text);
				if (found)
				{
					this.text = propertyManager.Set<string>(text, 0);
				}
			}
			if (resetMissing && !found)
			{
				ResetText();
			}
			// The flag is cleared before each property. A hit on an earlier property must not stop
			// a later missing one from being reset.
			found = false;
			if (propertyManager.ShouldSerialize(reader, 1))
			{
				GaugeFont font = (GaugeFont)reader.ReadObject("Font", this.font, typeof(GaugeFont), out found);
				if (found)
				{
					this.font = propertyManager.Set<GaugeFont>(font, 1);
				}
			}
			if (resetMissing && !found)
			{
				// Here the font is reset to null rather than to a default font object.
				this.font = propertyManager.Reset<GaugeFont>(1, null);
			}
			found = false;
			if (propertyManager.ShouldSerialize(reader, 2))
			{
				Color color = Color.Empty;
				found = reader.Read("Color", ref color);
				if (found)
				{
					this.color = propertyManager.Set<Color>(color, 2);
				}
			}
			if (resetMissing && !found)
			{
				ResetColor();
			}
		}

		/// <summary>
		/// When overridden in a derived class, returns a <see cref="T:System.String"/> that represents the current 
		/// <see cref="T:System.Object"/>.
		/// </summary>
		/// <returns>
		/// A <see cref="T:System.String"/> that represents the current <see cref="T:System.Object"/>.
		/// </returns>
		public override string ToString()
		{
			// An empty title shows as "<Empty>". For example, a title with no text gives "Title
			// (<Empty>)".
			return string.Format("{0} ({1})", GetType().Name, (Text == null || Text == string.Empty) ? "<Empty>" : Text);
		}


#region IHitTestTarget Members

		/// <summary>
		/// Null tooltips are rejected, so the tooltip never holds null. The constructor starts it
		/// as an empty string.
		/// </summary>
		string IHitTestTarget.ToolTip { get { return toolTip; } set { if (value == null) throw new ArgumentNullException(); toolTip = value.ToString(); } }
		string IHitTestTarget.DisplayedToolTip { get { return GaugeUtilities.GetHitTestLabel(this); } }

#endregion

#region Properties
		internal override GaugeInnerElement InnerElementType { get { return GaugeInnerElement.Title; } }

		private partial class TitleNode : ILabelStyle
		{
			private Title owner;
			private SizeF size;

			public TitleNode(Title owner, SizeF size)
			{
				this.owner = owner;
				this.size = size;
			}

			GaugeFont ILabelStyle.Font { get { return owner.Font; } }
			Color ILabelStyle.TextColor { get { return owner.Color; } }
			string ILabelStyle.Text2 { get { return owner.DisplayedText; } }
			StringAlignment ILabelStyle.AlignmentHorz { get { return StringAlignment.Near; } }
			StringAlignment ILabelStyle.Alignment { get { return StringAlignment.Near; } }
			public SizeF Size { get { return size; } }
		}
		
		internal override LabelLayout CreateNode(RenderEventArgs args)
		{
			// The title takes its size from the first child of the root node, scaled. This cast
			// throws if that child is not a PlacedLabel.
			PlacedLabel parentLabel = (PlacedLabel)RootNode.Children[0];
			float width = parentLabel.GetStyle().Size.Width * parentLabel.GetScale();
			return new LabelLayout(this, new SizeF(width, parentLabel.GetStyle().Size.Height * parentLabel.GetScale()), PointF.Empty);
		}

		/// <summary>
		/// Gets or sets the text that will be displayed within chart.
		/// </summary>
		[DefaultValue("")]
		[CategoryType(EldevexCategoryType.Behavior), EldevexDescription("Title.Text")]
		[Editor("DravoTec.Designer.Gauge.ToolTipEditor, DravoTec.Designer.Gauge.8, Version=8.0.6234.29754, Culture=neutral, PublicKeyToken=a1878e2052c08dce", typeof(UITypeEditor))]
		public string Text
		{
			get 
			{ 
				return text;
			}
			set
			{
				if (value == null)
					throw new ArgumentNullException ();
					
				// Null is rejected above, so the stored text is never null. The constructor
				// default of "" counts as a set value.
				text = propertyManager.Set<string>(value, 0);
				UpdateGauge();
			}
		}

		/// <summary>
		/// Gets the text that will be displayed within chart.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[System.ComponentModel.Browsable(false)]
		public string DisplayedText
		{
			get {
				// A new evaluator is made on every read, so the macros are evaluated again each
				// time the title is drawn or queried.
				var data = new MacroEvaluator(this);
				return data.Evaluate();
			}
		}

		/// <summary>
		/// Gets or sets the <see cref="GaugeFont"/> that will be used to draw the text within chart.
		/// </summary>
		[CategoryType(EldevexCategoryType.Appearance), EldevexDescription("Title.Font")]
		public GaugeFont Font
		{
			get
			{
				return font;
			}
			set
			{
				// The setter disposes the old font before storing the new one. A font object
				// passed in must not be shared with another owner. Assigning the same instance
				// again keeps it undisposed.
				if (font != null && !ReferenceEquals(font, value)) { font.Dispose(); font = null; }
				font = propertyManager.Set<GaugeFont>(value, 1);
				UpdateGauge();
			}
		}

		private void RefreshGauge()
		{
			UpdateGauge();
		}

		/// <summary>
		/// Gets or sets the <see cref="Color"/> that will be used when drawing.
		/// </summary>
		[CategoryType(EldevexCategoryType.Appearance), TypeConverter(typeof(ColorPropertyConverter))]
		[EldevexDescription("Title.Color")]
		public Color Color
		{
			get
			{
				return color;
			}
			set
			{
				color = propertyManager.Set<Color>(value, 2);
				UpdateGauge();
			}
		}

		/// <exclude/>
		[EditorBrowsable(EditorBrowsableState.Never)]
		[HiddenAPI]
		public bool IsPaletteColor()
		{
			// Color.Empty marks a title with no color of its own. ResetColor and the two-argument
			// constructor's default both produce this state.
			return color == Color.Empty;
		}

		private bool ShouldSerializeText()
		{
			return propertyManager.IsSet(0);
		}

		/// <exclude/>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public void ResetText()
		{
			// Resetting restores "" instead of null, which keeps the Text getter non-null.
			text = propertyManager.Reset<string>(0, "");
			RefreshGauge();
		}

		private bool ShouldSerializeColor()
		{
			return propertyManager.IsSet(2);
		}

		/// <exclude/>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public void ResetColor()
		{
			color = propertyManager.Reset<Color>(2, Color.Empty);
			RefreshGauge();
		}
#endregion

#region IAnnotation implementation.

		private PropertyManager.ContainerCollection GetContainers()
		{
			// The font is the only nested container, and it is registered under property index 1.
			// That index must match the Font slot in the names array.
			PropertyManager.ContainerCollection containers = new PropertyManager.ContainerCollection(1);
			containers.Add(font, 1);
			return containers;
		}

		/// <summary>
		/// The alpha value comes from Color as stored. An empty color therefore reports an alpha of
		/// 0.
		/// </summary>
		byte IColorable.AlphaTransparency {get {return Color.A;}}
		Color IColorable.AppliedColor { get { return Color; } }
#endregion
	}
}
