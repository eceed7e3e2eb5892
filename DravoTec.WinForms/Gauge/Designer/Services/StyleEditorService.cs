using System;
using System.Collections;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using DravoTec.WinForms.Gauge.Primitives;

namespace DravoTec.WinForms.Gauge.Designer.Services
{
	/// <summary>
	/// The style picker of the designer: the styles of an element laid out in a grid of the
	/// attribute's columns, of which the attribute's number of rows is shown from the current
	/// row on, with the chosen and the pointed style highlighted, and the rendering options
	/// (such as Glare) that are shown.
	/// </summary>
	internal class StyleEditorService : IStyleEditorService
	{
		private readonly Control host;

		private readonly IStyleEditorAttribute attribute;

		private readonly IColorable colorable;

		private readonly ArrayList styles = new ArrayList();

		private readonly Hashtable optionVisibility = new Hashtable();

		private object selectedStyle;

		private int currentRow;

		private int hotIndex = -1;

		public StyleEditorService(Control host, IStyleEditorAttribute attribute, IColorable colorable)
		{
			this.host = host;
			this.attribute = attribute;
			this.colorable = colorable;
		}

		private int Columns
		{
			get { return this.attribute != null ? this.attribute.Columns : 1; }
		}

		private int DisplayedRows
		{
			get { return this.attribute != null && this.attribute.DisplayedRows > 0 ? this.attribute.DisplayedRows : Math.Max(1, this.RowCount); }
		}

		private Size CellSize
		{
			get
			{
				int width = Math.Max(1, this.host.ClientSize.Width / this.Columns);
				float ratio = this.attribute != null ? this.attribute.SvgRatioBetweenHeightAndWidth : 1f;
				return new Size(width, Math.Max(1, (int)(width * ratio)));
			}
		}

		public void AddStyle(object style)
		{
			if (style != null && !this.ContainsStyle(style))
				this.styles.Add(style);
		}

		/// <summary>
		/// Puts the styles in their order (by name for the built-in ones).
		/// </summary>
		public void LoadStyles()
		{
			ArrayList comparable = new ArrayList();
			foreach (object style in this.styles)
			{
				if (style is IComparable)
					comparable.Add(style);
			}
			if (comparable.Count == this.styles.Count)
				this.styles.Sort();
			this.CurrentRow = this.currentRow;
		}

		public Color FontColor(bool highlight)
		{
			return highlight ? SystemColors.HighlightText : SystemColors.ControlText;
		}

		public Color BackColor
		{
			get { return SystemColors.Window; }
		}

		public bool ContainsStyle(object style)
		{
			return this.IndexOf(style) >= 0;
		}

		private int IndexOf(object style)
		{
			if (style == null)
				return -1;
			for (int i = 0; i < this.styles.Count; i++)
			{
				object other = this.styles[i];
				if (other.Equals(style))
					return i;
				if (other is IStyle && style is IStyle && ((IStyle)other).Name == ((IStyle)style).Name)
					return i;
			}
			return -1;
		}

		public void GetIndexes(object style, out int columnIndex, out int rowIndex)
		{
			int index = this.IndexOf(style);
			if (index < 0)
			{
				columnIndex = -1;
				rowIndex = -1;
				return;
			}
			columnIndex = index % this.Columns;
			rowIndex = index / this.Columns;
		}

		public int CurrentRow
		{
			get { return this.currentRow; }
			set { this.currentRow = Math.Max(0, Math.Min(value, Math.Max(0, this.RowCount - this.DisplayedRows))); }
		}

		public int RowCount
		{
			get { return (this.styles.Count + this.Columns - 1) / this.Columns; }
		}

		public object SelectedStyle
		{
			get { return this.selectedStyle; }
			set
			{
				this.selectedStyle = value;
				int column, row;
				this.GetIndexes(value, out column, out row);
				if (row >= 0 && (row < this.currentRow || row >= this.currentRow + this.DisplayedRows))
					this.CurrentRow = row;
			}
		}

		public Size SubPanelSize
		{
			get
			{
				Size cell = this.CellSize;
				return new Size(cell.Width * this.Columns, cell.Height * this.DisplayedRows);
			}
		}

		/// <summary>
		/// Draws the shown rows: each style a cell with its name, the chosen and the pointed one
		/// highlighted, in the element's colour as a frame.
		/// </summary>
		public void OnPaint(Graphics g)
		{
			Size cell = this.CellSize;
			using (Brush back = new SolidBrush(this.BackColor))
				g.FillRectangle(back, new Rectangle(Point.Empty, this.SubPanelSize));
			int selected = this.IndexOf(this.selectedStyle);
			Color frameColor = this.colorable != null ? this.colorable.AppliedColor : SystemColors.ControlDark;
			using (StringFormat format = new StringFormat())
			using (Pen frame = new Pen(frameColor.IsEmpty ? SystemColors.ControlDark : frameColor))
			{
				format.Alignment = StringAlignment.Center;
				format.LineAlignment = StringAlignment.Center;
				for (int row = 0; row < this.DisplayedRows; row++)
				{
					for (int column = 0; column < this.Columns; column++)
					{
						int index = (this.currentRow + row) * this.Columns + column;
						if (index >= this.styles.Count)
							return;
						Rectangle bounds = new Rectangle(column * cell.Width, row * cell.Height, cell.Width, cell.Height);
						bool highlight = index == selected || index == this.hotIndex;
						if (highlight)
							g.FillRectangle(SystemBrushes.Highlight, bounds);
						g.DrawRectangle(frame, bounds.X, bounds.Y, bounds.Width - 1, bounds.Height - 1);
						object style = this.styles[index];
						string name = style is IStyle ? ((IStyle)style).Name : style.ToString();
						using (Brush text = new SolidBrush(this.FontColor(highlight)))
							g.DrawString(name, this.host.Font, text, bounds, format);
					}
				}
			}
		}

		public void OnMouseMove(Point pt)
		{
			Size cell = this.CellSize;
			int hot = -1;
			if (pt.X >= 0 && pt.Y >= 0 && pt.X < cell.Width * this.Columns && pt.Y < cell.Height * this.DisplayedRows)
			{
				int index = (this.currentRow + pt.Y / cell.Height) * this.Columns + pt.X / cell.Width;
				if (index < this.styles.Count)
					hot = index;
			}
			if (hot != this.hotIndex)
			{
				this.hotIndex = hot;
				this.InvalidateTree();
			}
		}

		public void InvalidateTree()
		{
			this.host.Invalidate();
		}

		public void SetOptionVisibility(string option, bool visibility)
		{
			this.optionVisibility[option] = visibility;
			this.InvalidateTree();
		}

		/// <summary>
		/// The rendering options of the attribute with whether each is shown, such as
		/// "Glare=True;InsideEffects=False".
		/// </summary>
		public string StylePerformanceContext
		{
			get
			{
				StringBuilder text = new StringBuilder();
				if (this.attribute != null && this.attribute.RenderingOptions != null)
				{
					foreach (string option in this.attribute.RenderingOptions)
					{
						if (text.Length != 0)
							text.Append(';');
						object visible = this.optionVisibility[option];
						text.Append(option).Append('=').Append(visible == null || (bool)visible);
					}
				}
				return text.ToString();
			}
		}
	}
}
