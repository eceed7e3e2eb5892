/*
 * Draws a control border from bitmap skin pieces and works out the space it takes, as an adornment
 * whose host calls RecalcLayout for layout and Draw for painting. Each instance pairs an
 * AdornmentPainter source with its own PaintedElement created from it. The source is built from
 * embedded resources per ImageBorderType and, when caching is on, kept in the static types table
 * for reuse; a .resources file can supply a private source instead. Drawing covers the outer
 * frame, docked internal separators and an internal rectangle frame, and a per-type mutex
 * serialises painting on a cached source. Type and Color go through a PropertyManager so
 * persistence, designer reset and state save and restore can tell which values were set
 * explicitly.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Globalization;
using System.IO;
using System.Threading;
using DravoTec.WinForms.Adornments.Internal;
using SysaVo.WinForms.Internal;

namespace DravoTec.WinForms.Adornments
{
	[TypeConverter(typeof(ImageBorderConverter))]
	public sealed class ImageBorder : MarshalByRefObject, IPropertyManagerContainer, 
		IAdornment, IDisposable, IBorderAdornmentPainter, IBorderAdornment, IPersistable
	{
		/// <summary>
		/// Initializes a new instance of the <see cref="ImageBorder"/> class.
		/// </summary>
		/// <remarks>
		/// The image border with that constructor is <see cref="ImageBorderType.RoundedShadow"/>.
		/// </remarks>
		public ImageBorder()
			: this(ImageBorderType.RoundedShadow)
		{
			// The chained constructor stores RoundedShadow through propMgr.Set; this resets the
			// primary key with the same value as default, so a plain new ImageBorder() keeps that
			// type without it counting as explicitly set.
			this.ResetType();
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="ImageBorder"/> class.
		/// </summary>
		/// <param name="type">A <see cref="ImageBorderType"/> value.</param>
		public ImageBorder(ImageBorderType type)
			: this(type, Color.Empty)
		{
		}
		/// <summary>
		/// Field initializers run before any constructor body, so propMgr exists when SetType and
		/// the color handling below use it; propNames is the static list whose order matches
		/// LayoutKeys.
		/// </summary>
		PropertyManager propMgr = new PropertyManager(propNames, new int[0]);

		/// <summary>
		/// Initializes a new instance of the <see cref="ImageBorder"/> class.
		/// </summary>
		/// <param name="type">A <see cref="ImageBorderType"/> value.</param>
		/// <param name="color">The external color.</param>
		public ImageBorder(ImageBorderType type, Color color)
		{
			// WarmUp must come first because SetType indexes the static types table.
			WarmUp();
			this.SetType(type, false);
			// An empty color leaves the painter's own color and the Color key untouched, so
			// ShouldSerializeColor stays false.
			if (!color.IsEmpty)
				this.painter.SetColor(propMgr.Set<Color>(color, LayoutKeys.SecondaryIndex));
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="ImageBorder"/> class from a resources file.
		/// </summary>
		/// <param name="fileName">The name of the resources file.</param>
		public ImageBorder(string fileName)
		{
			WarmUp();
			// conf of -1 keeps Draw from taking any per-type mutex, since this source is not in
			// the types table.
			conf = -1;
			AdornmentPainter source = null;
			string ext = Path.GetExtension(fileName).ToLower(CultureInfo.CurrentCulture);
			// shared false makes Dispose dispose this private source as well as the element.
			shared = false;
			// The extension is lowered before comparing, so "Skin.RESOURCES" matches too.
			if (ext == ".resources")
			{
				ResourceLoader loader = new ResourceLoader(null, fileName);
				// The text file name comes from the resource file's base name, e.g.
				// "blue.resources" gives "blue.txt".
				source = new StockBorderPainter(loader, null, loader, BorderImageFile, Path.GetFileNameWithoutExtension(fileName) + ".txt", null);
				// The loader is disposed once the StockBorderPainter has been built from it.
				loader.Dispose();
			}
			if (source == null)
				throw new Exception();
			// The element is created from the source and both are kept: painter does the
			// per-instance painting, bPainter holds the flags, margins and bounds used by layout.
			this.painter = source.CreateElement();
			this.bPainter = source;
		}

		/// <summary>
		/// Builds the static table once with double-checked locking: the first test avoids the
		/// lock, the second stops a thread that waited on mtx from building it again. types is
		/// volatile so the finished array is seen whole.
		/// </summary>
		private static void WarmUp()
		{
			if (types != null)
				return;
			lock (mtx)
			{
				if (types != null)
					return;
				// The table is indexed by (int)ImageBorderType, so it assumes enum values numbered
				// from zero without gaps; the fixed indices below need at least twenty of them.
				int count = Enum.GetValues(typeof(ImageBorderType)).Length;
				BorderState[] states = new BorderState[count];
				for (int i = 0; i < count; i++)
					states[i].BorderType = (ImageBorderType) i;
				// These entries remap BorderType to a shared group name; SetType loads resources
				// under that group name while still naming the painter after the requested type.
				states[3].BorderType = ImageBorderType.Arch;
				states[4].BorderType = ImageBorderType.Arch;
				states[5].BorderType = ImageBorderType.Arch;
				states[7].BorderType = ImageBorderType.Solid;
				states[8].BorderType = ImageBorderType.Solid;
				states[9].BorderType = ImageBorderType.Solid;
				states[10].BorderType = ImageBorderType.Solid;
				states[11].BorderType = ImageBorderType.Solid;
				states[12].BorderType = ImageBorderType.Solid;
				states[13].BorderType = ImageBorderType.Solid;
				states[17].BorderType = ImageBorderType.Rounded;
				states[18].BorderType = ImageBorderType.Rounded;
				states[19].BorderType = ImageBorderType.Rounded;
				// Published only after every entry is filled, so readers outside the lock never
				// see a half-built table.
				types = states;
			}
		}

		public override string ToString()
		{
			// A fixed display name, independent of the selected type or color.
			return "Image Skin";
		}

		/// <summary>
		/// Gets or sets the external color of the border.
		/// </summary>
		[DocumentationDescription("ImageBorder.Color"), NotifyParentProperty(true)]
		public Color Color
		{
			get
			{
				return painter.GetColor();
			}
			set
			{
				// propMgr.Set records the key as set and hands back the value passed to the
				// painter.
				painter.SetColor(propMgr.Set<Color>(value, LayoutKeys.SecondaryIndex));
				if (host != null)
					host.OnAdornmentDirty(false, false);
			}
		}

		/// <summary>
		/// Gets or sets the skin type of the border.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DefaultValue(ImageBorderType.RoundedShadow), NotifyParentProperty(true), DocumentationDescription("ImageBorder.Type")]
		public ImageBorderType Type
		{
			get
			{
				return type;
			}
			set
			{
				// Setting the same type again is ignored, so the painter is not rebuilt and the
				// host not notified.
				if (type == value)
					return;
				SetType(value, true);
				if (host != null)
					host.OnAdornmentDirty(true, true);
			}
		}

		[HiddenAPI, EditorBrowsable(EditorBrowsableState.Never)]
		public IBorderPainter GetPainter(Color colorExternal)
		{
			// Prepare applies the given external color to the element before it is handed out; the
			// returned element is this instance's own, not a copy.
			painter.Prepare(bPainter, colorExternal);
			return painter;
		}

		/// <summary>
		/// Draws the border in the specified rectangle.
		/// </summary>
		/// <param name="gx">The graphics surface.</param>
		/// <param name="r">The bounds of the border.</param>
		/// <param name="clrExternal">The external color.</param>
		public void Draw(IGraphicsEx gx, Rectangle r, Color clrExternal)
		{
			AdornmentInfo info = default(AdornmentInfo);
			// bNoBack makes DrawBorder skip the background fill, so this public entry paints only
			// the frame pieces.
			info.bNoBack = true;
			info.clrExternal = clrExternal;
			PaintInfo pi = default(PaintInfo);
			pi.adornment = this;
			pi.gx = gx;
			pi.adornmentInfo = info;
			((IAdornment) this).Draw(AdornmentItem.Border, gx, ref r, ref info, ref pi);
		}

		AdornmentFlags IAdornment.Draw(AdornmentItem item, IGraphicsEx gx, ref Rectangle r, ref AdornmentInfo info, ref PaintInfo pi)
		{
			SmoothFlags smooth = gx.Smooth;
			// Smoothing is turned off while the bitmap pieces are drawn and restored before
			// returning, so pieces are placed without antialiasing.
			gx.Smooth = SmoothFlags.None;
			Mutex lockObj = null;
			// With caching on, instances of the same type share one cached source, so its mutex
			// serialises their painting; conf -1 marks a file-based source, which takes no lock.
			if (useCache && conf != -1)
			{
				lockObj = types[conf].Lock;
				if (lockObj != null)
					lockObj.WaitOne();
			}
			try
			{
				switch (item)
				{
					case AdornmentItem.Border:
						DrawBorder(ref info, ref pi, ref r, true);
						break;
					case AdornmentItem.InternalBorder:
						DrawInternalBorder(ref pi, ref r, (DockArea) info.nParam, ref info);
						break;
					case AdornmentItem.InternalRectBorder:
						// The internal rectangle frame is drawn only when the skin declares
						// InternalRect.
						if ((bPainter.Flags & PainterFlags.InternalRect) != 0)
							DrawInternalRect(ref pi, ref r, ref info);
						break;
				}
			}
			finally
			{
				if (lockObj != null)
					lockObj.ReleaseMutex();
			}
			gx.Smooth = smooth;
			return AdornmentFlags.Paint;
		}

		void IAdornment.RecalcLayout(AdornmentItem item, ref Rectangle r, ref Rectangle inner, int param)
		{
			switch (item)
			{
				case AdornmentItem.Border:
					// Each title element first reserves its space with the host before the border
					// rectangle is measured.
					if (host != null && bPainter.Elements != null)
					{
						foreach (TitleRenderer title in bPainter.Elements)
							title.ReserveTitle(host);
					}
					// Without MaskExternal, inner becomes the area inside Bounds and r is shrunk
					// by the margins only when param is 0; with MaskExternal, inner is left as
					// passed and r shrinks only when param is non-zero.
					if ((bPainter.Flags & PainterFlags.MaskExternal) == 0)
					{
						inner = painter.GetInnerRect(ref r, ref bPainter.Bounds);
						if (param == 0)
							painter.ApplyMargins(ref r, true, bPainter);
					}
					else if (param != 0)
						painter.ApplyMargins(ref r, true, bPainter);
					break;
				case AdornmentItem.InternalBorder:
					RecalcInternalBorder(ref r, ref inner, (DockArea) param);
					break;
				case AdornmentItem.InternalRectBorder:
					if ((bPainter.Flags & PainterFlags.InternalRect) != 0)
						RecalcInternalRect(ref r);
					break;
			}
		}

		void IBorderAdornmentPainter.FillOutsideMargin(IGraphicsEx gx, PaintInfo pi, Rectangle r)
		{
		}

		void IBorderAdornmentPainter.GetClippingPath(IGraphicsEx gx, AdornmentItem item, ref PaintInfo pi, Rectangle r)
		{
		}

		/// <summary>
		/// Margin holds four edge sizes rather than a box: Left and Top are the left and top edges,
		/// Width and Height the right and bottom edges. Vertical docks get the top offset and
		/// bottom size, others the left offset and right size.
		/// </summary>
		void IAdornment.GetInternalOffset(IAdornment adornment, DockArea dock, out int offset, out int size)
		{
			if (AdornmentUtils.IsVertical(dock))
			{
				offset = bPainter.Margin.Top;
				size = bPainter.Margin.Height;
				return;
			}
			offset = bPainter.Margin.Left;
			size = bPainter.Margin.Width;
		}

		AdornmentFlags IAdornment.Flags
		{
			get
			{
				// Double buffering is always requested; the other flags are copied from the skin's
				// painter flags.
				AdornmentFlags flags = AdornmentFlags.DoubleBuffer;
				if ((bPainter.Flags & PainterFlags.AdvancedDib) != 0)
					flags |= AdornmentFlags.AdvancedDIB;
				if ((bPainter.Flags & PainterFlags.MaskExternal) == 0)
					flags |= AdornmentFlags.FullBorder;
				if ((bPainter.Flags & PainterFlags.InternalLine) != 0)
					flags |= AdornmentFlags.InternalLine;
				return flags;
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
				// The element gets the same host so it can look up element colors, then the host's
				// back color is updated for the new host.
				painter.Host = value;
				UpdateBackColor();
			}
		}

		#region Private Members
		private void Load(IPersistReader r)
		{
			// Re-applies whatever type LoadProperties left in the field; dispose is true, so the
			// old element is released and rebuilt for that type.
			this.SetType(type, true);
		}

		private void LoadProperties(IPersistReader r)
		{
			propMgr.Load(r);
			// When bit 0 of the reader's style is clear, properties absent from the stream are
			// reset to their defaults rather than kept.
			bool reset = ((int) ((IPersistBase) r).Style & 1) == 0;
			bool found = false;
			if (propMgr.ShouldSerialize(r, LayoutKeys.PrimaryIndex))
			{
				ImageBorderType value = (ImageBorderType) r.ReadEnum("Type", typeof(ImageBorderType), out found);
				if (found)
					type = propMgr.Set<ImageBorderType>(value, LayoutKeys.PrimaryIndex);
			}
			if (reset && !found)
				ResetType();
			found = false;
			if (propMgr.ShouldSerialize(r, LayoutKeys.SecondaryIndex))
			{
				Color color = default(Color);
				found = r.Read("Color", ref color);
				if (found)
					painter.SetColor(propMgr.Set<Color>(color, LayoutKeys.SecondaryIndex));
			}
			if (reset && !found)
				ResetColor();
			// Load runs SetType with dispose true, keeping the painter's colours and host.
			Load(r);
		}

		/// <summary>
		/// Writes the property manager's own data first, then only the keys it reports as
		/// serializable; the type is written as its numeric value together with its enum type.
		/// </summary>
		private void Save(IPersistWriter w)
		{
			propMgr.Save(w);
			if (propMgr.ShouldSerialize(w, LayoutKeys.PrimaryIndex))
				w.WriteEnum("Type", (ulong) type, typeof(ImageBorderType));
			if (propMgr.ShouldSerialize(w, LayoutKeys.SecondaryIndex))
				w.Write("Color", painter.GetColor());
		}

		void IDisposable.Dispose()
		{
			// The element is always released; the source is disposed only when it belongs to this
			// instance, since cached sources are shared with other instances.
			painter.Release();
			if (!shared)
				bPainter.Dispose();
		}

		private void SetType(ImageBorderType newType, bool dispose)
		{
			int index = (int) newType;
			Color fillColor = Color.Empty;
			Color color = Color.Empty;
			IAdornmentHost oldHost = null;
			// The colours and host are read before the dispose below releases the old painter,
			// so they carry over to the new one.
			if (painter != null)
			{
				fillColor = painter.FillColor;
				color = painter.GetColor();
				oldHost = painter.Host;
			}
			if (dispose)
				((IDisposable) this).Dispose();
			// conf follows the type index so Draw locks the mutex that matches the cached source
			// in use.
			type = propMgr.Set<ImageBorderType>(newType, LayoutKeys.PrimaryIndex);
			conf = index;
			BorderState state = types[index];
			AdornmentPainter source;
			// A cached source is reused; otherwise one is built from resources named after the
			// state's BorderType group.
			if (state.Owner != null)
			{
				source = state.Owner;
			}
			else
			{
				string name = newType.ToString();
				ITemplateParser parser = new ResourceLoader("Res.", state.BorderType.ToString());
				ITemplateParser resources = parser;
				string segment;
				// ReadFlags reads border.txt and may return a template segment; when it does,
				// parsing goes through a parser for that segment over the same resources.
				AdornmentPainter.ReadFlags(parser, "border.txt", out segment);
				if (!string.IsNullOrEmpty(segment))
					parser = BorderResources.ParseTemplateSegment(parser, segment);
				source = new StockBorderPainter(parser, null, resources, name, null, null);
				if (useCache)
					types[index].Initialize(source);
				resources.Dispose();
				// Both parsers are disposed, but the segment parser only when it is a distinct
				// object, so the resource loader is not disposed twice.
				if (parser != resources)
					parser.Dispose();
			}
			painter = source.CreateElement();
			bPainter = source;
			// Marked shared so Dispose leaves the source alive for other instances, whether it
			// came from the table or was just built.
			shared = true;
			if (!fillColor.IsEmpty)
				painter.FillColor = fillColor;
			// The old color is restored only if Color was explicitly set; otherwise the new skin's
			// own color stays.
			if (propMgr.IsSet(LayoutKeys.SecondaryIndex))
				painter.SetColor(color);
			painter.Host = oldHost;
			UpdateBackColor();
		}

		/// <summary>
		/// Does nothing without a host. The host is told to use the skin's own color role only when
		/// both CustomColor and CustomBack are set, otherwise the standard Background role.
		/// </summary>
		private void UpdateBackColor()
		{
			if (host == null)
				return;
			AdornmentElementColor role = AdornmentElementColor.Background;
			if ((bPainter.Flags & ColorRoleFlags) == ColorRoleFlags)
				role = bPainter.ColorRole;
			host.SetBackColor(role);
		}

		/// <summary>
		/// Paints one horizontal edge as three pieces: left corner, stretched middle and right
		/// corner. Modes containing Option03 are bottom-aligned so each piece's bottom sits on
		/// settings.Offset, but never above settings.Radius; e.g. baseline 100 and a 12-pixel piece
		/// give y 88, while baseline 25 gives 13, clamped to a Radius of 20.
		/// </summary>
		private void DrawHorizontalEdge(ref PaintInfo pi, ref Rectangle r, ref BorderSettings settings, PaintMode left, PaintMode middle, PaintMode right, out int leftHeight, out int rightHeight)
		{
			Size leftSize = painter.GetSize(left);
			Size middleSize = painter.GetSize(middle);
			Size rightSize = painter.GetSize(right);
			bool bottom = (left & PaintMode.Option03) != 0;
			int leftWidth = leftSize.Width;
			int height = leftSize.Height;
			int baseLine = settings.Offset;
			Rectangle rc = new Rectangle(r.Left, baseLine, leftWidth, height);
			int minTop = settings.Radius;
			Bitmap bitmap = null;
			IGraphicsEx savedGx = null;
			Point location = rc.Location;
			// For metafile output the edge is drawn into a bitmap as tall as the tallest piece,
			// with baseline at its bottom and no clamp, then copied to the real surface in one
			// image.
			if ((pi.paintBar & PaintBar.Metafile) != 0)
			{
				height = Math.Max(Math.Max(leftSize.Height, middleSize.Height), rightSize.Height);
				bitmap = new Bitmap(r.Width, height);
				savedGx = pi.gx;
				pi.gx = GraphicsEx.FromImage(bitmap);
				rc.X = 0;
				rc.Y = 0;
				baseLine = height;
				minTop = 0;
			}
			if (bottom)
				rc.Y = Math.Max(baseLine - leftSize.Height, minTop);
			painter.Paint(pi.gx, left, ref rc);
			rc.Offset(leftWidth, 0);
			// The middle fills what the corners leave, e.g. 200 wide with 10-pixel corners gives
			// 180; its frame argument is Frame.Height for a bottom edge and Frame.Top for a top
			// edge.
			rc.Width = r.Width - leftWidth - rightSize.Width;
			rc.Height = middleSize.Height;
			if (bottom)
				rc.Y = Math.Max(baseLine - middleSize.Height, minTop);
			painter.Paint(pi.gx, middle, ref rc, bottom ? bPainter.Frame.Height : bPainter.Frame.Top, true);
			rc.X = rc.Right;
			rc.Size = rightSize;
			if (bottom)
				rc.Y = Math.Max(baseLine - rightSize.Height, minTop);
			painter.Paint(pi.gx, right, ref rc);
			// leftHeight is the left piece height, or the tallest piece when drawing through the
			// bitmap; rightHeight is the right piece height. DrawFrame uses them to place the side
			// edges.
			leftHeight = height;
			rightHeight = rightSize.Height;
			// With outer alignment, Extent and Depth grow to cover the widest left and right
			// corner pieces seen so far.
			if ((settings.Alignment & AlignMode.Outer) != 0)
			{
				settings.Extent = Math.Max(settings.Extent, leftWidth);
				settings.Depth = Math.Max(settings.Depth, rightSize.Width);
			}
			if (savedGx != null)
			{
				if (bottom)
					location.Y -= height;
				savedGx.DrawImage(bitmap, location.X, location.Y);
				((IDisposable) pi.gx).Dispose();
				pi.gx = savedGx;
			}
		}

		/// <summary>
		/// Paints one vertical side stretched to r.Height and returns the piece's natural height
		/// even when nothing is drawn because r.Height is not positive.
		/// </summary>
		private int DrawVerticalEdge(ref PaintInfo pi, ref Rectangle r, int top, PaintMode mode, ref BorderSettings settings)
		{
			Size size = painter.GetSize(mode);
			if (r.Height > 0)
			{
				int frame = (mode == PaintMode.Option41) ? bPainter.Frame.Left : bPainter.Frame.Width;
				// Modes with Option07 are placed to the left of r.X, so a side edge given x =
				// r.Right still lands inside the frame.
				if ((mode & PaintMode.Option07) != 0)
					r.X -= size.Width;
				r.Width = size.Width;
				Bitmap bitmap = null;
				IGraphicsEx savedGx = null;
				Point location = r.Location;
				if ((pi.paintBar & PaintBar.Metafile) != 0)
				{
					bitmap = new Bitmap(size.Width, r.Height);
					savedGx = pi.gx;
					pi.gx = GraphicsEx.FromImage(bitmap);
					r.X = 0;
					r.Y = 0;
				}
				painter.Paint(pi.gx, mode, ref r, frame, false);
				if (savedGx != null)
				{
					savedGx.DrawImage(bitmap, location.X, location.Y);
					((IDisposable) pi.gx).Dispose();
					pi.gx = savedGx;
				}
			}
			return size.Height;
		}

		/// <summary>
		/// Draws a full frame in order: top edge, left and right sides filling the gap between the
		/// top and bottom corners, then the bottom edge, using the piece modes in settings. Radius
		/// from the top edge becomes the floor for the bottom edge, so a short frame cannot draw
		/// the bottom over the top.
		/// </summary>
		private void DrawFrame(ref PaintInfo pi, ref Rectangle r, ref BorderSettings settings)
		{
			Rectangle side = new Rectangle(0, 0, 0, 0);
			painter.ApplyMargins(ref r, bPainter);
			int leftHeight;
			int rightHeight;
			DrawHorizontalEdge(ref pi, ref r, ref settings, settings.OuterStyle, settings.InnerStyle, settings.LeftStyle, out leftHeight, out rightHeight);
			settings.Radius = Math.Max(leftHeight, rightHeight);
			side.X = r.Left;
			side.Y = r.Top + leftHeight;
			// e.g. height 100, top-left piece 12 and bottom-left piece 8 leave an 80-pixel left
			// side starting 12 below the top.
			side.Height = r.Height - (leftHeight + painter.GetSize(settings.TopStyle).Height);
			int sideHeight = DrawVerticalEdge(ref pi, ref side, leftHeight, settings.CornerStyle, ref settings);
			side.X = r.Right;
			side.Y = r.Top + rightHeight;
			side.Height = r.Height - (rightHeight + painter.GetSize(settings.BottomStyle).Height);
			DrawVerticalEdge(ref pi, ref side, leftHeight, settings.RectStyle, ref settings);
			leftHeight += sideHeight;
			settings.Spacing = leftHeight;
			// The bottom edge is then aligned upward from r.Bottom.
			settings.Offset = r.Bottom;
			DrawHorizontalEdge(ref pi, ref r, ref settings, settings.TopStyle, settings.RightStyle, settings.BottomStyle, out leftHeight, out rightHeight);
			settings.Thickness = Math.Max(leftHeight, rightHeight);
		}

		private void DrawBorder(ref AdornmentInfo info, ref PaintInfo pi, ref Rectangle r, bool drawTitles)
		{
			Rectangle outer = r;
			IGraphicsEx gx = pi.gx;
			// For gradient skins the highlight layers are filled first, from FillColor, or the
			// host's color for the skin's role when FillColor is empty, to the host's
			// GradientColor, across the outer rectangle.
			if ((bPainter.Flags & PainterFlags.GradientList) != 0)
			{
				Rectangle[] rects = painter.GetLayerRects(bPainter.HighlightLayers, r);
				if (rects != null && painter.Host != null)
				{
					Color from = painter.FillColor.IsEmpty ? painter.Host.GetElementColor(bPainter.ColorRole) : painter.FillColor;
					Color to = painter.Host.GetElementColor(bPainter.GradientColor);
					Brush gradient = new LinearGradientBrush(outer, from, to, bPainter.GradientMode);
					pi.gx.PaintRectangles(gradient, null, rects);
					gradient.Dispose();
				}
			}
			painter.Prepare(bPainter, info.clrExternal);
			painter.ApplyMargins(ref r, bPainter);
			// extraWidth and extraHeight are how much the margins removed; they widen the right
			// and bottom outline strips so the external color also covers that margin area.
			int extraWidth = outer.Width - r.Width;
			int extraHeight = outer.Height - r.Height;
			// Transparent skips the external fill and external corners entirely.
			if (info.clrExternal != Color.Transparent)
			{
				Brush brush = new SolidBrush(info.clrExternal);
				Rectangle outline = bPainter.Outline;
				Rectangle edge;
				if (outline.Top != 0)
				{
					edge = new Rectangle(outer.Left, outer.Top, outer.Width, outline.Top);
					gx.PaintRectangle(brush, null, edge);
				}
				if (outline.Left != 0)
				{
					edge = new Rectangle(outer.Left, outer.Top, outline.Left, outer.Height);
					gx.PaintRectangle(brush, null, edge);
				}
				if (outline.Height != 0)
				{
					// e.g. outer height 100 shrunk to 90 gives extraHeight 10; with a 4-pixel
					// bottom outline the strip starts 14 above the bottom and is 14 tall.
					edge = new Rectangle(outer.Left, outer.Bottom - outline.Height - extraHeight, outer.Width, outline.Height + extraHeight);
					gx.PaintRectangle(brush, null, edge);
				}
				if (outline.Width != 0)
				{
					edge = new Rectangle(outer.Right - outline.Width - extraWidth, outer.Top, outline.Width + extraWidth, outer.Height);
					gx.PaintRectangle(brush, null, edge);
				}
				brush.Dispose();
				if ((bPainter.Flags & PainterFlags.ExternalCorners) != 0)
					painter.PaintExternalCorners(ref pi, ref outer);
			}
			Rectangle back = painter.GetInnerRect(ref r, ref bPainter.Bounds);
			if (!info.bNoBack)
			{
				// When info and pi share a background adornment it is painted once; otherwise a
				// partly transparent color is first backed by info's adornment, and a fully
				// transparent one paints nothing from pi's.
				if (info.adornmentBack == pi.adornmentBack)
				{
					AdornmentUtils.PaintBackground(ref pi, ref back, pi.adornmentBack, info.clrBack);
				}
				else
				{
					if (info.clrBack.A != 255)
						AdornmentUtils.PaintBackground(ref pi, ref back, info.adornmentBack, info.clrBack);
					if (info.clrBack.A != 0)
						AdornmentUtils.PaintBackground(ref pi, ref back, pi.adornmentBack, info.clrBack);
				}
			}
			// The inner area is kept in info.rBack so DrawInternalBorder can later carve docked
			// strips out of it.
			info.rBack = back;
			BorderSettings settings = default(BorderSettings);
			settings.Spacing = 0;
			settings.Offset = r.Top;
			settings.OuterColor = info.clrBack;
			settings.InnerColor = info.clrExternal;
			settings.OuterStyle = PaintMode.Option38;
			settings.InnerStyle = PaintMode.Option39;
			settings.LeftStyle = PaintMode.Option40;
			settings.TopStyle = PaintMode.Option43;
			settings.RightStyle = PaintMode.Option44;
			settings.BottomStyle = PaintMode.Option45;
			settings.CornerStyle = PaintMode.Option41;
			settings.RectStyle = PaintMode.Option42;
			DrawFrame(ref pi, ref r, ref settings);
			// Titles are drawn on this outer border only; DrawInternalBorder passes false when it
			// redraws a border.
			if (drawTitles && info.host != null && bPainter.Elements != null)
			{
				foreach (TitleRenderer title in bPainter.Elements)
					title.DrawTitle(info.host, pi.gx, ref r);
			}
			painter.ApplyMargins(ref r, false, bPainter);
		}

		private void DrawInternalBorder(ref PaintInfo pi, ref Rectangle r, DockArea dock, ref AdornmentInfo info)
		{
			// With MaskExternal a docked region gets a strip on its inner side filled with the
			// external color, Thickness wide for vertical docks or Opacity tall for horizontal
			// ones, and then a complete border without titles in the remaining rectangle.
			if ((bPainter.Flags & PainterFlags.MaskExternal) != 0)
			{
				int size;
				int pos;
				Rectangle strip;
				if (AdornmentUtils.IsVertical(dock))
				{
					size = bPainter.Thickness;
					r.Width -= size;
					if (dock == DockArea.Right)
					{
						pos = r.X;
						r.X += size;
					}
					else
						pos = r.Right;
					strip = new Rectangle(pos, r.Y, size, r.Height);
				}
				else
				{
					size = bPainter.Opacity;
					r.Height -= size;
					if (dock == DockArea.Bottom)
					{
						pos = r.Y;
						r.Y += size;
					}
					else
						pos = r.Bottom;
					strip = new Rectangle(r.X, pos, r.Width, size);
				}
				AdornmentUtils.PaintBackground(ref pi, ref strip, null, info.clrExternal);
				DrawBorder(ref info, ref pi, ref r, false);
				return;
			}

			// Otherwise the part of the background under the docked region is measured from
			// info.rBack, its background painted, and rBack shrunk by that part plus padding so
			// later docks start past it.
			Rectangle rc = info.rBack;
			int shift;
			if (AdornmentUtils.IsVertical(dock))
			{
				if (dock == DockArea.Left)
				{
					if ((bPainter.Flags & PainterFlags.InternalLine) != 0)
					{
						// With InternalLine the piece reaches only to the docked region's right
						// side; without it, it also takes in the left content bound and the left
						// padding.
						rc.Width = r.Left - rc.Left + r.Width;
						shift = rc.Width;
					}
					else
					{
						rc.Width = rc.Left - r.Left + r.Width;
						rc.Width += bPainter.ContentBounds.Left;
						shift = rc.Width + bPainter.PaddingBounds.Left;
					}
					info.rBack.X += shift;
				}
				else
				{
					rc.Width = rc.Right - r.Right + r.Width - bPainter.ContentBounds.Width;
					rc.X = info.rBack.Right - rc.Width;
					shift = rc.Width + bPainter.PaddingBounds.Width;
				}
				info.rBack.Width -= shift;
			}
			else
			{
				if (dock == DockArea.Top)
				{
					if ((bPainter.Flags & PainterFlags.InternalLine) != 0)
					{
						rc.Height = r.Top - rc.Top + r.Height;
						shift = rc.Height;
					}
					else
					{
						rc.Height = rc.Top - r.Top + r.Height;
						rc.Height += bPainter.ContentBounds.Top;
						shift = rc.Height + bPainter.PaddingBounds.Top;
					}
					info.rBack.Y += shift;
				}
				else
				{
					rc.Height = rc.Bottom - r.Bottom + r.Height - bPainter.ContentBounds.Height;
					rc.Y = info.rBack.Bottom - rc.Height;
					shift = rc.Height + bPainter.PaddingBounds.Height;
				}
				info.rBack.Height -= shift;
			}
			if (!info.bNoBack)
				AdornmentUtils.PaintBackground(ref pi, ref rc, pi.adornmentBack, info.clrBack);

			// Next a three-piece separator is painted along the docked region's inner edge,
			// stretched to run into the margins above and below or left and right.
			rc = r;
			if (AdornmentUtils.IsVertical(dock))
			{
				if (!info.bNoAdornment)
				{
					Size topSize = painter.GetSize(PaintMode.Option46);
					Size bottomSize = painter.GetSize(PaintMode.Option48);
					if (dock == DockArea.Left)
						rc.X = rc.Right - bPainter.Thickness;
					else
						rc.X += bPainter.Margin.Left;
					rc.Y -= bPainter.Margin.Top;
					rc.Size = topSize;
					painter.Paint(pi.gx, PaintMode.Option46, ref rc);
					rc.Y += topSize.Height;
					rc.Height = r.Height + bPainter.Margin.Top + bPainter.Margin.Height - (topSize.Height + bottomSize.Height);
					Size middleSize = painter.GetSize(PaintMode.Option47);
					rc.Width = middleSize.Width;
					painter.Paint(pi.gx, PaintMode.Option47, ref rc, bPainter.Frame.Left, false);
					rc.Y = r.Bottom - bottomSize.Height + bPainter.Margin.Height;
					rc.Size = bottomSize;
					painter.Paint(pi.gx, PaintMode.Option48, ref rc);
				}
				// The docked rectangle then shrinks by the separator size, from the left for a
				// right dock and from the top for a bottom dock.
				int width = bPainter.Margin.Width;
				if (dock == DockArea.Right)
					r.X += width;
				r.Width -= width;
			}
			else
			{
				if (!info.bNoAdornment)
				{
					Size leftSize = painter.GetSize(PaintMode.Option49);
					Size rightSize = painter.GetSize(PaintMode.Option51);
					if (dock == DockArea.Top)
						rc.Y = rc.Bottom - bPainter.Opacity;
					else
						rc.Y += bPainter.TextBounds.Top;
					rc.X -= bPainter.TextBounds.Left;
					rc.Size = leftSize;
					painter.Paint(pi.gx, PaintMode.Option49, ref rc);
					rc.X += leftSize.Width;
					rc.Width = r.Width + bPainter.TextBounds.Left + bPainter.TextBounds.Width - (leftSize.Width + rightSize.Width);
					Size middleSize = painter.GetSize(PaintMode.Option50);
					rc.Height = middleSize.Height;
					painter.Paint(pi.gx, PaintMode.Option50, ref rc, bPainter.Frame.Left, true);
					rc.X = r.Right - rightSize.Width + bPainter.TextBounds.Width;
					rc.Size = rightSize;
					painter.Paint(pi.gx, PaintMode.Option51, ref rc);
				}
				int height = bPainter.TextBounds.Height;
				if (dock == DockArea.Bottom)
					r.Y += height;
				r.Height -= height;
			}
		}

		private void DrawInternalRect(ref PaintInfo pi, ref Rectangle r, ref AdornmentInfo info)
		{
			// A skin with an inner adornment delegates to it, passing this painter's color as
			// external and restoring the caller's external color afterwards.
			IAdornment inner = painter.InnerAdornment;
			if (inner != null)
			{
				Color external = info.clrExternal;
				info.clrExternal = painter.GetColor();
				inner.Draw(AdornmentItem.Border, pi.gx, ref r, ref info, ref pi);
				info.clrExternal = external;
				return;
			}
			painter.ApplyMargins(ref r, bPainter);
			PaintMode innerStyle;
			PaintMode cornerStyle;
			PaintMode rectStyle;
			PaintMode rightStyle;
			// InternalRectExtra selects a separate set of side and corner pieces; without it the
			// internal separator pieces are reused.
			if ((bPainter.Flags & PainterFlags.InternalRectExtra) != 0)
			{
				innerStyle = PaintMode.Option56;
				cornerStyle = PaintMode.Option57;
				rectStyle = PaintMode.Option58;
				rightStyle = PaintMode.Option59;
			}
			else
			{
				innerStyle = PaintMode.Option50;
				cornerStyle = PaintMode.Option47;
				rectStyle = PaintMode.Option47;
				rightStyle = PaintMode.Option50;
			}
			BorderSettings settings = default(BorderSettings);
			settings.Alignment = AlignMode.Inner;
			// The inside is filled only when the back color differs from the external one and is
			// not Transparent; outer alignment then lets the frame record its corner extents.
			bool fill = info.clrBack != info.clrExternal && info.clrBack != Color.Transparent;
			if (fill)
				settings.Alignment = settings.Alignment | AlignMode.Outer;
			settings.Spacing = 0;
			settings.Offset = r.Top;
			settings.OuterColor = info.clrBack;
			settings.InnerColor = info.clrExternal;
			settings.OuterStyle = PaintMode.Option52;
			settings.InnerStyle = innerStyle;
			settings.LeftStyle = PaintMode.Option53;
			settings.TopStyle = PaintMode.Option54;
			settings.RightStyle = rightStyle;
			settings.BottomStyle = PaintMode.Option55;
			settings.CornerStyle = cornerStyle;
			settings.RectStyle = rectStyle;
			if (fill)
			{
				Rectangle[] rects = painter.GetLayerRects(bPainter.Layers, r);
				if (rects != null)
				{
					Brush brush = new SolidBrush(info.clrBack);
					pi.gx.PaintRectangles(brush, null, rects);
					brush.Dispose();
				}
			}
			DrawFrame(ref pi, ref r, ref settings);
			// Leaves r shrunk to the area inside the drawn frame, matching what RecalcLayout
			// reports.
			RecalcInternalRect(ref r);
		}

		/// <summary>
		/// Reserves the same space DrawInternalBorder paints: Thickness or Opacity after margins
		/// for MaskExternal, otherwise Margin.Width or TextBounds.Height. inner shrinks by the
		/// padding on that side; right and bottom docks also move the origin.
		/// </summary>
		private void RecalcInternalBorder(ref Rectangle r, ref Rectangle inner, DockArea dock)
		{
			int size;
			int padding = 0;
			bool external = (bPainter.Flags & PainterFlags.MaskExternal) != 0;
			if (external)
				painter.ApplyMargins(ref r, true, bPainter);
			if (AdornmentUtils.IsVertical(dock))
			{
				size = external ? bPainter.Thickness : bPainter.Margin.Width;
				if (dock == DockArea.Right)
				{
					padding = bPainter.PaddingBounds.Width;
					r.X += size;
					inner.X += padding;
				}
				else
					padding = bPainter.PaddingBounds.Left;
				r.Width -= size;
				inner.Width -= padding;
				return;
			}
			size = external ? bPainter.Opacity : bPainter.TextBounds.Height;
			if (dock == DockArea.Bottom)
			{
				padding = bPainter.PaddingBounds.Height;
				r.Y += size;
				inner.Y += padding;
			}
			else
				padding = bPainter.PaddingBounds.Top;
			r.Height -= size;
			inner.Height -= padding;
		}

		private void RecalcInternalRect(ref Rectangle r)
		{
			IAdornment inner = painter.InnerAdornment;
			if (inner != null)
			{
				Rectangle rc = r;
				// The inner adornment's own inner rectangle is discarded; only r is updated.
				inner.RecalcLayout(AdornmentItem.Border, ref r, ref rc, 0);
				return;
			}
			// Shadow supplies the edge sizes here, unlike Bounds used for the outer border.
			r = painter.GetInnerRect(ref r, ref bPainter.Shadow);
		}

		private void SaveState(BinaryWriter writer, int level, int item, bool makeDirty, out bool isAnySet, out bool isAnyDirty)
		{
			// The set and dirty results reflect only this object's two properties.
			propMgr.SaveState(writer, level, item);
			isAnySet = propMgr.IsAnySet;
			isAnyDirty = propMgr.IsAnyDirty;
		}

		private void RestoreFromState(BinaryReader reader, int level, int item, bool makeDirty)
		{
			propMgr.RestoreFromState(reader, level, item);
		}

		private void ResetDirty()
		{
			propMgr.ResetDirty();
		}

		private void MakeSetDirty()
		{
			propMgr.MakeSetDirty();
		}

		void IPropertyManagerContainer.ResolveNestedProperties(BinaryWriter writer, int level, int item, bool makeDirty, out bool isAnySet, out bool isAnyDirty)
		{
			this.SaveState(writer, level, item, makeDirty, out isAnySet, out isAnyDirty);
		}

		void IPropertyManagerContainer.RestorePropertyManagers(BinaryReader reader, int level, int item, bool makeDirty)
		{
			this.RestoreFromState(reader, level, item, makeDirty);
		}

		void IPropertyManagerContainer.ResetDirty()
		{
			this.ResetDirty();
		}

		void IPropertyManagerContainer.MakeSetDirty()
		{
			this.MakeSetDirty();
		}

		void IPersistable.Save(IPersistWriter w)
		{
			this.Save(w);
		}

		void IPersistable.Load(IPersistReader r)
		{
			this.LoadProperties(r);
		}

		bool ShouldSerializeType()
		{
			// Found by the designer through the ShouldSerialize<Property> naming convention, so it
			// can stay private.
			return propMgr.IsSet(LayoutKeys.PrimaryIndex);
		}

		/// <summary>
		/// Resets the <see cref="Type"/> property to its default value.
		/// </summary>
		/// <remarks>
		/// ResetType is used by VS.NET Designer!
		/// </remarks>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public void ResetType()
		{
			type = propMgr.Reset<ImageBorderType>(LayoutKeys.PrimaryIndex, ImageBorderType.RoundedShadow);
		}

		/// <summary>
		/// Use this to detect if a value is set.
		/// </summary>
		/// <remarks>
		/// ShouldSerializeColor is used by VS.NET Designer!
		/// </remarks>
		[EditorBrowsable(EditorBrowsableState.Never), HiddenAPI]
		public bool ShouldSerializeColor()
		{
			return propMgr.IsSet(LayoutKeys.SecondaryIndex);
		}

		/// <summary>
		/// Resets the <see cref="Color"/> property to its default value.
		/// </summary>
		/// <remarks>
		/// ResetColor is used by VS.NET Designer!
		/// </remarks>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public void ResetColor()
		{
			// Resetting to Color.Empty clears the explicit color in the property manager and hands
			// the returned value to the painter.
			painter.SetColor(propMgr.Reset<Color>(LayoutKeys.SecondaryIndex, Color.Empty));
		}
		#endregion

		/// <summary>
		/// Indexes into propNames: PrimaryIndex is "Type", SecondaryIndex is "Color".
		/// </summary>
		private static class LayoutKeys
		{
			public const int PrimaryIndex = 0;
			public const int SecondaryIndex = 1;
		}

		#region Local Vars
		internal const string BorderImageFile = "border01.bmp";
		internal const string MaskImageFile = "mask01.bmp";
		internal const string MaskExtImageFile = "maskExt01.bmp";
		private const PainterFlags ColorRoleFlags = PainterFlags.CustomColor | PainterFlags.CustomBack;
		private static readonly string[] propNames = new string[] { "Type", "Color" };
		/// <summary>
		/// painter is this instance's element, bPainter the source it came from; shared is false
		/// only for a source loaded from a file, which Dispose then owns.
		/// </summary>
		PaintedElement painter;
		AdornmentPainter bPainter;
		bool shared;
		ImageBorderType type;
		IAdornmentHost host;
		/// <summary>
		/// conf is the types index whose mutex Draw takes, or -1 for none.
		/// </summary>
		int conf;
		/// <summary>
		/// Static cache per ImageBorderType, filled lazily by WarmUp; useCache controls whether
		/// built sources are stored and their mutexes used.
		/// </summary>
		static volatile BorderState[] types;
		static object mtx = new object();
		static bool useCache = true;
		#endregion
	}
}
