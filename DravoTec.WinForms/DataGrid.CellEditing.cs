/*
 * Provides in-place cell editing for the grid. A borderless TextBox is laid over the selected cell
 * and moved between cells by keys. Its text is written back either to a label collection or,
 * parsed by the axis format, to the X or Y values of dataSource. The current cell is held in the
 * Span of verticalScroll (row) and horizontalScroll (column), where -1 means no cell. The cell's
 * starting text is kept in label, and CommitEdit compares against it so that an unchanged cell is
 * not written. BeginEdit locks the highlight and wires the handlers, and OnEditLostFocus commits
 * the edit, detaches the handlers and removes the box.
 */
namespace DravoTec.WinForms
{

	#region Imports

	using System;
	using System.Drawing;
	using System.Windows.Forms;
	using DravoTec.WinForms.Internal;
	using DravoTec.WinForms.Internal.Highlight;
	using SysaVo.WinForms;
	using SysaVo.WinForms.Internal;

	#endregion Imports

	/// <summary>
	/// This class displays labels and values from the chart in a grid.
	/// </summary>
	public sealed partial class DataGrid : DockableBar, IPropertyManagerContainer, IRequiresAmbient, IHitTestElement, IHotSpot, IScrollBarContainer, ICommandRouter, ICommandContext, IHighlightSource, IHighlightListener, IHitTest, IDockableBarMouse
	{
		#region Methods

		#region GetLabelCollection

		/// <summary>
		/// Uses horizontalScroll's legend items when columnNames equals editingHeader, and
		/// verticalScroll's otherwise. For an AxisX the labels come from ResolveLabels, or from a
		/// new AxisLabelCollection over dataSource when dataShared is set.
		/// </summary>
		private ILabelCollection GetLabelCollection(bool columnNames)
		{
			var label = columnNames == this.editingHeader ?
				(ILegendItemCollection)this.horizontalScroll.legendItems : (ILegendItemCollection)this.verticalScroll.legendItems;
			var axis = label as AxisX;

			if (axis == null)
			{
				return (ILabelCollection)label;
			}

			if (!this.dataShared)
			{
				return axis.ResolveLabels();
			}

			return new AxisLabelCollection(axis, this.dataSource);
		}
		#endregion GetLabelCollection

		#region OnEditKeyDown

		/// <summary>
		/// Escape clears both Spans before moving focus, so CommitEdit in the LostFocus handler
		/// finds no cell and the typed text is dropped. Return only moves focus, which lets that
		/// handler commit. Arrow and Tab keys count as handled only when NavigateCell reports it.
		/// </summary>
		private void OnEditKeyDown(object sender, KeyEventArgs e)
		{
			var textBox = (TextBox)sender;

			switch (e.KeyCode)
			{
				case Keys.Escape:
					e.Handled = true;
					// Releases the lock taken by BeginEdit; because Span is then -1,
					// OnEditLostFocus does not release it again.
					if (this.verticalScroll.Span != -1)
					{
						this.highlightAttributes.LockHighlight(-1);
					}
					this.verticalScroll.Span = this.horizontalScroll.Span = -1;
					this.ambient.SetFocus();
					break;
				case Keys.Return:
					e.Handled = true;
					this.ambient.SetFocus();
					break;
				case Keys.Left:
				case Keys.Up:
				case Keys.Right:
				case Keys.Down:
				case Keys.Tab:
					e.Handled = this.NavigateCell(textBox, e.KeyCode, e.Modifiers);
					break;
			}
		}
		#endregion OnEditKeyDown

		#region OnEditTabKeyUp

		/// <summary>
		/// When Tab is released, this restores the text of the cell that NavigateCell moved to,
		/// dropping anything the key added to the tab-accepting box, and reselects it.
		/// </summary>
		private void OnEditTabKeyUp(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Tab)
			{
				var textBox = (TextBox)sender;
				textBox.Text = this.label;
				textBox.SelectAll();
				e.Handled = true;
			}
			else
			{
				e.Handled = false;
			}
		}
		#endregion OnEditTabKeyUp
	
		#region NavigateCell

