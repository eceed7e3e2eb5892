/*
 * Implements a bar-style chart gallery that stores four settings (overlap, markers, an in-series
 * gap and a vector template) in a slot-indexed PropertyManager and paints bars as flat rectangles,
 * template-drawn shapes or 3D solids. The setters and ILoad store each value through
 * propertyManager.Set, and ISave and ILoad walk the same four slots with the same names. Paint
 * takes a direct per-bar 3D path when Show3D is on and there are several item rows; otherwise it
 * builds a SeriesPainter delegate and lets PaintMarkBase enumerate the items of the first row. The
 * DataTemplate is cached: it is rebuilt lazily after a Template change and eagerly after a load.
 */
namespace DravoTec.WinForms.Galleries {
	using System;
	using System.Drawing;
	using System.IO;
	using System.ComponentModel;
	using System.Collections;
	using System.ComponentModel.Design.Serialization;

	using SysaVo.WinForms.Internal;
	using SysaVo.WinForms.Internal.Vector;
	using DravoTec.WinForms.Internal;
	using Binding = SysaVo.WinForms.Internal.Vector.Binding;

	/// <summary>
	/// Property storage depends on propertyNames and SlotIndexes agreeing: Slot0 is Overlap, Slot1
	/// ShowMarkers, Slot2 IntraSeriesGap and Slot3 Template. Reordering one without the other
	/// mismatches save, load and reset.
	/// </summary>
	[DesignerSerializer("DravoTec.Designer.GalleryObjSerializer,DravoTec.Designer.8, Version=8.0.6359.22087, Culture=neutral, PublicKeyToken=a1878e2052c08dce", "System.ComponentModel.Design.Serialization.CodeDomSerializer, System.Design")]
	public sealed class Bar : IPropertyManagerContainer, IGalleryType, IGallery, IExtension, IRequiresAmbient, IPersistable, IGalleryDefaults {
		/// <summary>
		/// Defaults are assigned straight to the fields rather than through propertyManager.Set, so
		/// no slot is recorded as set here.
		/// </summary>
		public Bar() {
			numGroups = DefaultGroups;
			template = (VectorBarValue)VectorBarTemplate.BarDefault;
			dataTemplate = new DataTemplate(template.Template, new ResourceDictionary.ResourceKeyParser(TemplateBinder.ResourceKeyParser));
		}

		/// <summary>
		/// The given template is recorded in Slot3 through propertyManager.Set. The propertyManager
		/// field initializer has already run when this body executes.
		/// </summary>
		public Bar(VectorBarTemplate template) {
			numGroups = DefaultGroups;
			this.template = propertyManager.Set((VectorBarValue)template, SlotIndexes.Slot3);
			dataTemplate = new DataTemplate(this.template.Template, new ResourceDictionary.ResourceKeyParser(TemplateBinder.ResourceKeyParser));
		}

		/// <summary>
		/// Exposes the template as the only nested container at Slot3, so save, restore and dirty
		/// handling recurse into it. The collection is rebuilt on each call so it always wraps the
		/// current template.
		/// </summary>
		private PropertyManager.ContainerCollection ResolveContainers() {
			PropertyManager.ContainerCollection containers = new PropertyManager.ContainerCollection(1);
			containers.Add((IPropertyManagerContainer)template, SlotIndexes.Slot3);
			return containers;
		}

		/// <summary>
		/// Own state is written first, then nested containers at indent + 1 with depth restarted at
		/// 0. Both out flags start false and only the nested pass can raise them.
		/// IRestorePropertyManagers must read in this same order.
		/// </summary>
		private void IResolveNestedProperties(BinaryWriter binaryWriter, int indent, int depth, bool force, out bool load, out bool shouldSerialize) {
			propertyManager.SaveState(binaryWriter, indent, depth);
			load = shouldSerialize = false;
			ResolveContainers().ResolveNestedProperties(ref propertyManager, binaryWriter, indent + 1, 0, force, ref load, ref shouldSerialize);
		}

		void IPropertyManagerContainer.ResolveNestedProperties(BinaryWriter binaryWriter, int indent, int depth, bool force, out bool load, out bool shouldSerialize) {
			IResolveNestedProperties(binaryWriter, indent, depth, force, out load, out shouldSerialize);
		}

		/// <summary>
		/// Mirrors the save order: this object's state first, then the nested template at indent +
		/// 1.
		/// </summary>
		private void IRestorePropertyManagers(BinaryReader binaryReader, int indent, int size, bool force) {
			propertyManager.RestoreFromState(binaryReader, indent, size);
			ResolveContainers().RestorePropertyManagers(ref propertyManager, binaryReader, indent + 1, 0, force);
		}

		void IPropertyManagerContainer.RestorePropertyManagers(BinaryReader binaryReader, int indent, int size, bool force) {
			IRestorePropertyManagers(binaryReader, indent, size, force);
		}

