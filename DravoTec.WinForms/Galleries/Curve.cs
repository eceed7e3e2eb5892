/*
 * Draws a series as a smoothed cardinal-spline line or filled area, in 2D or 3D, and persists its
 * Tension and Template settings through a PropertyManager. Paint enumerates the same segments
 * twice. CollectPoints or CollectPoints3D first copy pixel positions into _linePoints, and into
 * _polyPoints in mirrored order when a base is needed, and ExtendCurveEnds fills guard slots
 * around them. DrawCurve, DrawArea, DrawCurve3D or DrawArea3D then build GDI+ curves from offsets
 * into those buffers. _curveStepStart is the shared buffer cursor, reset before each pass, so both
 * passes must see identical segments.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.Design.Serialization;
using System.Drawing;
using System.Drawing.Drawing2D;
using SysaVo.WinForms.Internal;
using DravoTec.WinForms.Internal;
using VectorDataTemplate = SysaVo.WinForms.Internal.Vector.DataTemplate;
using VectorDataTemplatePaintFlags = SysaVo.WinForms.Internal.Vector.DataTemplatePaintFlags;
using VectorResourceKeyParser = SysaVo.WinForms.Internal.Vector.ResourceDictionary.ResourceKeyParser;
using VectorBinding = SysaVo.WinForms.Internal.Vector.Binding;

namespace DravoTec.WinForms.Galleries {
    /// <summary>
    /// Represents Curve gallery.
    /// </summary>
    /// <seealso cref="Series.Gallery"/>
    [DesignerSerializer("DravoTec.Designer.GalleryObjSerializer,DravoTec.Designer.8, Version=8.0.6359.22087, Culture=neutral, PublicKeyToken=a1878e2052c08dce", "System.ComponentModel.Design.Serialization.CodeDomSerializer, System.Design")]
    public sealed class Curve : IPropertyManagerContainer, IGalleryType, IGallery, IExtension, IPersistable, IRequiresAmbient, IGalleryDefaults {
        /// <summary>
        /// Property names in slot order: index 0 is Tension and index 1 is Template, the indices
        /// passed to pm.Set, Reset, IsSet and ShouldSerialize throughout.
        /// </summary>
        static readonly string[] nameTable = new string[] { "Tension", "Template" };
        private PropertyManager pm = new PropertyManager(nameTable, new int[0]);
        IAmbient _ambient;
        /// <summary>
        /// Number of guard slots kept before the first and after the last collected point in each
        /// buffer, so AddCurve has neighbours to shape the tangents at the ends; the constructor
        /// sets it to 2.
        /// </summary>
        int _curveStep;
        float _tension;
        string _toString;
        /// <summary>
        /// Cursor into the buffers during a paint pass: the slot that receives the current
        /// segment's first point. Segments share their end point, so it advances by end - start,
        /// plus one on a forced break so the broken segment starts in a fresh slot.
        /// </summary>
        int _curveStepStart;
        /// <summary>
        /// Pixel positions of the series line for one Paint call, sized pointsPerPage + 2 *
        /// _curveStep and set back to null when the call ends.
        /// </summary>
        Point[] _linePoints;
        /// <summary>
        /// Base positions stored mirrored: line slot i pairs with slot Length - 1 - i here, so
        /// reading forward traces the base from right to left and closes an area outline. Null when
        /// no base is needed.
        /// </summary>
        Point[] _polyPoints;
        VectorCurveValue _template;
        /// <summary>
        /// Parsed form of _template.Template, built on demand by the DataTemplate property.
        /// </summary>
        VectorDataTemplate _dataTemplate;

        /// <summary>
        /// Initializes a new instance of the <see cref="Curve"/> class.
        /// </summary>
        public Curve() {
            _curveStep = 2;
            _tension = 0.5f;
            this._template = ((VectorCurveValue)VectorCurveTemplate.CurveDefault);
        }

        /// <summary>
        /// Wraps the template as the single nested container, so its own property state is saved,
        /// restored and dirty-tracked together with this object's.
        /// </summary>
        PropertyManager.ContainerCollection ResolveContainerCollection() {
			PropertyManager.ContainerCollection cc;
            cc = new PropertyManager.ContainerCollection(1);
            cc.Add((IPropertyManagerContainer)this._template, 1);
            return cc;
        }

        /// <summary>
        /// Writes this object's property state first and then the nested template's state with
        /// dataLen + 1 and a base offset of 0; RestoreState reads in the same order, so the two
        /// must change together.
        /// </summary>
        void SaveState(System.IO.BinaryWriter writer, int dataLen, int baseOffset, bool setDirty, out bool error, out bool subDirty) {
        	this.pm.SaveState(writer, dataLen, baseOffset);
			subDirty = false; error = false; 
            ResolveContainerCollection().ResolveNestedProperties(ref this.pm, writer, dataLen + 1, 0, setDirty, ref error, ref subDirty);
        }

        void IPropertyManagerContainer.ResolveNestedProperties(System.IO.BinaryWriter writer, int dataLen, int baseOffset, bool setDirty, out bool error, out bool subDirty) {
        	this.SaveState(writer, dataLen, baseOffset, setDirty, out error, out subDirty);
		}

        /// <summary>
        /// Reads back in the order SaveState wrote: own properties first, then the nested template.
        /// </summary>
        void RestoreState(System.IO.BinaryReader reader, int dataLen, int baseOffset, bool setDirty) {
        	this.pm.RestoreFromState(reader, dataLen, baseOffset);
            ResolveContainerCollection().RestorePropertyManagers(ref this.pm, reader, dataLen + 1, 0, setDirty);
        }

        void IPropertyManagerContainer.RestorePropertyManagers(System.IO.BinaryReader reader, int dataLen, int baseOffset, bool setDirty) {
        	this.RestoreState(reader, dataLen, baseOffset, setDirty);
		}

        /// <summary>
        /// Clears the dirty flags of this manager and of the nested template in one call.
        /// </summary>
        void ResetDirtyState() {
            ResolveContainerCollection().ResetDirty(ref this.pm);
        }

        void IPropertyManagerContainer.ResetDirty() {
        	this.ResetDirtyState();
		}

        /// <summary>
        /// Marks this manager and the nested template as set in one call.
        /// </summary>
        void MakeSetDirtyState() {
            ResolveContainerCollection().MakeSetDirty(ref this.pm);
        }

        void IPropertyManagerContainer.MakeSetDirty() {
        	this.MakeSetDirtyState();
		}

        void IPersistable.Save(IPersistWriter writer) {
            this.Save(writer);
        }

        void Save(IPersistWriter writer) {
            this.pm.Save(writer);
            if (this.pm.ShouldSerialize(writer, 0))
                writer.Write("Tension", this._tension);
            if (this.pm.ShouldSerialize(writer, 1))
                writer.WriteObject("Template", this._template, typeof(VectorCurveValue));
        }

        void IPersistable.Load(IPersistReader reader) {
            this.Load(reader);
        }

        /// <summary>
        /// Unless the reader's style includes KeepOldValues, a property that is missing from the
        /// stream is reset to its default rather than keeping its current value.
        /// </summary>
        void Load(IPersistReader reader) {
            bool resetMissing;
            bool found;
            this.pm.Load(reader);
            resetMissing = (reader.Style & SysaVo.WinForms.Internal.PersistableStyle.KeepOldValues) == 0;
            found = false;
            if (this.pm.ShouldSerialize(reader, 0)) {
                float tension = 0f;
                found = reader.Read("Tension", ref tension);
                if (found)
                    this._tension = this.pm.Set<float>(tension, 0);
            }
            if (resetMissing && !found)
                ResetTension();
            found = false;
            if (this.pm.ShouldSerialize(reader, 1)) {
                // The current template is passed in as the existing object, and found reports
                // whether the key was present in the stream.
                VectorCurveValue template = (VectorCurveValue)reader.ReadObject("Template", this._template, typeof(VectorCurveValue), out found);
                if (found)
                    this._template = this.pm.Set<VectorCurveValue>(template, 1);
            }
            if (resetMissing && !found)
                ResetTemplate();
            // Drops the cached parsed template so the next DataTemplate access parses the template
            // string that was just loaded.
            this._dataTemplate = null;
        }

        bool ShouldSerializeTension() {
            return this.pm.IsSet(0);
        }

        /// <summary>
        /// Resets the <see cref="Tension"/> property to its default value.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public void ResetTension() {
            // Reset hands back the default 0.5, which is stored in the field so the field and the
            // property manager agree.
            this._tension = this.pm.Reset<float>(0, 0.5f);
            this.SetRepaintFlags();
        }

        bool ShouldSerializeTemplate() {
            return this.pm.IsSet(1);
        }

        /// <summary>
        /// Resets the <see cref="Template"/> property to its default value.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public void ResetTemplate() {
            // The parsed cache is cleared because the default template string can differ from the
            // one that was parsed.
            this._template = this.pm.Reset<VectorCurveValue>(1, (VectorCurveValue)VectorCurveTemplate.CurveDefault);
            this._dataTemplate = null;
            this.SetRepaintFlags();
        }

        /// <summary>
        /// Repaint requests are only sent once SetAmbient has supplied an ambient; before that,
        /// changes are just stored.
        /// </summary>
        void SetRepaintFlags() {
            if (_ambient != null)
                _ambient.Repaint(RepaintFlags.Invalidate | RepaintFlags.RefreshSpecialObjects);
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DefaultValue(VectorCurveTemplate.CurveDefault)]
        public VectorCurveValue Template
        {
            get
            {
                return this._template;
            }
            set
            {
                // Unlike Tension, a template change also requests SizeChanged. The parsed cache is
                // cleared so the new string is parsed on next use.
                this._template = this.pm.Set<VectorCurveValue>(value, 1);
				this._dataTemplate = null;
                if (_ambient != null)
                    _ambient.Repaint(RepaintFlags.SizeChanged | RepaintFlags.Invalidate | RepaintFlags.RefreshSpecialObjects);
            }
        }

        /// <summary>
        /// Returns the design string last handed over through GetAttr with DesignString, or "Curve"
        /// when none was given.
        /// </summary>
        public override string ToString() {
            if (_toString != null)
                return _toString;
            return "Curve";
        }

        /// <summary>
        /// Obsolete. Always returns true.
        /// </summary>
        [XmlDocDescription("Curve.Native")]
        [Obsolete]
        [NotifyParentProperty(true)]
        [DefaultValue(true)]
        public bool Native {
            get {
                return true;
            }
            set {
            }
        }

        /// <summary>
        /// Gets or sets the tension used to draw the curve.
        /// </summary>
        [XmlDocDescription("Curve.Tension")]
        [NotifyParentProperty(true)]
        [DefaultValue(0.5f)]
        public float Tension {
            get {
                return this._tension;
            }
            set {
                // The value is stored through property slot 0, which Save and
                // ShouldSerializeTension consult.
                this._tension = this.pm.Set<float>(value, 0);
                this.SetRepaintFlags();
            }
        }

		#region IGallery Members

		/// <summary>
		/// Null means no template painting; it is returned when the template is null, equals the
		/// default VectorCurveTemplate value, or has an empty template string.
		/// </summary>
		VectorDataTemplate DataTemplate {
			get {
				if (this._template == null) return null;
				if ((VectorCurveTemplate)this._template == default(VectorCurveTemplate)) return null;
				if (string.IsNullOrEmpty(this._template.Template)) return null;
				// The parsed template is cached. The Template setter, ResetTemplate and the area
				// preset switch clear it so that it gets rebuilt.
				if (this._dataTemplate == null) {
					this._dataTemplate = new VectorDataTemplate(this._template.Template, new VectorResourceKeyParser(TemplateBinder.ResourceKeyParser));
				}
				return this._dataTemplate;
			}
		}

		/// <summary>
		/// Exposes the template's default attribute values; without a usable template there are no
		/// defaults and null is returned.
		/// </summary>
		object IGalleryDefaults.GetAttribute( AttributeCode code ) {
			if (DataTemplate != null ) return DataTemplate.GetDefaultValue( code );
			return null;
		}

		System.Collections.IEnumerator IGalleryDefaults.GetAttributeKeys() {
			if (DataTemplate != null ) return DataTemplate.GetDefaultValueKeys();
			return null;
		}

		void IRequiresAmbient.SetAmbient(IAmbient ambient) {
			_ambient = ambient;
		}

		/// <summary>
		/// Releases the per-paint buffers. Later code treats a null _polyPoints as "no base", so it
		/// must not carry over into the next Paint.
		/// </summary>
		void ResetCurveParameters() {
			_linePoints = null;
			_polyPoints = null;
		}

		int IGalleryType.GetNumSeries(int chartType) {
			return 1;
		}

		/// <summary>
		/// Chart type 6 gets a flag set that includes NeedPen, Marker and MarkerAlternate; every
		/// other type gets a set with MustCluster and UseIniValues instead.
		/// </summary>
		GalleryProp IGalleryType.GetProperties(int chartType) {
			if (chartType == 6)
				return GalleryProp.NeedPen | GalleryProp.Connected | 
					GalleryProp.Stacked | GalleryProp.Marker | GalleryProp.XY | 
					GalleryProp.Centered | GalleryProp.Axis | GalleryProp.MarkerAlternate | GalleryProp.ForceClippingRegion;
			return GalleryProp.Connected | GalleryProp.MustCluster | GalleryProp.Stacked | GalleryProp.XY | GalleryProp.Centered | GalleryProp.Axis | GalleryProp.UseIniValues | GalleryProp.ForceClippingRegion;
		}

		/// <summary>
		/// Highlight maps to Bar, and DesignString stores the option text for ToString (null if it
		/// is not a string). Every other attribute yields null.
		/// </summary>
		object IGalleryType.GetAttr(int chartType, GalleryAttribute attribute, object option, PaintMarkBase pmb) {
			switch(attribute) {
				case GalleryAttribute.Highlight:
					return Gallery.Bar;
				case GalleryAttribute.NumSeriesPaint:
					return null;
				case GalleryAttribute.DesignString:
					_toString = option as string;
					return null;
			}
			return null;
		}

		/// <summary>
		/// Leaves _curveStep guard slots on each side of a full page; with the default step 2 and
		/// 50 points per page, each buffer holds 54 entries. The base buffer is only allocated when
		/// needsBase is true.
		/// </summary>
		void AllocatePointBuffers(PaintMarkBase pmb, bool needsBase) {
			int size = pmb.m_scaleInfo.m_pointsPerPage + _curveStep * 2;
			_linePoints = new Point[size];
			if (needsBase)
				_polyPoints = new Point[size];
		}

		/// <summary>
		/// Fills the guard slots around the collected points from neighbouring visible data. Slots
		/// that data cannot fill copy the outermost filled slot. Example: with _curveStep 2 and
		/// only one earlier visible point, slot 1 gets that point and slot 0 copies slot 1.
		/// </summary>
		void ExtendCurveEnds(PaintMarkBase pmb, AttributesBase attr, int end) {
			int count = FillPixelValues(pmb, attr, pmb.m_firstPoint, _curveStep, -1);
			// Lowest slot actually written; when count is 0 this is the first collected point
			// itself.
			int source = _curveStep - count;
			for (int i = source - 1; i >= 0; i--) {
				_linePoints[i] = _linePoints[source];
				// Base slots use the mirrored index, so each stays paired with the line slot it
				// copies.
				if (_polyPoints != null)
					_polyPoints[_polyPoints.Length - 1 - i] = _polyPoints[_polyPoints.Length - 1 - source];
			}

			// Fills forward from the last data point, starting after the last collected slot.
			// Example: last slot 10, _curveStep 2, end 13; two visible points fill slots 11 and
			// 12, source becomes 12, and slots 13 onward copy slot 12.
			int added = FillPixelValues(pmb, attr, pmb.m_lastPoint, end - _curveStep - 1, 1);
			source = end - _curveStep + added - 1;
			// Copies are only made when source lies inside the buffer.
			if (source < pmb.m_scaleInfo.m_pointsPerPage + _curveStep * 2) {
				for (int i = source + 1; i < _linePoints.Length; i++) {
					_linePoints[i] = _linePoints[source];
					if (_polyPoints != null)
						_polyPoints[_polyPoints.Length - 1 - i] = _polyPoints[_polyPoints.Length - 1 - source];
				}
			}
		}

		/// <summary>
		/// Walks from pointIndex in the given direction, scaled by the point sign, and writes up to
		/// _curveStep scaled positions into successive slots beyond bufferIndex. It returns how
		/// many slots it filled, stopping early at either end of the data or at the end of the line
		/// buffer.
		/// </summary>
		int FillPixelValues(PaintMarkBase pmb, AttributesBase attr, int pointIndex, int bufferIndex, int direction) {
			int count = 0;
			while (count < _curveStep) {
				pointIndex += direction * pmb.m_pointSign;
				if (pointIndex < 0) return count;
				if (pointIndex >= pmb.m_scaleInfo.m_pointCount) return count;
				double yValue = pmb.m_scaleInfo.m_data.Y[ attr.seriesIndex, pointIndex ];
				// Hidden values are skipped without using a slot, so guard points come from the
				// nearest visible data.
				if (DataUnit.IsValueHidden( yValue )) continue;
				bufferIndex += direction;
				// Only the upper bound is checked; going backwards from _curveStep writes at most
				// down to slot 0.
				if (bufferIndex >= _linePoints.Length) return count;
				double transformedXValue = pmb.GetXValue( attr.seriesIndex, pointIndex, attr.axisX, attr.typeProp );
				_linePoints[bufferIndex].X = attr.axisX.ComputeScaledOffset( pmb.m_scaleInfo, attr.axisX.Scale, transformedXValue );
				_linePoints[bufferIndex].Y = attr.axisY.ComputeScaledOffset( pmb.m_scaleInfo, attr.scaleY, yValue );
				if (_polyPoints != null) {
					// The base guard slot takes the line's X and the point's YFrom; a point with no
					// from-value keeps the line's Y.
					double fromValue = pmb.m_scaleInfo.m_data.YFrom[ attr.seriesIndex, pointIndex ];
					_polyPoints[ _polyPoints.Length - bufferIndex - 1 ].X = _linePoints[bufferIndex].X;
					_polyPoints[ _polyPoints.Length - bufferIndex - 1 ].Y = DataUnit.IsValueHidden( fromValue ) ? _linePoints[bufferIndex].Y : attr.axisY.ComputeScaledOffset( pmb.m_scaleInfo, attr.scaleY, fromValue );
				}
				count++;
			}
			return count;
		}

		/// <summary>
		/// Picks the segment painter and break test, then runs two enumerations: one collects
		/// points and one draws. ExtendCurveEnds runs between them. The cursor is reset to
		/// _curveStep before each enumeration, so both passes use the same buffer offsets.
		/// </summary>
		void IGalleryType.Paint(PaintMarkBase pmb, AttributesBase[] attributes, LogicalItem[][] li) {
			SegmentPainterDelegate sp;
            SegmentBreakTestDelegate bt;
			SegmentPainterDelegate collector;
			// A base is needed when another series is stacked below this one or the data carries
			// from-values. Otherwise areas close against each point's from-pixel with straight
			// lines.
			bool needsBase = pmb.m_scaleInfo.HasSeriesBelow(attributes[0].seriesIndex) || pmb.m_scaleInfo.m_data.YFrom.HasData;
			if (!pmb.m_measureOnly && Template != null && !string.IsNullOrEmpty(this._template.Template)) {
				// When the template was not explicitly set and the gallery is CurveArea, the
				// template's PresetValue is set to 3. The parsed cache is dropped so DataTemplate
				// reparses it.
				if (!ShouldSerializeTemplate() && attributes[0].gallery == Gallery.CurveArea) {
					Template.PresetValue = 3;
					this._dataTemplate = null;
				}
				// Storing the template on the attributes is what sends the draw methods down the
				// template path instead of plain pens and brushes. This is skipped when only
				// measuring.
				attributes[0].m_template = DataTemplate;
			}
			// 3D painters and the 2D area split segments with IsAttributeDifferent, while the 2D
			// curve uses HasAttributeMismatch.
			if (pmb.IsFlag(AttributesFlags.Show3D)) {
				bt = new SegmentBreakTestDelegate(SeriesPainter.IsAttributeDifferent);
				if (attributes[0].gallery == Gallery.Curve)
					sp = new SegmentPainterDelegate(DrawCurve3D);
				else
					sp = new SegmentPainterDelegate(DrawArea3D);
			}
			else if (attributes[0].gallery == Gallery.Curve) {
				sp = new SegmentPainterDelegate(DrawCurve);
				bt = new SegmentBreakTestDelegate(SeriesPainter.HasAttributeMismatch);
			}
			else {
				sp = new SegmentPainterDelegate(DrawArea);
				bt = new SegmentBreakTestDelegate(SeriesPainter.IsAttributeDifferent);
			}
			AllocatePointBuffers(pmb, needsBase);
			this._curveStepStart = this._curveStep;
			if (pmb.IsFlag(AttributesFlags.Show3D))
				collector = new SegmentPainterDelegate(CollectPoints3D);
			else
				collector = new SegmentPainterDelegate(CollectPoints);
			pmb.EnumerateSegments(li[0], attributes[0], collector, bt);
			// After collection the cursor sits on the last collected slot, so this end value is
			// that slot plus _curveStep + 1.
			ExtendCurveEnds(pmb, attributes[0], this._curveStepStart + this._curveStep + 1);
			this._curveStepStart = this._curveStep;
			pmb.EnumerateSegments(li[0], attributes[0], sp, bt);
			ResetCurveParameters();
		}

		/// <summary>
		/// Copies segment pixels into the line buffer from the cursor on, and into the base buffer
		/// at mirrored indices. The cursor is left on the last point's slot, so the next segment's
		/// first point overwrites that slot unless a forced break moves it on.
		/// </summary>
		void CollectPoints(PaintMarkBase pmb, AttributesBase attr, LogicalItem[] li, int start, int end) {
			if (li[start].ForceBreak)
				this._curveStepStart++;
			int index = this._curveStepStart;
			for (int i = start; i <= end; i++, index++) {
				_linePoints[index] = new Point(li[i].xValuePixel, li[i].yValuePixel);
			}
			if (_polyPoints != null) {
				index = _linePoints.Length - this._curveStepStart - 1;
				for (int i = start; i <= end; i++, index--) {
					_polyPoints[index] = new Point(li[i].xValuePixel, li[i].yFromValuePixel);
				}
			}
			this._curveStepStart += end - start;
		}

		/// <summary>
		/// Same as CollectPoints, but each point is projected at the segment's near depth, so the
		/// buffers hold screen positions.
		/// </summary>
		void CollectPoints3D(PaintMarkBase pmb, AttributesBase attr, LogicalItem[] li, int start, int end) {
			if (li[start].ForceBreak)
				this._curveStepStart++;
			int zNear = li[start].zPixel;
			int zFar = zNear + li[start].slotDepth;
			Point3D visibility;
			// When the engine reports the probe at depth -100 as not visible, the near and far
			// depths trade places.
			if (!pmb.m_engine3D.IsVisible(0, 0, -100, out visibility))
				ValueSwapper.a(ref zNear, ref zFar);
			int index = this._curveStepStart;
			for (int i = start; i <= end; i++, index++) {
				Point3D point = new Point3D(li[i].xValuePixel, li[i].yValuePixel, zNear);
				_linePoints[index] = pmb.m_engine3D.Project(ref point);
			}
			if (_polyPoints != null) {
				index = _linePoints.Length - this._curveStepStart - 1;
				for (int i = start; i <= end; i++, index--) {
					Point3D basePoint = new Point3D(li[i].xValuePixel, li[i].yFromValuePixel, zNear);
					_polyPoints[index] = pmb.m_engine3D.Project(ref basePoint);
				}
			}
			this._curveStepStart += end - start;
		}

		internal static void PaintAreaPath(PaintMarkBase pmb, AttributesBase attr, GraphicsPath gpCurve, LogicalItem li) {
			PaintAreaPaths(pmb, attr, gpCurve, null, null, li);
		}

		/// <summary>
		/// Binds the fill geometry and the top and bottom edges to template bindings under short or
		/// long names (G/Geometry, GT/GeometryTop, GB/GeometryBottom). Any other binding is
		/// resolved by TemplateBinder from the point data, and then the template is painted.
		/// </summary>
		internal static void PaintAreaPaths(PaintMarkBase pmb, AttributesBase attr, GraphicsPath gpCurve, GraphicsPath gpTop, GraphicsPath gpBottom, LogicalItem li) {
			VectorDataTemplate template = attr.m_template;
			foreach (VectorBinding bind in template.Bindings) {
				switch (bind.Name) {
					case "G":
					case "Geometry":
						bind.Value = gpCurve;
						break;
					case "GT":
					case "GeometryTop":
						bind.Value = gpTop;
						break;
					case "GB":
					case "GeometryBottom":
						bind.Value = gpBottom;
						break;
					default:
						TemplateBinder.ResourceKeyParser(template, bind, pmb, attr, li);
						break;
				}
			}
			PaintTemplate(pmb, template, RectangleF.Empty);
			gpCurve.Dispose();
		}

		/// <summary>
		/// Dimmed highlighting paints the template at a quarter opacity; otherwise it is fully
		/// opaque.
		/// </summary>
		internal static void PaintTemplate(PaintMarkBase pmb, VectorDataTemplate template, RectangleF boundsRect) {
			float opacity = 1.0f;
			if (pmb.m_highlightState == HighlightState.Dimmed) opacity = 0.25f;
			template.Paint(pmb.m_gx, boundsRect, opacity, (VectorDataTemplatePaintFlags)2);
		}

		#endregion

		/// <summary>
		/// Draws one segment as an open spline through c + 1 buffered points starting at the
		/// cursor; the slots on either side shape the end tangents. With a template, the path goes
		/// to the template instead of being drawn with the border pen.
		/// </summary>
		void DrawCurve(PaintMarkBase pmb, AttributesBase attr, LogicalItem[] li, int start, int end) {
			if (li[start].ForceBreak)
				this._curveStepStart++;
			int c = end - start;
			if (!pmb.m_measureOnly && attr.m_template != null) {
				GraphicsPath segmentGp = new GraphicsPath();
				segmentGp.AddCurve(this._linePoints, this._curveStepStart, c, this._tension);
				PaintAreaPath(pmb, attr, segmentGp, li[start]);
				segmentGp.Dispose();
			}
			else {
				pmb.m_gx.DrawCurve(pmb.GetBorderPen(attr), this._linePoints, this._curveStepStart, c, this._tension);
			}
			this._curveStepStart += c;
		}

		/// <summary>
		/// Builds a closed area from the line spline left to right, then the base spline read from
		/// the mirror of cursor + c. Example: length 54, cursor 2, c 3 gives base offset 54 - 2 - 1
		/// - 3 = 48, covering mirrored slots 48 to 51, which pair with line slots 5 down to 2.
		/// </summary>
		void DrawArea(PaintMarkBase pmb, AttributesBase attr, LogicalItem[] li, int start, int end) {
			if (li[start].ForceBreak)
				this._curveStepStart++;
			int c = end - start;
			GraphicsPath path = new GraphicsPath();
			path.AddCurve(this._linePoints, this._curveStepStart, c, this._tension);
			if (this._polyPoints != null) {
				path.AddCurve(this._polyPoints, this._polyPoints.Length - this._curveStepStart - 1 - c, c, this._tension);
			}
			else {
				// Without a base buffer, the outline drops straight down at the last point to its
				// from-pixel and runs straight back to the first point's from-pixel.
				path.AddLine(li[end].xValuePixel, li[end].yValuePixel, li[end].xValuePixel, li[end].yFromValuePixel);
				path.AddLine(li[end].xValuePixel, li[end].yFromValuePixel, li[start].xValuePixel, li[start].yFromValuePixel);
			}
			// The template receives the filled outline plus separate top and bottom edges, built
			// the same way.
			if (!pmb.m_measureOnly && attr.m_template != null) {
				GraphicsPath top = new GraphicsPath();
				top.AddCurve(this._linePoints, this._curveStepStart, c, this._tension);
				GraphicsPath bottom = new GraphicsPath();
				if (this._polyPoints != null) {
					bottom.AddCurve(this._polyPoints, this._polyPoints.Length - this._curveStepStart - 1 - c, c, this._tension);
				}
				else {
					bottom.AddLine(li[end].xValuePixel, li[end].yValuePixel, li[end].xValuePixel, li[end].yFromValuePixel);
					bottom.AddLine(li[end].xValuePixel, li[end].yFromValuePixel, li[start].xValuePixel, li[start].yFromValuePixel);
				}
				PaintAreaPaths(pmb, attr, path, top, bottom, li[start]);
			}
			else {
				Pen pen = pmb.GetBorderPen(attr);
				pmb.m_gx.PaintPath(pmb.GetFillBrush(attr), pen, path);
				Area.DrawSegmentBorder(pmb, attr, li, start, end, pen);
			}
			path.Dispose();
			this._curveStepStart += c;
		}

		/// <summary>
		/// Draws the curve as a ribbon between near and far depth. DrawCurveRibbon applies the
		/// forced-break step, so only c is added here.
		/// </summary>
		void DrawCurve3D(PaintMarkBase pmb, AttributesBase attr, LogicalItem[] li, int start, int end) {
			pmb.m_engine3D.SelectColor(pmb.m_gx, pmb.GetFillBrush(attr), attr.color, attr.borderEffect);
			DrawCurveRibbon(pmb, li, start, end, null, pmb.GetBorderPen(attr));
			this._curveStepStart += end - start;
		}

		/// <summary>
		/// Applies the forced-break step, then draws the ribbon along the line buffer at the
		/// cursor.
		/// </summary>
		void DrawCurveRibbon(PaintMarkBase pmb, LogicalItem[] li, int start, int end, Brush fillBrush, Pen pen) {
			if (li[start].ForceBreak)
				this._curveStepStart++;
			DrawCurveRibbon(pmb, li, start, end, fillBrush, pen, this._curveStepStart, this._linePoints, false);
		}

		/// <summary>
		/// Projecting the origin at far and near depth gives the screen offset that depth adds. The
		/// spline is flattened to a polyline and split wherever its vertical direction changes.
		/// Each run becomes a polygon: its points in order, then the same points shifted by that
		/// offset in reverse.
		/// </summary>
		void DrawCurveRibbon(PaintMarkBase pmb, LogicalItem[] li, int start, int end, Brush fillBrush, Pen pen, int buildCurveStart, Point[] pointCurve, bool isBase) {
			int zNear = li[start].zPixel;
			int zFar = zNear + li[start].slotDepth;
			Point3D visibility;
			if (!pmb.m_engine3D.IsVisible(0, 0, -100, out visibility))
				ValueSwapper.a(ref zNear, ref zFar);

			Point3D farPoint = new Point3D(0, 0, zFar);
			Point3D nearPoint = new Point3D(0, 0, zNear);
			Point farPixel = pmb.m_engine3D.Project(ref farPoint);
			Point nearPixel = pmb.m_engine3D.Project(ref nearPoint);
			int offsetX = farPixel.X - nearPixel.X;
			int offsetY = farPixel.Y - nearPixel.Y;

			GraphicsPath curve = new GraphicsPath();
			curve.AddCurve(pointCurve, buildCurveStart, end - start, this._tension);
			curve.Flatten();
			PointF[] pf = curve.PathPoints;
			IEnumerable<int> levels = SplitLevels(pf);

			Brush topBrush = null;
			Brush lateralBrush = null;
			Pen topPen = null;
			Pen lateralPen = null;
			if (fillBrush == null)
				pmb.m_engine3D.GetShadowGDIObjects(out topBrush, out lateralBrush, out topPen, out lateralPen);

			int first = 0;
			// Runs share their boundary point, because first is set to the previous run's last
			// index.
			foreach (int last in levels) {
				int count = last - first + 1;
				PointF[] polygon = new PointF[count * 2];
				for (int i = 0; i < count; i++) {
					polygon[i] = pf[i + first];
				}
				for (int i = count - 1; i >= 0; i--) {
					polygon[count + count - 1 - i] = new PointF(pf[i + first].X + offsetX, pf[i + first].Y + offsetY);
				}
				// A given brush paints every run alike. Otherwise each run uses the lateral or the
				// top shadow brush, chosen by the visibility of a plane through its end points at
				// far and near depth. ExtraClass tags the output while that run paints.
				if (fillBrush != null) {
					pmb.m_gx.PaintPolygon(fillBrush, pen, polygon);
				}
				else {
					Point3D[] plane = new Point3D[3];
					plane[0] = new Point3D((int)polygon[0].X, (int)polygon[0].Y, zFar);
					plane[1] = new Point3D((int)polygon[count - 1].X, (int)polygon[count - 1].Y, zFar);
					plane[2] = new Point3D((int)polygon[count - 1].X, (int)polygon[count - 1].Y, zNear);
					pmb.m_engine3D.IsPlaneVisible(plane, out visibility);
					if (visibility.z >= 0) {
						pmb.m_gx.ExtraClass = "Lateral";
						pmb.m_gx.PaintPolygon(lateralBrush, pen, polygon);
					}
					else {
						pmb.m_gx.ExtraClass = "Top";
						pmb.m_gx.PaintPolygon(topBrush, pen, polygon);
					}
					pmb.m_gx.ExtraClass = string.Empty;
				}
				first = last;
			}
		}

		/// <summary>
		/// Returns the index where each run of constant vertical direction ends, always finishing
		/// with the last index. Example: Y values 5, 3, 1, 2, 4 turn at index 2, giving 2, 4 and
		/// runs 0–2 and 2–4. At least two points are required, because pf[1] is read first.
		/// </summary>
		static IEnumerable<int> SplitLevels(PointF[] pf) {
			List<int> levels = new List<int>();
			int direction;
			if (pf[0].Y > pf[1].Y)
				direction = 1;
			else if (pf[0].Y == pf[1].Y)
				direction = 0;
			else
				direction = -1;
			for (int q = 1; q < pf.Length; q++) {
				int current;
				if (pf[q - 1].Y > pf[q].Y)
					current = 1;
				else if (pf[q - 1].Y == pf[q].Y)
					current = 0;
				else
					current = -1;
				if (current != direction)
					levels.Add(q - 1);
				direction = current;
			}
			levels.Add(pf.Length - 1);
			return levels;
		}

		/// <summary>
		/// Paints the top ribbon only when no series is stacked above and the bottom only when none
		/// is stacked below. The cursor is restored after each, since a forced break may advance
		/// it. Then come the lateral faces, the front face and the vertical edges, and the cursor
		/// advances by c.
		/// </summary>
		void DrawArea3D(PaintMarkBase pmb, AttributesBase attr, LogicalItem[] li, int start, int end) {
			Pen pen = pmb.GetBorderPen(attr);
			Brush brush = pmb.GetFillBrush(attr);
			pmb.m_engine3D.SelectColor(pmb.m_gx, brush, attr.color, attr.borderEffect);
			int zStart, zEnd;
			Area.GetSegmentDepthRange(pmb.m_engine3D, ref li[start], out zStart, out zEnd);
			int savedStart = this._curveStepStart;
			if (!pmb.m_scaleInfo.HasSeriesAbove(attr.seriesIndex)) {
				DrawCurveTop(pmb, attr, li, start, end);
				this._curveStepStart = savedStart;
			}
			if (!pmb.m_scaleInfo.HasSeriesBelow(attr.seriesIndex)) {
				this._curveStepStart = savedStart;
				DrawCurveBottom(pmb, attr, li, start, end);
				this._curveStepStart = savedStart;
			}
			Area.PaintLateralSegments(pmb, li, start, end, li[start].xValuePixel, li[start].yValuePixel, li[start].yFromValuePixel, li[end].xValuePixel, li[end].yValuePixel, li[end].yFromValuePixel);
			if (li[start].ForceBreak)
				this._curveStepStart++;
			int c = end - start;
			GraphicsPath curve = new GraphicsPath();
			curve.AddCurve(this._linePoints, this._curveStepStart, c, this._tension);
			if (this._polyPoints != null) {
				curve.AddCurve(this._polyPoints, this._polyPoints.Length - this._curveStepStart - 1 - c, c, this._tension);
			}
			else {
				// Without a base buffer, the front face closes from the last projected line point
				// down to the projected from-pixels at the segment's starting depth.
				Point3D endBase = new Point3D(li[end].xValuePixel, li[end].yFromValuePixel, zStart);
				Point3D startBase = new Point3D(li[start].xValuePixel, li[start].yFromValuePixel, zStart);
				Point endPixel = pmb.m_engine3D.Project(ref endBase);
				curve.AddLine(this._linePoints[this._curveStepStart + c], endPixel);
				curve.AddLine(endPixel, pmb.m_engine3D.Project(ref startBase));
			}
			pmb.m_gx.PaintPath(brush, pen, curve);
			curve.Dispose();
			Area.DrawVerticalEdges(pmb, attr, li, start, end, pen, zStart);
			this._curveStepStart += c;
		}

		/// <summary>
		/// Top ribbon along the line buffer, painted with the shadow top brush and pen.
		/// </summary>
		void DrawCurveTop(PaintMarkBase pmb, AttributesBase attr, LogicalItem[] li, int start, int end) {
			Brush topBrush, lateralBrush;
			Pen topPen, lateralPen;
			pmb.m_engine3D.GetShadowGDIObjects(out topBrush, out lateralBrush, out topPen, out lateralPen);
			DrawCurveRibbon(pmb, li, start, end, topBrush, topPen);
		}

		/// <summary>
		/// Without a base buffer the bottom is a flat baseline face. Otherwise it is a ribbon along
		/// the base buffer, starting at the mirror of cursor + c, so it runs from the segment's
		/// right end back to its left.
		/// </summary>
		void DrawCurveBottom(PaintMarkBase pmb, AttributesBase attr, LogicalItem[] li, int start, int end) {
			if (li[start].ForceBreak)
				this._curveStepStart++;
			if (this._polyPoints == null) {
				Area.PaintBaselineFace(pmb, attr, li, start, end, li[start].xValuePixel, li[end].xValuePixel);
				return;
			}
			Brush topBrush, lateralBrush;
			Pen topPen, lateralPen;
			pmb.m_engine3D.GetShadowGDIObjects(out topBrush, out lateralBrush, out topPen, out lateralPen);
			int c = end - start;
			DrawCurveRibbon(pmb, li, start, end, topBrush, topPen, this._polyPoints.Length - this._curveStepStart - 1 - c, this._polyPoints, true);
		}
	}
}
