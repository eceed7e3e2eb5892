/*
 * Handles the events behind the main control's collapsible left tree panel, its splitters and its
 * statistic tabs. Hovering the pin area sets pin_entered and starts tmr_PinEnter. On that tick, if
 * the pointer is still there, the left panel expands, the hidden-tree strip is hidden, recTree
 * records the expanded area, and tmrHideTree starts. tmrHideTree polls until the pointer is
 * outside recTree with no left button held, then collapses the panel again. Splitter moves are
 * saved through UserSettings. Ctrl+Shift on a statistic tab toggles local admin mode and forces a
 * refresh.
 */
using System;
using static MEKM3.MekmUserSettings;
using System.Drawing;
using System.Windows.Forms;
using ValsaRa;
using AlroLor;
using MEKM3;
using MekmHybrid;
using RenveTix;
using MekmReportTreeView;
using VelvaRa;
using MEKM3;
using MEKM3;
using BriteRio;
using IxleRia.SolreLin;

namespace MEKM3
{
    public partial class ctrlMain : InitTrans, SoftwareRightsAdjustable, IMainInterface
    {
		private void Pin_MouseEnter(object sender, EventArgs e)
		{
			Console.WriteLine("tableLayoutPanel1_MouseEnter");
			pin_entered = true;
			// The timer delays expansion; leaving before it ticks clears pin_entered, so the tick
			// does nothing.
			tmr_PinEnter.Start();
		}

		private void Pin_MouseLeave(object sender, EventArgs e)
		{
			Console.WriteLine("tableLayoutPanel1_MouseLeave");
			pin_entered = false;
		}

		private void tmr_PinEnter_Tick(object sender, EventArgs e)
		{
			// Stopped at once so expansion runs only once per hover.
			tmr_PinEnter.Stop();
			if (!pin_entered)
			{
				return;
			}
			try
			{
				// Drawing is suspended so the collapse and the strip's visibility change together;
				// finally restores drawing even if a setter throws.
				this.SuspendDrawing();
				splitContainerCtrlMain.Panel1Collapsed = false;
				panelHiddenTree.Visible = false;
			}
			finally
			{
				this.ResumeDrawing();
			}
			// The width adds the splitter plus 6 pixels so the pointer can rest on the splitter
			// without hiding the tree; a 200-wide panel with a 4-pixel splitter gives a 210-wide
			// area.
			recTree = new Rectangle(splitContainerCtrlMain.Panel1.Left, splitContainerCtrlMain.Panel1.Top, splitContainerCtrlMain.Panel1.Width + splitContainerCtrlMain.SplitterWidth + 6, splitContainerCtrlMain.Panel1.Height);
			tmrHideTree.Start();
		}

		private void tmrHideTree_Tick(object sender, EventArgs e)
		{
			// While the left button is held, as when dragging the splitter, the tree stays open.
			if (Control.MouseButtons == MouseButtons.Left)
			{
				return;
			}
			// MousePosition is in screen coordinates, while recTree is in this control's client
			// coordinates.
			Point point = PointToClient(Control.MousePosition);
			if (!recTree.Contains(point))
			{
				tmrHideTree.Stop();
				try
				{
					this.SuspendDrawing();
					splitContainerCtrlMain.Panel1Collapsed = true;
					panelHiddenTree.Visible = true;
				}
				finally
				{
					this.ResumeDrawing();
				}
			}
		}

		private void splitContainerMain_SplitterMoving(object sender, SplitterCancelEventArgs e)
		{
			if (!pinned)
			{
				// e.SplitX is the in-progress splitter position, so the hide area follows the drag
				// before SplitterMoved fires.
				recTree = new Rectangle(splitContainerCtrlMain.Panel1.Left, splitContainerCtrlMain.Panel1.Top, e.SplitX + splitContainerCtrlMain.SplitterWidth + 6, splitContainerCtrlMain.Panel1.Height);
				Console.WriteLine(recTree.ToString());
				Console.WriteLine((panelHiddenTree.Width + splitContainerCtrlMain.SplitterDistance + splitContainerCtrlMain.SplitterWidth + 6).ToString());
			}
		}

