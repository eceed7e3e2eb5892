/*
 * Drives part of a statistics toolbar: the shift-selection buttons, the toolbar visibility and
 * enabled switches, the chart-series and grid-column drop-down menus, and buttons that only raise
 * events. A left click on a shift button either applies a preset range or toggles one shift, and a
 * right click selects one shift alone; both raise SelectedShiftChanged. The CheckedChanged handler
 * then swaps icons to match. The series and column menus are rebuilt from a chart or grid on
 * demand, and each menu item keeps its series or column in Tag. When a menu opens, its check marks
 * are refreshed from those objects, and toggling an item writes the visibility back to them.
 * AddToolStripMenueItems must run before any column item is toggled, because the toggle handler
 * reads the grid it stored.
 */
using DravoTec.WinForms;
using MekmTranslator;
using IxleRia.RwDataGridView;
using IxleRia.SolreLin;
using System;
using System.Windows.Forms;

namespace MEKM3
{
	public partial class ctrlOnlineStatisticToolBar : TransUserControl
	{
		#region Methods

		/// <summary>
		/// Left-click handler shared by the preset and single-shift buttons. It rewrites the
		/// Checked states and then raises SelectedShiftChanged, so subscribers read the new states
		/// afterwards.
		/// </summary>
		private void btnSelectShift_Click( object sender, EventArgs e )
		{
			// These three fields are reset before any branch, so every click clears them,
			// including one from a sender that matches no branch.
			selectedShiftCount = null;
			lastSelectedShift = null;
			firstSelectedShift = null;

			// Preset buttons check a contiguous range starting at shift 1 and clear the all-shifts
			// button: 12 gives shifts 1–2, 13 gives 1–3 and 14 gives 1–4.
			if ( sender == btnSelectShift12 )
			{
				btnShift24All.Checked = false;
				btnSelectShift1.Checked = true;
				btnSelectShift2.Checked = true;
				btnSelectShift3.Checked = false;
				btnSelectShift4.Checked = false;
			}

			else if ( sender == btnSelectShift13 )
			{
				btnShift24All.Checked = false;
				btnSelectShift1.Checked = true;
				btnSelectShift2.Checked = true;
				btnSelectShift3.Checked = true;
				btnSelectShift4.Checked = false;
			}

			else if ( sender == btnSelectShift14 )
			{
				btnShift24All.Checked = false;
				btnSelectShift1.Checked = true;
				btnSelectShift2.Checked = true;
				btnSelectShift3.Checked = true;
				btnSelectShift4.Checked = true;
			}

			else if ( sender == btnSelectShift1 )
			{
				// Toggling off: if this was the only checked shift, btnShift24All is checked so
				// that some choice stays shown. For example, with only shift 1 checked, clicking
				// it unchecks 1 and checks the all button.
				if ( btnSelectShift1.Checked )
				{
					btnSelectShift1.Checked = false;

					if ( !btnSelectShift2.Checked && !btnSelectShift3.Checked && !btnSelectShift4.Checked )
					{
						btnShift24All.Checked = true;
					}
				}

				else
				{
					// Toggling on: picking a specific shift clears the all button.
					btnShift24All.Checked = false;
					btnSelectShift1.Checked = true;
				}
			}

			else if ( sender == btnSelectShift2 )
			{
				// Same toggle rule as shift 1, checking shifts 1, 3 and 4 for the empty case.
				if ( btnSelectShift2.Checked )
				{
					btnSelectShift2.Checked = false;

					if ( !btnSelectShift1.Checked && !btnSelectShift3.Checked && !btnSelectShift4.Checked )
					{
						btnShift24All.Checked = true;
					}
				}

				else
				{
					btnShift24All.Checked = false;
					btnSelectShift2.Checked = true;
				}
			}

			else if ( sender == btnSelectShift3 )
			{
				// Same toggle rule, checking shifts 1, 2 and 4 for the empty case.
				if ( btnSelectShift3.Checked )
				{
					btnSelectShift3.Checked = false;

					if ( !btnSelectShift1.Checked && !btnSelectShift2.Checked && !btnSelectShift4.Checked )
					{
						btnShift24All.Checked = true;
					}
				}

				else
				{
					btnShift24All.Checked = false;
					btnSelectShift3.Checked = true;
				}
			}

			else if ( sender == btnSelectShift4 )
			{
				// Same toggle rule, checking shifts 1, 2 and 3 for the empty case.
				if ( btnSelectShift4.Checked )
				{
					btnSelectShift4.Checked = false;

					if ( !btnSelectShift1.Checked && !btnSelectShift2.Checked && !btnSelectShift3.Checked )
					{
						btnShift24All.Checked = true;
					}
				}

				else
				{
					btnShift24All.Checked = false;
					btnSelectShift4.Checked = true;
				}
			}

			// Raised after every click, even when the sender matched no branch and no state
			// changed.
			if ( SelectedShiftChanged != null )
			{
				SelectedShiftChanged( this, EventArgs.Empty );
			}
		}

