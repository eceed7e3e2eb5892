/*
 * Builds a page of alarm-profile rows (a label plus an alarm-profile type) in a table layout, then
 * switches rows on or off to match the selected module types and drive type. Init adds separators
 * and lines, and keeps the row index that AddLine returns in fields or dictionaries for the rows
 * that may need toggling. EnableProperties reads those indices and passes them to EnableLine and
 * DisableLine, which set the three cells of a row. Init must run before EnableProperties, because
 * until then every stored index is still 0.
 */
using ValsaRa;
using MEKM3;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

#nullable enable

namespace MEKM3
{
    public class ctrlModulAlarmProfilePage1 : ctrlModulAlarmProfilePage
    {
        /// <summary>
        /// Row indices of lines that EnableProperties may disable; a line that Init skips keeps the
        /// default 0.
        /// </summary>
        private int _relBtr;
        private int _relEff;
        private int _workloadLogin;
        private int _workloadEff;
        private int _hwClock;
        private int _event1;
        private int _event2;
        private int _elektrolyt;
        private int _departure;
        private int _batLoad;
        private int _batChange;
        private int _longPower;
        /// <summary>
        /// Both maps go from the table row of an added line to its slot in the settings arrays: BTR
        /// slots 0 to 9, UVV slots 0 to 19. Rows are keys so EnableProperties can loop over them,
        /// and the BTR slot is used to read that slot's AlarmType.
        /// </summary>
        private Dictionary<int, int> _btr = new Dictionary<int, int>();
        private Dictionary<int, int> _uvv = new Dictionary<int, int>();

        public ctrlModulAlarmProfilePage1()
        {
        }

        protected override void Init(Mekm3Sql Database, SoftwareUser softwareUser)
        {
            base.Init(Database, softwareUser);
        }

