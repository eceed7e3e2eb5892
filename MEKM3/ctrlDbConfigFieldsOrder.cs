/*
 * Lets the user spread extra database fields of one kind over several pages, laid out side by side
 * in a table with an arrow-button panel between each pair of pages and an add button on the right.
 * ShowData runs Init once: it reads the stored page count for the kind, builds that many pages and
 * sizes the table from the widest field. Removed pages stay in the layout but are marked deleted,
 * hidden and given zero width, and AddPage reuses them before creating new columns. Fields move
 * between pages through the arrow buttons, using the page last entered and its selected row.
 * WriteData stores a changed page count and lets each page write its own changes.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using ValsaRa;
using MEKM3;
using MekmTranslator;
using static MekmTranslator.MekmLanguages;

namespace MEKM3
{
	/// <summary>
	/// Tabellensortierung der Datenbankfelder der Messdaten bearbeiten
	/// </summary>
	public partial class ctrlDbConfigFieldsOrder : TransUserControl, SoftwareRightsAdjustable
	{
		/// <summary>
		/// Replaced on every ShowData call and used later by Init, AddPage and WriteData.
		/// </summary>
		private Mekm3Sql Database;
		/// <summary>
		/// Gates every arrow button; set by SetSoftwareRights.
		/// </summary>
		bool mayEdit = true;
		private SoftwareUser softwareUser;
		/// <summary>
		/// A page's index in this list equals its Page number: FieldsPage0 is 0 and AddPage numbers
		/// new pages with Pages.Count.
		/// </summary>
		private List<ctrlDbConfigFieldsPage> Pages = new List<ctrlDbConfigFieldsPage>();
		/// <summary>
		/// MoveLeft[i] and MoveRight[i] belong to the panel between Pages[i] and Pages[i+1]; both
		/// are added with Pages[i+1], so each list has one entry fewer than Pages.
		/// </summary>
		private List<Button> MoveLeft = new List<Button>();
		private List<Button> MoveRight = new List<Button>();
		private ctrlDbConfigFieldsPage.ExtraFieldSort extraFieldSort;
		private int maxWidth;
		/// <summary>
		/// Page count as last read or written; ChangeCount and WriteData compare it with
		/// VisiblePagesCount.
		/// </summary>
		private int oldPageCount;
		/// <summary>
		/// Makes ShowData build the pages only on its first call.
		/// </summary>
		private bool shown = false;
		/// <summary>
		/// Stays true until the first ShowData, so SetSoftwareRights does not touch the buttons
		/// before Init has set them.
		/// </summary>
		bool initializing = true;
		/// <summary>
		/// Page last entered; -1 until any page gets focus.
		/// </summary>
		private int SelectedPage = -1;
		private DataGridViewRow SelectedRow = null;
		/// <summary>
		/// True while a field is added to its target page, so that page's SelectionChanged does not
		/// replace SelectedRow.
		/// </summary>
		private bool moving;
		/// <summary>
		/// Limits the selection reset in VisibleChanged to the first time the control becomes
		/// visible.
		/// </summary>
		private bool wasVisible;

		/// <summary>
		/// Tabellensortierung der Datenbankfelder der Messdaten bearbeiten
		/// </summary>
		public ctrlDbConfigFieldsOrder()
		{
			InitializeComponent();

			if (PreTranslateAll)
				Translate();
		}

		/// <summary>
		/// Benutzerdefinierte Pretranslation
		/// </summary>
		protected override void PreTranslate()
		{
		}

		/// <summary>
		/// Steuerung initialisieren
		/// </summary>
		private void Init(ctrlDbConfigFieldsPage.ExtraFieldSort extraFieldSort, SoftwareUser softwareUser)
		{
			// Kept hidden while pages are built; tmrSetVisible shows the control afterwards.
			Visible = false;
			Translate();
			tableLayoutPanelMain.SuspendLayout();

			this.extraFieldSort = extraFieldSort;
			// Each kind has its own config key for the page count, defaulting to 2; any other kind
			// throws.
			switch (extraFieldSort)
			{
				case ctrlDbConfigFieldsPage.ExtraFieldSort.ExtraUserFields: oldPageCount = Database.DsysConfig.GetParamValueInt("UXPageCount", 2); break;
				case ctrlDbConfigFieldsPage.ExtraFieldSort.ExtraModulFielsd: oldPageCount = Database.DsysConfig.GetParamValueInt("MXPageCount", 2); break;
				case ctrlDbConfigFieldsPage.ExtraFieldSort.ExtraBatteryFields: oldPageCount = Database.DsysConfig.GetParamValueInt("BXPageCount", 2); break;
				default: throw new ArgumentException("Unknown ExtraFieldSort");
			}

			// FieldsPage0 is loaded and listed first, then AddPage builds pages 1 to
			// oldPageCount-1; a stored count of 3 gives three pages and two arrow panels.
			FieldsPage0.ShowData(Database, extraFieldSort, softwareUser);
			Pages.Add(FieldsPage0);
			for (int pg = 1; pg < oldPageCount; pg++)
				AddPage();

			// The widest field over all pages sets the width of every page in the size handler.
			maxWidth = 0;
			foreach (var p in Pages)
			{
				if (p.MaxFieldWidth > maxWidth)
					maxWidth = p.MaxFieldWidth;
				p.ClearSelection();
			}

			// Called directly with null arguments, which the handler never reads.
			ctrlDbConfigFieldsOrder2_SizeChanged(null, null);

			ScrollControlIntoView(Pages[0]);
			EnableMoveButtons();

			Dock = DockStyle.Fill;

			tableLayoutPanelMain.ResumeLayout(false);
			tableLayoutPanelMain.PerformLayout();
			// Visibility is set on the first timer tick, after Init has returned.
			tmrSetVisible.Start();
		}

		/// <summary>
		/// Nach Start: Sichtbarkeit setzen - wegen Initialisierungsmerge im Timer geht es
		/// </summary>
		private void tmrSetVisible_Tick(object sender, EventArgs e)
		{
			// Stopped first so the control is made visible only once.
			tmrSetVisible.Stop();
			Visible = true;
		}

		/// <summary>
		/// Formular initialisieren
		/// </summary>
		public void ShowData(Mekm3Sql Database, ctrlDbConfigFieldsPage.ExtraFieldSort extraFieldSort, SoftwareUser softwareUser)
		{
			// These references are refreshed even when the control is already built; a different
			// extraFieldSort on a later call is ignored.
			this.Database = Database;
			this.softwareUser = softwareUser;
			if (shown)
				return;

			tableLayoutPanelMain.SuspendLayout();
			SuspendLayout();

			Init(extraFieldSort, softwareUser);
			shown = true;
			// Cleared only after Init, so SetSoftwareRights from now on updates the buttons
			// directly.
			initializing = false;

			tableLayoutPanelMain.ResumeLayout(false);
			tableLayoutPanelMain.PerformLayout();
			ResumeLayout(false);
			// The width is recalculated again once layout is resumed.
			ctrlDbConfigFieldsOrder2_SizeChanged(null, null);

		}

		/// <summary>
		/// Anzahl sichtbarer Seiten
		/// </summary>
		private int VisiblePagesCount
		{
			get
			{
				int count = 0;
				foreach (var p in Pages)
					if (!p.Deleted)
						count++;

				return count;
			}
		}

		/// <summary>
		/// Anzahl der Änderungen
		/// </summary>
		public int ChangeCount
		{
			get
			{
				// Anzahl der Änderungen an den Sortierungen für die aktuelle Soll-rel-Tabelle
				int count = 0;
				// A changed page count adds one change on top of the pages' own counts; stored 2,
				// visible 3 and page changes 1+0+2 give 4.
				if (VisiblePagesCount != oldPageCount)
					count++;
				foreach (var p in Pages)
					count += p.ChangeCount;

				return count;
			}
		}

		/// <summary>
		/// Alle Daten zurückschreiben
		/// </summary>
		public int WriteData(ValsaRa.MekmDt.ManualStep Step)
		{
			// Anzahl der Änderungen an den Sortierungen für die aktuelle Soll-rel-Tabelle
			int count = 0;
			// The page count is written only when it differs from the stored one.
			if (VisiblePagesCount != oldPageCount)
			{
				switch (extraFieldSort)
				{
					case ctrlDbConfigFieldsPage.ExtraFieldSort.ExtraUserFields: Database.DsysConfig.SetParamValue("UXPageCount", VisiblePagesCount.ToString(), false); break;
					case ctrlDbConfigFieldsPage.ExtraFieldSort.ExtraModulFielsd: Database.DsysConfig.SetParamValue("MXPageCount", VisiblePagesCount.ToString(), false); break;
					case ctrlDbConfigFieldsPage.ExtraFieldSort.ExtraBatteryFields: Database.DsysConfig.SetParamValue("BXPageCount", VisiblePagesCount.ToString(), false); break;
					default: throw new ArgumentException("Unknown ExtraFieldSort");
				}
				// Updating oldPageCount here stops ChangeCount from counting the page count again.
				oldPageCount = VisiblePagesCount;
				count++;
			}

			// Every page in the list writes, hidden deleted pages included.
			foreach (var p in Pages)
				count += p.WriteData(Step);

			return count;
		}

		/// <summary>
		/// Verspätetes Hinzugügen eines Feldes
		/// </summary>
		public void LateAddField(string Text, object ParamNameID, int Page)
		{
			// Der Name könnte ja geändert worden sein --> Dann nur geändert (sitzt an irgendeiner Stelle) ...
			bool changed = false;

			// A field already on some page is only renamed; the search stops at the first page
			// that reports a match.
			foreach (var p in Pages)
			{
				if (p.LateChangeField(Text, ParamNameID))
				{
					changed = true;
					break;
				}
			}
			if (!changed)
			{
				// A new field goes to page 0 if asked for or if only one page is visible. Any other
				// page number places it on page 1.
				if (Page == 0 || Pages.Count == 1 || Pages[1].Deleted)
					Pages[0].LateAddField(Text, ParamNameID);
				else
					Pages[1].LateAddField(Text, ParamNameID);
			}
			// A new or renamed field may be wider, so the common page width is recalculated.
			maxWidth = 0;
			foreach (var p in Pages)
			{
				if (p.MaxFieldWidth > maxWidth)
					maxWidth = p.MaxFieldWidth;
			}
			ctrlDbConfigFieldsOrder2_SizeChanged(null, null);
		}

		/// <summary>
		/// Verspätetes Entfernen eines Feldes
		/// </summary>
		public void LateRemoveField(object ParamNameID)
		{
			// Every page is asked, so the field is removed wherever it sits.
			foreach (var p in Pages)
				p.LateRemoveField(ParamNameID);

			// The widest field may have gone, so the width can shrink.
			maxWidth = 0;
			foreach (var p in Pages)
			{
				if (p.MaxFieldWidth > maxWidth)
					maxWidth = p.MaxFieldWidth;
			}

			ctrlDbConfigFieldsOrder2_SizeChanged(null, null);
		}

		/// <summary>
		/// Seite löschen
		/// </summary>
		private void FieldsPage_PageRemove(object sender, EventArgs e)
		{
			// Erst die Tabelle verschieben, so dass die gelöschte Seite, die letzte ist
			ctrlDbConfigFieldsPage page = sender as ctrlDbConfigFieldsPage;

			// Each following visible page hands its name and rows one page to the left, so the
			// emptied page ends up last. Removing page 1 of visible pages 0 to 3 gives page 1 the
			// contents of 2, page 2 those of 3, and deletes page 3. Since removal always deletes
			// the last visible page and AddPage reuses the first deleted one, deleted pages form a
			// trailing block.
			while (page.Page < Pages.Count - 1)
			{
				ctrlDbConfigFieldsPage page1 = Pages[page.Page + 1];
				if (page1.Deleted)
					break;

				page.PageName = page1.PageName;
				page.XChangeRows(page1.CopyRows());
				page = page1;
			}

			// Seite löschen
			page.Deleted = true;
			page.PageName = "";
			page.XChangeRows(null);

			// Die letzte Seite und Seite mit Klick auf < ausblenden
			var col = tableLayoutPanelMain.GetColumn(page);
			// The column to a page's left holds its arrow-button panel, which is hidden with it.
			Control left = tableLayoutPanelMain.GetControlFromPosition(col - 1, 0);

			page.Visible = false;
			left.Visible = false;
			// Zero width hides the column; AddPage gives the width back when it reuses the page.
			tableLayoutPanelMain.ColumnStyles[col].Width = 0;
			// The shared page count and every page's move buttons are updated, since which page is
			// last has changed.
			ctrlDbConfigFieldsPage.PageCount = VisiblePagesCount;
			foreach (var p in Pages)
				p.EnablePageMoveButtons();

			ctrlDbConfigFieldsOrder2_SizeChanged(null, null);
		}

		/// <summary>
		/// Seite nach rechts verschieben
		/// </summary>
		private void FieldsPage_PageMoveRight(object sender, EventArgs e)
		{
			// Swaps name and rows with the next page; Page is used directly as the index into
			// Pages.
			ctrlDbConfigFieldsPage page0 = sender as ctrlDbConfigFieldsPage;
			ctrlDbConfigFieldsPage page1 = Pages[page0.Page + 1];

			string page0_PageName = page0.PageName;
			// Both sides are copied before either page is rewritten, so neither copy reads
			// already-overwritten rows.
			List<DataGridViewRow> page0_Rows = page0.CopyRows();
			string page1_PageName = page1.PageName;
			List<DataGridViewRow> page1_Rows = page1.CopyRows();

			page0.PageName = page1_PageName;
			page0.XChangeRows(page1_Rows);
			page1.PageName = page0_PageName;
			page1.XChangeRows(page0_Rows);
		}

		/// <summary>
		/// Seite nach links verschieben
		/// </summary>
		private void FieldsPage_PageMoveLeft(object sender, EventArgs e)
		{
			ctrlDbConfigFieldsPage page0 = sender as ctrlDbConfigFieldsPage;
			// Same swap as PageMoveRight, with the previous page.
			ctrlDbConfigFieldsPage page1 = Pages[page0.Page - 1];

			string page0_PageName = page0.PageName;
			List<DataGridViewRow> page0_Rows = page0.CopyRows();
			string page1_PageName = page1.PageName;
			List<DataGridViewRow> page1_Rows = page1.CopyRows();

			page0.PageName = page1_PageName;
			page0.XChangeRows(page1_Rows);
			page1.PageName = page0_PageName;
			page1.XChangeRows(page0_Rows);
		}

		/// <summary>
		/// Auswahl ändern
		/// </summary>
		private void FieldsPage_SelectionChanged(object sender, EventArgs e)
		{
			// Ignored while a field is being added to another page.
			if (moving)
				return;

			ctrlDbConfigFieldsPage page = sender as ctrlDbConfigFieldsPage;

			// Only the last entered page may set SelectedRow; selection events from other pages
			// are dropped.
			if ((page?.Page ?? -1) == SelectedPage)
				SelectedRow = page?.SelectedRow;

			EnableMoveButtons();
		}

		/// <summary>
		/// Seite aktivieren
		/// </summary>
		private void FieldsPage_Enter(object sender, EventArgs e)
		{
			ctrlDbConfigFieldsPage page = sender as ctrlDbConfigFieldsPage;
			// Only the entered page keeps a selection; SelectedRow stays null until it reports
			// one.
			foreach (var p in Pages)
				if (p != page)
					p.ClearSelection();
			SelectedRow = null;
			SelectedPage = page.Page;

			EnableMoveButtons();
		}

		/// <summary>
		/// Move-Buttons setzen
		/// </summary>
		private void EnableMoveButtons()
		{
			for (int i = 0; i < MoveLeft.Count; i++)
			{
				// Pair i sits between pages i and i+1: its left arrow needs the selected page
				// right of it, its right arrow needs it left. With page 2 selected and three
				// pairs, left arrows 0 and 1 and right arrow 2 are enabled.
				MoveLeft[i].Enabled = mayEdit && SelectedPage > i && SelectedRow != null;
				MoveRight[i].Enabled = mayEdit && SelectedPage <= i && SelectedRow != null;
			}
		}

		/// <summary>
		/// Eine gelöschte Seite (wieder) finden
		/// </summary>
		private ctrlDbConfigFieldsPage GetDeletedPage()
		{
			// Deleted pages are trailing, so this returns the lowest-numbered one.
			foreach (var p in Pages)
				if (p.Deleted)
					return p;

			return null;
		}

		/// <summary>
		/// Seite hinzufügen: Kann entweder realisiert werden, indem eine gelöschte Seite wieder aktiviert
		/// wird oder indem zwei neue Spalten nach Position des Buttons eingefügt werden
		/// </summary>
		private void btnAddPage_Click(object sender, EventArgs e)
		{
			// Layout is suspended during the column changes and resumed in finally even if AddPage
			// throws.
			try
			{
				tableLayoutPanelMain.SuspendLayout();
				SuspendLayout();

				AddPage();
				ctrlDbConfigFieldsOrder2_SizeChanged(null, null);

				// Scrolls to the add button so the new page next to it is in view.
				ScrollControlIntoView(btnAddPage);
				EnableMoveButtons();
			}
			finally
			{
				tableLayoutPanelMain.ResumeLayout(true);
				ResumeLayout(true);
			}
		}

		/// <summary>
		/// Seite hinzufügen
		/// </summary>
		private void AddPage()
		{
			ctrlDbConfigFieldsPage page = GetDeletedPage();
			if (page != null)
			{
				int col = tableLayoutPanelMain.GetColumn(page);
				// A deleted column has width 0; it gets column 0's percentage back and its arrow
				// panel is shown again.
				tableLayoutPanelMain.ColumnStyles[col].Width = tableLayoutPanelMain.ColumnStyles[0].Width;
				tableLayoutPanelMain.GetControlFromPosition(col - 1, 0).Visible = true;

				page.Deleted = false;
				// Page 1 is named with the plain translated text, higher pages get their number
				// appended, as in the text plus " 3".
				page.PageName = CommonTranslations.ExtraField + (page.Page == 1 ? "" : " " + page.Page);
				page.Visible = true;
			}
			else
			{
				// Otherwise two columns are inserted at the add button's position: the arrow panel
				// takes it, the page the next one, and the button moves two columns right. From
				// the designer layout, the button moves from column 1 to 3, with arrows in 1 and
				// the page in 2.
				int col = tableLayoutPanelMain.GetColumn(btnAddPage);
				tableLayoutPanelMain.ColumnCount += 2;
				tableLayoutPanelMain.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, tableLayoutPanelMain.ColumnStyles[0].Width));
				tableLayoutPanelMain.ColumnStyles.Add(new ColumnStyle(SizeType.AutoSize));
				tableLayoutPanelMain.SetColumn(btnAddPage, col + 2);

				TableLayoutPanel tableLayoutPanel = new TableLayoutPanel();
				Button btnRight = new Button();
				Button btnLeft = new Button();
				page = new ctrlDbConfigFieldsPage();

				// Controls are added at placeholder cells and then moved to their real columns.
				tableLayoutPanelMain.Controls.Add(tableLayoutPanel, 1, 0);
				tableLayoutPanelMain.Controls.Add(page, 0, 0);
				tableLayoutPanelMain.SetColumn(tableLayoutPanel, col);
				tableLayoutPanelMain.SetColumn(page, col + 1);

				// 
				// tableLayoutPanel
				// 
				tableLayoutPanel.Anchor = AnchorStyles.None;
				tableLayoutPanel.AutoSize = true;
				tableLayoutPanel.AutoSizeMode = AutoSizeMode.GrowAndShrink;
				tableLayoutPanel.ColumnCount = 1;
				tableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
				tableLayoutPanel.Controls.Add(btnRight, 0, 0);
				tableLayoutPanel.Controls.Add(btnLeft, 0, 1);
				tableLayoutPanel.Margin = new Padding(0, 0, 6, 0);
				tableLayoutPanel.RowCount = 2;
				tableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
				tableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
				// 
				// btnRight
				// 
				btnRight.AutoSize = true;
				btnRight.AutoSizeMode = AutoSizeMode.GrowAndShrink;
				btnRight.Font = new Font("Arial", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
				btnRight.Padding = new Padding(6, 0, 6, 0);
				btnRight.Text = "►";
				btnRight.UseVisualStyleBackColor = true;
				btnRight.Click += btnMoveRight_Click;
				// 
				// btnLeft
				// 
				btnLeft.AutoSize = true;
				btnLeft.AutoSizeMode = AutoSizeMode.GrowAndShrink;
				btnLeft.Font = new Font("Arial", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
				btnLeft.Padding = new Padding(6, 0, 6, 0);
				btnLeft.Text = "◄";
				btnLeft.UseVisualStyleBackColor = true;
				btnLeft.Click += btnMoveLeft_Click;
				// 
				// ctrlDbConfigFieldsPage
				// 
				page.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
				page.BackColor = System.Drawing.SystemColors.Control;
				page.Dock = System.Windows.Forms.DockStyle.Fill;
				// Numbered with its future index in Pages, which the move handlers rely on.
				page.Page = Pages.Count;
				page.Size = new System.Drawing.Size(248, 167);
				page.SelectionChanged += new System.EventHandler(FieldsPage_SelectionChanged);
				page.Enter += new System.EventHandler(FieldsPage_Enter);
				page.PageMoveLeft += new System.EventHandler(FieldsPage_PageMoveLeft);
				page.PageMoveRight += new System.EventHandler(FieldsPage_PageMoveRight);
				page.PageRemove += new System.EventHandler(FieldsPage_PageRemove);

				// Both arrows and the page are appended together, keeping pair i to the left of
				// Pages[i+1].
				MoveLeft.Add(btnLeft);
				MoveRight.Add(btnRight);
				Pages.Add(page);
			}
			// The shared page count is set before the page loads its data.
			ctrlDbConfigFieldsPage.PageCount = VisiblePagesCount;
			page.ShowData(Database, extraFieldSort, softwareUser);

			// Every page's move buttons are refreshed, since the number of pages has changed.
			foreach (var p in Pages)
				p.EnablePageMoveButtons();
		}

		/// <summary>
		/// Feld zur nächsten Seite verschieben
		/// </summary>
		private void btnMoveRight_Click(object sender, EventArgs e)
		{
			if (SelectedRow == null)
				return;

			Button button = sender as Button;
			if (button == null)
				return;

			// Right arrow of pair i moves the field to page i+1.
			int page = MoveRight.IndexOf(button) + 1;
			if (page == -1)
				return;

			// The field is added to the target first, while SelectedRow still refers to it; moving
			// is cleared before removal so the source page's selection event updates SelectedRow
			// and the buttons.
			moving = true;
			Pages[page].AddField(SelectedRow);
			moving = false;
			Pages[SelectedPage].RemoveField(SelectedRow);
		}

		/// <summary>
		/// Feld zur vorigen Seite verschieben
		/// </summary>
		private void btnMoveLeft_Click(object sender, EventArgs e)
		{
			if (SelectedRow == null)
				return;

			Button button = sender as Button;
			if (button == null)
				return;
			// Left arrow of pair i moves the field to page i, directly left of the pair.
			int page = MoveLeft.IndexOf(button);
			if (page == -1)
				return;

			moving = true;
			Pages[page].AddField(SelectedRow);
			moving = false;
			Pages[SelectedPage].RemoveField(SelectedRow);
		}

		/// <summary>
		/// Größe der Seiten errechnen
		/// </summary>
		private void ctrlDbConfigFieldsOrder2_SizeChanged(object sender, EventArgs e)
		{
			// Alle Seiten so breit wie die größte
			int pagesWidth = Pages.Count * (maxWidth + FieldsPage0.Margin.Horizontal + 14);

			// Man rechnet auch die "<"-Buttons sowie die Plus-Buttons aus, 
			// auch wenn die Seiten nicht sichtbar sind
			if (MoveLeft.Count > 0)
				pagesWidth += MoveLeft.Count * (MoveLeft[0].Width + 6);
			// "Hinzufügen"  ganz rechts immer sichtbar
			pagesWidth += btnAddPage.Width + btnAddPage.Margin.Horizontal;

			// With 3 pages, maxWidth 200 and margins 6, pages need 3*220=660, two arrow pairs 30
			// wide add 72 and a 75 wide add button with margin 6 adds 81, giving 813; a table
			// wider than the control is scrolled through AutoScroll.
			if (pagesWidth > Width)
				tableLayoutPanelMain.Width = pagesWidth;
			else
				tableLayoutPanelMain.Width = Width;
		}

		/// <summary>
		/// Zugriffsrechte setzen
		/// </summary>
		public void SetSoftwareRights(SoftwareUser softwareUser)
		{
			// A null user or an admin may edit; anyone else needs the DbConfigEdit global right.
			if (softwareUser == null || softwareUser.IsAdmin)
				mayEdit = true;
			else
				mayEdit = softwareUser.HasGlobalRight(SoftwareUser.GlobalRightNames.DbConfigEdit);

			// Before the first ShowData, Init sets the buttons itself.
			if (initializing)
				return;
			EnableMoveButtons();
		}

		/// <summary>
		/// Bei Sichtbarkeit Auswahl aller Seiten löschen
		/// </summary>
		private void ctrlDbConfigFieldsOrder2_VisibleChanged(object sender, EventArgs e)
		{
			// Clears any selection made while loading when the control first appears; later hiding
			// and showing keeps the selection.
			if (Visible && !wasVisible)
			{
				wasVisible = true;
				foreach (var p in Pages)
					p.ClearSelection();
				SelectedRow = null;
				EnableMoveButtons();
			}
		}
	}
}
