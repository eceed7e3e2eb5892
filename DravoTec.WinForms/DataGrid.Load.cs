/*
 * Restores the grid's saved settings from a persistence reader. The base bar state and the
 * property manager load first, then each setting is handled in turn by its index: the property
 * manager's ShouldSerialize check gates a read by name, and a value that was read is stored
 * through the property manager under that same index. When nothing is read and the reader's style
 * allows resets, the setting goes back to its default. FirstColumn and FirstRow are the
 * exceptions: they move the scroll bars instead of storing a field. LoadState runs last, after
 * every setting is in place.
 */
using System;
using System.Collections;
using System.Drawing;

using SysaVo.WinForms.Internal;
using DravoTec.WinForms.Internal;
using DravoTec.WinForms.Internal.Highlight;

namespace DravoTec.WinForms
{
	public sealed partial class DataGrid : DockableBar,
		IPropertyManagerContainer,
		IRequiresAmbient,
		IHitTestElement,
		IHotSpot,
		IScrollBarContainer,
		ICommandRouter,
		ICommandContext,
		IHighlightSource,
		IHighlightListener,
		IHitTest,
		IDockableBarMouse
	{
		/// <summary>
		/// Order matters here: the same reader is consumed by the base class, then by the property
		/// manager, then by the named reads below, and finally by LoadState.
		/// </summary>
		[CLSCompliant(false)]
		protected override void Load(IPersistReader reader)
		{
			base.Load(reader);
			// The property manager is loaded from the reader before any ShouldSerialize query
			// below asks it about an index.
			propertyManager.Load(reader);
			// Resets are allowed only when bit 0 of the reader style is clear. For example, a
			// style of 2 gives 2 & 1 = 0, so missing settings revert to defaults. A style of 3
			// gives 1, so missing settings keep their current values.
			bool resetAllowed = ((int)((IPersistBase)reader).Style & 1) == 0;
			bool read = false;

			// The index passed to ShouldSerialize must match the one passed to Set in the same
			// block. Otherwise the property manager tracks a different slot from the field being
			// assigned.
			if (propertyManager.ShouldSerialize(reader, 0))
			{
				Font fontValue = null;
				read = reader.Read("Font", ref fontValue);
				if (read)
					font = propertyManager.Set<Font>(fontValue, 0);
			}
			// A setting is reset both when ShouldSerialize declines it and when the read itself
			// fails, because read stays false in either case.
			if (resetAllowed && !read)
				ResetFont();

			// read must be cleared before each block. If ShouldSerialize returns false the block
			// is skipped, and a true left over from the previous setting would wrongly suppress
			// this setting's reset.
			read = false;
			if (propertyManager.ShouldSerialize(reader, 1))
			{
				// ReadEnum returns an untyped value that is cast to the enum. The cast value is
				// used only when read reports success.
				ContentLayout layoutValue = (ContentLayout)reader.ReadEnum("ContentLayout", typeof(ContentLayout), out read);
				if (read)
					contentLayout = propertyManager.Set<ContentLayout>(layoutValue, 1);
			}
			if (resetAllowed && !read)
				ResetContentLayout();

			read = false;
			if (propertyManager.ShouldSerialize(reader, 2))
			{
				Interlaced interlacedValue = (Interlaced)reader.ReadEnum("Interlaced", typeof(Interlaced), out read);
				if (read)
					interlacing = propertyManager.Set<Interlaced>(interlacedValue, 2);
			}
			if (resetAllowed && !read)
				ResetInterlaced();

			read = false;
			if (propertyManager.ShouldSerialize(reader, 3))
			{
				Color color = default(Color);
				read = reader.Read("BackColorData", ref color);
				if (read)
					backColorData = propertyManager.Set<Color>(color, 3);
			}
			if (resetAllowed && !read)
				ResetBackColorData();

			read = false;
			if (propertyManager.ShouldSerialize(reader, 4))
			{
				Color color = default(Color);
				read = reader.Read("TextColorData", ref color);
				if (read)
					textColorData = propertyManager.Set<Color>(color, 4);
			}
			if (resetAllowed && !read)
				ResetTextColorData();

			read = false;
			if (propertyManager.ShouldSerialize(reader, 5))
			{
				Color color = default(Color);
				read = reader.Read("BackColorDataAlternate", ref color);
				if (read)
					backColorDataAlternate = propertyManager.Set<Color>(color, 5);
			}
			if (resetAllowed && !read)
				ResetBackColorDataAlternate();

			read = false;
			if (propertyManager.ShouldSerialize(reader, 6))
			{
				Color color = default(Color);
				read = reader.Read("TextColorDataAlternate", ref color);
				if (read)
					textColorDataAlternate = propertyManager.Set<Color>(color, 6);
			}
			if (resetAllowed && !read)
				ResetTextColorDataAlternate();

			read = false;
			if (propertyManager.ShouldSerialize(reader, 7))
			{
				Color color = default(Color);
				read = reader.Read("VerticalGridColor", ref color);
				if (read)
					verticalGridColor = propertyManager.Set<Color>(color, 7);
			}
			if (resetAllowed && !read)
				ResetVerticalGridColor();

			read = false;
			if (propertyManager.ShouldSerialize(reader, 8))
			{
				Color color = default(Color);
				read = reader.Read("HorizontalGridColor", ref color);
				if (read)
					horizontalGridColor = propertyManager.Set<Color>(color, 8);
			}
			if (resetAllowed && !read)
				ResetHorizontalGridColor();

			read = false;
			if (propertyManager.ShouldSerialize(reader, 9))
			{
				Color color = default(Color);
				read = reader.Read("BackColorHeader", ref color);
				if (read)
					backColorHeader = propertyManager.Set<Color>(color, 9);
			}
			if (resetAllowed && !read)
				ResetBackColorHeader();

			read = false;
			if (propertyManager.ShouldSerialize(reader, 10))
			{
				Color color = default(Color);
				read = reader.Read("TextColorHeader", ref color);
				if (read)
					textColorHeader = propertyManager.Set<Color>(color, 10);
			}
			if (resetAllowed && !read)
				ResetTextColorHeader();

			read = false;
			if (propertyManager.ShouldSerialize(reader, 11))
			{
				bool value = false;
				read = reader.Read("ShowMarkers", ref value);
				if (read)
					showMarkers = propertyManager.Set<bool>(value, 11);
			}
			if (resetAllowed && !read)
				ResetShowMarkers();

			read = false;
			if (propertyManager.ShouldSerialize(reader, 12))
			{
				bool value = false;
				read = reader.Read("ShowHeader", ref value);
				if (read)
					showHeader = propertyManager.Set<bool>(value, 12);
			}
			if (resetAllowed && !read)
				ResetShowHeader();

			read = false;
			if (propertyManager.ShouldSerialize(reader, 13))
			{
				bool value = false;
				read = reader.Read("ShowHiddenSeries", ref value);
				if (read)
					showHiddenSeries = propertyManager.Set<bool>(value, 13);
			}
			if (resetAllowed && !read)
				ResetShowHiddenSeries();

			read = false;
			if (propertyManager.ShouldSerialize(reader, 14))
			{
				// MaxSizePercentage is read as a short and stored as is; no range check happens at
				// this point.
				short value = 0;
				read = reader.Read("MaxSizePercentage", ref value);
				if (read)
					maxSizePercentage = propertyManager.Set<short>(value, 14);
			}
			if (resetAllowed && !read)
				ResetMaxSizePercentage();

			read = false;
			if (propertyManager.ShouldSerialize(reader, 15))
			{
				bool value = false;
				read = reader.Read("ReadOnly", ref value);
				if (read)
					readOnly = propertyManager.Set<bool>(value, 15);
			}
			if (resetAllowed && !read)
				ResetReadOnly();

			read = false;
			if (propertyManager.ShouldSerialize(reader, 16))
			{
				bool value = false;
				read = reader.Read("UseRawData", ref value);
				if (read)
					useRawData = propertyManager.Set<bool>(value, 16);
			}
			if (resetAllowed && !read)
				ResetUseRawData();

			read = false;
			if (propertyManager.ShouldSerialize(reader, 17))
			{
				bool value = false;
				read = reader.Read("XValuesAsHeaders", ref value);
				if (read)
					xValuesAsHeaders = propertyManager.Set<bool>(value, 17);
			}
			if (resetAllowed && !read)
				ResetXValuesAsHeaders();

			read = false;
			if (propertyManager.ShouldSerialize(reader, 18))
			{
				// The current cellAttributes collection is handed to ReadCollection along with the
				// collection and item types. The field is replaced only if the read succeeds.
				CellAttributesCollection cells = (CellAttributesCollection)reader.ReadCollection("Cells", (ICollection)cellAttributes, typeof(CellAttributesCollection), typeof(CellAttributes), out read);
				if (read)
					cellAttributes = propertyManager.Set<CellAttributesCollection>(cells, 18);
			}
			// The collection has no dedicated reset method, so the property manager resets index
			// 18 and returns the value assigned to the field.
			if (resetAllowed && !read)
				cellAttributes = propertyManager.Reset<CellAttributesCollection>(18, null);

			read = false;
			if (propertyManager.ShouldSerialize(reader, 19))
			{
				// ReadObject receives the existing highlight attributes object. As with the cells,
				// the field changes only when something was read.
				HighlightDataGridAttributes highlight = (HighlightDataGridAttributes)reader.ReadObject("Highlight", highlightAttributes, typeof(HighlightDataGridAttributes), out read);
				if (read)
					highlightAttributes = propertyManager.Set<HighlightDataGridAttributes>(highlight, 19);
			}
			if (resetAllowed && !read)
				highlightAttributes = propertyManager.Reset<HighlightDataGridAttributes>(19, null);

			read = false;
			if (propertyManager.ShouldSerialize(reader, 20))
			{
				// Index 20 still gates this read, but the value sets the horizontal scroll
				// position directly rather than going through Set. A reset moves the view back to
				// column 0.
				int firstColumn = 0;
				read = reader.Read("FirstColumn", ref firstColumn);
				if (read)
					horizontalScroll.Position = firstColumn;
			}
			if (resetAllowed && !read)
				horizontalScroll.Position = 0;

			read = false;
			if (propertyManager.ShouldSerialize(reader, 21))
			{
				// Same pattern for rows on the vertical scroll bar: a reset returns to row 0.
				int firstRow = 0;
				read = reader.Read("FirstRow", ref firstRow);
				if (read)
					verticalScroll.Position = firstRow;
			}
			if (resetAllowed && !read)
				verticalScroll.Position = 0;

			read = false;
			if (propertyManager.ShouldSerialize(reader, 22))
			{
				bool value = false;
				read = reader.Read("HideXValues", ref value);
				if (read)
					hideXValues = propertyManager.Set<bool>(value, 22);
			}
			if (resetAllowed && !read)
				ResetHideXValues();

			// LoadState runs after every setting is applied, so any state it restores sees the
			// final fonts, colors, layout and scroll positions.
			LoadState(reader);
		}
	}
}
