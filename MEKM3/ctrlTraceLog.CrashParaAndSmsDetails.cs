/*
 * Turns crash-sensor parameter strings into readable multi-line text and rebuilds the trace-log
 * grid for two detail views. The three formatters share one parsing pattern: the input is split
 * into ';'-separated "key:value" entries, known keys fill local variables that start at zero or
 * false, and those locals are then written out with translated labels. The two grid builders clear
 * dgvTraceLog, create fresh column objects, store them in the shared colLog* fields and bind the
 * grid to dtLog through its default view sorted by Step descending. ShowSmsActionDetails first
 * fills DiTraceEvents, because its "ID2" column looks up names and icons in that table.
 */
using MekmTranslator;
using MEKM3;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace MEKM3
{
    public partial class ctrlTraceLog : InitTransMulti
    {
        /// <summary>
        /// Builds a summary in four parts: the enabled trigger sources, the three axis thresholds,
        /// the three microphone thresholds, and the crash level from the "CO" entry. Keys it does
        /// not know are ignored. If a key appears twice, the later entry wins. The returned text
        /// has no trailing line break.
        /// </summary>
        private string FormatCSPara1(string para1)
        {
            // Example input: "S:18;X:04;C1:50|0|0|0|70;CO:3". An empty string gives one entry with
            // no ':', so every value stays at its default.
            string[] xcsfg = para1.Split(';');
            bool boolAxisX = false;
            bool boolAxisY = false;
            bool boolAxisZ = false;
            bool boolMic = false;
            bool boolVib = false;
            short shortThAxis1 = 0;
            short shortThAxis2 = 0;
            short shortThAxis3 = 0;
            short shortThMic1 = 0;
            short shortThMic2 = 0;
            short shortThMic3 = 0;
            short shortBlitzlevel = 0;
            bool boolIgnoreSContinue;
            StringBuilder sb;
            foreach (string s in xcsfg)
            {
                // Only the text between the first and second ':' is used as the value. Entries
                // with no ':' are skipped by the length check.
                string[] va = s.Split(':');
                if (va.Length > 1)
                {
                    byte byValue = 0;
                    // Parsed once for every key, as a hexadecimal byte, but only the S, X, Y and Z
                    // cases read it. If parsing fails, for example on "1FF", which is too large
                    // for a byte, byValue becomes 0 and the flags read as off.
                    byte.TryParse(va[1], System.Globalization.NumberStyles.HexNumber, null, out byValue);
                    // Only the C1, C2, C3 and CO cases use the '|'-separated parts. A value with
                    // no '|' gives a single part, so vb[0] and vb[vb.Length - 1] are then the same
                    // text.
                    string[] vb = va[1].Split('|');
                    switch (va[0])
                    {
                        case "S":
                            {
                                // Bit 8 enables the microphone and bit 16 enables vibration. For
                                // "S:18" the value is hex 0x18 = 24, and both 24 & 8 and 24 & 16
                                // are non-zero, so both flags are set.
                                boolMic = (byValue & 8) > 0;
                                boolVib = (byValue & 16) > 0;
                                break;
                            }

                        case "X":
                            {
                                // X, Y and Z each check bit 4 of their own value. "X:04" sets the
                                // flag, while "X:03" does not.
                                boolAxisX = (byValue & 4) > 0;
                                break;
                            }

                        case "Y":
                            {
                                boolAxisY = (byValue & 4) > 0;
                                break;
                            }

                        case "Z":
                            {
                                boolAxisZ = (byValue & 4) > 0;
                                break;
                            }

                        case "C1":
                            {
                                // The first part is the axis threshold, parsed as a decimal short.
                                // Text that fails to parse, or is out of range, sets it to 0.
                                short.TryParse(vb[0], out shortThAxis1);
                                // The microphone threshold is the fifth part when there are at
                                // least five parts, and otherwise the last part. For "50|0|0|0|70"
                                // it is 70. For "30|40" it is 40.
                                short.TryParse(vb.Length > 4 ? vb[4] : vb[vb.Length - 1], out shortThMic1);
                                break;
                            }

                        case "C2":
                            {
                                short.TryParse(vb[0], out shortThAxis2);
                                short.TryParse(vb.Length > 4 ? vb[4] : vb[vb.Length - 1], out shortThMic2);
                                break;
                            }

                        case "C3":
                            {
                                short.TryParse(vb[0], out shortThAxis3);
                                short.TryParse(vb.Length > 4 ? vb[4] : vb[vb.Length - 1], out shortThMic3);
                                break;
                            }

                        case "CO":
                            {
                                // Only the first '|'-part of "CO" is read, as a decimal number,
                                // and it fills the {0} placeholder in the crash-level line below.
                                short.TryParse(vb[0], out shortBlitzlevel);
                                break;
                            }
                    }
                }
            }

            boolIgnoreSContinue = false;
            // The output is built from scratch on every call. The trigger list comes first and
            // ends with a line break.
            sb = new StringBuilder();
            sb.Append(Translate("CSIII_Trigger", "Auslösung bei") + ": ");
            if (boolAxisX)
            {
                if (boolIgnoreSContinue)
                {
                    boolIgnoreSContinue = false;
                }

                // Each enabled source adds a leading "+". With X, the microphone and vibration
                // enabled, the line reads "...: +X+Mic+Vib". With no source enabled, nothing
                // follows the label.
                sb.Append("+");
                sb.Append("X");
            }

            if (boolAxisY)
            {
                if (boolIgnoreSContinue)
                {
                    boolIgnoreSContinue = false;
                }

                sb.Append("+");
                sb.Append("Y");
            }

            if (boolAxisZ)
            {
                if (boolIgnoreSContinue)
                {
                    boolIgnoreSContinue = false;
                }

                sb.Append("+");
                sb.Append("Z");
            }

            if (boolMic)
            {
                if (boolIgnoreSContinue)
                {
                    boolIgnoreSContinue = false;
                }

                sb.Append("+");
                // The microphone and vibration labels go through Translate, but the axis letters
                // are written as fixed text.
                sb.Append(Translate("Mic", "Mic"));
            }

            if (boolVib)
            {
                if (boolIgnoreSContinue)
                {
                    boolIgnoreSContinue = false;
                }

                sb.Append("+");
                sb.Append(Translate("Vib", "Vib"));
            }

            // Ends the trigger line so that each threshold group gets its own line.
            sb.AppendLine();
            sb.Append(Translate("CSIII_ThresholdsAxis", "Auslöseschwellen Achsen") + ": ");
            // Writes the three axis thresholds in the order C1, C2, C3, for example "50% / 60% /
            // 70".
            sb.AppendLine(shortThAxis1.ToString() + "% / " + shortThAxis2.ToString() + "% / " + shortThAxis3.ToString());
            sb.Append(Translate("CSIII_ThresholdsMic", "Auslöseschwellen Mikrofon:") + ": ");
            sb.AppendLine(shortThMic1.ToString() + "% / " + shortThMic2.ToString() + "% / " + shortThMic3.ToString());
            // The translated format text must keep its {0} placeholder, because the crash level is
            // inserted there.
            sb.Append(string.Format(Translate("CSIII_Crashlevel", "Blitzlampe/Abschaltung ab Stufe {0}"), shortBlitzlevel));
            return sb.ToString();
        }

        /// <summary>
        /// Reads three limit values from the ';'-separated "key:value" entries and prints each one
        /// with a translated label on its own line. Missing or unparsable entries are shown as 0.
        /// The last line has no trailing line break.
        /// </summary>
        private string FormatCSPara2(string para2)
        {
            UInt32 intTAxis = 0;
            UInt32 intTMic = 0;
            byte byMicGain = 0;
            string[] ab = para2.Split(';');
            foreach (string s in ab)
            {
                string[] va = s.Split(':');
                if (va.Length > 1)
                {
                    switch (va[0])
                    {
                        case "TX":
                            {
                                // TX and TM are hexadecimal 32-bit values. For example, "TX:1F4"
                                // shows as 500 and "TM:64" shows as 100.
                                UInt32.TryParse(va[1], System.Globalization.NumberStyles.HexNumber, null, out intTAxis);
                                break;
                            }

                        case "TM":
                            {
                                UInt32.TryParse(va[1], System.Globalization.NumberStyles.HexNumber, null, out intTMic);
                                break;
                            }

                        case "MG":
                            {
                                // MG is parsed as a decimal byte, unlike the hexadecimal limits.
                                // "MG:12" shows 12, while "MG:FF" or "MG:300" fail and show 0.
                                byte.TryParse(va[1], out byMicGain);
                                break;
                            }
                    }
                }
            }

            // The values are printed in decimal even though TX and TM were read as hexadecimal.
            StringBuilder sb = new StringBuilder();
            sb.Append(Translate("CSIII_Para2_TAxis", "Grenzwert (Achsen)") + ": ");
            sb.AppendLine(intTAxis.ToString());
            sb.Append(Translate("CSIII_Para2_TMic", "Grenzwert (Mikrofon)") + ": ");
            sb.AppendLine(intTMic.ToString());
            sb.Append(Translate("CSIII_Para2_MG", "Mikrofonverstärkung") + ": ");
            sb.Append(byMicGain.ToString());
            return sb.ToString();
        }

        /// <summary>
        /// Shows the per-axis limits, the limits for axis combinations, the microphone limit and
        /// the microphone gain, one per line in a fixed order. Keys that are missing or fail to
        /// parse are shown as 0.
        /// </summary>
        private string FormatCSPara2Teach(string para2)
        {
            UInt32 intTAxisX = 0;
            UInt32 intTAxisY = 0;
            UInt32 intTAxisZ = 0;
            UInt32 intTAxisXY = 0;
            UInt32 intTAxisYZ = 0;
            UInt32 intTAxisXZ = 0;
            UInt32 intTAxisXYZ = 0;
            UInt32 intTMic = 0;
            byte byMicGain = 0;
            string[] ab = para2.Split(';');
            foreach (string s in ab)
            {
                string[] va = s.Split(':');
                if (va.Length > 1)
                {
                    switch (va[0])
                    {
                        case "TX":
                            {
                                // TX, TY, TZ and TM are read as hexadecimal and shown unchanged in
                                // decimal.
                                UInt32.TryParse(va[1], System.Globalization.NumberStyles.HexNumber, null, out intTAxisX);
                                break;
                            }

                        case "TY":
                            {
                                UInt32.TryParse(va[1], System.Globalization.NumberStyles.HexNumber, null, out intTAxisY);
                                break;
                            }

                        case "TZ":
                            {
                                UInt32.TryParse(va[1], System.Globalization.NumberStyles.HexNumber, null, out intTAxisZ);
                                break;
                            }

                        case "TM":
                            {
                                UInt32.TryParse(va[1], System.Globalization.NumberStyles.HexNumber, null, out intTMic);
                                break;
                            }

                        case "SXYZ":
                            {
                                UInt32.TryParse(va[1], System.Globalization.NumberStyles.HexNumber, null, out intTAxisXYZ);
                                // The combination entries are read as hexadecimal and then reduced
                                // to their square root, truncated to a whole number. "SXYZ:2710"
                                // is 10000, shown as 100. "SXYZ:A" is 10, whose root of about 3.16
                                // is shown as 3. Even the largest UInt32 gives 65535, so the cast
                                // back cannot overflow.
                                intTAxisXYZ = (UInt32)Math.Sqrt(intTAxisXYZ);
                                break;
                            }

                        case "SXY":
                            {
                                UInt32.TryParse(va[1], System.Globalization.NumberStyles.HexNumber, null, out intTAxisXY);
                                intTAxisXY = (UInt32)Math.Sqrt(intTAxisXY);
                                break;
                            }

                        case "SYZ":
                            {
                                UInt32.TryParse(va[1], System.Globalization.NumberStyles.HexNumber, null, out intTAxisYZ);
                                intTAxisYZ = (UInt32)Math.Sqrt(intTAxisYZ);
                                break;
                            }

                        case "SXZ":
                            {
                                UInt32.TryParse(va[1], System.Globalization.NumberStyles.HexNumber, null, out intTAxisXZ);
                                intTAxisXZ = (UInt32)Math.Sqrt(intTAxisXZ);
                                break;
                            }

                        case "MG":
                            {
                                // As in FormatCSPara2, MG is decimal, so a hexadecimal-looking
                                // value such as "FF" is shown as 0.
                                byte.TryParse(va[1], out byMicGain);
                                break;
                            }
                    }
                }
            }

            // The axis labels are fixed text. Only the microphone labels are translated.
            StringBuilder sb = new StringBuilder();
            sb.Append("X: ");
            sb.AppendLine(intTAxisX.ToString());
            sb.Append("Y: ");
            sb.AppendLine(intTAxisY.ToString());
            sb.Append("Z: ");
            sb.AppendLine(intTAxisZ.ToString());
            sb.Append("XY: ");
            sb.AppendLine(intTAxisXY.ToString());
            sb.Append("YZ: ");
            sb.AppendLine(intTAxisYZ.ToString());
            sb.Append("XZ: ");
            sb.AppendLine(intTAxisXZ.ToString());
            sb.Append("XYZ: ");
            sb.AppendLine(intTAxisXYZ.ToString());
            sb.Append(Translate("Mic", "Mic") + ": ");
            sb.AppendLine(intTMic.ToString());
            sb.Append(Translate("CSIII_Para2_MG", "Mikrofonverstärkung") + ": ");
            sb.Append(byMicGain.ToString());
            return sb.ToString();
        }

        /// <summary>
        /// Resolves every action ID in dtLog into a name and icon in DiTraceEvents, then rebuilds
        /// the grid columns for the action view and binds dtLog. The table must be filled before
        /// the "ID2" column is created, because that column reads its names and icons from
        /// DiTraceEvents.
        /// </summary>
        private void ShowSmsActionDetails(Guid StepID)
        {
            // Clears entries left from the previous display so that only the IDs in the current
            // log are resolved.
            Database.Di.dsDi.DiTraceEvents.Clear();
            // alle Aktionen auflösen ...
            foreach (ValsaRa.DataSetDt.DtTraceLogRow R in dtLog)
            {
                // RowID2 is the action being resolved. RowID is used as the profile key, to find
                // which log entry the profile assigned to that action.
                Guid newRowRefId = R.RowID2;
                Guid newRowRefId2 = R.RowID;

                // Each action ID is resolved only once. Log rows that share an RowID2 reuse the
                // first entry instead of adding a second row under the same key.
                if (Database.Di.dsDi.DiTraceEvents.FindByID(newRowRefId) == null)
                {
                    Guid guidLogEntry;
                    // Resolution order: the live SMS action, then the deleted-elements record,
                    // then a "?" placeholder with the GuidDifferentSettings icon.
                    var sa = Database.dsMekm3.SmsActions.FindByID(newRowRefId);
                    if (sa is null)
                    {
                        // keine Referenz vorhanden -> gelöschtes Element suchen
                        ValsaRa.DataSetDt.DtDeletedElementsRow del = Database.Dt.GetDeletedElementsRow(newRowRefId);
                        if (del is null)
                        {
                            // auch das nicht vorhanden -> unbekannte ID                            
                            Database.Di.dsDi.DiTraceEvents.AddDiTraceEventsRow(newRowRefId, "?", MekmGuids.GuidDifferentSettings);
                        }
                        else
                        {
                            // A deleted action still shows with the name and icon it had, taken
                            // from the deleted-elements record.
                            Database.Di.dsDi.DiTraceEvents.AddDiTraceEventsRow(newRowRefId, del.Name, del.Icon);
                        }
                    }
                    else
                    {
                        // The stored event number is cast directly to SmsActionTypes. A number
                        // with no matching member still reaches the switch and takes the default
                        // case.
                        SmsActionTypes actionType = (SmsActionTypes)sa.EventNumber;
                        // If no profile has this RowID, the channel lookup is skipped and the
                        // action's default name is used.
                        var li = Database.dsMekm3.Profiles.FindByProfileID(newRowRefId2);
                        if (li is not null)
                        {
                            // Only SmsChannel1 to SmsChannel6 map to a profile field holding a
                            // log-entry ID. Every other action type gets Guid.Empty, which leads
                            // to the default name.
                            switch (actionType)
                            {
                                case SmsActionTypes.SmsChannel1:
                                    guidLogEntry = li.SmsChannel1;
                                    break;

                                case SmsActionTypes.SmsChannel2:
                                    guidLogEntry = li.SmsChannel2;
                                    break;

                                case SmsActionTypes.SmsChannel3:
                                    guidLogEntry = li.SmsChannel3;
                                    break;

                                case SmsActionTypes.SmsChannel4:
                                    guidLogEntry = li.SmsChannel4;
                                    break;

                                case SmsActionTypes.SmsChannel5:
                                    guidLogEntry = li.SmsChannel5;
                                    break;

                                case SmsActionTypes.SmsChannel6:
                                    guidLogEntry = li.SmsChannel6;
                                    break;

                                default:
                                    guidLogEntry = Guid.Empty;
                                    break;
                            }

                            // A channel that is not set, or that points to a log entry that no
                            // longer exists, also falls back to the default name below.
                            if (guidLogEntry != Guid.Empty)
                            {
                                DataSetMekm3.LogEntriesRow lor = Database.dsMekm3.LogEntries.FindByLogEntryID(guidLogEntry);
                                if (lor is not null)
                                {
                                    Database.Di.dsDi.DiTraceEvents.AddDiTraceEventsRow(newRowRefId, lor.Name, lor.Icon);
                                    // Moves on to the next log row so that the fallback row below
                                    // is not added as well.
                                    continue;
                                }
                            }
                        }

                        // Default name and icon for this action type, used when no
                        // profile-specific log entry could be found.
                        Database.Di.dsDi.DiTraceEvents.AddDiTraceEventsRow(newRowRefId, GlobalSmsActionTypes.GetSmsActionDefaultName(actionType), GlobalSmsActionTypes.GetSmsActionDefaultIconGuid(actionType));
                    }
                }
            }

            // Spalten legen
            dgvTraceLog.Columns.Clear();
            // -> ID1
            colLogID1 = new IxleRia.RwDataGridView.RwDataGridViewImageTextListColumn<Guid>();
            // Column bound to RowID. It looks up users first and then DiAllElements, and shows
            // "<<?>>" with the unknown icon when neither lookup matches.
            colLogID1.Name = "ID1";
            colLogID1.HeaderText = CommonTranslations.ModulProfile;
            colLogID1.ReadOnly = true;
            colLogID1.ImageList = Database.Icons.iListIcons;
            // Database has already been used on the line above, so the null test here does not
            // guard earlier uses.
            colLogID1.DataTableExternal = Database is null ? null : Database.dsMekm3.Users;
            colLogID1.DataTableExternal_XIconDefault = MekmGuids.GuidUserAnonymIcon.ToString();
            colLogID1.DataTableExternal_XDefault = CommonTranslations.Dataprotection;
            // In service mode the user lookup is restricted to XViewTypes.ServiceMode. Otherwise
            // XViewTypes.AllowAll is used. The same choice is repeated for the old-value and
            // new-value columns.
            if (ServiceMode.Active)
            {
                colLogID1.LogProhibition = IxleRia.RwDataGridView.XViewTypes.ServiceMode;
            }
            else
            {
                colLogID1.LogProhibition = IxleRia.RwDataGridView.XViewTypes.AllowAll;
            }

            // The prefix and suffix settings name the IsValid, IsMaster and IsGarage fields of the
            // user rows and the letters linked to them. How the icon changes from them is decided
            // by the column type.
            colLogID1.DataTableExternal_PropertyName_Icon = "XIcon";
            colLogID1.DataTableExternal_PropertyName_Text = "XName";
            colLogID1.DataTableExternal_PropertyName_IconPrefixFalseValue = "X";
            colLogID1.DataTableExternal_PropertyName_IconPrefixKey = "IsValid";
            colLogID1.DataTableExternal_PropertyName_IconSuffixTrueValue = "M";
            colLogID1.DataTableExternal_PropertyName_IconSuffixKey = "IsMaster";
            colLogID1.DataTableExternal_PropertyName_IconSuffix2TrueValue = "W";
            colLogID1.DataTableExternal_PropertyName_IconSuffix2Key = "IsGarage";
            // The admin table is set for the two ID columns only, not for the old-value and
            // new-value columns.
            colLogID1.DataTableExternalAdmins = Database.Dg.dtSwAdmins;
            colLogID1.DataTableExternal2 = Database.Di.dsDi.DiAllElements;
            colLogID1.DataTableExternal2_PropertyName_Text = "Name";
            colLogID1.DataTableExternal2_PropertyName_Icon = "Icon";
            colLogID1.DataErrorText = "<<?>>";
            colLogID1.DataErrorIcon = MekmGuids.GuidUnknownIcon.ToString();
            colLogID1.DataPropertyName = "RowID";
            dgvTraceLog.Columns.Add(colLogID1);

            // -> ID2
            colLogID2 = new IxleRia.RwDataGridView.RwDataGridViewImageTextListColumn<Guid>();
            // Column bound to RowID2. It looks up only the DiTraceEvents rows filled above, so IDs
            // that are not there show "<<?>>".
            colLogID2.Name = "ID2";
            colLogID2.HeaderText = Translate("Action", "Aktion");
            colLogID2.ReadOnly = true;
            colLogID2.ImageList = Database.Icons.iListIcons;
            colLogID2.DataTableExternal = Database.Di.dsDi.DiTraceEvents;
            colLogID2.DataTableExternal_PropertyName_Text = "Name";
            colLogID2.DataTableExternal_PropertyName_Icon = "Icon";
            colLogID2.DataErrorText = "<<?>>";
            colLogID2.DataErrorIcon = MekmGuids.GuidUnknownIcon.ToString();
            colLogID2.DataPropertyName = "RowID2";
            dgvTraceLog.Columns.Add(colLogID2);

            // This layout has no third ID column, so the field is cleared and no longer refers to
            // a column removed by Columns.Clear.
            colLogID3 = null;

            // -> Feld
            colLogColumn = new IxleRia.RwDataGridView.RwDataGridViewComboBoxColumn(this);
            // A read-only combo column with its button hidden. It shows the Name from DiColumns
            // for the ID stored in ColumnName, and uses no per-item image.
            colLogColumn.Name = "Column";
            colLogColumn.HeaderText = Translate("Field", "Feld");
            colLogColumn.ShowComboButton = false;
            colLogColumn.ReadOnly = true;
            colLogColumn.RwImageCombo.AutoFitImages = false;
            colLogColumn.RwImageCombo.DataSource = Database.Di.dsDi.DiColumns;
            colLogColumn.RwImageCombo.ValueMember = "ID";
            colLogColumn.RwImageCombo.DisplayMember = "Name";
            colLogColumn.RwImageCombo.ImageIndexMember = "";
            colLogColumn.DataPropertyName = "ColumnName";
            dgvTraceLog.Columns.Add(colLogColumn);

            // -> alter Wert
            colLogOldImageValue = new IxleRia.RwDataGridView.RwDataGridViewImageTextListColumn<Guid>();
            // The old-value and new-value columns are set up the same way and bound to OldValue
            // and NewValue. Besides the table lookups, each hooks colLog_GetCellIconAndText to
            // supply the icon and text for a cell.
            colLogOldImageValue.Name = "OldValue";
            colLogOldImageValue.HeaderText = Translate("OldValue", "alter Wert");
            colLogOldImageValue.ImageList = Database.Icons.iListIcons;
            colLogOldImageValue.DataTableExternal = Database is null ? null : Database.dsMekm3.Users;
            colLogOldImageValue.DataTableExternal_XIconDefault = MekmGuids.GuidUserAnonymIcon.ToString();
            colLogOldImageValue.DataTableExternal_XDefault = CommonTranslations.Dataprotection;
            if (ServiceMode.Active)
            {
                colLogOldImageValue.LogProhibition = IxleRia.RwDataGridView.XViewTypes.ServiceMode;
            }
            else
            {
                colLogOldImageValue.LogProhibition = IxleRia.RwDataGridView.XViewTypes.AllowAll;
            }

            colLogOldImageValue.DataTableExternal_PropertyName_Icon = "XIcon";
            colLogOldImageValue.DataTableExternal_PropertyName_Text = "XName";
            colLogOldImageValue.DataTableExternal_PropertyName_IconPrefixFalseValue = "X";
            colLogOldImageValue.DataTableExternal_PropertyName_IconPrefixKey = "IsValid";
            colLogOldImageValue.DataTableExternal_PropertyName_IconSuffixTrueValue = "M";
            colLogOldImageValue.DataTableExternal_PropertyName_IconSuffixKey = "IsMaster";
            colLogOldImageValue.DataTableExternal_PropertyName_IconSuffix2TrueValue = "W";
            colLogOldImageValue.DataTableExternal_PropertyName_IconSuffix2Key = "IsGarage";
            colLogOldImageValue.DataTableExternal2 = Database.Di.dsDi.DiAllElements;
            colLogOldImageValue.DataTableExternal2_XIconDefault = MekmGuids.GuidUnknownIcon.ToString();
            colLogOldImageValue.DataTableExternal2_PropertyName_Text = "Name";
            // In service mode the DiAllElements icon is read from XIcon instead of Icon. Lookups
            // that do not match fall back to the unknown-icon default set just above.
            if (ServiceMode.Active)
            {
                colLogOldImageValue.DataTableExternal2_PropertyName_Icon = "XIcon";
            }
            else
            {
                colLogOldImageValue.DataTableExternal2_PropertyName_Icon = "Icon";
            }

            colLogOldImageValue.DataErrorIcon = MekmGuids.GuidUnknownIcon.ToString();
            colLogOldImageValue.ReadOnly = true;
            // The handler is attached to the new column object created on this call, so calling
            // the method again does not attach it twice to the same column.
            colLogOldImageValue.GetCellIconAndText += colLogID_GetCellIconAndText;
            colLogOldImageValue.DataPropertyName = "OldValue";
            dgvTraceLog.Columns.Add(colLogOldImageValue);

            // -> neuer Wert
            colLogNewImageValue = new IxleRia.RwDataGridView.RwDataGridViewImageTextListColumn<Guid>();
            colLogNewImageValue.Name = "NewValue";
            colLogNewImageValue.HeaderText = Translate("NewValue", "neuer Wert");
            colLogNewImageValue.ImageList = Database.Icons.iListIcons;
            colLogNewImageValue.DataTableExternal = Database is null ? null : Database.dsMekm3.Users;
            colLogNewImageValue.DataTableExternal_XIconDefault = MekmGuids.GuidUserAnonymIcon.ToString();
            colLogNewImageValue.DataTableExternal_XDefault = CommonTranslations.Dataprotection;
            if (ServiceMode.Active)
            {
                colLogNewImageValue.LogProhibition = IxleRia.RwDataGridView.XViewTypes.ServiceMode;
            }
            else
            {
                colLogNewImageValue.LogProhibition = IxleRia.RwDataGridView.XViewTypes.AllowAll;
            }

            colLogNewImageValue.DataTableExternal_PropertyName_Icon = "XIcon";
            colLogNewImageValue.DataTableExternal_PropertyName_Text = "XName";
            colLogNewImageValue.DataTableExternal_PropertyName_IconPrefixFalseValue = "X";
            colLogNewImageValue.DataTableExternal_PropertyName_IconPrefixKey = "IsValid";
            colLogNewImageValue.DataTableExternal_PropertyName_IconSuffixTrueValue = "M";
            colLogNewImageValue.DataTableExternal_PropertyName_IconSuffixKey = "IsMaster";
            colLogNewImageValue.DataTableExternal_PropertyName_IconSuffix2TrueValue = "W";
            colLogNewImageValue.DataTableExternal_PropertyName_IconSuffix2Key = "IsGarage";
            colLogNewImageValue.DataTableExternal2 = Database.Di.dsDi.DiAllElements;
            colLogNewImageValue.DataTableExternal2_XIconDefault = MekmGuids.GuidUnknownIcon.ToString();
            colLogNewImageValue.DataTableExternal2_PropertyName_Text = "Name";
            if (ServiceMode.Active)
            {
                colLogNewImageValue.DataTableExternal2_PropertyName_Icon = "XIcon";
            }
            else
            {
                colLogNewImageValue.DataTableExternal2_PropertyName_Icon = "Icon";
            }

            colLogNewImageValue.DataErrorIcon = MekmGuids.GuidUnknownIcon.ToString();
            colLogNewImageValue.ReadOnly = true;
            colLogNewImageValue.GetCellIconAndText += colLogID_GetCellIconAndText;
            colLogNewImageValue.DataPropertyName = "NewValue";
            dgvTraceLog.Columns.Add(colLogNewImageValue);

            // -> Dummy
            var colLogDummy = new DataGridViewTextBoxColumn();
            // A read-only filler column with no binding and a blank header. Fill mode gives it the
            // remaining width, so the data columns keep their own sizes.
            colLogDummy.Name = "Dummy";
            colLogDummy.HeaderText = " ";
            colLogDummy.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            colLogDummy.ReadOnly = true;
            dgvTraceLog.Columns.Add(colLogDummy);

            // -> verstecken
            colLogStep = new DataGridViewTextBoxColumn();
            // Hidden column bound to Step. It keeps the step value in the grid without showing it.
            colLogStep.Name = "Step";
            colLogStep.HeaderText = "Step";
            colLogStep.Visible = false;
            colLogStep.DataPropertyName = "Step";
            dgvTraceLog.Columns.Add(colLogStep);

            // Tabelle anzeigen
            logDataView = dtLog.DefaultView;
            // A grid bound to a DataTable displays the table's DefaultView, so this sort puts the
            // newest step first in the grid.
            logDataView.Sort = "Step DESC";
            dgvTraceLog.DataSource = dtLog;
        }

        /// <summary>
        /// Builds the grid for the rights view. It has two ID columns bound to RowID and RowID2,
        /// both resolved through users and DiAllElements, plus the filler and hidden Step columns.
        /// DiTraceEvents is not used here.
        /// </summary>
        private void ShowNmRightsDetails(Guid StepID)
        {
            // Spalten legen
            dgvTraceLog.Columns.Clear();
            // -> ID1
            colLogID1 = new IxleRia.RwDataGridView.RwDataGridViewImageTextListColumn<Guid>();
            colLogID1.Name = "ID1";
            // The first column's header combines the translated user and battery labels.
            colLogID1.HeaderText = CommonTranslations.User + "/" + CommonTranslations.Battery;
            colLogID1.ReadOnly = true;
            colLogID1.ImageList = Database.Icons.iListIcons;
            colLogID1.DataTableExternal = Database is null ? null : Database.dsMekm3.Users;
            colLogID1.DataTableExternal_XIconDefault = MekmGuids.GuidUserAnonymIcon.ToString();
            colLogID1.DataTableExternal_XDefault = CommonTranslations.Dataprotection;
            if (ServiceMode.Active)
            {
                colLogID1.LogProhibition = IxleRia.RwDataGridView.XViewTypes.ServiceMode;
            }
            else
            {
                colLogID1.LogProhibition = IxleRia.RwDataGridView.XViewTypes.AllowAll;
            }

            colLogID1.DataTableExternal_PropertyName_Icon = "XIcon";
            colLogID1.DataTableExternal_PropertyName_Text = "XName";
            colLogID1.DataTableExternal_PropertyName_IconPrefixFalseValue = "X";
            colLogID1.DataTableExternal_PropertyName_IconPrefixKey = "IsValid";
            colLogID1.DataTableExternal_PropertyName_IconSuffixTrueValue = "M";
            colLogID1.DataTableExternal_PropertyName_IconSuffixKey = "IsMaster";
            colLogID1.DataTableExternal_PropertyName_IconSuffix2TrueValue = "W";
            colLogID1.DataTableExternal_PropertyName_IconSuffix2Key = "IsGarage";
            colLogID1.DataTableExternalAdmins = Database.Dg.dtSwAdmins;
            colLogID1.DataTableExternal2 = Database.Di.dsDi.DiAllElements;
            colLogID1.DataTableExternal2_PropertyName_Text = "Name";
            colLogID1.DataTableExternal2_PropertyName_Icon = "Icon";
            // Unlike the action view, both ID columns here also read Row1IsLink from the log row
            // itself and link the letter "L" to it as an icon suffix.
            colLogID1.DataTableMain_PropertyName_IconSuffixKey = "Row1IsLink";
            colLogID1.DataTableMain_PropertyName_IconSuffixTrueValue = "L";
            colLogID1.DataErrorText = "<<?>>";
            colLogID1.DataErrorIcon = MekmGuids.GuidUnknownIcon.ToString();
            colLogID1.DataPropertyName = "RowID";
            dgvTraceLog.Columns.Add(colLogID1);
            // -> ID2
            colLogID2 = new IxleRia.RwDataGridView.RwDataGridViewImageTextListColumn<Guid>();
            colLogID2.Name = "ID2";
            colLogID2.HeaderText = CommonTranslations.Modul;
            colLogID2.ReadOnly = true;
            colLogID2.ImageList = Database.Icons.iListIcons;
            // The second column repeats the first column's lookups and differs only in its header
            // and its binding to RowID2.
            colLogID2.DataTableExternal = Database is null ? null : Database.dsMekm3.Users;
            colLogID2.DataTableExternal_XIconDefault = MekmGuids.GuidUserAnonymIcon.ToString();
            colLogID2.DataTableExternal_XDefault = CommonTranslations.Dataprotection;
            if (ServiceMode.Active)
            {
                colLogID2.LogProhibition = IxleRia.RwDataGridView.XViewTypes.ServiceMode;
            }
            else
            {
                colLogID2.LogProhibition = IxleRia.RwDataGridView.XViewTypes.AllowAll;
            }

            colLogID2.DataTableExternal_PropertyName_Icon = "XIcon";
            colLogID2.DataTableExternal_PropertyName_Text = "XName";
            colLogID2.DataTableExternal_PropertyName_IconPrefixFalseValue = "X";
            colLogID2.DataTableExternal_PropertyName_IconPrefixKey = "IsValid";
            colLogID2.DataTableExternal_PropertyName_IconSuffixTrueValue = "M";
            colLogID2.DataTableExternal_PropertyName_IconSuffixKey = "IsMaster";
            colLogID2.DataTableExternal_PropertyName_IconSuffix2TrueValue = "W";
            colLogID2.DataTableExternal_PropertyName_IconSuffix2Key = "IsGarage";
            colLogID2.DataTableExternalAdmins = Database.Dg.dtSwAdmins;
            colLogID2.DataTableExternal2 = Database.Di.dsDi.DiAllElements;
            colLogID2.DataTableExternal2_PropertyName_Text = "Name";
            colLogID2.DataTableExternal2_PropertyName_Icon = "Icon";
            colLogID2.DataTableMain_PropertyName_IconSuffixKey = "Row1IsLink";
            colLogID2.DataTableMain_PropertyName_IconSuffixTrueValue = "L";
            colLogID2.DataErrorText = "<<?>>";
            colLogID2.DataErrorIcon = MekmGuids.GuidUnknownIcon.ToString();
            colLogID2.DataPropertyName = "RowID2";
            dgvTraceLog.Columns.Add(colLogID2);

            // This layout has no field, old-value or new-value column, so these fields are cleared
            // and no longer refer to columns removed by Columns.Clear.
            colLogID3 = null;
            colLogColumn = null;
            colLogOldImageValue = null;
            colLogNewImageValue = null;
            // -> Dummy
            var colLogDummy = new DataGridViewTextBoxColumn();
            // Same filler as in the action view, so the two ID columns keep their own widths.
            colLogDummy.Name = "Dummy";
            colLogDummy.HeaderText = " ";
            colLogDummy.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            colLogDummy.ReadOnly = true;
            dgvTraceLog.Columns.Add(colLogDummy);

            // -> verstecken
            colLogStep = new DataGridViewTextBoxColumn();
            colLogStep.Name = "Step";
            colLogStep.HeaderText = "Step";
            colLogStep.Visible = false;
            colLogStep.DataPropertyName = "Step";
            dgvTraceLog.Columns.Add(colLogStep);

            // Tabelle anzeigen
            logDataView = dtLog.DefaultView;
            // Newest step first, as in the action view. The grid shows this sort because it binds
            // through the table's DefaultView.
            logDataView.Sort = "Step DESC";
            dgvTraceLog.DataSource = dtLog;
        }
    }
}
