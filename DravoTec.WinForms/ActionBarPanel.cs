using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using SysaVo.WinForms;
using SysaVo.WinForms.Internal;
using DravoTec.WinForms.DockedWidgets;
using DravoTec.WinForms.Internal;

namespace DravoTec.WinForms
{
	/// <summary>
	/// The action bar: a strip of command buttons shown over the top of the chart for the data
	/// analysis commands (pivoting, grouping, sorting of the fields on the X axis). Hidden until
	/// a command list is set and the chart shows it.
	/// </summary>
	[ToolboxItem(false)]
	public sealed class ActionBarPanel : Panel, IPersistable, IPropertyManagerContainer, IToolBarHost, IToolBarUpdate
	{
		private Chart chart;
		private ICommandCollection commands;
		private int[] ids = new int[0];
		private readonly List<KeyValuePair<int, Rectangle>> buttons = new List<KeyValuePair<int, Rectangle>>();

		public ActionBarPanel()
		{
			Visible = false;
			Height = SystemFonts.MenuFont.Height + 10;
			Dock = DockStyle.Top;
			SetStyle(ControlStyles.OptimizedDoubleBuffer | ControlStyles.AllPaintingInWmPaint | ControlStyles.UserPaint, true);
		}

		internal void SetAmbient(Chart chart)
		{
			this.chart = chart;
		}

		/// <summary>Places the bar on the chart.</summary>
		internal void AttachFrame(Chart chart)
		{
			this.chart = chart;
			if (Parent != chart)
				chart.Controls.Add(this);
		}

		internal IToolBar GetToolBar()
		{
			return this;
		}

		/// <summary>Refreshes the buttons after the commands changed state.</summary>
		internal void h()
		{
			Invalidate();
		}

		/// <summary>The axis the analysis commands of the bar act on.</summary>
		internal Axis z()
		{
			return chart != null ? chart.AxisX : null;
		}

		ICommandCollection IToolBar.Commands
		{
			get { return commands; }
			set { commands = value; Invalidate(); }
		}

		void IToolBar.Init(int[] commandIds)
		{
			ids = commandIds ?? new int[0];
			Invalidate();
		}

		bool IToolBar.HasItems
		{
			get { return ids.Length > 0; }
		}

		bool IToolBarHost.Dirty { get; set; }

		IToolBarUpdate IToolBarHost.GetAxHolder()
		{
			return this;
		}

		void IToolBarUpdate.UpdateUI()
		{
			Invalidate();
		}

		protected override void OnPaint(PaintEventArgs e)
		{
			base.OnPaint(e);
			buttons.Clear();
			CommandCollection collection = commands as CommandCollection;
			if (collection == null)
				return;
			Font font = SystemFonts.MenuFont;
			int x = 2;
			foreach (int id in ids)
			{
				if (id < 0)
				{
					x += 6;
					continue;
				}
				Command command = collection[id];
				if (command == null || !command.Visible)
					continue;
				string text = command.Text ?? string.Empty;
				Size size = TextRenderer.MeasureText(text, font);
				Rectangle button = new Rectangle(x, 2, size.Width + 10, Height - 4);
				if (command.Checked)
				{
					using (Brush brush = new SolidBrush(Color.FromArgb(64, SystemColors.Highlight)))
						e.Graphics.FillRectangle(brush, button);
					e.Graphics.DrawRectangle(SystemPens.Highlight, button);
				}
				TextRenderer.DrawText(e.Graphics, text, font, button, command.Enabled ? SystemColors.ControlText : SystemColors.GrayText,
					TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
				buttons.Add(new KeyValuePair<int, Rectangle>(id, button));
				x = button.Right + 2;
			}
		}

		protected override void OnMouseUp(MouseEventArgs e)
		{
			base.OnMouseUp(e);
			CommandCollection collection = commands as CommandCollection;
			if (collection == null)
				return;
			foreach (KeyValuePair<int, Rectangle> button in buttons)
			{
				if (button.Value.Contains(e.Location))
				{
					Command command = collection[button.Key];
					if (command != null && command.Enabled)
						collection.RaiseCommandEvent(this, new CommandsEventArgs(button.Key, -1));
					return;
				}
			}
		}

		void IPropertyManagerContainer.ResolveNestedProperties(System.IO.BinaryWriter savedPropertyManagers, int level, int index, bool reverseOperations, out bool isAnyPropertySet, out bool isAnyPropertyDirty)
		{
			isAnyPropertySet = Visible;
			isAnyPropertyDirty = false;
		}

		void IPropertyManagerContainer.RestorePropertyManagers(System.IO.BinaryReader savedPropertyManagers, int level, int index, bool reverseOperations)
		{
		}

		void IPropertyManagerContainer.ResetDirty()
		{
		}

		void IPropertyManagerContainer.MakeSetDirty()
		{
		}

		void IPersistable.Save(IPersistWriter writer)
		{
			writer.Write("Visible", Visible);
		}

		void IPersistable.Load(IPersistReader reader)
		{
			bool visible = false;
			if (reader.Read("Visible", ref visible))
				Visible = visible;
		}
	}
}
