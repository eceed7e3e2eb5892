using System.Drawing;
using System.Collections;
using System.Diagnostics.CodeAnalysis;
using SysaVo.WinForms.Internal;
using DravoTec.WinForms.Internal;
using DravoTec.WinForms.Internal.Highlight;

using System.Collections.Generic;
using System;

namespace DravoTec.WinForms {
    /// <summary>
    /// Represents the <see cref="Axis"/>' sections collection.
	/// </summary>
	internal class AxisSectionCollection : LabelAwareCollection<AxisSection>, IRequiresAmbient, ILegendItemCollection, ILegendBoxItemCollection {

		#region Members

		int index;
		/// <summary>
		/// Both start at negative infinity so the first value is always greater than max and starts
		/// the scan.
		/// </summary>
		double min = Double.NegativeInfinity, max = Double.NegativeInfinity;
		AxisSection current;
		bool horizontal;
		AxisPaintTarget sectionPaint;
		AxisPaintTarget savedPaint;
		Axis axis;
		bool modified;

		#endregion
        
		#region Constructor

		/// <summary>
        /// Initialize a new instance of the <see cref="AxisSectionCollection"/> class.
		/// </summary>
        public AxisSectionCollection() : this(null, null) {
		}

        internal AxisSectionCollection(IAmbient ambient, Axis axis) : base(ambient, true, RepaintFlags.Invalidate) {
            this.axis = axis;
		}

		#endregion

		#region Overrides

        ///<summary>
        ///Sets up a <see cref="AxisSection"/> that already exists so it can be properly inserted in the <see cref="AxisSectionCollection"/> collection.
        ///</summary>
        ///
        ///<param name="item"><see cref="AxisSection"/> that is about to be inserted in the <see cref="AxisSectionCollection"/> collection.</param>
        ///<param name="index">Item Index</param>
        protected override void PrepareItemBeforeAdding(AxisSection item, int index) {
            if (item != null) {
				item.Axis = axis;
            }

            base.PrepareItemBeforeAdding(item, index);
		}

		#endregion
        
		#region Public

		/// <summary>
        /// Begins the iteration through the <see cref="AxisSectionCollection"/> collection.
		/// </summary>
		/// <param name="horizontal">A <see cref="Boolean"/> indicating whether values are negated while iterating.</param>
		internal void ResetState(bool horizontal) {
			index = -1;
			min = Double.NegativeInfinity; max = Double.NegativeInfinity;
			current = null;
			this.horizontal = horizontal;
			this.modified = true;
		}

		/// <summary>
		/// Finds the section containing a value and updates the paint settings for it.
		/// </summary>
		/// <param name="vg">Virtual rendering surface.</param>
		/// <param name="axis">Associated axis.</param>
		/// <param name="major">Whether the major grid settings apply; otherwise the minor ones.</param>
		/// <param name="value">The current value on the axis.</param>
		/// <param name="paint">Paint settings to be updated.</param>
		/// <returns>The current section when the value is still inside it; otherwise <b>null</b>.</returns>
		internal AxisSection ResolveSection(SeriesPainter vg, Axis axis, bool major, double value, ref AxisPaintTarget paint) {
				
            int count = Count;
			bool inSection = true;
            HighlightState state = HighlightState.Normal;
            HighlightState stateSections = HighlightState.Normal;

			// The paint settings passed in on the first call after ResetState are kept as the
			// baseline, and every later call starts again from a clone of them.
			if (modified) {
				savedPaint = paint;
				modified = false;
			}

			// Horizontal axes run in reverse, so values and bounds are negated to keep the same
			// ascending scan; a section 10..20 becomes -20..-10.
			if (horizontal) {
				value = -value;
			}

			// Values are walked in increasing order; a value below the cached min lies in a gap
			// before the current section, so no section applies and the index is kept for later
			// values.
			if (value < min) {
				inSection = false;
			} else if (value <= max) {
				// Still inside the cached section, so the paint from the previous call is left as
				// it is and the section is returned.
				return current;
			} else {
				// Advances forward only, so sections must be sorted by start and values must
				// arrive ascending between ResetState calls. When a section starts past the value,
				// the index steps back so that section is tried again on the next call.
				while (value > max) {
					if (index < count - 1) {
						index++;
						current = this[index];
						min = horizontal ? -current.ToNumeric : current.FromNumeric;
						double nextMax = horizontal ? -current.FromNumeric : current.ToNumeric;
						if (value < min) {
							index--;
							inSection = false;
							break;
						}
						max = nextMax;
					} else {
						inSection = false;
						break;
					}
				}
			}

			// The objects created for the previous section are released before new ones are built.
			if (sectionPaint != null) {
				sectionPaint.Dispose();
			}

			paint = savedPaint.Clone();

			// Values outside every section, or in a hidden one, get the baseline paint and the
			// axis as the current object.
			if (!inSection || !current.Visible) {
				vg.m_gx.CurrentObject = axis;
				return null;
			}

            current.GetHighlightStates(vg, out state, out stateSections);
            vg.m_gx.CurrentObject = current;

            sectionPaint = new AxisPaintTarget();

			if (major) {
				FontStyle fontStyle = current.FontStyle;
				// A new font is created only when the style differs, keeping the base font's name
				// and size.
				if (fontStyle != paint.Font.Style) {
					sectionPaint.Font = paint.Font = new Font(paint.Font.Name, paint.Font.Size, fontStyle);
				}

				Color color = current.TextColor;
				if (!color.IsEmpty) {
					color = vg.GetHighlightedColor(color, stateSections);
					sectionPaint.Text = paint.Text = new DrawText(paint.Text, color);
				}
			}

			GridLine gridLine = major ? current.Grids.Major : current.Grids.Minor;
			paint.GridVisible = gridLine.Visible;
			
			if (paint.GridVisible) {
				sectionPaint.GridPen = paint.GridPen = gridLine.CreatePen(Color.Empty);
			}
			
			TickMark tickMark = major ? current.Grids.Major.TickMark : current.Grids.Minor.TickMark;
			
			if (tickMark != TickMark.None) {
				paint.TickMark = tickMark;
			}

			// Interlacing is overridden only when the section sets its own interlaced colour.
			if (current.Grids.ShouldSerializeInterlacedColor()) {
				paint.InterlacedColor = vg.GetHighlightedColor(current.Grids.InterlacedColor, state);
				paint.Interlaced = current.Grids.Interlaced;
			}

			// Returns null after applying section paint; a section is returned only when the value
			// stays inside the cached one.
			return null;
		}

