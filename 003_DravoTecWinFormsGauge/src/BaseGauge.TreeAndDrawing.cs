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
			// Created lazily, so ShouldSerializeImages does create an empty collection on first
			// call.
			get
			{
				if (images == null)
					images = new ImageCollection(this);
				return this.images;
			}
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		[HiddenAPI]
		public bool ShouldSerializeImages()
		{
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
				// Only the outermost gauge holds the antialiasing mode; setting it on an inner
				// gauge always throws.
				if (OuterGauge != null)
					throw new InvalidOperationException("The InnerGauge cannot have its own antialiasing mode.");
				antialiasing = propertyManager.Set(value, 6);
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
			// An inner gauge whose palette slot 7 has not been set uses the outer gauge's palette.
			// Setting it breaks that link.
			get { return IsLinkedPalette() ? OuterGauge.Palette : palette; }
			set
			{
				palette = propertyManager.Set(value, 7);
				InvalidateTree();
			}
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		[HiddenAPI]
		public bool IsLinkedPalette()
		{
			return OuterGauge != null && !propertyManager.IsSet(7);
		}

		internal Color ResolveColor(PaletteKind A_0)
		{
			return ResourceLibrary.Current.GetPalette(Palette).GetColor(A_0);
		}

		private void OnTreeNodeChanged(object A_0, NodeEventArgs A_1)
		{
			// Change notifications are marked handled and dropped while serialization is in
			// progress (status not 0), so loading does not trigger refreshes or the change event.
			if (SerializationStatus != 0)
			{
				A_1.Handled(true);
				return;
			}
			RefreshTreeNode(A_1);
			if (changeHandler != null)
				changeHandler(this, EventArgs.Empty);
		}

		internal virtual void RefreshTreeNode(NodeEventArgs A_0)
		{
		}

		/// <summary>
		/// An inner gauge never renders itself; it forwards to its outer gauge. A whole-tree
		/// request (null) from an inner gauge is sent up as its own RootNode, so only that subtree
		/// is re-rendered.
		/// </summary>
		internal void UpdateTree(ElementContainer A_0)
		{
			if (OuterGauge != null)
			{
				if (A_0 == null && RootNode.Parent != null)
				{
					((IRotatable2) RootNode.Parent).Rotation.OnChanged();
					OuterGauge.UpdateTree(RootNode);
					return;
				}
				OuterGauge.UpdateTree(A_0);
			}
			else if (tree != null)
				tree.RenderTree(A_0);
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
			this.Invalidate();
		}

		internal void RebuildTree()
		{
			this.Tree.Refresh();
		}

		/// <summary>
		/// Walks nested gauges depth-first so every level is updated before drawing.
		/// </summary>
		internal virtual void UpdateInnerGauges()
		{
			foreach (InnerBaseGauge item in InnerGauges)
			{
				item.GetInnerGauge().UpdateInnerGauges();
			}
		}

		internal void DrawLayout(IGraphicsEx A_0)
		{
			this.DrawLayers(A_0, new RectangleF(0, 0, layout.GetSize().Width, layout.GetSize().Height));
		}

		private void DrawLayers(IGraphicsEx A_0, RectangleF A_1)
		{
			this.DrawLayersOfType(A_0, A_1, GaugeLayerType.All);
		}

		/// <summary>
		/// Draws the layers onto an off-screen bitmap the size of the layout, then copies the
		/// region A_1 onto the caller's graphics. Returns at once when the rendering size has zero
		/// width or height, so no bitmap is created and drawingStatus stays unchanged.
		/// </summary>
		private void DrawLayersOfType(IGraphicsEx A_0, RectangleF A_1, GaugeLayerType A_2)
		{
			var size = RenderingSystem.GetSize();
			if (size.Height == 0 || size.Width == 0)
				return;
			drawingStatus = DravoTec.WinForms.Gauge.DrawingStatus.Drawing;
			var bitmap = new Bitmap(layout.GetSize().Width, layout.GetSize().Height);
			var graphics = Graphics.FromImage(bitmap);
			var graphics2 = A_0.Graphics;
			var ixGraphicsEx = A_0;
			// From here on, drawing goes to the bitmap. The caller's Graphics is kept in graphics2
			// and is always put back before the method returns.
			A_0.Graphics = graphics;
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
			// Custom-paint hooks, tree painting and the caption run only when no other painter is
			// active. painter.Paint still runs in both cases.
			if (painter.GetActivePainter() == 0)
			{
				var args = new CustomPaintEventArgs(ixGraphicsEx.Graphics, new Rectangle(Point.Empty, RenderingSystem.GetSize()));
				if (customPaint != null)
					customPaint(this, args);
				if (!RenderingSystem.IsEmpty())
				{
					// A hit-test host is attached while the tree paints and cleared afterwards, so
					// later drawing on this IGraphicsEx is not recorded for hit detection.
					ixGraphicsEx.CurrentHost = new HitTestPaintHost();
					this.Tree.Paint(ixGraphicsEx);
					this.Tree.RenderLayers(ixGraphicsEx, bitmap, A_2);
					ixGraphicsEx.CurrentHost = null;
					// The caller's Graphics is swapped back only for the blit, then the bitmap
					// Graphics is restored so the after-paint hook and the caption still draw into
					// the bitmap.
					ixGraphicsEx.Graphics = graphics2;
					if (bitmap != null)
						A_0.DrawImage(bitmap, A_1, A_1.X, A_1.Y, A_1.Width, A_1.Height, GraphicsUnit.Pixel, null);
					ixGraphicsEx.Graphics = graphics;
				}
				if (customPaintAfter != null)
					customPaintAfter(this, args);
				this.DrawCaption(ixGraphicsEx);
			}
			painter.Paint(A_0);
			drawingStatus = DravoTec.WinForms.Gauge.DrawingStatus.Drawn;
			A_0.Graphics = graphics2;
			if (bitmap != null)
			{
				if (A_0 != ixGraphicsEx)
					((IDisposable) ixGraphicsEx).Dispose();
				bitmap.Dispose();
			}
		}

		internal DravoTec.WinForms.Gauge.DrawingStatus DrawingStatus
		{
			get { return drawingStatus; }
		}

		/// <summary>
		/// The performance caption is drawn bottom-left in 10pt, and only when the source returns
		/// non-empty text.
		/// </summary>
		private void DrawCaption(IGraphicsEx A_0)
		{
			var s = PerformanceTextSource.GetText();
			if (s == string.Empty || s == null)
				return;
			var font = new Font(Font.FontFamily, 10);
			var format = new StringFormat();
			format.Alignment = StringAlignment.Near;
			format.LineAlignment = StringAlignment.Far;
			A_0.DrawString(s, font, Brushes.Black, new Rectangle(Point.Empty, RenderingSystem.GetSize()), format);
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