		private void IResetDirty() {
			ResolveContainers().ResetDirty(ref propertyManager);
		}

		void IPropertyManagerContainer.ResetDirty() {
			IResetDirty();
		}

		private void IMakeSetDirty() {
			ResolveContainers().MakeSetDirty(ref propertyManager);
		}

		void IPropertyManagerContainer.MakeSetDirty() {
			IMakeSetDirty();
		}

		void IPersistable.Save(IPersistWriter Writer) {
			ISave(Writer);
		}

		/// <summary>
		/// Base manager data is written first; each value follows only when its slot permits. The
		/// gap is written under "IntraSeriesGap" from numGroups.
		/// </summary>
		private void ISave(IPersistWriter Writer) {
			propertyManager.Save(Writer);

			if (propertyManager.ShouldSerialize(Writer, SlotIndexes.Slot0))
				Writer.Write("Overlap", overlap);
			if (propertyManager.ShouldSerialize(Writer, SlotIndexes.Slot1))
				Writer.Write("ShowMarkers", showMarkers);
			if (propertyManager.ShouldSerialize(Writer, SlotIndexes.Slot2))
				Writer.Write("IntraSeriesGap", numGroups);

			if (propertyManager.ShouldSerialize(Writer, SlotIndexes.Slot3)) {
				Writer.WriteObject("Template", template, typeof(VectorBarValue));
			}
		}

		void IPersistable.Load(IPersistReader Reader) {
			ILoad(Reader);
		}

		/// <summary>
		/// When the reader lacks KeepOldValues, any slot that is not read is reset to its default.
		/// Example: a stream holding only "Overlap" loads that value and resets ShowMarkers to
		/// false, the gap to 16 and the template to BarDefault.
		/// </summary>
		private void ILoad(IPersistReader Reader) {
			propertyManager.Load(Reader);
			bool resetMissing = ((Reader.Style & SysaVo.WinForms.Internal.PersistableStyle.KeepOldValues) == 0);
			bool read = false;

			if (propertyManager.ShouldSerialize(Reader, SlotIndexes.Slot0)) {
				bool overlapValue = false;
				read = Reader.Read("Overlap", ref overlapValue);
				if (read)
					overlap = propertyManager.Set(overlapValue, SlotIndexes.Slot0);
			}
			if (resetMissing && !read)
				ResetOverlap();

			// read is cleared before each slot so that a success on the previous slot cannot
			// suppress this slot's reset.
			read = false;
			if (propertyManager.ShouldSerialize(Reader, SlotIndexes.Slot1)) {
				bool showMarkersValue = false;
				read = Reader.Read("ShowMarkers", ref showMarkersValue);
				if (read)
					showMarkers = propertyManager.Set(showMarkersValue, SlotIndexes.Slot1);
			}
			if (resetMissing && !read)
				ResetShowMarkers();

			read = false;
			if (propertyManager.ShouldSerialize(Reader, SlotIndexes.Slot2)) {
				short gapValue = 0;
				read = Reader.Read("IntraSeriesGap", ref gapValue);
				if (read)
					numGroups = propertyManager.Set(gapValue, SlotIndexes.Slot2);
			}
			if (resetMissing && !read)
				ResetIntraSeriesGap();

			read = false;
			if (propertyManager.ShouldSerialize(Reader, SlotIndexes.Slot3)) {
				VectorBarValue templateValue = (VectorBarValue)Reader.ReadObject("Template", template, typeof(VectorBarValue), out read);
				if (read)
					template = propertyManager.Set(templateValue, SlotIndexes.Slot3);
			}
			// The reset default matches the one used by the default constructor.
			if (resetMissing && !read)
				template = propertyManager.Reset(SlotIndexes.Slot3, (VectorBarValue)VectorBarTemplate.BarDefault);

			// The load path does not clear dataTemplate the way the Template setter does, so
			// OnLoaded rebuilds it here from the loaded template.
			OnLoaded(Reader);
		}

		/// <summary>
		/// A null template leaves whatever dataTemplate was already cached.
		/// </summary>
		private void OnLoaded(IPersistReader Reader) {
			if (template == null)
				return;
			dataTemplate = new DataTemplate(template.Template, new ResourceDictionary.ResourceKeyParser(TemplateBinder.ResourceKeyParser));
		}