		/// <summary>
		/// Returns the first section boundary that lies after a value and before a limit.
		/// </summary>
		/// <param name="value">Current value.</param>
		/// <param name="limit">Upper limit.</param>
		/// <returns>The boundary found, or <b>Double.NaN</b> when there is none.</returns>
		internal double GetSectionSpan(double value, double limit) {
			// Checks sections in collection order, not by nearest boundary; each section tests its
			// start before its end.
			foreach (AxisSection strip in this) {
				if (strip.FromNumeric > value && strip.FromNumeric < limit) {
					return strip.FromNumeric;
				}

				if (strip.ToNumeric > value && strip.ToNumeric < limit) {
					return strip.ToNumeric;
				}
			}
			return Double.NaN;
        }

        internal void TakePaintState(AxisPaintTarget paint) {
            if (this.sectionPaint != null) {
                this.sectionPaint.Dispose();
            }
        }
		#endregion
        
		#region Internals

		internal Axis GetAxis() {
			return axis;
		}

		internal void SetAxis(Axis value) {
			axis = value;
			foreach(AxisSection section in this) {
				section.Axis = value;
            }
		}

		#endregion
        
		#region ILegendItemCollection Members

        bool ILegendItemCollection.ShowInLegend {
			get { return Count != 0; }
		}

        bool ILegendItemCollection.HasKeyLegends {
			get { return false; }
		}

        Size ILegendItemCollection.GetTextExtent(IGraphicsEx gx, Font defaultFont, out bool clipped, out Size requiredSize) {
            requiredSize = Size.Empty;
            return ((ILabelCollection)this).GetTextExtent(gx, defaultFont, false, out clipped);
        }

        bool ILegendItemCollection.GetHighlightArgs(Chart chart, int itemIndex, HighlightEventArgs e) {
            AxisSection item = this[itemIndex];
            return ((IHighlightObject)item).IsHighlight(chart, null, e);
        }

        IEnumerable<ILegendItem> ILegendItemCollection.GetItems(bool forceText, bool forceKey, bool showImages) {
            // When a key is forced, only sections with legend text are listed.
            return ColorTools.FilterItems<ILegendItem, AxisSection>(Items, forceText, item => !forceKey || !string.IsNullOrEmpty(((ILegendItem)item).LegendText));
        }

		#endregion

        #region ILegendBoxItemCollection Members

        /// <summary>
        /// Called when an item is inserted in the <see cref="LabelAwareCollection{T}"/>
        /// </summary>
        /// <param name="index">Item's index</param>
        /// <param name="item">Item</param>
        protected override void InsertItem(int index, AxisSection item) {
            // The legend box is reloaded when the first section is added, since ShowInLegend then
            // turns true.
            if (Count == 0) {
                if (Ambient != null) {
                    Ambient.ReloadLegendBox();
                }
            }
            base.InsertItem(index, item);
        }

        #endregion

        /// <summary>Returns the display name of the collection.</summary>
        public override String ToString()
		{return "Sections";}
	}
}