		/// <summary>
		/// A right click makes the clicked shift the only one checked and clears the all button.
		/// Other mouse buttons do nothing here, because left clicks go through
		/// btnSelectShift_Click.
		/// </summary>
		private void btnSelectShift_MouseUp( object sender, MouseEventArgs e )
		{
			if ( e.Button == MouseButtons.Right )
			{
				selectedShiftCount = null;
				lastSelectedShift = null;
				firstSelectedShift = null;

				if ( sender == btnSelectShift1 )
				{
					btnShift24All.Checked = false;
					btnSelectShift1.Checked = true;
					btnSelectShift2.Checked = false;
					btnSelectShift3.Checked = false;
					btnSelectShift4.Checked = false;
				}

				else if ( sender == btnSelectShift2 )
				{
					btnShift24All.Checked = false;
					btnSelectShift1.Checked = false;
					btnSelectShift2.Checked = true;
					btnSelectShift3.Checked = false;
					btnSelectShift4.Checked = false;
				}

				else if ( sender == btnSelectShift3 )
				{
					btnShift24All.Checked = false;
					btnSelectShift1.Checked = false;
					btnSelectShift2.Checked = false;
					btnSelectShift3.Checked = true;
					btnSelectShift4.Checked = false;
				}

				else if ( sender == btnSelectShift4 )
				{
					btnShift24All.Checked = false;
					btnSelectShift1.Checked = false;
					btnSelectShift2.Checked = false;
					btnSelectShift3.Checked = false;
					btnSelectShift4.Checked = true;
				}

				// Raised only for right clicks, whether or not the sender matched a shift button.
				if ( SelectedShiftChanged != null )
				{
					SelectedShiftChanged( this, EventArgs.Empty );
				}
			}
		}

		/// <summary>
		/// Every Checked change repaints the sender's icon in its selected or unselected form, then
		/// repaints the all button.
		/// </summary>
		private void btnSelectShift_CheckedChanged( object sender, EventArgs e )
		{
			if ( sender == btnSelectShift1 )
			{
				btnSelectShift1.Image = ( btnSelectShift1.Checked ? NorbeVex.ToolIcons.Shift1Selected : NorbeVex.ToolIcons.Shift1Select ).ToBitmap();
			}

			else if ( sender == btnSelectShift2 )
			{
				btnSelectShift2.Image = ( btnSelectShift2.Checked ? NorbeVex.ToolIcons.Shift2Selected : NorbeVex.ToolIcons.Shift2Select ).ToBitmap();
			}

			else if ( sender == btnSelectShift3 )
			{
				btnSelectShift3.Image = ( btnSelectShift3.Checked ? NorbeVex.ToolIcons.Shift3Selected : NorbeVex.ToolIcons.Shift3Select ).ToBitmap();
			}

			else if ( sender == btnSelectShift4 )
			{
				btnSelectShift4.Image = ( btnSelectShift4.Checked ? NorbeVex.ToolIcons.Shift4Selected : NorbeVex.ToolIcons.Shift4Select ).ToBitmap();
			}

			// Recomputed on every call whatever the sender, so the all button shows its selected
			// icon whenever ToolItemShiftSelectedFlags is 0.
			btnShift24All.Image = (
				( ToolItemShiftSelectedFlags == 0 ) ?
				RessourceIcons.Shift24Selected :
				RessourceIcons.Shift24
			).ToBitmap();
		}

