/*
 * Implements the chart's ambient services as explicit interface members, so contained objects such
 * as series, axes, legend items and data reach chart state only through IAmbient and IDataAmbient.
 * Most members forward to chart fields. The legend item list is built lazily and cached until
 * ReloadLegendBox clears it. Data size changes reapply series attributes and request a
 * layout-recalculating repaint.
 */
using System;
using System.Collections.Generic;
using System.Drawing;

using SysaVo.WinForms.Data;
using SysaVo.WinForms.Internal;
using DravoTec.WinForms.Internal;

namespace DravoTec.WinForms
{
	#region Chart class

public partial class Chart : IAmbient, IDataAmbient
{
	#region Ambient

	Color IAmbient.GetDefaultSeriesColor (int index)
	{
		return palette.GetSeriesColor (index);
	}

	bool IAmbient.DesignMode
	{
		get
		{
			return IsDesignMode;
		}
	}

	bool IAmbient.HasDataSource
	{
		get
		{
			return DataSource != null;
		}
	}

	bool IAmbient.IsSeriesVisible (int index)
	{
		return GetSeries (index).Visible;
	}

	bool IAmbient.IsSeriesStacked (int index)
	{
		SeriesAttributes	series;

		series = GetSeries (index);
		// The Stacked setting counts only when the series' gallery type has the Stacked property;
		// otherwise the result is false even if Stacked is true.
		return (series.TypeProp & GalleryProp.Stacked) != 0 ? series.Stacked : false;
	}

	void IAmbient.GetSeriesAxes (int index, out AxisX axisX, out AxisY axisY)
	{
		SeriesAttributes	series;

		series = GetSeries (index);
		axisX = series.AxisX;
		axisY = series.AxisY;
	}

	void IAmbient.OnDataFieldAdded (DataField field)
	{
		// While designer output is being loaded, nothing is added. Reference fields and fields
		// without a data path are ignored.
		if (IsInitializingFromDesignerOutput)
			return;
		if (field == null || field is ReferenceDataField || string.IsNullOrEmpty (field.DataPath))
			return;
		// Each list is checked by field ID first, so repeated calls for the same field never add
		// duplicates.
		if (this.DataSourceSettings.DataFields.Find (field.ID) == null)
			this.DataSourceSettings.DataFields.Add (field);
		// The backing field is tested first, so the current view is updated only when the views
		// collection already exists.
		if (dataAnalysisViews != null && DataAnalysisViews.Current != null && DataAnalysisViews.Current.DataFields.Find (field.ID) == null)
			DataAnalysisViews.Current.DataFields.Add (field);
	}

	void IAmbient.ReplaceAxis (Axis oldAxis, Axis newAxis)
	{
		foreach (SeriesAttributes series in this.Series)
		{
			// Each series replaces at most one axis. The cast throws if newAxis is not the same
			// kind as the axis it replaces.
			if (series.AxisX == oldAxis)
				series.AxisX = (AxisX) newAxis;
			else if (series.AxisY == oldAxis)
				series.AxisY = (AxisY) newAxis;
		}

		if (globalAttributes.AxisX == oldAxis)
			globalAttributes.AxisX = (AxisX) newAxis;
		else if (globalAttributes.AxisY == oldAxis)
			globalAttributes.AxisY = (AxisY) newAxis;
	}

	void IAmbient.RegisterOverlayItem (IOverlayItem item)
	{
		// The list is created on first use, and an item already registered returns before being
		// added twice.
		if (overlayItems == null)
			overlayItems = new List<IOverlayItem>();
		else if (overlayItems.Contains(item))
			return;

		overlayItems.Add(item);
		item.DrawingAsOverlay = true;
	}

	void IAmbient.UnregisterOverlayItem (IOverlayItem item)
	{
		if (overlayItems != null && overlayItems.Contains (item))
		{
			overlayItems.Remove (item);
			item.DrawingAsOverlay = false;
		}
	}

