// DravoTec.WinForms.Internal.UI
using DravoTec.WinForms.Properties;
using SysaVo.WinForms.Data;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Resources = DravoTec.WinForms.Properties.Resources;


namespace DravoTec.WinForms.Internal.UI
{
	internal abstract partial class DataFieldMenuItem : SysaVo.WinForms.Internal.IContextMenuItem
	{
		/// <summary>
		/// Shared source of both the chart and the painter, so every item built with the same
		/// holder draws through one IMenuItemPaint instance.
		/// </summary>
		private ChartHolder chartHolder;
		private bool closeOnClick;
		private DataField dataField;
		private int id;
		private Point location;
		private bool selected;
		private bool visible;
		private int imageIndex;
		private SysaVo.WinForms.Internal.ContextMenu menu;
		private bool forceList;
		private int width;
		private int height;
		/// <summary>
		/// Kept only for the menu to read and write through the interface; OnPaint builds its own
		/// draw state rather than using this value.
		/// </summary>
		private SysaVo.WinForms.Internal.DrawItemCmdState state;

		protected DataFieldMenuItem(DataField field, int buttonId, ChartHolder holder)
		{
			this.SetChartHolder(holder);
			this.SetDataField(field);
			this.SetId(buttonId);
			// The field must already be stored because the image index is read from it; the
			// field's type code becomes the ImageIndex, which the painter resolves against the 16
			// by 16 strip that ChartHolder loads.
			this.SetImageIndex(DataFieldChartExtensions.GetDataFieldTypeCode(this.GetDataField()));
			this.SetCloseOnClick(true);
			((SysaVo.WinForms.Internal.IContextMenuItem)this).Visible = true;
			// The menu field is still null when the constructor runs, so this call measures
			// nothing; the real measurement happens when the Menu setter first assigns a menu.
			this.InitializeSize();
		}

		[System.Runtime.CompilerServices.SpecialName]
		internal ChartHolder GetChartHolder()
		{
			return chartHolder;
		}


		[System.Runtime.CompilerServices.SpecialName]
		private void SetChartHolder(ChartHolder holder)
		{
			chartHolder = holder;
		}


		[System.Runtime.CompilerServices.SpecialName]
		public Chart GetChart()
		{
			// Goes through the holder, so it reflects any chart later set on that holder with
			// SetChart.
			return GetChartHolder().GetChart();
		}


		bool SysaVo.WinForms.Internal.IContextMenuItem.CloseOnClick
		{
			get
			{
				return closeOnClick;
			}
		}

		[System.Runtime.CompilerServices.SpecialName]
		public void SetCloseOnClick(bool close)
		{
			closeOnClick = close;
		}


		[System.Runtime.CompilerServices.SpecialName]
		public DataField GetDataField()
		{
			return dataField;
		}


		[System.Runtime.CompilerServices.SpecialName]
		private void SetDataField(DataField field)
		{
			dataField = field;
		}


		int SysaVo.WinForms.Internal.IContextMenuItem.ID
		{
			get
			{
				return id;
			}
		}

		[System.Runtime.CompilerServices.SpecialName]
		private void SetId(int itemId)
		{
			id = itemId;
		}


		Point SysaVo.WinForms.Internal.IContextMenuItem.Location
		{
			get
			{
				return location;
			}
			set
			{
				location = value;
			}
		}


		bool SysaVo.WinForms.Internal.IContextMenuItem.Selected
		{
			get
			{
				return selected;
			}
			set
			{
				selected = value;
			}
		}


		bool SysaVo.WinForms.Internal.IContextMenuItem.Visible
		{
			get
			{
				return visible;
			}
			set
			{
				visible = value;
			}
		}


		string SysaVo.WinForms.Internal.IContextMenuItem.Text
		{
			get
			{
				// An item with no field has null text instead of throwing, which lets the menu ask
				// for text before a field exists.
				if (GetDataField() != null)
				{
					return GetDataField().DisplayName;
				}
				return null;
			}
		}

		string SysaVo.WinForms.Internal.IContextMenuItem.AlternateText
		{
			get
			{
				// No alternate text is offered, so whatever the menu shows in its place comes from
				// its own default.
				return null;
			}
		}

		int SysaVo.WinForms.Internal.IContextMenuItem.ImageIndex
		{
			get
			{
				return imageIndex;
			}
		}

		[System.Runtime.CompilerServices.SpecialName]
		private void SetImageIndex(int index)
		{
			imageIndex = index;
		}