		/// <summary>
		/// This property and the ones below forward to a single toolbar item. Browsable(false)
		/// hides them from the property grid, and Hidden keeps the designer from writing them into
		/// generated code.
		/// </summary>
		[System.ComponentModel.Browsable( false )]
		[System.ComponentModel.DesignerSerializationVisibility( System.ComponentModel.DesignerSerializationVisibility.Hidden )]
		public bool ToolItemExportExcelVisible
		{
			get => btnExportExcel.Visible;
			set => btnExportExcel.Visible = value;
		}

		[System.ComponentModel.Browsable( false )]
		[System.ComponentModel.DesignerSerializationVisibility( System.ComponentModel.DesignerSerializationVisibility.Hidden )]
		public bool ToolItemAddToShedulerVisible
		{
			get => btnAddToSheduler.Visible;
			set => btnAddToSheduler.Visible = value;
		}

		[System.ComponentModel.Browsable( false )]
		[System.ComponentModel.DesignerSerializationVisibility( System.ComponentModel.DesignerSerializationVisibility.Hidden )]
		public bool ToolItemExportImageVisible
		{
			get => btnExportImage.Visible;
			set => btnExportImage.Visible = value;
		}

		[System.ComponentModel.Browsable( false )]
		[System.ComponentModel.DesignerSerializationVisibility( System.ComponentModel.DesignerSerializationVisibility.Hidden )]
		public bool ToolItemExportImageEnabled
		{
			get => btnExportImage.Enabled;
			set => btnExportImage.Enabled = value;
		}

		[System.ComponentModel.Browsable( false )]
		[System.ComponentModel.DesignerSerializationVisibility( System.ComponentModel.DesignerSerializationVisibility.Hidden )]
		public bool ToolItemZoomVisible
		{
			get => btnZoom.Visible;
			set => btnZoom.Visible = value;
		}

		[System.ComponentModel.Browsable( false )]
		[System.ComponentModel.DesignerSerializationVisibility( System.ComponentModel.DesignerSerializationVisibility.Hidden )]
		public bool ToolItemZoomEnabled
		{
			get => btnZoom.Enabled;
			set => btnZoom.Enabled = value;
		}

		[System.ComponentModel.Browsable( false )]
		[System.ComponentModel.DesignerSerializationVisibility( System.ComponentModel.DesignerSerializationVisibility.Hidden )]
		public bool ToolItemRecalcVisible
		{
			get => btnRecalc.Visible;
			set => btnRecalc.Visible = value;
		}

		[System.ComponentModel.Browsable( false )]
		[System.ComponentModel.DesignerSerializationVisibility( System.ComponentModel.DesignerSerializationVisibility.Hidden )]
		public bool ToolItemDeleteVisible
		{
			get => btnDelete.Visible;
			set => btnDelete.Visible = value;
		}

		[System.ComponentModel.Browsable( false )]
		[System.ComponentModel.DesignerSerializationVisibility( System.ComponentModel.DesignerSerializationVisibility.Hidden )]
		public bool ToolItemFilterVisible
		{
			get => btnSetFilter.Visible;
			set => btnSetFilter.Visible = value;
		}

		[System.ComponentModel.Browsable( false )]
		[System.ComponentModel.DesignerSerializationVisibility( System.ComponentModel.DesignerSerializationVisibility.Hidden )]
		public bool ToolItemFilterEnabled
		{
			get => btnSetFilter.Enabled;
			set => btnSetFilter.Enabled = value;
		}

		[System.ComponentModel.Browsable( false )]
		[System.ComponentModel.DesignerSerializationVisibility( System.ComponentModel.DesignerSerializationVisibility.Hidden )]
		public bool ToolItemBinaryVisible
		{
			get => btnBinary.Visible;
			set => btnBinary.Visible = value;
		}

		[System.ComponentModel.Browsable( false )]
		[System.ComponentModel.DesignerSerializationVisibility( System.ComponentModel.DesignerSerializationVisibility.Hidden )]
		public bool ToolItemPercentVisible
		{
			get => btnPercent.Visible;
			set => btnPercent.Visible = value;
		}

