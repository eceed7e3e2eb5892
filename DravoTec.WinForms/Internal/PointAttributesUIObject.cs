/*
 * Turns one series point, or the gap between points, into an interactive chart element that
 * hit-testing, context menus, tooltips, highlighting and marker dragging all work through. The
 * constructor gathers up to three attribute sources in priority order. GetAttribute and
 * SetAttribute walk those sources before falling back to chart-wide or series-level values, and
 * the menu, command and label-font members build on them. Dragging uses fields written outside the
 * constructor: PrepareMarkerForDragging stores the marker bounds checked by MouseTrack, and
 * BeginMouseTrack records the cursor offsets that MouseTracking subtracts while writing new values
 * into the chart's data.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Globalization;
using System.Windows.Forms;
using DravoTec.WinForms.Adornments;
using DravoTec.WinForms.Internal.Highlight;
using SysaVo.WinForms;
using SysaVo.WinForms.Internal;


namespace DravoTec.WinForms.Internal
{
	/// <summary>
	/// Identity is the (seriesIndex, pointIndex) pair, and either index may be -1; Equals,
	/// GetHashCode, ID and ToString all use only these two values.
	/// </summary>
	public class PointAttributesUIObject : IHighlightObject, IVisualHitTestElement, ITrackableHitTestElement, IHitTestElement, IHotSpot, ICommandContext
	{
		private Chart chart;
		private IAmbient ambient;
		/// <summary>
		/// Holds point-in-series, point-for-all-series (series -1) and series attributes, in that
		/// lookup order; unused slots stay null, and the array itself stays null when the chart has
		/// neither collection.
		/// </summary>
		private PointAttributes[] attributes;
		private int seriesIndex;
		private int pointIndex;
		private HitType hitType;
		private bool connectedMarkers;
		/// <summary>
		/// These three fields are only written by PrepareMarkerForDragging, so until it runs
		/// markerRect is empty and MouseTrack returns false.
		/// </summary>
		private GalleryProp galleryProp;
		private int markerSize;
		private Rectangle markerRect;
		/// <summary>
		/// Offsets between the data value under the cursor at drag start and the point's stored
		/// value, so the point moves by the cursor's change instead of jumping to the cursor.
		/// </summary>
		private double offsetY;
		private double offsetX;

		public PointAttributesUIObject(Chart chart, int seriesIndex, int pointIndex, bool inPoint, bool connectedMarkers)
		{
			this.ambient = chart;
			this.chart = chart;
			SeriesAttributesCollection seriesAttributesCollection = chart.SeriesAttributes;
			PointAttributesCollection pointAttributesCollection = chart.PointAttributes;
			this.seriesIndex = seriesIndex;
			this.pointIndex = pointIndex;
			this.hitType = (inPoint ? HitType.InPoint : HitType.Between);
			this.connectedMarkers = connectedMarkers;
			if (pointAttributesCollection != null || seriesAttributesCollection != null)
			{
				int num = 0;
				// Example: seriesIndex 2 and pointIndex 5 with both collections present give
				// [a(2,5), a(-1,5), series 2]; pointIndex -1 gives [series 2, null, null].
				this.attributes = new PointAttributes[3];
				if (pointAttributesCollection != null && pointIndex >= 0)
				{
					if (seriesIndex >= 0)
					{
						this.attributes[num++] = pointAttributesCollection.a(seriesIndex, pointIndex);
					}
					this.attributes[num++] = pointAttributesCollection.a(-1, pointIndex);
				}
				if (seriesAttributesCollection != null && seriesIndex >= 0)
				{
					this.attributes[num++] = seriesAttributesCollection.ItemAt(seriesIndex);
				}
			}
		}


		private void Repaint(RepaintFlags flags)
		{
			if (this.chart != null)
			{
				this.chart.RepaintChart(flags);
			}
		}


		/// <summary>
		/// Returns the first non-null explicit value from the attribute sources; when none has one,
		/// it asks AllSeries, passing both indices and this object.
		/// </summary>
		public object GetAttribute(AttributeCode attributeCode)
		{
			if (this.attributes != null)
			{
				foreach (PointAttributes pointAttributes in this.attributes)
				{
					if (pointAttributes == null)
					{
						continue;
					}
					object obj = pointAttributes.GetAttribute(attributeCode, false);
					if (obj != null)
					{
						return obj;
					}
				}
			}
			return ((PointAttributes)this.chart.AllSeries).GetAttributeValue(attributeCode, this.seriesIndex, this.pointIndex, this);
		}

		/// <summary>
		/// Writes to the first source that already holds an explicit value, so the override
		/// currently in effect is the one changed. Only that path calls Repaint here.
		/// </summary>
		private void SetAttribute(AttributeCode attributeCode, object value)
		{
			if (this.attributes != null)
			{
				foreach (PointAttributes pointAttributes in this.attributes)
				{
					if (pointAttributes == null)
					{
						continue;
					}
					if (pointAttributes.GetAttribute(attributeCode, false) != null)
					{
						pointAttributes.SetAttribute(attributeCode, value);
						this.Repaint(RepaintFlags.InvalidateAll);
						return;
					}
				}
			}
			// Without an explicit override, Color goes to the series, or to the point when
			// MultipleColors is on; every other attribute goes to the series.
			if (attributeCode == AttributeCode.Color)
			{
				if (!this.chart.AllSeries.MultipleColors)
				{
					this.chart.Series[this.seriesIndex].Color = (Color)value;
				}
				else
				{
					this.chart.Points[this.pointIndex].Color = (Color)value;
				}
				return;
			}
			this.chart.Series[this.seriesIndex].SetAttribute(attributeCode, value);
		}


		HitType IHitTestElement.HitType
		{
			get
			{
				return this.hitType;
			}
		}


		/// <summary>
		/// The same series/point pair that IsHighlight unpacks from its contextData.
		/// </summary>
		object IHitTestElement.Context
		{
			get
			{
				return new SeriesPointIndex(this.seriesIndex, this.pointIndex);
			}
		}


		/// <summary>
		/// Builds the series context menu. EnsureSeriesAttributes runs first so the title lookup
		/// can index SeriesAttributes. The title is the "MenuTitleAllSeries" string for series -1,
		/// otherwise the series text. Both paths return the same value.
		/// </summary>
		int ICommandContext.GetCommandMenu(out string text)
		{
			if (this.chart.SeriesAttributes == null)
			{
				this.chart.EnsureSeriesAttributes();
			}
			text = ((this.Series == -1) ? Chart.GetCoreString("MenuTitleAllSeries") : this.chart.SeriesAttributes[this.seriesIndex].Text);
			this.ambient.GetCommand(CommandId.SeriesGallery).Visible = this.chart.IsChangeAllowed(AllowChanges.SeriesGallery);
			this.ambient.GetCommand(CommandId.PointLabels).Checked = (bool)this.GetAttribute(AttributeCode.PointLabels_Visible);
			Chart chart = (Chart)this.ambient;
			this.ambient.GetCommand(CommandId.DrillDown).Visible = chart.DrillDownCommandVisible;
			this.ambient.GetCommand(CommandId.DrillUp).Visible = chart.DrillUpCommandVisible;
			// The pane command is shown only when the chart has more than one pane or more than
			// one Y axis.
			this.ambient.GetCommand(CommandId.SeriesPane).Visible = chart.Panes.Count > 1 || chart.AxesY.Count > 1;
			ICommand linearRegressionCommand = this.ambient.GetCommand(CommandId.AddLinearRegression);
			ICommand newAxisCommand = this.ambient.GetCommand(CommandId.MoveSeriesToNewAxis);
			ICommand newPaneCommand = this.ambient.GetCommand(CommandId.MoveSeriesToNewPane);
			ICommand stackCommand = this.ambient.GetCommand(CommandId.StackSeriesToggle);
			ICommand bringToFrontCommand = this.ambient.GetCommand(CommandId.BringSeriesToFront);
			ICommand sendToBackCommand = this.ambient.GetCommand(CommandId.SendSeriesToBack);
			// With no specific series, every series-only command is hidden and the series state is
			// never read.
			if (this.seriesIndex == -1)
			{
				linearRegressionCommand.Visible = false;
				newAxisCommand.Visible = false;
				newPaneCommand.Visible = false;
				newPaneCommand.Visible = false;
				stackCommand.Visible = false;
				bringToFrontCommand.Visible = false;
				sendToBackCommand.Visible = false;
				return 29586;
			}
			SeriesAttributes seriesAttributes = this.chart.Series[this.seriesIndex];
			linearRegressionCommand.Checked = seriesAttributes.HasLinearRegression;
			bool canStack = seriesAttributes.CanStack;
			stackCommand.Visible = canStack;
			if (canStack)
			{
				stackCommand.Checked = seriesAttributes.Stacked;
			}
			newAxisCommand.Visible = seriesAttributes.CanMoveToNewAxis;
			newPaneCommand.Visible = seriesAttributes.CanMoveToNewPane;
			linearRegressionCommand.Visible = seriesAttributes.CanAddLinearRegression;
			bringToFrontCommand.Visible = true;
			sendToBackCommand.Visible = true;
			return 29586;
		}

		/// <summary>
		/// bContinue is cleared first and set back to true only for ids neither switch handles. Ids
		/// above 29524 go to the first switch and the rest to the second.
		/// </summary>
		void ICommandContext.OnCommandEvent(object sender, CommandsEventArgs arguments, ref bool handled)
		{
			arguments.bContinue = false;
			CommandId commandId = (CommandId)arguments.nID;
			if ((int)commandId > 29524)
			{
				switch (commandId)
				{
				case CommandId.DrillDown:
					this.chart.PerformDrillDown(this.Series, this.Point);
					this.chart.LayoutChart();
					handled = false;
					return;
				case CommandId.MoveSeriesToNewAxis:
					this.chart.Series[this.seriesIndex].MoveToAxis(null);
					this.chart.UpdateSizeNow();
					return;
				case CommandId.MoveSeriesToNewPane:
					this.chart.Series[this.seriesIndex].MoveToPane(null);
					this.chart.UpdateSizeNow();
					return;
				case CommandId.StackSeriesToggle:
					// Stacking a series also switches chart-wide stacking from No to Normal.
					// Unstacking leaves the chart-wide setting as it is.
					this.chart.Series[this.seriesIndex].Stacked = !this.chart.Series[this.seriesIndex].Stacked;
					if (this.chart.Series[this.seriesIndex].Stacked && this.chart.AllSeries.Stacked == Stacked.No)
					{
						this.chart.AllSeries.Stacked = Stacked.Normal;
					}
					return;
				// Toggles a regression. If a calculated series already targets this one, that
				// series is removed. If this series is itself a linear regression, it is removed.
				// Otherwise a new study series is appended.
				case CommandId.AddLinearRegression:
				{
					handled = false;
					SeriesAttributes regressionSeries = null;
					foreach (SeriesAttributes seriesAttributes in this.chart.Series)
					{
						if (seriesAttributes.IsCalculated && seriesAttributes.Study.TargetSeries.SeriesIndex == this.seriesIndex)
						{
							regressionSeries = seriesAttributes;
							break;
						}
					}
					if (regressionSeries != null)
					{
						this.chart.Data.RemoveSeries(regressionSeries.Series);
					}
					else if (this.chart.Series[this.seriesIndex].IsCalculated && this.chart.Series[this.seriesIndex].Study.SeriesStudyType == SeriesStudyType.LinearRegression)
					{
						this.chart.Data.RemoveSeries(this.seriesIndex);
					}
					else
					{
						// Raising the series count by one adds a series at the last index, which
						// is then read back and set up as a regression of this series, in the same
						// pane and named from the table string and the source legend text.
						this.chart.Data.Series = this.chart.Data.Series + 1;
						SeriesAttributes newSeries = this.chart.Series[this.chart.Data.Series - 1];
						newSeries.Study.SeriesStudyType = SeriesStudyType.LinearRegression;
						newSeries.Study.TargetSeries.SeriesIndex = this.seriesIndex;
						SeriesAttributes sourceSeries = this.chart.Series[this.seriesIndex];
						newSeries.Pane = sourceSeries.Pane;
						newSeries.Text = string.Format(((IStringAmbient)this.ambient).GetStringFromTable("LinearRegressionSeries"), ((ILegendItem)sourceSeries).LegendText);
					}
					this.chart.LayoutChart();
					return;
				}
				}
				arguments.bContinue = true;
				return;
			}
			switch (commandId)
			{
			case CommandId.PointLabels:
				// Flips label visibility, using the value currently in effect, whichever source it
				// comes from.
				this.SetAttribute(AttributeCode.PointLabels_Visible, !(bool)this.GetAttribute(AttributeCode.PointLabels_Visible));
				return;
			case CommandId.Color:
			{
				Color color = (Color)this.GetAttribute(AttributeCode.Color);
				// Keeps the current alpha and takes the RGB from palette entry nID2. For example,
				// alpha 128 over palette red gives red at alpha 128.
				this.SetAttribute(AttributeCode.Color, Color.FromArgb(color.A, this.ambient.GetPaletteColor(arguments.nID2)));
				return;
			}
			case CommandId.TextColor:
			{
				Color textColor = (Color)this.GetAttribute(AttributeCode.PointLabels_TextColor);
				this.SetAttribute(AttributeCode.PointLabels_TextColor, Color.FromArgb(textColor.A, this.ambient.GetPaletteColor(arguments.nID2)));
				return;
			}
			case CommandId.BringSeriesToFront:
				this.chart.Series[this.seriesIndex].BringToFront();
				return;
			case CommandId.SendSeriesToBack:
				this.chart.Series[this.seriesIndex].SendToBack();
				return;
			}
			arguments.bContinue = true;
		}


		public virtual string ID
		{
			get
			{
				// Example: series 2, point 5 gives "P,2,5". The invariant culture keeps the format
				// the same in every locale.
				return string.Format(CultureInfo.InvariantCulture, "{0},{1},{2}", 'P', this.seriesIndex, this.pointIndex);
			}
		}


		string IHotSpot.Title
		{
			get
			{
				// There is no tooltip title when either index is negative.
				if (this.seriesIndex < 0 || this.pointIndex < 0)
				{
					return null;
				}
				SeriesAttributes seriesAttributes = this.chart.GetSeries(this.seriesIndex);
				return this.chart.GetSeriesToolTip(seriesAttributes, this.hitType);
			}
		}


		ILink IHotSpot.Link
		{
			get
			{
				Link link = (Link)this.GetAttribute(AttributeCode.Link);
				// When selection is on and the link has no URL, a clone gets the placeholder URL,
				// so the stored link object is not changed.
				if (this.chart.Selection.Enabled && string.IsNullOrEmpty(link.Url))
				{
					link = (Link)link.Clone();
					link.Url = "javascript:void(0);";
				}
				return link;
			}
		}


		Color IVisualHitTestElement.ForeColor
		{
			get
			{
				return Color.Empty;
			}
		}


		Color IVisualHitTestElement.BackColor
		{
			get
			{
				return Color.Empty;
			}
		}


		Font IVisualHitTestElement.Font
		{
			get
			{
				return (Font)this.GetAttribute(AttributeCode.PointLabels_Font);
			}
		}

		public void PrepareMarkerForDragging(Rectangle rMarker, GalleryProp galleryProp, int markerSize)
		{
			this.markerRect = rMarker;
			this.galleryProp = galleryProp;
			this.markerSize = markerSize;
		}

		/// <summary>
		/// A drag may start only when m_dataRaw and m_data compare equal, AllowDrag is permitted,
		/// the gallery has axes, and the cursor is inside the prepared marker rectangle.
		/// </summary>
		bool ITrackableHitTestElement.MouseTrack(int X, int Y)
		{
			ScaleInfoBase scaleInfo = this.ambient.ScaleInfo;
			if (scaleInfo.m_dataRaw != scaleInfo.m_data)
			{
				return false;
			}
			if (!((Chart)this.ambient).IsChangeAllowed(AllowChanges.AllowDrag))
			{
				return false;
			}
			if ((this.galleryProp & GalleryProp.Axis) != 0)
			{
				return this.markerRect.Contains(X, Y);
			}
			return false;
		}

		/// <summary>
		/// Converts the cursor to data values on the series' axes and stores the offsets. Example:
		/// cursor value 10.4 over a stored 10 gives offsetY 0.4, and a later cursor value of 12.4
		/// then writes 12.
		/// </summary>
		UITrackDirection ITrackableHitTestElement.BeginMouseTrack(int X, int Y)
		{
			ScaleInfoBase scaleInfo = this.ambient.ScaleInfo;
			if (scaleInfo.m_horizontalChart)
			{
				// Horizontal charts pass X and Y through ValueSwapper.a before the axis
				// conversions.
				ValueSwapper.a(ref X, ref Y);
			}
			AxisX axisX;
			AxisY axisY;
			this.ambient.GetSeriesAxes(this.seriesIndex, out axisX, out axisY);
			double valueX = axisX.PixelToValue3(scaleInfo, X);
			double valueY = axisY.PixelToValue3(scaleInfo, Y);
			this.offsetY = valueY - scaleInfo.m_data.Y[this.seriesIndex, this.pointIndex];
			if (scaleInfo.m_useXData)
			{
				this.offsetX = valueX - scaleInfo.m_data.X[this.seriesIndex, this.pointIndex];
			}
			// Auto-arrange of point labels is suspended for the whole drag; EndMouseTrack restores
			// it.
			this.chart.AllSeries.PointLabelOrganizer.SuspendAutoArrange();
			// Drag direction is Both when X data is used, otherwise Horizontal on horizontal
			// charts and Vertical on the rest.
			if (scaleInfo.m_useXData)
			{
				return UITrackDirection.Both;
			}
			if (scaleInfo.m_horizontalChart)
			{
				return UITrackDirection.Horizontal;
			}
			return UITrackDirection.Vertical;
		}

		void ITrackableHitTestElement.MouseTracking(int X, int Y)
		{
			ScaleInfoBase scaleInfo = this.ambient.ScaleInfo;
			if (scaleInfo.m_horizontalChart)
			{
				ValueSwapper.a(ref X, ref Y);
			}
			AxisX axisX;
			AxisY axisY;
			this.ambient.GetSeriesAxes(this.seriesIndex, out axisX, out axisY);
			double xValue = axisX.PixelToValue3(scaleInfo, X) - this.offsetX;
			double yValue = axisY.PixelToValue3(scaleInfo, Y) - this.offsetY;
			CultureInfo culture = ((IStringAmbient)this.ambient).Culture;
			// Each proposed value goes to OnDataChangedByUser as a culture-formatted string. If a
			// handler sets Handled, nothing is written and the stored value is read back for the
			// tooltip.
			PointLabelEventArgs pointLabelEventArgs = new PointLabelEventArgs(yValue.ToString(culture), this.seriesIndex, this.pointIndex, axisY);
			this.chart.OnDataChangedByUser(pointLabelEventArgs);
			bool valueWritten = false;
			// The Y and X writes sit between SuspendUpdate and ResumeUpdate.
			scaleInfo.m_data.SuspendUpdate();
			if (pointLabelEventArgs.Handled)
			{
				yValue = scaleInfo.m_data.Y[this.seriesIndex, this.pointIndex];
			}
			else
			{
				scaleInfo.m_data.Y[this.seriesIndex, this.pointIndex] = yValue;
				valueWritten = true;
			}
			if (scaleInfo.m_useXData)
			{
				pointLabelEventArgs = new PointLabelEventArgs(xValue.ToString(culture), this.seriesIndex, this.pointIndex, axisX);
				this.chart.OnDataChangedByUser(pointLabelEventArgs);
				if (pointLabelEventArgs.Handled)
				{
					xValue = scaleInfo.m_data.X[this.seriesIndex, this.pointIndex];
				}
				else
				{
					scaleInfo.m_data.X[this.seriesIndex, this.pointIndex] = xValue;
					valueWritten = true;
				}
			}
			scaleInfo.m_data.ResumeUpdate();
			// When every change was handled externally, there is no tooltip and no repaint.
			if (!valueWritten)
			{
				return;
			}
			if (scaleInfo.IsStyle(ChartStyles.ToolTips))
			{
				string text;
				if (!scaleInfo.m_useXData)
				{
					text = axisY.GetActiveFormat().FormatNumber(yValue);
				}
				else
				{
					// XY charts show "x,y", each part formatted by its own axis.
					text = string.Format(culture, "{0},{1}", axisX.GetActiveFormat().FormatNumber(xValue), axisY.GetActiveFormat().FormatNumber(yValue));
				}
				this.chart.ChartArea.ShowTip(text);
			}
			// XY data repaints everything plus the data grid. Otherwise only the point's area is
			// invalidated, with connected drawing off at the scroll position and the marker size
			// passed only for marker galleries.
			if (scaleInfo.m_useXData)
			{
				this.Repaint(RepaintFlags.Invalidate | RepaintFlags.DataGrid);
				return;
			}
			((IDataAmbient)this.ambient).InvalidatePoint(this.pointIndex, this.galleryProp, (this.galleryProp & GalleryProp.Connected) != 0 && this.pointIndex != scaleInfo.m_scrollPosition, false, ((this.galleryProp & GalleryProp.Marker) != 0) ? this.markerSize : 0);
		}


		/// <summary>
		/// Clearing markerRect makes MouseTrack fail until PrepareMarkerForDragging runs again.
		/// </summary>
		void ITrackableHitTestElement.EndMouseTrack(int X, int Y)
		{
			ScaleInfoBase scaleInfo = this.ambient.ScaleInfo;
			this.markerRect = Rectangle.Empty;
			if (scaleInfo.IsStyle(ChartStyles.ToolTips))
			{
				this.chart.ChartArea.HideTip();
			}
			this.chart.AllSeries.PointLabelOrganizer.RestoreAutoArrange();
		}


		/// <summary>
		/// Picks the highlight resolver and always returns true. Explicit point attributes win
		/// unless the chart ignores them. Otherwise -1 widens the match: series -1 (with Immediate
		/// mode) for one-series galleries, few series or a negative series. Without pane info,
		/// EachBar sets series -1 and otherwise point -1. With panes, one series in the pane also
		/// sets series -1. The original point index is always passed on.
		/// </summary>
		public virtual bool IsHighlight(Chart chart, object contextData, HighlightEventArgs args)
		{
			SeriesPointIndex seriesPointIndex = (SeriesPointIndex)contextData;
			int series = seriesPointIndex.series;
			int point = seriesPointIndex.point;
			if (this.chart.ShouldSerializePoint() && !this.chart.Highlight.IgnorePointAttributes)
			{
				PointAttributes pointAttributes = this.chart.Points.a(series, point);
				if (pointAttributes != null)
				{
					args.Resolver = new PointAttributesResolver(this.chart, pointAttributes);
				}
			}
			if (args.Resolver != null)
			{
				return true;
			}
			Pane pane = null;
			ScaleInfoBase scaleInfo = this.ambient.ScaleInfo;
			if ((scaleInfo.m_dwTypeProp & GalleryProp.OneSeries) != 0 || scaleInfo.m_seriesCount <= this.chart.AllSeries.GetGroupSize() || series < 0)
			{
				args.Mode = HighlightModes.Immediate;
				series = -1;
			}
			else if (scaleInfo.m_paneInfo == null)
			{
				if (!scaleInfo.IsFlag(AttributesFlags.EachBar))
				{
					point = -1;
				}
				else
				{
					series = -1;
				}
			}
			else
			{
				SeriesAttributes seriesAttributes = this.chart.Series[series];
				pane = seriesAttributes.Pane;
				int num = pane.Index;
				// Galleries without axes are counted under pane slot 0.
				if ((seriesAttributes.GalleryType.GetProperties((int)seriesAttributes.Gallery) & GalleryProp.Axis) == 0)
				{
					num = 0;
				}
				if (scaleInfo.m_paneInfo[num].seriesCount == 1)
				{
					series = -1;
				}
				else if (!scaleInfo.IsFlag(AttributesFlags.EachBar))
				{
					point = -1;
				}
				else
				{
					series = -1;
				}
			}
			SeriesPointResolver seriesPointResolver = new SeriesPointResolver(this.chart, series, point, pane, this.hitType == HitType.Between, this.connectedMarkers, seriesPointIndex.point);
			args.Resolver = seriesPointResolver;
			return true;
		}

		public int Series
		{
			get
			{
				return this.seriesIndex;
			}
			protected set
			{
				this.seriesIndex = value;
			}
		}

		public int Point
		{
			get
			{
				return this.pointIndex;
			}
			protected set
			{
				this.pointIndex = value;
			}
		}

		public override int GetHashCode()
		{
			// Example: series 2, point 3 gives 2 * 65535 + 3 = 131073.
			return this.seriesIndex * 65535 + this.pointIndex;
		}

		public override bool Equals(object obj)
		{
			// Equality ignores the chart, so objects from two charts with the same indices compare
			// equal.
			PointAttributesUIObject other = obj as PointAttributesUIObject;
			if (other == null)
			{
				return false;
			}
			if (this.seriesIndex != other.seriesIndex)
			{
				return false;
			}
			return this.pointIndex == other.pointIndex;
		}

		public override string ToString()
		{
			return string.Format(CultureInfo.InvariantCulture, "Series = {0}, Point = {1}", new object[2]
			{
				this.seriesIndex,
				this.pointIndex
			});
		}
	}
}