		/// <summary>
		/// The ShouldSerialize/Reset pairs follow the designer naming pattern for the public
		/// property of the same name, and report or reset that property's slot.
		/// </summary>
		private bool ShouldSerializeOverlap() {
			return propertyManager.IsSet(SlotIndexes.Slot0);
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public void ResetOverlap() {
			overlap = propertyManager.Reset(SlotIndexes.Slot0, false);
		}

		private bool ShouldSerializeShowMarkers() {
			return propertyManager.IsSet(SlotIndexes.Slot1);
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public void ResetShowMarkers() {
			showMarkers = propertyManager.Reset(SlotIndexes.Slot1, false);
		}

		private bool ShouldSerializeIntraSeriesGap() {
			return propertyManager.IsSet(SlotIndexes.Slot2);
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public void ResetIntraSeriesGap() {
			numGroups = propertyManager.Reset(SlotIndexes.Slot2, DefaultGroups);
		}

		/// <summary>
		/// ambient stays null until this call; every setter checks for null before requesting a
		/// repaint.
		/// </summary>
		void IRequiresAmbient.SetAmbient(IAmbient A) {
			ambient = A;
		}

		int IGalleryType.GetNumSeries(int gallery) {
			return 1;
		}

		/// <summary>
		/// Base flags depend on the gallery; any gallery other than Bar, Cube or Gantt starts from
		/// no flags. SideBySide and Marker are then added from the settings. Example: Cube with
		/// overlap false and showMarkers true gives Horz, Cylinder, Axis, NoValueClipping,
		/// SideBySide and Marker.
		/// </summary>
		GalleryProp IGalleryType.GetProperties(int attributesGallery) {
			GalleryProp props = 0;
			switch (attributesGallery) {
				case (int)Gallery.Bar:
					props = GalleryProp.Stacked | GalleryProp.Horz | GalleryProp.Cylinder | GalleryProp.Axis | GalleryProp.UseIniValues;
					break;
				case (int)Gallery.Cube:
					props = GalleryProp.Horz | GalleryProp.Cylinder | GalleryProp.Axis | GalleryProp.NoValueClipping;
					break;
				case (int)Gallery.Gantt:
					props = GalleryProp.Stacked | GalleryProp.Horz | GalleryProp.Cylinder | GalleryProp.Axis | GalleryProp.UseIniValues | GalleryProp.AlwaysHorz;
					break;
			}
			if (!overlap)
				props |= GalleryProp.SideBySide;
			if (showMarkers)
				props |= GalleryProp.Marker;
			return props;
		}

		/// <summary>
		/// Only DesignString has an effect: it stores p2 when it is a string, or null otherwise,
		/// and ToString returns that value. Every attribute returns null.
		/// </summary>
		object IGalleryType.GetAttr(int gallery, GalleryAttribute attr, object p2, PaintMarkBase paint) {
			switch (attr) {
				case GalleryAttribute.DesignString:
					designStr = p2 as string;
					return null;
				case GalleryAttribute.Highlight:
					return null;
				case GalleryAttribute.NumSeriesPaint:
					return null;
				default:
					return null;
			}
		}

		/// <summary>
		/// Returns null when there is no template, when it is VectorBarTemplate.None or when its
		/// template string is empty. Otherwise it builds the template once and reuses it until the
		/// Template setter clears the cache.
		/// </summary>
		private DataTemplate DataTemplate {
			get {
				if (template == null)
					return null;
				if ((VectorBarTemplate)template == VectorBarTemplate.None)
					return null;
				if (string.IsNullOrEmpty(template.Template))
					return null;
				if (dataTemplate == null)
				{
					dataTemplate = new DataTemplate(template.Template, new ResourceDictionary.ResourceKeyParser(TemplateBinder.ResourceKeyParser));
				}

				return dataTemplate;
			}
		}

		/// <summary>
		/// Gallery defaults come from the template; both this method and the next return null when
		/// there is no usable template.
		/// </summary>
		object IGalleryDefaults.GetAttribute(AttributeCode key) {
			return DataTemplate == null ? null : DataTemplate.GetDefaultValue(key);
		}

		IEnumerator IGalleryDefaults.GetAttributeKeys() {
			return DataTemplate == null ? null : DataTemplate.GetDefaultValueKeys();
		}

		public override string ToString() {
			if (designStr != null) return designStr;
			return "Bar";
		}

		[XmlDocDescription("Bar.Template")]
		[NotifyParentProperty(true)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[DefaultValue(VectorBarTemplate.BarDefault)]
		public VectorBarValue Template {
			get {
				return template;
			}

			// Clearing dataTemplate forces the DataTemplate property to rebuild from the new
			// template string on its next read.
			set {
				template = propertyManager.Set(value, SlotIndexes.Slot3);
				dataTemplate = null;
				if (ambient != null)
					ambient.Repaint(RepaintFlags.SizeChanged | RepaintFlags.Invalidate | RepaintFlags.RefreshSpecialObjects);
			}
		}

		[XmlDocDescription("Bar.IntraSeriesGap")]
		[NotifyParentProperty(true)]
		[DefaultValue(DefaultGroups)]
		public short IntraSeriesGap {
			get {
				return numGroups;
			}

			set {
				// No range check is done here. InSeriesGap ignores values of 0 or less and caps
				// values above 100.
				numGroups = propertyManager.Set(value, SlotIndexes.Slot2);
				if (ambient != null)
					ambient.Repaint(RepaintFlags.SizeChanged | RepaintFlags.Invalidate | RepaintFlags.RefreshSpecialObjects);
			}
		}

		[XmlDocDescription("Bar.Overlap")]
		[NotifyParentProperty(true)]
		[DefaultValue(false)]
		public bool Overlap {
			get {
				return overlap;
			}

			set {
				// GetProperties reads overlap, so the global typeProp is recomputed through the
				// current gallery type before the repaint. The do/while(false) body runs exactly
				// once.
				overlap = propertyManager.Set(value, SlotIndexes.Slot0);

				if (ambient != null) {
					AttributesBase sa;
					do {
						sa = ambient.GlobalAttributes;
						sa.typeProp = sa.galleryType.GetProperties((int)sa.gallery);

						ambient.Repaint(RepaintFlags.SizeChanged | RepaintFlags.Invalidate | RepaintFlags.RefreshSpecialObjects);
					} while (false);
				}
			}
		}

		[XmlDocDescription("Bar.ShowMarkers")]
		[NotifyParentProperty(true)]
		[DefaultValue(false)]
		public bool ShowMarkers {
			get {
				return showMarkers;
			}

			set {
				// As with Overlap, showMarkers feeds GetProperties, so typeProp is refreshed
				// before the repaint.
				showMarkers = propertyManager.Set(value, SlotIndexes.Slot1);

				if (ambient != null) {
					AttributesBase sa;
					do {
						sa = ambient.GlobalAttributes;
						sa.typeProp = sa.galleryType.GetProperties((int)sa.gallery);

						ambient.Repaint(RepaintFlags.SizeChanged | RepaintFlags.Invalidate | RepaintFlags.RefreshSpecialObjects);
					} while (false);
				}
			}
		}

		void IGalleryType.Paint(PaintMarkBase Paint, AttributesBase[] att, LogicalItem[][] li) {
			LogicalItemPainterDelegate lidel;
			LogicalItem item;
			int num_s, ps;
			Face[] face_array;
			int si;
			LogicalItem[] li_row;
			int j;

			// The per-bar 3D path runs when Show3D is on and there is more than one item row. The
			// position count is |last - first| + 1; for example, first 2 and last 6 give 5
			// positions. Faces are computed once per position for all rows.
			if (Paint.IsFlag(AttributesFlags.Show3D) && li.Length != 1) {
				num_s = Math.Abs(Paint.m_lastPoint - Paint.m_firstPoint) + 1;
				for (ps = 0; ps < num_s; ps++) {
					face_array = CalculateFace(Paint, li, ps, att);
					for (si = 0; si < li.Length; si++) {
						if (li[si] == null) continue;
						if (li[si][ps].IsEndMarker) continue;

						j = li[si][ps].pointIndex;
						AttributesBase attr = Paint.GetPointAttributes(att[si], j);

						// In this path the gap is applied to every bar. SeriesPainter, by
						// contrast, applies it only when several series sit side by side.
						InSeriesGap(numGroups, ref li[si][ps]);
						PaintBar3D(Paint, attr, ref li[si][ps], face_array[si]);
						// Painting stops completely at the first bar that hit testing reports as
						// hit.
						if (Paint.HitTestPoint(att[si].seriesIndex, j))
							return;
					}
				}
				return;
			}

			// Outside the 3D multi-row path, only the first row and the first attribute set are
			// painted, through the delegate.
			lidel = CreateSeriesPainter(Paint, CalculateFace(Paint, att[0].seriesIndex), numGroups);

			// The template is kept only if every visible item is wider than 3 pixels. A single
			// item with |slotWidth| of 3 or less disables it for the whole series. Hidden items,
			// end markers and zero-width items are ignored. During a measure-only pass, m_template
			// is left unchanged.
			if (!Paint.m_measureOnly && Template != null && !string.IsNullOrEmpty(Template.Template)) {
				bool narrow = false;
				li_row = li[0];
				for (j = 0; j < li_row.Length; j++) {
					item = li_row[j];
					if (item.IsEndMarker || item.IsHidden || item.slotWidth == 0)
						continue;

					narrow |= Math.Abs(item.slotWidth) <= 3;
				}
				att[0].m_template = narrow ? null : DataTemplate;
			}

			Paint.EnumerateLogicalItems(li[0], att[0], lidel);
		}

		/// <summary>
		/// The gap value is stored in the painter's seriesIndex field. With Show3D the delegate
		/// always draws 3D solids; otherwise it goes through PaintBar, which can still switch to 3D
		/// for shapes that are not rectangles.
		/// </summary>
		internal static LogicalItemPainterDelegate CreateSeriesPainter(PaintMarkBase p, Face defaultFace, int intraSeriesGap) {
			SeriesPainter key = new SeriesPainter();
			key.faces = defaultFace;
			key.seriesIndex = intraSeriesGap;

			if (p.IsFlag(AttributesFlags.Show3D))
				return new LogicalItemPainterDelegate(key.PaintFaces);
			return new LogicalItemPainterDelegate(key.PaintSideBySide);
		}

		/// <summary>
		/// Shrinks the slot by the gap percentage and recentres it, using integer division.
		/// Example: width 40 and gap 16 give 640 / 100 = 6, so x moves by 3 and the width becomes
		/// 34. Width 10 gives 1, which is raised to 2 because the width exceeds 4, so x moves by 1
		/// and the width becomes 8. Width 4 gives 0 and stays unchanged.
		/// </summary>
		private static void InSeriesGap(int intraSeriesGap, ref LogicalItem li) {
			if (intraSeriesGap <= 0)
				return;

			int si = li.slotWidth;
			int gap = si * Math.Min(intraSeriesGap, 100) / 100;
			if (si > 4)
				gap = Math.Max(gap, 2);

			li.xValuePixel += gap / 2;
			li.slotWidth -= gap;
		}

		/// <summary>
		/// Same delegate selection as CreateSeriesPainter, but no gap is applied.
		/// </summary>
		internal static LogicalItemPainterDelegate CreatePointPainter(PaintMarkBase p, Face defaultFace) {
			FacePainter key = new FacePainter();
			key.faces = defaultFace;

			if (p.IsFlag(AttributesFlags.Show3D))
				return new LogicalItemPainterDelegate(key.PaintFaceShape);
			return new LogicalItemPainterDelegate(key.PaintFaceSideBySide);
		}

		/// <summary>
		/// Returns every face when the series has no neighbour above or below, or when 3D is off.
		/// While hit testing, top and bottom are left out even at the ends of the stack. Otherwise
		/// Top is added only when nothing is above and Bottom only when nothing is below.
		/// </summary>
		private static Face CalculateFace(PaintMarkBase Paint, int i) {
			bool hasAbove = Paint.m_scaleInfo.HasSeriesAbove(i);
			bool hasBelow = Paint.m_scaleInfo.HasSeriesBelow(i);

			if (!(hasAbove || hasBelow) || !Paint.IsFlag(AttributesFlags.Show3D))
				return Face.All;

			Face face = Face.Front | Face.Back | Face.Right | Face.Left;
			if (Paint.m_hitTesting)
				return face;

			if (!hasAbove)
				face |= Face.Top;
			if (!hasBelow)
				face |= Face.Bottom;
			return face;
		}

		/// <summary>
		/// Rows that are not stacked get every face. In a stacked chart each row gets its four
		/// sides, the lowest y in each stack gets Bottom and the highest gets Top. Example: stacked
		/// y values 3, 5, 1 give row 2 Bottom and row 1 Top, leaving row 0 with sides only.
		/// </summary>
		private static Face[] CalculateFace(PaintMarkBase Paint, LogicalItem[][] li, int pos, AttributesBase[] att) {
			Face[] faces = new Face[li.Length];

			bool stacked = Paint.m_scaleInfo.m_multiStacked || Paint.m_attributesGlobal.stacked != Stacked.No;

			if (!stacked) {
				for (int i = 0; i < li.Length; i++) {
					if (li[i] == null) continue;
					faces[i] = Face.All;
				}
				return faces;
			}

			double min = 0, max = 0;
			int minIndex = 0, maxIndex = 0;
			double yValue;

			for (int si = 0; si < li.Length; si++) {
				if (li[si] == null) continue;

				faces[si] = Face.Front | Face.Back | Face.Right | Face.Left;
				yValue = li[si][pos].yValue;

				// Row 0, or any row whose series is not stacked, closes the previous stack by
				// adding its Bottom and Top and then starts a new stack.
				bool newStack = !Paint.m_scaleInfo.IsSeriesStacked(att[si].seriesIndex) || si == 0;
				if (newStack) {
					if (si > 0) {
						faces[minIndex] |= Face.Bottom;
						faces[maxIndex] |= Face.Top;
					}
					min = max = yValue;
					minIndex = maxIndex = si;
				} else if (yValue < min) {
					min = yValue;
					minIndex = si;
				} else if (yValue > max) {
					max = yValue;
					maxIndex = si;
				}
			}

			faces[minIndex] |= Face.Bottom;
			faces[maxIndex] |= Face.Top;
			return faces;
		}

		/// <summary>
		/// Shapes other than rectangles go to PaintBar3D. A template is used when one is set and
		/// the pass is not measure-only. Otherwise a plain rectangle is drawn.
		/// </summary>
		private static void PaintBar(PaintMarkBase Paint, AttributesBase Atrb, ref LogicalItem li, Face face) {
			if (Atrb.barShape != BarShape.Rectangle) {
				PaintBar3D(Paint, Atrb, ref li, face);
				return;
			}

			if (!Paint.m_measureOnly && Atrb.m_template != null) {
				PaintBarTemplate(Paint, Atrb, ref li, face);
				return;
			}

			Brush br = Paint.GetFillBrush(Atrb);
			Pen pe = Paint.GetBorderPen(Atrb);

			int ThisPosition = li.xValuePixel;
			int SlotWidthCopy = li.slotWidth;
			// A negative slot width is normalised. Example: x 100 and width -20 become x 80 and
			// width 20.
			if (SlotWidthCopy < 0) {
				ThisPosition += SlotWidthCopy;
				SlotWidthCopy = -SlotWidthCopy;
			}

			int SizeValuePixel = li.yValuePixel;
			int YZeroOrigen = GetValuePixel(Paint, Atrb, li, SlotWidthCopy, SizeValuePixel);

			Rectangle rect;
			if (Paint.m_scaleInfo.m_horizontalChart) {
				rect = new Rectangle(Math.Min(SizeValuePixel, YZeroOrigen), ThisPosition, Math.Abs(YZeroOrigen - SizeValuePixel), SlotWidthCopy);
				// With NoBorders, a bar of zero thickness is widened to 1 pixel so it stays
				// visible.
				if (rect.Width == 0 && Atrb.IsFlag(AttributesFlags.NoBorders))
					++rect.Width;
			} else {
				rect = new Rectangle(ThisPosition, Math.Min(SizeValuePixel, YZeroOrigen), SlotWidthCopy, Math.Abs(YZeroOrigen - SizeValuePixel));
				if (rect.Height == 0 && Atrb.IsFlag(AttributesFlags.NoBorders))
					++rect.Height;
			}

			// With a visible pen, a bar of at least 1x1 is filled and outlined. A degenerate bar
			// with a zero value draws nothing; any other degenerate bar draws a line along its
			// nonzero side.
			if (pe != null && pe.Color.A != 0) {
				if (rect.Width >= 1 && rect.Height >= 1) {
					Paint.m_gx.PaintRectangle(br, pe, rect);
					return;
				}
				if (li.yValue == 0)
					return;
				if (rect.Height >= 1)
					Paint.m_gx.DrawLine(pe, rect.Left, rect.Top, rect.Left, rect.Bottom);
				else
					Paint.m_gx.DrawLine(pe, rect.Left, rect.Top, rect.Right, rect.Top);
				return;
			}

			// Without a visible pen, only the fill is drawn, and only when a brush exists.
			if (br == null)
				return;
			Paint.m_gx.PaintRectangle(br, null, rect);
		}

		private static void PaintBarTemplate(PaintMarkBase Paint, AttributesBase Atrb, ref LogicalItem li, Face face) {
			Rectangle rect;
			DataTemplatePaintFlags flags = DataTemplatePaintFlags.Has3D;
			int viewX = li.xValuePixel;
			int viewW = li.slotWidth;
			if (viewW < 0) {
				viewX += viewW;
				viewW = -viewW;
			}

			int valuePixel = li.yValuePixel;
			int origin = GetValuePixel(Paint, Atrb, li, viewW, valuePixel);

			// Horizontal charts get IsHorz, except Gantt charts.
			if (Paint.m_scaleInfo.m_horizontalChart) {
				rect = new Rectangle(Math.Min(valuePixel, origin), viewX, Math.Abs(origin - valuePixel), viewW);
				if (Atrb.gallery != Gallery.Gantt)
					flags |= DataTemplatePaintFlags.IsHorz;
				if (rect.Width == 0 && Atrb.IsFlag(AttributesFlags.NoBorders))
					++rect.Width;
			} else {
				rect = new Rectangle(viewX, Math.Min(valuePixel, origin), viewW, Math.Abs(origin - valuePixel));
				if (rect.Height == 0 && Atrb.IsFlag(AttributesFlags.NoBorders))
					++rect.Height;
			}

			DataTemplate dataTemplate = Atrb.m_template;
			// Stacked bars paint a per-face view of the template, built from the faces of this
			// bar's stack position.
			if (Atrb.stacked != Stacked.No) {
				StackedBarTemplate stackedTemplate = new StackedBarTemplate(dataTemplate);
				dataTemplate = stackedTemplate.ForFaces(face);
			}

			Pen pe = Paint.GetBorderPen(Atrb);
			// A degenerate bar with a nonzero value and a visible pen is drawn as a line and skips
			// the template. Other degenerate bars still reach the template paint.
			if ((rect.Width < 1 || rect.Height < 1) && li.yValue != 0 && pe != null && pe.Color.A != 0) {
				if (rect.Height >= 1)
					Paint.m_gx.DrawLine(pe, rect.Left, rect.Top, rect.Left, rect.Bottom);
				else
					Paint.m_gx.DrawLine(pe, rect.Left, rect.Top, rect.Right, rect.Top);
				return;
			}

			foreach (Binding binding in dataTemplate.Bindings) {
				// NonLastStack is set true only when the face includes both Bottom and Top. Every
				// other binding is resolved from the point data by TemplateBinder.
				if (binding.Name == "NonLastStack")
					binding.Value = (face & Face.Bottom) != 0 && (face & Face.Top) != 0;
				else
					TemplateBinder.ResourceKeyParser(dataTemplate, binding, Paint, Atrb, li);
			}

			dataTemplate.Paint(Paint.m_gx, rect, 1f, flags);
		}

		/// <summary>
		/// For Cube the origin lies one slot width from the value pixel, toward yFromValuePixel.
		/// Example: value 200, from 250 and width 30 give 230. Every other gallery uses
		/// yFromValuePixel. The result is then clamped to the plot bounds along the value axis.
		/// </summary>
		private static int GetValuePixel(PaintMarkBase Paint, AttributesBase Atrb, LogicalItem li, int slotWidth, int valuePixel) {
			int origin;
			if (Atrb.gallery == Gallery.Cube)
				origin = valuePixel + (li.yFromValuePixel < valuePixel ? -slotWidth : slotWidth);
			else
				origin = li.yFromValuePixel;

			if (Paint.m_scaleInfo.m_horizontalChart) {
				origin = Math.Min(origin, Atrb.bounds.Right);
				origin = Math.Max(origin, Atrb.bounds.Left);
			} else {
				origin = Math.Min(origin, Atrb.bounds.Bottom);
				origin = Math.Max(origin, Atrb.bounds.Top);
			}
			return origin;
		}

		private static void PaintBar3D(PaintMarkBase Paint, AttributesBase Atrb, ref LogicalItem li, Face face) {
			// The attribute border effect is added to the faces except during a measure-only pass.
			if (!Paint.m_measureOnly)
				face |= (Face)Atrb.borderEffect;

			ScaleInfoBase scaleInfo = Paint.m_scaleInfo;

			int depth = Math.Max(li.zPixel, 0);

			int SideBySideCount = li.xValuePixel;
			int SlotWidthCopy = li.slotWidth;
			if (SlotWidthCopy < 0) {
				SideBySideCount += SlotWidthCopy;
				SlotWidthCopy = -SlotWidthCopy;
			}

			int SizeValuePixel = li.yValuePixel;
			int YZeroOrigen = GetValuePixel(Paint, Atrb, li, SlotWidthCopy, SizeValuePixel);
			bool MixedCube = (Atrb.gallery == Gallery.Cube);
			// Zero-length bars are skipped for Cube and for items with either of the two low bits
			// of li.flags set.
			if ((MixedCube || ((int)li.flags & 3) != 0) && SizeValuePixel == YZeroOrigen)
				return;

			Brush clipBrush = null;
			if (((int)li.flags & 3) != 0) {
				int sign = Atrb.axisY.GetSign(Paint.m_scaleInfo);
				Point3D visiblePoint;
				// clipBrush is chosen, and the top and bottom faces are forced on, when the
				// comparison of bar direction against engine visibility matches the low bit of
				// li.flags.
				bool clipped = ((sign * SizeValuePixel < sign * YZeroOrigen) != Paint.m_engine3D.IsVisible(scaleInfo.m_horizontalChart ? 100 : 0, scaleInfo.m_horizontalChart ? 0 : 100, 0, out visiblePoint)) == (((int)li.flags & 1) != 0);
				if (clipped) {
					clipBrush = Paint.m_brushClipped;
					face |= Face.Top | Face.Bottom;
				}
			}

			// A zero-length 2D bar with NoBorders gets 1 pixel of length.
			if (SizeValuePixel == YZeroOrigen && !Atrb.IsFlag(AttributesFlags.Show3D) && Atrb.IsFlag(AttributesFlags.NoBorders))
				YZeroOrigen++;

			// Horizontal charts remap the coordinates so x spans the value range and y spans the
			// slot. Example: slot 50, width 20, value 300 and origin 100 give p = (100, 49) and p1
			// = (300, 68).
			if (scaleInfo.m_horizontalChart) {
				int lastPixel = SlotWidthCopy - 1;
				SlotWidthCopy = SizeValuePixel - YZeroOrigen;
				SizeValuePixel = SideBySideCount + lastPixel;
				ValueSwapper.Swap(ref SideBySideCount, ref YZeroOrigen);
				SizeValuePixel--;
				YZeroOrigen--;
				if (SizeValuePixel > YZeroOrigen)
					ValueSwapper.Swap(ref SizeValuePixel, ref YZeroOrigen);
			}

			Point3D p = new Point3D(), p1 = new Point3D();
			p.x = SideBySideCount;
			p.y = SizeValuePixel;
			p.z = depth;
			p1.x = SideBySideCount + SlotWidthCopy;
			p1.y = YZeroOrigen;
			p1.z = depth + li.slotDepth;

			Flag3D flags = Flag3D.None;
			if (scaleInfo.m_horizontalChart) {
				flags |= Flag3D.Horizontal;
			}
			if (Atrb.IsFlag(AttributesFlags.InternalBorder)) {
				flags |= Flag3D.InternalBorder;
			}
			Brush br = Paint.GetFillBrush(Atrb);
			Pen pe = Paint.GetBorderPen(Atrb);
			Paint.m_engine3D.SelectColor(Paint.m_gx, br, Atrb.color, Atrb.borderEffect);

			int Height, Diff;
			switch (Atrb.barShape) {
				case BarShape.Rectangle:
					Paint.m_engine3D.Cuboid(Paint.m_gx, p, p1, br, pe, clipBrush, face, flags);
					break;

				case BarShape.Cylinder:
					Paint.m_engine3D.Cylinder(Paint.m_gx, p, p1, br, pe, clipBrush, face, flags);
					break;

				case BarShape.Cone:
				case BarShape.Pyramid:
					Diff = 0;
					Height = 0;
					// For stacked Cone or Pyramid shapes, Diff is the pixel length from zero to
					// the stack total (100, or 1 for a percentage format, when Stacked100). Height
					// is the pixel distance from zero to the bar's start value. Both stay 0 when
					// not stacked.
					if (Atrb.stacked != Stacked.No) {
						double y;
						if (Atrb.stacked != Stacked.Stacked100) {
							y = li.pointTotal;
						} else if (Atrb.axisY.LabelsFormat.IsPercentage) {
							y = 1;
						} else {
							y = 100;
						}

						int baseV = Atrb.axisY.ComputeScaledOffset(scaleInfo, Atrb.scaleY, 0d);
						Diff = Math.Abs(Atrb.axisY.ComputeScaledOffset(scaleInfo, Atrb.scaleY, y) - baseV);
						Height = Math.Abs(Atrb.axisY.ComputeScaledOffset(scaleInfo, Atrb.scaleY, li.yFromValue) - baseV);
					}

					// Without chart-level Show3D, cones and pyramids are drawn without shadows.
					if (!Paint.IsFlag(AttributesFlags.Show3D))
						face |= Face.NoShadows;

					if (Atrb.barShape == BarShape.Cone)
						Paint.m_engine3D.Cone(Paint.m_gx, p, p1, br, pe, clipBrush, face, flags, Diff, Height);
					else
						Paint.m_engine3D.Pyramid(Paint.m_gx, p, p1, br, pe, clipBrush, face, flags, Diff, Height, 4);
					break;
			}
		}

		/// <summary>
		/// Delegate target for a whole series: the gap is applied only when more than one series
		/// shares a slot, then the bar is painted with fixed faces.
		/// </summary>
		private sealed class SeriesPainter {
			public Face faces;
			public int seriesIndex;

			public void PaintFaces(PaintMarkBase p, AttributesBase att, ref LogicalItem li) {
				if (p.m_scaleInfo.m_sideBySideCount > 1) {
					InSeriesGap(seriesIndex, ref li);
				}

				PaintBar3D(p, att, ref li, faces);
			}
			public void PaintSideBySide(PaintMarkBase p, AttributesBase att, ref LogicalItem li) {
				if (p.m_scaleInfo.m_sideBySideCount > 1) {
					InSeriesGap(seriesIndex, ref li);
				}

				PaintBar(p, att, ref li, faces);
			}
		}

		/// <summary>
		/// Delegate target for single points: paints with fixed faces and no gap.
		/// </summary>
		private sealed class FacePainter {
			public Face faces;

			public void PaintFaceShape(PaintMarkBase p, AttributesBase att, ref LogicalItem li) {
				PaintBar3D(p, att, ref li, faces);
			}
			public void PaintFaceSideBySide(PaintMarkBase p, AttributesBase att, ref LogicalItem li) {
				PaintBar(p, att, ref li, faces);
			}
		}

		private static class SlotIndexes {
			public const int Slot0 = 0;
			public const int Slot1 = 1;
			public const int Slot2 = 2;
			public const int Slot3 = 3;
		}

		private bool overlap;
		private bool showMarkers;
		private short numGroups;
		private IAmbient ambient;
		private string designStr;

		private VectorBarValue template;
		private DataTemplate dataTemplate;

		/// <summary>
		/// The manager's slot order comes from propertyNames, which SlotIndexes must match.
		/// </summary>
		PropertyManager propertyManager = new PropertyManager(propertyNames, new int[0]);

		private static readonly string[] propertyNames = new string[]{
			"Overlap",
			"ShowMarkers",
			"IntraSeriesGap",
			"Template",
		};

		/// <summary>
		/// Default in-series gap, read by InSeriesGap as a percentage of slot width.
		/// </summary>
		private const short DefaultGroups = 16;
	}
}
