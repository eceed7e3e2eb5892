/*
 * Persists the chart's string table, turns selected series and point indices back into data-source
 * items, exposes the bound data as an IList, and answers ambient requests for colors, fonts,
 * margins and repaints from hosted elements. Selection lookups go through GetDataSourceValueAt and
 * call DataSourceSettings.ReadData to fill in data that is not yet loaded. Most ambient members
 * forward to RepaintChart or ChartSettings with fixed RepaintFlags.
 */
using System;
using System.ComponentModel;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Runtime.Serialization;
using System.Windows.Forms;

using DravoTec.WinForms.Internal;
using DravoTec.WinForms.Adornments.Internal;

using SysaVo.WinForms.Internal;
using SysaVo.WinForms.Data.Internal;

namespace DravoTec.WinForms
{
		#region Chart

	public partial class Chart : Control, IDataAmbient, IPaintDCHost, IPropertyManagerContainer,
		IPersistable, IDisplayAmbient, IStringAmbient, IAmbient, IFrameClient, IFrameAmbient,
		ISupportInitialize, ILinkHost, IAdornmentHost, IDualData, IContainerX,
		ISerializable, IItemSelectionProvider, IToolTipSelectionProvider, IListSource, IDataFieldContainer, IReversibleOperationProvider,
		IHitTestHandler
	{
		#region Serialization

			private void WriteStringTable( IPersistWriter writer )
		{
			// A leading flag tells the reader whether any entries follow; with two entries the
			// stream is true, Key a, Value x, Key b, Value y, then an empty Key.
			writer.Write( "StringTable", StringTable != null );
			if ( StringTable != null )
			{
				foreach ( KeyValuePair<string,string> kvp in StringTable )
				{
					writer.Write( "Key", kvp.Key );
					writer.Write( "Value", kvp.Value );
				}
				// The empty key marks the end of the list for ReadStringTable.
				writer.Write( "Key", string.Empty );
			}
		}

			private void ReadStringTable( IPersistReader reader )
		{
			bool hasStringTable = false;
			reader.Read( "StringTable", ref hasStringTable );
			if ( !hasStringTable )
				return;

			string key = string.Empty;
			while ( true )
			{
				// The same key variable is passed by reference on every pass, so each read
				// replaces the previous key.
				reader.Read( "Key", ref key );
				// A null or an empty key ends the loop, which matches the empty-key marker that
				// WriteStringTable writes.
				if ( key == null )
					break;
				if ( key.Length == 0 )
					break;

				string value = null;
				reader.Read( "Value", ref value );
				// Each pair is applied as soon as it is read, so entries that come later overwrite
				// earlier entries with the same key.
				this.SetMessageText( key, value );
			}
		}

		#endregion Serialization

		#region Save & Load

			private void AttachDockableBar( IDockableBar bar )
		{
			// A null bar is ignored.
			if ( bar != null )
				AddBarToFrame( bar );
		}

		#endregion Save & Load

		#region IToolTipSelectionProvider
		// *** IToolTipSelectionProvider ***

		object IToolTipSelectionProvider.ToolTipSelectedItem
		{
			get
			{
				return selectedItem;
			}
		}

			void IToolTipSelectionProvider.UpdateSelectedItem( object item )
		{
			// Anything that is not a point clears the tooltip selection and resets both indices to
			// -1, but only when an item was selected.
			PointAttributesUIObject pao = item as PointAttributesUIObject;
			if ( pao == null )
			{
				if ( selectedItem != null )
				{
					selectedItem = null;
					seriesCount = -1;
					pointCount = -1;
				}
				return;
			}

			// The indices are stored before the check below, so they track the hovered point even
			// when no item is resolved.
			seriesCount = pao.Series;
			pointCount = pao.Point;

					// When these two references differ, the selection is cleared and the indices
					// stay set.
					if ( dataValues != dataValues2 )
			{
				selectedItem = null;
				return;
			}

				// If a data bind is still pending, the data is reread first so that the lookup
				// sees the current source.
				if ( ( ChartSettings.m_pendingUpdates & RepaintFlags.DataBind ) != RepaintFlags.None )
				DataSourceSettings.ReadData();

			object data = GetDataSourceValueAt( pao.Series, pao.Point );
			selectedItem = Selection.GetSelectedItem( data, DataSourceSettings.DataProvider, extensions );
		}

		#endregion IToolTipSelectionProvider

		#region IItemSelectionProvider
		// *** IItemSelectionProvider ***

		object IItemSelectionProvider.SelectedItem
		{
			get
			{
				if ( Selection.AllowMultiple )
				{
					List<object> lpoMultipleItems = new List<object>( selectionAttributes.MultipleSelectedSeries.Count );

					// The series and point lists are parallel: entry i pairs
					// MultipleSelectedSeries[i] with MultipleSelectedPoint[i].
					for ( int i=0; i<Selection.MultipleSelectedSeries.Count; i++ )
					{
						object item = GetDataSourceValueAt( Selection.MultipleSelectedSeries[i], Selection.MultipleSelectedPoint[i] );
						// A null value triggers one ReadData and a single retry; if the retry is
						// also null, it goes to GetSelectedItem unchanged.
						if ( item == null )
						{
							DataSourceSettings.ReadData();
							item = GetDataSourceValueAt( Selection.MultipleSelectedSeries[i], Selection.MultipleSelectedPoint[i] );
						}

						object selectedItem = Selection.GetSelectedItem( item, DataSourceSettings.DataProvider, extensions );
						// Null results are dropped, and so are duplicates, so two points that map
						// to the same record give one item.
						if ( selectedItem != null && !lpoMultipleItems.Contains( selectedItem ) )
							lpoMultipleItems.Add( selectedItem );
					}

					return IndexableEnumerable<object>.FromList( lpoMultipleItems );
				}

				// A value of -1 in either index means there is no single selection.
				if ( selectionAttributes.SelectedSeries == -1 )
					return null;

				if ( selectionAttributes.SelectedPoint == -1 )
					return null;

				object data = GetDataSourceValueAt( selectionAttributes.SelectedSeries, selectionAttributes.SelectedPoint );
				if ( data == null )
				{
					DataSourceSettings.ReadData();
					data = GetDataSourceValueAt( selectionAttributes.SelectedSeries, selectionAttributes.SelectedPoint );
				}

				return Selection.GetSelectedItem( data, DataSourceSettings.DataProvider, extensions );
			}
		}

			bool IItemSelectionProvider.AllowMultiple
		{
			get { return Selection.AllowMultiple; }
			set { Selection.AllowMultiple = value; }
		}

		public event EventHandler SelectionChanged
		{
			add { Selection.SelectionChanged += value; }
			remove { Selection.SelectionChanged -= value; }
		}

			IIndexableEnumerable<PropertyDescriptor> IItemSelectionProvider.GetItemProperties()
		{
			return IndexableEnumerable<PropertyDescriptor>.FromArray(
				Selection.GetItemProperties( DataSourceSettings.DataProvider, Extensions ) );
		}
		#endregion IItemSelectionProvider

		#region IListSource
		// *** IListSource ***

					private IRandomAccessDataProvider BindingSource
			{
				get
				{
				// The provider is created on first use and then cached, and BindingListSource
				// below is built on top of it.
				if ( dataProvider == null )
						dataProvider = DataSourceSettings.CreateBindingProvider();
						return dataProvider;
				}
			}

					private BindingListSource BindingListSource
			{
				get
				{
				// The list wrapper is also created once and reused, so GetList returns the same
				// object on every call.
				if ( bindingList == null )
						bindingList = new BindingListSource( BindingSource, this, true );
						return bindingList;
				}
			}

			bool IListSource.ContainsListCollection { get { return true; } }

			IList IListSource.GetList()
		{
			return this.BindingListSource;
		}
		#endregion IListSource
		#region IDisplayAmbient
		// *** IDisplayAmbient ***

			System.Drawing.Font IDisplayAmbient.AmbientFont { get { return Font; } }

			System.Drawing.Color IDisplayAmbient.GetElementColor( ElementColor ec )
		{
			// A chart-level color overrides the palette only when the property manager reports
			// that its property is set; otherwise break falls through to the palette. For example,
			// Background with backColor unset returns palette.GetElementColor(Background).
			switch ( ec )
			{
				case ElementColor.Background:
					if ( !propertyManager.IsSet( 18 ) )
						break;
					return backColor;

				case ElementColor.PlotArea2D:
				case ElementColor.PlotArea3D:
					if ( !propertyManager.IsSet( 19 ) )
						break;
					return backgroundColor;

				case ElementColor.AxisLabels:
				case ElementColor.PointLabels:
				case ElementColor.TitlesFore:
				case ElementColor.LegendText:
				case ElementColor.DataFore:
					if ( !propertyManager.IsSet( 20 ) )
						break;
					return accentColor;
			}

			return palette.GetElementColor( ec );
		}

			void IDisplayAmbient.Repaint()
		{
			RepaintChart( RepaintFlags.Invalidate );
		}

			int IDisplayAmbient.LogicalToPhysical( int spaceValue )
		{
			return ChartSettings.LogicalToPhysical( spaceValue );
		}

			void IDisplayAmbient.RecalcLayout()
		{
			// A layout change also invalidates the frame, not just the plot.
			RepaintChart( RepaintFlags.RecalcLayout|RepaintFlags.InvalidateFrame );
		}
		#endregion IDisplayAmbient

		#region IFrameAmbient
		// *** IFrameAmbient ***

			void IFrameAmbient.UpdateMargin( RepaintFlags flags )
		{
			// The caller's flags are always combined with SizeChanged and Invalidate.
			RepaintChart( flags | RepaintFlags.SizeChanged | RepaintFlags.Invalidate );
		}

			void IFrameAmbient.GetMargins( SysaVo.WinForms.Internal.IGraphicsEx graphics, ref Size requiredLogicalMargins, ref Size minLogicalMargins )
		{
			ChartSettings.GetPlotMargins( graphics, ref requiredLogicalMargins, ref minLogicalMargins );
		}

			bool IFrameAmbient.IsSerializing
		{
			get { return IsSerializing; }
		}

			object IFrameAmbient.Control
		{
			get { return this; }
		}
		#endregion IFrameAmbient

		#region IAmbient
		// *** IAmbient ***

			void IAmbient.Repaint( RepaintFlags pendingUpdate )
		{
			RepaintChart( pendingUpdate );
		}

			string IStringAmbient.GetStringFromTable( string text )
		{
			return LookupString( text );
		}

			System.Drawing.Color IAmbient.GetPaletteColor( int index )
		{
			// The index goes straight to the palette's Colors collection, so any range check is
			// left to that collection.
			return palette.Colors[ index ];
		}
		#endregion IAmbient
	}
		#endregion Chart
}
