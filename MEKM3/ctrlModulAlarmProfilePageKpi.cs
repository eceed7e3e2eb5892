/*
 * Builds a page of five KPI alarm-threshold rows below a separator, each tied to an
 * AlarmProfileType of sort Kpi with its own key. Init adds the rows while layout is suspended.
 * EnableProperties lets the base call decide first, and only when it returns true switches every
 * row on or off together.
 */
using ValsaRa;

using System.Collections.Generic;

namespace MEKM3
{
    /// <summary>
    /// Settings page for performance-indicator alarm thresholds.
    /// </summary>
    public class ctrlModulAlarmProfilePageKPI : ctrlModulAlarmProfilePage
    {
        public ctrlModulAlarmProfilePageKPI()
        {
        }

        protected override void Init(Mekm3Sql Database, SoftwareUser softwareUser)
        {
            base.Init(Database, softwareUser);
        }

        protected override void Init()
        {
            // Both the panel and the control are suspended so the table is laid out once at the
            // end instead of after every added row.
            tableLayoutPanel1.SuspendLayout();
            SuspendLayout();

            AddSeparator();
            AddLine("KPI Bestromt", new AlarmProfileType(AlarmProfileSort.Kpi, "AlarmProfileKpiPower"));
            AddLine("KPI Eingeloggt", new AlarmProfileType(AlarmProfileSort.Kpi, "AlarmProfileKpiLogin"));
            AddLine("KPI Nutzung", new AlarmProfileType(AlarmProfileSort.Kpi, "AlarmProfileKpiUsed"));
            AddLine("KPI Last", new AlarmProfileType(AlarmProfileSort.Kpi, "AlarmProfileKpiBls"));
            AddLine("KPI Gesamt", new AlarmProfileType(AlarmProfileSort.Kpi, "AlarmProfileKpiTotal"));

            // The inner panel is resumed and laid out before the outer control, so the outer pass
            // sees the finished table.
            tableLayoutPanel1.ResumeLayout(false);
            tableLayoutPanel1.PerformLayout();

            ResumeLayout(false);
            PerformLayout();
        }

        /// <summary>
        /// GetControlFromPosition returns null for an empty cell, so a row lacking a control in any
        /// of columns 0 to 2 makes this throw.
        /// </summary>
        private void EnableLine(int i)
        {
            tableLayoutPanel1.GetControlFromPosition(0, i).Enabled = true;
            tableLayoutPanel1.GetControlFromPosition(1, i).Enabled = true;
            tableLayoutPanel1.GetControlFromPosition(2, i).Enabled = true;
        }

        private void DisableLine(int i)
        {
            tableLayoutPanel1.GetControlFromPosition(0, i).Enabled = false;
            tableLayoutPanel1.GetControlFromPosition(1, i).Enabled = false;
            tableLayoutPanel1.GetControlFromPosition(2, i).Enabled = false;
        }

        /// <summary>
        /// The page's rows follow the automatic statistic-delete setting rather than the module
        /// types.
        /// </summary>
        protected override bool EnableProperties(List<ModulTypes> modultypes, DriveTypes driveType)
        {
            // When the base returns false, the rows keep whatever state the base left them in.
            if (base.EnableProperties(modultypes, driveType))
            {
                // When no database settings are loaded, all rows are enabled; otherwise they
                // follow StatisticAutoDelete.Activated.
                EnableAll(MekmDatabaseSettings.DatabaseSettins == null || MekmDatabaseSettings.DatabaseSettins.StatisticAutoDelete.Activated);
            }

            // Returns true regardless of the base result.
            return true;
        }
    }
}