		/// <summary>
		/// Returns true when the key is consumed, even if an edge blocks the move, and false to
		/// leave the key to the TextBox. Rows are compared 1-based: with no header, Span 0 is the
		/// first data row, so the value is shifted by one. Columns run from 1 to Total.
		/// </summary>
		private bool NavigateCell(TextBox textBox, Keys key, Keys modifiers)
		{
			// navigate cells while editing a cell

			var newRow = this.verticalScroll.Span;
			var newCol = this.horizontalScroll.Span;
			if (!this.showHeader)
			{
				newRow++;
			}

			var oldRow = newRow;
			var oldCol = newCol;
			var incCol = 0;
			var incRow = 0;

			// Tab acts as Ctrl+Right, or as Ctrl+Left with Shift, so it always steps to another
			// cell instead of moving the caret.
			if (key == Keys.Tab)
			{
				modifiers |= Keys.Control;
				key = (modifiers & Keys.Shift) != 0 ? Keys.Left : Keys.Right;
			}

			switch (key)
			{
				case Keys.Left:
					if ((modifiers & Keys.Control) == 0)
					{
						return false;
					}
					incCol = -1;
					// Wraps to the last column of the row above. With Total 4, column 1 plus 3
					// gives column 4.
					if (newCol == 1)
					{
						incCol = this.horizontalScroll.Total - 1;
						incRow = -1;
					}
					break;
				case Keys.Up:
					incRow = -1;
					break;
				case Keys.Right:
					if ((modifiers & Keys.Control) == 0)
					{
						return false;
					}
					// No step is made from column 0. At the last column it wraps to column 1 of
					// the next row: with Total 4, column 4 minus 3 gives 1.
					if (this.horizontalScroll.Span > 0)
					{
						incCol = 1;
						if (newCol == this.horizontalScroll.Total)
						{
							incCol = -(this.horizontalScroll.Total - 1);
							incRow = 1;
						}
					}
					break;
				case Keys.Down:
					// When a header is shown, Down from the header row does not move.
					if (this.verticalScroll.Span > 0 || !this.showHeader)
					{
						incRow = 1;
					}
					break;
				default:
					return false;
			}

			newRow += incRow;
			newCol += incCol;

			// Moves that would leave the grid are swallowed. A row below 1 blocks stepping from
			// data into the header row, while the != oldRow test allows staying on the header row.
			if (newRow < 1 && newRow != oldRow)
			{
				return true;
			}
			if (newRow > this.verticalScroll.Total)
			{
				return true;
			}
			if (newCol < 1 && newCol != oldCol)
			{
				return true;
			}
			if (newCol > this.horizontalScroll.Total)
			{
				return true;
			}

			// Commit changes so far
			this.CommitEdit(textBox.Text);

			// The Spans change only after the commit, because CommitEdit locates the cell from
			// them.
			this.verticalScroll.Span += incRow;
			this.horizontalScroll.Span += incCol;

			// Scrolls by the same step when the row falls outside Position+1..Position+Visible,
			// clamped to 0..Total-Visible. For example, Position 3 with Visible 5 shows rows 4 to
			// 8, and moving to row 9 gives Position 4.
			if (incRow != 0 && (newRow <= this.verticalScroll.Position || newRow > this.verticalScroll.Position + this.verticalScroll.Visible))
			{
				this.verticalScroll.Position += incRow;
				this.verticalScroll.Position = Math.Max(this.verticalScroll.Position, 0);
				this.verticalScroll.Position = Math.Min(this.verticalScroll.Position, this.verticalScroll.Total - this.verticalScroll.Visible);
				this.verticalScroll.Refresh();
				this.Invalidate();
			}

			if (incCol != 0 && (newCol <= this.horizontalScroll.Position || newCol > this.horizontalScroll.Position + this.horizontalScroll.Visible))
			{
				this.horizontalScroll.Position += incCol;
				this.horizontalScroll.Position = Math.Max(this.horizontalScroll.Position, 0);
				this.horizontalScroll.Position = Math.Min(this.horizontalScroll.Position, this.horizontalScroll.Total - this.horizontalScroll.Visible);
				this.horizontalScroll.Refresh();
				this.Invalidate();
			}

			Axis axisEntered;
			// Becomes the new baseline for CommitEdit and for the Tab key-up reset.
			this.label = this.GetLabelText(out axisEntered);
			textBox.Text = this.label;
			this.PositionEditor(textBox);
			textBox.SelectAll();
			this.UpdateHighlight(true);
			return true;
		}
		#endregion NavigateCell