		[System.ComponentModel.Browsable( false )]
		[System.ComponentModel.DesignerSerializationVisibility( System.ComponentModel.DesignerSerializationVisibility.Hidden )]
		public bool ToolItemRot90Visible
		{
			get => btnRot90.Visible;

			// Showing the rotate button also enables it. Hiding it leaves Enabled as it was.
			set
			{
				btnRot90.Visible = value;

				if ( value )
				{
					btnRot90.Enabled = true;
				}
			}
		}

		[System.ComponentModel.Browsable( false )]
		[System.ComponentModel.DesignerSerializationVisibility( System.ComponentModel.DesignerSerializationVisibility.Hidden )]
		public bool ToolItemRot90Enabled
		{
			get => btnRot90.Enabled;
			set => btnRot90.Enabled = value;
		}

		/// <summary>
		/// Exposes the progress bar object itself, so callers can set its range and value directly.
		/// </summary>
		[System.ComponentModel.Browsable( false )]
		[System.ComponentModel.DesignerSerializationVisibility( System.ComponentModel.DesignerSerializationVisibility.Hidden )]
		public ToolStripProgressBar ToolItemProgressbar => barLoadState;

		[System.ComponentModel.Browsable( false )]
		[System.ComponentModel.DesignerSerializationVisibility( System.ComponentModel.DesignerSerializationVisibility.Hidden )]
		public bool ToolItemSelectColumnsVisible
		{
			get => btnColumn.Visible;
			set => btnColumn.Visible = value;
		}

		[System.ComponentModel.Browsable( false )]
		[System.ComponentModel.DesignerSerializationVisibility( System.ComponentModel.DesignerSerializationVisibility.Hidden )]
		public bool ToolItemSelectSeriesVisible
		{
			// Returns the stored field, not btnSeries.Visible, so it reports the last value
			// assigned even when the button reads differently, for example while the strip is not
			// displayed.
			get => toolItemSelectSeriesVisible;
			// The chained assignment stores value in the field first, then applies it to the
			// button.
			set => btnSeries.Visible = toolItemSelectSeriesVisible = value;
		}

		[System.ComponentModel.Browsable( false )]
		[System.ComponentModel.DesignerSerializationVisibility( System.ComponentModel.DesignerSerializationVisibility.Hidden )]
		public bool ToolItemSelectSeriesEnabled
		{
			// Also returns the field. AddChartSeriesToolStripMenueItems sets btnSeries.Enabled
			// directly without updating it, so the two can differ.
			get => toolItemSelectSeriesEnabled;
			set => btnSeries.Enabled = toolItemSelectSeriesEnabled = value;
		}

		[System.ComponentModel.Browsable( false )]
		[System.ComponentModel.DesignerSerializationVisibility( System.ComponentModel.DesignerSerializationVisibility.Hidden )]
		public bool ToolItemSelectColumnsEnabled
		{
			get => btnColumn.Enabled;
			set => btnColumn.Enabled = value;
		}

		[System.ComponentModel.Browsable( false )]
		[System.ComponentModel.DesignerSerializationVisibility( System.ComponentModel.DesignerSerializationVisibility.Hidden )]
		public bool ToolItemSelectAllVisible
		{
			get => btnSelectAll.Visible;
			set => btnSelectAll.Visible = value;
		}

		[System.ComponentModel.Browsable( false )]
		[System.ComponentModel.DesignerSerializationVisibility( System.ComponentModel.DesignerSerializationVisibility.Hidden )]
		public bool ToolItemSelectNothingVisible
		{
			get => btnSelectNothing.Visible;
			set => btnSelectNothing.Visible = value;
		}

		[System.ComponentModel.Browsable( false )]
		[System.ComponentModel.DesignerSerializationVisibility( System.ComponentModel.DesignerSerializationVisibility.Hidden )]
		public bool ToolItemRefreshEnabled
		{
			get => btnRefresh.Enabled;
			set => btnRefresh.Enabled = value;
		}

		[System.ComponentModel.Browsable( false )]
		[System.ComponentModel.DesignerSerializationVisibility( System.ComponentModel.DesignerSerializationVisibility.Hidden )]
		public bool ToolItemRefreshVisible
		{
			get => btnRefresh.Visible;
			set => btnRefresh.Visible = value;
		}

