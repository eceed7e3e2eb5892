/*
 * Drives the toolbar of an online statistics view and turns its buttons and combo boxes into plain
 * values for the host. Properties show, hide or enable groups of toolbar items: the time range
 * controls, the raster choosers and the weekday button. The raster combo boxes map between list
 * indices and raster values, and an initializing flag stops a refresh while the raster is reset in
 * code. Shift selection runs in two modes: exclusive buttons give one shift number, while toggle
 * buttons give a set read as flags, first, last and count. First, last and count are cached in
 * nullable fields, and those caches are cleared whenever the shift layout or the exclusive
 * selection is set.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

using MekmTranslator;

using IxleRia.SolreLin;
using MEKM3;
using FenneRix;
using MEKM3;

namespace MEKM3
{
	public partial class ctrlOnlineStatisticToolBar : TransUserControl
	{
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public void ToolItemInvisibleAll()
        {
            // Hides every toolbar item except the two login buttons, so the user can still log in
            // while everything else is hidden.
            foreach (ToolStripItem it in tbMenue.Items)
                if (it != btnLogin && it != btnLoginSingle)
                    it.Visible = false;
            // This flag is set next to the item loop, so the series selector's state is reset here
            // as well as its toolbar items.
            toolItemSelectSeriesVisible = false;
        }

        /// <summary>
        /// Runs once per start, because it stops its own timer first. It acts only if drawing was
        /// suspended. It restores the enabled state kept in menueEnabled and shows the toolbar
        /// again.
        /// </summary>
        private void tmrResumeDrawing_Tick(object sender, EventArgs e)
        {
            tmrResumeDrawing.Stop();
            if (drawingsuspended)
            {
                // The saved value is applied here because the MenueEnabled setter keeps the
                // toolbar disabled while drawing is suspended.
                tbMenue.Enabled = menueEnabled;
                drawingsuspended = false;
                tbMenue.Show();
                // AutoSize is turned off only after the toolbar is visible again.
                AutoSize = false;
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public bool MenueEnabled
        {
            get { return menueEnabled; }
            // The requested state is always stored. While drawing is suspended the toolbar itself
            // stays disabled, and the timer tick applies the stored value later.
            set
            {
                menueEnabled = value;
                tbMenue.Enabled = menueEnabled && !drawingsuspended;
            }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public bool ToolItemToggleDataVisible
        {
            get { return btnToggleData.Visible; }
            set { btnToggleData.Visible = value; }
        }
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public bool ToolItemToggleDataEnabled
        {
            get { return btnToggleData.Enabled; }
            set { btnToggleData.Enabled = value; }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public bool ToolItemSelectRangeVisible
        {
            get { return toolHistNum.Visible; }
            // Shows or hides the whole time range group. Inner items also depend on the time type
            // chosen in toolCmbHistTime, so turning the group on can still leave some of them
            // hidden.
            set
            {
                toolStripSeparator_SelectRange1.Visible = value;
                toolHistNum.Visible = value;

                toolCmbHistTime.Visible = value;

                // The second separator only shows when a concrete range exists, that is when the
                // time type is anything but All. The start and end filter buttons below follow the
                // same rule.
                toolStripSeparator_SelectRange2.Visible = value && !((TimeTypes)toolCmbHistTime.SelectedValue==TimeTypes.All);
				// The block navigation buttons only show for time types before FromTo; this relies
				// on the numeric order of TimeTypes.
				toolBtnFirst.Visible = toolBtnPrevBlock.Visible = toolBtnPrev.Visible = toolBtnNext.Visible = toolBtnNextBlock.Visible = toolBtnLast.Visible = value && ((int)toolCmbHistTime.SelectedValue)<(int)TimeTypes.FromTo;
				// With TimeTypes.All there is no start or end to edit, so the filter buttons and
				// the "to" label stay hidden. This holds even when the group is set visible.
				btnFilterStart.Visible = toolLblTo.Visible = btnFilterEnd.Visible = value && !((TimeTypes)toolCmbHistTime.SelectedValue==TimeTypes.All);
			}
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public ToolItemSelectRasterVisibillity ToolItemSelectRasterVisible
        {
            // If both raster combos were visible, the small one would be reported, because it is
            // checked first.
            get
            {
                if (toolCmbRaster.Visible) 
                    return ToolItemSelectRasterVisibillity.Quater_Hour_Days;
                else if (toolCmbRasterBig.Visible)
                    return ToolItemSelectRasterVisibillity.Days_Weeks_Months;
                
                return ToolItemSelectRasterVisibillity.invisible;
            }
            // Exactly one combo can be made visible by this setter, and the invisible value hides
            // both. The label shows whenever either combo does.
            set
            {
                toolCmbRaster.Visible = ( value==ToolItemSelectRasterVisibillity.Quater_Hour_Days );
                toolCmbRasterBig.Visible = ( value==ToolItemSelectRasterVisibillity.Days_Weeks_Months );
                toolLblRaster.Visible = (value!=ToolItemSelectRasterVisibillity.invisible);
            }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public bool ToolItemSelectWeekdaysVisible
        {
            get { return btnWeekDays.Visible; }
            set { toolLblWeekdays.Visible = btnWeekDays.Visible = value; }
        }
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public bool ToolItemSelectWeekdaysEnabled
        {
            get { return btnWeekDays.Enabled; }
            // Enabled and disabled states also switch the button's background. It gets a highlight
            // colour when enabled and the normal control colour when disabled.
            set { toolLblWeekdays.Enabled = btnWeekDays.Enabled = (value); btnWeekDays.BackColor = value ? Color.FromArgb(192, 255, 255) : SystemColors.Control; }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public bool ToolItemSelectRasterEnabled
        {
            get { return toolCmbRaster.Enabled; }
            // Disabling the raster also resets the small combo to index 0, the Auto entry.
            set
            {
                if (value==false)
                {
                	// initializing is raised around the index change so that
                	// toolCmbRaster_SelectedIndexChanged skips OnRefreshData. The finally block
                	// clears the flag even if the change throws.
                	try{
                		initializing=true;
                        toolCmbRaster.SelectedIndex = 0;
                	}finally{
                		initializing=false;
					}
                }
                toolCmbRaster.Enabled = value;
                toolLblRaster.Enabled = value;
            }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public ToolItemSelectRasterValues ToolItemSelectRaster
        {
            // Reads from whichever combo is visible. Index 1 to 3 maps to a raster value, and
            // index 0, -1 or anything else falls through to Auto. For example, index 2 in the big
            // combo gives Weeks. Days sits at index 3 in the small combo but at index 1 in the big
            // one.
            get
            {
                switch (ToolItemSelectRasterVisible)
                {
                case ToolItemSelectRasterVisibillity.Quater_Hour_Days:
                    switch (toolCmbRaster.SelectedIndex)
                    {
                    case 1:
                        return ToolItemSelectRasterValues.Quaters;
                    case 2:
                        return ToolItemSelectRasterValues.Hours;
                    case 3:
                        return ToolItemSelectRasterValues.Days;
                    }
                    break;
                case ToolItemSelectRasterVisibillity.Days_Weeks_Months:
                    switch (toolCmbRasterBig.SelectedIndex)
                    {
                    case 1:
                        return ToolItemSelectRasterValues.Days;
                    case 2:
                        return ToolItemSelectRasterValues.Weeks;
                    case 3:
                        return ToolItemSelectRasterValues.Months;
                    }
                    break;
                }
                // Not Visible or Auto:
                return ToolItemSelectRasterValues.Auto;
            }
            // Writes to the combo that is visible now, so ToolItemSelectRasterVisible must be set
            // first. A value the visible combo does not offer selects index 0 (Auto). For example,
            // setting Weeks while the small combo is visible gives Auto. Unlike
            // ToolItemSelectRasterEnabled, this setter does not raise initializing around the
            // index change.
            set
            {
                switch (ToolItemSelectRasterVisible)
                {
                case ToolItemSelectRasterVisibillity.Quater_Hour_Days :
                    switch (value)
                    {
                        case ToolItemSelectRasterValues.Quaters:
                            toolCmbRaster.SelectedIndex = 1;
                            break;
                        case ToolItemSelectRasterValues.Hours:
                            toolCmbRaster.SelectedIndex = 2;
                            break;
                        case ToolItemSelectRasterValues.Days:
                            toolCmbRaster.SelectedIndex = 3;
                            break;
                        default:
                            toolCmbRaster.SelectedIndex = 0;
                            break;
                    }
                    break;
                case ToolItemSelectRasterVisibillity.Days_Weeks_Months:
                    switch (value)
                    {
                        case ToolItemSelectRasterValues.Days:
                            toolCmbRasterBig.SelectedIndex = 1;
                            break;
                        case ToolItemSelectRasterValues.Weeks:
                            toolCmbRasterBig.SelectedIndex = 2;
                            break;
                        case ToolItemSelectRasterValues.Months:
                            toolCmbRasterBig.SelectedIndex = 3;
                            break;
                        default:
                            toolCmbRasterBig.SelectedIndex = 0;
                            break;
                    }
                    break;
                // When no raster combo is visible, only the big combo is reset to index 0. The
                // small combo keeps its index.
                default:
                    toolCmbRasterBig.SelectedIndex = 0;
                    break;
                }
            }
        }
        
        
		/// <summary>
		/// Index changes made in code while initializing is true do not trigger a data refresh.
		/// Every other change calls OnRefreshData.
		/// </summary>
		void toolCmbRaster_SelectedIndexChanged(object sender, EventArgs e)
		{
    		if(initializing)
    			return;
    		OnRefreshData();
		}

        /// <summary>
        /// Builds the shift buttons for a given shift list. With AllowMultipleShifts the per-shift
        /// toggle buttons (btnSelectShiftN) and one "all" button are shown. Otherwise the exclusive
        /// buttons (btnShiftN) are shown. Buttons for shifts beyond the count are hidden.
        /// PreSelectAllShifts only ever checks visible toggles and never unchecks them. View1X only
        /// matters when the count is 0 or above 4.
        /// </summary>
        public void ToolItemSetShiftNrs(DataSetMekm3.ShiftRow[] ShiftModel, bool AllowMultipleShifts=false, bool PreSelectAllShifts=false, bool View1X=false)
        {
            // The cached first, last and count values depend on which toggles are checked, and
            // this method changes them, so the caches are cleared first.
            selectedShiftCount = null;
            lastSelectedShift = null;
            firstSelectedShift = null;

            // A null list counts as zero shifts and lands in the default branch. A list of 1 to 4
            // rows means every ShiftModel[i] read below stays inside the array.
            shiftCount=ShiftModel==null?0:ShiftModel.Length;
            switch (shiftCount)
            {
            case 1:
                // A selected shift number above the new count would point at a hidden button, so
                // the selection falls back to 0, the all-day button. The same reset is done for 2
                // and 3 shifts.
                if (ToolItemSelectedShift > 1)
                    ToolItemSelectedShift = 0;
                btnShift24All.Visible = true;
                btnShift1.Visible = !AllowMultipleShifts;
                btnShift1.ToolTipText = String.Format( Translate("ShofShiftXOnly", "Nur {0} anzeigen"), ShiftModel[0].Name );
                btnShift2.Visible = false;
                btnShift3.Visible = false;
                btnShift4.Visible = false;

                // With a single shift there is no "all shifts" toggle. Only btnSelectShift1 can be
                // shown, and it uses the same "only" tooltip text as btnShift1.
                btnSelectShift12.Visible = false;
                btnSelectShift13.Visible = false;
                btnSelectShift14.Visible = false;
                btnShift1ToX.Visible = false;
                btnShift1ToX.Checked = false;

                btnSelectShift1.Visible = AllowMultipleShifts;
                btnSelectShift1.ToolTipText = String.Format( Translate("ShofShiftXOnly", "Nur {0} anzeigen"), ShiftModel[0].Name );
                if (AllowMultipleShifts && PreSelectAllShifts)
                    btnSelectShift1.Checked = true;

                btnSelectShift2.Visible = false;
                btnSelectShift3.Visible = false;
                btnSelectShift4.Visible = false;

                btnSelectShift2.Checked = false;
                btnSelectShift3.Checked = false;
                btnSelectShift4.Checked = false;
                break;
            case 2:
                if (ToolItemSelectedShift > 2)
                    ToolItemSelectedShift = 0;
                btnShift24All.Visible = true;
                btnShift1.Visible = !AllowMultipleShifts;
                btnShift1.ToolTipText = String.Format( Translate("ShofShiftXOnly", "Nur {0} anzeigen"), ShiftModel[0].Name );
                btnShift2.Visible = !AllowMultipleShifts;
                btnShift2.ToolTipText = String.Format( Translate("ShofShiftXOnly", "Nur {0} anzeigen"), ShiftModel[1].Name );
                btnShift3.Visible = false;
                btnShift4.Visible = false;

                // Each shift count has its own "all shifts" button: 12 for two shifts, 13 for
                // three, 14 for four. Only the matching one is shown.
                btnSelectShift12.Visible = AllowMultipleShifts;
                btnSelectShift12.ToolTipText = Translate("ShowShiftXX", "alle Schichten anzeigen");

                btnSelectShift13.Visible = false;
                btnSelectShift14.Visible = false;
                btnShift1ToX.Visible = false;
                btnShift1ToX.Checked = false;

                btnSelectShift1.Visible = AllowMultipleShifts;
                btnSelectShift1.ToolTipText = String.Format( Translate("ShowShiftX", "{0} anzeigen / nicht anzeigen"), ShiftModel[0].Name );
                if (AllowMultipleShifts && PreSelectAllShifts)
                    btnSelectShift1.Checked = true;

                btnSelectShift2.Visible = AllowMultipleShifts;
                btnSelectShift2.ToolTipText = String.Format( Translate("ShowShiftX", "{0} anzeigen / nicht anzeigen"), ShiftModel[1].Name );
                if (AllowMultipleShifts && PreSelectAllShifts)
                    btnSelectShift2.Checked = true;

                btnSelectShift3.Visible = false;
                btnSelectShift4.Visible = false;

                btnSelectShift3.Checked = false;
                btnSelectShift4.Checked = false;
                break;
            case 3:
                if (ToolItemSelectedShift > 3)
                    ToolItemSelectedShift = 0;
                btnShift24All.Visible = true;
                btnShift1.Visible = !AllowMultipleShifts;
                btnShift1.ToolTipText = String.Format( Translate("ShofShiftXOnly", "Nur {0} anzeigen"), ShiftModel[0].Name );
                btnShift2.Visible = !AllowMultipleShifts;
                btnShift2.ToolTipText = String.Format( Translate("ShofShiftXOnly", "Nur {0} anzeigen"), ShiftModel[1].Name );
                btnShift3.Visible = !AllowMultipleShifts;
                btnShift3.ToolTipText = String.Format( Translate("ShofShiftXOnly", "Nur {0} anzeigen"), ShiftModel[2].Name );
                btnShift4.Visible = false;

                btnSelectShift12.Visible = false;
                btnSelectShift13.Visible = AllowMultipleShifts;
                btnSelectShift13.ToolTipText = Translate("ShowShiftXX", "alle Schichten anzeigen");
                btnSelectShift14.Visible = false;
                btnShift1ToX.Visible = false;
                btnShift1ToX.Checked = false;

                btnSelectShift1.Visible = AllowMultipleShifts;
                btnSelectShift1.ToolTipText = String.Format( Translate("ShowShiftX", "{0} anzeigen / nicht anzeigen"), ShiftModel[0].Name );
                if (AllowMultipleShifts && PreSelectAllShifts)
                    btnSelectShift1.Checked = true;

                btnSelectShift2.Visible = AllowMultipleShifts;
                btnSelectShift2.ToolTipText = String.Format( Translate("ShowShiftX", "{0} anzeigen / nicht anzeigen"), ShiftModel[1].Name );
                if (AllowMultipleShifts && PreSelectAllShifts)
                    btnSelectShift2.Checked = true;

                btnSelectShift3.Visible = AllowMultipleShifts;
                btnSelectShift3.ToolTipText = String.Format( Translate("ShowShiftX", "{0} anzeigen / nicht anzeigen"), ShiftModel[2].Name );
                if (AllowMultipleShifts && PreSelectAllShifts)
                    btnSelectShift3.Checked = true;

                btnSelectShift4.Visible = false;
                btnSelectShift4.Checked = false;
                break;
            // With four shifts the current selection is never reset here.
            case 4:
                btnShift24All.Visible = true;
                btnShift1.Visible = !AllowMultipleShifts;
                btnShift1.ToolTipText = String.Format( Translate("ShofShiftXOnly", "Nur {0} anzeigen"), ShiftModel[0].Name );
                btnShift2.Visible = !AllowMultipleShifts;
                btnShift2.ToolTipText = String.Format( Translate("ShofShiftXOnly", "Nur {0} anzeigen"), ShiftModel[1].Name );
                btnShift3.Visible = !AllowMultipleShifts;
                btnShift3.ToolTipText = String.Format( Translate("ShofShiftXOnly", "Nur {0} anzeigen"), ShiftModel[2].Name );
                btnShift4.Visible = !AllowMultipleShifts;
                btnShift4.ToolTipText = String.Format( Translate("ShofShiftXOnly", "Nur {0} anzeigen"), ShiftModel[3].Name );

                btnSelectShift12.Visible = false;
                btnSelectShift13.Visible = false;
                btnSelectShift14.Visible = AllowMultipleShifts;
                btnSelectShift14.ToolTipText =Translate("ShowShiftXX", "alle Schichten anzeigen");
                btnShift1ToX.Visible = false;
                btnShift1ToX.Checked = false;

                btnSelectShift1.Visible = AllowMultipleShifts;
                btnSelectShift1.ToolTipText = String.Format( Translate("ShowShiftX", "{0} anzeigen / nicht anzeigen"), ShiftModel[0].Name );
                if (AllowMultipleShifts && PreSelectAllShifts)
                    btnSelectShift1.Checked = true;

                btnSelectShift2.Visible = AllowMultipleShifts;
                btnSelectShift2.ToolTipText = String.Format( Translate("ShowShiftX", "{0} anzeigen / nicht anzeigen"), ShiftModel[1].Name );
                if (AllowMultipleShifts && PreSelectAllShifts)
                    btnSelectShift2.Checked = true;

                btnSelectShift3.Visible = AllowMultipleShifts;
                btnSelectShift3.ToolTipText = String.Format( Translate("ShowShiftX", "{0} anzeigen / nicht anzeigen"), ShiftModel[2].Name );
                if (AllowMultipleShifts && PreSelectAllShifts)
                    btnSelectShift3.Checked = true;

                btnSelectShift4.Visible = AllowMultipleShifts;
                btnSelectShift4.ToolTipText = String.Format( Translate("ShowShiftX", "{0} anzeigen / nicht anzeigen"), ShiftModel[3].Name );
                if (AllowMultipleShifts && PreSelectAllShifts)
                    btnSelectShift4.Checked = true;
                break;
            // Reached for zero shifts, a null list or more than four shifts. No per-shift button
            // is shown.
            default:
                // In View1X mode the 1-to-X button takes over. Any checked toggle, where the flags
                // are above 0, selects -1 and otherwise 0 is selected. The != checks keep the
                // setter, and so SelectedShiftChanged, from running when nothing changes.
                if (View1X)
                {
                    btnShift24All.Visible = true;

                    btnShift1ToX.Visible = true;
                    btnShift1ToX.ToolTipText = Translate("ShowShiftXX", "alle Schichten anzeigen");

                    if (ToolItemShiftSelectedFlags > 0 )
                    {
                        if (ToolItemSelectedShift != -1) 
                            ToolItemSelectedShift = -1;
                    }
                    else if ( ToolItemSelectedShift != 0 ) 
                        ToolItemSelectedShift = 0;
                }
                else 
                {
                    // Without View1X only 0 (the whole day) can be selected, and both group
                    // buttons are hidden.
                    btnShift24All.Visible = false;
                    btnShift1ToX.Visible = false;
                    btnShift1ToX.Checked = false;
                    
                    if ( ToolItemSelectedShift != 0 ) 
                        ToolItemSelectedShift = 0;
                }
                
                btnShift1.Visible = false;
                btnShift2.Visible = false;
                btnShift3.Visible = false;
                btnShift4.Visible = false;

                btnSelectShift12.Visible = false;
                btnSelectShift13.Visible = false;
                btnSelectShift14.Visible = false;

                btnSelectShift1.Visible = false;
                btnSelectShift2.Visible = false;
                btnSelectShift3.Visible = false;
                btnSelectShift4.Visible = false;

                // Hidden toggles are brought in line with the exclusive choice. All are cleared
                // for 0 and all are checked for -1. This keeps ToolItemShiftSelectedFlags at 0 or
                // 15, since no toggle can be clicked here.
                if (ToolItemSelectedShift == 0)
                {
                	btnSelectShift1.Checked = false;
                	btnSelectShift2.Checked = false;
                	btnSelectShift3.Checked = false;
                	btnSelectShift4.Checked = false;
                }
                else if (ToolItemSelectedShift == -1)
                {
                	btnSelectShift1.Checked = true;
                	btnSelectShift2.Checked = true;
                	btnSelectShift3.Checked = true;
                	btnSelectShift4.Checked = true;
                }
                break;
            }

            // In single mode the all-day icon is always the plain one. In multi mode it shows the
            // selected icon only while no toggle is checked, meaning the whole day is shown.
            if (AllowMultipleShifts==false)
                btnShift24All.Image = RessourceIcons.Shift24.ToBitmap();
            else
                btnShift24All.Image = ToolItemShiftSelectedFlags == 0 ? RessourceIcons.Shift24Selected.ToBitmap() : RessourceIcons.Shift24.ToBitmap();

            // The 1-to-X icon is refreshed last, because the branches above may have changed its
            // Checked state.
            btnShift1ToX.Image = btnShift1ToX.Checked ? RessourceIcons.Shift1XSelected.ToBitmap() : RessourceIcons.Shift1X.ToBitmap();
        }


        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public int ToolItemSelectedShift
        {
            // Checked in the order 1, 2, 3, 4, then 1-to-X (-1). With none of them checked it
            // returns 0. The setter keeps at most one of these checked, so the order only matters
            // if they are checked elsewhere.
            get
            {
                if (btnShift1.Checked)
                    return 1;
                if (btnShift2.Checked)
                    return 2;
                if (btnShift3.Checked)
                    return 3;
                if (btnShift4.Checked)
                    return 4;
                if (btnShift1ToX.Checked)
                    return -1;
                return 0;
            }
            // Checks exactly one exclusive button and unchecks the rest. 1 to 4 pick a shift and
            // -1 picks 1-to-X. Any other value, such as 0, 5 or -2, checks the all-day button. The
            // multi-select toggles are left alone, and SelectedShiftChanged fires on every set,
            // even when the value is the same.
            set
            {
                selectedShiftCount = null;
                lastSelectedShift = null;
                firstSelectedShift = null;

                switch (value)
                {
                case 1 :
                    btnShift24All.Checked = false;
                    btnShift1ToX.Checked = false;
                    btnShift1.Checked = true;
                    btnShift2.Checked = false;
                    btnShift3.Checked = false;
                    btnShift4.Checked = false;
                    break;
                case 2 :
                    btnShift24All.Checked = false;
                    btnShift1ToX.Checked = false;
                    btnShift1.Checked = false;
                    btnShift2.Checked = true;
                    btnShift3.Checked = false;
                    btnShift4.Checked = false;
                    break;
                case 3 :
                    btnShift24All.Checked = false;
                    btnShift1ToX.Checked = false;
                    btnShift1.Checked = false;
                    btnShift2.Checked = false;
                    btnShift3.Checked = true;
                    btnShift4.Checked = false;
                    break;
                case 4 :
                    btnShift24All.Checked = false;
                    btnShift1ToX.Checked = false;
                    btnShift1.Checked = false;
                    btnShift2.Checked = false;
                    btnShift3.Checked = false;
                    btnShift4.Checked = true;
                    break;
                case -1 :
                    btnShift24All.Checked = false;
                    btnShift1ToX.Checked = true;
                    btnShift1.Checked = false;
                    btnShift2.Checked = false;
                    btnShift3.Checked = false;
                    btnShift4.Checked = false;
                    break;
                default :
                    btnShift24All.Checked = true;
                    btnShift1ToX.Checked = false;
                    btnShift1.Checked = false;
                    btnShift2.Checked = false;
                    btnShift3.Checked = false;
                    btnShift4.Checked = false;
                    break;
                }

                // The 1-to-X button swaps its icon rather than relying on the checked look alone,
                // so the icon must be refreshed on every change.
                btnShift1ToX.Image = btnShift1ToX.Checked ? RessourceIcons.Shift1XSelected.ToBitmap() : RessourceIcons.Shift1X.ToBitmap();

				// Listeners are only called if at least one is attached.
				if (SelectedShiftChanged != null) SelectedShiftChanged(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// Shared click handler for the exclusive shift buttons. Buttons 1 to 4 just set the number
        /// and leave the toggles as they are. 1-to-X first checks all four toggles, so the flags
        /// read 15. Any other sender, such as the all-day button, clears all toggles and selects 0.
        /// </summary>
        void btnShift_Click(object sender, System.EventArgs e)
        {
            // Cleared here as well as in the setter, because the 1-to-X and all-day paths change
            // toggles before the setter runs.
            selectedShiftCount = null;
            lastSelectedShift = null;
            firstSelectedShift = null;

            if (sender == btnShift1)
            {
                ToolItemSelectedShift = 1;
                return;
            }
            else if (sender == btnShift2)
            {
                ToolItemSelectedShift = 2;
                return;
            }
            else if (sender == btnShift3)
            {
                ToolItemSelectedShift = 3;
                return;
            }
            else if (sender == btnShift4)
            {
                ToolItemSelectedShift = 4;
                return;
            }
            else if (sender == btnShift1ToX)
            {
                btnSelectShift1.Checked = true;
                btnSelectShift2.Checked = true;
                btnSelectShift3.Checked = true;
                btnSelectShift4.Checked = true;
                ToolItemSelectedShift = -1;
                return;
            }
            else
            {
                btnSelectShift1.Checked = false;
                btnSelectShift2.Checked = false;
                btnSelectShift3.Checked = false;
                btnSelectShift4.Checked = false;
                ToolItemSelectedShift = 0;
            }
        }

        /// <summary>
        /// Lowest checked toggle, worked out once and cached. Shifts are tested from 4 down to 1,
        /// so the last match, the lowest, wins. For example, with toggles 2 and 4 checked it gives
        /// 2, and with none checked it gives 0.
        /// </summary>
        public int FistSelectedShift
        {
            get
            {
                if (firstSelectedShift == null)
                {
                    firstSelectedShift = 0;
                    if (ToolItemShift4Selected)
                        firstSelectedShift = 4;
                    if (ToolItemShift3Selected)
                        firstSelectedShift = 3;
                    if (ToolItemShift2Selected)
                        firstSelectedShift = 2;
                    if (ToolItemShift1Selected)
                        firstSelectedShift = 1;
                }
                return (int)firstSelectedShift;
            }
        }
        /// <summary>
        /// Highest checked toggle, cached like FistSelectedShift. Shifts are tested from 1 up to 4,
        /// so toggles 2 and 4 give 4, and none gives 0.
        /// </summary>
        public int LastSelectedShift
        {
            get
            {
                if (lastSelectedShift == null)
                {
                    lastSelectedShift = 0;
                    if (ToolItemShift1Selected)
                        lastSelectedShift = 1;
                    if (ToolItemShift2Selected)
                        lastSelectedShift = 2;
                    if (ToolItemShift3Selected)
                        lastSelectedShift = 3;
                    if (ToolItemShift4Selected)
                        lastSelectedShift = 4;
                }
                return (int)lastSelectedShift;
            }
        }
        /// <summary>
        /// Number of checked toggles, 0 to 4, cached until ToolItemSelectedShift's setter,
        /// btnShift_Click or ToolItemSetShiftNrs clears it.
        /// </summary>
        public int SelectedShiftCount
        {
            get
            {
                if (selectedShiftCount == null)
                {
                    selectedShiftCount = 0;
                    if (ToolItemShift1Selected)
                        selectedShiftCount++;
                    if (ToolItemShift2Selected)
                        selectedShiftCount++;
                    if (ToolItemShift3Selected)
                        selectedShiftCount++;
                    if (ToolItemShift4Selected)
                        selectedShiftCount++;
                }
                return (int)selectedShiftCount;
            }
        }

        /// <summary>
        /// Reads the toggles and the 1-to-X button, not btnShift24All.Checked. It is true only when
        /// none of those five is checked.
        /// </summary>
        public bool ToolItemShift24Selected
        {
            get { return btnSelectShift1.Checked == false && btnSelectShift2.Checked == false && btnSelectShift3.Checked == false && btnSelectShift4.Checked == false && btnShift1ToX.Checked == false; }
        }
        public bool ToolItemShift1Selected
        {
            get { return btnSelectShift1.Checked; }
        }
        public bool ToolItemShift2Selected
        {
            get { return btnSelectShift2.Checked; }
        }
        public bool ToolItemShift3Selected
        {
            get { return btnSelectShift3.Checked; }
        }
        public bool ToolItemShift4Selected
        {
            get { return btnSelectShift4.Checked; }
        }
        public bool ToolItemShift1ToXSelected
        {
            get { return btnShift1ToX.Checked; }
        }
        /// <summary>
        /// Bit mask of the checked toggles, where shift 1 is 1, shift 2 is 2, shift 3 is 4 and
        /// shift 4 is 8. For example, shifts 1 and 3 give 5 and all four give 15, which fits in a
        /// byte.
        /// </summary>
        public byte ToolItemShiftSelectedFlags
        {
            get
            {
                byte s = 0;
                if (ToolItemShift1Selected) 
                    s += (byte)1;
                if (ToolItemShift2Selected) 
                    s += (byte)2;
                if (ToolItemShift3Selected) 
                    s += (byte)4;
                if (ToolItemShift4Selected) 
                    s += (byte)8;
                return s;
            }
        }

        /// <summary>
        /// Joins the names of the checked shifts with "+". Each name is added with a leading "+",
        /// and the first character is cut off at the end. For example, shifts 1 and 3 named A and C
        /// give "A+C".
        /// </summary>
        public string GetToolItemShiftSelectedFlagsNames(DataSetMekm3.ShiftRow[] ShiftModel)
        {
            StringBuilder sb = new StringBuilder();
            // If ShiftModel is null or shorter than a checked shift needs, the exception is
            // swallowed. The names gathered before it are still returned, or an empty string if
            // there are none.
            try
            {
                if (ToolItemShift1Selected)
                    sb.Append("+" + ShiftModel[0].Name);
                if (ToolItemShift2Selected)
                    sb.Append("+" + ShiftModel[1].Name);
                if (ToolItemShift3Selected)
                    sb.Append("+" + ShiftModel[2].Name);
                if (ToolItemShift4Selected)
                    sb.Append("+" + ShiftModel[3].Name);
            }
            catch
            {
            }
            return sb.Length > 0 ? sb.ToString().Substring(1) : string.Empty;
        }
    }
}
