using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using SysaVo.WinForms;
using SysaVo.WinForms.Internal;
using DravoTec.WinForms.Adornments.Internal;
using DravoTec.WinForms.Internal;
using DravoTec.WinForms.DockedWidgets;

namespace DravoTec.WinForms
{
	/// <summary>
	/// The chart's tool bar: a bar docked to a side of the chart showing a row of command buttons.
	/// Clicking a button raises the command through the chart's command collection.
	/// </summary>
	[TypeConverter(typeof(ExpandableObjectConverter))]
	public sealed class DockableToolBar : DockableBar
	{
		private readonly CommandToolBar inner;
		private bool showImages = true;

		public DockableToolBar()
			: this(null)
		{
		}

		internal DockableToolBar(IFrameAmbient ambient)
			: base(ElementColor.Background)
		{
			inner = new CommandToolBar(this);
			Dock = DockArea.Top;
			Visible = false;
		}

		/// <summary>The buttons of the bar.</summary>
		internal IToolBarHost InnerToolBar
		{
			get { return inner; }
		}

		internal ICommandCollection Commands
		{
			get { return inner.Commands; }
			set { inner.Commands = value; }
		}

		internal void Init(int[] commandIds)
		{
			inner.Init(commandIds);
		}

		internal bool HasItems
		{
			get { return inner.HasItems; }
		}

		/// <summary>Number of buttons (separators included).</summary>
		public int Length
		{
			get { return inner.Ids.Count; }
		}

		/// <summary>The button at <paramref name="index"/>.</summary>
		public ToolBarItem this[int index]
		{
			get { return new ToolBarItem(inner, inner.Ids[index]); }
		}

		/// <summary>Adds a button for the command of <paramref name="item"/>.</summary>
		public void Insert(int index, ToolBarItem item)
		{
			inner.Ids.Insert(index, item.CommandIndex);
			inner.Dirty = true;
			RequestRepaint();
		}

		public void RemoveAt(int index)
		{
			inner.Ids.RemoveAt(index);
			inner.Dirty = true;
			RequestRepaint();
		}

		/// <summary>Shows the command images on the buttons (otherwise only their texts).</summary>
		[DefaultValue(true)]
		[NotifyParentProperty(true)]
		public bool ShowImages
		{
			get { return showImages; }
			set { showImages = value; RequestRepaint(); }
		}

		protected override bool PaintClient(PaintBar paintBar, ref PaintInfo paintInfo)
		{
			inner.Paint(paintInfo.gx, paintInfo.rClient, showImages);
			return true;
		}

		protected override Size GetCompactDisplaySizeAndLayout(IGraphicsEx gx, Rectangle r, out ContentLayout layout)
		{
			layout = ContentLayout.Near;
			return inner.Measure(gx, r, showImages);
		}

		protected override void OnMouseUp(MouseEventArgs e)
		{
			inner.Click(e.Location);
		}

		public override string ToString()
		{
			return "ToolBar";
		}

		/// <summary>The buttons: command ids with their last painted bounds.</summary>
		private sealed class CommandToolBar : IToolBarHost, IToolBarUpdate
		{
			private const int Separator = -1;
			private const int ImageSize = 16;
			private readonly DockableToolBar owner;
			private ICommandCollection commands;
			private List<int> ids = new List<int>();
			private readonly List<KeyValuePair<int, Rectangle>> buttons = new List<KeyValuePair<int, Rectangle>>();

			internal CommandToolBar(DockableToolBar owner)
			{
				this.owner = owner;
			}

			public ICommandCollection Commands
			{
				get { return commands; }
				set { commands = value; owner.RequestRepaint(); }
			}

			public void Init(int[] commandIds)
			{
				ids = new List<int>(commandIds ?? new int[0]);
				owner.RequestRepaint();
			}

			public bool HasItems
			{
				get { return ids.Count > 0; }
			}

			internal List<int> Ids
			{
				get { return ids; }
			}

			public bool Dirty { get; set; }