		[System.ComponentModel.Browsable( false )]
		[System.ComponentModel.DesignerSerializationVisibility( System.ComponentModel.DesignerSerializationVisibility.Hidden )]
		public bool ToolItemExportExcelEnabled
		{
			get => btnExportExcel.Enabled;
			set => btnExportExcel.Enabled = value;
		}

		[System.ComponentModel.Browsable( false )]
		[System.ComponentModel.DesignerSerializationVisibility( System.ComponentModel.DesignerSerializationVisibility.Hidden )]
		public bool ToolItemRecalcEnabled
		{
			get => btnRecalc.Enabled;
			set => btnRecalc.Enabled = value;
		}

		[System.ComponentModel.Browsable( false )]
		[System.ComponentModel.DesignerSerializationVisibility( System.ComponentModel.DesignerSerializationVisibility.Hidden )]
		public bool ToolItemDeleteEnabled
		{
			get => btnDelete.Enabled;
			set => btnDelete.Enabled = value;
		}

		/// <summary>
		/// Setting the value shows tablePartlyRights only for ViewTypes.MayViewPart. It then turns
		/// on grow-and-shrink auto sizing, so the control resizes to fit whether that panel is
		/// shown or hidden.
		/// </summary>
		public ViewTypes MayView
		{
			get => mayView;
			set
			{
				mayView = value;
				tablePartlyRights.Visible = value == ViewTypes.MayViewPart;
				AutoSizeMode = AutoSizeMode.GrowAndShrink;
				AutoSize = true;
			}
		}

