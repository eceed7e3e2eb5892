using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace IxleRia.SolreLin
{
	/// <summary>
	/// Group box whose caption is a check box: while it is unchecked the controls inside are
	/// disabled and the group shows InsideColorUnchecked and UncheckedBorderColor.
	/// </summary>
	public class RwGroupCheckBox : GroupBox
	{
		private readonly CheckBox checkBox;
		private Color borderColor = Color.Empty;
		private Color uncheckedBorderColor = Color.Empty;
		private float borderWidth = 1;
		private bool borderVisible;
		private Color outsideColor = Color.Empty;
		private Color insideColor = Color.Empty;
		private Color insideColorUnchecked = Color.Empty;

		public event EventHandler CheckedChanged;

		public RwGroupCheckBox()
		{
			SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw, true);
			checkBox = new CheckBox();
			checkBox.AutoSize = true;
			checkBox.Checked = true;
			checkBox.BackColor = Color.Transparent;
			checkBox.Location = new Point(0, 0);
			checkBox.CheckedChanged += new EventHandler(checkBox_CheckedChanged);
			Controls.Add(checkBox);
		}

		#region properties

		[Category("Appearance"), DefaultValue(true)]
		public bool Checked
		{
			get { return checkBox.Checked; }
			set { checkBox.Checked = value; }
		}

		/// <summary>
		/// The caption is the text of the check box.
		/// </summary>
		public override string Text
		{
			get { return checkBox == null ? base.Text : checkBox.Text; }
			set
			{
				base.Text = value;
				if (checkBox != null)
				{
					checkBox.Text = value;
				}
				Invalidate();
			}
		}

		/// <summary>
		/// True: the check box cannot be changed by the user; the group keeps its state.
		/// </summary>
		[Category("Behavior"), DefaultValue(false)]
		public bool DisableCheckBox
		{
			get { return !checkBox.Enabled; }
			set { checkBox.Enabled = !value; }
		}

		[Category("Appearance")]
		public Color CheckBoxBackColor
		{
			get { return checkBox.BackColor; }
			set { checkBox.BackColor = value; }
		}

		[Category("Appearance")]
		public Font CheckBoxFont
		{
			get { return checkBox.Font; }
			set
			{
				checkBox.Font = value;
				Invalidate();
			}
		}

		/// <summary>
		/// Color of the frame while checked; Color.Empty draws it light gray.
		/// </summary>
		[Category("Appearance")]
		public Color BorderColor
		{
			get { return borderColor; }
			set
			{
				borderColor = value;
				Invalidate();
			}
		}

		/// <summary>
		/// Color of the frame while unchecked; Color.Empty uses BorderColor.
		/// </summary>
		[Category("Appearance")]
		public Color UncheckedBorderColor
		{
			get { return uncheckedBorderColor; }
			set
			{
				uncheckedBorderColor = value;
				Invalidate();
			}
		}

		[Category("Appearance"), DefaultValue(1f)]
		public float BorderWidth
		{
			get { return borderWidth; }
			set
			{
				borderWidth = value;
				Invalidate();
			}
		}

		[Category("Appearance"), DefaultValue(false)]
		public bool BorderVisible
		{
			get { return borderVisible; }
			set
			{
				borderVisible = value;
				checkBox.Left = value ? 6 : 0;
				Invalidate();
			}
		}

		/// <summary>
		/// Color above the frame, behind the caption; Color.Empty follows the parent.
		/// </summary>
		[Category("Appearance")]
		public Color OutsideColor
		{
			get
			{
				if (outsideColor == Color.Empty)
				{
					return Parent == null ? BackColor : Parent.BackColor;
				}
				return outsideColor;
			}
			set
			{
				outsideColor = value;
				Invalidate();
			}
		}

		/// <summary>
		/// Color inside the frame while checked; Color.Empty uses BackColor.
		/// </summary>
		[Category("Appearance")]
		public Color InsideColor
		{
			get { return insideColor; }
			set
			{
				insideColor = value;
				Invalidate();
			}
		}

		/// <summary>
		/// Color inside the frame while unchecked; Color.Empty uses InsideColor.
		/// </summary>
		[Category("Appearance")]
		public Color InsideColorUnchecked
		{
			get { return insideColorUnchecked; }
			set
			{
				insideColorUnchecked = value;
				Invalidate();
			}
		}

		#endregion

		#region events and painting

		private void checkBox_CheckedChanged(object sender, EventArgs e)
		{
			EnableContent();
			Invalidate();
			OnCheckedChanged(e);
		}

		protected virtual void OnCheckedChanged(EventArgs e)
		{
			if (CheckedChanged != null)
			{
				CheckedChanged(this, e);
			}
		}

		protected override void OnControlAdded(ControlEventArgs e)
		{
			base.OnControlAdded(e);
			if (e.Control != checkBox)
			{
				e.Control.Enabled = checkBox.Checked;
				checkBox.BringToFront();
			}
		}

		/// <summary>
		/// The controls inside follow the check box.
		/// </summary>
		private void EnableContent()
		{
			foreach (Control c in Controls)
			{
				if (c != checkBox)
				{
					c.Enabled = checkBox.Checked;
				}
			}
		}

		/// <summary>Under Mono the caption is counted once (see RwGroupBox.GetPreferredSize).</summary>
		public override Size GetPreferredSize(Size proposedSize)
		{
			return RwGroupBox.GroupBoxPreferredSize(this, base.GetPreferredSize(proposedSize), proposedSize);
		}

		protected override void OnParentBackColorChanged(EventArgs e)
		{
			base.OnParentBackColorChanged(e);
			if (outsideColor == Color.Empty)
			{
				Invalidate();
			}
		}

		protected override void OnPaint(PaintEventArgs e)
		{
			Graphics g = e.Graphics;
			// The frame runs through the middle of the check box caption.
			int y = checkBox.Height / 2;

			Color inside = checkBox.Checked || insideColorUnchecked == Color.Empty ? insideColor : insideColorUnchecked;
			if (inside == Color.Empty)
			{
				inside = BackColor;
			}
			using (Brush brush = new SolidBrush(OutsideColor))
			{
				g.FillRectangle(brush, 0, 0, Width, y);
			}
			using (Brush brush = new SolidBrush(inside))
			{
				g.FillRectangle(brush, 0, y, Width, Height - y);
			}

			if (borderVisible)
			{
				Color color = !checkBox.Checked && uncheckedBorderColor != Color.Empty ? uncheckedBorderColor : borderColor;
				using (Pen pen = new Pen(color == Color.Empty ? Color.FromArgb(220, 220, 220) : color, borderWidth))
				{
					int gapLeft = checkBox.Left - 1;
					int gapRight = checkBox.Right + 1;
					g.DrawLine(pen, 0, y, 0, Height - 1);
					g.DrawLine(pen, 0, Height - 1, Width - 1, Height - 1);
					g.DrawLine(pen, Width - 1, y, Width - 1, Height - 1);
					g.DrawLine(pen, 0, y, gapLeft, y);
					g.DrawLine(pen, gapRight, y, Width - 1, y);
				}
			}
		}

		#endregion
	}
}
