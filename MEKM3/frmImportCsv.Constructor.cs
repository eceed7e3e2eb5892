/*
 * Sets up the CSV import wizard. It stores the caller's context, fills the import-type list, and
 * builds a column-mapping drop-down for each row of the user, battery, module and transponder
 * tables. Designer rows are translated and then extended at run time with extra fields and, for
 * users and batteries, two rows per configured expiration alarm; columns switched off in the
 * system configuration keep their controls but are hidden. The drop-downs live in arrays whose
 * slot index is the table row minus the rows above the first mapped one. At the end it previews up
 * to 100 lines of the file and preselects the separator that occurs most often.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using MekmTranslator;
using MEKM3;
using MEKM3;
using MEKM3;
using MekmReportTreeView;
using IxleRia.SolreLin;
using NorlaRix;
using ValsaRa;
using static ValsaRa.MekmDg;
using MekmDocuments;
using MEKM3;
using RenveTix;
using MekmReportTreeView;
using VelvaRa;
using BriteRio;
using MEKMReport2;

namespace MEKM3
{
    public partial class frmImportCsv : global::MekmTranslator.TransForm
    {
        public frmImportCsv(ctrlMain Main, Mekm3Sql Database, global::ValsaRa.SoftwareUser softwareUser, string Filename, ImportTypes ImportType, Guid IntoGroupID, Guid IntoScopeID, List<Guid> SelectedIDs)
        {
            // InitializeComponent must run first, because everything below reads from or adds to
            // the designer's table layouts, labels and buttons.
            InitializeComponent();
            // Translating before the next lines matters: the double-quote and semicolon option
            // texts are built from strings that are already translated.
            Translate();

            lblNoRight.Text = "";

            // Builds the double-quote option label from the single-quote one. Spaces, line breaks,
            // tabs and both quote characters are trimmed from the ends, and the rest is wrapped in
            // double quotes, so 'Text' becomes "Text".
            oprDoubleQuote.Text = "\"" + optSingleQuote.Text.Trim(new[] { ' ', '\n', '\r', '\t', '\'', '"' }) + "\"";
            optSemicolon.Text = CommonTranslations.Semikolon + " (;)";


            // The context is kept in fields for use outside the constructor; SelectedIDs and the
            // group and scope IDs are stored as given, without any check.
            this.Main = Main;
            this.Database = Database;
            this.softwareUser = softwareUser;
            this.ImportType = ImportType;
            this.IntoGroupID = IntoGroupID;
            this.IntoScopeID = IntoScopeID;
            this.SelectedIDs = SelectedIDs;

            // Hooks the form's own cleanup handler, which runs when the form is disposed.
            Disposed += frmImportCsv_Disposed;

            // The third argument of each item added below is an icon key, so the image list is
            // assigned before any item is added.
            cmbImportAs.ImageList = Database.Icons.iListIcons;

            // Each entry pairs a short key ("Mod", "B", "U", "M", "U+M") with a translated
            // caption. Batteries are offered only when the battery sums are valid and light mode
            // is off.
            cmbImportAs.Items.Add("Mod", CommonTranslations.Modules, MekmGuids.GuidModulIcon.ToString());
            if (Database.AutoSums.Battery.Valid && !GlobalVersion.LightMode) cmbImportAs.Items.Add("B", CommonTranslations.Batteries, MekmGuids.GuidBatteryIcon.ToString());
            cmbImportAs.Items.Add("U", CommonTranslations.Users, MekmGuids.GuidUserIcon.ToString());

            if (!GlobalVersion.LightMode)
            {
                // Masters and users-plus-masters exist only outside light mode; their icon keys
                // are the GUID strings with an "M" suffix appended.
                cmbImportAs.Items.Add("M", CommonTranslations.Masters, MekmGuids.GuidMasterIcon.ToString() + "M");
                cmbImportAs.Items.Add("U+M", CommonTranslations.Users + " + " + CommonTranslations.Masters, MekmGuids.GuidUserIcon.ToString() + "M");
            }

            // The "not assigned" placeholder is added before any real destination column, so it
            // comes first in the destination list.
            DestinationColumns.Add("<<" + Translate("NotAssigned", "nicht zugeordnet") + ">>");


            //########  Dateformat für Datums aus Windowsformat holen  ##########
            int iDateFormat = 0;
            // The index chosen here matches the order of the three date-order items added to each
            // alarm-date drop-down: 0 is day-month-year, 1 is month-day-year and 2 is
            // year-month-day. Only the first character of the short date pattern decides, so
            // "M/d/yyyy" gives 1, "yyyy/M/d" gives 2 and "dd.MM.yyyy" falls through to 0. The
            // catch leaves 0 in place if reading the pattern fails, for example on an empty
            // pattern.
            try
            {
                switch (CultureInfo.CurrentCulture.DateTimeFormat.ShortDatePattern[0])
                {
                    case 'm': iDateFormat = 1; break; //US
                    case 'M': iDateFormat = 1; break; //US
                    case 'y': iDateFormat = 2; break; //Chinese
                    case 'Y': iDateFormat = 2; break; //Chinese
                    default: iDateFormat = 0; break; //dd.mm.jjjj
                }
            }
            catch { }

            // These single-letter captions for day, month and year are joined with dashes further
            // down to form the three date-order choices.
            String cDay = CommonTranslations.DateLetterDay;
            String cMonth = CommonTranslations.DateLetterMonth;
            String cYear = CommonTranslations.DateLetterYear;

            // One list is reused for each table. It collects the labels of switched-off columns,
            // and each row loop hides every row whose label is in the list.
            List<Label> lHider = new List<Label>();
            // #################################################################################
            // User
            lHider.Clear();
            // Each check puts a label on the hide list when its view setting reads false.
            if (!Database.DsysConfig.GetParamValueBool("chkViewUserCompany", true)) lHider.Add(lblUserCompany);
            if (!Database.DsysConfig.GetParamValueBool("chkViewUserDepartment", true)) lHider.Add(lblUserDepartment);
            if (!Database.DsysConfig.GetParamValueBool("chkViewUserPhone", false)) lHider.Add(lblUserPhone);
            if (!Database.DsysConfig.GetParamValueBool("chkViewUserMobilePhone", false)) lHider.Add(lblUserMobilephone);
            // E-mail stays visible for the SwUsers import type even when its view setting is off.
            if (ImportType != ImportTypes.SwUsers && !Database.DsysConfig.GetParamValueBool("chkViewUserEMail", false)) lHider.Add(lblUserEmail);
            if (!Database.DsysConfig.GetParamValueBool("chkViewUserDescription2", true)) lHider.Add(lblUserDescription2);
            // The language column is also hidden when the database has one language or none
            // configured.
            if (!Database.DsysConfig.GetParamValueBool("chkViewUserLanguage", true) || MekmDatabaseSettings.DatabaseSettins.Language.LanguageCount <= 1) lHider.Add(lblUserLanguage);

            // The profile list is created only when user expiration alarms exist. Otherwise it
            // stays null, and that null is what skips the alarm rows further down.
            if (MekmDatabaseSettings.DatabaseSettins.ExpirationDate.AlarmCount > 0)
            {
                ExpirationAlarmProfiles = new List<SimpleExpirationProfile>();
                // Entry 0 is a blank profile with an empty ID, which stands for "no profile".
                ExpirationAlarmProfiles.Add(new SimpleExpirationProfile("", Guid.Empty));

                // Sorting the shared table's default view by Name lists the profiles
                // alphabetically. The sort stays set on that view for any other code that reads
                // it.
                Database.dsMekm3.UI_AlarmProfiles.DefaultView.Sort = "Name";
                foreach (DataRowView dRv in Database.dsMekm3.UI_AlarmProfiles.DefaultView)
                {
                    DataSetMekm3.UI_AlarmProfilesRow dRow = (DataSetMekm3.UI_AlarmProfilesRow)dRv.Row;
                    // Only profiles with AlarmSort 129 are offered for users; the battery page
                    // filters on 130 instead.
                    if (dRow.AlarmSort == 129) ExpirationAlarmProfiles.Add(new SimpleExpirationProfile(dRow.Name, dRow.AlarmProfileID));
                }
            }

            // hex becomes item 0 and dez item 1, and hex is preselected.
            cmbUserTransponderFormat.ItemsAdd(CommonTranslations.hex, true);
            cmbUserTransponderFormat.ItemsAdd(CommonTranslations.dez, true);
            cmbUserTransponderFormat.SelectedIndex = 0;

            // The array has one slot for each designer row from row 2 on, one per extra field
            // outside light mode, and two per expiration alarm. Example: 12 designer rows, 3 extra
            // fields and 2 alarms give 10 + 3 + 4 = 17 slots. This relies on TotalFieldCount and
            // AlarmCount matching the number of non-empty names the loops below act on.
            if (GlobalVersion.LightMode)
            {
                cmbColumnOrderUser = new ComboBox[tableLayoutColumnOrderUser.RowCount - 2 + (MekmDatabaseSettings.DatabaseSettins.ExpirationDate.AlarmCount * 2)];
            }
            else
            {
                cmbColumnOrderUser = new ComboBox[tableLayoutColumnOrderUser.RowCount - 2 + MekmDatabaseSettings.DatabaseSettins.UserExtraFields.TotalFieldCount +
                                                  (MekmDatabaseSettings.DatabaseSettins.ExpirationDate.AlarmCount * 2)];
            }
            // The size is fixed at five because the alarm loops walk five alarm slots; these
            // arrays are indexed by alarm number, not by table row.
            cmbExpirationAlarms = new ComboBox[5];
            cmbColumnOrderUserAlarmDateFormatType = new ctrlDropDownAutoSize[5];

            // This label is translated with the same Table\Users key scheme as the row labels,
            // keyed by its Tag.
            lblUserLocked.Text = MekmLanguages.Translate($"Table\\Users\\{lblUserLocked.Tag}", $"Users.{lblUserLocked.Tag}") + ":";
            // Rows 0 and 1 are skipped, so row i maps to array slot i - 2. Every row from 2 on
            // must hold a Label in column 0; otherwise lbl is null and the next line throws.
            for (int i = 2; i < tableLayoutColumnOrderUser.RowCount; i++)
            {
                Label lbl = tableLayoutColumnOrderUser.GetControlFromPosition(0, i) as Label;
                lbl.Text = MekmLanguages.Translate($"Table\\Users\\{lbl.Tag}", $"Users.{lbl.Tag}") + ":";

                cmbColumnOrderUser[i - 2] = new ComboBox();
                tableLayoutColumnOrderUser.Controls.Add(cmbColumnOrderUser[i - 2], 2, i);
                // Only the first mapped row keeps its combo in column 2 alone, which leaves column
                // 3 of that row free; every later row spans columns 2 and 3.
                if (i != 2) tableLayoutColumnOrderUser.SetColumnSpan(cmbColumnOrderUser[i - 2], 2);
                cmbColumnOrderUser[i - 2].Dock = DockStyle.Fill;
                cmbColumnOrderUser[i - 2].MaxDropDownItems = 12;
                cmbColumnOrderUser[i - 2].DropDownStyle = ComboBoxStyle.DropDownList;
                cmbColumnOrderUser[i - 2].Margin = new Padding(1);
                // The combo carries the same column key in its Tag as the label of its row.
                cmbColumnOrderUser[i - 2].Tag = lbl.Tag;

                // A switched-off column still gets a combo, so its slot is never null, but label,
                // picture and combo are hidden and no change handler is attached.
                if (lHider.Contains(lbl))
                {
                    lbl.Visible = false;
                    // A designer row may have no picture in column 1, and the null check covers
                    // that case.
                    PictureBox pic = tableLayoutColumnOrderUser.GetControlFromPosition(1, i) as PictureBox;
                    if (pic != null) pic.Visible = false;
                    cmbColumnOrderUser[i - 2].Visible = false;
                }
                else cmbColumnOrderUser[i - 2].SelectedIndexChanged += cmbColumnOrderUser_SelectedIndexChanged;
            }


            // iRow points at the last designer row. Each added row increments it before use, so
            // the first added row gets the index equal to the designer row count.
            int iRow = tableLayoutColumnOrderUser.RowCount - 1;

            if (!GlobalVersion.LightMode)
            {
                // Erweiterte Felder hinzufügen
                tableLayoutColumnOrderUser.RowCount += MekmDatabaseSettings.DatabaseSettins.UserExtraFields.TotalFieldCount;
                // Names are walked by index, but only non-empty names create a row, so the row
                // count added above has to equal the number of non-empty names. The index i, not
                // the row, goes into the control names and the Tag, so a blank name leaves a gap:
                // names at 0 and 2 give the tags U0 and U2.
                for (int i = 0; i < MekmDatabaseSettings.DatabaseSettins.UserExtraFields.FieldNames.Length; i++)
                {
                    if (MekmDatabaseSettings.DatabaseSettins.UserExtraFields.FieldNames[i] != "")
                    {
                        iRow++;
                        // Added rows need their own RowStyle; AutoSize lets each row fit its label
                        // and combo.
                        tableLayoutColumnOrderUser.RowStyles.Add(new RowStyle(SizeType.AutoSize));

                        Label lbl = new Label();
                        tableLayoutColumnOrderUser.Controls.Add(lbl, 0, iRow);
                        lbl.Anchor = AnchorStyles.Left;
                        lbl.AutoSize = true;
                        lbl.Margin = new Padding(2, 0, 2, 0);
                        lbl.Name = "U" + i.ToString();
                        lbl.Text = MekmDatabaseSettings.DatabaseSettins.UserExtraFields.FieldNames[i] + ":";

                        // Column 1 gets the same alert icon that the designer rows carry in that
                        // column.
                        PictureBox pic = new PictureBox();
                        tableLayoutColumnOrderUser.Controls.Add(pic, 1, iRow);
                        pic.Anchor = AnchorStyles.Right;
                        pic.Image = global::MEKM3.Properties.Resources.Alert33;
                        pic.Margin = new Padding(0);
                        pic.Name = "picU" + i.ToString();
                        pic.Size = new Size(16, 16);
                        pic.SizeMode = PictureBoxSizeMode.AutoSize;
                        pic.TabStop = false;

                        // Using iRow - 2 keeps the same row-to-slot mapping as the designer rows,
                        // and every extra-field combo is given the change handler.
                        cmbColumnOrderUser[iRow - 2] = new ComboBox();
                        tableLayoutColumnOrderUser.Controls.Add(cmbColumnOrderUser[iRow - 2], 2, iRow);
                        tableLayoutColumnOrderUser.SetColumnSpan(cmbColumnOrderUser[iRow - 2], 2);
                        cmbColumnOrderUser[iRow - 2].Dock = DockStyle.Fill;
                        cmbColumnOrderUser[iRow - 2].MaxDropDownItems = 12;
                        cmbColumnOrderUser[iRow - 2].DropDownStyle = ComboBoxStyle.DropDownList;
                        cmbColumnOrderUser[iRow - 2].Margin = new Padding(1);
                        cmbColumnOrderUser[iRow - 2].Tag = "U" + i.ToString();

                        cmbColumnOrderUser[iRow - 2].SelectedIndexChanged += cmbColumnOrderUser_SelectedIndexChanged;
                    }
                }
            }

            // ExpirationDates hinzufügen
            if (ExpirationAlarmProfiles != null)
            {
                // Each alarm takes two rows, a profile row followed by a date row.
                tableLayoutColumnOrderUser.RowCount += MekmDatabaseSettings.DatabaseSettins.ExpirationDate.AlarmCount * 2;
                // All five alarm slots are walked, and only slots with a non-blank name produce
                // rows.
                for (int i = 0; i < 5; i++)
                {
                    if (MekmDatabaseSettings.DatabaseSettins.ExpirationDate.AlarmName[i].Trim() != "")
                    {
                        iRow++;
                        tableLayoutColumnOrderUser.RowStyles.Add(new RowStyle(SizeType.AutoSize));

                        Label lbl = new Label();
                        tableLayoutColumnOrderUser.Controls.Add(lbl, 0, iRow);
                        lbl.Anchor = AnchorStyles.Left;
                        lbl.AutoSize = true;
                        lbl.Margin = new Padding(2, 0, 2, 0);
                        lbl.Name = "UA" + i.ToString();
                        lbl.Text = CommonTranslations.AlarmProfile + " " + MekmDatabaseSettings.DatabaseSettins.ExpirationDate.AlarmName[i] + ":";
                        // Alarm rows use a font one point smaller than the form's own font.
                        lbl.Font = new Font(Font.FontFamily, Font.SizeInPoints - 1);
                        // In light mode the profile row is still added, but its label and combo
                        // are hidden, so only the date row shows.
                        if (GlobalVersion.LightMode) lbl.Visible = false;

                        // The profile row has no column mapping, so its slot stays null, and code
                        // that walks cmbColumnOrderUser has to skip null entries.
                        cmbColumnOrderUser[iRow - 2] = null;
                        cmbExpirationAlarms[i] = new ComboBox();
                        tableLayoutColumnOrderUser.Controls.Add(cmbExpirationAlarms[i], 2, iRow);
                        tableLayoutColumnOrderUser.SetColumnSpan(cmbExpirationAlarms[i], 2);
                        cmbExpirationAlarms[i].Dock = DockStyle.Fill;
                        cmbExpirationAlarms[i].MaxDropDownItems = 12;
                        cmbExpirationAlarms[i].DropDownStyle = ComboBoxStyle.DropDownList;
                        cmbExpirationAlarms[i].Margin = new Padding(1);
                        // The Tag holds the alarm index i for the change handler, and the combo is
                        // shown in italics.
                        cmbExpirationAlarms[i].Tag = i;
                        // Every alarm combo receives the same profile objects, with the blank
                        // entry first.
                        cmbExpirationAlarms[i].Items.AddRange(((SimpleExpirationProfile[])ExpirationAlarmProfiles.ToArray()));
                        cmbExpirationAlarms[i].SelectedIndexChanged += cmbExpirationAlarms_SelectedIndexChanged;
                        cmbExpirationAlarms[i].Font = new Font(Font, FontStyle.Italic);
                        if (GlobalVersion.LightMode) cmbExpirationAlarms[i].Visible = false;


                        iRow++;
                        tableLayoutColumnOrderUser.RowStyles.Add(new RowStyle(SizeType.AutoSize));

                        lbl = new Label();
                        tableLayoutColumnOrderUser.Controls.Add(lbl, 0, iRow);
                        lbl.Anchor = AnchorStyles.Left;
                        lbl.AutoSize = true;
                        lbl.Margin = new Padding(2, 0, 2, 0);
                        lbl.Name = "UA" + i.ToString();
                        // In light mode the date row carries only the alarm name, because the
                        // profile row above it is hidden.
                        if (GlobalVersion.LightMode) lbl.Text = MekmDatabaseSettings.DatabaseSettins.ExpirationDate.AlarmName[i] + ":";
                        else lbl.Text = CommonTranslations.AlarmDate + " " + MekmDatabaseSettings.DatabaseSettins.ExpirationDate.AlarmName[i] + ":";
                        lbl.Font = new Font(Font.FontFamily, Font.SizeInPoints - 1);

                        PictureBox pic = new PictureBox();
                        tableLayoutColumnOrderUser.Controls.Add(pic, 1, iRow);
                        pic.Anchor = AnchorStyles.Right;
                        pic.Image = global::MEKM3.Properties.Resources.Alert33;
                        pic.Margin = new Padding(0);
                        pic.Name = "picUA" + i.ToString();
                        pic.Size = new Size(16, 16);
                        pic.SizeMode = PictureBoxSizeMode.AutoSize;
                        pic.TabStop = false;

                        // This combo is not spanned, because column 3 of the date row holds the
                        // date-order drop-down.
                        cmbColumnOrderUser[iRow - 2] = new ComboBox();
                        tableLayoutColumnOrderUser.Controls.Add(cmbColumnOrderUser[iRow - 2], 2, iRow);
                        cmbColumnOrderUser[iRow - 2].Dock = DockStyle.Fill;
                        cmbColumnOrderUser[iRow - 2].MaxDropDownItems = 12;
                        cmbColumnOrderUser[iRow - 2].DropDownStyle = ComboBoxStyle.DropDownList;
                        cmbColumnOrderUser[iRow - 2].Margin = new Padding(1);
                        // The Tags ExpirationDate1 to ExpirationDate5 name the alarm by its
                        // one-based number, so alarm index 0 gives ExpirationDate1.
                        cmbColumnOrderUser[iRow - 2].Tag = "ExpirationDate" + (i + 1).ToString();

                        cmbColumnOrderUser[iRow - 2].SelectedIndexChanged += cmbColumnOrderUser_SelectedIndexChanged;

                        toolTip1.SetToolTip(cmbColumnOrderUser[iRow - 2], CommonTranslations.NotAssignedDatesWillDefault);


                        // Items are added in the order that iDateFormat assumes, and the index
                        // taken from Windows is preselected.
                        cmbColumnOrderUserAlarmDateFormatType[i] = new ctrlDropDownAutoSize();
                        tableLayoutColumnOrderUser.Controls.Add(cmbColumnOrderUserAlarmDateFormatType[i], 3, iRow);
                        cmbColumnOrderUserAlarmDateFormatType[i].AutoSizeing = true;
                        cmbColumnOrderUserAlarmDateFormatType[i].Dock = DockStyle.Fill;
                        cmbColumnOrderUserAlarmDateFormatType[i].MaxDropDownItems = 12;
                        cmbColumnOrderUserAlarmDateFormatType[i].DropDownStyle = ComboBoxStyle.DropDownList;
                        cmbColumnOrderUserAlarmDateFormatType[i].Margin = new Padding(1);
                        cmbColumnOrderUserAlarmDateFormatType[i].ItemsAdd(cDay + "-" + cMonth + "-" + cYear, true);
                        cmbColumnOrderUserAlarmDateFormatType[i].ItemsAdd(cMonth + "-" + cDay + "-" + cYear, true);
                        cmbColumnOrderUserAlarmDateFormatType[i].ItemsAdd(cYear + "-" + cMonth + "-" + cDay, true);
                        cmbColumnOrderUserAlarmDateFormatType[i].SelectedIndex = iDateFormat;
                        toolTip1.SetToolTip(cmbColumnOrderUserAlarmDateFormatType[i], CommonTranslations.DateFormatOrderHint);

                        // When a default profile is set for this alarm and is found in the list,
                        // it is selected and the blank entry at index 0 is removed, leaving only
                        // real profiles to choose from. A default ID that matches no profile
                        // leaves the list as it was.
                        if (MekmDatabaseSettings.DatabaseSettins.ExpirationDate.DefaultAlarmProfile[i] != Guid.Empty)
                        {
                            for (int j = 0; j < ExpirationAlarmProfiles.Count; j++)
                            {
                                if (ExpirationAlarmProfiles[j].ID == MekmDatabaseSettings.DatabaseSettins.ExpirationDate.DefaultAlarmProfile[i])
                                {
                                    cmbExpirationAlarms[i].SelectedIndex = j;
                                    cmbExpirationAlarms[i].Items.RemoveAt(0);
                                    break;
                                }
                            }
                        }
                        // This fallback picks index 0: the blank profile when the list was not
                        // shortened, otherwise the first real profile.
                        if (cmbExpirationAlarms[i].SelectedIndex == -1) cmbExpirationAlarms[i].SelectedIndex = 0;
                    }
                }
            }

            // Yes is item 0 and No is item 1; No is preselected.
            cmbUserLocked.Items.Add(CommonTranslations.Yes);
            cmbUserLocked.Items.Add(CommonTranslations.No);
            cmbUserLocked.SelectedIndex = 1;

            // #################################################################################
            // Batterie
            lHider.Clear();
            // The battery page follows the user page's pattern, using the battery view settings
            // and labels.
            if (!Database.DsysConfig.GetParamValueBool("chkViewBatCompany", true)) lHider.Add(lblBatCompany);
            if (!Database.DsysConfig.GetParamValueBool("chkViewBatDepartment", true)) lHider.Add(lblBatDepartment);
            if (!Database.DsysConfig.GetParamValueBool("chkViewBatDescription2", true)) lHider.Add(lblBatDescription2);

            // The same rule as for users applies here, a null list meaning no alarm rows, but with
            // profiles of AlarmSort 130.
            if (MekmDatabaseSettings.DatabaseSettins.BatteryExpirationDate.AlarmCount > 0)
            {
                BatExpirationAlarmProfiles = new List<SimpleExpirationProfile>();
                BatExpirationAlarmProfiles.Add(new SimpleExpirationProfile("", Guid.Empty));

                Database.dsMekm3.UI_AlarmProfiles.DefaultView.Sort = "Name";
                foreach (DataRowView dRv in Database.dsMekm3.UI_AlarmProfiles.DefaultView)
                {
                    DataSetMekm3.UI_AlarmProfilesRow dRow = (DataSetMekm3.UI_AlarmProfilesRow)dRv.Row;
                    if (dRow.AlarmSort == 130) BatExpirationAlarmProfiles.Add(new SimpleExpirationProfile(dRow.Name, dRow.AlarmProfileID));
                }
            }

            cmbBatTransponderFormat.ItemsAdd(CommonTranslations.hex, true);
            cmbBatTransponderFormat.ItemsAdd(CommonTranslations.dez, true);
            cmbBatTransponderFormat.SelectedIndex = 0;

            // This array is sized like the user array: designer rows from row 2 on, extra battery
            // fields outside light mode, and two slots per battery alarm.
            if (GlobalVersion.LightMode)
            {
                cmbColumnOrderBattery = new ComboBox[tableLayoutColumnOrderBattery.RowCount - 2 + (MekmDatabaseSettings.DatabaseSettins.BatteryExpirationDate.AlarmCount * 2)];
            }
            else
            {
                cmbColumnOrderBattery = new ComboBox[tableLayoutColumnOrderBattery.RowCount - 2 + MekmDatabaseSettings.DatabaseSettins.BatteryExtraFields.TotalFieldCount +
                                                     (MekmDatabaseSettings.DatabaseSettins.BatteryExpirationDate.AlarmCount * 2)];
            }
            cmbBatExpirationAlarms = new ComboBox[5];
            cmbColumnOrderBatteryAlarmDateFormatType = new ctrlDropDownAutoSize[5];

            lblBatLocked.Text = MekmLanguages.Translate($"Table\\Batteries\\{lblBatLocked.Tag}", $"Batteries.{lblBatLocked.Tag}") + ":";
            // The same i - 2 mapping applies, and the same Label is required in column 0, as on
            // the user page.
            for (int i = 2; i < tableLayoutColumnOrderBattery.RowCount; i++)
            {
                Label lbl = tableLayoutColumnOrderBattery.GetControlFromPosition(0, i) as Label;
                lbl.Text = MekmLanguages.Translate($"Table\\Batteries\\{lbl.Tag}", $"Batteries.{lbl.Tag}") + ":";

                cmbColumnOrderBattery[i - 2] = new ComboBox();
                tableLayoutColumnOrderBattery.Controls.Add(cmbColumnOrderBattery[i - 2], 2, i);
                if (i != 2) tableLayoutColumnOrderBattery.SetColumnSpan(cmbColumnOrderBattery[i - 2], 2);
                cmbColumnOrderBattery[i - 2].Dock = DockStyle.Fill;
                cmbColumnOrderBattery[i - 2].MaxDropDownItems = 12;
                cmbColumnOrderBattery[i - 2].DropDownStyle = ComboBoxStyle.DropDownList;
                cmbColumnOrderBattery[i - 2].Margin = new Padding(1);
                cmbColumnOrderBattery[i - 2].Tag = lbl.Tag;

                if (lHider.Contains(lbl))
                {
                    lbl.Visible = false;
                    PictureBox pic = tableLayoutColumnOrderBattery.GetControlFromPosition(1, i) as PictureBox;
                    if (pic != null) pic.Visible = false;
                    cmbColumnOrderBattery[i - 2].Visible = false;
                }
                else cmbColumnOrderBattery[i - 2].SelectedIndexChanged += cmbColumnOrderBattery_SelectedIndexChanged;
            }

            // Row tracking restarts at the last designer row of the battery table.
            iRow = tableLayoutColumnOrderBattery.RowCount - 1;
            if (!GlobalVersion.LightMode)
            {
                // Erweiterte Felder hinzufügen
                tableLayoutColumnOrderBattery.RowCount += MekmDatabaseSettings.DatabaseSettins.BatteryExtraFields.TotalFieldCount;
                // As for users, only non-empty names add rows; here the label and picture names
                // use B plus the index.
                for (int i = 0; i < MekmDatabaseSettings.DatabaseSettins.BatteryExtraFields.FieldNames.Length; i++)
                {
                    if (MekmDatabaseSettings.DatabaseSettins.BatteryExtraFields.FieldNames[i] != "")
                    {
                        iRow++;
                        tableLayoutColumnOrderBattery.RowStyles.Add(new RowStyle(SizeType.AutoSize));

                        Label lbl = new Label();
                        tableLayoutColumnOrderBattery.Controls.Add(lbl, 0, iRow);
                        lbl.Anchor = AnchorStyles.Left;
                        lbl.AutoSize = true;
                        lbl.Margin = new Padding(2, 0, 2, 0);
                        lbl.Name = "B" + i.ToString();
                        lbl.Text = MekmDatabaseSettings.DatabaseSettins.BatteryExtraFields.FieldNames[i] + ":";

                        PictureBox pic = new PictureBox();
                        tableLayoutColumnOrderBattery.Controls.Add(pic, 1, iRow);
                        pic.Anchor = AnchorStyles.Right;
                        pic.Image = global::MEKM3.Properties.Resources.Alert33;
                        pic.Margin = new Padding(0);
                        pic.Name = "picB" + i.ToString();
                        pic.Size = new Size(16, 16);
                        pic.SizeMode = PictureBoxSizeMode.AutoSize;
                        pic.TabStop = false;

                        cmbColumnOrderBattery[iRow - 2] = new ComboBox();
                        tableLayoutColumnOrderBattery.Controls.Add(cmbColumnOrderBattery[iRow - 2], 2, iRow);
                        tableLayoutColumnOrderBattery.SetColumnSpan(cmbColumnOrderBattery[iRow - 2], 2);
                        cmbColumnOrderBattery[iRow - 2].Dock = DockStyle.Fill;
                        cmbColumnOrderBattery[iRow - 2].MaxDropDownItems = 12;
                        cmbColumnOrderBattery[iRow - 2].DropDownStyle = ComboBoxStyle.DropDownList;
                        cmbColumnOrderBattery[iRow - 2].Margin = new Padding(1);
                        cmbColumnOrderBattery[iRow - 2].Tag = "U" + i.ToString();

                        cmbColumnOrderBattery[iRow - 2].SelectedIndexChanged += cmbColumnOrderBattery_SelectedIndexChanged;
                    }
                }
            }

            // ExpirationDates hinzufügen
            if (BatExpirationAlarmProfiles != null)
            {
                // Two rows are added for each battery alarm, a profile row and a date row.
                tableLayoutColumnOrderBattery.RowCount += MekmDatabaseSettings.DatabaseSettins.BatteryExpirationDate.AlarmCount * 2;
                for (int i = 0; i < 5; i++)
                {
                    if (MekmDatabaseSettings.DatabaseSettins.BatteryExpirationDate.AlarmName[i].Trim() != "")
                    {
                        iRow++;
                        tableLayoutColumnOrderBattery.RowStyles.Add(new RowStyle(SizeType.AutoSize));

                        Label lbl = new Label();
                        tableLayoutColumnOrderBattery.Controls.Add(lbl, 0, iRow);
                        lbl.Anchor = AnchorStyles.Left;
                        lbl.AutoSize = true;
                        lbl.Margin = new Padding(2, 0, 2, 0);
                        lbl.Name = "BA" + i.ToString();
                        lbl.Text = CommonTranslations.AlarmProfile + " " + MekmDatabaseSettings.DatabaseSettins.BatteryExpirationDate.AlarmName[i] + ":";
                        lbl.Font = new Font(Font.FontFamily, Font.SizeInPoints - 1);
                        if (GlobalVersion.LightMode) lbl.Visible = false;

                        // The profile row's slot is left null, as on the user page.
                        cmbColumnOrderBattery[iRow - 2] = null;
                        cmbBatExpirationAlarms[i] = new ComboBox();
                        tableLayoutColumnOrderBattery.Controls.Add(cmbBatExpirationAlarms[i], 2, iRow);
                        tableLayoutColumnOrderBattery.SetColumnSpan(cmbBatExpirationAlarms[i], 2);
                        cmbBatExpirationAlarms[i].Dock = DockStyle.Fill;
                        cmbBatExpirationAlarms[i].MaxDropDownItems = 12;
                        cmbBatExpirationAlarms[i].DropDownStyle = ComboBoxStyle.DropDownList;
                        cmbBatExpirationAlarms[i].Margin = new Padding(1);
                        cmbBatExpirationAlarms[i].Tag = i;
                        // Every battery alarm combo gets the battery profile list, with the blank
                        // entry first.
                        cmbBatExpirationAlarms[i].Items.AddRange(((SimpleExpirationProfile[])BatExpirationAlarmProfiles.ToArray()));
                        cmbBatExpirationAlarms[i].SelectedIndexChanged += cmbBatExpirationAlarms_SelectedIndexChanged;
                        cmbBatExpirationAlarms[i].Font = new Font(Font, FontStyle.Italic);
                        if (GlobalVersion.LightMode) cmbBatExpirationAlarms[i].Visible = false;


                        iRow++;
                        tableLayoutColumnOrderBattery.RowStyles.Add(new RowStyle(SizeType.AutoSize));

                        lbl = new Label();
                        tableLayoutColumnOrderBattery.Controls.Add(lbl, 0, iRow);
                        lbl.Anchor = AnchorStyles.Left;
                        lbl.AutoSize = true;
                        lbl.Margin = new Padding(2, 0, 2, 0);
                        lbl.Name = "BA" + i.ToString();
                        if (GlobalVersion.LightMode) lbl.Text = MekmDatabaseSettings.DatabaseSettins.BatteryExpirationDate.AlarmName[i] + ":";
                        else lbl.Text = CommonTranslations.AlarmDate + " " + MekmDatabaseSettings.DatabaseSettins.BatteryExpirationDate.AlarmName[i] + ":";
                        lbl.Font = new Font(Font.FontFamily, Font.SizeInPoints - 1);

                        PictureBox pic = new PictureBox();
                        tableLayoutColumnOrderBattery.Controls.Add(pic, 1, iRow);
                        pic.Anchor = AnchorStyles.Right;
                        pic.Image = global::MEKM3.Properties.Resources.Alert33;
                        pic.Margin = new Padding(0);
                        pic.Name = "picBA" + i.ToString();
                        pic.Size = new Size(16, 16);
                        pic.SizeMode = PictureBoxSizeMode.AutoSize;
                        pic.TabStop = false;

                        cmbColumnOrderBattery[iRow - 2] = new ComboBox();
                        tableLayoutColumnOrderBattery.Controls.Add(cmbColumnOrderBattery[iRow - 2], 2, iRow);
                        cmbColumnOrderBattery[iRow - 2].Dock = DockStyle.Fill;
                        cmbColumnOrderBattery[iRow - 2].MaxDropDownItems = 12;
                        cmbColumnOrderBattery[iRow - 2].DropDownStyle = ComboBoxStyle.DropDownList;
                        cmbColumnOrderBattery[iRow - 2].Margin = new Padding(1);
                        cmbColumnOrderBattery[iRow - 2].Tag = "ExpirationDate" + (i + 1).ToString();

                        cmbColumnOrderBattery[iRow - 2].SelectedIndexChanged += cmbColumnOrderBattery_SelectedIndexChanged;

                        toolTip1.SetToolTip(cmbColumnOrderBattery[iRow - 2], CommonTranslations.NotAssignedDatesWillDefault);

                        // The date-order items follow the same order as iDateFormat, and the
                        // Windows-derived index is preselected.
                        cmbColumnOrderBatteryAlarmDateFormatType[i] = new ctrlDropDownAutoSize();
                        tableLayoutColumnOrderBattery.Controls.Add(cmbColumnOrderBatteryAlarmDateFormatType[i], 3, iRow);
                        cmbColumnOrderBatteryAlarmDateFormatType[i].AutoSizeing = true;
                        cmbColumnOrderBatteryAlarmDateFormatType[i].Dock = DockStyle.Fill;
                        cmbColumnOrderBatteryAlarmDateFormatType[i].MaxDropDownItems = 12;
                        cmbColumnOrderBatteryAlarmDateFormatType[i].DropDownStyle = ComboBoxStyle.DropDownList;
                        cmbColumnOrderBatteryAlarmDateFormatType[i].Margin = new Padding(1);
                        cmbColumnOrderBatteryAlarmDateFormatType[i].ItemsAdd(cDay + "-" + cMonth + "-" + cYear, true);
                        cmbColumnOrderBatteryAlarmDateFormatType[i].ItemsAdd(cMonth + "-" + cDay + "-" + cYear, true);
                        cmbColumnOrderBatteryAlarmDateFormatType[i].ItemsAdd(cYear + "-" + cMonth + "-" + cDay, true);
                        cmbColumnOrderBatteryAlarmDateFormatType[i].SelectedIndex = iDateFormat;
                        toolTip1.SetToolTip(cmbColumnOrderBatteryAlarmDateFormatType[i], CommonTranslations.DateFormatOrderHint);

                        // A configured default battery profile is selected and the blank entry
                        // removed; otherwise the fallback below picks index 0.
                        if (MekmDatabaseSettings.DatabaseSettins.BatteryExpirationDate.DefaultAlarmProfile[i] != Guid.Empty)
                        {
                            for (int j = 0; j < BatExpirationAlarmProfiles.Count; j++)
                            {
                                if (BatExpirationAlarmProfiles[j].ID == MekmDatabaseSettings.DatabaseSettins.BatteryExpirationDate.DefaultAlarmProfile[i])
                                {
                                    cmbBatExpirationAlarms[i].SelectedIndex = j;
                                    cmbBatExpirationAlarms[i].Items.RemoveAt(0);
                                    break;
                                }
                            }
                        }
                        if (cmbBatExpirationAlarms[i].SelectedIndex == -1) cmbBatExpirationAlarms[i].SelectedIndex = 0;
                    }
                }
            }

            // No is preselected, as on the user page.
            cmbBatLocked.Items.Add(CommonTranslations.Yes);
            cmbBatLocked.Items.Add(CommonTranslations.No);
            cmbBatLocked.SelectedIndex = 1;


            // #################################################################################
            // Zeitmodul
            lHider.Clear();

            // Light mode hides eight module columns outright, drive type among them; otherwise
            // each column follows its view setting. The second description is hidden only through
            // its setting outside light mode.
            if (GlobalVersion.LightMode)
            {
                lHider.Add(lblDriveType);
                lHider.Add(lblManufacturer);
                lHider.Add(lblModel);
                lHider.Add(lblLiftPole);
                lHider.Add(lblForkRake);
                lHider.Add(lblAccessoryEquipment);
                lHider.Add(lblTireFront);
                lHider.Add(lblTireRear);
            }
            else
            {
                if (!Database.DsysConfig.GetParamValueBool("chkViewModulManufacturer", true)) lHider.Add(lblManufacturer);
                if (!Database.DsysConfig.GetParamValueBool("chkViewModulModel", true)) lHider.Add(lblModel);
                if (!Database.DsysConfig.GetParamValueBool("chkViewModulLiftPole", true)) lHider.Add(lblLiftPole);
                if (!Database.DsysConfig.GetParamValueBool("chkViewModulForkRake", true)) lHider.Add(lblForkRake);
                if (!Database.DsysConfig.GetParamValueBool("chkViewModulAccessoryEquipment", true)) lHider.Add(lblAccessoryEquipment);
                if (!Database.DsysConfig.GetParamValueBool("chkViewModulTireFront", true)) lHider.Add(lblTireFront);
                if (!Database.DsysConfig.GetParamValueBool("chkViewModulTireRear", true)) lHider.Add(lblTireRear);
                if (!Database.DsysConfig.GetParamValueBool("chkViewModulDescription2", true)) lHider.Add(lblModulDescription2);
            }

            // Layout is suspended while many controls are added, then laid out once by
            // ResumeLayout(true).
            tableLayoutColumnOrderModules.SuspendLayout();

            // Module rows start at 1, so the array holds RowCount - 1 designer slots, plus one per
            // extra field outside light mode.
            if (GlobalVersion.LightMode)
            {
                cmbColumnOrderModules = new ComboBox[tableLayoutColumnOrderModules.RowCount - 1];
            }
            else
            {
                cmbColumnOrderModules = new ComboBox[tableLayoutColumnOrderModules.RowCount - 1 + MekmDatabaseSettings.DatabaseSettins.ModulExtraFields.TotalFieldCount];
            }

            // A row without a Label in column 0 is skipped, and its slot stays null. Module combos
            // keep to column 2 and are not spanned.
            for (int i = 1; i < tableLayoutColumnOrderModules.RowCount; i++)
            {
                Label lbl = tableLayoutColumnOrderModules.GetControlFromPosition(0, i) as Label;
                if (lbl != null)
                {
                    lbl.Text = MekmLanguages.Translate($"Table\\Modules\\{lbl.Tag}", $"Modules.{lbl.Tag}") + ":";

                    cmbColumnOrderModules[i - 1] = new ComboBox();
                    tableLayoutColumnOrderModules.Controls.Add(cmbColumnOrderModules[i - 1], 2, i);
                    cmbColumnOrderModules[i - 1].Dock = DockStyle.Fill;
                    cmbColumnOrderModules[i - 1].MaxDropDownItems = 12;
                    cmbColumnOrderModules[i - 1].DropDownStyle = ComboBoxStyle.DropDownList;
                    cmbColumnOrderModules[i - 1].Margin = new Padding(2);
                    cmbColumnOrderModules[i - 1].Tag = lbl.Tag;

                    // Hidden module columns keep their combo but get no change handler.
                    if (lHider.Contains(lbl))
                    {
                        lbl.Visible = false;
                        PictureBox pic = tableLayoutColumnOrderModules.GetControlFromPosition(1, i) as PictureBox;
                        if (pic != null) pic.Visible = false;
                        cmbColumnOrderModules[i - 1].Visible = false;
                    }
                    else cmbColumnOrderModules[i - 1].SelectedIndexChanged += cmbColumnOrderModules_SelectedIndexChanged;
                }
            }

            if (!GlobalVersion.LightMode)
            {
                // Erweiterte Felder hinzufügen
                iRow = tableLayoutColumnOrderModules.RowCount - 2;
                // The row count is raised before the rows are filled, so the cells at iRow + 1
                // fall inside the declared grid.
                tableLayoutColumnOrderModules.RowCount += MekmDatabaseSettings.DatabaseSettins.ModulExtraFields.TotalFieldCount;
                for (int i = 0; i < MekmDatabaseSettings.DatabaseSettins.ModulExtraFields.FieldNames.Length; i++)
                {
                    if (MekmDatabaseSettings.DatabaseSettins.ModulExtraFields.FieldNames[i] != "")
                    {
                        iRow++;
                        tableLayoutColumnOrderModules.RowStyles.Add(new RowStyle(SizeType.AutoSize));

                        Label lbl = new Label();
                        tableLayoutColumnOrderModules.Controls.Add(lbl, 0, iRow + 1);
                        lbl.Anchor = AnchorStyles.Left;
                        lbl.AutoSize = true;
                        lbl.Margin = new Padding(2, 0, 2, 0);
                        lbl.Name = "M" + i.ToString();
                        lbl.Text = MekmDatabaseSettings.DatabaseSettins.ModulExtraFields.FieldNames[i] + ":";

                        PictureBox pic = new PictureBox();
                        tableLayoutColumnOrderModules.Controls.Add(pic, 1, iRow + 1);
                        pic.Anchor = AnchorStyles.Right;
                        pic.Image = global::MEKM3.Properties.Resources.Alert33;
                        pic.Margin = new Padding(0);
                        pic.Name = "pic" + i.ToString();
                        pic.Size = new Size(16, 16);
                        pic.SizeMode = PictureBoxSizeMode.AutoSize;
                        pic.TabStop = false;

                        cmbColumnOrderModules[iRow] = new ComboBox();
                        tableLayoutColumnOrderModules.Controls.Add(cmbColumnOrderModules[iRow], 2, iRow + 1);
                        cmbColumnOrderModules[iRow].Dock = DockStyle.Fill;
                        cmbColumnOrderModules[iRow].MaxDropDownItems = 12;
                        cmbColumnOrderModules[iRow].DropDownStyle = ComboBoxStyle.DropDownList;
                        cmbColumnOrderModules[iRow].Margin = new Padding(2);
                        // The Tag uses M plus the field index, which stays in step with the field
                        // name even when blank names are skipped.
                        cmbColumnOrderModules[iRow].Tag = "M" + i.ToString();

                        cmbColumnOrderModules[iRow].SelectedIndexChanged += cmbColumnOrderModules_SelectedIndexChanged;
                    }
                }
            }
            tableLayoutColumnOrderModules.ResumeLayout(true);


            #region Transponder

            // hex is item 0 and is preselected for the transponder import.
            cmbTransponderFormat.ItemsAdd(CommonTranslations.hex, true);
            cmbTransponderFormat.ItemsAdd(CommonTranslations.dez, true);
            cmbTransponderFormat.SelectedIndex = 0;

            // There is one slot per designer row from row 1 on; this table has no hide list and
            // gets no added rows.
            cmbColumnOrderUserTransponder = new ComboBox[tableLayoutColumnOrderTransponder.RowCount - 1];

            for (int i = 1; i < tableLayoutColumnOrderTransponder.RowCount; i++)
            {
                Label lbl = tableLayoutColumnOrderTransponder.GetControlFromPosition(0, i) as Label;
                // Labels use the Users translation keys, and each combo gets the change handler.
                lbl.Text = MekmLanguages.Translate($"Table\\Users\\{lbl.Tag}", $"Users.{lbl.Tag}") + ":";

                cmbColumnOrderUserTransponder[i - 1] = new ComboBox();
                tableLayoutColumnOrderTransponder.Controls.Add(cmbColumnOrderUserTransponder[i - 1], 2, i);
                if (i != 1) tableLayoutColumnOrderBattery.SetColumnSpan(cmbColumnOrderUserTransponder[i - 1], 2);
                cmbColumnOrderUserTransponder[i - 1].Dock = DockStyle.Fill;
                cmbColumnOrderUserTransponder[i - 1].MaxDropDownItems = 12;
                cmbColumnOrderUserTransponder[i - 1].DropDownStyle = ComboBoxStyle.DropDownList;
                cmbColumnOrderUserTransponder[i - 1].Margin = new Padding(1);
                cmbColumnOrderUserTransponder[i - 1].Tag = lbl.Tag;
                cmbColumnOrderUserTransponder[i - 1].SelectedIndexChanged += cmbColumnOrderUserTransponder_SelectedIndexChanged;
            }


            #endregion

            // The label is cleared here and set to the file name again below.
            lblFilename.Text = "";
            dgvCsvFile.Visible = false;
            splitContainer1.Panel1Collapsed = true;

            // All four navigation buttons get the width of the widest one and the height of
            // btnPrev. AutoSize is switched off on each button so that the fixed size is kept.
            int width = btnPrev.Width;
            if (btnNext.Width > width) width = btnNext.Width;
            if (btnImport.Width > width) width = btnImport.Width;
            if (btnCancel.Width > width) width = btnCancel.Width;
            Size newSize = new Size(width, btnPrev.Height);
            btnPrev.AutoSize = false;
            btnPrev.Size = newSize;
            btnNext.AutoSize = false;
            btnNext.Size = newSize;
            btnImport.AutoSize = false;
            btnImport.Size = newSize;
            btnCancel.AutoSize = false;
            btnCancel.Size = newSize;

            // Import starts hidden, while Next is only enabled at the end of the constructor.
            btnImport.Visible = false;

            #region ####  auflösung anpassen (muss vor ! dem einlesen in dgvCsvFile gemacht werden, sonst bugt um den Scrollbalken irgendwas rum)  ####
            Size = new Size(750, 550);
            #endregion

            // The name is stored and shown before the file is opened. A missing or unreadable file
            // makes StreamReader throw out of the constructor, and then no form instance is
            // returned.
            this.Filename = Filename;
            lblFilename.Text = Filename;
            int iComma = 0, iColunm = 0, iTab = 0;
            using (StreamReader sr = new StreamReader(Filename))
            {
                StringBuilder cRetVal = new StringBuilder();
                // At most 100 lines are read. NUL characters become spaces before counting and
                // display, and Split(...).Length - 1 counts each separator, so "a,b;c" adds one
                // comma and one semicolon. Separators inside quoted values are counted too.
                for (int iLine = 0; iLine < 100; iLine++)
                {
                    if (sr.EndOfStream) break;
                    String cCurrentLine = sr.ReadLine().Replace('\0', ' ');

                    iComma += cCurrentLine.Split(new char[] { ',' }).Length - 1;
                    iColunm += cCurrentLine.Split(new char[] { ';' }).Length - 1;
                    iTab += cCurrentLine.Split(new char[] { '\t' }).Length - 1;
                    cRetVal.AppendLine(cCurrentLine);
                }
                // When the file has more lines than were read, "..." marks the cut at the end of
                // the preview.
                if (!sr.EndOfStream) cRetVal.AppendLine("...");
                richTextRaw.Text = cRetVal.ToString();
            }
            // Comma wins only with strictly more hits than both other separators, and semicolon
            // only with strictly more than tab. Example: 10 commas, 10 semicolons and 0 tabs pick
            // semicolon, and a file with none of the three picks tab.
            if (iComma > iColunm && iComma > iTab) optComma.Checked = true;
            else if (iColunm > iTab) optSemicolon.Checked = true;
            else optTab.Checked = true;

            // Next becomes usable only after the preview and separator are set; an exception
            // anywhere earlier in the constructor never reaches this line.
            btnNext.Enabled = true;
        }
    }
}
