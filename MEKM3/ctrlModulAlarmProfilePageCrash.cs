/*
 * Builds the crash section of a module alarm-profile page. After a separator it adds seven rows:
 * one plain crash alarm, then three levels each of absolute and relative crash counts, each row
 * bound to its own settings key. When the base class accepts a module selection, the selected
 * module types are checked for crash support, and EnableAll(false) is called if any of them lacks
 * it.
 */
using ValsaRa;

using System.Collections.Generic;

namespace MEKM3
{
    public class ctrlModulAlarmProfilePageCrash : ctrlModulAlarmProfilePage
    {
        public ctrlModulAlarmProfilePageCrash()
        {
        }

        protected override void Init(Mekm3Sql Database, SoftwareUser softwareUser)
        {
            base.Init(Database, softwareUser);
        }

        protected override void Init()
        {
            // Layout is suspended on both the table and the control while rows are added, so they
            // are laid out once at the end instead of after every AddLine.
            tableLayoutPanel1.SuspendLayout();
            SuspendLayout();

            AddSeparator();
            // Each row pairs a label text with a sort and a key; the three levels of one count
            // share a sort and differ only by key.
            AddLine("Crash", new AlarmProfileType(AlarmProfileSort.Crashalarm, "AlarmProfileCrash"));
            AddLine("Crash-Anzahl Stufe I", new AlarmProfileType(AlarmProfileSort.CrashCount, "AlarmProfileCrashCountI"));
            AddLine("Crash-Anzahl Stufe II", new AlarmProfileType(AlarmProfileSort.CrashCount, "AlarmProfileCrashCountII"));
            AddLine("Crash-Anzahl Stufe III", new AlarmProfileType(AlarmProfileSort.CrashCount, "AlarmProfileCrashCountIII"));
            AddLine("Relative Crash-Anzahl Stufe I", new AlarmProfileType(AlarmProfileSort.RelCrashCount, "AlarmProfileRelCrashCountI"));
            AddLine("Relative Crash-Anzahl Stufe II", new AlarmProfileType(AlarmProfileSort.RelCrashCount, "AlarmProfileRelCrashCountII"));
            AddLine("Relative Crash-Anzahl Stufe III", new AlarmProfileType(AlarmProfileSort.RelCrashCount, "AlarmProfileRelCrashCountIII"));

            tableLayoutPanel1.ResumeLayout(false);
            tableLayoutPanel1.PerformLayout();

            ResumeLayout(false);
            PerformLayout();
        }

        /// <summary>
        /// Sets Enabled on the controls in columns 0 to 2 of row i; each of those cells must hold a
        /// control, since GetControlFromPosition returns null for an empty cell.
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

        protected override bool EnableProperties(List<ModulTypes> modultypes, DriveTypes driveType)
        {
            // The module types are checked only when the base class reports success; a single type
            // without HasCrash is enough to call EnableAll(false), and nothing here calls it with
            // true.
            if (base.EnableProperties(modultypes, driveType))
            {
                foreach (ModulTypes type in modultypes)
                {
                    var properties = GlobalModulTypes.GetPossibleProperties(type);
                    if (!properties.HasCrash)
                    {
                        EnableAll(false);
                    }
                }
            }


            // Returns true whatever the base result or the module check.
            return true;
        }
    }
}
