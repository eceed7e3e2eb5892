/*
 * Builds the finance section of a module alarm-profile page: seven rows whose labels carry a {0}
 * placeholder for the currency sign, three general ones and four per switch-on or per use. The row
 * indices of the last four are kept in fields, so that EnableProperties can disable those rows
 * when a selected module type lacks the matching property. Once the rows exist, Init fills the
 * placeholders from the database settings.
 */
using ValsaRa;

using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace MEKM3
{
    public class ctrlModulAlarmProfilePageFinance : ctrlModulAlarmProfilePage
    {
        /// <summary>
        /// Row indices returned by AddLine and later passed to DisableLine; they only hold real
        /// rows after Init() has run.
        /// </summary>
        private int _loginMonth;
        private int _loginTotal;
        private int _usedMonth;
        private int _usedTotal;

        public ctrlModulAlarmProfilePageFinance()
        {
        }

        protected override void Init(Mekm3Sql Database, SoftwareUser softwareUser)
        {
            base.Init(Database, softwareUser);
        }

        protected override void Init()
        {
            tableLayoutPanel1.SuspendLayout();
            SuspendLayout();

            AddSeparator();
            // The {0} is filled in further down, but only where the text sits in a Label in column
            // 0 of a row.
            AddLine("Finanz-Alarm ({0} letzter Monat)", new AlarmProfileType(AlarmProfileSort.Finance, "AlarmProfileFinanceMonth"));
            AddLine("Finanz-Alarm ({0} gesamt)", new AlarmProfileType(AlarmProfileSort.Finance, "AlarmProfileFinanceTotal"));
            AddLine("Finanz-Alarm (Ø pro Monat))", new AlarmProfileType(AlarmProfileSort.Finance, "AlarmProfileFinanceAvg"));
            _loginMonth = AddLine("Finanz-Alarm {0}/Einschalt (letzter Monat)", new AlarmProfileType(AlarmProfileSort.Finance, "AlarmProfileFinanceMonthBtr"));
            _loginTotal = AddLine("Finanz-Alarm {0}/Einschalt (gesamt)", new AlarmProfileType(AlarmProfileSort.Finance, "AlarmProfileFinanceAvgBtr"));
            _usedMonth = AddLine("Finanz-Alarm {0}/Nutzung (letzter Monat)", new AlarmProfileType(AlarmProfileSort.Finance, "AlarmProfileFinanceMonthEff"));
            _usedTotal = AddLine("Finanz-Alarm {0}/Nutzung (gesamt)", new AlarmProfileType(AlarmProfileSort.Finance, "AlarmProfileFinanceAvgEff"));

            // Without a database the labels keep a literal {0}. For example, with a sign of "€",
            // "Finanz-Alarm ({0} gesamt)" becomes "Finanz-Alarm (€ gesamt)".
            if (Database != null)
            {
                string currency = MekmDatabaseSettings.FinanceCurrencySign.Trim();

                // Every row of the table is scanned, not only those added here; column 0 cells
                // that are empty or not a Label are skipped through the as-cast.
                for (int i = 0; i < tableLayoutPanel1.RowCount; i++)
                {
                    var lbl = tableLayoutPanel1.GetControlFromPosition(0, i) as Label;
                    if (lbl != null)
                    {
                        // A label text without a placeholder comes back from string.Format
                        // unchanged.
                        lbl.Text = string.Format(lbl.Text, currency);
                    }
                }
            }

            tableLayoutPanel1.ResumeLayout(false);
            tableLayoutPanel1.PerformLayout();

            ResumeLayout(false);
            PerformLayout();
        }

        /// <summary>
        /// Sets Enabled on columns 0 to 2 of row i; all three cells must hold a control, or the
        /// null returned for an empty cell is dereferenced.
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
            // Disabling adds up across the list: one type without HasBtr disables both
            // per-switch-on rows, and one without HasEffectiveBtr disables both per-use rows.
            // Nothing here re-enables a row, and the three general rows are never touched.
            if (base.EnableProperties(modultypes, driveType))
            {
                foreach (ModulTypes type in modultypes)
                {
                    var properties = GlobalModulTypes.GetPossibleProperties(type);

                    if (!properties.HasBtr)
                    {
                        DisableLine(_loginMonth);
                        DisableLine(_loginTotal);
                    }

                    if (!properties.HasEffectiveBtr)
                    {
                        DisableLine(_usedMonth);
                        DisableLine(_usedTotal);
                    }
                }
            }

            // Returns true whatever the base result.
            return true;
        }
    }
}
