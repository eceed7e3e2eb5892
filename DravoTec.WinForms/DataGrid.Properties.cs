/*
 * Exposes the grid control's configurable look and scroll state. Each styled property pairs a
 * local field with a numbered slot in propertyManager. Getters resolve the effective value through
 * AmbientUtils and ambient, and setters store through propertyManager.Set with the same slot
 * number. Setters then either repaint or recompute the frame layout. The scroll properties and the
 * row and column helpers read one of two scroll states, horizontalScroll or verticalScroll, and
 * editingHeader decides which one applies.
 */
namespace DravoTec.WinForms
{
	using DravoTec.WinForms.Adornments;
	using DravoTec.WinForms.Internal;
	using DravoTec.WinForms.Internal.Highlight;
	using SysaVo.WinForms;
	using SysaVo.WinForms.Internal;
	using System;
	using System.Collections.Generic;
	using System.ComponentModel;
	using System.Drawing;
	using System.Windows.Forms;

	/// <summary>
	/// Provides a DataGrid control object.
	/// </summary>
	public sealed partial class DataGrid : DockableBar, IPropertyManagerContainer, IRequiresAmbient, IHitTestElement, 
		IHotSpot, IScrollBarContainer, ICommandRouter, ICommandContext, IHighlightSource, 
		IHighlightListener, IHitTest, IDockableBarMouse
	{
		internal bool UseChartSize
		{
			get
			{
				return this.isPaintPending;
			}
		}

		/// <summary>
		/// When seriesLegend is true, items come from the series legend in ambient's scale info
		/// data; otherwise the X axis of the global attributes is used as the item collection. The
		/// cast gives both branches of the conditional the common type ILegendItemCollection.
		/// </summary>
		private ILegendItemCollection GetLegendItems(bool seriesLegend)
		{
			return (seriesLegend) ? (ILegendItemCollection)ambient.ScaleInfo.m_data.GetSeriesLegend() : ambient.GlobalAttributes.axisX; // get the data for either x/y or legend  
		}

		/// <summary>
		/// With ShowHiddenSeries on, every series counts as shown; otherwise ambient decides per
		/// series.
		/// </summary>
		private bool IsSeriesShown(int series)
		{
			return (showHiddenSeries || ambient.IsSeriesVisible(series)); // can the requested series be seen
		}

		/// <summary>
		/// Exchanges step, total, legend collection and legend list between the two scroll states,
		/// so their axis roles trade places. Position and Visible are not swapped here.
		/// </summary>
		private void SwapStates()
		{
			ColorTools.Swap(ref horizontalScroll.Step, ref verticalScroll.Step);
			ColorTools.Swap(ref horizontalScroll.Total, ref verticalScroll.Total);
			ILegendItemCollection verticalLegendItems = verticalScroll.legendItems;
			verticalScroll.legendItems = horizontalScroll.legendItems;
			horizontalScroll.legendItems = verticalLegendItems;
			IEnumerable<ILegendItem> verticalLegendItemList = verticalScroll.legendItemList;
			verticalScroll.legendItemList = horizontalScroll.legendItemList;
			horizontalScroll.legendItemList = verticalLegendItemList;
		}

		/// <summary>
		/// Compact is true for every layout except Spread.
		/// </summary>
		private void UpdateCompact()
		{
			Compact = (this.contentLayout != ContentLayout.Spread);
		}

		protected override DockBorder DefaultDockBorder
		{
			get
			{
				return DockBorder.Bottom;
			}
		}

		protected override DockArea DefaultDock
		{
			get
			{
				return DockArea.Document;
			}
		}

		protected override int DefaultZOrder
		{
			get
			{
				return 20;
			}
		}

		/// <summary>
		/// The first column drawn is the horizontal scroll offset.
		/// </summary>
		private int FirstColumn
		{
			get
			{
				return horizontalScroll.Position;
			}
		}

		/// <summary>
		/// The first row drawn is the vertical scroll offset.
		/// </summary>
		private int FirstRow
		{
			get
			{
				return verticalScroll.Position;
			}
		}

		/// <summary>
		/// Returns a string that represents the current object.
		/// </summary>
		/// <returns>
		/// A string that represents the current DataGrid.
		/// </returns>
		public override String ToString()
		{
			return "Data Grid";
		}

		/// <summary>
		/// Font used for all text in the data grid.
		/// </summary>
		[Browsable(false)]
		public Font Font
		{
			// Hands the local font field and slot 0 to AmbientUtils together with ambient to
			// produce the effective font.
			get
			{
				return AmbientUtils.GetFont(propertyManager, ambient, this.font, 0);
			}
			set
			{
				// Slot 0 matches the getter. A font change recomputes the frame layout instead of
				// only repainting.
				this.font = propertyManager.Set(value, 0);
				RecalcFrameLayout(true);
			}
		}

		[NotifyParentProperty(true)]
		[XmlDocDescription("DataGrid.BackColorData")]
		public Color BackColorData
		{
			// Color getters combine the local field, a slot number and an ElementColor fallback.
			// The setter must use the same slot number as its getter.
			get
			{
				return AmbientUtils.GetColor(propertyManager, ambient, this.backColorData, 3, 
					ElementColor.DataBack);
			}
			set
			{
				// Color changes only repaint and never trigger a layout recompute.
				this.backColorData = propertyManager.Set(value, 3);
				Invalidate();
			}
		}

		[NotifyParentProperty(true)]
		[XmlDocDescription("DataGrid.TextColorData")]
		public Color TextColorData
		{
			get
			{
				return AmbientUtils.GetColor(propertyManager, ambient, this.textColorData, 4, 
					ElementColor.DataFore);
			}
			set
			{
				this.textColorData = propertyManager.Set(value, 4);
				Invalidate();
			}
		}

		[NotifyParentProperty(true)]
		[XmlDocDescription("DataGrid.BackColorDataAlternate")]
		public Color BackColorDataAlternate
		{
			get
			{
				return AmbientUtils.GetColor(propertyManager, ambient, this.backColorDataAlternate, 5, 
					ElementColor.DataBackAlternate);
			}
			set
			{
				this.backColorDataAlternate = propertyManager.Set(value, 5);
				Invalidate();
			}
		}

		[NotifyParentProperty(true)]
		[XmlDocDescription("DataGrid.TextColorDataAlternate")]
		public Color TextColorDataAlternate
		{
			get
			{
				return AmbientUtils.GetColor(propertyManager, ambient, this.textColorDataAlternate, 6, 
					ElementColor.DataForeAlternate);
			}
			set
			{
				this.textColorDataAlternate = propertyManager.Set(value, 6);
				Invalidate();
			}
		}

		[NotifyParentProperty(true)]
		[XmlDocDescription("DataGrid.BackColorHeader")]
		public Color BackColorHeader
		{
			get
			{
				return AmbientUtils.GetColor(propertyManager, ambient, this.backColorHeader, 9, 
					ElementColor.DataTitlesBack);
			}
			set
			{
				this.backColorHeader = propertyManager.Set(value, 9);
				Invalidate();
			}
		}

		[NotifyParentProperty(true)]
		[XmlDocDescription("DataGrid.TextColorHeader")]
		public Color TextColorHeader
		{
			get
			{
				return AmbientUtils.GetColor(propertyManager, ambient, this.textColorHeader, 10, 
					ElementColor.DataTitlesFore);
			}
			set
			{
				this.textColorHeader = propertyManager.Set(value, 10);
				Invalidate();
			}
		}

		[NotifyParentProperty(true)]
		[XmlDocDescription("DataGrid.VerticalGridColor")]
		public Color VerticalGridColor
		{
			get
			{
				// Vertical and horizontal grid lines share the DataGridlines fallback but keep
				// separate slots, 7 and 8, so each can be set independently.
				return AmbientUtils.GetColor(propertyManager, ambient, this.verticalGridColor, 7, 
					ElementColor.DataGridlines);
			}
			set
			{
				this.verticalGridColor = propertyManager.Set(value, 7);
				Invalidate();
			}
		}

		[NotifyParentProperty(true)]
		[XmlDocDescription("DataGrid.HorizontalGridColor")]
		public Color HorizontalGridColor
		{
			get
			{
				return AmbientUtils.GetColor(propertyManager, ambient, this.horizontalGridColor, 8, 
					ElementColor.DataGridlines);
			}
			set
			{
				this.horizontalGridColor = propertyManager.Set(value, 8);
				Invalidate();
			}
		}


		[DefaultValue(ContentLayout.Spread)]
		[NotifyParentProperty(true)]
		[XmlDocDescription("DataGrid.ContentLayout")]
		public ContentLayout ContentLayout
		{
			get
			{
				return this.contentLayout;
			}
			set
			{
				// Compact is recomputed right after storing, so it always follows the current
				// layout. needsRefresh is flagged in addition to the repaint.
				this.contentLayout = propertyManager.Set(value, 1);
				UpdateCompact();
				needsRefresh = true;
				Invalidate();
			}
		}

		[XmlDocDescription("DataGrid.Interlaced")]
		[DefaultValue(Interlaced.None)]
		[NotifyParentProperty(true)]
		public Interlaced Interlaced
		{
			get
			{
				return this.interlacing;
			}
			set
			{
				// Interlacing changes only repaint.
				this.interlacing = propertyManager.Set(value, 2);
				Invalidate();
			}
		}

		[NotifyParentProperty(true), DefaultValue(true)]
		[XmlDocDescription("DataGrid.ShowMarkers")]
		public bool ShowMarkers
		{
			get
			{
				return showMarkers;
			}
			set
			{
				// Like ContentLayout, this also sets needsRefresh before invalidating.
				this.showMarkers = propertyManager.Set(value, 11);
				needsRefresh = true;
				Invalidate();
			}
		}

		[NotifyParentProperty(true), XmlDocDescription("DataGrid.ShowHeader"), 
		DefaultValue(true)]
		public bool ShowHeader
		{
			get
			{
				return showHeader;
			}
			set
			{
				// Showing or hiding the header changes the frame, so layout is recalculated.
				this.showHeader = propertyManager.Set(value, 12);
				RecalcFrameLayout(true);
			}
		}

		[XmlDocDescription("DataGrid.ShowHiddenSeries"), NotifyParentProperty(true), DefaultValue(false)]
		public bool ShowHiddenSeries
		{
			get
			{
				return this.showHiddenSeries;
			}
			set
			{
				// This flag feeds IsSeriesShown, so the layout is recalculated to match the new
				// set of series.
				this.showHiddenSeries = propertyManager.Set(value, 13);
				RecalcFrameLayout(true);
			}
		}

		/// <summary>
		/// Gets or Sets the number of Columns to be skipped at the beginning.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), 
		XmlDocDescription("DataGrid.ScrollPosition"), Browsable(false)]
		public int ScrollPosition
		{
			get
			{
				// While editingHeader is set, the position comes from the vertical scroll state;
				// otherwise it comes from the horizontal one.
				if (!editingHeader)
				{
					return horizontalScroll.Position;
				}
				return verticalScroll.Position;
			}
			set
			{
				// Writes Position and refreshes that same scroll state, then repaints the grid.
				if (editingHeader)
				{
					verticalScroll.Position = value;
					verticalScroll.Refresh();
				}
				else
				{
					horizontalScroll.Position = value;
					horizontalScroll.Refresh();
				}
				Invalidate();
			}
		}

		/// <summary>
		/// Gets the number of columns which will be visible depending on the orientation.
		/// </summary>
		[XmlDocDescription("DataGrid.ScrollSize"), Browsable(false), 
		DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public int ScrollSize
		{
			get
			{
				// Scale info is updated first, and then Total is read.
				ambient.UpdateScaleInfo(null, false, Rectangle.Empty);
				if (!editingHeader)
				{
					// The maximum number of leading columns that can be skipped. For example,
					// Total 12 with 5 visible gives 7.
					return horizontalScroll.Total - horizontalScroll.Visible;
				}
				return verticalScroll.Total - verticalScroll.Visible;
			}
		}

		/// <summary>
		/// [For internal use]
		/// Gets or sets the maximum size percentage of the grid.
		/// </summary>
		[XmlDocDescription("DataGrid.MaxSizePercentage"), 
		DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), 
		DefaultValue(25), Browsable(false)]
		public short MaxSizePercentage
		{
			get
			{
				return this.maxSizePercentage;
			}
			set
			{
				// Stored through slot 14 like the other managed properties. The designer default
				// is 25.
				this.maxSizePercentage = propertyManager.Set(value, 14);
				Invalidate();
			}
		}
	}
}
