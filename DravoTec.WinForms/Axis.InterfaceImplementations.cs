/*
 * Implements the axis's explicit interface members, mostly by reading or toggling axis state and
 * delegating to the axis's helpers. Command ids are handled here or passed on to OnCommandEvent.
 * Hot-spot, legend and highlight queries turn the axis's labels, scale range and ambient scale
 * flags into strings, sizes or highlight resolvers. Mouse tracking is forwarded to the scroll bar
 * while the shared IsTracking flag suppresses highlighting. SetAmbient pushes a new ambient down
 * to child objects, and Baseline repaints on every assignment.
 */
using System;
using System.Drawing;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Globalization;
using DravoTec.WinForms.Internal;

namespace DravoTec.WinForms
{
	/// <summary>
	/// Represents a base class for all axes and defines their common functionality.
	/// </summary>
	public abstract partial class Axis : AxisSectionBase, IRequiresIndex, IDisposable, SysaVo.WinForms.Internal.IPersistable, ILegendItemCollection, ILegendBoxItemCollection, IVisualHitTestElement, IScrollBarContainer, Internal.Highlight.IHighlightObject, ICommandRouter, IUIObjPaint, ITrackableHitTestElement, IHitTestElement, SysaVo.WinForms.Internal.IHotSpot, SysaVo.WinForms.Internal.ICommandContext, SysaVo.WinForms.Internal.IPropertyManagerContainer
	{
		#region fields

		/// <summary>
		/// Handles axis-specific command ids directly and returns; CompactWeek and any unlisted id
		/// go to OnCommandEvent(sender, e). The cancel flag is never changed here.
		/// </summary>
		void SysaVo.WinForms.Internal.ICommandContext.OnCommandEvent(object sender, SysaVo.WinForms.Internal.CommandsEventArgs e, ref bool cancel)
		{
			CommandId nID = (CommandId)e.nID;
			switch (nID)
			{
				case CommandId.AxisVisible:
					Visible = !Visible;
					return;
				case CommandId.AxisShowLabels:
					// Flips the HideText bit: when it is set it is cleared so labels show,
					// otherwise it is set.
					if ((Style & AxisStyles.HideText) != 0)
					{
						Style &= ~AxisStyles.HideText;
						return;
					}
					Style |= AxisStyles.HideText;
					return;
				case CommandId.CompactDay:
				case CommandId.CompactMonth:
				case CommandId.CompactQuarter:
				case CommandId.CompactYear:
					// The compact date commands only set e.bContinue, and only for the main X axis
					// with date-formatted labels; in every other case they do nothing.
					if (IsMainXAxis && labelsFormatValue.IsDate)
					{
						e.bContinue = true;
					}
					return;
				case CommandId.CompactWeek:
					OnCommandEvent(sender, e);
					return;
				case CommandId.MoveToRightLeft:
				case CommandId.MoveUpDown:
					// Both move commands swap Near and Far; any position other than Near becomes
					// Near.
					Position = (Position == AxisPosition.Near) ? AxisPosition.Far : AxisPosition.Near;
					return;
				case CommandId.AddGridLine:
					AddCustomGridLine(sender, e);
					return;
				case CommandId.AddAxisSection:
					AddAxisSection(sender, e);
					return;
				case CommandId.ShowHideGridLines:
					this.Grids.Major.Visible = !this.Grids.Major.Visible;
					return;
				case CommandId.MoveAxisToNewPane:
					ToggleAxisPane(sender, e);
					return;
				default:
					OnCommandEvent(sender, e);
					return;
			}
		}

		/// <summary>
		/// Y axes give "Y,pane,scale" and other axes "X,scale"; for example a Y axis in pane 1 with
		/// ScaleIndex 0 gives "Y,1,0". The invariant culture keeps the numbers culture-independent.
		/// </summary>
		string SysaVo.WinForms.Internal.IHotSpot.ID
		{
			get
			{
				AxisY axisY = this as AxisY;
				if (axisY != null)
				{
					return string.Format(CultureInfo.InvariantCulture, "{0},{1},{2}", new object[3]
					{
						(object)'Y',
						axisY.Pane.Index,
						(object)this.ScaleIndex
					});
				}
				return string.Format(CultureInfo.InvariantCulture, "{0},{1}", new object[2]
				{
					(object)'X',
					(object)this.ScaleIndex
				});
			}
		}

