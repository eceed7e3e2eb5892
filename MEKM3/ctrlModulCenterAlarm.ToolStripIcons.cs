/*
 * Sets up the alarm center control's tool strips: the renderers, the icon scaling taken from the
 * user settings, and the icons and translated tooltips of the menu and filter buttons. It also
 * fills the time-range combo box and sizes it to its widest entry. The time-range entries depend
 * on two parallel arrays, FilterBlockCount and FilterBlockType, which are indexed the same way as
 * the combo items. The filter bar then depends on TreeType in two passes. The first pass handles
 * the buttons used only by module trees, where the workload buttons also depend on the
 * UI_AlarmProfiles rows. The second pass, which runs only when Database is set, gives icons to the
 * Btr, Uvv, Expiration and battery groups through the Set... helpers or hides them. TreeType, and
 * for module trees also Database, must be set before SetToolStripIcons is called.
 */
using Microsoft.Win32;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.Drawing;
using System.Linq;
using System.Resources;
using System.Windows.Forms;
using MEKM3;
using MekmTranslator;
using MEKM3;
using static ValsaRa.MekmDt;
using MEKM3;
using static ValsaRa.MekmDsys;
using IxleRia.RwTreeViews;
using MEKM3.DbIcons;
using RenveTix;
using System.IO.Compression;

