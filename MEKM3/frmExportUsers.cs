/*
 * Writes battery records, or person and software-operator records, from the loaded dataset to a
 * CSV file whose separator the user picks. The constructor fixes the record kind, the window texts
 * and the scope list. The Load handler checks the operator's view and export rights against that
 * scope list and may close the dialog before anything is written. btnOK_Click builds an ordered
 * list of column names that drives both the header line and every data line. It collects the
 * allowed user IDs from the link table, writes one line per matching Users row, and finally offers
 * to show the file in Explorer.
 */
using ValsaRa;
using MekmTranslator;
using MEKM3;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace MEKM3
{
    public partial class frmExportUsers : TransForm
    {
        /// <summary>
        /// Source of the dataset tables (Users, UserLinks, UI_AlarmProfiles) and of the DsysConfig
        /// flags that decide which optional columns are exported.
        /// </summary>
        private Mekm3Sql database;
        /// <summary>
        /// Operator whose rights limit the export; null disables every rights check in both the
        /// Load handler and MayExport.
        /// </summary>
        private ValsaRa.SoftwareUser softwareUser;
        /// <summary>
        /// Optional filter of user IDs to export; null means every user that has an allowed link is
        /// a candidate.
        /// </summary>
        private List<Guid> IDs;
        /// <summary>
        /// Scopes checked in the Load handler; when the caller passes none, the list from
        /// Database.Dg.GetAllScopeIDs() is used instead.
        /// </summary>
        private List<Guid> scopeIDs;
        /// <summary>
        /// Chooses between the battery branch and the person branch in btnOK_Click, and which
        /// person columns appear.
        /// </summary>
        private UserTypes userType;
        /// <summary>
        /// The three message texts are filled per record kind in the constructor and shown by the
        /// Load handler when rights are missing.
        /// </summary>
        private string TextNoRights;
        private string TextNotAllViewRights;
        private string TextExportAnyway;

        /// <summary>
        /// Lays out the form and calls Translate with the message keys and their German default
        /// texts, discarding the results; it sets none of the data fields used by the export.
        /// </summary>
        public frmExportUsers()
        {
            InitializeComponent();

            Translate();

            Translate("NoRights", "Sie haben nicht das nötige Recht die ausgewählten\nBenutzer anzuzeigen oder zu exportieren");
            Translate("NotAllViewRights", "Sie haben nicht das Recht alle ausgewählten Benutzer anzuzeigen oder zu exportieren");
            Translate("ExportAnyway", "Es werden daher nur die Benutzer exportiert, für die Sie auch das Anzeige- und Exportrecht besitzen");
            Translate("BatNoRights", "Sie haben nicht das nötige Recht die ausgewählten\nBatterien anzuzeigen oder zu exportieren");
            Translate("BatNotAllViewRights", "Sie haben nicht das Recht alle ausgewählten Batterien anzuzeigen oder zu exportieren");
            Translate("BatExportAnyway", "Es werden daher nur die Batterien exportiert, für die Sie auch das Anzeige- und Exportrecht besitzen");
            Translate("ExportBatteries", "Batterien exportieren");

            Translate("OpenExplorer", "Zielverzeichnis öffnen?");
        }

        /// <summary>
        /// Passes null for both lists, so the Load check runs against the scopes from
        /// Database.Dg.GetAllScopeIDs() and the export is not limited to given IDs.
        /// </summary>
        public frmExportUsers(Mekm3Sql Database, ValsaRa.SoftwareUser SoftwareUser, UserTypes UserType)
            : this(Database, SoftwareUser, UserType, null, null)
        {
        }

        /// <summary>
        /// Stores the inputs and picks the record-kind specific window title, icon and messages;
        /// the order matters only in that InitializeComponent must run before any control is
        /// touched.
        /// </summary>
        public frmExportUsers(Mekm3Sql Database, ValsaRa.SoftwareUser SoftwareUser, UserTypes UserType, List<Guid> IDs, List<Guid> ScopeIDs)
        {
            InitializeComponent();

            Translate();
            // Replaces the designer caption of the semicolon option with the translated word plus
            // the symbol.
            optSemicolon.Text = CommonTranslations.Semikolon + " (;)";

            database = Database;
            softwareUser = SoftwareUser;
            userType = UserType;
            this.IDs = IDs;

            // A null scope list widens the rights check in the Load handler to every scope known
            // to the database.
            if (ScopeIDs == null)
            {
                scopeIDs = Database.Dg.GetAllScopeIDs();
            }
            else
            {
                scopeIDs = ScopeIDs;
            }

            // The same UsersView/UsersExport rights are checked later for every kind; only the
            // wording of the messages differs, naming batteries or users.
            switch (UserType)
            {
                case UserTypes.User:
                    TextNoRights = Translate("NoRights", "Sie haben nicht das nötige Recht die ausgewählten\nBenutzer anzuzeigen oder zu exportieren");
                    TextNotAllViewRights = Translate("NotAllViewRights", "Sie haben nicht das Recht alle ausgewählten Benutzer anzuzeigen oder zu exportieren");
                    TextExportAnyway = Translate("ExportAnyway", "Es werden daher nur die Benutzer exportiert, für die Sie auch das Anzeige- und Exportrecht besitzen");
                    break;

                case UserTypes.Battery:
                    Icon = RessourceIcons.ExportBatteries;
                    Text = Translate("ExportBatteries", "Batterien exportieren");
                    TextNoRights = Translate("BatNoRights", "Sie haben nicht das nötige Recht die ausgewählten\nBatterien anzuzeigen oder zu exportieren");
                    TextNotAllViewRights = Translate("BatNotAllViewRights", "Sie haben nicht das Recht alle ausgewählten Batterien anzuzeigen oder zu exportieren");
                    TextExportAnyway = Translate("BatExportAnyway", "Es werden daher nur die Batterien exportiert, für die Sie auch das Anzeige- und Exportrecht besitzen");
                    break;
                // Software operators show the bold warning and the hint that passwords and LDAP
                // settings are not exported; both labels are hidden in the designer for the other
                // kinds.
                case UserTypes.SwUser:
                    Icon = NorbeVex.ToolIcons.ExportSwUsers;
                    Text = Translate("ExportSwUsers", "Softwarebediener exportieren");
                    lblAttention.Visible = true;
                    lblNoPasswordsHint.Visible = true;
                    TextNoRights = Translate("NoRights", "Sie haben nicht das nötige Recht die ausgewählten\nBenutzer anzuzeigen oder zu exportieren");
                    TextNotAllViewRights = Translate("NotAllViewRights", "Sie haben nicht das Recht alle ausgewählten Benutzer anzuzeigen oder zu exportieren");
                    TextExportAnyway = Translate("ExportAnyway", "Es werden daher nur die Benutzer exportiert, für die Sie auch das Anzeige- und Exportrecht besitzen");
                    break;
                // Any other enum value aborts construction with an exception, so no form exists
                // for an unknown kind.
                default:
                    throw new Exception("UserType is not assigned");
            }
        }

        /// <summary>
        /// Runs the rights gate before the user can start an export; the checks go from cheapest to
        /// most restrictive. With no operator or an admin, nothing is checked. With view and export
        /// rights for all scopes, the dialog opens silently. If HasScopeRightForOneScope returns
        /// false for view or for export, an info box is shown and the dialog closes with Cancel.
        /// Otherwise the rights are partial and the user must confirm that only permitted records
        /// are exported.
        /// </summary>
        private void frmExportUsers_Load(object sender, EventArgs e)
        {
            if (softwareUser == null)
            {
                return;
            }

            if (softwareUser.IsAdmin)
            {
                return;
            }

            // Both rights must hold for all scopes in scopeIDs; having only one of them falls
            // through to the later checks.
            if (softwareUser.HasScopeRightForAllScopes(ValsaRa.SoftwareUser.ScopeRightNames.UsersView, scopeIDs) && softwareUser.HasScopeRightForAllScopes(ValsaRa.SoftwareUser.ScopeRightNames.UsersExport, scopeIDs))
            {
                return;
            }

            if (softwareUser.HasScopeRightForOneScope(ValsaRa.SoftwareUser.ScopeRightNames.UsersView, scopeIDs) == false
                || softwareUser.HasScopeRightForOneScope(ValsaRa.SoftwareUser.ScopeRightNames.UsersExport, scopeIDs) == false)
            {
                // DialogResult is set to Cancel before Close so the caller sees a cancelled dialog
                // and not the default result.
                frmInfoBox.ShowDialog(this, Text, TextNoRights, frmInfoBox.InfoIcons.Hand);
                DialogResult = DialogResult.Cancel;
                Close();
                return;
            }

            // The two message texts are joined with a newline; any answer other than OK closes the
            // dialog with Cancel, while OK leaves it open and MayExport later limits the rows per
            // scope.
            if (frmQuestionBox.ShowOKCancelDialog(this, Text, TextNotAllViewRights + "\n" + TextExportAnyway, frmQuestionBox.QuestionPictures.Warning) != DialogResult.OK)
            {
                DialogResult = DialogResult.Cancel;
                Close();
                return;
            }
        }

        /// <summary>
        /// Decides per link scope whether its user may enter the export; it mirrors the Load gate
        /// but for one scope at a time. With no operator or an admin it returns true. Otherwise
        /// both UsersView and UsersExport must be held for that scope. For example, an operator
        /// with view but not export in a scope gets false, so users linked only to that scope are
        /// left out.
        /// </summary>
        private bool MayExport(Guid ScopeID)
        {
            if (softwareUser == null)
            {
                return true;
            }

            if (softwareUser.IsAdmin)
            {
                return true;
            }

            if (softwareUser.HasScopeRightForAllScopes(ValsaRa.SoftwareUser.ScopeRightNames.UsersView, ScopeID) && softwareUser.HasScopeRightForAllScopes(ValsaRa.SoftwareUser.ScopeRightNames.UsersExport, ScopeID))
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Maps the radio buttons to the CSV separator; comma wins if checked, then semicolon, and
        /// any other state, including none checked, yields a tab.
        /// </summary>
        private char Separator
        {
            get
            {
                if (optComma.Checked == true)
                {
                    return ',';
                }

                if (optSemicolon.Checked == true)
                {
                    return ';';
                }

                return '\t';
            }
        }

        /// <summary>
        /// Performs the export on the UI thread: it asks for a file, switches the layout to the
        /// progress bar, writes header and rows, then closes the form. Any IOException from writing
        /// is shown as an error and ends the dialog with Abort; other exceptions leave this method.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            // Stays null unless the whole file was written, so the Explorer prompt after Close
            // appears only after a successful export.
            string fileName = null;

            try
            {
                using (SaveFileDialog saveFileDialog = new SaveFileDialog())
                {
                    saveFileDialog.Title = Text;
                    saveFileDialog.Filter = "*.csv|*.csv";

                    // Cancelling the save dialog returns before Close, so the form stays open with
                    // its settings unchanged.
                    if (saveFileDialog.ShowDialog() != DialogResult.OK)
                    {
                        return;
                    }

                    // Pinning the minimum width to the current width keeps the auto-sizing form
                    // from narrowing when the separator group and buttons are hidden; hiding the
                    // buttons also removes any way to cancel during the write.
                    MinimumSize = new Size(Width, 0);
                    groupSeparator.Visible = false;
                    progressBar1.Visible = true;
                    tableOkCancel.Visible = false;
                    // The maximum is the count of all Users rows, not of exported ones, because
                    // PerformStep runs once per Users row whether it matches or not, so the bar
                    // ends exactly full.
                    progressBar1.Maximum = database.dsMekm3.Users.Rows.Count;
                    // Ordered list of column names, used twice: first to write the header cells,
                    // then as the per-row list of values to write. Header and data stay aligned
                    // only while each name yields exactly one header cell and exactly one
                    // WriteElement per data row.
                    List<string> columnInDb = new List<string>();

                    if (userType == UserTypes.Battery)
                    {
                        // The writer is disposed at the end of the using block, so the file is
                        // complete before fileName is set further down.
                        using (CsvWriter writer = new CsvWriter(saveFileDialog.FileName, Separator))
                        {
                            columnInDb.Add("Lastname");
                            columnInDb.Add("Transponder");
                            // Optional battery columns are added only when their DsysConfig flag
                            // is true; the fixed columns around them keep their order.
                            if (database.DsysConfig.GetParamValueBool("chkViewBatIdNumber", true) == true)
                            {
                                columnInDb.Add("PkNumber");
                            }
                            if (database.DsysConfig.GetParamValueBool("chkViewBatDepartment", true) == true)
                            {
                                columnInDb.Add("Department");
                            }
                            if (database.DsysConfig.GetParamValueBool("chkViewBatCompany", true) == true)
                            {
                                columnInDb.Add("Company");
                            }
                            columnInDb.Add("ExpirationDate");
                            columnInDb.Add("Locked");
                            if (database.DsysConfig.GetParamValueBool("chkViewBatDescription", true) == true)
                            {
                                columnInDb.Add("Description");
                            }
                            if (database.DsysConfig.GetParamValueBool("chkViewBatDescription2", true) == true)
                            {
                                columnInDb.Add("Description2");
                            }
                            // Header cells for the named columns come from translation keys of the
                            // form Table\Batteries\Name with Batteries.Name as the other argument;
                            // the extra and alarm columns added afterwards write their own header
                            // cells in their loops.
                            foreach (string s in columnInDb)
                            {
                                writer.WriteElement(MekmLanguages.Translate(@"Table\Batteries\" + s, "Batteries." + s));
                            }
                            // Only configured extra fields, those with a non-empty name, become
                            // columns, and each keeps its original index. For example, the names
                            // "A", "", "C" give the columns U0 and U2 with the headers A and C.
                            for (int fieldnamesIndex = 0; fieldnamesIndex < MekmDatabaseSettings.DatabaseSettins.BatteryExtraFields.FieldNames.Length; fieldnamesIndex++)
                            {
                                if (MekmDatabaseSettings.DatabaseSettins.BatteryExtraFields.FieldNames[fieldnamesIndex] != "")
                                {
                                    columnInDb.Add("U" + fieldnamesIndex.ToString());
                                    writer.WriteElement(MekmDatabaseSettings.DatabaseSettins.BatteryExtraFields.FieldNames[fieldnamesIndex]);
                                }
                            }
                            // Adds one alarm-profile column per non-empty alarm name, numbered
                            // from one; index 0 becomes AlarmProfileExpiration1.
                            for (int alarmNameIndex = 0; alarmNameIndex < MekmDatabaseSettings.DatabaseSettins.BatteryExpirationDate.AlarmName.Length; alarmNameIndex++)
                            {
                                if (MekmDatabaseSettings.DatabaseSettins.BatteryExpirationDate.AlarmName[alarmNameIndex] != "")
                                {
                                    columnInDb.Add("AlarmProfileExpiration" + (alarmNameIndex + 1).ToString());
                                    writer.WriteElement(CommonTranslations.AlarmProfile + " " + MekmDatabaseSettings.DatabaseSettins.BatteryExpirationDate.AlarmName[alarmNameIndex]);
                                }
                            }
                            // A second pass over the same names adds the matching alarm-date
                            // columns, so the battery file lists all profile columns first and
                            // then all date columns.
                            for (int alarmNameIndex = 0; alarmNameIndex < MekmDatabaseSettings.DatabaseSettins.BatteryExpirationDate.AlarmName.Length; alarmNameIndex++)
                            {
                                if (MekmDatabaseSettings.DatabaseSettins.BatteryExpirationDate.AlarmName[alarmNameIndex] != "")
                                {
                                    columnInDb.Add("ExpirationDate" + (alarmNameIndex + 1).ToString());
                                    writer.WriteElement(CommonTranslations.AlarmDate + " " + MekmDatabaseSettings.DatabaseSettins.BatteryExpirationDate.AlarmName[alarmNameIndex]);
                                }
                            }
                            // Ends the header line; every data line below must write the same
                            // number of cells.
                            writer.WriteLine();

                            // Collects each user ID once when it has at least one non-deleted link
                            // whose scope MayExport allows and, if IDs is set, when the ID is in
                            // it. A user linked to a forbidden and an allowed scope is still
                            // included, because one allowed link is enough; a user with no links
                            // is never exported.
                            List<Guid> userIDs = new List<Guid>();
                            foreach (DataSetMekm3.UserLinksRow userLinksRow in database.dsMekm3.UserLinks.Rows)
                            {
                                if (userIDs.Contains(userLinksRow.UserID) == false && userLinksRow.Deleted == false)
                                {
                                    if (IDs == null || IDs.Contains(userLinksRow.UserID) == true)
                                    {
                                        if (MayExport(userLinksRow.Scope) == true)
                                        {
                                            userIDs.Add(userLinksRow.UserID);
                                        }
                                    }
                                }
                            }

                            // Only non-deleted battery rows whose ID was collected above are
                            // written, in the order of the Users table.
                            foreach (DataSetMekm3.UsersRow userRow in database.dsMekm3.Users.Rows)
                            {
                                if (userRow.IsDeleted == false && userRow.IsBattery == true && userIDs.Contains(userRow.UserID) == true)
                                {
                                    foreach (string name in columnInDb)
                                    {
                                        try
                                        {
                                            switch (name)
                                            {
                                                case "Transponder":
                                                    // A transponder of 0 or of all 48 bits set is
                                                    // written as an empty cell.
                                                    if (userRow.Transponder == 0
                                                        || userRow.Transponder == 0xffffffffffff)
                                                    {
                                                        writer.WriteElement("");
                                                    }
                                                    else
                                                    {
                                                        // Formats the value as 12 upper-case hex digits
                                                        // split into byte pairs; for example 0x0A1B2C3D4E5F
                                                        // becomes 0A:1B:2C:3D:4E:5F.
                                                        writer.WriteElement(Regex.Replace(userRow.Transponder.ToString("X12"), @"(.{2})(.{2})(.{2})(.{2})(.{2})(.{2})", "$1:$2:$3:$4:$5:$6"));
                                                    }
                                                    break;

                                                case "ExpirationDate":
                                                    // The battery's main expiration date is written in
                                                    // the current culture's short date format, with no
                                                    // year check.
                                                    writer.WriteElement(userRow.ExpirationDate.ToShortDateString());
                                                    break;

                                                case "Locked":
                                                    // Locked is written as the translated Yes or No
                                                    // text.
                                                    writer.WriteElement(userRow.Locked ? CommonTranslations.Yes : CommonTranslations.No);
                                                    break;

                                                default:
                                                    // Names of the form AlarmProfileExpirationN hold an
                                                    // alarm profile Guid; its name is looked up in
                                                    // UI_AlarmProfiles, and a value of another type or
                                                    // an unknown profile gives an empty cell.
                                                    if (name.StartsWith("AlarmProfileExpiration") == true)
                                                    {
                                                        if (userRow[name] != null && userRow[name].GetType() == typeof(Guid))
                                                        {
                                                            DataSetMekm3.UI_AlarmProfilesRow alarmProfilesRow = database.dsMekm3.UI_AlarmProfiles.FindByAlarmProfileID((Guid)userRow[name]);
                                                            if (alarmProfilesRow != null)
                                                            {
                                                                writer.WriteElement(alarmProfilesRow.Name);
                                                            }
                                                            else
                                                            {
                                                                writer.WriteElement("");
                                                            }
                                                        }
                                                        else
                                                        {
                                                            writer.WriteElement("");
                                                        }
                                                    }
                                                    else if (name.StartsWith("ExpirationDate") == true)
                                                    {
                                                        if (userRow[name] != null && userRow[name].GetType() == typeof(DateTime))
                                                        {
                                                            DateTime alarmDate = (DateTime)userRow[name];
                                                            // A year of 2000 or earlier counts as an unset date
                                                            // and is written empty; for example a stored
                                                            // 2000-01-01 gives "", while 2001-01-01 is written
                                                            // as a date.
                                                            if (alarmDate.Year <= 2000)
                                                            {
                                                                writer.WriteElement("");
                                                            }
                                                            else
                                                            {
                                                                writer.WriteElement(alarmDate.ToShortDateString());
                                                            }
                                                        }
                                                        else
                                                        {
                                                            writer.WriteElement("");
                                                        }
                                                    }
                                                    else if (userRow[name] == null || userRow[name].GetType() == typeof(DBNull))
                                                    {
                                                        writer.WriteElement("");
                                                    }
                                                    else
                                                    {
                                                        writer.WriteElement(userRow[name].ToString());
                                                    }
                                                    break;
                                            }
                                        }
                                        catch
                                        {
                                            writer.WriteElement(userRow[name].ToString());
                                        }
                                    }
                                    writer.WriteLine();
                                }

                                // Runs for every Users row, matching or not, to keep the step
                                // count equal to the bar maximum.
                                progressBar1.PerformStep();
                            }
                        }
                    }
                    else
                    {
                        using (CsvWriter writer = new CsvWriter(saveFileDialog.FileName, Separator))
                        {
                            // Person and software-operator columns; the four role flags are added
                            // only for UserTypes.User, so software-operator files lack them.
                            columnInDb.Add("Lastname");
                            columnInDb.Add("Firstname");
                            columnInDb.Add("Transponder");
                            if (userType == UserTypes.User)
                            {
                                columnInDb.Add("IsUser");
                            }

                            if (userType == UserTypes.User)
                            {
                                columnInDb.Add("IsMaster");
                            }

                            if (userType == UserTypes.User)
                            {
                                columnInDb.Add("IsGarage");
                            }

                            if (userType == UserTypes.User)
                            {
                                columnInDb.Add("IsLowSpeed");
                            }

                            // Each optional column depends on its DsysConfig flag; phone, mobile
                            // phone and e-mail are checked with false as the second argument, the
                            // others with true.
                            if (database.DsysConfig.GetParamValueBool("chkViewUserPkNumber", true) == true)
                            {
                                columnInDb.Add("PkNumber");
                            }

                            // Language is added only for ordinary users with its flag set and more
                            // than one configured language.
                            if (userType == UserTypes.User && database.DsysConfig.GetParamValueBool("chkViewUserLanguage", true) == true && MekmDatabaseSettings.DatabaseSettins.Language.LanguageCount > 1)
                            {
                                columnInDb.Add("Language");
                            }

                            if (database.DsysConfig.GetParamValueBool("chkViewUserDepartment", true) == true)
                            {
                                columnInDb.Add("Department");
                            }

                            if (database.DsysConfig.GetParamValueBool("chkViewUserCompany", true) == true)
                            {
                                columnInDb.Add("Company");
                            }

                            if (database.DsysConfig.GetParamValueBool("chkViewUserPhone", false) == true)
                            {
                                columnInDb.Add("Phone");
                            }

                            if (database.DsysConfig.GetParamValueBool("chkViewUserMobilePhone", false) == true)
                            {
                                columnInDb.Add("MobilePhone");
                            }

                            // Software-operator files always get the e-mail column, whatever the
                            // flag says.
                            if (userType == UserTypes.SwUser || database.DsysConfig.GetParamValueBool("chkViewUserEMail", false) == true)
                            {
                                columnInDb.Add("Email");
                            }

                            columnInDb.Add("ExpirationDate");
                            columnInDb.Add("Locked");

                            if (database.DsysConfig.GetParamValueBool("chkViewUserDescription", true) == true)
                            {
                                columnInDb.Add("Description");
                            }

                            if (database.DsysConfig.GetParamValueBool("chkViewUserDescription2", true) == true)
                            {
                                columnInDb.Add("Description2");
                            }

                            // Header cells come from the Table\Users\ translation keys, in the
                            // same order as columnInDb at this point.
                            foreach (string s in columnInDb)
                            {
                                writer.WriteElement(MekmLanguages.Translate(@"Table\Users\" + s, "Users." + s));
                            }

                            for (int fieldnamesIndex = 0; fieldnamesIndex < MekmDatabaseSettings.DatabaseSettins.UserExtraFields.FieldNames.Length; fieldnamesIndex++)
                            {
                                if (MekmDatabaseSettings.DatabaseSettins.UserExtraFields.FieldNames[fieldnamesIndex] != "")
                                {
                                    columnInDb.Add("U" + fieldnamesIndex.ToString());
                                    writer.WriteElement(MekmDatabaseSettings.DatabaseSettins.UserExtraFields.FieldNames[fieldnamesIndex]);
                                }
                            }
                            // Unlike the battery branch, each non-empty alarm name adds its
                            // profile column and its date column side by side. For example, the
                            // names "A", "", "B" give AlarmProfileExpiration1, ExpirationDate1,
                            // AlarmProfileExpiration3, ExpirationDate3.
                            for (int alarmNameIndex = 0; alarmNameIndex < MekmDatabaseSettings.DatabaseSettins.ExpirationDate.AlarmName.Length; alarmNameIndex++)
                            {
                                if (MekmDatabaseSettings.DatabaseSettins.ExpirationDate.AlarmName[alarmNameIndex] != "")
                                {
                                    columnInDb.Add("AlarmProfileExpiration" + (alarmNameIndex + 1).ToString());
                                    writer.WriteElement(CommonTranslations.AlarmProfile + " " + MekmDatabaseSettings.DatabaseSettins.ExpirationDate.AlarmName[alarmNameIndex]);
                                    columnInDb.Add("ExpirationDate" + (alarmNameIndex + 1).ToString());
                                    writer.WriteElement(CommonTranslations.AlarmDate + " " + MekmDatabaseSettings.DatabaseSettins.ExpirationDate.AlarmName[alarmNameIndex]);
                                }
                            }
                            writer.WriteLine();

                            {
                                // Same rule as in the battery branch: distinct IDs with a
                                // non-deleted, allowed link, filtered by IDs when it is set.
                                List<Guid> userIDs = new List<Guid>();
                                foreach (DataSetMekm3.UserLinksRow userLinksRow in database.dsMekm3.UserLinks.Rows)
                                {
                                    if (userIDs.Contains(userLinksRow.UserID) == false && userLinksRow.Deleted == false)
                                    {
                                        if (IDs == null || IDs.Contains(userLinksRow.UserID) == true)
                                        {
                                            if (MayExport(userLinksRow.Scope) == true)
                                            {
                                                userIDs.Add(userLinksRow.UserID);
                                            }
                                        }
                                    }
                                }

                                foreach (DataSetMekm3.UsersRow userRow in database.dsMekm3.Users.Rows)
                                {
                                    // Only non-deleted rows that are not batteries are written;
                                    // the role flags IsGarage and IsLowSpeed have no case of their
                                    // own and go through the default branch.
                                    if (userRow.IsDeleted == false && userRow.IsBattery == false && userIDs.Contains(userRow.UserID) == true)
                                    {
                                        foreach (string name in columnInDb)
                                        {
                                            try
                                            {
                                                switch (name)
                                                {
                                                    case "IsUser":
                                                        writer.WriteElement(userRow.IsUser ? CommonTranslations.Yes : CommonTranslations.No);
                                                        break;

                                                    case "IsMaster":
                                                        writer.WriteElement(userRow.IsMaster ? CommonTranslations.Yes : CommonTranslations.No);
                                                        break;

                                                    case "Transponder":
                                                        // Person transponders are written as 10 upper-case
                                                        // hex digits with no separators and no blanking of
                                                        // zero; for example 255 gives 00000000FF.
                                                        writer.WriteElement(userRow.Transponder.ToString("X10"));
                                                        break;

                                                    case "ExpirationDate":
                                                        // An expiration year of 2000 or earlier means no
                                                        // expiry and is written empty.
                                                        if (userRow.ExpirationDate.Year <= 2000)
                                                        {
                                                            writer.WriteElement("");
                                                        }
                                                        else
                                                        {
                                                            writer.WriteElement(userRow.ExpirationDate.ToShortDateString());
                                                        }
                                                        break;

                                                    case "Locked":
                                                        writer.WriteElement(userRow.Locked ? CommonTranslations.Yes : CommonTranslations.No);
                                                        break;

                                                    // Writes the configured language name for the stored
                                                    // index. If the index is out of range, the exception
                                                    // is swallowed, and an out-of-range index or a blank
                                                    // name falls back to the one-based number; for
                                                    // example index 2 without a name gives 3.
                                                    case "Language":
                                                        {
                                                            string languageString = "";
                                                            try
                                                            {
                                                                languageString = MekmDatabaseSettings.DatabaseSettins.Language.LanguageNames[userRow.Language].Trim();
                                                            }
                                                            catch { }
                                                            if (string.IsNullOrWhiteSpace(languageString) == true)
                                                            {
                                                                writer.WriteElement((userRow.Language + 1).ToString());
                                                            }
                                                            else
                                                            {
                                                                writer.WriteElement(languageString);
                                                            }                                                            
                                                            break;
                                                        }

                                                    default:
                                                        if (name.StartsWith("AlarmProfileExpiration") == true)
                                                        {
                                                            if (userRow[name] != null && userRow[name].GetType() == typeof(Guid))
                                                            {
                                                                DataSetMekm3.UI_AlarmProfilesRow alarmProfilesRow = database.dsMekm3.UI_AlarmProfiles.FindByAlarmProfileID((Guid)userRow[name]);
                                                                if (alarmProfilesRow != null)
                                                                {
                                                                    writer.WriteElement(alarmProfilesRow.Name);
                                                                }
                                                                else
                                                                {
                                                                    writer.WriteElement("");
                                                                }
                                                            }
                                                            else
                                                            {
                                                                writer.WriteElement("");
                                                            }
                                                        }
                                                        else if (name.StartsWith("ExpirationDate") == true)
                                                        {
                                                            if (userRow[name] != null && userRow[name].GetType() == typeof(DateTime))
                                                            {
                                                                DateTime alarmDate = (DateTime)userRow[name];
                                                                if (alarmDate.Year <= 2000)
                                                                {
                                                                    writer.WriteElement("");
                                                                }
                                                                else
                                                                {
                                                                    writer.WriteElement(alarmDate.ToShortDateString());
                                                                }
                                                            }
                                                            else
                                                            {
                                                                writer.WriteElement("");
                                                            }
                                                        }
                                                        else
                                                        {
                                                            // All remaining columns, including the U extra
                                                            // fields and the flags without a case, are formatted
                                                            // by GetX.
                                                            writer.WriteElement(userRow.GetX(name));
                                                        }
                                                        break;
                                                }
                                            }
                                            catch
                                            {
                                                // A formatting failure falls back to GetX for the
                                                // same column so each line keeps its cell count; an
                                                // exception thrown by this call is not caught here.
                                                writer.WriteElement(userRow.GetX(name));
                                            }
                                        }
                                        writer.WriteLine();
                                    }

                                    // Counts every Users row, as in the battery branch, so the bar
                                    // ends full.
                                    progressBar1.PerformStep();
                                }
                            }
                        }
                    }

                    // Reached only after the writer's using block has closed the file, which marks
                    // the export as complete.
                    fileName = saveFileDialog.FileName;
                }
                // OK is set only when the whole file was written without an exception.
                DialogResult = DialogResult.OK;
            }
            catch (IOException IoEx)
            {
                frmErrorBox.ShowDialog(this, ErrorNums.CannotSave, Text, IoEx);
                DialogResult = DialogResult.Abort;
            }
            // Closes the form on success and after an IOException; an early return from the save
            // dialog skips this line.
            Close();

            if (fileName != null && frmQuestionBox.ShowYesNoDialog(this, Text, CommonTranslations.OpenDestination) == DialogResult.Yes)
            {
                // The /select switch opens the target folder in Explorer with the file
                // highlighted; the path is quoted so spaces in it survive.
                Process.Start("explorer.exe", "/select,\"" + fileName + "\"");
            }
        }
    }
}