		string SysaVo.WinForms.Internal.IHotSpot.Title
		{
			get
			{
				// Picks the label nearest the current value. With Origin2 0, LabelValue 1 and
				// CurrentValue 2.6, position is 2.6, 3.1 floors to 3 and labels[3] is returned; an
				// index outside the labels gives an empty string.
				if (!double.IsNaN(this.CurrentValue) && this.HasLabels)
				{
					AxisScale scale = this.FindScaleAtValue(this.CurrentValue);
					double position = (this.CurrentValue - this.Origin2) / (double)scale.LabelValue;
					// Adding 0.5 before flooring rounds to the nearest label.
					int offset = (int)AngleConverter.Floor(position + 0.5);
					if (offset >= 0 && ((Collection<string>)this.labels).Count > offset)
					{
						return ((Collection<string>)this.labels)[offset];
					}
					return string.Empty;
				}
				// Without a usable value or labels, the title text is used, then a string-table
				// entry chosen by whether the axis has a scroll bar.
				if (this.AxisTitle != null)
				{
					return this.AxisTitle.Text;
				}
				IAmbient ambient = Ambient;
				string key = this.HasScrollBar ? "YAxis" : "XAxis";
				return ((SysaVo.WinForms.Internal.IStringAmbient)ambient).GetStringFromTable(key);
			}
		}

		SysaVo.WinForms.Internal.ILink SysaVo.WinForms.Internal.IHotSpot.Link
		{
			get
			{
				return null;
			}
		}

		Font IVisualHitTestElement.Font
		{
			get
			{
				return Font;
			}
		}

		Color IVisualHitTestElement.ForeColor
		{
			get
			{
				return TextColor;
			}
		}

		Color IVisualHitTestElement.BackColor
		{
			get
			{
				return Color.Empty;
			}
		}

		/// <summary>
		/// The coordinates are ignored; tracking continues only while IsTracking stays set.
		/// </summary>
		bool ITrackableHitTestElement.MouseTrack(int x, int y)
		{
			return this.IsTracking;
		}

		UITrackDirection ITrackableHitTestElement.BeginMouseTrack(int x, int y)
		{
			return this.scrollBar.BeginTrack(x, y);
		}

		void ITrackableHitTestElement.MouseTracking(int x, int y)
		{
			this.scrollBar.Track(x, y);
		}

		void ITrackableHitTestElement.EndMouseTrack(int x, int y)
		{
			// Clearing IsTracking here lets MouseTrack report false and lets IsHighlight resume
			// highlighting.
			this.scrollBar.EndTrack();
			this.IsTracking = false;
		}

		/// <summary>
		/// Checks run in order: tracking suppresses highlighting, a locked request highlights the
		/// whole axis, a non-categorical axis highlights by value, and a categorical axis maps the
		/// value to a point index.
		/// </summary>
		bool DravoTec.WinForms.Internal.Highlight.IHighlightObject.IsHighlight(Chart chart, object param, DravoTec.WinForms.Internal.Highlight.HighlightEventArgs e)
		{
			if (this.IsTracking)
			{
				return false;
			}
			if (e.Locked)
			{
				e.Resolver = new Internal.Highlight.AxisResolver(this);
				e.Mode |= Internal.Highlight.HighlightModes.Immediate;
				return true;
			}
			if (param == null)
			{
				return false;
			}
			// Unboxing requires param to be a boxed double; any other boxed type throws
			// InvalidCastException.
			double highlightValue = (double)param;
			if (!this.IsCategorical(Ambient.ScaleInfo.m_useXData))
			{
				// The HighlightValues style selects the Maximal condition, otherwise Minimal.
				e.Resolver = new Internal.Highlight.AxisValueResolver(chart, this, highlightValue, ((this.styles & AxisStyles.HighlightValues) != 0) ? HighlightCondition.Maximal : HighlightCondition.Minimal, true);
				e.Mode |= Internal.Highlight.HighlightModes.Immediate;
				return true;
			}
			IGalleryType customData = chart.GalleryAttributes as IGalleryType;
			double min;
			double max;
			this.GetScaleRange(out min, out max);
			// The number of categories is the scale span above Origin2; connected galleries have
			// one fewer highlightable point.
			int categoryCount = (int)(max - this.Origin2);
			highlightValue -= this.Origin2;
			if ((customData.GetProperties(0) & GalleryProp.Connected) != 0)
			{
				categoryCount--;
			}
			// A value is mapped to the category it falls in: with Origin2 0 and value 2.3, ceiling
			// gives 3 and the index is 2. A value of 0 gives -1 and is rejected, as is any index
			// at or beyond the category count.
			int pointIndex = (int)AngleConverter.Ceiling(highlightValue) - 1;
			if (pointIndex < 0 || pointIndex >= categoryCount)
			{
				return false;
			}
			e.Resolver = new Internal.Highlight.SeriesPointResolver(chart, -1, pointIndex, (Pane)null, true, true);
			e.Mode |= Internal.Highlight.HighlightModes.Immediate;
			return true;
		}

		/// <summary>
		/// A custom legend excludes the axis, while one-series or each-bar charts include it;
		/// otherwise it is shown only when key labels exist.
		/// </summary>
		bool ILegendItemCollection.ShowInLegend
		{
			get
			{
				if ((Ambient.ScaleInfo.m_dwTypeProp & GalleryProp.CustomLegend) != 0)
				{
					return false;
				}
				if ((Ambient.ScaleInfo.m_dwTypeProp & GalleryProp.OneSeries) != 0)
				{
					return true;
				}
				if (Ambient.ScaleInfo.IsFlag(AttributesFlags.EachBar))
				{
					return true;
				}
				return this.HasKeyLabels;
			}
		}

