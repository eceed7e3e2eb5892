/*
 * Holds a gauge's image and inner-gauge collections, its antialiasing and palette settings, and
 * the path by which changes reach the render tree and the screen. A gauge nested in another passes
 * every tree update up to its outer gauge, so only the outermost gauge that has a tree renders. An
 * inner gauge may not set antialiasing, and it uses the outer gauge's palette until it sets its
 * own. Drawing goes to an off-screen bitmap in a fixed order: background, custom paint hooks, tree
 * and layers, caption, then the painter. The bitmap is then copied to the caller's graphics.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Resources;
using System.Windows.Forms;
using System.Xml.Serialization;
using System.Xml.XPath;
using DravoTec.WinForms.Gauge.Customization;
using DravoTec.WinForms.Gauge.Designer;
using DravoTec.WinForms.Gauge.Designer.Services;
using DravoTec.WinForms.Gauge.HitDetection;
using DravoTec.WinForms.Gauge.Internal;
using DravoTec.WinForms.Gauge.Performance;
using DravoTec.WinForms.Gauge.Primitives;
using DravoTec.WinForms.Gauge.Tree;
using SysaVo.WinForms.Internal;

namespace DravoTec.WinForms.Gauge
{
	public abstract partial class BaseGauge : Control, IPersistable, IPersistBaseFactory, IDisposable, IHasGaugeFont, IHitTestTarget,
		IElement, IGaugeServiceProviderContainer, IHasAntialiasing, ICloneable, ICustomTypeDescriptor, IHasTag,
		ISupportInitialize, IPropertyManagerContainer
	{
		[DravoTec.WinForms.Gauge.Designer.EldevexDescription("BaseGauge.Images")]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		[NotifyParentProperty(true)]
		[CategoryType(EldevexCategoryType.Behavior)]
		public ImageCollection Images
		{
			get
			{
				// The collection is created on first read, so the getter never returns null.
				if (images == null)
					images = new ImageCollection(this);
				return this.images;
			}
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		[HiddenAPI]
		public bool ShouldSerializeImages()
		{
			// Reading Images here creates the collection if needed, and only a non-empty
			// collection is serialized.
			return Images.Count > 0;
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		[NotifyParentProperty(true)]
		[DravoTec.WinForms.Gauge.Designer.EldevexDescription("BaseGauge.InnerGauges")]
		[CategoryType(EldevexCategoryType.Behavior)]
		public InnerGaugeCollection InnerGauges
		{
			get
			{
				if (innerGaugeItems == null)
					innerGaugeItems = new InnerGaugeCollection(this);
				return this.innerGaugeItems;
			}
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		[HiddenAPI]
		public bool ShouldSerializeInnerGauges()
		{
			return InnerGauges.Count > 0;
		}

		internal InnerBaseGauge RelatedInnerGauge
		{
			get { return innerGauge; }
			set { innerGauge = value; }
		}

		internal BaseGauge OuterGauge
		{
			// A standalone gauge has no related inner gauge, so this is null and the gauge counts
			// as outermost.
			get { return innerGauge != null ? innerGauge.OuterGauge : null; }
		}

		[NotifyParentProperty(true)]
		[DravoTec.WinForms.Gauge.Designer.EldevexDescription("BaseGauge.Antialiasing")]
		[CategoryType(EldevexCategoryType.Appearance)]
		[DefaultValue(AntialiasingModes.All)]
		public AntialiasingModes Antialiasing
		{
			get { return antialiasing; }
			set
			{
				// Only a standalone or outermost gauge may set this, and the tree is redrawn after
				// each accepted change.
				if (OuterGauge != null)
					throw new InvalidOperationException("The InnerGauge cannot have its own antialiasing mode.");
				antialiasing = propertyManager.Set(value, PropertyIndices.AntialiasingIndex);
				InvalidateTree();
			}
		}

		private bool ToolTips
		{
			get { return this.ToolTipEnabled; }
		}

		[NotifyParentProperty(true)]
		[TypeConverter(typeof(SeriesKindConverter))]
		[DravoTec.WinForms.Gauge.Designer.EldevexDescription("BaseGauge.Palette")]
		[CategoryType(EldevexCategoryType.Appearance)]
		public Palette Palette
		{
			// If the outer gauge is itself linked, its getter goes up again, so the palette
			// resolves at the first gauge up the chain that set one.
			get { return IsLinkedPalette() ? OuterGauge.Palette : palette; }
			set
			{
				palette = propertyManager.Set(value, PropertyIndices.PaletteIndex);
				InvalidateTree();
			}
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		[HiddenAPI]
		public bool IsLinkedPalette()
		{
			// True only for an inner gauge whose property manager reports no palette set.
			return OuterGauge != null && !propertyManager.IsSet(PropertyIndices.PaletteIndex);
		}

		internal Color ResolveColor(PaletteKind kind)
		{
			// Uses the effective Palette, so a linked inner gauge gets the outer gauge's colors.
			return ResourceLibrary.Current.GetPalette(Palette).GetColor(kind);
		}

		private void OnTreeNodeChanged(object sender, NodeEventArgs e)
		{
			// While serialization status is non-zero, the event is marked handled, and neither the
			// refresh nor the change handler runs.
			if (SerializationStatus != 0)
			{
				e.Handled(true);
				return;
			}
			RefreshTreeNode(e);
			if (changeHandler != null)
				changeHandler(this, EventArgs.Empty);
		}

		internal virtual void RefreshTreeNode(NodeEventArgs e)
		{
		}

		internal void UpdateTree(ElementContainer node)
		{
			if (OuterGauge != null)
			{
				// A null node asks for the whole tree. For an inner gauge whose root sits under a
				// parent, the parent's rotation is notified. The outer gauge then updates only
				// this gauge's root node.
				if (node == null && RootNode.Parent != null)
				{
					((IRotatable2) RootNode.Parent).Rotation.OnChanged();
					OuterGauge.UpdateTree(RootNode);
					return;
				}
				// Otherwise the node is passed up unchanged, and the next outer gauge applies the
				// same rules.
				OuterGauge.UpdateTree(node);
			}
			else if (tree != null)
				tree.RenderTree(node);
		}

		internal void InvalidateTree()
		{
			this.UpdateTree(null);
		}

		/// <summary>
		/// A setting that changes how values are shown changed: the gauge is drawn again.
		/// </summary>
		internal void DirtyFlagSet()
		{
			this.InvalidateTree();
			// Updating the tree and invalidating the control are separate steps, so both are
			// needed for the new values to show.
			this.Invalidate();
		}

		internal void RebuildTree()
		{
			this.Tree.Refresh();
		}

		internal virtual void UpdateInnerGauges()
		{
			foreach (InnerBaseGauge item in InnerGauges)
			{
				// Each inner gauge updates its own inner gauges, so the whole nesting is walked
				// depth first.
				item.GetInnerGauge().UpdateInnerGauges();
			}
		}

		internal void DrawLayout(IGraphicsEx graphicsEx)
		{
			// The region starts at the origin and covers the full layout, so the whole bitmap is
			// copied.
			this.DrawLayers(graphicsEx, new RectangleF(0, 0, layout.GetSize().Width, layout.GetSize().Height));
		}

		private void DrawLayers(IGraphicsEx graphicsEx, RectangleF region)
		{
			this.DrawLayersOfType(graphicsEx, region, GaugeLayerType.All);
		}

		/// <summary>
		/// Draws the layers onto an off-screen bitmap the size of the layout, then copies the
		/// region onto the caller's graphics. Returns at once when the rendering size has zero
		/// width or height, so no bitmap is created and drawingStatus stays unchanged.
		/// </summary>
		private void DrawLayersOfType(IGraphicsEx graphicsEx, RectangleF region, GaugeLayerType layerType)
		{
			var size = RenderingSystem.GetSize();
			// The zero check uses the rendering size, while the bitmap below uses the layout size.
			if (size.Height == 0 || size.Width == 0)
				return;
			drawingStatus = DravoTec.WinForms.Gauge.DrawingStatus.Drawing;
			var bitmap = new Bitmap(layout.GetSize().Width, layout.GetSize().Height);
			var bitmapGraphics = Graphics.FromImage(bitmap);
			var callerGraphics = graphicsEx.Graphics;
			var ixGraphicsEx = graphicsEx;
			// From here on, drawing goes to the bitmap. The caller's Graphics is kept in callerGraphics
			// and is always put back before the method returns.
			graphicsEx.Graphics = bitmapGraphics;
			// On a transparent surface no background is filled, so the bitmap's untouched pixels
			// stay transparent.
			if (!RenderingSystem.Surface.IsTransparent())
			{
				Brush brush = new SolidBrush(BackColor);
				try
				{
					ixGraphicsEx.PaintRectangle(brush, null, new Rectangle(Point.Empty, RenderingSystem.GetSize()));
				}
				finally
				{
					if (brush != null)
						((IDisposable) brush).Dispose();
				}
			}
			this.UpdateInnerGauges();
			var painter = new GaugePainter(this);
			// When GetActivePainter returns 0, the built-in drawing and hooks run; otherwise only
			// painter.Paint draws into the bitmap.
			if (painter.GetActivePainter() == 0)
			{
				// Both hooks get the same args, whose graphics is the bitmap's, not the caller's.
				var args = new CustomPaintEventArgs(ixGraphicsEx.Graphics, new Rectangle(Point.Empty, RenderingSystem.GetSize()));
				if (customPaint != null)
					customPaint(this, args);
				if (!RenderingSystem.IsEmpty())
				{
					// The host is set only while the tree paints and renders its layers, and
					// cleared afterwards.
					ixGraphicsEx.CurrentHost = new HitTestPaintHost();
					this.Tree.Paint(ixGraphicsEx);
					this.Tree.RenderLayers(ixGraphicsEx, bitmap, layerType);
					ixGraphicsEx.CurrentHost = null;
				}
				if (customPaintAfter != null)
					customPaintAfter(this, args);
				this.DrawCaption(ixGraphicsEx);
			}
			painter.Paint(graphicsEx);
			// The status becomes Drawn before the caller's graphics is restored and the bitmap is
			// copied.
			drawingStatus = DravoTec.WinForms.Gauge.DrawingStatus.Drawn;
			graphicsEx.Graphics = callerGraphics;
			if (bitmap != null)
			{
				// The bitmap is copied to the caller's Graphics only now, so what the after-paint
				// hook, the caption and the painter drew into it shows too.
				graphicsEx.DrawImage(bitmap, region, region.X, region.Y, region.Width, region.Height, GraphicsUnit.Pixel, null);
				if (graphicsEx != ixGraphicsEx)
					((IDisposable) ixGraphicsEx).Dispose();
				bitmap.Dispose();
			}
		}

		internal DravoTec.WinForms.Gauge.DrawingStatus DrawingStatus
		{
			get { return drawingStatus; }
		}

		private void DrawCaption(IGraphicsEx graphicsEx)
		{
			var s = PerformanceTextSource.GetText();
			// Null or empty text means no caption is drawn.
			if (s == string.Empty || s == null)
				return;
			// A 10-point font in the control's font family; with Near and Far alignment the text
			// sits at the bottom-left of the rendering area.
			var font = new Font(Font.FontFamily, 10);
			var format = new StringFormat();
			format.Alignment = StringAlignment.Near;
			format.LineAlignment = StringAlignment.Far;
			graphicsEx.DrawString(s, font, Brushes.Black, new Rectangle(Point.Empty, RenderingSystem.GetSize()), format);
			format.Dispose();
			font.Dispose();
		}

		private void UpdateFlags(bool A_0, bool A_1, bool A_2)
		{
		}

		internal void ResetState()
		{
		}
	}
}
