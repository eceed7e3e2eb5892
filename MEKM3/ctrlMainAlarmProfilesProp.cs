using System;
using System.Collections.Generic;
using System.Windows.Forms;

using ValsaRa;

namespace MEKM3
{
    /// <summary>
    /// Properties of the alarm profile selected in the alarm-profile tree: the general
    /// properties, and below them the page of the profile's kind (BTR, relative BTR, UVV,
    /// expiration intervals, crash count, relative crash count, departure control, hybrid
    /// battery, load sensor, clock accuracy). Only the page of the selected kind is shown and
    /// active.
    /// </summary>
    public class ctrlMainAlarmProfilesProp : InitTransAlarmProfile
    {
        private ctrlAlarmProfileProperties properties;
        private Panel panelPage;
        private readonly Dictionary<AlarmProfileSort, InitTransAlarmProfile> pages = new Dictionary<AlarmProfileSort, InitTransAlarmProfile>();
        private InitTransAlarmProfile shownPage;

        public ctrlMainAlarmProfilesProp()
        {
        }

        protected override void Init(Mekm3Sql Database, SoftwareUser softwareUser)
        {
            SuspendLayout();
            try
            {
                panelPage = new Panel { Name = "panelPage", Dock = DockStyle.Fill, AutoScroll = true };
                properties = new ctrlAlarmProfileProperties { Name = "properties", Dock = DockStyle.Top };
                Controls.Add(panelPage);
                Controls.Add(properties);

                AddPage(AlarmProfileSort.Btr, new ctrlAlarmProfileBtrIntervalls());
                AddPage(AlarmProfileSort.RelBtr, new ctrlAlarmProfileRelBtr());
                AddPage(AlarmProfileSort.Uvv, new ctrlAlarmProfileUvvIntervalls());
                AddPage(AlarmProfileSort.Expiration, new ctrlAlarmProfileExpirationIntervalls());
                AddPage(AlarmProfileSort.BatExpiration, new ctrlAlarmProfileExpirationIntervalls());
                AddPage(AlarmProfileSort.CrashCount, new ctrlAlarmProfileCrashCount());
                AddPage(AlarmProfileSort.RelCrashCount, new ctrlAlarmProfileCrashCountRel());
                AddPage(AlarmProfileSort.DepartureControl, new ctrlAlarmProfileDepartureControl());
                AddPage(AlarmProfileSort.HybridBat, new ctrlAlarmProfileHybridBat());
                AddPage(AlarmProfileSort.LoadSensorBatteryCapacity, new ctrlAlarmProfileLoadSensorbatteryCapacity());
                AddPage(AlarmProfileSort.HwClockAccuracy, new ctrlAlarmProfileHwClockAccuracy());
            }
            finally
            {
                ResumeLayout(true);
            }
            properties.Activate(Database, softwareUser);
            base.Init(Database, softwareUser);
        }

        private void AddPage(AlarmProfileSort sort, InitTransAlarmProfile page)
        {
            page.Dock = DockStyle.Fill;
            page.Visible = false;
            panelPage.Controls.Add(page);
            pages[sort] = page;
        }

        /// <summary>
        /// The page of the selected profile's kind replaces the one shown.
        /// </summary>
        public override void RefreshData(SoftwareUser softwareUser, bool ForceReload)
        {
            if (panelPage == null)
            {
                return;
            }
            InitTransAlarmProfile page;
            pages.TryGetValue(Main.GetMainTreeAlarmProfile.SelectedAlarmProfileSort, out page);
            if (page == shownPage)
            {
                return;
            }
            if (shownPage != null)
            {
                shownPage.Deactivate();
                shownPage.Visible = false;
            }
            shownPage = page;
            if (shownPage != null)
            {
                shownPage.Activate(Database, softwareUser);
                shownPage.Visible = true;
            }
        }

        public override void Deactivating()
        {
            properties?.Deactivate();
            shownPage?.Deactivate();
            shownPage = null;
        }
    }
}
