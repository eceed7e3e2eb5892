using System;
using System.ComponentModel;
using System.Drawing;
using DravoTec.WinForms.Internal;
using SysaVo.WinForms.Internal;
using DravoTec.WinForms.Internal.Highlight;

namespace DravoTec.WinForms
{
	/// <summary>
	///  Displays numerical information (such as Chart information) in a tabular form.
	/// </summary>
	public sealed partial class DataGrid : DockableBar, IPropertyManagerContainer, IRequiresAmbient, IHitTestElement, IHotSpot, IScrollBarContainer, ICommandRouter, ICommandContext, 
		IHighlightSource, IHighlightListener, IHitTest, IDockableBarMouse
	{
		/// <summary>
		/// Each ShouldSerializeX/ResetX pair below uses one fixed slot number in this manager, and
		/// both methods of a pair must use the same number. The slots are not in order: HideXValues
		/// uses slot 22, not 18. Renumbering a slot changes which properties get serialized.
		/// </summary>
		private PropertyManager propertyManager = new PropertyManager(PropertyNames, new int[] { 20, 21 });

		internal DataGrid(IAmbient ambient) : base(ElementColor.DataBackground)
		{
			this.ambient = ambient;
			showMarkers = true;
			showHeader = true;
			interlacing = DravoTec.WinForms.Interlaced.None;
			// Both scroll bars start with the same Visible and Span values, and these must be set
			// before any layout pass reads them.
			verticalScroll.Visible = horizontalScroll.Visible = -1;
			xValuesAsHeaders = true;
			verticalScroll.Span = horizontalScroll.Span = -1;
			maxSizePercentage = 25;
			readOnly = true;
			contentLayout = DravoTec.WinForms.ContentLayout.Spread;
			needsRefresh = true;
			// The bar paints its own background, using the data background element color passed to
			// the base constructor.
			Flags |= BarFlags.PaintBackground;
			ExternalGap = 5;
			// The parameterless constructor passes a null ambient, so highlighting is created
			// later in SetAmbient instead.
			if(this.ambient != null)
				EnsureHighlight();
		}

		bool ShouldSerializeFont() { return propertyManager.IsSet(0); }

		/// <summary>
		///  Resets the <see cref="DataGrid"/>'s <see cref="Font"/> to its default.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public void ResetFont()
		{
			// Reset gives back the default value passed here, so the field always matches what
			// ShouldSerializeFont reports afterwards.
			font = propertyManager.Reset<Font>(0, null);
			Invalidate();
		}

		bool ShouldSerializeContentLayout() { return propertyManager.IsSet(1); }

		/// <summary>
		///  Resets the <see cref="ContentLayout"/> to its default
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public void ResetContentLayout()
		{
			// The default Spread matches the constructor's initial value, like the other Reset
			// defaults in this file.
			contentLayout = propertyManager.Reset<ContentLayout>(1, DravoTec.WinForms.ContentLayout.Spread);
			Invalidate();
		}

		bool ShouldSerializeInterlaced() { return propertyManager.IsSet(2); }

		/// <summary>
		///  Resets the type of interlacing to its default.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public void ResetInterlaced()
		{
			interlacing = propertyManager.Reset<Interlaced>(2, DravoTec.WinForms.Interlaced.None);
			Invalidate();
		}

		bool ShouldSerializeBackColorData() { return propertyManager.IsSet(3); }

		/// <summary>
		///  Resets the data background color to its default value.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public void ResetBackColorData()
		{
			backColorData = propertyManager.Reset<Color>(3, Color.Empty);
			Invalidate();
		}

		bool ShouldSerializeTextColorData() { return propertyManager.IsSet(4); }

		/// <summary>
		///  Resets the data text color to its default value.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public void ResetTextColorData()
		{
			textColorData = propertyManager.Reset<Color>(4, Color.Empty);
			Invalidate();
		}

		bool ShouldSerializeBackColorDataAlternate() { return propertyManager.IsSet(5); }

		/// <summary>
		///  Resets the data background color (for even rows) to its default value.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public void ResetBackColorDataAlternate()
		{
			backColorDataAlternate = propertyManager.Reset<Color>(5, Color.Empty);
			Invalidate();
		}

		bool ShouldSerializeTextColorDataAlternate() { return propertyManager.IsSet(6); }

		/// <summary>
		///  Resets the data text color (for even rows) to its default value.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public void ResetTextColorDataAlternate()
		{
			textColorDataAlternate = propertyManager.Reset<Color>(6, Color.Empty);
			Invalidate();
		}

		bool ShouldSerializeVerticalGridColor() { return propertyManager.IsSet(7); }

		/// <summary>
		///  Resets the color of vertical grid lines to its default value.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public void ResetVerticalGridColor()
		{
			verticalGridColor = propertyManager.Reset<Color>(7, Color.Empty);
			Invalidate();
		}

		bool ShouldSerializeHorizontalGridColor() { return propertyManager.IsSet(8); }

		/// <summary>
		///  Resets the color of horizontal grid lines to its default value.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public void ResetHorizontalGridColor()
		{
			horizontalGridColor = propertyManager.Reset<Color>(8, Color.Empty);
			Invalidate();
		}

		bool ShouldSerializeBackColorHeader() { return propertyManager.IsSet(9); }

		/// <summary>
		///  Resets the header's background color to its default value.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public void ResetBackColorHeader()
		{
			backColorHeader = propertyManager.Reset<Color>(9, Color.Empty);
			Invalidate();
		}

		bool ShouldSerializeTextColorHeader() { return propertyManager.IsSet(10); }

		/// <summary>
		///  Resets the header's text color to its default value.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public void ResetTextColorHeader()
		{
			textColorHeader = propertyManager.Reset<Color>(10, Color.Empty);
			Invalidate();
		}

		bool ShouldSerializeShowMarkers() { return propertyManager.IsSet(11); }

		/// <summary>
		///  Resets whether or not to show table markers to its default value.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public void ResetShowMarkers()
		{
			showMarkers = propertyManager.Reset<bool>(11, true);
			Invalidate();
		}

		bool ShouldSerializeShowHeader() { return propertyManager.IsSet(12); }

		/// <summary>
		///  Resets whether or not to show the DataGrid's header to its default value.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public void ResetShowHeader()
		{
			showHeader = propertyManager.Reset<bool>(12, true);
			Invalidate();
		}

		bool ShouldSerializeShowHiddenSeries() { return propertyManager.IsSet(13); }

		/// <summary>
		///  Resets whether or not to show hidden Series.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public void ResetShowHiddenSeries()
		{
			showHiddenSeries = propertyManager.Reset<bool>(13, false);
			Invalidate();
		}

		bool ShouldSerializeMaxSizePercentage() { return propertyManager.IsSet(14); }

		/// <summary>
		///  Resets the maximum size percentage to its default value.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public void ResetMaxSizePercentage()
		{
			// The default of 25 matches the value set in the constructor. Both places must change
			// together, or a reset will disagree with a new instance.
			maxSizePercentage = propertyManager.Reset<short>(14, 25);
			Invalidate();
		}

		bool ShouldSerializeReadOnly() { return propertyManager.IsSet(15); }

		/// <summary>
		///  Resets whether the DataGrid allows you to edit cells to its default value.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public void ResetReadOnly()
		{
			readOnly = propertyManager.Reset<bool>(15, true);
			Invalidate();
		}

		bool ShouldSerializeUseRawData() { return propertyManager.IsSet(16); }

		/// <summary>
		///  Resets whether the DataGrid displays raw (unformatted) values to its default value.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public void ResetUseRawData()
		{
			useRawData = propertyManager.Reset<bool>(16, false);
			Invalidate();
		}

		bool ShouldSerializeXValuesAsHeaders() { return propertyManager.IsSet(17); }

		/// <summary>
		///  Resets whether the DataGrid should use X values as headers to its default value.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public void ResetXValuesAsHeaders()
		{
			xValuesAsHeaders = propertyManager.Reset<bool>(17, true);
			Invalidate();
		}
		
		/// <summary>
		/// Slot 22 holds HideXValues, so it is out of sequence with the slots numbered 0 to 17.
		/// </summary>
		bool ShouldSerializeHideXValues() { return propertyManager.IsSet(22); }

		/// <summary>
		///  Resets whether the DataGrid hides X values to its default value.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public void ResetHideXValues()
		{
			hideXValues = propertyManager.Reset<bool>(22, false);
			Invalidate();
		}

		/// <summary>
		///  Initializes a new instance of the <see cref="DataGrid"/> class using the default settings.
		/// </summary>
		public DataGrid() : this((IAmbient)null)
		{
		}

		/// <summary>
		/// The layout refresh currently only recomputes the compact state.
		/// </summary>
		void RefreshLayout()
		{
			UpdateCompact();
		}

		protected override void Dispose(bool disposing)
		{
			// The base is disposed first; the grid then releases its own font and drops its data
			// source reference.
			base.Dispose(disposing);
			ValueSwapper.Release(ref font, true);
			dataSource = null;
		}

		#region IAmbient Members

		/// <summary>
		/// Cell attributes and highlighting are rebound to the new ambient first. needsRefresh then
		/// forces the grid to rebuild its content on the next pass.
		/// </summary>
		void IRequiresAmbient.SetAmbient(IAmbient ambient)
		{
			this.ambient = ambient;
			AmbientUtils.SetAmbient(cellAttributes, ambient);
			EnsureHighlight();
			needsRefresh = true;
		}

		#endregion

		#region IPersistable Members
		void LoadState(IPersistReader reader)
		{
			// The header editing mode must follow the loaded orientation before UpdateCompact
			// recomputes the layout from it.
			editingHeader = IsVertical;
			UpdateCompact();
		}

		#endregion

		void RequestRepaint(RepaintFlags flags)
		{
			// Without an ambient, repaint requests are dropped. Before the grid is attached to a
			// chart, Reset methods and scrolling only change fields.
			if (ambient != null)
				ambient.Repaint(flags);
		}

		/// <summary>
		/// Every property reset funnels through here, requesting only a data grid repaint and not a
		/// full chart repaint.
		/// </summary>
		private void Invalidate()
		{
			RequestRepaint(RepaintFlags.DataGrid);
		}

		void EnsureHighlight()
		{
			IHighlightListener listener = this;
			if (highlightAttributes == null)
				highlightAttributes = new HighlightDataGridAttributes(listener);
			else
				((HighlightLegendAttributes)highlightAttributes).Target = listener;
			// The ambient may be null here. This happens when EnsureHighlight runs from SetAmbient
			// with a null ambient.
			AmbientUtils.SetAmbient(highlightAttributes, ambient);
			// The control is reassigned on every call, so it tracks the current ClientControl
			// after the grid is re-hosted.
			highlightAttributes.Control = ClientControl;
		}

		#region IScrollBarContainer Members

		void IScrollBarContainer.UpdateScrollPosition(EmbeddedScrollBar scroolbar)
		{
			if (scroolbar.Horizontal)
				horizontalScroll.Position = (int)Math.Floor(scroolbar.Position / horizontalScroll.GetStepSize() + 0.5);
			else
				verticalScroll.Position = (int)Math.Floor(scroolbar.Position / verticalScroll.GetStepSize() + 0.5);
			// Repaints after either axis changes, so the visible cells follow the scroll bar.
			Invalidate();
		}
		#endregion
	}
}
