/*
 * Extends the tab control with three features. It records the pages in their design order, so
 * HideTab can remove a page and ShowTab can put it back at its original position among the visible
 * pages. A mouse press on a tab header raises TabMouseDown with that header's index. With
 * SmartSwitch on, a page switch runs in order: OnDeselecting screenshots the outgoing page under a
 * half-transparent white wash, OnSelecting lays that picture as a panel over the incoming page,
 * OnSelectedIndexChanged paints it and starts a one-shot timer, and the tick removes the panel.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using IxleRia.RwTreeViews;

namespace IxleRia.SolreLin
{
	public class RwTabControl : TabControl
	{

		public event EventHandler<RwTabControlTabMouseDownEventArgs> TabMouseDown;

		/// <summary>
		/// The switch panel shows a wait cursor and zooms the captured picture; the 1 ms timer can
		/// only tick once the message loop runs again, after the selection change and its handlers
		/// have finished.
		/// </summary>
		public RwTabControl() : base()
		{
			this.SwitchPanel = new Panel();
			this.SwitchPanel.Cursor = Cursors.WaitCursor;
			this.SwitchPanel.Location = new System.Drawing.Point(0, 0);
			this.SwitchPanel.BackColor = Color.Transparent;
			this.SwitchPanel.BackgroundImageLayout = ImageLayout.Zoom;
			this.SwithTimer = new System.Windows.Forms.Timer();
			this.SwithTimer.Interval = 1;
			this.SwithTimer.Tick += new System.EventHandler(this.SwithTimer_Tick);
		}

		protected override void Dispose(bool disposing) 
		{
			if (SwitchPanel != null)
			{
				SwitchPanel.Dispose();
				SwitchPanel = null;
			}
			if (SwithTimer != null)
			{
				SwithTimer.Dispose();
				SwithTimer = null;
			}
			// Detaches the TextChanged handlers added by LoadAllPages before dropping the list.
			if (allPages != null) 
			{
				foreach(TabPage page in allPages)
					page.TextChanged -= tabPage_TextChanged;
				allPages.Clear();
				allPages = null;
			}
			base.Dispose (disposing);
		}

		/// <summary>
		/// allPages contains all tabpages in the order provided in the Designer at init time.
		/// </summary>
		protected List<TabPage> allPages;

		public bool SmartSwitch
		{
			get { return this.smartSwitch; }
			set { this.smartSwitch = value; }
		}

		protected Brush semiTransparentBrush = new SolidBrush(Color.FromArgb(128, Color.White));
		/// <summary>
		/// Appends the current TabPages in order, subscribes to each page's TextChanged and then
		/// calls OnPagesChanged; callers create or clear the list first so that no page is added
		/// twice.
		/// </summary>
		private void LoadAllPages()
		{
			foreach (TabPage page in this.TabPages)
			{
				this.allPages.Add(page);
				page.TextChanged += tabPage_TextChanged;
			}
			OnPagesChanged();
		}

		/// <summary>
		/// Overwrite to provide handling code
		/// </summary>
		protected virtual void OnPagesChanged()
		{
		}

		bool tabPage_TextChanged_Reentrance = false;
		private void tabPage_TextChanged(object sender, EventArgs e)
		{
			if (tabPage_TextChanged_Reentrance)
				return;
			TabPage tab = sender as TabPage;
			if (tab != null)
			{
				tabPage_TextChanged_Reentrance = true;
				OnTabPage_TextChanged(tab);
				tabPage_TextChanged_Reentrance = false;
			}
		}

		/// <summary>
		/// Overwrite to provide handling code for Title/Label changes
		/// </summary>
		/// <param name="tab"></param>
		protected virtual void OnTabPage_TextChanged(TabPage tab)
		{
		}

		/// <summary>
		/// AllPages returns all tabpages in the order provided in the Designer at init time.
		/// If not already done, initializes the underlying collection.
		/// </summary>
		public List<TabPage> AllPages
		{
			// Creating the list on the first read snapshots the pages visible at that moment, so a
			// hidden page is only known if the list was filled before it was removed.
			get
			{
				if (this.allPages == null) 
				{
					this.allPages = new List<TabPage>();
					LoadAllPages();
				}
				return allPages;
			}
		}

		public void Init()
		{
			if (this.allPages == null)
			{
				this.allPages = new List<TabPage>();
				LoadAllPages();
			}
		}

		/// <summary>
		/// Rebuilds the list from the pages visible now, unsubscribing from the old ones first so
		/// that no page gets two handlers; pages hidden at that moment drop out of the list.
		/// </summary>
		public void reInit()
		{
			if (this.allPages == null)
			{
				this.allPages = new List<TabPage>();
			}
			else
			{
				foreach (TabPage page in this.allPages)
					page.TextChanged -= tabPage_TextChanged;
				allPages.Clear();
			}
			LoadAllPages();
		}

		public void HideTab(TabPage p)
		{
			if (this.TabPages.Contains(p))
			{
				// The list is filled before the first removal so that ShowTab can find the page
				// again; unlike LoadAllPages, this does not subscribe to TextChanged or call
				// OnPagesChanged.
				if (this.allPages == null)
				{
					this.allPages = new List<TabPage>();
					foreach (TabPage page in this.TabPages)
					{
						this.allPages.Add(page);
					}
				}
				this.TabPages.Remove(p);
			}
		}

		public void ShowTab(TabPage p)
		{
			// Pages that were never recorded, or are already visible, are ignored.
			if (this.allPages == null)
				return;
			if (this.TabPages.Contains(p))
				return;
			if (this.allPages.Contains(p))
			{
				// k counts the recorded pages that come before p and are still shown, which gives
				// its insert index: with order A, B, C, D and only A and D visible, showing C
				// inserts at 1, giving A, C, D.
				int k = 0;
				foreach (TabPage page in this.allPages)
				{
					if (page == p)
					{
						this.TabPages.Insert(k, p);
					}
					else if (this.TabPages.Contains(page))
					{
						k++;
					}
				}
			}
		}

		public bool IsTabVisible(TabPage p)
		{
			return this.TabPages.Contains(p);
		}

		protected override void OnEnter(EventArgs e)
		{
			// Records the pages the first time the control receives focus, the same way HideTab
			// does.
			if (this.allPages == null)
			{
				this.allPages = new List<TabPage>();
				foreach (TabPage page in this.TabPages)
				{
					this.allPages.Add(page);
				}
			}
			base.OnEnter(e);
		}


		protected override void OnMouseDown(MouseEventArgs e)
		{
			// Hit-tests each visible header; the index refers to TabPages, not to the full page
			// list, and the event is raised before the base handling.
			for (int i = 0; i < this.TabCount; i++)
			{
				if (this.GetTabRect(i).Contains(e.Location))
				{
					OnTabMouseDown(i);
					break;
				}
			}
			base.OnMouseDown(e);
		}

		protected void OnTabMouseDown(int TabIndex)
		{
			if (this.TabMouseDown != null)
				this.TabMouseDown(this, new RwTabControlTabMouseDownEventArgs(TabIndex));
		}

		protected Panel SwitchPanel1;
		protected Panel SwitchPanel;
		protected System.Windows.Forms.Timer SwithTimer;
		private bool smartSwitch;
		protected override void OnDeselecting(TabControlCancelEventArgs e)
		{
			// The base call runs first so that Deselecting handlers can cancel the switch, in
			// which case nothing is captured.
			base.OnDeselecting(e);
			if (!this.DesignMode && smartSwitch && !e.Cancel) 
			{
				// Under RwDpi.Scale, the screen point and the bitmap size are multiplied by
				// RwDpi.ScaleX and ScaleY before copying, e.g. a 200×100 page with both at 1.5
				// gives a 300×150 bitmap.
				if (RwDpi.Scale) 
				{
					Rectangle bounds = e.TabPage.Bounds;

					// convert client coordinates to screen coordinates
					Point clientScreen = this.PointToScreen(bounds.Location);

					// tab image at 100%
					Bitmap imageBack = new Bitmap((int)Math.Round(e.TabPage.Width * RwDpi.ScaleX), (int)Math.Round(e.TabPage.Height * RwDpi.ScaleY));
					using (Graphics g = Graphics.FromImage(imageBack)) 
					{
						try {
							clientScreen = new Point((int)Math.Round(clientScreen.X * RwDpi.ScaleX), (int)Math.Round(clientScreen.Y * RwDpi.ScaleY));
							g.CopyFromScreen(clientScreen, Point.Empty, imageBack.Size);
							Rectangle r = new Rectangle(0, 0, imageBack.Width, imageBack.Height);
							// Shrinking by 3 and 2 leaves the outer border without the wash; on a
							// 200×100 capture the wash covers 194×96, starting at (3, 2).
							r.Inflate(-3, -2);
							g.FillRectangle(semiTransparentBrush, r);
							
						} catch (System.ComponentModel.Win32Exception) 
						{
							// If the screen cannot be read, a plain white picture is used instead.
							g.FillRectangle(Brushes.White, 0, 0, imageBack.Width, imageBack.Height);
						}
					}
					this.SwitchPanel.BackgroundImage = imageBack;

				} 
				else 
				{
					Rectangle bounds = e.TabPage.Bounds;

					// convert client coordinates to screen coordinates
					Point clientScreen = this.PointToScreen(bounds.Location);

					// tab image at 100%
					Rectangle src = new Rectangle(clientScreen.X, clientScreen.Y, e.TabPage.Width, e.TabPage.Height);
					Rectangle r = new Rectangle(0, 0, src.Width, src.Height);
					Bitmap imageBack = new Bitmap(src.Width, src.Height);
					using (Graphics g = Graphics.FromImage(imageBack)) 
					{
						try {
							g.CopyFromScreen(src.X, src.Y, 0, 0, src.Size);
							r.Inflate(-3, -2);
							g.FillRectangle(semiTransparentBrush, r);
						} catch (System.ComponentModel.Win32Exception) 
						{
							g.FillRectangle(Brushes.White, 0, 0, imageBack.Width, imageBack.Height);
						}
					}
					this.SwitchPanel.BackgroundImage = imageBack;

				}
			}
		}

		protected override void OnSelecting(TabControlCancelEventArgs e)
		{
			if (!this.DesignMode && smartSwitch && !e.Cancel) 
			{
				// Adding the panel to the incoming page's controls and bringing it to the front
				// hides that page's own controls behind the captured picture.
				this.SwitchPanel.Size = e.TabPage.Size;
				e.TabPage.Controls.Add(this.SwitchPanel);
				this.SwitchPanel.BringToFront();
			}
			base.OnSelecting(e);
		}

		protected override void OnSelectedIndexChanged(EventArgs e)
		{
			if (this.DesignMode) 
			{
				base.OnSelectedIndexChanged(e);
				return;
			}

			// Refresh paints the panel at once, before the SelectedIndexChanged handlers run, so
			// the picture is visible while they work.
			this.SwitchPanel.Refresh();

			base.OnSelectedIndexChanged(e);

			if (smartSwitch)
				this.SwithTimer.Start();
		}

		private void SwithTimer_Tick(object sender, EventArgs e)
		{
			// Stopping first makes the tick one-shot; if the panel has no parent, the resulting
			// exception is swallowed.
			this.SwithTimer.Stop();
			try
			{
				this.SwitchPanel.Parent.Controls.Remove(this.SwitchPanel);
			}
			catch
			{
			}
		}

	}

	public class RwTabControlTabMouseDownEventArgs : EventArgs 
	{
		/// <summary>
		/// Index of the pressed header within the TabPages currently shown.
		/// </summary>
		public readonly int TabIndex;

		public RwTabControlTabMouseDownEventArgs(int TabIndex)
		{
			this.TabIndex = TabIndex;
		}
	}
}
