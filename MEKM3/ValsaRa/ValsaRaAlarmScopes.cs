using System;
using System.Collections.Generic;

namespace ValsaRa
{
    /// <summary>
    /// Which alarms of an element the software user is to see as popups: the popup rights of
    /// the user in the scopes the element belongs to. LoadElement sets the Count flags for the
    /// owner of a popup row.
    /// </summary>
    public class ValsaRaAlarmScopes : IDisposable
    {
        private readonly SoftwareUser User;
        private readonly Dictionary<Guid, List<Guid>> ScopesOfElement = new Dictionary<Guid, List<Guid>>();

        public bool CountResets;
        public bool CountWarnings;
        public bool CountAlarms;
        public bool CountOverdues;
        public bool CountLimitChanged;
        public bool CountCrashes;

        public ValsaRaAlarmScopes(SoftwareUser User, DataSetDbAlarm.ScopesByElementDataTable ScopesByElement)
        {
            this.User = User;
            foreach (DataSetDbAlarm.ScopesByElementRow row in ScopesByElement)
            {
                List<Guid> scopes;
                if (!ScopesOfElement.TryGetValue(row.ElementID, out scopes))
                    ScopesOfElement[row.ElementID] = scopes = new List<Guid>();
                scopes.Add(row.ScopeID);
            }
            ScopesByElement.Dispose();
        }

        /// <summary>Sets the Count flags for the owner of the row.</summary>
        public void LoadElement(DataSetDbAlarm.DbAlarmLogPopupRow Row)
        {
            List<Guid> scopes;
            if (!ScopesOfElement.TryGetValue(Row.OwnerID, out scopes))
                scopes = new List<Guid>();
            bool view = Has(SoftwareUser.ScopeRightNames.AlarmCenterPopupView, scopes);
            CountResets = view && Has(SoftwareUser.ScopeRightNames.AlarmCenterPopupReset, scopes);
            CountWarnings = view && Has(SoftwareUser.ScopeRightNames.AlarmCenterPopupWarning, scopes);
            CountAlarms = view && Has(SoftwareUser.ScopeRightNames.AlarmCenterPopupAlarm, scopes);
            CountOverdues = view && Has(SoftwareUser.ScopeRightNames.AlarmCenterPopupOverdue, scopes);
            CountLimitChanged = view && Has(SoftwareUser.ScopeRightNames.AlarmCenterPopupChangeLimit, scopes);
            CountCrashes = view && Has(SoftwareUser.ScopeRightNames.AlarmCenterPopupCrashes, scopes);
        }

        private bool Has(SoftwareUser.ScopeRightNames Name, List<Guid> Scopes)
        {
            return User != null && User.HasScopeRightForOneScope(Name, Scopes);
        }

        public void Dispose()
        {
            ScopesOfElement.Clear();
        }
    }
}