	ICommand IAmbient.GetCommand (CommandId id)
	{
		// Command IDs map to collection indexes by subtracting a fixed offset, so 29445 becomes
		// index 5.
		return ((ICommandCollection) Commands).GetCommandFromIndex ((int) id - 29440);
	}

	ScaleInfoBase IAmbient.ScaleInfo
	{
		get
		{
			return scaleLayout;
		}
	}

	AttributesBase IAmbient.GlobalAttributes
	{
		get
		{
			return globalAttributes == null ? null : globalAttributes.Attributes;
		}
	}

	void IAmbient.PrepareGraphics (IGraphicsEx graphics)
	{
		SmoothFlags	flags;

		// Only the local copy is changed; the smoothFlags field keeps string antialiasing for
		// later calls.
		flags = smoothFlags;
		if (ColorTools.a ())
			flags &= ~SmoothFlags.StringAntialiasing;
		graphics.Smooth = flags;
	}

	DravoTec.WinForms.Internal.Highlight.IHighlightManager IAmbient.HighlightManager
	{
		get
		{
			return highlightAttributes;
		}
	}

	AllSeriesCalculator IAmbient.Calculators
	{
		get
		{
			return AllSeries.AllCalculators;
		}
	}

	ILegendItemCollection[] IAmbient.LegendBoxItems
	{
		get
		{
			// The order is series, conditional attributes, X axis, and then each axis's grid lines
			// and sections only when they would be serialized. Custom legend items and an eligible
			// gallery type follow.
			if (legendItemCache == null)
			{
				List<ILegendItemCollection>	items;
				Axis			axis;
				Axis[]			axes;
				int			i;

				items = new List<ILegendItemCollection>();
				items.Add (Series as ILegendItemCollection);
				if (this.ConditionalAttributesCollection != null)
					items.Add (this.ConditionalAttributesCollection);
				items.Add (AxisX);
				axes = this.GetAxes (true);
				for (i = 0; i < axes.Length; i++)
				{
					axis = axes[i];
					if (axis.ShouldSerializeCustomGridLines ())
						items.Add (axis.CustomGridLines as ILegendItemCollection);
					if (axis.ShouldSerializeSections ())
						items.Add (axis.Sections as ILegendItemCollection);
				}
				if (legendBox != null && legendBox.ShouldSerializeCustomItems ())
					items.Add (legendBox.CustomItems as ILegendItemCollection);
				if (globalAttributes.GalleryType is ILegendItemCollection)
					items.Add (globalAttributes.GalleryType as ILegendItemCollection);

				legendItemCache = new ILegendItemCollection[items.Count];
				items.CopyTo (legendItemCache);
			}

			return legendItemCache;
		}
	}

	void IAmbient.ReloadLegendBox ()
	{
		legendItemCache = null;
	}

	void IAmbient.UpdateScaleInfo (IGraphicsEx graphics, bool recalculate, Rectangle bounds)
	{
		// Bounds are used only when recalculating with a non-empty rectangle; otherwise layout
		// relies on the graphics alone.
		if (recalculate && !bounds.IsEmpty)
			this.UpdateLayout(graphics, recalculate, ref bounds);
		else
			this.LayoutWithGraphics(graphics, recalculate);
	}

	void IAmbient.RemoveSeriesAttributes (int index)
	{
		if (this.SeriesAttributes != null)
			this.SeriesAttributes.RemoveAndReindex (index);
	}

	bool IAmbient.HasExtensions
	{
		get
		{
			return extensions != null ? extensions.Count > 0 : false;
		}
	}

	void IDataAmbient.DataSizeChanged (IData data)
	{
		// The object casts force a reference comparison, so only the chart's own dataValues2
		// reapplies series attributes. The repaint is requested for any data.
		if (this.SeriesAttributes != null && (object) data == (object) dataValues2)
			this.SeriesAttributes.ApplyData ((IData) dataValues2);
		this.RepaintChart (RepaintFlags.RecalcLayout | RepaintFlags.GalleryCheck);
	}

	#endregion Ambient
}
	#endregion Chart class
}
