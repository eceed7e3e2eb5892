/*
 * Builds and applies the alarm-group filter behind the filter toolbar in the alarm control, with
 * separate button sets for modules, users, battery and software-user trees. SetAlarmGroupsFilter
 * turns the toolbar state into alarmGroupsFilter, adding each group whose button is unchecked. The
 * "all" button and the right-click handler change many buttons at once. While they do, they set
 * supressFilterRefresh so that btnFilterGroups_CheckedChanged skips its rebuild. The filter is
 * then rebuilt and RefreshData(true, false) is called once the batch is done.
 */
using MEKM3;
using System;
using System.Runtime.Remoting;
using System.Windows.Forms;
using MEKM3.DbIcons;
using IxleRia.RwTreeViews;
using MekmTranslator;
using ValsaRa;
using static ValsaRa.ValsaRaAlarm_T;
using DravoTec.WinForms;

namespace MEKM3
{
    public partial class ctrlModulCenterAlarm : InitTransMulti
    {
        /// <summary>
        /// Toggles a whole group of filter buttons at once for the current TreeType, then rebuilds
        /// the filter and refreshes a single time. Only visible buttons are written. Hidden buttons
        /// keep their old Checked state, and SetAlarmGroupsFilter still reads that state, so their
        /// groups go on being filtered (or not) exactly as before.
        /// </summary>
        private void btnFilterAllGroup_Click(object sender, EventArgs e)
        {
            // Raised before any Checked is set. Each assignment below may raise CheckedChanged. If
            // that is routed to btnFilterGroups_CheckedChanged, the flag makes it return at once,
            // so there is no rebuild and refresh per button.
            supressFilterRefresh = true;
            try
            {
                // A TreeType with no matching case changes no button, but the refresh after the
                // finally block still runs.
                switch (TreeType)
                {
                    // In the modules tree, btnFilterCrash acts as the master. It is flipped even
                    // when hidden, and its new value is copied to every visible button in this
                    // group. For example, if btnFilterCrash was checked, it becomes unchecked and
                    // so does every visible button below.
                    case TreeTypes.ModulesTree:
                        // The toggle must come first, because every assignment below copies this
                        // new value rather than the old one.
                        btnFilterCrash.Checked = !btnFilterCrash.Checked;
                        if (btnFilterCrashCountI.Visible) 
                            btnFilterCrashCountI.Checked = btnFilterCrash.Checked;
                        if (btnFilterCrashCountII.Visible) 
                            btnFilterCrashCountII.Checked = btnFilterCrash.Checked;
                        if (btnFilterCrashCountIII.Visible) 
                            btnFilterCrashCountIII.Checked = btnFilterCrash.Checked;
                        if (btnFilterRelCrashCountI.Visible) 
                            btnFilterRelCrashCountI.Checked = btnFilterCrash.Checked;
                        if (btnFilterRelCrashCountII.Visible) 
                            btnFilterRelCrashCountII.Checked = btnFilterCrash.Checked;
                        if (btnFilterRelCrashCountIII.Visible) 
                            btnFilterRelCrashCountIII.Checked = btnFilterCrash.Checked;
                        if (btnFilterDepartureControl.Visible) 
                            btnFilterDepartureControl.Checked = btnFilterCrash.Checked;
                        if (btnFilterElektrolyt.Visible) 
                            btnFilterElektrolyt.Checked = btnFilterCrash.Checked;
                        if (btnFilterHybridBat.Visible) 
                            btnFilterHybridBat.Checked = btnFilterCrash.Checked;

                        if (btnFilterEvent1.Visible) 
                            btnFilterEvent1.Checked = btnFilterCrash.Checked;
                        if (btnFilterEvent2.Visible) 
                            btnFilterEvent2.Checked = btnFilterCrash.Checked;
                        if (btnFilterRelBtr.Visible) 
                            btnFilterRelBtr.Checked = btnFilterCrash.Checked;
                        if (btnFilterRelEff.Visible) 
                            btnFilterRelEff.Checked = btnFilterCrash.Checked;
                        if (btnFilterBtr1.Visible) 
                            btnFilterBtr1.Checked = btnFilterCrash.Checked;
                        if (btnFilterBtr2.Visible) 
                            btnFilterBtr2.Checked = btnFilterCrash.Checked;
                        if (btnFilterBtr3.Visible) 
                            btnFilterBtr3.Checked = btnFilterCrash.Checked;
                        if (btnFilterBtr4.Visible) 
                            btnFilterBtr4.Checked = btnFilterCrash.Checked;
                        if (btnFilterBtr5.Visible) 
                            btnFilterBtr5.Checked = btnFilterCrash.Checked;
                        if (btnFilterBtr6.Visible) 
                            btnFilterBtr6.Checked = btnFilterCrash.Checked;
                        if (btnFilterBtr7.Visible) 
                            btnFilterBtr7.Checked = btnFilterCrash.Checked;
                        if (btnFilterBtr8.Visible) 
                            btnFilterBtr8.Checked = btnFilterCrash.Checked;
                        if (btnFilterBtr9.Visible) 
                            btnFilterBtr9.Checked = btnFilterCrash.Checked;
                        if (btnFilterBtr10.Visible) 
                            btnFilterBtr10.Checked = btnFilterCrash.Checked;
                        
                        if (btnFilterHwClock.Visible) 
                            btnFilterHwClock.Checked = btnFilterCrash.Checked;
                        if (btnFilterUvv1.Visible) 
                            btnFilterUvv1.Checked = btnFilterCrash.Checked;
                        if (btnFilterUvv2.Visible) 
                            btnFilterUvv2.Checked = btnFilterCrash.Checked;
                        if (btnFilterUvv3.Visible) 
                            btnFilterUvv3.Checked = btnFilterCrash.Checked;
                        if (btnFilterUvv4.Visible) 
                            btnFilterUvv4.Checked = btnFilterCrash.Checked;
                        if (btnFilterUvv5.Visible) 
                            btnFilterUvv5.Checked = btnFilterCrash.Checked;
                        if (btnFilterUvv6.Visible) 
                            btnFilterUvv6.Checked = btnFilterCrash.Checked;
                        if (btnFilterUvv7.Visible) 
                            btnFilterUvv7.Checked = btnFilterCrash.Checked;
                        if (btnFilterUvv8.Visible) 
                            btnFilterUvv8.Checked = btnFilterCrash.Checked;
                        if (btnFilterUvv9.Visible) 
                            btnFilterUvv9.Checked = btnFilterCrash.Checked;
                        if (btnFilterUvv10.Visible) 
                            btnFilterUvv10.Checked = btnFilterCrash.Checked;
                        if (btnFilterUvv11.Visible) 
                            btnFilterUvv11.Checked = btnFilterCrash.Checked;
                        if (btnFilterUvv12.Visible) 
                            btnFilterUvv12.Checked = btnFilterCrash.Checked;
                        if (btnFilterUvv13.Visible) 
                            btnFilterUvv13.Checked = btnFilterCrash.Checked;
                        if (btnFilterUvv14.Visible) 
                            btnFilterUvv14.Checked = btnFilterCrash.Checked;
                        if (btnFilterUvv15.Visible) 
                            btnFilterUvv15.Checked = btnFilterCrash.Checked;
                        if (btnFilterUvv16.Visible) 
                            btnFilterUvv16.Checked = btnFilterCrash.Checked;
                        if (btnFilterUvv17.Visible) 
                            btnFilterUvv17.Checked = btnFilterCrash.Checked;
                        if (btnFilterUvv18.Visible) 
                            btnFilterUvv18.Checked = btnFilterCrash.Checked;
                        if (btnFilterUvv19.Visible) 
                            btnFilterUvv19.Checked = btnFilterCrash.Checked;
                        if (btnFilterUvv20.Visible) 
                            btnFilterUvv20.Checked = btnFilterCrash.Checked;

                        if (btnFilterFinancyAlarms.Visible) 
                            btnFilterFinancyAlarms.Checked = btnFilterCrash.Checked;
                        if (btnFilterDepartureControl.Visible) 
                            btnFilterDepartureControl.Checked = btnFilterCrash.Checked;

                        if (btnFilterKpiPower.Visible) 
                            btnFilterKpiPower.Checked = btnFilterCrash.Checked;
                        if (btnFilterKpiLogin.Visible) 
                            btnFilterKpiLogin.Checked = btnFilterCrash.Checked;
                        if (btnFilterKpiUsed.Visible) 
                            btnFilterKpiUsed.Checked = btnFilterCrash.Checked;
                        if (btnFilterKpiBls.Visible) 
                            btnFilterKpiBls.Checked = btnFilterCrash.Checked;
                        if (btnFilterKpiTotal.Visible) 
                            btnFilterKpiTotal.Checked = btnFilterCrash.Checked;
                        if (btnFilterWorkloadPower.Visible) 
                            btnFilterWorkloadPower.Checked = btnFilterCrash.Checked;
                        if (btnFilterWorkloadLogin.Visible) 
                            btnFilterWorkloadLogin.Checked = btnFilterCrash.Checked;
                        if (btnFilterWorkloadEff.Visible) 
                            btnFilterWorkloadEff.Checked = btnFilterCrash.Checked;
                        if (btnFilterBatLoad.Visible) 
                            btnFilterBatLoad.Checked = btnFilterCrash.Checked;
                        if (btnFilterBatChange.Visible) 
                            btnFilterBatChange.Checked = btnFilterCrash.Checked;
                        if (btnFilterGarage.Visible) 
                            btnFilterGarage.Checked = btnFilterCrash.Checked;
                        if (btnFilterGPS.Visible) 
                            btnFilterGPS.Checked = btnFilterCrash.Checked;
                        if (btnFilterState.Visible) 
                            btnFilterState.Checked = btnFilterCrash.Checked;
                        if (btnFilterLongPower.Visible) 
                            btnFilterLongPower.Checked = btnFilterCrash.Checked;
                        if (btnFilterLongLogin.Visible) 
                            btnFilterLongLogin.Checked = btnFilterCrash.Checked;
                        if (btnFilterLoadSensorBatteryCapacity.Visible) 
                            btnFilterLoadSensorBatteryCapacity.Checked = btnFilterCrash.Checked;
                        break;
                    // For users, the master is the first visible expiration button in the order 1
                    // to 5, and the new value is its negation. For example, if Expiration1 is
                    // hidden and Expiration2 is visible and checked, valuei becomes false and
                    // every visible button is unchecked. If none is visible, valuei stays false
                    // but nothing is assigned, since each write below also needs Visible.
                    case TreeTypes.UsersTree:
                        bool valuei = false;
                        if (btnFilterExpiration1.Visible)
                            valuei = !btnFilterExpiration1.Checked;
                        else if (btnFilterExpiration2.Visible)
                            valuei = !btnFilterExpiration2.Checked;
                        else if (btnFilterExpiration3.Visible)
                            valuei = !btnFilterExpiration3.Checked;
                        else if (btnFilterExpiration4.Visible)
                            valuei = !btnFilterExpiration4.Checked;
                        else if (btnFilterExpiration5.Visible)
                            valuei = !btnFilterExpiration5.Checked;

                        // Each visible button receives the same value, so a mixed state among the
                        // visible buttons ends up uniform after one click.
                        if (btnFilterExpiration1.Visible)
                            btnFilterExpiration1.Checked = valuei;
                        if (btnFilterExpiration2.Visible)
                            btnFilterExpiration2.Checked = valuei;
                        if (btnFilterExpiration3.Visible)
                            btnFilterExpiration3.Checked = valuei;
                        if (btnFilterExpiration4.Visible)
                            btnFilterExpiration4.Checked = valuei;
                        if (btnFilterExpiration5.Visible)
                            btnFilterExpiration5.Checked = valuei;
                        break;
                    // Same scheme as the users tree. The electrolyte button is probed first and
                    // then expiration buttons 1 to 5, so a visible electrolyte button alone
                    // decides the new value for all six.
                    case TreeTypes.BatteryTree:
                        bool valuea = false;
                        if (btnFilterBatElektrolyt.Visible)
                            valuea = !btnFilterBatElektrolyt.Checked;
                        else if (btnFilterBatExpiration1.Visible)
                            valuea = !btnFilterBatExpiration1.Checked;
                        else if (btnFilterBatExpiration2.Visible)
                            valuea = !btnFilterBatExpiration2.Checked;
                        else if (btnFilterBatExpiration3.Visible)
                            valuea = !btnFilterBatExpiration3.Checked;
                        else if (btnFilterBatExpiration4.Visible)
                            valuea = !btnFilterBatExpiration4.Checked;
                        else if (btnFilterBatExpiration5.Visible)
                            valuea = !btnFilterBatExpiration5.Checked;

                        // Writes the shared value to each visible battery button. Hidden ones keep
                        // their state and still count in SetAlarmGroupsFilter.
                        if (btnFilterBatElektrolyt.Visible)
                            btnFilterBatElektrolyt.Checked = valuea;
                        if (btnFilterBatExpiration1.Visible)
                            btnFilterBatExpiration1.Checked = valuea;
                        if (btnFilterBatExpiration2.Visible)
                            btnFilterBatExpiration2.Checked = valuea;
                        if (btnFilterBatExpiration3.Visible)
                            btnFilterBatExpiration3.Checked = valuea;
                        if (btnFilterBatExpiration4.Visible)
                            btnFilterBatExpiration4.Checked = valuea;
                        if (btnFilterBatExpiration5.Visible)
                            btnFilterBatExpiration5.Checked = valuea;
                        break;
                    // Software users share the five expiration buttons and the same first-visible
                    // rule with the users tree. The buttons' state therefore carries over when
                    // TreeType switches between these two trees.
                    case TreeTypes.SwUsersTree:
                        bool valueh = false;
                        if (btnFilterExpiration1.Visible)
                            valueh = !btnFilterExpiration1.Checked;
                        else if (btnFilterExpiration2.Visible)
                            valueh = !btnFilterExpiration2.Checked;
                        else if (btnFilterExpiration3.Visible)
                            valueh = !btnFilterExpiration3.Checked;
                        else if (btnFilterExpiration4.Visible)
                            valueh = !btnFilterExpiration4.Checked;
                        else if (btnFilterExpiration5.Visible)
                            valueh = !btnFilterExpiration5.Checked;

                        if (btnFilterExpiration1.Visible)
                            btnFilterExpiration1.Checked = valueh;
                        if (btnFilterExpiration2.Visible)
                            btnFilterExpiration2.Checked = valueh;
                        if (btnFilterExpiration3.Visible)
                            btnFilterExpiration3.Checked = valueh;
                        if (btnFilterExpiration4.Visible)
                            btnFilterExpiration4.Checked = valueh;
                        if (btnFilterExpiration5.Visible)
                            btnFilterExpiration5.Checked = valueh;
                        break;
                }
            }
            finally
            {
                // Cleared in finally, so an exception while setting buttons cannot leave the flag
                // stuck. A stuck flag would silently disable the per-button rebuild and refresh.
                supressFilterRefresh = false;
            }

            // Called after the flag is cleared, so the guard in btnFilterGroups_CheckedChanged
            // lets the rebuild and refresh run exactly once for the whole batch. This call sits
            // outside the try, so it is skipped if an exception escapes the switch.
            btnFilterGroups_CheckedChanged(null, null);
        }
        /// <summary>
        /// Rebuilds alarmGroupsFilter from scratch, based on the toolbar state and the current
        /// TreeType. A group is added when its button is unchecked. Visibility is not consulted, so
        /// hidden buttons contribute according to their stored state. For example, in the modules
        /// tree with every button checked except btnFilterCrash, the list ends up as Crash,
        /// CrashIntActive and CrashIntPassive.
        /// </summary>
        private void SetAlarmGroupsFilter()
        {
            // Clearing first means the result depends only on the present button states; groups
            // added by an earlier call do not linger. For a TreeType that matches no case, the
            // list is left empty.
            alarmGroupsFilter.Clear();
            switch (TreeType)
            {
                case TreeTypes.ModulesTree:
                    // One button can stand for several groups. Crash covers three, including the
                    // two CrashInt variants.
                    if (!btnFilterCrash.Checked)
                    {
                        alarmGroupsFilter.Add(DbAlarmGroup.Crash);
                        alarmGroupsFilter.Add(DbAlarmGroup.CrashIntActive);
                        alarmGroupsFilter.Add(DbAlarmGroup.CrashIntPassive);
                    }
                    // The finance button adds all seven finance groups together; they cannot be
                    // filtered one by one from this toolbar.
                    if (!btnFilterFinancyAlarms.Checked)
                    {
                        alarmGroupsFilter.Add(DbAlarmGroup.FinanceMonthBtr);
                        alarmGroupsFilter.Add(DbAlarmGroup.FinanceAvgBtr);
                        alarmGroupsFilter.Add(DbAlarmGroup.FinanceMonthEff);
                        alarmGroupsFilter.Add(DbAlarmGroup.FinanceAvgEff);
                        alarmGroupsFilter.Add(DbAlarmGroup.FinanceMonth);
                        alarmGroupsFilter.Add(DbAlarmGroup.FinanceTotal);
                        alarmGroupsFilter.Add(DbAlarmGroup.FinanceAvg);
                    }
                    // The buttons from here on each map to exactly one group of the same name.
                    if (!btnFilterCrashCountI.Checked) alarmGroupsFilter.Add(DbAlarmGroup.CrashCountI);
                    if (!btnFilterCrashCountII.Checked) alarmGroupsFilter.Add(DbAlarmGroup.CrashCountII);
                    if (!btnFilterCrashCountIII.Checked) alarmGroupsFilter.Add(DbAlarmGroup.CrashCountIII);

                    if (!btnFilterRelCrashCountI.Checked) alarmGroupsFilter.Add(DbAlarmGroup.RelCrashCountI);
                    if (!btnFilterRelCrashCountII.Checked) alarmGroupsFilter.Add(DbAlarmGroup.RelCrashCountII);
                    if (!btnFilterRelCrashCountIII.Checked) alarmGroupsFilter.Add(DbAlarmGroup.RelCrashCountIII);
                    
                    if (!btnFilterDepartureControl.Checked) alarmGroupsFilter.Add(DbAlarmGroup.DepartureControl);
                    if (!btnFilterElektrolyt.Checked) alarmGroupsFilter.Add(DbAlarmGroup.Elektrolyt);

                    if (!btnFilterKpiPower.Checked) alarmGroupsFilter.Add(DbAlarmGroup.KpiPower);
                    if (!btnFilterKpiLogin.Checked) alarmGroupsFilter.Add(DbAlarmGroup.KpiLogin);
                    if (!btnFilterKpiUsed.Checked) alarmGroupsFilter.Add(DbAlarmGroup.KpiUsed);
                    if (!btnFilterKpiBls.Checked) alarmGroupsFilter.Add(DbAlarmGroup.KpiBls);
                    if (!btnFilterKpiTotal.Checked) alarmGroupsFilter.Add(DbAlarmGroup.KpiTotal);
                    if (!btnFilterWorkloadPower.Checked) alarmGroupsFilter.Add(DbAlarmGroup.WorkloadPower);
                    if (!btnFilterWorkloadLogin.Checked) alarmGroupsFilter.Add(DbAlarmGroup.WorkloadLogin);
                    if (!btnFilterWorkloadEff.Checked) alarmGroupsFilter.Add(DbAlarmGroup.WorkloadEff);
                    if (!btnFilterBatLoad.Checked) alarmGroupsFilter.Add(DbAlarmGroup.BatLoad);
                    if (!btnFilterBatChange.Checked) alarmGroupsFilter.Add(DbAlarmGroup.BatChange);
                    if (!btnFilterGarage.Checked) alarmGroupsFilter.Add(DbAlarmGroup.Garage);
                    if (!btnFilterGPS.Checked) alarmGroupsFilter.Add(DbAlarmGroup.GPS);
                    if (!btnFilterState.Checked) alarmGroupsFilter.Add(DbAlarmGroup.State);
                    if (!btnFilterLongPower.Checked) alarmGroupsFilter.Add(DbAlarmGroup.LongPower);
                    if (!btnFilterLongLogin.Checked) alarmGroupsFilter.Add(DbAlarmGroup.LongLogin);
                    if (!btnFilterLoadSensorBatteryCapacity.Checked) alarmGroupsFilter.Add(DbAlarmGroup.LoadSensorBatteryCapacity);
                    

                    if (!btnFilterEvent1.Checked) alarmGroupsFilter.Add(DbAlarmGroup.Event1);
                    if (!btnFilterEvent2.Checked) alarmGroupsFilter.Add(DbAlarmGroup.Event2);
                    if (!btnFilterRelBtr.Checked) alarmGroupsFilter.Add(DbAlarmGroup.RelBtr);
                    if (!btnFilterRelEff.Checked) alarmGroupsFilter.Add(DbAlarmGroup.RelEff);
                    if (!btnFilterBtr1.Checked) alarmGroupsFilter.Add(DbAlarmGroup.Btr1);
                    if (!btnFilterBtr2.Checked) alarmGroupsFilter.Add(DbAlarmGroup.Btr2);
                    if (!btnFilterBtr3.Checked) alarmGroupsFilter.Add(DbAlarmGroup.Btr3);
                    if (!btnFilterBtr4.Checked) alarmGroupsFilter.Add(DbAlarmGroup.Btr4);
                    if (!btnFilterBtr5.Checked) alarmGroupsFilter.Add(DbAlarmGroup.Btr5);
                    if (!btnFilterBtr6.Checked) alarmGroupsFilter.Add(DbAlarmGroup.Btr6);
                    if (!btnFilterBtr7.Checked) alarmGroupsFilter.Add(DbAlarmGroup.Btr7);
                    if (!btnFilterBtr8.Checked) alarmGroupsFilter.Add(DbAlarmGroup.Btr8);
                    if (!btnFilterBtr9.Checked) alarmGroupsFilter.Add(DbAlarmGroup.Btr9);
                    if (!btnFilterBtr10.Checked) alarmGroupsFilter.Add(DbAlarmGroup.Btr10);
                    if (!btnFilterHybridBat.Checked) alarmGroupsFilter.Add(DbAlarmGroup.HybridBat);

                    if (!btnFilterHwClock.Checked) alarmGroupsFilter.Add(DbAlarmGroup.HwClock);
                    if (!btnFilterUvv1.Checked) alarmGroupsFilter.Add(DbAlarmGroup.Uvv1);
                    if (!btnFilterUvv2.Checked) alarmGroupsFilter.Add(DbAlarmGroup.Uvv2);
                    if (!btnFilterUvv3.Checked) alarmGroupsFilter.Add(DbAlarmGroup.Uvv3);
                    if (!btnFilterUvv4.Checked) alarmGroupsFilter.Add(DbAlarmGroup.Uvv4);
                    if (!btnFilterUvv5.Checked) alarmGroupsFilter.Add(DbAlarmGroup.Uvv5);
                    if (!btnFilterUvv6.Checked) alarmGroupsFilter.Add(DbAlarmGroup.Uvv6);
                    if (!btnFilterUvv7.Checked) alarmGroupsFilter.Add(DbAlarmGroup.Uvv7);
                    if (!btnFilterUvv8.Checked) alarmGroupsFilter.Add(DbAlarmGroup.Uvv8);
                    if (!btnFilterUvv9.Checked) alarmGroupsFilter.Add(DbAlarmGroup.Uvv9);
                    if (!btnFilterUvv10.Checked) alarmGroupsFilter.Add(DbAlarmGroup.Uvv10);
                    if (!btnFilterUvv11.Checked) alarmGroupsFilter.Add(DbAlarmGroup.Uvv11);
                    if (!btnFilterUvv12.Checked) alarmGroupsFilter.Add(DbAlarmGroup.Uvv12);
                    if (!btnFilterUvv13.Checked) alarmGroupsFilter.Add(DbAlarmGroup.Uvv13);
                    if (!btnFilterUvv14.Checked) alarmGroupsFilter.Add(DbAlarmGroup.Uvv14);
                    if (!btnFilterUvv15.Checked) alarmGroupsFilter.Add(DbAlarmGroup.Uvv15);
                    if (!btnFilterUvv16.Checked) alarmGroupsFilter.Add(DbAlarmGroup.Uvv16);
                    if (!btnFilterUvv17.Checked) alarmGroupsFilter.Add(DbAlarmGroup.Uvv17);
                    if (!btnFilterUvv18.Checked) alarmGroupsFilter.Add(DbAlarmGroup.Uvv18);
                    if (!btnFilterUvv19.Checked) alarmGroupsFilter.Add(DbAlarmGroup.Uvv19);
                    if (!btnFilterUvv20.Checked) alarmGroupsFilter.Add(DbAlarmGroup.Uvv20);
                    break;
                // Users and software users produce the same five expiration groups from the same
                // buttons. Only TreeType selects which case runs.
                case TreeTypes.UsersTree:
                    if (!btnFilterExpiration1.Checked) alarmGroupsFilter.Add(DbAlarmGroup.Expiration1);
                    if (!btnFilterExpiration2.Checked) alarmGroupsFilter.Add(DbAlarmGroup.Expiration2);
                    if (!btnFilterExpiration3.Checked) alarmGroupsFilter.Add(DbAlarmGroup.Expiration3);
                    if (!btnFilterExpiration4.Checked) alarmGroupsFilter.Add(DbAlarmGroup.Expiration4);
                    if (!btnFilterExpiration5.Checked) alarmGroupsFilter.Add(DbAlarmGroup.Expiration5);
                    break;
                // The battery tree uses its own button set, so its state is independent of the
                // user-tree expiration buttons.
                case TreeTypes.BatteryTree:
                    if (!btnFilterBatElektrolyt.Checked) alarmGroupsFilter.Add(DbAlarmGroup.BatElektrolyt);
                    if (!btnFilterBatExpiration1.Checked) alarmGroupsFilter.Add(DbAlarmGroup.BatExpiration1);
                    if (!btnFilterBatExpiration2.Checked) alarmGroupsFilter.Add(DbAlarmGroup.BatExpiration2);
                    if (!btnFilterBatExpiration3.Checked) alarmGroupsFilter.Add(DbAlarmGroup.BatExpiration3);
                    if (!btnFilterBatExpiration4.Checked) alarmGroupsFilter.Add(DbAlarmGroup.BatExpiration4);
                    if (!btnFilterBatExpiration5.Checked) alarmGroupsFilter.Add(DbAlarmGroup.BatExpiration5);
                    break;
                // Identical to the UsersTree case. A change to one of these mappings must also be
                // made in the other case if both trees are to keep filtering alike.
                case TreeTypes.SwUsersTree:
                    if (!btnFilterExpiration1.Checked) alarmGroupsFilter.Add(DbAlarmGroup.Expiration1);
                    if (!btnFilterExpiration2.Checked) alarmGroupsFilter.Add(DbAlarmGroup.Expiration2);
                    if (!btnFilterExpiration3.Checked) alarmGroupsFilter.Add(DbAlarmGroup.Expiration3);
                    if (!btnFilterExpiration4.Checked) alarmGroupsFilter.Add(DbAlarmGroup.Expiration4);
                    if (!btnFilterExpiration5.Checked) alarmGroupsFilter.Add(DbAlarmGroup.Expiration5);
                    break;
            }
        }
        /// <summary>
        /// Shared handler that rebuilds the filter and reloads data after a single button change.
        /// The batch handlers call it or bypass it while supressFilterRefresh is set, so a burst of
        /// Checked changes costs one refresh instead of one per button.
        /// </summary>
        private void btnFilterGroups_CheckedChanged(object sender, EventArgs e)
        {
            // Order matters: the filter list must be rebuilt before RefreshData, so that the
            // refresh sees the new groups.
            if (!supressFilterRefresh)
            {
                SetAlarmGroupsFilter();
                RefreshData(true, false);
            }
        }
        /// <summary>
        /// A right-click on a toolbar button shows only that button's groups. Every ToolStripButton
        /// placed after btnFilterAllGroup in tbFilter.Items becomes checked, and the clicked one
        /// becomes unchecked. Because SetAlarmGroupsFilter adds the groups of unchecked buttons,
        /// the list then holds only the clicked button's groups. Items before btnFilterAllGroup are
        /// never touched.
        /// </summary>
        private void btnFilterGroups_MouseUp(object sender, MouseEventArgs e)
        {
            // Acts only when the toolbar is visible and the right button was released. Any other
            // mouse button leaves the state as it is.
            if (tbFilter.Visible && e.Button == MouseButtons.Right)
            {
                try
                {
                    // Set inside the try, so the finally always clears it. Every Checked
                    // assignment in the loop may raise CheckedChanged, and the flag keeps each of
                    // those from rebuilding and refreshing on its own.
                    supressFilterRefresh = true;
                    // Becomes true once btnFilterAllGroup has been passed, so only items that
                    // follow it in toolbar order are changed. If btnFilterAllGroup is not in
                    // tbFilter.Items, no button changes, but the filter is still rebuilt and
                    // refreshed.
                    bool select = false;
                    foreach (ToolStripItem item in tbFilter.Items)
                    {
                        if (select)
                        {
                            // Separators, labels and other non-button items are skipped by the
                            // type test. Visibility is not checked, so hidden buttons after the
                            // marker are also set to checked. If the sender is btnFilterAllGroup
                            // or an item before it, no item matches sender and every following
                            // button ends up checked.
                            if (item is ToolStripButton button)
                                button.Checked = !(item == sender);
                        }
                        else if (item == btnFilterAllGroup)
                            select = true;
                    }

                    // Called directly instead of through btnFilterGroups_CheckedChanged, because
                    // the flag is still set here and that handler would do nothing. Unlike
                    // btnFilterAllGroup_Click, the rebuild and refresh run inside the try, while
                    // the flag is still raised.
                    SetAlarmGroupsFilter();
                    RefreshData(true, false);
                }
                finally
                {
                    // Cleared even if the rebuild or refresh throws, so later single-button
                    // changes still trigger their own refresh.
                    supressFilterRefresh = false;
                }
            }
        }
    }


}