		/// <summary>
		/// Applies the custom renderer and the user's icon size, then assigns every toolbar image.
		/// Icons that depend on state read the current Checked values, so this should run after
		/// those values are set if the icons are to match.
		/// </summary>
		protected void SetToolStripIcons()
		{
			( tbMenue as ToolStrip ).Renderer = new MekmToolStripReender();
			( tbMenue as ToolStrip ).ImageScalingSize = MekmUserSettings.UserSettings.IconSize;
			btnColumn.Image = RessourceIcons.ShowColumns.ToBitmap();
			btnSeries.Image = RessourceIcons.ShowBars.ToBitmap();
			btnSelectAll.Image = RessourceIcons.SelectAll.ToBitmap();
			btnSelectNothing.Image = RessourceIcons.SelectNothing.ToBitmap();
			btnToggleData.Image = RessourceIcons.StatToggleData.ToBitmap();
			btnRefresh.Image = RessourceIcons.RefreshMan.ToBitmap();
			btnRecalc.Image = RessourceIcons.StatisticRecalc.ToBitmap();
			btnExportExcel.Image = RessourceIcons.ExportExcel.ToBitmap();
			btnAddToSheduler.Image = RessourceIcons.Sheduler.ToBitmap();
			btnExportImage.Image = RessourceIcons.ExportImage.ToBitmap();
			btnDelete.Image = RessourceIcons.Delete.ToBitmap();
			btnSetFilter.Image = RessourceIcons.Filter.ToBitmap();
			btnBinary.Image = RessourceIcons.BinaryOn.ToBitmap();
			btnPercent.Image = RessourceIcons.PercentOn.ToBitmap();
			btnRot90.Image = RessourceIcons.RotR.ToBitmap();
			btnZoom.Image = RessourceIcons.Zoom_in.ToBitmap();
			btnShift24All.Image = ( ToolItemShiftSelectedFlags == 0 ? RessourceIcons.Shift24Selected : RessourceIcons.Shift24 ).ToBitmap();
			btnShift1ToX.Image = ( btnShift1ToX.Checked ? RessourceIcons.Shift1XSelected : RessourceIcons.Shift1X ).ToBitmap();
			btnShift1.Image = RessourceIcons.Shift1.ToBitmap();
			btnShift2.Image = RessourceIcons.Shift2.ToBitmap();
			btnShift3.Image = RessourceIcons.Shift3.ToBitmap();
			btnShift4.Image = RessourceIcons.Shift4.ToBitmap();
			btnSelectShift12.Image = NorbeVex.ToolIcons.Shift12Select.ToBitmap();
			btnSelectShift13.Image = NorbeVex.ToolIcons.Shift13Select.ToBitmap();
			btnSelectShift14.Image = NorbeVex.ToolIcons.Shift14Select.ToBitmap();
			btnSelectShift1.Image = ( btnSelectShift1.Checked ? NorbeVex.ToolIcons.Shift1Selected : NorbeVex.ToolIcons.Shift1Select ).ToBitmap();
			btnSelectShift2.Image = ( btnSelectShift2.Checked ? NorbeVex.ToolIcons.Shift2Selected : NorbeVex.ToolIcons.Shift2Select ).ToBitmap();
			btnSelectShift3.Image = ( btnSelectShift3.Checked ? NorbeVex.ToolIcons.Shift3Selected : NorbeVex.ToolIcons.Shift3Select ).ToBitmap();
			btnSelectShift4.Image = ( btnSelectShift4.Checked ? NorbeVex.ToolIcons.Shift4Selected : NorbeVex.ToolIcons.Shift4Select ).ToBitmap();
			toolBtnFirst.Image = RessourceIcons.ArchivFirst.ToBitmap();
			toolBtnPrevBlock.Image = RessourceIcons.ArchivPrevBlock.ToBitmap();
			toolBtnPrev.Image = RessourceIcons.ArchivPrev.ToBitmap();
			toolBtnNext.Image = RessourceIcons.ArchivNext.ToBitmap();
			toolBtnNextBlock.Image = RessourceIcons.ArchivNextBlock.ToBitmap();
			toolBtnLast.Image = RessourceIcons.ArchivLast.ToBitmap();
			btnFilterStart.Image = RessourceIcons.UserDefinedRange.ToBitmap();
			btnFilterEnd.Image = RessourceIcons.UserDefinedRange.ToBitmap();
			btnLogin.Image = RessourceIcons.LoginNo.ToBitmap();
			btnLoginSingle.Image = RessourceIcons.LoginNo.ToBitmap();
			// At icon heights of 16 or less, btnLogout gets a fixed left margin of 21. Larger
			// sizes keep its existing margin.
			if ( MekmUserSettings.UserSettings.IconHeight <= 16 )
			{
				btnLogout.Margin = new Padding( 21, 1, 0, 2 );
			}

			tbDataprotection.ImageScalingSize = MekmUserSettings.UserSettings.IconSize;
			lblLogUser.Text = CommonTranslations.LogUser + ":";
			lblLogUserName.Image = RessourceIcons.LogUser.ToBitmap();
			btnLogout.Image = RessourceIcons.LogoutSmall.ToBitmap();
			btnLogout.ToolTipText = CommonTranslations.LogUserHidePersonalData;
			picNoRights2.Image = RessourceIcons.SwLogin.ToBitmap();
			// Fills both raster combo boxes with translated entries and selects the first
			// (automatic) entry in each.
			toolCmbRaster.Add( CommonTranslations.Automatically, "15 " + CommonTranslations.Minutes, "1 " + CommonTranslations.Hour, "1 " + CommonTranslations.Day );
			toolCmbRaster.SelectedIndex = 0;
			toolCmbRasterBig.Add( CommonTranslations.Auto, CommonTranslations.Days, CommonTranslations.Weeks, CommonTranslations.Months );
			toolCmbRasterBig.SelectedIndex = 0;
		}

#endregion // Methods

		#region Chart

		/// <summary>
		///  Erzeugt die Menüeinträge im Menü 'Serie [...]'.
		/// </summary>
		public void AddChartSeriesToolStripMenueItems()
			=> AddChartSeriesToolStripMenueItems( activeChart );