			public IToolBarUpdate GetAxHolder()
			{
				return this;
			}

			public void UpdateUI()
			{
				owner.RequestRepaint();
			}

			private Command GetCommand(int id)
			{
				CommandCollection collection = commands as CommandCollection;
				if (collection != null)
					return collection[id];
				return commands != null ? commands.GetCommandFromIndex(id) : null;
			}

			private Size ButtonSize(IGraphicsEx gx, Font font, Command command, bool images)
			{
				int height = Math.Max(font.Height, ImageSize) + 6;
				Image image = images ? GetImage(command) : null;
				if (image != null)
					return new Size(ImageSize + 8, height);
				SizeF text = gx.MeasureString(command.Text ?? string.Empty, font, 0, false);
				return new Size((int)Math.Ceiling(text.Width) + 10, height);
			}

			private Image GetImage(Command command)
			{
				CommandCollection collection = commands as CommandCollection;
				if (collection == null || command.ImageIndex < 0)
					return null;
				return collection.GetImage(command.ImageIndex);
			}

			internal Size Measure(IGraphicsEx gx, Rectangle r, bool images)
			{
				Font font = SystemFonts.MenuFont;
				int width = 2, height = 0;
				foreach (int id in ids)
				{
					if (id == Separator)
					{
						width += 6;
						continue;
					}
					Command command = GetCommand(id);
					if (command == null || !command.Visible)
						continue;
					Size size = ButtonSize(gx, font, command, images);
					width += size.Width + 2;
					height = Math.Max(height, size.Height + 4);
				}
				return new Size(Math.Min(width, r.Width), Math.Max(height, font.Height + 10));
			}

			internal void Paint(IGraphicsEx gx, Rectangle r, bool images)
			{
				buttons.Clear();
				Font font = SystemFonts.MenuFont;
				int x = r.Left + 2;
				using (Pen separatorPen = new Pen(SystemColors.ControlDark))
				using (Pen checkedPen = new Pen(SystemColors.Highlight))
				using (Brush checkedBrush = new SolidBrush(Color.FromArgb(64, SystemColors.Highlight)))
				using (Brush textBrush = new SolidBrush(SystemColors.ControlText))
				using (Brush grayBrush = new SolidBrush(SystemColors.GrayText))
				using (StringFormat format = new StringFormat())
				{
					format.Alignment = StringAlignment.Center;
					format.LineAlignment = StringAlignment.Center;
					foreach (int id in ids)
					{
						if (x >= r.Right)
							break;
						if (id == Separator)
						{
							gx.DrawLine(separatorPen, x + 2, r.Top + 3, x + 2, r.Bottom - 3);
							x += 6;
							continue;
						}
						Command command = GetCommand(id);
						if (command == null || !command.Visible)
							continue;
						Size size = ButtonSize(gx, font, command, images);
						Rectangle button = new Rectangle(x, r.Top + (r.Height - size.Height) / 2, size.Width, size.Height);
						if (command.Checked)
							gx.PaintRectangle(checkedBrush, checkedPen, button);
						Image image = images ? GetImage(command) : null;
						if (image != null)
							gx.DrawImage(image, new RectangleF(button.Left + 4, button.Top + (button.Height - ImageSize) / 2, ImageSize, ImageSize));
						else
							gx.DrawString(command.Text ?? string.Empty, font, command.Enabled ? textBrush : grayBrush, button, format);
						buttons.Add(new KeyValuePair<int, Rectangle>(id, button));
						x += size.Width + 2;
					}
				}
			}

			internal void Click(Point location)
			{
				CommandCollection collection = commands as CommandCollection;
				if (collection == null)
					return;
				foreach (KeyValuePair<int, Rectangle> button in buttons)
				{
					if (!button.Value.Contains(location))
						continue;
					Command command = collection[button.Key];
					if (command != null && command.Enabled)
						collection.RaiseCommandEvent(owner, new CommandsEventArgs(button.Key, -1));
					return;
				}
			}
		}
	}
}
