/*
 * Defines a vertical axis type and a collection base that holds chart axes. The vertical axis
 * converts between scale offsets and pixel rows, swapping its ends when Inverted is set and
 * pinning values outside a scale's range to an edge when it has several scales. The collection is
 * created holding a main axis at position 0, which can be replaced but not removed. Layout, margin
 * drawing, painting, hit testing and scroll position calls are passed to each axis in collection
 * order. The collection also lets the persistence interface rebuild it by integer index.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using DravoTec.WinForms.Internal;
using SysaVo.WinForms.Internal;

namespace DravoTec.WinForms {
    [TypeConverter(typeof(ExpandableObjectConverter))]
    public sealed class AxisY : Axis, IPropertyManagerContainer {
		private Pane m_pane;

		/// <summary>
		/// Ctor.
		/// </summary>
		internal AxisY(bool mainAxis) : base(true, mainAxis) {
		}

		/// <summary>
        /// Initializes a new instance of the class <see cref="DravoTec.WinForms.AxisY"/> class.
		/// </summary>
		public AxisY() : this(false) { }
			
		/// <summary>
        /// Initializes a new instance of the class <see cref="DravoTec.WinForms.AxisY"/> class.
		/// </summary>
        /// <param name="index">Index of the new axis.</param>
		public AxisY(int index):this(false) {
			((IRequiresIndex)this).SetIndex(index);
		}

		/// <summary>
		/// Returns a string that describes the axis.
		/// </summary>
		/// <returns>Description of the axis.</returns>
        /// <filterpriority>1</filterpriority>
		public override string ToString() { 
			// Index 0 and 1 get fixed names; any other index is shown one-based, so Index 2 gives
			// "Y Axis #3", with invariant culture digits.
			if (this.Index == 0) {
				return "Main Y Axis";
			}
			if (this.Index == 1) {
				return "Secondary Y Axis";
			}
            return String.Format(CultureInfo.InvariantCulture, "Y Axis #{0}", Index + 1);
		}

		/// <summary>
		/// Get's axis' pane if it has one.
		/// </summary>
		/// <returns>Pane that owns axis or null.</returns>
		protected internal override Pane GetPaneIfPossible() {
			return m_pane; 
		}

		/// <summary>
		/// Applies only when the axis has more than one scale: a value below the scale's MinValue
		/// or above its MaxValue is pinned to the matching pixel edge (ends swapped when inverted),
		/// and true tells the caller the offset was set here.
		/// </summary>
		protected override bool ScaleBreakOffset(ScaleInfoBase scaleInfo, AxisScale scale, double value, ref int absoluteOffset) {
			if (Scales.Count <= 1) return false;

			if (value < scale.MinValue) {
				absoluteOffset = Inverted ? scaleInfo.m_maxYPix : scaleInfo.m_minYPix;
				return true;
			}

			if (value > scale.MaxValue) {
				absoluteOffset = Inverted ? scaleInfo.m_minYPix : scaleInfo.m_maxYPix;
				return true;
			}
		    return false;
		}

		protected override int OffsetToAbsolute(ScaleInfoBase scaleInfo, int offset) {
			// Counts from the minimum pixel, or backwards from the maximum when inverted; with
			// m_minYPix 10, m_maxYPix 200, m_ySign 1 and offset 5 this gives 15, or 195 when
			// inverted.
			if (Inverted) return scaleInfo.m_maxYPix - scaleInfo.m_ySign * offset;
			return scaleInfo.m_minYPix + scaleInfo.m_ySign * offset;
		}

		/// <summary>
		/// Reverses OffsetToAbsolute: with the same numbers, pixel 195 on an inverted axis gives
		/// (200 - 195) * 1 = 5.
		/// </summary>
		protected override int AbsoluteToOffset(ScaleInfoBase scaleInfo, int pixel) {
			if (Inverted) {
				return (scaleInfo.m_maxYPix - pixel)*scaleInfo.m_ySign;
			}
			return (pixel - scaleInfo.m_minYPix)*scaleInfo.m_ySign;
		}

		protected internal override int GetSign(ScaleInfoBase scaleInfo) {
			// The sign is negated when inverted, so it follows the direction OffsetToAbsolute
			// uses.
			if (!Inverted) return scaleInfo.m_ySign;
			return -scaleInfo.m_ySign;
		}

		[Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public new System.Collections.ObjectModel.Collection<AxisScale> Scales { get { return (Collection<AxisScale>)base.Scales; } }

		[NotifyParentProperty(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        [TypeConverter(typeof(ExpandableObjectConverter))]
		public new AxisScale MainScale
		{get { return ((Collection<AxisScale>)base.Scales)[0]; }}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
		public Pane Pane {
			get { return m_pane; }
			internal set { m_pane = value; }
		}

		/// <summary>
		/// Scales are written by the designer only when there is more than the main scale.
		/// </summary>
		[HiddenAPI]
		public bool ShouldSerializeScales() {
			return Scales.Count > 1;
		}
		
	}

	internal abstract class AxisCollection<T> : RequiresAmbientCollection<T>, IScrollBarContainer, IListPersist, IScaleSetter where T : Axis {
		/// <summary>
		/// The main axis is added here, so ClearItems can always read this[0].
		/// </summary>
		internal AxisCollection(IAmbient ambient) : base(ambient, true, RepaintFlags.LeftMargin | RepaintFlags.TopMargin | RepaintFlags.RightMargin | RepaintFlags.BottomMargin | RepaintFlags.Invalidate | RepaintFlags.RecalcLayout) {
			// add main axis
			T item = NewItem(true);
			Add(item);
		}

		protected abstract T NewItem(bool mainAxis);

#region IListPersist Members
		int IListPersist.GetIndexes(out string[] indexesNames) {
			indexesNames = new string[] {"index"};
			return 1;
		}

		void IListPersist.SetItem(int[] index, object item) {
			Add((T)item);
		}


		/// <summary>
		/// A null item maps to index 0 with no item.
		/// </summary>
		void IListPersist.EnumeratedItemToIndex(object enumeratedItem, out int[] index, out object item) {
			if (enumeratedItem == null) {
				index = new int[1];
				item = null;
			} else {	
				index = new int[1] {((Axis) enumeratedItem).Index};
				item = enumeratedItem;
			}
		}

		/// <summary>
		/// Appends new non-main axes while i is at or past Count; with Count 1 and index 3 the loop
		/// runs until this[3] exists.
		/// </summary>
		object IListPersist.ItemFromIndex(int[] index) {
			int i = index[0];
			while (i >= Count) {
				// new item
				this.Add(NewItem(false));
			}
			// existing item
			return this[i];
		}
#endregion

		internal void Resize(ScaleInfoBase scaleInfo, IGraphicsEx gx, int width, int height, int offsetFromMin, int offsetFromMax, bool resetMargins) {
			foreach (Axis axis in this) {
                axis.Arrange(scaleInfo, gx, width, height, offsetFromMin, offsetFromMax, this, resetMargins);
			}	
		}

		/// <summary>
		/// Each axis gets the rectangle as the previous axis left it, and r is updated only after
		/// every axis has drawn.
		/// </summary>
		internal void AdjustMargins(ScaleInfoBase scaleInfo, IGraphicsEx gx, RepaintFlags margins, ref Rectangle r) {
			var newR = r;
			foreach (var axis in this) {
                axis.Draw(scaleInfo, gx, ref newR, margins);
			}
			ValueSwapper.CopyTo(out r, ref newR);
		}

		internal DockFlags Paint(SeriesPainter pms, Rectangle[] margins, DockFlags axisPaint) {
			DockFlags paint = DockFlags.None;
			// The auto-size flags are shared by all axes in one pass, and the flags returned for
			// each axis are ORed together.
			RepaintFlags autoSizeFlags = RepaintFlags.None;
			foreach (Axis axis in this) {
				pms.BeginGraphic(axis);
				paint |= axis.HitTestAxis(pms, margins, ref autoSizeFlags, axisPaint, out AxisSection drawnSection, out AxisScale drawnScale);
				pms.EndGraphic();
			}
			return paint;
		}

		internal void PaintBackground(SeriesPainter pms) {
			foreach (var axis in this) {
				pms.BeginGraphic(axis);
				axis.PaintSections(pms);
				pms.EndGraphic();
			}
		}

		internal IHitTestElement HitTest(SeriesPainter pms, Rectangle[] margins, int x, int y, bool frontOnly) {
			RepaintFlags autoSizeFlags = RepaintFlags.None;
			// The first axis that reports a hit wins, so axes earlier in the collection take
			// precedence.
			foreach (Axis axis in this) {
				IHitTestElement result = axis.HitTestAt(pms, x, y, margins, ref autoSizeFlags, frontOnly);
				if (result != null) {
					return result;
				}
			}
			return null;
		}

		protected override void InsertItem(int index, T item) {
			// An incoming axis with Index 0 replaces the current main axis instead of being added
			// beside it; only in an empty collection is it inserted.
			if ((object)item == null) {
				// null items are ignored
				return;
			}
			if (item.Index != 0) {
				// non-default axis -> add
				base.InsertItem(index, item);
			} else if (Count != 0) {
				// default axis -> replace
				base.SetItem(0, item);
			} else {
				// first axis of the collection
				base.InsertItem(index, item);
			}
		}

		protected override void RemoveItem(int index) {
			// Position 0 holds the main axis, so a request to remove it does nothing.
			if (index != 0) {
				base.RemoveItem(index);
			}

			// default axis -> ignore
		}

		protected override void ClearItems() {
			// keep at least the default axis
			T item = this[0];
			base.ClearItems();
			Add(item);
		}

        void IScrollBarContainer.UpdateScrollPosition(EmbeddedScrollBar scrollBar) {
            // Goes through SetScale, so the scroll bar position is clamped like any other.
            SetScale(scrollBar.Position);
        }

		public void SetScale(double position) {
			// Clamps to 0..1, so 1.4 becomes 1.0 and -0.2 becomes 0.0; every axis gets the same
			// position and raises its own user-scroll event.
			position = Math.Min(Math.Max(position, 0.0), 1.0);
			foreach (T axis in this) {
				axis.ScrollPositionPercentage = position;
				((Chart)Ambient).OnUserScroll(new AxisEventArgs(axis));
			}
		}
	}
}