		bool ILegendItemCollection.HasKeyLegends
		{
			get
			{
				return this.HasKeyLabels;
			}
		}

		/// <summary>
		/// szOther measures the key labels, or is empty when main labels or shared data exist, or
		/// otherwise measures the truncated Increment. The returned size and the final bKneeJerk
		/// come from the main labels, shared data or the formatted mask, in that order.
		/// </summary>
		Size ILegendItemCollection.GetTextExtent(SysaVo.WinForms.Internal.IGraphicsEx g, Font font, out bool bKneeJerk, out Size szOther)
		{
			SysaVo.WinForms.Internal.IStringAmbient stringAmbient = (SysaVo.WinForms.Internal.IStringAmbient)Ambient;
			if (this.HasKeyLabels)
			{
				szOther = this.Labels2.GetTextExtent(g, font, true, out bKneeJerk);
			}
			else if (this.HasLabels || HasSharedData(Ambient.ScaleInfo))
			{
				szOther = Size.Empty;
			}
			else
			{
				bKneeJerk = true;
				// The cast truncates Increment, so 2.7 is measured as "2".
				string text = ((int)this.Increment).ToString(stringAmbient.Culture);
				szOther = g.MeasureString(text, font, 0, false).ToSize();
			}
			if (this.HasLabels)
			{
				return this.labels.GetTextExtent(g, font, true, out bKneeJerk);
			}
			if (HasSharedData(Ambient.ScaleInfo))
			{
				bKneeJerk = false;
				return this.MeasureLabels(g, font, true);
			}
			bKneeJerk = true;
			string mask = stringAmbient.GetStringFromTable("LegMask.Values");
			return g.MeasureString(string.Format(stringAmbient.Culture, mask, new object[1] { (int)this.Increment }), font, 0, false).ToSize();
		}

		bool ILegendItemCollection.GetHighlightArgs(Chart chart, int seriesIdx, DravoTec.WinForms.Internal.Highlight.HighlightEventArgs e)
		{
			e.Resolver = new Internal.Highlight.SeriesPointResolver(chart, -1, seriesIdx);
			e.Mode |= Internal.Highlight.HighlightModes.Immediate;
			return true;
		}

		/// <summary>
		/// lastFirst is not used; ranged becomes showAll on the enumerator.
		/// </summary>
		IEnumerable<ILegendItem> ILegendItemCollection.GetItems(bool ranged, bool descending, bool lastFirst)
		{
			LegendItemEnumerator items = new LegendItemEnumerator(-2);
			items.ownerAxis = this;
			items.showAll = ranged;
			items.isDescending = descending;
			return items;
		}

		/// <summary>
		/// The base implementation reports no break offset and leaves absoluteOffset unchanged.
		/// </summary>
		protected virtual bool ScaleBreakOffset(ScaleInfoBase scaleInfo, AxisScale scale, double value, ref int absoluteOffset)
		{
			return false;
		}

		protected override void SetAmbient(IAmbient ambient)
		{
			// The base ambient is set before the child objects receive the same one.
			base.SetAmbient(ambient);
			DravoTec.WinForms.Internal.AmbientUtils.SetAmbient(Layout2, ambient);
			DravoTec.WinForms.Internal.AmbientUtils.SetAmbient(labels, ambient);
			DravoTec.WinForms.Internal.AmbientUtils.SetAmbient(Labels2, ambient);
			DravoTec.WinForms.Internal.AmbientUtils.SetAmbient(AxisTitle, ambient);
			DravoTec.WinForms.Internal.AmbientUtils.SetAmbient(axisLine, ambient);
			DravoTec.WinForms.Internal.AmbientUtils.SetAmbient(labelsFormatValue, ambient);
			DravoTec.WinForms.Internal.AmbientUtils.SetAmbient(dataFormatValue, ambient);
			DravoTec.WinForms.Internal.AmbientUtils.SetAmbient(sections, ambient);
			DravoTec.WinForms.Internal.AmbientUtils.SetAmbient(scales, ambient);
			if (this.AxisTitle != null)
			{
				// The title's owner is reassigned after its ambient is set.
				this.AxisTitle.Owner = this;
			}
		}

		#endregion fields

		#region properties

		/// <summary>
		/// Gets or sets the position, where this axis extends in.
		/// </summary>
		[NotifyParentProperty(true)]
		[SysaVo.WinForms.Internal.XmlDocDescription("Axis.Baseline")]
		public double Baseline
		{
			get
			{
				return this.baselineValue;
			}
			set
			{
				// No equality check, so every assignment triggers a repaint with size-change and
				// invalidate flags added to the affected margins.
				this.baselineValue = value;
				Repaint(AffectedMargins | Internal.RepaintFlags.SizeChanged | Internal.RepaintFlags.Invalidate);
			}
		}

		#endregion
	}
}