        protected override void Init()
        {
            // Layout is suspended so that adding many rows does not trigger a layout pass after
            // each one.
            tableLayoutPanel1.SuspendLayout();
            SuspendLayout();

            // With no database both flags are true, since null never equals an enum value. Counter
            // type Relation gives blnRel true and blnEff false; Effective gives the reverse; any
            // other value gives both true.
            var blnRel = Database?.DsysConfig.ViewCounterType != MekmDsysConfig.ViewCounterTypes.Effective;
            var blnEff = Database?.DsysConfig.ViewCounterType != MekmDsysConfig.ViewCounterTypes.Relation;
            // Workload lines appear only if some alarm-profile row has the Workload sort; without
            // a database they are shown by default.
            var hasWorkload = Database != null ? Database.dsRenvatix.UI_AlarmProfiles.Select("AlarmSort = " + ((int)AlarmProfileSort.Workload).ToString())?.Length > 0 : true;

            AddSeparator();

            // Maintenance lines need a valid Maintenance sum; a null anywhere in the chain counts
            // as not valid.
            if (Database?.AutoSums?.Maintenance?.Valid ?? false)
            {
                // UVV slots with an empty name are skipped. The profile key counts from 1, so slot
                // 0 becomes "AlarmProfileUvv1".
                for (int i = 0; i < 20; i++)
                {
                    if (MekmDatabaseSettings.DatabaseSettins.UvvAlarm.AlarmName[i] != "")
                    {
                        _uvv.Add(
                            AddLine(
                                MekmDatabaseSettings.DatabaseSettins.UvvAlarm.AlarmName[i],
                                new AlarmProfileType(AlarmProfileSort.Uvv, "AlarmProfileUvv" + (i + 1).ToString())
                            ), i);
                    }
                }

                AddSeparator();

                // Only BTR slots flagged active get a line, so the BTR rows in _btr can have gaps
                // between slot numbers.
                for (int i = 0; i < 10; i++)
                {
                    if (MekmDatabaseSettings.DatabaseSettins.BtrAlarm.Active[i] == true)
                    {
                        _btr.Add(
                            AddLine(
                                MekmDatabaseSettings.DatabaseSettins.BtrAlarm.AlarmName[i],
                                new AlarmProfileType(AlarmProfileSort.Btr, "AlarmProfileBtr" + (i + 1).ToString())
                            ), i);
                    }
                }
            }

            if (blnRel)
            {
                _relBtr = AddLine("Einschaltstunden pro Zeit (Leasing)", new AlarmProfileType(AlarmProfileSort.RelBtr, "AlarmProfileRelBtr"));
            }

            if (blnEff)
            {
                _relEff = AddLine("Nutzungsstunden pro Zeit (Leasing)", new AlarmProfileType(AlarmProfileSort.RelBtr, "AlarmProfileRelEff"));
            }

            if (hasWorkload)
            {
                // This row index is not stored, so EnableProperties never disables the power
                // workload line.
                AddLine("Zielauslastung Bestromt", new AlarmProfileType(AlarmProfileSort.Workload, "AlarmProfileWorkloadPower"));
            }

            if (hasWorkload & blnRel)
            {
                _workloadLogin = AddLine("Zielauslastung Einschalt", new AlarmProfileType(AlarmProfileSort.Workload, "AlarmProfileWorkloadLogin"));
            }

            if (hasWorkload & blnEff)
            {
                _workloadEff = AddLine("Zielauslastung Nutzung", new AlarmProfileType(AlarmProfileSort.Workload, "AlarmProfileWorkloadEff"));
            }

            AddSeparator();
            // Lines added without storing their index stay as the base class leaves them in
            // EnableProperties.
            AddLine("Statusalarm", new AlarmProfileType(AlarmProfileSort.State, "AlarmProfileState"));
            AddLine("Beladungssensor Batteriekapazität", new AlarmProfileType(AlarmProfileSort.LoadSensorBatteryCapacity, "AlarmProfileLoadSensorBattery"));
            _elektrolyt = AddLine("Elektrolyt-Alarm", new AlarmProfileType(AlarmProfileSort.Elektrolyt, "AlarmProfileElektrolyt"));
            AddLine("Hybrid-Batterie", new AlarmProfileType(AlarmProfileSort.HybridBat, "AlarmProfileHybridBat"));
            _event1 = AddLine("Ereingis 1", new AlarmProfileType(AlarmProfileSort.Event, "AlarmProfileEvent1"));
            _event2 = AddLine("Ereignis 2", new AlarmProfileType(AlarmProfileSort.Event, "AlarmProfileEvent2"));
            AddLine("Werkstattmodus", new AlarmProfileType(AlarmProfileSort.Garage, "AlarmProfileGarage"));
            AddLine("GPS-Alarm", new AlarmProfileType(AlarmProfileSort.GPS, "AlarmProfileGPS"));
            _batLoad = AddLine("Elektro-Lade", new AlarmProfileType(AlarmProfileSort.BatLoad, "AlarmProfileBatLoad"));
            _batChange = AddLine("Elektro-Wechsel", new AlarmProfileType(AlarmProfileSort.BatChange, "AlarmProfileBatChange"));
            _longPower = AddLine("Dauerbestromt", new AlarmProfileType(AlarmProfileSort.LongPower, "AlarmProfileLongPower"));
            AddLine("Dauer-Eingeloggt", new AlarmProfileType(AlarmProfileSort.LongLogin, "AlarmProfileLongLogin"));
            _departure = AddLine("Abfahrtskontrolle", new AlarmProfileType(AlarmProfileSort.DepartureControl, "AlarmProfileDepartureControl"));
            _hwClock = AddLine("Ungenauigkeit der Uhr", new AlarmProfileType(AlarmProfileSort.HwClockAccuracy, "AlarmProfileHwClock"));

            // ResumeLayout(false) followed by PerformLayout gives one layout pass over all added
            // rows.
            tableLayoutPanel1.ResumeLayout(false);
            tableLayoutPanel1.PerformLayout();

            ResumeLayout(false);
            PerformLayout();
        }

        /// <summary>
        /// Sets label, and the two other columns, of row i. It is called only with row keys from
        /// the dictionaries, which always hold real rows.
        /// </summary>
        private void EnableLine(int i)
        {
            tableLayoutPanel1.GetControlFromPosition(0, i).Enabled = true;
            tableLayoutPanel1.GetControlFromPosition(1, i).Enabled = true;
            tableLayoutPanel1.GetControlFromPosition(2, i).Enabled = true;
        }