		SysaVo.WinForms.Internal.ContextMenu SysaVo.WinForms.Internal.IContextMenuItem.Menu
		{
			get
			{
				return menu;
			}
			set
			{
				// Measured when the item joins a menu, not on each layout pass that sets it again,
				// so the common width the menu gives its items is kept.
				if (menu != value)
				{
					menu = value;
					this.InitializeSize();
				}
			}
		}

		SysaVo.WinForms.Internal.MenuItemRightImageMode SysaVo.WinForms.Internal.IContextMenuItem.RightImageMode
		{
			get
			{
				// Items placed after a separator always show the right-hand image, the red X
				// strip, while the others leave it to the menu's default rule.
				if (((SysaVo.WinForms.Internal.IContextMenuItem)this).AfterSeparator)
				{
					return SysaVo.WinForms.Internal.MenuItemRightImageMode.ShowAlways;
				}
				return SysaVo.WinForms.Internal.MenuItemRightImageMode.Default;
			}
		}

		System.Drawing.Size SysaVo.WinForms.Internal.IContextMenuItem.RightImageSize
		{
			get
			{
				return new System.Drawing.Size(16, 16);
			}
		}

		bool SysaVo.WinForms.Internal.IContextMenuItem.Checked
		{
			get
			{
				// These items never show a check mark, whatever their selection state.
				return false;
			}
		}

		bool SysaVo.WinForms.Internal.IContextMenuItem.ForceList
		{
			get
			{
				return forceList;
			}
			set
			{
				forceList = value;
			}
		}

		/// <summary>
		/// Returns every field in the collection whose parent chain contains ancestor, so the result
		/// holds ancestor's descendants. The ancestor itself is left out.
		/// </summary>
		public static List<DataField> GetUnrelatedFields(DataField ancestor, DataFieldCollection fields)
		{
			// The result keeps the collection's enumeration order, and each candidate costs one
			// walk up its parent chain.
			List<DataField> result = new List<DataField>();
			using (IEnumerator<DataField> enumerator = fields.GetEnumerator())
			{
				while (enumerator.MoveNext())
				{
					DataField current = enumerator.Current;
					if (current != ancestor && DataFieldMenuItem.IsAncestorField(ancestor, current))
					{
						result.Add(current);
					}
				}
			}
			return result;
		}


		/// <summary>
		/// True only when ancestor is a strict ancestor of field, found by walking field's parents and
		/// comparing references. A field is never its own ancestor, and a field with no parent
		/// yields false.
		/// </summary>
		public static bool IsAncestorField(DataField ancestor, DataField field)
		{
			// field itself must not be null, because its ParentField is read before any check; the
			// walk starts at the parent, which is why a field is never reported as its own
			// ancestor.
			for (DataField dataField = field.ParentField; dataField != null; dataField = dataField.ParentField)
			{
				if (object.ReferenceEquals(ancestor, dataField))
				{
					return true;
				}
			}
			return false;
		}


		/// <summary>
		/// Walks up from field's parent and stops at the first ancestor already in the collection, so
		/// that ancestor and those above it are left out. Inserting at the front orders the list
		/// outermost first. For example, with the chain A &gt; B &gt; C &gt; field and only A in the
		/// collection, the result is [B, C]. It is empty when the direct parent is already present
		/// or there is no parent.
		/// </summary>
		public static List<DataField> GetAncestorFields(DataField field, DataFieldCollection fields)
		{
			List<DataField> list = new List<DataField>();
			for (DataField dataField = field.ParentField; dataField != null; dataField = dataField.ParentField)
			{
				// Stopping at the first match means fields above it are never visited, even when
				// some of them are missing from the collection.
				if (fields.Contains(dataField))
				{
					break;
				}
				list.Insert(0, dataField);
			}
			return list;
		}


		[System.Runtime.CompilerServices.SpecialName]
		protected SysaVo.WinForms.Internal.IMenuItemPaint GetPaintHandler()
		{
			// Every item sharing this holder gets the same painter, so image strip and style
			// changes on it affect all of them.
			return GetChartHolder().GetPaint();
		}


		[System.Runtime.CompilerServices.SpecialName]
		protected virtual SysaVo.WinForms.Internal.CommandPaintFlags GetPaintFlags()
		{
			// Subclasses override this to drop parts of the drawing; the same flags are passed
			// both when measuring and when drawing, so the size matches what is painted.
			return SysaVo.WinForms.Internal.CommandPaintFlags.Text | SysaVo.WinForms.Internal.CommandPaintFlags.Image | SysaVo.WinForms.Internal.CommandPaintFlags.RightImage | SysaVo.WinForms.Internal.CommandPaintFlags.FullWidth;
		}


