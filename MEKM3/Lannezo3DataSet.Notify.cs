using System;
using System.Collections.Generic;
using MEKM3.Remote.Client;

namespace MEKM3
{
    public partial class Mekm3DataSet
    {
        /// <summary>A table of the data set was reloaded because another client changed it.</summary>
        public class UITableChangedEventArgs : EventArgs
        {
            public UITableChangedEventArgs(UITables UITable)
            {
                this.UITable = UITable;
            }

            public UITables UITable { get; }
        }

        public event EventHandler<UITableChangedEventArgs> UITableChanged;

        /// <summary>The tables of the data set that a change notice stands for (the reverse of <see cref="Update"/>).</summary>
        private static UITables[] TablesOfFlag(MekmTableChangeFlags flag)
        {
            switch (flag)
            {
                case MekmTableChangeFlags.ChangedColE: return new[] { UITables.LogEntries };
                case MekmTableChangeFlags.ChangedModul: return new[] { UITables.Modules, UITables.ModulNrs };
                case MekmTableChangeFlags.ChangedModulGroup: return new[] { UITables.ModulGroups };
                case MekmTableChangeFlags.ChangedModulLink: return new[] { UITables.ModulLinks };
                case MekmTableChangeFlags.ChangedNmModulUser:
                case MekmTableChangeFlags.nmModulUser:
                case MekmTableChangeFlags.ConstNmModulUserGetChanges:
                    return new[] { UITables.nmModulUser, UITables.nmModulgroupUsergroup, UITables.nmUserClass };
                case MekmTableChangeFlags.ConstModulGetChanges: return new[] { UITables.Modules, UITables.ModulNrs, UITables.nmModulUser };
                case MekmTableChangeFlags.ChangedProfile: return new[] { UITables.Profiles, UITables.KpiProfiles, UITables.ProfileGroups };
                case MekmTableChangeFlags.ChangedFi: return new[] { UITables.FiProfile, UITables.FiProfileGroups };
                case MekmTableChangeFlags.ChangedLocation: return new[] { UITables.Locations, UITables.LocationGroups, UITables.nmLocationMac };
                case MekmTableChangeFlags.ChangedUIAlarmProfile: return new[] { UITables.UI_AlarmProfiles, UITables.UI_AlarmProfileGroups };
                case MekmTableChangeFlags.ChangedSmsAction: return new[] { UITables.SmsActions };
                case MekmTableChangeFlags.ChangedUserGroup: return new[] { UITables.UserGroups };
                case MekmTableChangeFlags.ChangedUser:
                case MekmTableChangeFlags.Users:
                    return new[] { UITables.Users, UITables.UserNrs };
                case MekmTableChangeFlags.ChangedUserLink: return new[] { UITables.UserLinks };
                case MekmTableChangeFlags.ChangedShift: return new[] { UITables.ShiftModels, UITables.Shift };
                case MekmTableChangeFlags.ChangedHoliday: return new[] { UITables.HolidayList, UITables.Holidays };
                case MekmTableChangeFlags.ChangedTraining: return new[] { UITables.TrainingEvents };
                default: return new UITables[0];
            }
        }

        /// <summary>
        /// Another client changed tables of this database: the tables the notice names are
        /// reloaded and each one that changed is announced through <see cref="UITableChanged"/>.
        /// </summary>
        private void LannezoNotifyClient_Notify(object sender, MekmTcpNotifyClientEventArgs e)
        {
            if (e.RefreshMode != MekmTcpNotifyClientRefreshMode.Refresh || e.ChangedTables == null || tableTookens.Count == 0)
                return;
            HashSet<UITables> done = new HashSet<UITables>();
            foreach (MekmTableChangeFlags flag in e.ChangedTables)
            {
                foreach (UITables table in TablesOfFlag(flag))
                {
                    if (!done.Add(table) || !tableTookens.ContainsKey(table))
                        continue;
                    if (FillUITable(table, null))
                        UITableChanged?.Invoke(this, new UITableChangedEventArgs(table));
                }
            }
        }
    }
}