        private void DisableLine(int i)
        {
            // A line Init did not add keeps row 0, the header row: there is nothing to disable.
            if (i == 0) return;
            tableLayoutPanel1.GetControlFromPosition(0, i).Enabled = false;
            tableLayoutPanel1.GetControlFromPosition(1, i).Enabled = false;
            tableLayoutPanel1.GetControlFromPosition(2, i).Enabled = false;
        }

        /// <summary>
        /// Acts only when the base call returns true, yet always returns true. BTR and UVV rows are
        /// enabled only for EasyKeyOffline or NoEasyKey. After that, every check runs once per
        /// selected module type, so a row ends up disabled if any one of the types lacks the
        /// feature.
        /// </summary>
        protected override bool EnableProperties(List<ModulTypes> modultypes, DriveTypes driveType)
        {
            if (base.EnableProperties(modultypes, driveType) == true)
            {
                if (modultypes.Contains(ModulTypes.EasyKeyOffline) || modultypes.Contains(ModulTypes.NoEasyKey))
                {
                    foreach (var item in _btr.Keys)
                    {
                        EnableLine(item);
                    }
                    foreach (var item in _uvv.Keys)
                    {
                        EnableLine(item);
                    }
                }
                foreach (var modultype in modultypes)
                {
                    var props = GlobalModulTypes.GetPossibleProperties(modultype);
                    // Without plain Btr support, BTR slots whose AlarmType is 0 are disabled,
                    // together with the relation and login-workload rows. For example, slot 3 with
                    // AlarmType 0 on a row 7 disables row 7.
                    if (props.HasBtr == false)
                    {
                        foreach (var item in _btr)
                        {
                            if (MekmDatabaseSettings.DatabaseSettins.BtrAlarm.AlarmType[item.Value] == 0)
                            {
                                DisableLine(item.Key);
                            }
                        }

                        DisableLine(_relBtr);
                        DisableLine(_workloadLogin);
                    }

                    if (props.HasEffectiveBtr == false)
                    {
                        // Without effective-Btr support the same is done for AlarmType 1 slots,
                        // plus the effective and usage-workload rows.
                        foreach (var item in _btr)
                        {
                            if (MekmDatabaseSettings.DatabaseSettins.BtrAlarm.AlarmType[item.Value] == 1)
                            {
                                DisableLine(item.Key);
                            }
                        }
                        DisableLine(_relEff);
                        DisableLine(_workloadEff);
                    }

                    if (props.HasClock == false)
                    {
                        DisableLine(_hwClock);
                    }

                    if (props.HasSpecialEvents_1_2 == false)
                    {
                        DisableLine(_event1);
                        DisableLine(_event2);
                    }

                    if (props.HasElektrolyt == false)
                    {
                        DisableLine(_elektrolyt);
                    }

                    // This test does not depend on the module type, so it gives the same result on
                    // each pass of the loop.
                    if (SelectedModulRows.HasAnyDepartureControlEmpty == true)
                    {
                        DisableLine(_departure);
                    }
                }

                // A charge drive keeps the charging line, an exchange drive keeps the exchange
                // line, and both keep the long-power line. For example, exchange disables only
                // _batLoad among these three, while any other drive type disables all three.
                if (driveType != DriveTypes.charge)
                {
                    DisableLine(_batLoad);
                }

                if (driveType != DriveTypes.exchange)
                {
                    DisableLine(_batChange);
                }

                if (driveType != DriveTypes.exchange && driveType != DriveTypes.charge)
                {
                    DisableLine(_longPower);
                }
            }

            return true;
        }

        /// <summary>
        /// Designer setup with a 6×13 autoscale base and no outer margin.
        /// </summary>
        private void InitializeComponent()
        {
            SuspendLayout();
            AutoScaleDimensions = new SizeF(6F, 13F);
            Margin = new Padding(0);
            Name = "ctrlModulAlarmProfilePage1";
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