		/// <summary>
		///  Erzeugt die Menüeinträge im Menü 'Serie [...]'.
		/// </summary>
		/// <param name="activeChart">
		///  Datenquelle.
		/// </param>
		public void AddChartSeriesToolStripMenueItems( Chart activeChart )
		{
			// Counts every series that gets a menu entry. The button is enabled only when the
			// count exceeds one.
			int selectedSeries = 0;

			// Clearing first means repeated calls rebuild the menu instead of appending
			// duplicates. A null chart leaves the menu empty and the button disabled.
			btnSeries.DropDownItems.Clear();

			if ( activeChart != null )
			{
				bool bRestarted = false;
				// First pass: series whose Tag text starts with "o" become radio items labelled
				// with the name plus the rest of the tag. For example, Text "Temp" with Tag "o2"
				// gives "Temp2".
				foreach ( SeriesAttributes s in activeChart.Series )
				{
					if ( s.Tag?.ToString()?.StartsWith( "o" ) == true )
					{
						bRestarted = true;
						selectedSeries += 1;

						RwToolStripRadioButtonMenuItem item = new RwToolStripRadioButtonMenuItem();

						// Checked is set before the handler is attached, so the initial state does
						// not fire a write-back.
						item.Checked = s.Visible;

						// Unveränderte Reihe anzeigen
						if ( s.Bindings.Y == null )
						{
							item.Text = s.Text + s.Tag.ToString().Substring( 1 );
						}

						else
						{
							item.Text = s.Bindings.Y.DisplayName + s.Tag.ToString().Substring( 1 );
						}

						item.CheckOnClick = true;
						item.AllowUncheck = true;
						item.CheckedChanged += toolStripMenuItemSerie_CheckedChanged;
						// Inserting at index 0 reverses order: the last matching series ends up at
						// the top of this group.
						btnSeries.DropDownItems.Insert( 0, item );
						item.Tag = s;
					}
				}

				// Because the second pass also inserts at index 0, this separator ends up between
				// the ordinary series above it and the "o" group below it.
				if ( bRestarted )
				{
					btnSeries.DropDownItems.Insert( 0, new ToolStripSeparator() );
				}

				// Second pass: every series except those tagged "!" or starting with "o" becomes a
				// plain checkable item. A null Tag counts as an empty string, so untagged series
				// are included.
				foreach ( SeriesAttributes s in activeChart.Series )
				{
					string tag = s.Tag?.ToString() ?? "";
					if ( tag != "!" && !tag.StartsWith( "o" ) )
					{
						selectedSeries += 1;

						ToolStripMenuItem item = new RwToolStripMenuItem_DontClose();

						item.Checked = s.Visible;

						// Unveränderte Reihe anzeigen
						if ( s.Bindings.Y == null )
						{
							item.Text = s.Text;
						}

						else
						{
							item.Text = s.Bindings.Y.DisplayName;
						}

						item.CheckOnClick = true;
						item.CheckedChanged += toolStripMenuItemSerie_CheckedChanged;
						btnSeries.DropDownItems.Insert( 0, item );
						// A "-" tag puts a separator directly above this series' item, because the
						// separator is inserted at index 0 after the item.
						if ( tag == "-" )
						{
							btnSeries.DropDownItems.Insert( 0, new ToolStripSeparator() );
						}
						item.Tag = s;
					}
				}
			}

			// For example, a chart with one ordinary series gives a count of 1, so the button is
			// disabled.
			btnSeries.Enabled = selectedSeries > 1;
		}

		/// <summary>
		///  Wird beim öffnen des Menüs ausgelöst. Hier werden die Einträge gecheckt.
		/// </summary>
		private void btnSerie_DropDownOpening( object sender, EventArgs e )
		{
			// Re-syncs check marks with the series' current visibility each time the menu opens.
			// Any CheckedChanged this fires finds the values already equal and does nothing.
			foreach ( ToolStripItem item in btnSeries.DropDownItems )
			{
				// The type tests skip separators and any item without a series in its Tag.
				if ( item is ToolStripMenuItem m )
				{
					if ( m.Tag is SeriesAttributes s )
					{
						m.Checked = s.Visible;
					}
				}
			}
		}

