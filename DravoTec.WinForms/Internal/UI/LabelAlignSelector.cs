namespace DravoTec.WinForms.Internal.UI
{
	using System;
	using System.ComponentModel;
	using System.Drawing;
	using System.Windows.Forms;
	using DravoTec.WinForms.Internal;

	/// <summary>
	/// Picks where a label sits relative to its point: a grid of three by three cells, the column
	/// giving the horizontal alignment and the row the vertical one. A click on a cell selects it
	/// and raises AlignmentChanged.
	/// </summary>
	[ToolboxItem(false)]
	internal class LabelAlignSelector : Control
	{
		static readonly string[] RowKeys = { "Top", "Middle", "Bottom" };
		static readonly string[] ColumnKeys = { "Left", "Center", "Right" };

		StringAlignment alignment = StringAlignment.Center;
		StringAlignment lineAlignment = StringAlignment.Near;
		readonly string[] rowTexts = (string[])RowKeys.Clone();
		readonly string[] columnTexts = (string[])ColumnKeys.Clone();

		public event EventHandler AlignmentChanged;

		public LabelAlignSelector()
		{
			SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.SupportsTransparentBackColor | ControlStyles.ResizeRedraw, true);
		}

		/// <summary>Horizontal alignment (the column).</summary>
		[DefaultValue(StringAlignment.Center)]
		public StringAlignment Alignment
		{
			get { return alignment; }
			set { alignment = value; Invalidate(); }
		}

		/// <summary>Vertical alignment (the row).</summary>
		[DefaultValue(StringAlignment.Near)]
		public StringAlignment LineAlignment
		{
			get { return lineAlignment; }
			set { lineAlignment = value; Invalidate(); }
		}

		[Browsable(false)]
		public StringAlignment HorizontalAlignment
		{
			get { return alignment; }
		}

		[Browsable(false)]
		public StringAlignment VerticalAlignment
		{
			get { return lineAlignment; }
		}

		/// <summary>The selected position in words, e.g. "Top Center".</summary>
		[Browsable(false)]
		public string AlignmentText
		{
			get { return rowTexts[(int)lineAlignment] + " " + columnTexts[(int)alignment]; }
		}

		/// <summary>Takes the position words from the chart's string table.</summary>
		public void LoadStrings(IAmbient ambient)
		{
			SysaVo.WinForms.Internal.IStringAmbient strings = ambient as SysaVo.WinForms.Internal.IStringAmbient;
			if (strings == null)
				return;
			for (int i = 0; i < 3; i++)
			{
				rowTexts[i] = Lookup(strings, RowKeys[i]);
				columnTexts[i] = Lookup(strings, ColumnKeys[i]);
			}
		}

		static string Lookup(SysaVo.WinForms.Internal.IStringAmbient strings, string key)
		{
			string text = strings.GetStringFromTable(key);
			return string.IsNullOrEmpty(text) ? key : text;
		}

		Rectangle GetCell(int column, int row)
		{
			Rectangle client = ClientRectangle;
			int width = (client.Width - 1) / 3;
			int height = (client.Height - 1) / 3;
			return new Rectangle(client.X + column * width, client.Y + row * height, width, height);
		}

		protected override void OnMouseDown(MouseEventArgs e)
		{
			base.OnMouseDown(e);
			if (!Enabled || e.Button != MouseButtons.Left)
				return;
			for (int row = 0; row < 3; row++)
			{
				for (int column = 0; column < 3; column++)
				{
					if (!GetCell(column, row).Contains(e.Location))
						continue;
					if ((int)alignment == column && (int)lineAlignment == row)
						return;
					alignment = (StringAlignment)column;
					lineAlignment = (StringAlignment)row;
					Invalidate();
					if (AlignmentChanged != null)
						AlignmentChanged(this, EventArgs.Empty);
					return;
				}
			}
		}

		protected override void OnPaint(PaintEventArgs e)
		{
			base.OnPaint(e);
			Color line = Enabled ? SystemColors.ControlDark : SystemColors.ControlLight;
			using (Pen pen = new Pen(line))
			using (Brush selected = new SolidBrush(Enabled ? SystemColors.Highlight : SystemColors.ControlDark))
			{
				for (int row = 0; row < 3; row++)
				{
					for (int column = 0; column < 3; column++)
					{
						Rectangle cell = GetCell(column, row);
						if ((int)alignment == column && (int)lineAlignment == row)
						{
							Rectangle mark = cell;
							mark.Inflate(-3, -3);
							e.Graphics.FillRectangle(selected, mark);
						}
						e.Graphics.DrawRectangle(pen, cell);
					}
				}
			}
		}
	}
}