		private void splitContainerCtrlMain_SplitterMoved(object sender, SplitterEventArgs e)
		{
			if (pinned)
			{
				UserSettings.SaveSplitter(splitContainerCtrlMain, base.Name);
			}
			else
			{
				// The extra false argument marks a save made while the tree is unpinned.
				UserSettings.SaveSplitter(splitContainerCtrlMain, base.Name, false);
			}
		}

		private void splitModules_SplitterMoved(object sender, SplitterEventArgs e)
		{
			// The key joins both names so this splitter's entry stays apart from the main
			// splitter's entry saved under base.Name.
			UserSettings.SaveSplitter(splitModules, base.Name + "." + splitModules.Name);
		}

		private void ctrlMain_Resize(object sender, EventArgs e)
		{
		}

		private void tmrResizeHelper_Tick(object sender, EventArgs e)
		{
		}

		private void tabControlUsers_TabMouseDown(object sender, RwTabControlTabMouseDownEventArgs e)
		{
			if (tabControlUsers.TabPages[e.TabIndex] == tabUsersStatistic)
			{
				Cursor.Current = Cursors.WaitCursor;
				// Masking then comparing requires both Shift and Control while ignoring other
				// modifiers such as Alt.
				if ((Control.ModifierKeys & (Keys.Shift | Keys.Control)) == (Keys.Shift | Keys.Control))
				{
					// The same ctrlOnlineStatistic.LocalAdminMode is toggled from the user,
					// battery and location tabs.
					ctrlOnlineStatistic.LocalAdminMode = !ctrlOnlineStatistic.LocalAdminMode;
					UserOnlineStatistic.RefreshData(actualSoftwareUser, forceUpdate: true, statisticClicked: true);
				}
			}
		}

		private void tabControlBatteries_TabMouseDown(object sender, RwTabControlTabMouseDownEventArgs e)
		{
			if (tabControlBatteries.TabPages[e.TabIndex] == tabBatteriesStatistic)
			{
				Cursor.Current = Cursors.WaitCursor;
				if ((Control.ModifierKeys & (Keys.Shift | Keys.Control)) == (Keys.Shift | Keys.Control))
				{
					ctrlOnlineStatistic.LocalAdminMode = !ctrlOnlineStatistic.LocalAdminMode;
					BatteryOnlineStatistic.RefreshData(actualSoftwareUser, forceUpdate: true, statisticClicked: true);
				}
			}
		}

		private void tabControlSwRights_TabMouseDown(object sender, RwTabControlTabMouseDownEventArgs e)
		{
		}

		private void tabControlLocations_TabMouseDown(object sender, RwTabControlTabMouseDownEventArgs e)
		{
			if (tabControlLocations.TabPages[e.TabIndex] == tabLocationsStatistic)
			{
				Cursor.Current = Cursors.WaitCursor;
				if ((Control.ModifierKeys & (Keys.Shift | Keys.Control)) == (Keys.Shift | Keys.Control))
				{
					ctrlOnlineStatistic.LocalAdminMode = !ctrlOnlineStatistic.LocalAdminMode;
					LocationOnlineStatistic.RefreshData(actualSoftwareUser, forceUpdate: true, statisticClicked: true);
				}
			}
		}

		private void UserRights_DataAdded(object sender, EventArgs e)
		{
			// Only the tree tab currently selected is checked; any other selection does nothing.
			if (tabTrees.SelectedTab == tabUsersTree)
			{
				TestUserTabPagesForMissingValues();
			}
			else if (tabTrees.SelectedTab == tabBatteriesTree)
			{
				TestBatteryTabPagesForMissingValues();
			}
		}

		protected override void Dispose(bool disposing)
		{
			// Components are released only on explicit disposal, not from a finalizer.
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
	}
}