		/// <summary>
		///  Wird ausgelöst, wenn der Benutzer eine Serie an- / abwählt.
		///  -> Datenreihe sichtbar / unsichtbar schalten.
		/// </summary>
		private void toolStripMenuItemSerie_CheckedChanged( object sender, EventArgs e )
		{
			ToolStripMenuItem item = (ToolStripMenuItem) sender;

			// The inequality test stops the DropDownOpening re-sync, or an unchanged state, from
			// raising SeriesVisibleChanged again.
			if ( item.Tag is SeriesAttributes attr && attr.Visible != item.Checked )
			{
				attr.Visible = item.Checked;

				if ( SeriesVisibleChanged != null )
				{
					SeriesVisibleChanged( this, new SeriesVisibleChangedEventArgs( attr ) );
				}

				// The zoom chart is updated after the event subscribers, and only if one is
				// active.
				activeZoomChart?.SeriesVisibleChanged( attr );
			}
		}

		#endregion

		#region Data grid view

		/// <summary>
		///  Erzeugt die Menüeinträge im Menü 'Spalten'.
		/// </summary>
		public void AddToolStripMenueItems( RwDataGridView dgvData )
		{
			// Stores the grid for toolStripMenuItem_CheckedChanged, clears old items, and adds one
			// item for each column with non-empty header text. A null grid leaves the menu empty.
			this.dgvData = dgvData;
			btnColumn.DropDownItems.Clear();
			if ( dgvData != null )
			{
				foreach ( DataGridViewColumn column in dgvData.Columns )
				{
					if ( column.HeaderText != "" )
					{
						ToolStripMenuItem item = new RwToolStripMenuItem_DontClose();

						item.Checked = column.Visible;
						// The column name becomes the item name, and the toggle handler uses it as
						// the key to find the column again.
						item.Name = column.Name;
						// "\r\n" is replaced before '\n' so that each CRLF becomes one space, not
						// two. For example, "Max\r\nValue" becomes "Max Value".
						item.Text = column.HeaderText.Replace( "\r\n", " " ).Replace( '\n', ' ' );
						item.CheckOnClick = true;
						item.CheckedChanged += toolStripMenuItem_CheckedChanged;
						btnColumn.DropDownItems.Add( item );
						item.Tag = column;
					}
				}
			}
		}

		/// <summary>
		///  Wird beim öffnen des Menüs ausgelöst. Hier werden die Einträge gecheckt.
		/// </summary>
		private void btnColumn_DropDownOpening( object sender, EventArgs e )
		{
			// Re-syncs each item's check mark with its column's current visibility when the menu
			// opens.
			foreach ( ToolStripMenuItem item in btnColumn.DropDownItems )
			{
				if ( item.Tag is DataGridViewColumn c )
				{
					item.Checked = c.Visible;
				}
			}
		}

		/// <summary>
		///  Wird ausgelöst, wenn der Benutzer in der Spaltenauswahl eine Spalte togglet.
		///  -> Spalten sichtbar / unsichtbar schalten.
		/// </summary>
		private void toolStripMenuItem_CheckedChanged( object sender, EventArgs e )
		{
			ToolStripMenuItem item = (ToolStripMenuItem) sender;

			// Looks the column up by the item's name in the grid stored by AddToolStripMenueItems,
			// and applies the new check state as its visibility.
			dgvData.Columns[item.Name].Visible = item.Checked;
		}

		#endregion

		/// <summary>
		/// Forwards the click to ToggleData subscribers, passing the original EventArgs.
		/// </summary>
		private void btnToggleData_Click( object sender, EventArgs e )
		{
			if ( ToggleData != null )
			{
				ToggleData( this, e );
			}
		}

		private void btnSelectAll_Click( object sender, EventArgs e )
		{
			SelectAll?.Invoke( this, e );
		}

		private void btnSelectNothing_Click( object sender, EventArgs e )
		{
			SelectNothing?.Invoke( this, e );
		}

		/// <summary>
		/// Refresh goes through OnRefreshData instead of raising an event directly.
		/// </summary>
		private void btnRefresh_Click( object sender, EventArgs e ) => OnRefreshData();

		private void btnExportExcel_Click( object sender, EventArgs e )
		{
			ExportExcel?.Invoke( this, e );
		}

		private void btnAddToSheduler_Click( object sender, EventArgs e )
		{
			if ( AddToSheduler != null )
			{
				// The wait cursor is set only when a subscriber exists, and before the handlers
				// run, so it shows during their work.
				Cursor.Current = Cursors.WaitCursor;
				AddToSheduler( this, e );
			}
		}
	}
}
