/*
 * Draws a control border from a vector data template and shrinks the layout and paint rectangles
 * by margins that the template defines. The selected VectorBorderTemplate supplies template text
 * to a private DataTemplate, whose resources give named margins and nested templates for the
 * internal border pieces. During layout and drawing, margins come from those resources: either
 * stored directly as a Thickness or RectangleF, or measured by arranging a named child element
 * against the bounds. Before painting, Draw binds a pen, brush and line coordinates into the
 * template, then clears the pen and brush bindings again. A PropertyManager tracks which of the
 * two properties, Template and Color, are set, for persistence and nested state save and restore.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using DravoTec.WinForms.Adornments.Internal;
using SysaVo.WinForms.Internal;
using SysaVo.WinForms.Internal.Vector;
using Binding = SysaVo.WinForms.Internal.Vector.Binding;

namespace DravoTec.WinForms.Adornments
{
	[TypeConverter(typeof(VectorBorderTemplateConverter))]
	public class VectorBorder : IPropertyManagerContainer, IAdornment, IDisposable, IBorderAdornmentPainter, IBorderAdornment, IPersistable
	{
		/// <summary>
		/// Slots into propertyNames and the property manager; each value must match the position of
		/// its name in that array.
		/// </summary>
		private static class PropertyIndexes
		{
			public const int TemplateIndex = 0;

			public const int ColorIndex = 1;
		}

		private static readonly string[] propertyNames = new string[2] { "Template", "Color" };

		private IAdornmentHost host = null;

		private Color color = Color.Empty;

		private DataTemplate dataTemplate;

		private VectorBorderTemplate borderTemplate;

		private PropertyManager propertyManager = new PropertyManager(propertyNames, new int[0]);

		/// <summary>
		/// Exposes the border template as the only nested container, at index 0, so the property
		/// manager operations below recurse into it.
		/// </summary>
		private PropertyManager.ContainerCollection GetContainers()
		{
			PropertyManager.ContainerCollection containerCollection = new PropertyManager.ContainerCollection(1);
			containerCollection.Add(borderTemplate, 0);
			return containerCollection;
		}

		[CLSCompliant(false)]
		protected virtual void ResolveNestedProperties(BinaryWriter savedPropertyManagers, int level, int index, bool reverseOperations, out bool isAnyPropertySet, out bool isAnyPropertyDirty)
		{
			// Writes this object's state at the given level, then lets the template write its own
			// state one level deeper.
			propertyManager.SaveState(savedPropertyManagers, level, index);
			isAnyPropertySet = (isAnyPropertyDirty = false);
			GetContainers().ResolveNestedProperties(ref propertyManager, savedPropertyManagers, level + 1, 0, reverseOperations, ref isAnyPropertySet, ref isAnyPropertyDirty);
		}

		void IPropertyManagerContainer.ResolveNestedProperties(BinaryWriter savedPropertyManagers, int level, int index, bool reverseOperations, out bool isAnyPropertySet, out bool isAnyPropertyDirty)
		{
			ResolveNestedProperties(savedPropertyManagers, level, index, reverseOperations, out isAnyPropertySet, out isAnyPropertyDirty);
		}

		[CLSCompliant(false)]
		protected virtual void RestorePropertyManagers(BinaryReader savedPropertyManagers, int level, int index, bool reverseOperations)
		{
			// Reads back in the same order that ResolveNestedProperties wrote: own state first,
			// then the template at level + 1.
			propertyManager.RestoreFromState(savedPropertyManagers, level, index);
			GetContainers().RestorePropertyManagers(ref propertyManager, savedPropertyManagers, level + 1, 0, reverseOperations);
		}

		void IPropertyManagerContainer.RestorePropertyManagers(BinaryReader savedPropertyManagers, int level, int index, bool reverseOperations)
		{
			RestorePropertyManagers(savedPropertyManagers, level, index, reverseOperations);
		}

		protected virtual void ResetDirty()
		{
			GetContainers().ResetDirty(ref propertyManager);
		}

		void IPropertyManagerContainer.ResetDirty()
		{
			ResetDirty();
		}

		protected virtual void MakeSetDirty()
		{
			GetContainers().MakeSetDirty(ref propertyManager);
		}

		void IPropertyManagerContainer.MakeSetDirty()
		{
			MakeSetDirty();
		}

		void IPersistable.Save(IPersistWriter writer)
		{
			Save(writer);
		}

		[CLSCompliant(false)]
		protected virtual void Save(IPersistWriter writer)
		{
			propertyManager.Save(writer);
			if (propertyManager.ShouldSerialize(writer, PropertyIndexes.TemplateIndex))
			{
				writer.WriteObject("Template", borderTemplate, typeof(VectorBorderTemplate));
			}
			if (propertyManager.ShouldSerialize(writer, PropertyIndexes.ColorIndex))
			{
				writer.Write("Color", color);
			}
		}

		void IPersistable.Load(IPersistReader reader)
		{
			Load(reader);
		}

		[CLSCompliant(false)]
		protected virtual void Load(IPersistReader reader)
		{
			propertyManager.Load(reader);
			// Unless the reader keeps old values, a property missing from the stream is reset to
			// its default rather than left as it was.
			bool resetMissing = (reader.Style & SysaVo.WinForms.Internal.PersistableStyle.KeepOldValues) == 0;
			bool isSet = false;
			if (propertyManager.ShouldSerialize(reader, PropertyIndexes.TemplateIndex))
			{
				VectorBorderTemplate template = (VectorBorderTemplate)reader.ReadObject("Template", borderTemplate, typeof(VectorBorderTemplate), out isSet);
				if (isSet)
				{
					borderTemplate = propertyManager.Set(template, PropertyIndexes.TemplateIndex);
				}
			}
			if (resetMissing && !isSet)
			{
				borderTemplate = propertyManager.Reset<VectorBorderTemplate>(PropertyIndexes.TemplateIndex, null);
			}
			// isSet is reused for the Color property, so the Template result must not carry over
			// into the reset check below.
			isSet = false;
			if (propertyManager.ShouldSerialize(reader, PropertyIndexes.ColorIndex))
			{
				Color value = default(Color);
				isSet = reader.Read("Color", ref value);
				if (isSet)
				{
					color = propertyManager.Set(value, PropertyIndexes.ColorIndex);
				}
			}
			if (resetMissing && !isSet)
			{
				ResetColor();
			}
			// Runs after both properties are read so that a loaded template reaches the
			// DataTemplate and the host relays out.
			ApplyLoadedTemplate(reader);
		}

		private bool ShouldSerializeColor()
		{
			return propertyManager.IsSet(PropertyIndexes.ColorIndex);
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public void ResetColor()
		{
			color = propertyManager.Reset(PropertyIndexes.ColorIndex, Color.Empty);
		}

		public VectorBorder()
		{
			dataTemplate = new DataTemplate();
		}

		public VectorBorder(VectorBorderTemplate template)
		{
			dataTemplate = new DataTemplate();
			Template = template;
		}

		/// <summary>
		/// Wraps the border type in a new template and goes through the Template setter, so the
		/// DataTemplate gets its text.
		/// </summary>
		public VectorBorder(VectorBorderType borderType)
			: this(new VectorBorderTemplate(borderType))
		{
		}

		public override string ToString()
		{
			return "Vector";
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public VectorBorderTemplate Template
		{
			get
			{
				return borderTemplate;
			}
			set
			{
				borderTemplate = propertyManager.Set(value, PropertyIndexes.TemplateIndex);
				// The DataTemplate holds the vector description that RecalcLayout, TryGetMargin
				// and Draw read, so it must follow every template change.
				dataTemplate.Template = borderTemplate.Template;
				host?.RecalcLayout(true);
			}
		}

		public Color Color
		{
			get
			{
				// An empty color means unset: with a host attached, the host's border element
				// color is used instead.
				if (host != null && color.IsEmpty)
				{
					return host.GetElementColor(AdornmentElementColor.Border);
				}
				return color;
			}
			set
			{
				color = propertyManager.Set(value, PropertyIndexes.ColorIndex);
				if (host != null)
				{
					host.OnAdornmentDirty(false, false);
				}
			}
		}

		AdornmentFlags IAdornment.Flags
		{
			get
			{
				return AdornmentFlags.FullBorder | AdornmentFlags.DoubleBuffer;
			}
		}

		IAdornmentHost IAdornment.Host
		{
			get
			{
				return host;
			}
			set
			{
				host = value;
			}
		}

		private void ApplyLoadedTemplate(IPersistReader reader)
		{
			// A null template or empty template text leaves the current DataTemplate as it is.
			if (borderTemplate == null || string.IsNullOrEmpty(borderTemplate.Template))
			{
				return;
			}
			dataTemplate.Template = borderTemplate.Template;
			host?.RecalcLayout(true);
		}

		/// <summary>
		/// Called from RecalcLayout: with no template text, falls back to the default border type
		/// so that layout always has a template to measure.
		/// </summary>
		private void EnsureTemplate()
		{
			if (!string.IsNullOrEmpty(dataTemplate.Template))
			{
				return;
			}
			borderTemplate = (VectorBorderTemplate)VectorBorderType.Default;
			dataTemplate.Template = borderTemplate.Template;
		}

		void IAdornment.RecalcLayout(AdornmentItem item, ref Rectangle bounds, ref Rectangle clientBounds, int flags)
		{
			EnsureTemplate();
			// Border uses the plot margin and InternalRectBorder the internal rect margin; for
			// other items the name stays empty.
			string marginName = string.Empty;
			switch (item)
			{
			case AdornmentItem.Border:
				marginName = "plotMargin";
				break;
			case AdornmentItem.InternalRectBorder:
				marginName = "internalRectMargin";
				break;
			}
			RectangleF margin;
			// With no usable margin, the bounds shrink by one pixel on each side.
			if (!TryGetMargin(marginName, out margin, bounds))
			{
				bounds.Inflate(-1, -1);
				return;
			}
			// margin is read as four thicknesses: X left, Y top, Width right, Height bottom.
			// Example: bounds (0,0,100,50) with margin (4,2,6,3) become (4,2,90,45).
			bounds.X += (int)margin.Left;
			bounds.Y += (int)margin.Top;
			bounds.Width -= (int)(margin.Left + margin.Width);
			bounds.Height -= (int)(margin.Top + margin.Height);
		}

		void IAdornment.GetInternalOffset(IAdornment adornment, DockArea dockArea, out int offsetX, out int offsetY)
		{
			offsetX = 0;
			offsetY = 0;
		}

		private bool TryGetMargin(string name, out RectangleF margin, RectangleF bounds)
		{
			// Looks up the named resource: a Thickness yields its Rect, a RectangleF is used as
			// is, and a string names a child element that is measured.
			margin = RectangleF.Empty;
			if (dataTemplate.Resources == null)
			{
				return false;
			}
			object resource = dataTemplate.Resources[name];
			Thickness thickness = resource as Thickness;
			if (thickness != null)
			{
				margin = thickness.Rect;
				return true;
			}
			if (resource is RectangleF)
			{
				margin = (RectangleF)resource;
				return true;
			}
			if (!(resource is string))
			{
				return false;
			}
			IXamlObject child = dataTemplate.FindChild((string)resource) as IXamlObject;
			if (child == null)
			{
				return false;
			}
			// Paints with no graphics only to arrange the template within bounds, so the child's
			// arranged rectangle is up to date.
			dataTemplate.Paint(null, bounds, 1f, DataTemplatePaintFlags.None);
			RectangleF arranged = child.BoundsArrange;
			// Zero width means the child was not arranged, so no margin is reported.
			if (arranged.Width == 0f)
			{
				return false;
			}
			// Turns the child's rectangle into distances from each edge. Example: bounds
			// (0,0,100,50) and child (5,3,88,44) give margin (5,3,7,3).
			margin.X = arranged.X - bounds.X;
			margin.Y = arranged.Y - bounds.Y;
			margin.Width = bounds.Right - arranged.Right;
			margin.Height = bounds.Bottom - arranged.Bottom;
			return true;
		}

		/// <summary>
		/// Sets line end points from nParam. Traced through: 0 gives X1=X2=Width, Y1=0, Y2=Height;
		/// 2 gives X1=X2=0, Y1=0, Y2=Height; 1 gives X1=0, X2=Width, Y1=Y2=Height; any other value
		/// gives X1=0, X2=Width, Y1=Y2=0.
		/// </summary>
		private void SetBindingValue(Binding binding, ref RectangleF bounds, ref AdornmentInfo info)
		{
			bool isHorizontal = info.nParam == 0 || info.nParam == 2;
			switch (binding.Name)
			{
			case "X1":
				binding.Value = isHorizontal && info.nParam == 0 ? bounds.Width : 0f;
				break;
			case "X2":
				binding.Value = isHorizontal && info.nParam != 0 ? 0f : bounds.Width;
				break;
			case "Y1":
				binding.Value = !isHorizontal && info.nParam == 1 ? bounds.Height : 0f;
				break;
			case "Y2":
				binding.Value = isHorizontal || info.nParam == 1 ? bounds.Height : 0f;
				break;
			}
		}

		void IBorderAdornmentPainter.FillOutsideMargin(IGraphicsEx graphics, PaintInfo paintInfo, Rectangle bounds)
		{
			AdornmentInfo info = paintInfo.adornmentInfo;
			SmoothFlags oldSmooth = graphics.Smooth;
			graphics.Smooth = SmoothFlags.Border;
			RectangleF margin;
			// Paints the top, left, right and bottom strips between bounds and the plot margin in
			// the external color, under the Background class.
			if (TryGetMargin("plotMargin", out margin, bounds))
			{
				Brush brush = new SolidBrush(info.clrExternal);
				Pen pen = new Pen(info.clrExternal);
				graphics.ExtraClass = "Background";
				graphics.PaintRectangle(brush, pen, bounds.Left, bounds.Top, bounds.Width, margin.Top);
				graphics.PaintRectangle(brush, pen, bounds.Left, bounds.Top, margin.Left, bounds.Height);
				graphics.PaintRectangle(brush, pen, bounds.Right - margin.Width, bounds.Top, margin.Width, bounds.Height);
				graphics.PaintRectangle(brush, pen, bounds.Left, bounds.Bottom - margin.Height, bounds.Width, margin.Height);
				brush.Dispose();
				pen.Dispose();
				graphics.ExtraClass = null;
			}
			// The smoothing mode is restored whether or not a margin was found.
			graphics.Smooth = oldSmooth;
		}

		void IBorderAdornmentPainter.GetClippingPath(IGraphicsEx graphics, AdornmentItem item, ref PaintInfo paintInfo, Rectangle bounds)
		{
			string marginName = string.Empty;
			DataTemplate template = dataTemplate;
			// Leaves the main template for items other than InternalBorder and InternalRectBorder;
			// a missing nested template produces no clipping path.
			SelectTemplate(item, ref marginName, ref template);
			if (template == null)
			{
				return;
			}
			paintInfo.clippingPath = template.GetBorderShape(graphics, bounds);
		}

		AdornmentFlags IAdornment.Draw(AdornmentItem item, IGraphicsEx graphics, ref Rectangle bounds, ref AdornmentInfo info, ref PaintInfo paintInfo)
		{
			SmoothFlags oldSmooth = graphics.Smooth;
			graphics.Smooth = SmoothFlags.Border;
			string marginName = string.Empty;
			DataTemplate template = dataTemplate;
			SelectTemplate(item, ref marginName, ref template);
			// With no template for this item, the bounds shrink by one pixel and drawing still
			// reports Paint.
			if (template == null)
			{
				bounds.Inflate(-1, -1);
				graphics.Smooth = oldSmooth;
				return AdornmentFlags.Paint;
			}
			Pen pen = null;
			Brush brush = null;
			RectangleF paintBounds = bounds;
			// Shrinking by one pixel keeps right and bottom strokes inside bounds, since GDI+
			// outlines cover width + 1 pixels.
			paintBounds.Width -= 1f;
			paintBounds.Height -= 1f;
			RectangleF margin;
			// The external margin is used only by the default item and by InternalBorder.
			if ((item == default(AdornmentItem) || item == AdornmentItem.InternalBorder) && TryGetMargin("externalMargin", out margin, bounds))
			{
				// The default item fills the four strips outside the external margin; the order
				// matches FillOutsideMargin.
				if (item == default(AdornmentItem))
				{
					Brush externalBrush = new SolidBrush(info.clrExternal);
					Pen externalPen = new Pen(info.clrExternal);
					graphics.PaintRectangle(externalBrush, externalPen, bounds.Left, bounds.Top, bounds.Width, margin.Top);
					graphics.PaintRectangle(externalBrush, externalPen, bounds.Left, bounds.Top, margin.Left, bounds.Height);
					graphics.PaintRectangle(externalBrush, externalPen, bounds.Right - margin.Width, bounds.Top, margin.Width, bounds.Height);
					graphics.PaintRectangle(externalBrush, externalPen, bounds.Left, bounds.Bottom - margin.Height, bounds.Width, margin.Height);
					externalBrush.Dispose();
					externalPen.Dispose();
				}
				else if (info.nParam == 0 || info.nParam == 2)
				{
					// For InternalBorder, nParam 0 or 2 stretches the paint rectangle vertically
					// across the external margin, and other values stretch it horizontally, so the
					// line set by SetBindingValue covers the margin.
					paintBounds.Y -= margin.Top;
					paintBounds.Height += margin.Top + margin.Height;
				}
				else
				{
					paintBounds.X -= margin.Left;
					paintBounds.Width += margin.Left + margin.Width;
				}
			}
			// One pen and one brush are created lazily and shared by every stroke or fill binding.
			// The default item leaves fill bindings untouched, and only InternalBorder sets
			// coordinate bindings.
			foreach (Binding binding in template.Bindings)
			{
				switch (binding.Name)
				{
				case "S":
				case "Stroke":
					if (pen == null)
					{
						pen = new Pen(Color);
					}
					binding.Value = pen;
					break;
				case "F":
				case "Fill":
					if (item != default(AdornmentItem))
					{
						if (brush == null)
						{
							brush = new SolidBrush(info.clrBack);
						}
						binding.Value = brush;
					}
					break;
				default:
					if (item == AdornmentItem.InternalBorder)
					{
						SetBindingValue(binding, ref paintBounds, ref info);
					}
					break;
				}
			}
			template.Paint(graphics, paintBounds, 1f, DataTemplatePaintFlags.None);
			// The bounds shrink by the item's margin for the area inside the border, or by one
			// pixel when the item has no margin name or no margin is found.
			if (!string.IsNullOrEmpty(marginName) && TryGetMargin(marginName, out margin, bounds))
			{
				bounds.X += (int)margin.Left;
				bounds.Y += (int)margin.Top;
				bounds.Width -= (int)(margin.Left + margin.Width);
				bounds.Height -= (int)(margin.Top + margin.Height);
			}
			else
			{
				bounds.Inflate(-1, -1);
			}
			if (pen != null)
			{
				pen.Dispose();
			}
			if (brush != null)
			{
				brush.Dispose();
			}
			// The pen and brush are disposed above, so stroke and fill bindings are cleared and
			// the template keeps no disposed objects.
			foreach (Binding binding in template.Bindings)
			{
				switch (binding.Name)
				{
				case "S":
				case "Stroke":
				case "F":
				case "Fill":
					binding.Value = null;
					break;
				}
			}
			graphics.Smooth = oldSmooth;
			return AdornmentFlags.Paint;
		}

		private void SelectTemplate(AdornmentItem item, ref string marginName, ref DataTemplate template)
		{
			// InternalBorder and InternalRectBorder use nested templates from the main template's
			// resources. A missing resource, or one that is not a DataTemplate, gives null.
			switch (item)
			{
			case AdornmentItem.InternalBorder:
				template = dataTemplate.Resources["internal"] as DataTemplate;
				break;
			case AdornmentItem.InternalRectBorder:
				marginName = "internalRectMargin";
				template = dataTemplate.Resources["internalRect"] as DataTemplate;
				break;
			}
		}

		void IAdornment.Draw(IGraphicsEx graphics, Rectangle bounds, Color backColor)
		{
		}

		[HiddenAPI]
		public void Dispose()
		{
		}
	}
}