namespace MEKM3
{
    public partial class ctrlModulCenterAlarm : InitTransMulti
    {
        //*************************************************************************************************
        //****  Ressourcen
        protected void SetToolStripIcons()
        {
            // einheitliche Darstellung von ToolStrip
            tbMenue.Renderer = new MekmToolStripReender();
            // tbMenue, tbDataprotection and tbFilter all take their ImageScalingSize from the same
            // user setting, so one setting scales the icons of every strip here. The combo box
            // further down takes its height from IconHeight in the same settings.
            tbMenue.ImageScalingSize = MekmUserSettings.UserSettings.IconSize;

            // Menue -> Listen
            btnColumn.Image = RessourceIcons.ShowColumns.ToBitmap();
            // Each list-menu button gets its image by converting a RessourceIcons entry with
            // ToBitmap. Only the image is set here, so the tooltips and texts come from elsewhere.
            btnSelectAll.Image = RessourceIcons.SelectAll.ToBitmap();
            btnDeselectAll.Image = RessourceIcons.SelectNothing.ToBitmap();
            btnExportToExcel.Image = RessourceIcons.ExportExcel.ToBitmap();
            btnDelete.Image = RessourceIcons.Delete.ToBitmap();
            btnSetFilter.Image = RessourceIcons.Filter.ToBitmap();
            btnHistory.Image = RessourceIcons.TraceLog.ToBitmap();

            // Menue -> Zeitbereich
            btnUserDefinedRange.Image = RessourceIcons.UserDefinedRange.ToBitmap();
            // These four buttons step through the archive by first, last, next and previous. Only
            // their images are set here.
            toolBtnFirst.Image = RessourceIcons.ArchivFirst.ToBitmap();
            toolBtnLast.Image = RessourceIcons.ArchivLast.ToBitmap();
            toolBtnNext.Image = RessourceIcons.ArchivNext.ToBitmap();
            toolBtnPrev.Image = RessourceIcons.ArchivPrev.ToBitmap();

            // Menue -> user
            btnLogin.Image = RessourceIcons.LoginNo.ToBitmap();
            btnLoginSingle.Image = RessourceIcons.LoginNo.ToBitmap();
            // With small icons of 16 pixels or less, btnLogout gets a fixed margin of 21 left, 1
            // top, 0 right and 2 bottom. For example, an IconHeight of 16 takes this branch and 24
            // does not, so with larger icons the logout button keeps the margin it already had.
            if (MekmUserSettings.UserSettings.IconHeight <= 16)
                btnLogout.Margin = new Padding(21, 1, 0, 2);

            // Leiste mit dem Protokolluser
            tbDataprotection.ImageScalingSize = MekmUserSettings.UserSettings.IconSize;
            // The label shows the translated LogUser text with a colon added, while lblLogUserName
            // next to it shows only an image at this point.
            lblLogUser.Text = CommonTranslations.LogUser + ":";
            lblLogUserName.Image = RessourceIcons.LogUser.ToBitmap();
            btnLogout.Image = RessourceIcons.LogoutSmall.ToBitmap();
            btnLogout.ToolTipText = CommonTranslations.LogUserHidePersonalData;

            // Filter Zeitbereich
            FilterBlockCount = new int[] { 1, 1, 1, 2, 3, 1, 0, int.MaxValue };
            FilterBlockType = new string[] { "d", "w", "m", "m", "m", "y", "u", "a" };

            // The order of the Add calls defines the combo indices used by FilterBlockCount,
            // FilterBlockType and UserDefinedIndexValue. The "2 " and "3 " entries are built by
            // putting a number in front of the translated Months text rather than by using
            // separate translations.
            toolCmbHistTime.Items.Add(CommonTranslations.Days);
            toolCmbHistTime.Items.Add(CommonTranslations.Weeks);
            toolCmbHistTime.Items.Add(CommonTranslations.Months);
            toolCmbHistTime.Items.Add("2 " + CommonTranslations.Months);
            toolCmbHistTime.Items.Add("3 " + CommonTranslations.Months);
            toolCmbHistTime.Items.Add(CommonTranslations.Years);
            toolCmbHistTime.Items.Add(CommonTranslations.Userdefined);
            toolCmbHistTime.Items.Add(CommonTranslations.All);
            // The user-defined entry is the seventh item added, so its index is 6. This matches
            // the "u" block type and its block count of 0 at index 6 of the arrays.
            UserDefinedIndexValue = 6;

            // intWidth ends up as the pixel width of the longest translated combo entry. It starts
            // at 0, so an empty item list would leave it at 0.
            int intWidth = 0;
            // The Graphics object comes from this control and is disposed by the using block once
            // the measuring is done. The measuring uses the combo box's own font, so the widths
            // match what the combo box draws.
            using (Graphics g = CreateGraphics())
            {
                // The loop variable is typed string, which holds because every item added above is
                // a string. Adding an item of another type would make this loop throw an
                // InvalidCastException.
                foreach (string str in toolCmbHistTime.Items)
                {
                    // MeasureString returns a float width, and the cast to int drops the fraction.
                    // For example, 57.8 becomes 57, so the result can be up to one pixel short of
                    // the exact text width.
                    int val = (int)g.MeasureString(str, toolCmbHistTime.Font).Width;

                    if (val > intWidth)
                        intWidth = val;
                }
            }
            // The combo width is the widest text plus the horizontal padding, two border widths
            // and the width of a vertical scroll bar, which leaves room for the drop-down arrow.
            // For example, a widest text of 60, padding of 2, a border of 1 and a scroll bar of 17
            // give 60 + 2 + 2 + 17 = 81. The height is set to IconHeight so that the combo box
            // lines up with the scaled icons.
            toolCmbHistTime.Size = new Size(intWidth +
                toolCmbHistTime.Padding.Horizontal +
                SystemInformation.BorderSize.Width * 2 +
                SystemInformation.VerticalScrollBarWidth,
                MekmUserSettings.UserSettings.IconHeight);

            // Menue -> Filter
            tbFilter.ImageScalingSize = MekmUserSettings.UserSettings.IconSize;
            // The filter strip uses LogToolStripReender, a different renderer from the
            // MekmToolStripReender on tbMenue.
            tbFilter.Renderer = new LogToolStripReender();

            // The filter strip starts hidden. This method only configures its buttons and never
            // makes the strip visible.
            tbFilter.Visible = false;
            // The all-level button and the all-group button further down share the DeleteAll image
            // from NorbeVex.ToolIcons. This method gives neither of them a tooltip.
            btnFilterAllLevel.Image = NorbeVex.ToolIcons.DeleteAll.ToBitmap();

            // Each level filter tooltip is built by inserting one text into the translated
            // ToggleView format. For this button, the text is the translated names of Warning,
            // CrashPassive and CrashTypeI joined with "/". ToggleView must therefore use only the
            // {0} placeholder. A {1} would make String.Format throw a FormatException, because
            // only one argument is passed.
            btnFilterWarning.Image = MekmStdIcons.AlarmLevelWarning.ToBitmap();
            btnFilterWarning.ToolTipText = String.Format(CommonTranslations.ToggleView,
                CommonTranslations.Warning + "/" + CommonTranslations.CrashPassive + "/" + CommonTranslations.CrashTypeI);

            // The alarm button's tooltip joins four level names: Alarm, Due, CrashActive and
            // CrashTypeII.
            btnFilterAlarm.Image = MekmStdIcons.AlarmLevelAlarm.ToBitmap();
            btnFilterAlarm.ToolTipText = String.Format(CommonTranslations.ToggleView,
                CommonTranslations.Alarm + "/" + CommonTranslations.Due + "/" + CommonTranslations.CrashActive + "/" + CommonTranslations.CrashTypeII);

            // The overdue button covers the Overdue and CrashTypeIII names. Together with the two
            // buttons above, crash types I, II and III are spread over the warning, alarm and
            // overdue buttons.
            btnFilterOverdue.Image = MekmStdIcons.AlarmLevelOverdue.ToBitmap();
            btnFilterOverdue.ToolTipText = String.Format(CommonTranslations.ToggleView,
                CommonTranslations.Overdue + "/" + CommonTranslations.CrashTypeIII);

            // The reset button uses the OK level image, and its tooltip names ResetNoAlarm.
            btnFilterReset.Image = MekmStdIcons.AlarmLevelOK.ToBitmap();
            btnFilterReset.ToolTipText = String.Format(CommonTranslations.ToggleView,
                CommonTranslations.ResetNoAlarm);

            // The limit-change button uses the gray level image.
            btnFilterChangeLimit.Image = MekmStdIcons.AlarmLevelGray.ToBitmap();
            btnFilterChangeLimit.ToolTipText = String.Format(CommonTranslations.ToggleView,
                CommonTranslations.AlarmLimitChange);

            btnFilterAllGroup.Image = NorbeVex.ToolIcons.DeleteAll.ToBitmap();

            // Only Module trees use the crash, KPI, workload, battery-load, GPS and similar
            // filters. For every other tree type, the else branch hides all of these buttons.
            if (TreeType == TreeTypes.ModulesTree)
            {
                // From here to the end of this branch, each module-only filter button gets an
                // image from MekmStdIcons or NorbeVex.ToolIcons and a ToggleView tooltip with one
                // translated name.
                btnFilterCrash.Image = MekmStdIcons.AlarmCrashActive.ToBitmap();
                btnFilterCrash.ToolTipText = String.Format(CommonTranslations.ToggleView,
                    CommonTranslations.Crash);

                // The three crash-count buttons are numbered by roman suffix, and their images
                // AlarmCrashCount1 to 3 match I, II and III in order. The relative crash-count
                // buttons below follow the same numbering.
                btnFilterCrashCountI.Image = MekmStdIcons.AlarmCrashCount1.ToBitmap();
                btnFilterCrashCountI.ToolTipText = String.Format(CommonTranslations.ToggleView,
                    CommonTranslations.AlarmCrashCountI);

                btnFilterCrashCountII.Image = MekmStdIcons.AlarmCrashCount2.ToBitmap();
                btnFilterCrashCountII.ToolTipText = String.Format(CommonTranslations.ToggleView,
                    CommonTranslations.AlarmCrashCountII);

                btnFilterCrashCountIII.Image = MekmStdIcons.AlarmCrashCount3.ToBitmap();
                btnFilterCrashCountIII.ToolTipText = String.Format(CommonTranslations.ToggleView,
                    CommonTranslations.AlarmCrashCountIII);

                btnFilterRelCrashCountI.Image = MekmStdIcons.AlarmRelCrashCount1.ToBitmap();
                btnFilterRelCrashCountI.ToolTipText = String.Format(CommonTranslations.ToggleView,
                    CommonTranslations.AlarmRelCrashCountI);

                btnFilterRelCrashCountII.Image = MekmStdIcons.AlarmRelCrashCount2.ToBitmap();
                btnFilterRelCrashCountII.ToolTipText = String.Format(CommonTranslations.ToggleView,
                    CommonTranslations.AlarmRelCrashCountII);

                btnFilterRelCrashCountIII.Image = MekmStdIcons.AlarmRelCrashCount3.ToBitmap();
                btnFilterRelCrashCountIII.ToolTipText = String.Format(CommonTranslations.ToggleView,
                    CommonTranslations.AlarmRelCrashCountIII);

                // Departure control and Elektrolyt take their images from NorbeVex.ToolIcons,
                // while the other module filters here use MekmStdIcons.
                btnFilterDepartureControl.Image =
                    NorbeVex.ToolIcons.LogActionDepartureControlOK.ToBitmap();
                btnFilterDepartureControl.ToolTipText = String.Format(CommonTranslations.ToggleView,
                    CommonTranslations.DepartureControl);

                // The image used here is also given to btnFilterBatElektrolyt on battery trees.
                // The tooltip text differs, though: AlarmElektrolyt here and Elektrolyt there.
                btnFilterElektrolyt.Image = NorbeVex.ToolIcons.LogActionElektrolytLow.ToBitmap();
                btnFilterElektrolyt.ToolTipText = String.Format(CommonTranslations.ToggleView,
                    CommonTranslations.AlarmElektrolyt);

                btnFilterHybridBat.Image = MekmStdIcons.AlarmHybridBat.ToBitmap();
                btnFilterHybridBat.ToolTipText = String.Format(CommonTranslations.ToggleView,
                    CommonTranslations.HybridBat);

                // The two event tooltips use one translated Event text followed by " 1" or " 2",
                // not two separate translations.
                btnFilterEvent1.Image = MekmStdIcons.AlarmEvent1.ToBitmap();
                btnFilterEvent1.ToolTipText = String.Format(CommonTranslations.ToggleView,
                    CommonTranslations.Event + " 1");

                btnFilterEvent2.Image = MekmStdIcons.AlarmEvent2.ToBitmap();
                btnFilterEvent2.ToolTipText = String.Format(CommonTranslations.ToggleView,
                    CommonTranslations.Event + " 2");

                // The relative Btr and relative Eff buttons have their own images and
                // translations, apart from the numbered Btr slot buttons set up in the switch
                // below.
                btnFilterRelBtr.Image = MekmStdIcons.AlarmRelBtr.ToBitmap();
                btnFilterRelBtr.ToolTipText = String.Format(CommonTranslations.ToggleView,
                    CommonTranslations.AlarmRelativeBtr);

                btnFilterRelEff.Image = MekmStdIcons.AlarmRelEff.ToBitmap();
                btnFilterRelEff.ToolTipText = String.Format(CommonTranslations.ToggleView,
                    CommonTranslations.AlarmRelativeEff);

                btnFilterHwClock.Image = MekmStdIcons.AlarmClock.ToBitmap();
                btnFilterHwClock.ToolTipText = String.Format(CommonTranslations.ToggleView,
                    CommonTranslations.AlarmHwClock);

                // FinanceAlarms is the translation used for the button named
                // btnFilterFinancyAlarms. The names differ, but both refer to this same button.
                btnFilterFinancyAlarms.Image = MekmStdIcons.AlarmFinance.ToBitmap();
                btnFilterFinancyAlarms.ToolTipText = String.Format(CommonTranslations.ToggleView,
                    CommonTranslations.FinanceAlarms);

                // The KPI buttons for power, login, used and Bls each have their own image and
                // tooltip. The total KPI button below uses the plain AlarmKpi image.
                btnFilterKpiPower.Image = MekmStdIcons.AlarmKpiPower.ToBitmap();
                btnFilterKpiPower.ToolTipText = String.Format(CommonTranslations.ToggleView,
                    CommonTranslations.AlarmKpiPower);

                btnFilterKpiLogin.Image = MekmStdIcons.AlarmKpiLogin.ToBitmap();
                btnFilterKpiLogin.ToolTipText = String.Format(CommonTranslations.ToggleView,
                    CommonTranslations.AlarmKpiLogin);

                btnFilterKpiUsed.Image = MekmStdIcons.AlarmKpiUsed.ToBitmap();
                btnFilterKpiUsed.ToolTipText = String.Format(CommonTranslations.ToggleView,
                    CommonTranslations.AlarmKpiUsed);

                btnFilterKpiBls.Image = MekmStdIcons.AlarmKpiBls.ToBitmap();
                btnFilterKpiBls.ToolTipText = String.Format(CommonTranslations.ToggleView,
                    CommonTranslations.AlarmKpiBls);

                btnFilterKpiTotal.Image = MekmStdIcons.AlarmKpi.ToBitmap();
                btnFilterKpiTotal.ToolTipText = String.Format(CommonTranslations.ToggleView,
                    CommonTranslations.AlarmKpiTotal);

                // The workload filter buttons are only set up when at least one UI_AlarmProfiles
                // row has AlarmSort 10. With no such row, the three buttons are hidden instead of
                // being given an icon and a tooltip. This line casts Database to Mekm3DataSet,
                // and that cast throws if Database holds any other type.
                if (((Mekm3DataSet)Database).dsRenvatix.UI_AlarmProfiles
                    .Select("AlarmSort = " + 10.ToString()).Length == 0)
                {
                    this.btnFilterWorkloadPower.Visible = false;
                    this.btnFilterWorkloadLogin.Visible = false;
                    this.btnFilterWorkloadEff.Visible = false;
                }
                else
                {
                    // When at least one matching profile row exists, the three workload buttons
                    // keep their current visibility and only get an image and a tooltip.
                    btnFilterWorkloadPower.Image = MekmStdIcons.AlarmWorkloadPower.ToBitmap();
                    btnFilterWorkloadPower.ToolTipText = String.Format(CommonTranslations.ToggleView,
                        CommonTranslations.AlarmWorkloadPower);

                    btnFilterWorkloadLogin.Image = MekmStdIcons.AlarmWorkloadLogin.ToBitmap();
                    btnFilterWorkloadLogin.ToolTipText = String.Format(CommonTranslations.ToggleView,
                        CommonTranslations.AlarmWorkloadLogin);

                    btnFilterWorkloadEff.Image = MekmStdIcons.AlarmWorkloadEff.ToBitmap();
                    btnFilterWorkloadEff.ToolTipText = String.Format(CommonTranslations.ToggleView,
                        CommonTranslations.AlarmWorkloadEff);
                }

                // The buttons from here to the end of the branch do not depend on the profile rows
                // and are set up for every module tree.
                btnFilterBatLoad.Image = MekmStdIcons.AlarmBatLoad.ToBitmap();
                btnFilterBatLoad.ToolTipText = String.Format(CommonTranslations.ToggleView,
                    CommonTranslations.AlarmBatLoad);

                btnFilterBatChange.Image = MekmStdIcons.AlarmBatChange.ToBitmap();
                btnFilterBatChange.ToolTipText = String.Format(CommonTranslations.ToggleView,
                    CommonTranslations.AlarmBatChange);

                btnFilterGarage.Image = MekmStdIcons.AlarmGarage.ToBitmap();
                btnFilterGarage.ToolTipText = String.Format(CommonTranslations.ToggleView,
                    CommonTranslations.AlarmGarage);

                btnFilterGPS.Image = MekmStdIcons.AlarmGPS.ToBitmap();
                btnFilterGPS.ToolTipText = String.Format(CommonTranslations.ToggleView,
                    CommonTranslations.AlarmGPS);

                // The state filter uses the AlarmNoState image and tooltip.
                btnFilterState.Image = MekmStdIcons.AlarmNoState.ToBitmap();
                btnFilterState.ToolTipText = String.Format(CommonTranslations.ToggleView,
                    CommonTranslations.AlarmNoState);

                btnFilterLongPower.Image = MekmStdIcons.AlarmLongPower.ToBitmap();
                btnFilterLongPower.ToolTipText = String.Format(CommonTranslations.ToggleView,
                    CommonTranslations.AlarmLongPower);

                btnFilterLongLogin.Image = MekmStdIcons.AlarmLongLogin.ToBitmap();
                btnFilterLongLogin.ToolTipText = String.Format(CommonTranslations.ToggleView,
                    CommonTranslations.AlarmLongLogin);

                // This is the last module-only button. Its image and translation share the
                // AlarmLoadSensorBatteryCapacity name.
                btnFilterLoadSensorBatteryCapacity.Image = MekmStdIcons.AlarmLoadSensorBatteryCapacity.ToBitmap();
                btnFilterLoadSensorBatteryCapacity.ToolTipText = String.Format(CommonTranslations.ToggleView,
                    CommonTranslations.AlarmLoadSensorBatteryCapacity);
            }
            else
            {
                // This branch only sets Visible to false and leaves the images and tooltips as
                // they were. The three workload buttons are hidden here whatever the profile rows
                // contain.
                btnFilterCrash.Visible = false;
                btnFilterCrashCountI.Visible = false;
                btnFilterCrashCountII.Visible = false;
                btnFilterCrashCountIII.Visible = false;
                btnFilterRelCrashCountI.Visible = false;
                btnFilterRelCrashCountII.Visible = false;
                btnFilterRelCrashCountIII.Visible = false;
                btnFilterDepartureControl.Visible = false;
                btnFilterElektrolyt.Visible = false;
                btnFilterHybridBat.Visible = false;
                btnFilterEvent1.Visible = false;
                btnFilterEvent2.Visible = false;
                btnFilterRelBtr.Visible = false;
                btnFilterRelEff.Visible = false;
                btnFilterHwClock.Visible = false;
                btnFilterFinancyAlarms.Visible = false;
                btnFilterKpiPower.Visible = false;
                btnFilterKpiLogin.Visible = false;
                btnFilterKpiUsed.Visible = false;
                btnFilterKpiBls.Visible = false;
                btnFilterKpiTotal.Visible = false;
                btnFilterWorkloadPower.Visible = false;
                btnFilterWorkloadLogin.Visible = false;
                btnFilterWorkloadEff.Visible = false;
                btnFilterBatLoad.Visible = false;
                btnFilterBatChange.Visible = false;
                btnFilterGarage.Visible = false;
                btnFilterGPS.Visible = false;
                btnFilterState.Visible = false;
                btnFilterLongPower.Visible = false;
                btnFilterLongLogin.Visible = false;
                btnFilterLoadSensorBatteryCapacity.Visible = false;
            }

            // When Database is null, the whole switch is skipped. The Btr, Uvv, Expiration and
            // battery buttons then keep whatever visibility and images they already had.
            if (Database != null)
            {
                // The switch has no default case, so a TreeType other than the four listed leaves
                // these groups untouched, the same as a null Database.
                switch (TreeType)
                {
                    // In each case, a Set... helper gives a button its icon and tooltip by
                    // zero-based slot, and every button group that does not fit the tree type is
                    // hidden. Module trees use the Btr slots 0 to 9 and the Uvv slots 0 to 19.
                    case TreeTypes.ModulesTree:
                        {
                            // Filter => Balise/Sensor
                            SetToolStripButtonBtr(btnFilterBtr1, 0);
                            // The slot passed to the helper is the button number minus one. For
                            // example, btnFilterBtr10 uses slot 9.
                            SetToolStripButtonBtr(btnFilterBtr2, 1);
                            SetToolStripButtonBtr(btnFilterBtr3, 2);
                            SetToolStripButtonBtr(btnFilterBtr4, 3);
                            SetToolStripButtonBtr(btnFilterBtr5, 4);
                            SetToolStripButtonBtr(btnFilterBtr6, 5);
                            SetToolStripButtonBtr(btnFilterBtr7, 6);
                            SetToolStripButtonBtr(btnFilterBtr8, 7);
                            SetToolStripButtonBtr(btnFilterBtr9, 8);
                            SetToolStripButtonBtr(btnFilterBtr10, 9);

                            // The twenty Uvv buttons follow the same rule: btnFilterUvv20 uses
                            // slot 19.
                            SetToolStripButtonUvv(btnFilterUvv1, 0);
                            SetToolStripButtonUvv(btnFilterUvv2, 1);
                            SetToolStripButtonUvv(btnFilterUvv3, 2);
                            SetToolStripButtonUvv(btnFilterUvv4, 3);
                            SetToolStripButtonUvv(btnFilterUvv5, 4);
                            SetToolStripButtonUvv(btnFilterUvv6, 5);
                            SetToolStripButtonUvv(btnFilterUvv7, 6);
                            SetToolStripButtonUvv(btnFilterUvv8, 7);
                            SetToolStripButtonUvv(btnFilterUvv9, 8);
                            SetToolStripButtonUvv(btnFilterUvv10, 9);
                            SetToolStripButtonUvv(btnFilterUvv11, 10);
                            SetToolStripButtonUvv(btnFilterUvv12, 11);
                            SetToolStripButtonUvv(btnFilterUvv13, 12);
                            SetToolStripButtonUvv(btnFilterUvv14, 13);
                            SetToolStripButtonUvv(btnFilterUvv15, 14);
                            SetToolStripButtonUvv(btnFilterUvv16, 15);
                            SetToolStripButtonUvv(btnFilterUvv17, 16);
                            SetToolStripButtonUvv(btnFilterUvv18, 17);
                            SetToolStripButtonUvv(btnFilterUvv19, 18);
                            SetToolStripButtonUvv(btnFilterUvv20, 19);

                            // Module trees hide all five Expiration buttons, which only user and
                            // software-user trees use.
                            btnFilterExpiration1.Visible = false;
                            btnFilterExpiration2.Visible = false;
                            btnFilterExpiration3.Visible = false;
                            btnFilterExpiration4.Visible = false;
                            btnFilterExpiration5.Visible = false;

                            // Filter => Battery
                            btnFilterBatElektrolyt.Visible = false;
                            btnFilterBatExpiration1.Visible = false;
                            btnFilterBatExpiration2.Visible = false;
                            btnFilterBatExpiration3.Visible = false;
                            btnFilterBatExpiration4.Visible = false;
                            btnFilterBatExpiration5.Visible = false;
                        }
                        break;
                    // User trees show only the five Expiration buttons (slots 0 to 4) from these
                    // groups. The Btr, Uvv and battery buttons are hidden.
                    case TreeTypes.UsersTree:
                        {
                            // Filter => Balise/Sensor
                            btnFilterBtr1.Visible = false;
                            btnFilterBtr2.Visible = false;
                            btnFilterBtr3.Visible = false;
                            btnFilterBtr4.Visible = false;
                            btnFilterBtr5.Visible = false;
                            btnFilterBtr6.Visible = false;
                            btnFilterBtr7.Visible = false;
                            btnFilterBtr8.Visible = false;
                            btnFilterBtr9.Visible = false;
                            btnFilterBtr10.Visible = false;

                            // For user and software-user trees, all twenty Uvv buttons are set to
                            // checked before they are hidden. Code that reads their Checked state
                            // therefore sees every Uvv filter as set, even though the user cannot
                            // change them.
                            btnFilterUvv1.Checked = true;
                            btnFilterUvv2.Checked = true;
                            btnFilterUvv3.Checked = true;
                            btnFilterUvv4.Checked = true;
                            btnFilterUvv5.Checked = true;
                            btnFilterUvv6.Checked = true;
                            btnFilterUvv7.Checked = true;
                            btnFilterUvv8.Checked = true;
                            btnFilterUvv9.Checked = true;
                            btnFilterUvv10.Checked = true;
                            btnFilterUvv11.Checked = true;
                            btnFilterUvv12.Checked = true;
                            btnFilterUvv13.Checked = true;
                            btnFilterUvv14.Checked = true;
                            btnFilterUvv15.Checked = true;
                            btnFilterUvv16.Checked = true;
                            btnFilterUvv17.Checked = true;
                            btnFilterUvv18.Checked = true;
                            btnFilterUvv19.Checked = true;
                            btnFilterUvv20.Checked = true;

                            btnFilterUvv1.Visible = false;
                            btnFilterUvv2.Visible = false;
                            btnFilterUvv3.Visible = false;
                            btnFilterUvv4.Visible = false;
                            btnFilterUvv5.Visible = false;
                            btnFilterUvv6.Visible = false;
                            btnFilterUvv7.Visible = false;
                            btnFilterUvv8.Visible = false;
                            btnFilterUvv9.Visible = false;
                            btnFilterUvv10.Visible = false;
                            btnFilterUvv11.Visible = false;
                            btnFilterUvv12.Visible = false;
                            btnFilterUvv13.Visible = false;
                            btnFilterUvv14.Visible = false;
                            btnFilterUvv15.Visible = false;
                            btnFilterUvv16.Visible = false;
                            btnFilterUvv17.Visible = false;
                            btnFilterUvv18.Visible = false;
                            btnFilterUvv19.Visible = false;
                            btnFilterUvv20.Visible = false;

                            // Each Expiration button gets its image and tooltip from slot 0 to 4,
                            // in the same order as its number.
                            SetToolStripButtonExpiration(btnFilterExpiration1, 0);
                            SetToolStripButtonExpiration(btnFilterExpiration2, 1);
                            SetToolStripButtonExpiration(btnFilterExpiration3, 2);
                            SetToolStripButtonExpiration(btnFilterExpiration4, 3);
                            SetToolStripButtonExpiration(btnFilterExpiration5, 4);

                            // Filter => Battery
                            btnFilterBatElektrolyt.Visible = false;
                            // The five battery expiration buttons are hidden along with the
                            // battery Elektrolyt button, so user trees show no battery filters.
                            btnFilterBatExpiration1.Visible = false;
                            btnFilterBatExpiration2.Visible = false;
                            btnFilterBatExpiration3.Visible = false;
                            btnFilterBatExpiration4.Visible = false;
                            btnFilterBatExpiration5.Visible = false;
                        }
                        break;
                    // Battery trees hide the Btr, Uvv and Expiration groups. Unlike user trees,
                    // they do not set the Uvv buttons to checked first, so those buttons keep
                    // their earlier Checked state.
                    case TreeTypes.BatteryTree:
                        {
                            // Filter => Balise/Sensor
                            btnFilterBtr1.Visible = false;
                            btnFilterBtr2.Visible = false;
                            btnFilterBtr3.Visible = false;
                            btnFilterBtr4.Visible = false;
                            btnFilterBtr5.Visible = false;
                            btnFilterBtr6.Visible = false;
                            btnFilterBtr7.Visible = false;
                            btnFilterBtr8.Visible = false;
                            btnFilterBtr9.Visible = false;
                            btnFilterBtr10.Visible = false;

                            btnFilterUvv1.Visible = false;
                            btnFilterUvv2.Visible = false;
                            btnFilterUvv3.Visible = false;
                            btnFilterUvv4.Visible = false;
                            btnFilterUvv5.Visible = false;
                            btnFilterUvv6.Visible = false;
                            btnFilterUvv7.Visible = false;
                            btnFilterUvv8.Visible = false;
                            btnFilterUvv9.Visible = false;
                            btnFilterUvv10.Visible = false;
                            btnFilterUvv11.Visible = false;
                            btnFilterUvv12.Visible = false;
                            btnFilterUvv13.Visible = false;
                            btnFilterUvv14.Visible = false;
                            btnFilterUvv15.Visible = false;
                            btnFilterUvv16.Visible = false;
                            btnFilterUvv17.Visible = false;
                            btnFilterUvv18.Visible = false;
                            btnFilterUvv19.Visible = false;
                            btnFilterUvv20.Visible = false;

                            btnFilterExpiration1.Visible = false;
                            btnFilterExpiration2.Visible = false;
                            btnFilterExpiration3.Visible = false;
                            btnFilterExpiration4.Visible = false;
                            btnFilterExpiration5.Visible = false;

                            // Filter => Battery
                            btnFilterBatElektrolyt.Image =
                                    NorbeVex.ToolIcons.LogActionElektrolytLow.ToBitmap();
                            // The battery Elektrolyt tooltip uses the plain Elektrolyt
                            // translation, not AlarmElektrolyt.
                            btnFilterBatElektrolyt.ToolTipText = String.Format(CommonTranslations.ToggleView,
                                CommonTranslations.Elektrolyt);

                            // The battery expiration buttons use zero-based slots 0 to 4, the same
                            // as the Expiration buttons on user trees.
                            SetToolStripButtonBatExpiration(btnFilterBatExpiration1, 0);
                            SetToolStripButtonBatExpiration(btnFilterBatExpiration2, 1);
                            SetToolStripButtonBatExpiration(btnFilterBatExpiration3, 2);
                            SetToolStripButtonBatExpiration(btnFilterBatExpiration4, 3);
                            SetToolStripButtonBatExpiration(btnFilterBatExpiration5, 4);
                        }
                        break;
                    // Software-user trees are set up exactly like user trees.
                    case TreeTypes.SwRightsTree:
                        {
                            // Filter => Balise/Sensor
                            btnFilterBtr1.Visible = false;
                            btnFilterBtr2.Visible = false;
                            btnFilterBtr3.Visible = false;
                            btnFilterBtr4.Visible = false;
                            btnFilterBtr5.Visible = false;
                            btnFilterBtr6.Visible = false;
                            btnFilterBtr7.Visible = false;
                            btnFilterBtr8.Visible = false;
                            btnFilterBtr9.Visible = false;
                            btnFilterBtr10.Visible = false;

                            // This is the same rule as for user trees: the Uvv buttons are
                            // checked first and then hidden, so their filter state stays fixed at
                            // checked.
                            btnFilterUvv1.Checked = true;
                            btnFilterUvv2.Checked = true;
                            btnFilterUvv3.Checked = true;
                            btnFilterUvv4.Checked = true;
                            btnFilterUvv5.Checked = true;
                            btnFilterUvv6.Checked = true;
                            btnFilterUvv7.Checked = true;
                            btnFilterUvv8.Checked = true;
                            btnFilterUvv9.Checked = true;
                            btnFilterUvv10.Checked = true;
                            btnFilterUvv11.Checked = true;
                            btnFilterUvv12.Checked = true;
                            btnFilterUvv13.Checked = true;
                            btnFilterUvv14.Checked = true;
                            btnFilterUvv15.Checked = true;
                            btnFilterUvv16.Checked = true;
                            btnFilterUvv17.Checked = true;
                            btnFilterUvv18.Checked = true;
                            btnFilterUvv19.Checked = true;
                            btnFilterUvv20.Checked = true;

                            btnFilterUvv1.Visible = false;
                            btnFilterUvv2.Visible = false;
                            btnFilterUvv3.Visible = false;
                            btnFilterUvv4.Visible = false;
                            btnFilterUvv5.Visible = false;
                            btnFilterUvv6.Visible = false;
                            btnFilterUvv7.Visible = false;
                            btnFilterUvv8.Visible = false;
                            btnFilterUvv9.Visible = false;
                            btnFilterUvv10.Visible = false;
                            btnFilterUvv11.Visible = false;
                            btnFilterUvv12.Visible = false;
                            btnFilterUvv13.Visible = false;
                            btnFilterUvv14.Visible = false;
                            btnFilterUvv15.Visible = false;
                            btnFilterUvv16.Visible = false;
                            btnFilterUvv17.Visible = false;
                            btnFilterUvv18.Visible = false;
                            btnFilterUvv19.Visible = false;
                            btnFilterUvv20.Visible = false;

                            // The Expiration slots here are the same 0 to 4 as in the user-tree
                            // case, with the same button-number-minus-one mapping.
                            SetToolStripButtonExpiration(btnFilterExpiration1, 0);
                            SetToolStripButtonExpiration(btnFilterExpiration2, 1);
                            SetToolStripButtonExpiration(btnFilterExpiration3, 2);
                            SetToolStripButtonExpiration(btnFilterExpiration4, 3);
                            SetToolStripButtonExpiration(btnFilterExpiration5, 4);

                            // Filter => Battery
                            btnFilterBatElektrolyt.Visible = false;
                            // As on user trees, every battery filter button is hidden.
                            btnFilterBatExpiration1.Visible = false;
                            btnFilterBatExpiration2.Visible = false;
                            btnFilterBatExpiration3.Visible = false;
                            btnFilterBatExpiration4.Visible = false;
                            btnFilterBatExpiration5.Visible = false;
                        }
                        break;
                }
            }

            // picNoRights2 gets the SwLogin image whatever the tree type, and also when Database
            // is null. It is the last step of the method.
            picNoRights2.Image = RessourceIcons.SwLogin.ToBitmap();
        }
    }
}