		[System.Runtime.CompilerServices.SpecialName]
		protected virtual SysaVo.WinForms.Internal.HiliteFlags GetHiliteFlags()
		{
			// No highlight style is requested by default; selection and hot tracking are shown
			// through the draw state set in OnPaint.
			return SysaVo.WinForms.Internal.HiliteFlags.None;
		}


		int SysaVo.WinForms.Internal.IContextMenuItem.Width
		{
			get
			{
				return width;
			}
			set
			{
				width = value;
			}
		}

		int SysaVo.WinForms.Internal.IContextMenuItem.Height
		{
			get
			{
				return height;
			}
			set
			{
				height = value;
			}
		}

		SysaVo.WinForms.Internal.DrawItemCmdState SysaVo.WinForms.Internal.IContextMenuItem.State
		{
			get
			{
				return state;
			}
			set
			{
				state = value;
			}
		}

		System.Drawing.Image SysaVo.WinForms.Internal.IContextMenuItem.RightImageStrip
		{
			get
			{
				// The strip returned here is what the right-image mode and the 16 by 16
				// right-image size refer to.
				return Resources.redXButton;
			}
		}

		/// <summary>
		/// Measuring goes through the owning menu's command height, so it is skipped until the
		/// menu is assigned.
		/// </summary>
		private void InitializeSize()
		{
			if (menu != null)
			{
				MeasureItem();
			}
		}

		protected void PlaceAt(int index)
		{
			// The index counts positions after this item is taken out of its menu, as MoveMenuItem
			// removes before inserting.
			DataFieldMenuItem.MoveMenuItem((SysaVo.WinForms.Internal.IContextMenuItem)this, index);
		}


		internal void BuildSubMenu()
		{
			// Clears the owning menu, has the menu's command refill it from the menu context, then
			// selects the first refilled item whose field equals this item's field, and finally
			// re-runs the menu layout. This item itself is usually not in the refilled list, so
			// the selection lands on its replacement.
			DataFieldMenuItem menuItem = null;
			((SysaVo.WinForms.Internal.IContextMenuItem)this).Menu.MenuItems.Clear();
			SysaVo.WinForms.Command command = (SysaVo.WinForms.Command)((SysaVo.WinForms.Internal.IContextMenuItem)this).Menu.Command;
			command.FillMenuSubItemsDelegate(new SysaVo.WinForms.Internal.FillCommandMenuSubItemsArgs(((SysaVo.WinForms.Internal.IContextMenuItem)this).Menu.MenuItems, ((SysaVo.WinForms.Internal.IContextMenuItem)this).Menu.MenuContext));
			for (int i = 0; i < ((SysaVo.WinForms.Internal.IContextMenuItem)this).Menu.MenuItems.Count; i++)
			{
				menuItem = (((SysaVo.WinForms.Internal.IContextMenuItem)this).Menu.MenuItems[i] as DataFieldMenuItem);
				// Non-DataFieldMenuItem entries such as separators give null from the cast and are
				// passed over; the loop stops at the first match, so duplicates further on are not
				// selected.
				if (menuItem != null && menuItem.GetDataField() == this.GetDataField())
				{
					((SysaVo.WinForms.Internal.IContextMenuItem)this).Menu.Select(menuItem);
					break;
				}
			}
			((SysaVo.WinForms.Internal.IContextMenuItem)this).Menu.PrepareLayout();
		}

		/// <summary>
		/// The item is removed before it is inserted, so index is an index into the list after
		/// removal. For example, moving the first of four items to 2 leaves it third in the final
		/// list. index must be within 0..Count-1 of the shortened list.
		/// </summary>
		internal static void MoveMenuItem(SysaVo.WinForms.Internal.IContextMenuItem item, int index)
		{
			// Remove and Insert both go through the item's own menu, so the item must already
			// belong to a menu with this item in its list.
			item.Menu.MenuItems.Remove(item);
			item.Menu.MenuItems.Insert(index, item);
		}


		protected virtual void MeasureItem()
		{
			// A 1 by 1 bitmap supplies a Graphics for measuring text without needing a window
			// handle.
			Bitmap image = new Bitmap(1, 1);
			Graphics graphics = System.Drawing.Graphics.FromImage(image);
			System.Windows.Forms.MeasureItemEventArgs measureItemEventArgs = new System.Windows.Forms.MeasureItemEventArgs(graphics, ((SysaVo.WinForms.Internal.IContextMenuItem)this).Menu.m_iCommandHeight);
			// The menu's command height is given as both starting sizes; the painter then writes
			// the real ItemWidth and ItemHeight, which become this item's Width and Height.
			SysaVo.WinForms.Internal.MeasureItemCmdEventArgs measureItemCmdEventArgs = new SysaVo.WinForms.Internal.MeasureItemCmdEventArgs(measureItemEventArgs.Graphics, null, ((SysaVo.WinForms.Internal.IContextMenuItem)this).Menu.m_iCommandHeight, ((SysaVo.WinForms.Internal.IContextMenuItem)this).Menu.m_iCommandHeight);
			GetPaintHandler().OnMeasureItem(measureItemCmdEventArgs, GetPaintFlags(), (SysaVo.WinForms.Internal.IContextMenuItem)this);
			((SysaVo.WinForms.Internal.IContextMenuItem)this).Width = measureItemCmdEventArgs.ItemWidth;
			((SysaVo.WinForms.Internal.IContextMenuItem)this).Height = measureItemCmdEventArgs.ItemHeight;
		}