		#region PositionEditor

		/// <summary>
		/// Leaves the box where it is if either Span lies outside 0..Total.
		/// </summary>
		private void PositionEditor(TextBox textBox)
		{
			if (this.verticalScroll.Span < 0 || this.verticalScroll.Span > this.verticalScroll.Total)
			{
				return;
			}
			if (this.horizontalScroll.Span < 0 || this.horizontalScroll.Span > this.horizontalScroll.Total)
			{
				return;
			}

			var pos = this.GetCellBounds(this.verticalScroll.Span, this.horizontalScroll.Span);
			textBox.Location = pos.Location;
			textBox.Size = pos.Size;
		}
		#endregion PositionEditor

		#region OnEditLostFocus

		/// <summary>
		/// While dataSource is null, the editor and its handlers stay in place. Otherwise the edit
		/// is committed before the Spans are cleared.
		/// </summary>
		private void OnEditLostFocus(object sender, EventArgs e)
		{
			if (this.dataSource == null)
			{
				return;
			}

			var textBox = (TextBox)sender;
			this.CommitEdit(textBox.Text);
			this.UpdateHighlight(false);
			this.highlightAttributes.HighlightManager.Ignore(this);

			if (this.verticalScroll.Span != -1)
			{
				this.highlightAttributes.LockHighlight(-1);
			}
			this.verticalScroll.Span = this.horizontalScroll.Span = -1;

			try
			{
				// Detaches the exact delegates stored by BeginEdit. SecurityExceptions are
				// swallowed so that closing continues.
				textBox.LostFocus -= this.changeHandler;
				textBox.KeyDown -= this.keyDownHandler;
				textBox.KeyUp -= this.keyUpHandler;
			}
			catch (System.Security.SecurityException)
			{
			}
			this.ambient.SetFocus();

			try
			{
				textBox.Hide();
				textBox.Parent.Controls.Remove(textBox);
			}
			catch (System.Security.SecurityException)
			{
			}
		}
		#endregion OnEditLostFocus

		#region UpdateHighlight

		/// <summary>
		/// On true, ResolveRange maps the current cell to a point and series, which are highlighted
		/// on the ambient as a Chart.
		/// </summary>
		private void UpdateHighlight(bool highlight)
		{
			if (!this.ambient.HighlightManager.Enabled)
			{
				return;
			}
			if (!highlight)
			{
				this.highlightAttributes.ClearHighlighting();
				return;
			}
			int point;
			int series;
			this.ResolveRange(this.verticalScroll.Span, this.horizontalScroll.Span, out point, out series);
			this.highlightAttributes.HighlightPoint(this.ambient as Chart, point, series);
		}
		#endregion UpdateHighlight

		#region BeginEdit