		public virtual void OnPaint(PaintEventArgs e)
		{
			// The draw arguments start with no state; selection and hot tracking are added below,
			// and the item's Width is used for both width arguments.
			SysaVo.WinForms.Internal.DrawItemCmdEventArgs drawItemCmdEventArgs = new SysaVo.WinForms.Internal.DrawItemCmdEventArgs(e.Graphics, null, e.ClipRectangle, ((SysaVo.WinForms.Internal.IContextMenuItem)this).Width, SysaVo.WinForms.Internal.DrawItemCmdState.None, ((SysaVo.WinForms.Internal.IContextMenuItem)this).Width, 0);
			SysaVo.WinForms.Internal.DrawItemCmdState state = drawItemCmdEventArgs.State;
			SysaVo.WinForms.Internal.DrawItemCmdState state2;
			if (!((SysaVo.WinForms.Internal.IContextMenuItem)this).Selected)
			{
				state2 = SysaVo.WinForms.Internal.DrawItemCmdState.None;
			}
			else
			{
				state2 = SysaVo.WinForms.Internal.DrawItemCmdState.Selected;
			}
			drawItemCmdEventArgs.State = state | state2;
			Point point = ((SysaVo.WinForms.Internal.IContextMenuItem)this).Location;
			int x = point.X;
			point = ((SysaVo.WinForms.Internal.IContextMenuItem)this).Location;
			// The hot area is the item's Width by the menu font height, placed at Location. For
			// example, with Location (0, 20), Width 120 and a font height of 13, a mouse at client
			// point (50, 25) adds HotTrack, while (50, 40) does not.
			Rectangle rectangle = new Rectangle(x, point.Y, ((SysaVo.WinForms.Internal.IContextMenuItem)this).Width, ((Control)((SysaVo.WinForms.Internal.IContextMenuItem)this).Menu).Font.Height);
			// The screen mouse position is converted to the menu's client coordinates, which is
			// where Location lies.
			if (rectangle.Contains(((Control)((SysaVo.WinForms.Internal.IContextMenuItem)this).Menu).PointToClient(Control.MousePosition)))
			{
				drawItemCmdEventArgs.State |= SysaVo.WinForms.Internal.DrawItemCmdState.HotTrack;
			}
			GetPaintHandler().OnDrawItem(drawItemCmdEventArgs, GetPaintFlags(), GetHiliteFlags(), (SysaVo.WinForms.Internal.IContextMenuItem)this);
		}

		/// <summary>
		/// Pairs the chart with a single PaintXP painter that all items sharing the holder use; the
		/// painter's image strip is loaded once, when the holder is created.
		/// </summary>
		internal class ChartHolder
		{
			private Chart chart;
			private SysaVo.WinForms.Internal.IMenuItemPaint paint;

			public ChartHolder(Chart chart)
			{
				this.SetChart(chart);
				this.SetPaint(new SysaVo.WinForms.Internal.PaintXP());
				// The field-type image strip is set as 16 by 16 cells, and each item's ImageIndex,
				// taken from the field's type code, picks its cell.
				this.GetPaint().SetImage(Resources.DataFieldType, 16, 16);
			}

			[System.Runtime.CompilerServices.SpecialName]
			public Chart GetChart()
			{
				return chart;
			}

			[System.Runtime.CompilerServices.SpecialName]
			public void SetChart(Chart newChart)
			{
				// Items read the chart through the holder on each call, so replacing it here
				// affects every item that shares this holder.
				chart = newChart;
			}

			[System.Runtime.CompilerServices.SpecialName]
			public SysaVo.WinForms.Internal.IMenuItemPaint GetPaint()
			{
				return paint;
			}

			[System.Runtime.CompilerServices.SpecialName]
			public void SetPaint(SysaVo.WinForms.Internal.IMenuItemPaint newPaint)
			{
				// Replacing the painter drops the image strip set in the constructor unless the
				// new painter gets one of its own.
				paint = newPaint;
			}
		}
	}
}