		/// <summary>
		/// Fails when either Span is negative. Otherwise it takes a highlight lock that
		/// OnEditLostFocus or Escape releases.
		/// </summary>
		private bool BeginEdit()
		{
			if (this.verticalScroll.Span < 0 || this.horizontalScroll.Span < 0)
			{
				return false;
			}

			this.highlightAttributes.LockHighlight(1);
			var textBox = new TextBox();
			Axis axisEntered;
			this.label = this.GetLabelText(out axisEntered);
			textBox.Text = this.label;
			textBox.BorderStyle = BorderStyle.None;

			Color cellBackColor;
			Color cellTextColor;
			// Row 0 is the header only when showHeader is set.
			if (this.verticalScroll.Span == 0 && this.showHeader)
			{
				// headers
				cellBackColor = this.BackColorHeader;
				cellTextColor = this.TextColorHeader;
			}
			else
			{
				// data
				cellTextColor = this.TextColorData;
				cellBackColor = this.BackColorData;
			}
			Color editBackColor;
			Color editForeColor;
			ColorTools.GetEditableColors(cellBackColor, out editBackColor, out editForeColor);
			textBox.CausesValidation = false;
			textBox.ForeColor = cellTextColor;
			// The derived background is used only if fully opaque, and the text keeps the cell's
			// own color.
			if (editBackColor.A == 255)
			{
				textBox.BackColor = editBackColor;
			}

			// Multiline lets the box take the cell's height instead of a font-based height.
			textBox.Multiline = true;
			textBox.WordWrap = false;
			textBox.Font = this.Font;
			this.PositionEditor(textBox);
			textBox.Parent = this.ClientControl;
			textBox.Show();

			// The handlers are stored in fields so that OnEditLostFocus can remove the same
			// instances.
			this.changeHandler = this.OnEditLostFocus;
			this.keyDownHandler = this.OnEditKeyDown;
			this.keyUpHandler = this.OnEditTabKeyUp;
			try
			{
				textBox.LostFocus += this.changeHandler;
				textBox.KeyDown += this.keyDownHandler;
				textBox.KeyUp += this.keyUpHandler;
				textBox.AcceptsTab = true;
				textBox.Focus();
				textBox.SelectAll();
			}
			catch (System.Security.SecurityException)
			{
				// If wiring fails, the box is disposed and false is returned.
				textBox.Dispose();
				return false;
			}
			this.UpdateHighlight(true);
			return true;
		}
		#endregion BeginEdit
	
		#region CommitEdit

		private void CommitEdit(string value)
		{
			if (this.verticalScroll.Span < 0 || this.horizontalScroll.Span < 0)
			{
				return;
			}
			// Unchanged text is never written.
			if (this.label.Equals(value))
			{
				return;
			}

			int point;
			int series;
			this.ResolveRange(this.verticalScroll.Span, this.horizontalScroll.Span, out point, out series);

			// A -1 point or series marks a label cell. Math.Max picks whichever index is set, and
			// needsRefresh marks the grid for rebuilding.
			if (point == -1 || series == -1)
			{
				if (this.RaiseDataChangedByUser(ref value, point, series, null))
				{
					return;
				}

				var labels = this.GetLabelCollection(series == -1);
				labels[Math.Max(point, series)] = value;
				this.needsRefresh = true;
				this.Invalidate();
				return;
			}

			Axis axis;
			// Converts to 0-based data row and column, dropping the header row and column 0. It
			// returns the old value, its axis, and the real point and series.
			var oldValue = this.ResolveSeriesValue(this.showHeader ? this.verticalScroll.Span - 1 : this.verticalScroll.Span, this.horizontalScroll.Span - 1, out axis, out point, out series, true);
			if (this.RaiseDataChangedByUser(ref value, point, series, axis))
			{
				return;
			}

			double newValue;
			// Empty text stores NaN. Unparsable text is dropped silently, and an equal number is
			// not written.
			if (value.Length == 0)
			{
				newValue = double.NaN;
			}
			else
			{
				try
				{
					newValue = axis.GetActiveFormat().Parse(value);
				}
				catch (FormatException)
				{
					return;
				}

				if (newValue == oldValue)
				{
					return;
				}
			}

			// The axis decides whether X or Y data is written, and CommitChanges then applies it.
			if (axis.IsY)
			{
				this.dataSource.Y[point, series] = newValue;
			}
			else
			{
				this.dataSource.X[point, series] = newValue;
			}
			this.dataSource.CommitChanges();
		}
		#endregion CommitEdit

		#region RaiseDataChangedByUser

		/// <summary>
		/// Returns true if a chart handler set Handled, so the caller writes nothing. A handler may
		/// also replace the text through ref. With no Chart ambient, the edit simply continues.
		/// </summary>
		private bool RaiseDataChangedByUser(ref string text, int point, int series, Axis axis)
		{
			var chart = this.ambient as Chart;
			if (chart == null)
			{
				return false;
			}

			var e = new PointLabelEventArgs(text, point, series, axis);
			chart.OnDataChangedByUser(e);
			if (e.Handled)
			{
				return true;
			}

			if (e.TextChanged)
			{
				text = e.Text;
			}
			return false;
		}
		#endregion RaiseDataChangedByUser

		#endregion Methods
	}
}
