/*
 * Turns raw audit-trail values in the dgvTraceLog grid into readable text while its cells are
 * being displayed. The CellFormatting handler first picks a branch by column index: Guids in the
 * date and MAC ID columns become a short date or a colon-separated MAC address, change-column keys
 * become localized labels built from the extra-field and alarm names in MekmDatabaseSettings, and
 * old/new value cells are formatted per table as chosen by iTable, using the change-column key of
 * the same row. Encrypted values are decrypted with key1/key2 of the matching admin,
 * service-partner or user row, or with a MekmCrypt(false) instance. Placeholder texts replace them
 * when the row key is missing, MekmCrypt.K is null or ServiceMode.Active is set. Many tables hand
 * off to Format* helpers, and a last pass handles computer-name columns and plain booleans that no
 * earlier step marked as formatted.
 */
using ElviLix;
using ValsaRa;
using static ValsaRa.MekmDsys;
using MEKM3;
using MekmTranslator;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace MEKM3
{
    /// <summary>
    /// Die Klasse zur Anzeige der Änderungshistorie (Audit Trail) wichtiger Datenbankinhalte.
    /// </summary>
    public partial class ctrlTraceLog : InitTransMulti
    {
        /// <summary>
        /// Handles the grid's CellFormatting event, which fires for each cell that is about to be
        /// displayed, so every step works only on e.Value and on other cells of the same row. The
        /// column references are tested in order, and any of them may be null, which the null
        /// checks allow for. A cell in none of these columns keeps the grid's default formatting.
        /// Setting e.FormattingApplied tells the grid that e.Value already holds the final text.
        /// </summary>
        private void dgvTraceLog_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // The date column holds a Guid rather than a DateTime, and GuidToDateTime reads the
            // timestamp out of it. Values of any other type, including DBNull, pass through
            // unchanged.
            if (colLogID1DateTime != null && e.ColumnIndex == colLogID1DateTime.Index)
            {
                //Individuelles Datum
                if (e.Value != null && e.Value.GetType() == typeof(Guid))
                {
                    // Any exception from decoding or formatting is caught, so the cell shows the
                    // translated invalid-date text instead of breaking the painting of the grid.
                    try
                    {
                        DateTime dtime = GuidToDateTime((Guid)e.Value);
                        // ToShortDateString follows the current culture's short date pattern, so
                        // the same log entry reads differently under different UI cultures.
                        e.Value = dtime.ToShortDateString();
                    }
                    catch
                    {
                        e.Value = CommonTranslations.InvalidDate;
                    }
                    // Set after both the success path and the catch path, so the grid shows the
                    // string instead of trying to convert the Guid itself.
                    e.FormattingApplied = true;
                }
            }
            else if (colLogID1MacNr != null && e.ColumnIndex == colLogID1MacNr.Index)
            {
                //Individuelle Mac
                if (e.Value != null && e.Value.GetType() == typeof(Guid))
                {
                    // The MAC column also stores a Guid. It is reduced to an integer access-point
                    // id, and the MAC is then looked up in the access-point table instead of being
                    // read from the log row.
                    try
                    {
                        int macId = this.GuidToInt((Guid)e.Value);
                        long mac = Database.DsysAccessPoints.GetMac(macId);
                        // Formats the MAC as twelve upper-case hex digits, padded with zeros, then
                        // puts a colon between each byte pair. Example: 0x001A2B3C4D5E gives
                        // "001A2B3C4D5E", which becomes "00:1A:2B:3C:4D:5E".
                        e.Value = Regex.Replace(mac.ToString("X12"), "(.{2})(.{2})(.{2})(.{2})(.{2})(.{2})", "$1:$2:$3:$4:$5:$6");
                    }
                    catch
                    {
                        // If the id conversion or the lookup throws, the raw Guid text is shown,
                        // so the row still displays something that identifies the entry.
                        e.Value = e.Value.ToString();
                    }
                    e.FormattingApplied = true;
                }
            }
            else if (colLogColumn != null && e.ColumnIndex == colLogColumn.Index)
            {
                //Translate
                if (e.Value != null && e.Value.GetType() != typeof(DBNull))
                {
                    // An empty key returns early without setting FormattingApplied, which leaves
                    // the grid to show the empty string.
                    if (e.Value.ToString() == "")
                    {
                        return;
                    }
                    // Change keys come in two shapes: single tokens from configuration rows, such
                    // as "DbConfig_MList3", and "Table.Column" pairs, such as "Modules.M3". Split
                    // returns at least one element, so tCat[0] always exists.
                    string[] tCat = e.Value.ToString().Split('.');
                    // With no dot, the token is tested against the prefix chain below. The first
                    // branch whose prefix and length bound both match wins, so the order of the
                    // else-if chain decides which keys each branch sees.
                    if (tCat.Length < 2)
                    {
                        // With no dot present, column is the whole token.
                        string column = tCat[0];
                        // "DbConfig_MList" is 14 characters, so the bound of 17 admits up to three
                        // digits after it, and the 3 + 11 offset below is that same 14. These list
                        // numbers are 1-based: "DbConfig_MList3" parses to 3 and reads
                        // ModulExtraFields.FieldNames[2].
                        if (column.StartsWith("DbConfig_MList") && column.Length <= 17)
                        {
                            int nr;
                            // If the suffix is not a number, TryParse fails and no text is set.
                            // The key then falls through to the return after the chain and keeps
                            // its raw text. The same holds for every numbered branch below.
                            if (int.TryParse(column.Substring(3 + 11), out nr))
                            {
                                //Moduldata List nn (ff) insert field value, e.g. Moduldata Liste 3 Hersteller hinzufügen
                                e.Value = CommonTranslations.Moduldata + " " + nr.ToString() + " (" + MekmDatabaseSettings.DatabaseSettins.ModulExtraFields.FieldNames[nr - 1] + ") " + CommonTranslations.ExtraFieldValueList;
                                e.FormattingApplied = true;
                            }
                        }
                        else if (column.StartsWith("DbConfig2_MList") && column.Length <= 18)
                        {
                            // Same pattern for the second config table. "DbConfig2_MList" is 15
                            // characters (4 + 11), and the bound of 18 allows three digits.
                            // Example: "DbConfig2_MList12" gives 12 and reads FieldNames[11].
                            int nr;
                            if (int.TryParse(column.Substring(4 + 11), out nr))
                            {
                                //Moduldata List nn (ff) insert field value, e.g. Moduldata Liste 3 Hersteller hinzufügen
                                e.Value = CommonTranslations.Moduldata + " " + nr.ToString() + " (" + MekmDatabaseSettings.DatabaseSettins.ModulExtraFields.FieldNames[nr - 1] + ") " + CommonTranslations.ExtraFieldValueList;
                                e.FormattingApplied = true;
                            }
                        }
                        else if (column.StartsWith("DbConfig_UList") && column.Length <= 17)
                        {
                            // User lists use the same 14-character prefix length as module lists,
                            // but take the name from UserExtraFields.
                            int nr;
                            if (int.TryParse(column.Substring(3 + 11), out nr))
                            {
                                //User List nn (ff) insert field value, e.g. User Liste 3 Hersteller hinzufügen
                                e.Value = CommonTranslations.Userdata + " " + nr.ToString() + " (" + MekmDatabaseSettings.DatabaseSettins.UserExtraFields.FieldNames[nr - 1] + ") " + CommonTranslations.ExtraFieldValueList;
                                e.FormattingApplied = true;
                            }
                        }
                        else if (column.StartsWith("DbConfig_BList") && column.Length <= 17)
                        {
                            // Battery lists follow the same scheme with BatteryExtraFields, so
                            // "DbConfig_BList5" reads FieldNames[4].
                            int nr;
                            if (int.TryParse(column.Substring(3 + 11), out nr))
                            {
                                //Battery List nn (ff) insert field value, e.g. Batteriedaten Liste 3 Hersteller hinzufügen
                                e.Value = CommonTranslations.Batterydata + " " + nr.ToString() + " (" + MekmDatabaseSettings.DatabaseSettins.BatteryExtraFields.FieldNames[nr - 1] + ") " + CommonTranslations.ExtraFieldValueList;
                                e.FormattingApplied = true;
                            }
                        }
                        else if (column.StartsWith("DbConfig_M") && column.Length <= 13)
                        {
                            // "DbConfig_M" is 10 characters (3 + 7). The bound of 13 lets keys
                            // like "DbConfig_M6" through but keeps out longer keys such as
                            // "DbConfig_MList3" (15 characters). The result shows only the number
                            // and the translated name label, with no extra-field lookup.
                            int nr;
                            if (int.TryParse(column.Substring(3 + 7), out nr))
                            {
                                //Moduldata n Bezeichnung, e.g. Moduldata 6 Bezeichnung
                                e.Value = CommonTranslations.Moduldata + " " + nr.ToString() + " " + CommonTranslations.Name;
                                e.FormattingApplied = true;
                            }
                        }
                        else if (column.StartsWith("DbConfig_U") && column.Length <= 13)
                        {
                            // User field titles work like the module branch: "DbConfig_U4" becomes
                            // the user-data label, then 4, then the name label.
                            int nr;
                            if (int.TryParse(column.Substring(3 + 7), out nr))
                            {
                                //User n Bezeichnung, e.g. Userdaten 6 Bezeichnung
                                e.Value = CommonTranslations.Userdata + " " + nr.ToString() + " " + CommonTranslations.Name;
                                e.FormattingApplied = true;
                            }
                        }
                        else if (column.StartsWith("DbConfig_B") && column.Length <= 13)
                        {
                            // Battery field titles. The 13-character bound also keeps
                            // "DbConfig_BtrAlarm…" keys out of this branch, even though they start
                            // with "DbConfig_B" too, so they reach their own branches further
                            // down.
                            int nr;
                            if (int.TryParse(column.Substring(3 + 7), out nr))
                            {
                                //Battery n Bezeichnung, e.g. Batteriedaten 6 Bezeichnung
                                e.Value = CommonTranslations.Batterydata + " " + nr.ToString() + " " + CommonTranslations.Name;
                                e.FormattingApplied = true;
                            }
                        }
                        else if (column.StartsWith("DbConfig2_MType") && column.Length <= 18)
                        {
                            // "DbConfig2_MType" is 15 characters (4 + 11), and the bound of 18
                            // allows three digits. The number is 1-based, so "DbConfig2_MType5"
                            // reads FieldNames[4] and appends the value-type label.
                            int nr;
                            if (int.TryParse(column.Substring(4 + 11), out nr))
                            {
                                //Moduldata Type of Data (field name = Spaltenbezeichnung), e.g. 'Moduldata 5 (Waschgang) Datentyp'
                                e.Value = CommonTranslations.Moduldata + " " + nr.ToString() + " (" + MekmDatabaseSettings.DatabaseSettins.ModulExtraFields.FieldNames[nr - 1] + ") " + CommonTranslations.ExtraFieldValueType;
                                e.FormattingApplied = true;
                            }
                        }
                        else if (column.StartsWith("DbConfig2_MRequired") && column.Length <= 7 + 15)
                        {
                            // "DbConfig2_MRequired" is 19 characters, hence Substring(19), and the
                            // bound 7 + 15 = 22 again allows three digits. Example:
                            // "DbConfig2_MRequired5" gives 5, reads FieldNames[4] and appends the
                            // required-field label.
                            int nr;
                            if (int.TryParse(column.Substring(19), out nr))
                            {
                                //Moduldata Pflichtwert (field name = Spaltenbeschreibung) e.g. 'Moduldata 5 (Waschgang) Pflichtfeld'
                                e.Value = CommonTranslations.Moduldata + " " + nr.ToString() + " (" + MekmDatabaseSettings.DatabaseSettins.ModulExtraFields.FieldNames[nr - 1] + ") " + CommonTranslations.ExtraFieldRequired;
                                e.FormattingApplied = true;
                            }
                        }
                        else if (column.StartsWith("DbConfig2_URequired") && column.Length <= 7 + 15)
                        {
                            // User counterpart of the required-field key, with the same
                            // 19-character prefix length and 1-based index.
                            int nr;
                            if (int.TryParse(column.Substring(19), out nr))
                            {
                                //Userdaten Pflichtwert e.g. 'Userdaten 5 (Kundennummer) Pflichtfeld'
                                e.Value = CommonTranslations.Userdata + " " + nr.ToString() + " (" + MekmDatabaseSettings.DatabaseSettins.UserExtraFields.FieldNames[nr - 1] + ") " + CommonTranslations.ExtraFieldRequired;
                                e.FormattingApplied = true;
                            }
                        }
                        else if (column.StartsWith("DbConfig2_BRequired") && column.Length <= 7 + 15)
                        {
                            // Battery counterpart of the required-field key, reading
                            // BatteryExtraFields.
                            int nr;
                            if (int.TryParse(column.Substring(19), out nr))
                            {
                                //Batteriedaten Pflichtwert e.g. 'Batteriedaten 5 (Hersteller) Pflichtfeld'
                                e.Value = CommonTranslations.Batterydata + " " + nr.ToString() + " (" + MekmDatabaseSettings.DatabaseSettins.BatteryExtraFields.FieldNames[nr - 1] + ") " + CommonTranslations.ExtraFieldRequired;
                                e.FormattingApplied = true;
                            }
                        }
                        else if (column.StartsWith("DbConfig2_UType") && column.Length <= 18)
                        {
                            // User value-type key, with a 15-character prefix like the module
                            // variant.
                            int nr;
                            if (int.TryParse(column.Substring(4 + 11), out nr))
                            {
                                //Userdaten Datentyp e.g. 'Userdaten 5 (Kundennummer) Datentyp'
                                e.Value = CommonTranslations.Userdata + " " + nr.ToString() + " (" + MekmDatabaseSettings.DatabaseSettins.UserExtraFields.FieldNames[nr - 1] + ") " + CommonTranslations.ExtraFieldValueType;
                                e.FormattingApplied = true;
                            }
                        }
                        else if (column.StartsWith("DbConfig2_BType") && column.Length <= 18)
                        {
                            // Battery value-type key, with the same offsets as the user and module
                            // variants.
                            int nr;
                            if (int.TryParse(column.Substring(4 + 11), out nr))
                            {
                                //Batteriedaten Datentyp e.g. 'Batteriedaten 5 (Hersteller) Datentyp'
                                e.Value = CommonTranslations.Batterydata + " " + nr.ToString() + " (" + MekmDatabaseSettings.DatabaseSettins.BatteryExtraFields.FieldNames[nr - 1] + ") " + CommonTranslations.ExtraFieldValueType;
                                e.FormattingApplied = true;
                            }
                        }
                        else if (column.StartsWith("DbConfigStr_MXGroups") && column.Length <= 7 + 16)
                        {
                            // "DbConfigStr_MXGroups" is 20 characters, and the bound of 23 allows
                            // three digits. Page 0 selects the main-page text, so
                            // "DbConfigStr_MXGroups0" shows the main page and
                            // "DbConfigStr_MXGroups3" shows page 3. Page numbers are shown as
                            // parsed, without adding 1.
                            int nr;
                            if (int.TryParse(column.Substring(20), out nr))
                            {
                                //Moduldata Gruppen (Hauptseite), e.g. 'Moduldata Gruppen Hauptseite', 'Moduldata Gruppen Seite 3'
                                if (nr == 0)
                                    e.Value = CommonTranslations.ModuldataGroups + " " + CommonTranslations.MainPage;
                                else
                                    e.Value = CommonTranslations.ModuldataGroups + " " + CommonTranslations.Page + " " + nr.ToString();
                                e.FormattingApplied = true;
                            }
                        }
                        else if (column.StartsWith("DbConfigStr_UXGroups") && column.Length <= 7 + 16)
                        {
                            // User-data groups follow the same rule, with 0 meaning the main page.
                            int nr;
                            if (int.TryParse(column.Substring(20), out nr))
                            {
                                //Userdata Gruppen (Hauptseite), e.g. 'Userdaten Gruppen Hauptseite', 'Userdaten Gruppen Seite 3'
                                if (nr == 0)
                                    e.Value = CommonTranslations.UserdataGroups + " " + CommonTranslations.MainPage;
                                else
                                    e.Value = CommonTranslations.UserdataGroups + " " + CommonTranslations.Page + " " + nr.ToString();
                                e.FormattingApplied = true;
                            }
                        }
                        else if (column.StartsWith("DbConfigStr_BXGroups") && column.Length <= 7 + 16)
                        {
                            // Battery-data groups follow the same rule, with 0 meaning the main
                            // page.
                            int nr;
                            if (int.TryParse(column.Substring(20), out nr))
                            {
                                //Batterydata Gruppen (Hauptseite), e.g. 'Batteriedaten Gruppen Hauptseite', 'Batteriedaten Gruppen Seite 3'
                                if (nr == 0)
                                    e.Value = CommonTranslations.BatterydataGroups + " " + CommonTranslations.MainPage;
                                else
                                    e.Value = CommonTranslations.BatterydataGroups + " " + CommonTranslations.Page + " " + nr.ToString();
                                e.FormattingApplied = true;
                            }
                        }
                        else if (column.StartsWith("DbConfigStr_MXPage") && column.Length <= 7 + 14)
                        {
                            // "DbConfigStr_MXPage" is 18 characters, and the bound of 21 allows
                            // three digits, so "DbConfigStr_MXPage3" shows the module-data page
                            // label with 3. These group and page keys have to be tested before the
                            // general "DbConfigStr_" branch, which would otherwise take them.
                            int nr;
                            if (int.TryParse(column.Substring(18), out nr))
                            {
                                //Moduldata Seite (>Hauptseite>), e.g. 'Moduldata Seite 3'
                                e.Value = CommonTranslations.Moduldata + " " + CommonTranslations.Page + " " + nr.ToString();
                                e.FormattingApplied = true;
                            }
                        }
                        else if (column.StartsWith("DbConfigStr_UXPage") && column.Length <= 7 + 14)
                        {
                            // User-data page key, with the same 18-character prefix length.
                            int nr;
                            if (int.TryParse(column.Substring(18), out nr))
                            {
                                //Userdata Seite (>Hauptseite>), e.g. 'Userdaten Seite 3'
                                e.Value = CommonTranslations.Userdata + " " + CommonTranslations.Page + " " + nr.ToString();
                                e.FormattingApplied = true;
                            }
                        }
                        else if (column.StartsWith("DbConfigStr_BXPage") && column.Length <= 7 + 14)
                        {
                            // Battery-data page key, with the same 18-character prefix length.
                            int nr;
                            if (int.TryParse(column.Substring(18), out nr))
                            {
                                //Batterydata Seite (>Hauptseite>), e.g. 'Batteriedaten Seite 3'
                                e.Value = CommonTranslations.Batterydata + " " + CommonTranslations.Page + " " + nr.ToString();
                                e.FormattingApplied = true;
                            }
                        }
                        else if (column.StartsWith("DbConfigStr_"))
                        {
                            // Strips the 12-character "DbConfigStr_" prefix. What remains is a
                            // short view-position key, a show-on-main-page key, or any other
                            // setting. Any other setting is passed to MekmLanguages.Translate
                            // under "Table\\" plus the full key, with the raw key as the second
                            // argument, and that path does not set FormattingApplied.
                            string streamObjectName = column.Substring(12);
                            // A remainder of at most six characters ending in "Row" means one
                            // letter (M, U or B), one or two digits, and "Row". Unlike the 1-based
                            // keys above, these numbers are 0-based field indexes and are shown
                            // plus one.
                            if (streamObjectName.Length <= 3 + 3 && streamObjectName.EndsWith("Row"))
                            {
                                //Settings view position
                                if (streamObjectName.StartsWith("M"))
                                {
                                    int nr;
                                    // Takes the characters between the letter and "Row". "M3Row"
                                    // has length 5, so Substring(1, 1) is "3"; this reads
                                    // FieldNames[3] and is shown as module data 4.
                                    if (int.TryParse(streamObjectName.Substring(1, streamObjectName.Length - 4), out nr))
                                    {
                                        //Moduldata XYZ Position in Ansicht, e.g. 'Moduldata 3 (Waschgang) Position in Ansicht'
                                        e.Value = CommonTranslations.Moduldata + " " + (nr + 1).ToString() + " (" + MekmDatabaseSettings.DatabaseSettins.ModulExtraFields.FieldNames[nr] + ") " + CommonTranslations.ViewPosition;
                                        e.FormattingApplied = true;
                                    }
                                }
                                else if (streamObjectName.StartsWith("U"))
                                {
                                    int nr;
                                    // Same 0-based rule for user fields: "U0Row" reads
                                    // FieldNames[0] and is shown as user data 1.
                                    if (int.TryParse(streamObjectName.Substring(1, streamObjectName.Length - 4), out nr))
                                    {
                                        //Userdaten XYZ Position in Ansicht, e.g. 'Userdaten 3 (Kundennummer) Position in Ansicht'
                                        e.Value = CommonTranslations.Userdata + " " + (nr + 1).ToString() + " (" + MekmDatabaseSettings.DatabaseSettins.UserExtraFields.FieldNames[nr] + ") " + CommonTranslations.ViewPosition;
                                        e.FormattingApplied = true;
                                    }
                                }
                                else if (streamObjectName.StartsWith("B"))
                                {
                                    int nr;
                                    // Same 0-based rule for battery fields, reading
                                    // BatteryExtraFields.
                                    if (int.TryParse(streamObjectName.Substring(1, streamObjectName.Length - 4), out nr))
                                    {
                                        //Batteriedaten XYZ Position in Ansicht, e.g. 'Batteriedaten 3 (Zykluszahl) Position in Ansicht'
                                        e.Value = CommonTranslations.Batterydata + " " + (nr + 1).ToString() + " (" + MekmDatabaseSettings.DatabaseSettins.BatteryExtraFields.FieldNames[nr] + ") " + CommonTranslations.ViewPosition;
                                        e.FormattingApplied = true;
                                    }
                                }
                            }
                            else if (streamObjectName.StartsWith("UShowOnMainPage"))
                            {
                                // "UShowOnMainPage" is 15 characters, and the digits after it are
                                // a 0-based index, so "UShowOnMainPage2" reads FieldNames[2] and
                                // shows number 3.
                                int nr;
                                if (int.TryParse(streamObjectName.Substring(15), out nr))
                                {
                                    //Userdaten XYZ Anzeige auf Hauptseite, e.g. 'Userdaten 3 (Kundennummer) Anzeige auf Hauptseite'
                                    e.Value = CommonTranslations.Userdata + " " + (nr + 1).ToString() + " (" + MekmDatabaseSettings.DatabaseSettins.UserExtraFields.FieldNames[nr] + ") " + CommonTranslations.ViewOnMainPage;
                                    e.FormattingApplied = true;
                                }
                            }
                            else if (streamObjectName.StartsWith("BShowOnMainPage"))
                            {
                                // Battery counterpart, with the same 15-character prefix and
                                // 0-based index.
                                int nr;
                                if (int.TryParse(streamObjectName.Substring(15), out nr))
                                {
                                    //Batterydata XYZ Show on page, e.g. Batteriedaten 3 (Zykluszahl) Anzeige auf Hauptseite
                                    e.Value = CommonTranslations.Batterydata + " " + (nr + 1).ToString() + " (" + MekmDatabaseSettings.DatabaseSettins.BatteryExtraFields.FieldNames[nr] + ") " + CommonTranslations.ViewOnMainPage;
                                    e.FormattingApplied = true;
                                }
                            }
                            else if (streamObjectName.StartsWith("MShowOnMainPage"))
                            {
                                // Module counterpart, with the same 15-character prefix and
                                // 0-based index.
                                int nr;
                                if (int.TryParse(streamObjectName.Substring(15), out nr))
                                {
                                    //Moduldata XYZ Anzeige auf Hauptseite, e.g. 'Moduldata 3 (Waschgang) Anzeige auf Hauptseite'
                                    e.Value = CommonTranslations.Moduldata + " " + (nr + 1).ToString() + " (" + MekmDatabaseSettings.DatabaseSettins.ModulExtraFields.FieldNames[nr] + ") " + CommonTranslations.ViewOnMainPage;
                                    e.FormattingApplied = true;
                                }
                            }
                            else
                            {
                                //Single fields
                                e.Value = MekmTranslator.MekmLanguages.Translate("Table\\" + column, column);
                            }
                        }
                        else if (column.StartsWith("DbUvvAlarm_Uvv") && column.EndsWith("AlarmState"))
                        {
                            // "DbUvvAlarm_Uvv" is 14 characters and "AlarmState" is 10, so the
                            // substring keeps only the digits between them. Example:
                            // "DbUvvAlarm_Uvv3AlarmState" (25 characters) gives Substring(14, 1) =
                            // "3", so 3 and AlarmName[2] are used. With no digits, the length is
                            // 0, TryParse fails and the key stays as it is.
                            int nr;
                            if (int.TryParse(column.Substring(14, column.Length - 14 - 10), out nr))
                            {
                                // The translated pattern gets two arguments: the 1-based number
                                // and the alarm's configured name.
                                e.Value = string.Format(CommonTranslations.AlarmUvvStateChanged, nr, MekmDatabaseSettings.DatabaseSettins.UvvAlarm.AlarmName[nr - 1]);
                                e.FormattingApplied = true;
                            }
                        }
                        else if (column.StartsWith("DbUvvAlarm_Uvv") && column.EndsWith("AlarmValue"))
                        {
                            // Same digit extraction for value changes. "AlarmValue" is also 10
                            // characters, so the offsets match the state branch.
                            int nr;
                            if (int.TryParse(column.Substring(14, column.Length - 14 - 10), out nr))
                            {
                                e.Value = string.Format(CommonTranslations.AlarmUvvValueChanged, nr, MekmDatabaseSettings.DatabaseSettins.UvvAlarm.AlarmName[nr - 1]);
                                e.FormattingApplied = true;
                            }
                        }
                        else if (column.StartsWith("DbConfig_BtrAlarmType"))
                        {
                            // "DbConfig_BtrAlarmType" is 21 characters. This branch and the Icon
                            // branch come before the plain "DbConfig_BtrAlarm" branch, whose
                            // prefix they share. In that branch, "DbConfig_BtrAlarmType5" would
                            // leave "Type5", which does not parse, and the key would stay raw.
                            int nr;
                            if (int.TryParse(column.Substring(21), out nr))
                            {
                                e.Value = string.Format(CommonTranslations.AlarmBtrType, nr);
                                e.FormattingApplied = true;
                            }
                        }
                        else if (column.StartsWith("DbConfig_BtrAlarmIcon"))
                        {
                            // "DbConfig_BtrAlarmIcon" is also 21 characters, and only the number
                            // goes into the format.
                            int nr;
                            if (int.TryParse(column.Substring(21), out nr))
                            {
                                e.Value = string.Format(CommonTranslations.AlarmBtrIcon, nr);
                                e.FormattingApplied = true;
                            }
                        }
                        else if (column.StartsWith("DbConfig_BtrAlarm"))
                        {
                            // "DbConfig_BtrAlarm" is 17 characters. "DbConfig_BtrAlarm2" formats
                            // the alarm-name label with 2, without looking up the configured name.
                            int nr;
                            if (int.TryParse(column.Substring(17), out nr))
                            {
                                e.Value = string.Format(CommonTranslations.AlarmBtrName, nr);
                                e.FormattingApplied = true;
                            }
                        }
                        else if (column.StartsWith("DbBtrAlarmState"))
                        {
                            // "DbBtrAlarmState" is 15 characters. The 1-based number selects
                            // BtrAlarm.AlarmName[nr - 1], so "DbBtrAlarmState1" uses AlarmName[0].
                            int nr;
                            if (int.TryParse(column.Substring(15), out nr))
                            {
                                e.Value = string.Format(CommonTranslations.AlarmBtrStateChanged, nr, MekmDatabaseSettings.DatabaseSettins.BtrAlarm.AlarmName[nr - 1]);
                                e.FormattingApplied = true;
                            }
                        }
                        else if (column.StartsWith("DbBtrAlarmValue"))
                        {
                            // Value-change counterpart, with the same 15-character prefix length
                            // and 1-based name lookup.
                            int nr;
                            if (int.TryParse(column.Substring(15), out nr))
                            {
                                e.Value = string.Format(CommonTranslations.AlarmBtrValueChanged, nr, MekmDatabaseSettings.DatabaseSettins.BtrAlarm.AlarmName[nr - 1]);
                                e.FormattingApplied = true;
                            }
                        }
                        // Ends the handling of single-part keys. A token that matched no branch,
                        // or whose number did not parse, is shown unchanged.
                        return;
                    }
                    // For "Table.Column" keys only the first two segments are used, so
                    // "Modules.M3" gives table "Modules" and column "M3".
                    string cnTable = tCat[0], colName = tCat[1];
                    switch (cnTable)
                    {
                        case "Modules":
                            // Only short "M" names with up to two digits are extra module fields.
                            // Their numbers are 0-based indexes: "M3" reads FieldNames[3] and is
                            // shown as module data 4. Other module columns keep their raw text,
                            // and this case does not set FormattingApplied.
                            if (colName.StartsWith("M") && colName.Length < 4)
                            {
                                int nr;
                                if (int.TryParse(colName.Substring(1), out nr))
                                {
                                    e.Value = CommonTranslations.Moduldata + " " + (nr + 1).ToString() + " (" + MekmDatabaseSettings.DatabaseSettins.ModulExtraFields.FieldNames[nr] + ")";
                                }
                            }
                            break;
                        case "Users":
                        case "Batteries":
                            // Users and Batteries share one case. The first letter of the column,
                            // not the table name, decides whether user or battery field names are
                            // read, so "Users.B2" would read BatteryExtraFields.FieldNames[2].
                            if (colName.StartsWith("U"))
                            {
                                if (colName.Length < 4)
                                {
                                    int nr;
                                    if (int.TryParse(colName.Substring(1), out nr))
                                    {
                                        e.Value = CommonTranslations.Userdata + " " + (nr + 1).ToString() + " (" + MekmDatabaseSettings.DatabaseSettins.UserExtraFields.FieldNames[nr] + ")";
                                    }
                                }
                            }
                            else
                            {
                                if (colName.StartsWith("B") && colName.Length < 4)
                                {
                                    int nr;
                                    if (int.TryParse(colName.Substring(1), out nr))
                                    {
                                        e.Value = CommonTranslations.Batterydata + " " + (nr + 1).ToString() + " (" + MekmDatabaseSettings.DatabaseSettins.BatteryExtraFields.FieldNames[nr] + ")";
                                    }
                                }
                            }
                            break;
                        case "TrainingEventPdfForms":
                            // A length of at least 6 guarantees text after "Field", so "Field12"
                            // becomes the form-field label followed by 12.
                            if (colName.StartsWith("Field") && colName.Length >= 6)
                            {
                                e.Value = CommonTranslations.FormField + " " + colName.Substring(5);
                            }
                            break;
                    }
                }
            }
            else if ((colLogOldImageValue != null && e.ColumnIndex == colLogOldImageValue.Index) || (colLogNewImageValue != null && e.ColumnIndex == colLogNewImageValue.Index))
            {
                // Old-value and new-value cells share this path. Null and DBNull are left to the
                // grid's default display.
                if (e.Value != null && e.Value.GetType() != typeof(DBNull))
                {
                    // Empty values return before any lookup or decryption, so none of the
                    // per-table formatting below runs for them.
                    if (e.Value.ToString() == "")
                    {
                        return;
                    }
                    // Reads the raw value of the change-column cell in the same row, not its
                    // formatted text. The keys compared below are therefore the stored ones, such
                    // as "Users.Email", not the translated labels. A missing column or a
                    // non-string value gives "".
                    string column = (colLogColumn != null ? dgvTraceLog.Rows[e.RowIndex].Cells[colLogColumn.Index].Value as string : null) ?? "";
                    // iTable, cast to MekmDt.Tables, selects the per-table formatting. Tables not
                    // listed here fall through to the computer-name and boolean checks after the
                    // switch.
                    switch ((ValsaRa.MekmDt.Tables)iTable)
                    {
                        // Drive table: only the drive type, load sensor and CO2 factor get special
                        // text, and other drive columns stay unformatted here.
                        case MekmDt.Tables.DbDrivesDc:
                            // Only the segment after the last dot is compared, so
                            // "DbDrivesDc.DriveType" and a bare "DriveType" are treated alike.
                            string[] tDriveColumn = column.Split('.');
                            switch (tDriveColumn[tDriveColumn.Length - 1])
                            {
                                case "DriveType":
                                    FormatDriveType(e);
                                    break;
                                case "LoadSensor":
                                    // LoadSensor values are turned into MAC text by the shared
                                    // FormatMAC helper.
                                    e.Value = CommonStaticFunctions.FormatMAC(e.Value);
                                    e.FormattingApplied = true;
                                    break;
                                case "CO2Factor":
                                    // CO2Factor is stored as an integer in hundredths: 1234
                                    // becomes 12.34 and is shown as "12.34 kg/h", with the decimal
                                    // separator of the current culture.
                                    e.Value = e.Value != null ? ((int)e.Value / 100d).ToString("0.00 kg/h") : "";
                                    e.FormattingApplied = true;
                                    break;
                            }
                            break;
                        case MekmDt.Tables.DgSwAdmin:
                            // Transponder columns go to FormatTransponder. Other admin columns
                            // need the row's own ID to fetch its keys, which is why colLogID1 has
                            // to exist.
                            if (column.EndsWith(".Transponder"))
                            {
                                FormatTransponder(e);
                            }
                            else if (colLogID1 != null)
                            {
                                // Admin rows carry two keys: key1 decrypts the name, and key2
                                // decrypts the email and Windows logon fields.
                                DataSetDg.DgSwAdminRow row = null;
                                string[] tColName = column.Split('.');
                                switch (tColName[tColName.Length - 1])
                                {
                                    case "Name":
                                        // The checks run in a fixed order. A missing row or key1
                                        // shows the key-deleted text; next, a null MekmCrypt.K
                                        // shows the encrypted placeholder; only then is the value
                                        // decrypted. In service mode a non-empty plaintext is
                                        // replaced by the service-mode text, while an empty result
                                        // is shown as empty.
                                        row = Database.Dg.GetSwAdminRow((Guid)dgvTraceLog.Rows[e.RowIndex].Cells[colLogID1.Index].Value);
                                        if (row == null || row.Iskey1Null())
                                        {
                                            e.Value = CommonTranslations.KeyDeleted;
                                        }
                                        else if (MekmCrypt.K == null)
                                        {
                                            e.Value = CommonTranslations.Crypted;
                                        }
                                        else
                                        {
                                            // The MekmCrypt instance is built from this row's key1
                                            // and is disposed by the using block after the single
                                            // decrypt.
                                            using (MekmCrypt mecCrypt = new MekmCrypt(row.key1))
                                            {
                                                string tContent = mecCrypt.Decrypt(e.Value.ToString(), false);
                                                if (ServiceMode.Active && !String.IsNullOrEmpty(tContent))
                                                {
                                                    e.Value = CommonTranslations.ServiceMode;
                                                }
                                                else
                                                {
                                                    e.Value = tContent;
                                                }
                                            }
                                        }
                                        e.FormattingApplied = true;
                                        break;
                                    case "Email":
                                    case "SwWinLogonName":
                                    case "SwWinDomainName":
                                        // Same sequence as for the name, but using key2 and its
                                        // null check.
                                        row = Database.Dg.GetSwAdminRow((Guid)dgvTraceLog.Rows[e.RowIndex].Cells[colLogID1.Index].Value);
                                        if (row == null || row.Iskey2Null())
                                        {
                                            e.Value = CommonTranslations.KeyDeleted;
                                        }
                                        else if (MekmCrypt.K == null)
                                        {
                                            e.Value = CommonTranslations.Crypted;
                                        }
                                        else
                                        {
                                            using (MekmCrypt mecCrypt = new MekmCrypt(row.key2))
                                            {
                                                string tContent = mecCrypt.Decrypt(e.Value.ToString(), false);
                                                if (ServiceMode.Active && !String.IsNullOrEmpty(tContent))
                                                {
                                                    e.Value = CommonTranslations.ServiceMode;
                                                }
                                                else
                                                {
                                                    e.Value = tContent;
                                                }
                                            }
                                        }
                                        e.FormattingApplied = true;
                                        break;
                                }
                            }
                            break;
                        case MekmDt.Tables.DsysServicePartner:
                            if (colLogID1 != null)
                            {
                                // Service partners follow the same two-key scheme as admin rows:
                                // key1 for the name, key2 for email, address, phone and
                                // description. Rows are found by the Guid in the ID1 cell of the
                                // same grid row.
                                DataSetDsys.DsysServicePartnerRow row = null;
                                string[] tColName = column.Split('.');
                                switch (tColName[tColName.Length - 1])
                                {
                                    case "Name":
                                        // The row comes from the service-partner table in
                                        // DsysConfig. A partner that is no longer found there
                                        // shows the key-deleted text.
                                        row = Database.DsysConfig.ServicePartners.FindByID((Guid)dgvTraceLog.Rows[e.RowIndex].Cells[colLogID1.Index].Value);
                                        if (row == null || row.Iskey1Null())
                                        {
                                            e.Value = CommonTranslations.KeyDeleted;
                                        }
                                        else if (MekmCrypt.K == null)
                                        {
                                            e.Value = CommonTranslations.Crypted;
                                        }
                                        else
                                        {
                                            using (MekmCrypt mecCrypt = new MekmCrypt(row.key1))
                                            {
                                                string tContent = mecCrypt.Decrypt(e.Value.ToString(), false);
                                                if (ServiceMode.Active && !String.IsNullOrEmpty(tContent))
                                                {
                                                    e.Value = CommonTranslations.ServiceMode;
                                                }
                                                else
                                                {
                                                    e.Value = tContent;
                                                }
                                            }
                                        }
                                        e.FormattingApplied = true;
                                        break;
                                    case "Email":
                                    case "Address":
                                    case "Phone":
                                    case "Description":
                                        // Same order of checks as for the name, but using key2.
                                        row = Database.DsysConfig.ServicePartners.FindByID((Guid)dgvTraceLog.Rows[e.RowIndex].Cells[colLogID1.Index].Value);
                                        if (row == null || row.Iskey2Null())
                                        {
                                            e.Value = CommonTranslations.KeyDeleted;
                                        }
                                        else if (MekmCrypt.K == null)
                                        {
                                            e.Value = CommonTranslations.Crypted;
                                        }
                                        else
                                        {
                                            using (MekmCrypt mecCrypt = new MekmCrypt(row.key2))
                                            {
                                                string tContent = mecCrypt.Decrypt(e.Value.ToString(), false);
                                                if (ServiceMode.Active && !String.IsNullOrEmpty(tContent))
                                                {
                                                    e.Value = CommonTranslations.ServiceMode;
                                                }
                                                else
                                                {
                                                    e.Value = tContent;
                                                }
                                            }
                                        }
                                        e.FormattingApplied = true;
                                        break;
                                }
                            }
                            break;
                        case MekmDt.Tables.DsysHardware:
                            // Hardware, config, database, log, module and profile tables hand off
                            // to Format* helpers that take the raw column key and the event args.
                            // Whether a helper sets FormattingApplied decides whether the generic
                            // checks after the switch still run.
                            FormatDsys(column, e);
                            break;
                        case MekmDt.Tables.DbConfig:
                        case MekmDt.Tables.DbConfigBtr:
                            FormatDbConfig(column, e);
                            break;
                        case MekmDt.Tables.DgSwDatabase:
                            FormatSwDatabase(column, e);
                            break;
                        case MekmDt.Tables.DbLog:
                            FormatDbLog(column, e);
                            break;
                        case MekmDt.Tables.DbModuls:
                            FormatSwModules(column, e);
                            break;
                        case MekmDt.Tables.UiLocalSettings:
                        case MekmDt.Tables.UiProfiles:
                            FormatProfiles(column, e);
                            break;
                        case MekmDt.Tables.UI_AlarmProfiles:
                            // Alarm profiles: only the last key segment is used to pick the email,
                            // Param1 or Param2 handling.
                            string[] tColumn = column.Split('.');
                            switch (tColumn[tColumn.Length - 1])
                            {
                                case "ResetEmail":
                                case "AlarmEmail":
                                case "WarningEmail":
                                case "OverdueEmail":
                                case "ChangeLimitEmail":
                                case "PassiveCrash1Email":
                                case "PassiveCrash2Email":
                                case "PassiveCrash3Email":
                                case "ActiveCrash1Email":
                                case "ActiveCrash2Email":
                                case "ActiveCrash3Email":
                                    // Email columns may hold several entries separated by ',' or
                                    // ';', and each entry is decrypted on its own with a
                                    // MekmCrypt(false) instance. The results are joined with ','
                                    // only, so "a;b" is shown as the two plaintexts separated by a
                                    // comma. When MekmCrypt.K is null or service mode is on, each
                                    // entry is replaced by the placeholder, so the number of
                                    // entries stays visible.
                                    if (e.Value != null && !String.IsNullOrEmpty(e.Value.ToString()))
                                    {
                                        StringBuilder sb = new StringBuilder();
                                        bool firstStr = true;
                                        using (MekmCrypt mMpTmp = new MekmCrypt(false))
                                            foreach (string s in e.Value.ToString().Split(new char[] { (','), (';') }))
                                            {
                                                // firstStr makes the separator go between entries
                                                // and never before the first one.
                                                if (firstStr)
                                                    firstStr = false;
                                                else
                                                    sb.Append(",");

                                                if (MekmCrypt.K == null)
                                                    sb.Append(CommonTranslations.Crypted);
                                                else if (ServiceMode.Active)
                                                    sb.Append(CommonTranslations.ServiceMode);
                                                else
                                                    sb.Append(mMpTmp.Decrypt(s, false));
                                            }
                                        e.Value = sb.ToString();
                                        e.FormattingApplied = true;
                                    }
                                    break;
                                case "Param1":
                                    try
                                    {
                                        // Param1 must be a boxed int. The unboxing cast throws
                                        // otherwise, and the catch then shows the exception
                                        // message in the cell.
                                        int configHex = (int)e.Value;
                                        Guid altid = (Guid)dgvTraceLog.Rows[e.RowIndex].Cells[colLogID1.Index].Value;
                                        // The profile is found by the Guid in the ID1 cell, and a
                                        // missing profile yields sort 0. For crash-alarm and
                                        // crash-count sorts, bit 0 clear means active crashes only
                                        // and bit 0 set means active and passive. Example: Param1
                                        // = 6 has bit 0 clear and shows active crashes only. Sorts
                                        // without a case keep their default formatting.
                                        switch ((AlarmProfileSort)(((Mekm3DataSet)Database).dsRenvatix.UI_AlarmProfiles.FindByAlarmProfileID(altid)?.AlarmSort ?? 0))
                                        {
                                            case AlarmProfileSort.Crashalarm:
                                            case AlarmProfileSort.CrashCount:
                                                {
                                                    e.Value = (configHex & 1) == 0 ? CommonTranslations.ActiveCrashesOnly : CommonTranslations.ActiveAndPassiveCrashes;
                                                    e.FormattingApplied = true;
                                                    break;
                                                }
                                            case AlarmProfileSort.RelCrashCount:
                                                {
                                                    // For relative count alarms, the bits above bit 0 hold the
                                                    // reference value. Example: configHex = 7 means
                                                    // active and passive crashes, with reference 7 >> 1
                                                    // = 3.
                                                    e.Value = ((configHex & 1) == 0 ? CommonTranslations.ActiveCrashesOnly : CommonTranslations.ActiveAndPassiveCrashes) + " - " +
                                                        string.Format(CommonTranslations.CrashCountAlarmReference, configHex >> 1);

                                                    e.FormattingApplied = true;
                                                    break;
                                                }
                                        }
                                    }
                                    catch (Exception ex)
                                    {
                                        // Any failure, such as a value that is not an int, shows
                                        // up as the exception text instead of stopping the
                                        // painting of the grid.
                                        e.Value = ex.Message;
                                        e.FormattingApplied = true;
                                    }
                                    break;
                                case "Param2":
                                    try
                                    {
                                        // Same int unboxing and exception display as for Param1.
                                        int configHex = (int)e.Value;
                                        Guid altid = (Guid)dgvTraceLog.Rows[e.RowIndex].Cells[colLogID1.Index].Value;
                                        // Param2 is labeled only for relative count-alarm profiles. For
                                        // every other sort, the value keeps its default
                                        // formatting.
                                        if (((Mekm3DataSet)Database).dsRenvatix.UI_AlarmProfiles.FindByAlarmProfileID(altid)?.AlarmSort == (int)AlarmProfileSort.RelCrashCount)
                                        {
                                            // For relative count profiles, bit 0 selects an
                                            // automatic threshold or a fixed one, and the fixed
                                            // value sits above bit 0 in hundredths. Example: 501
                                            // has bit 0 set, and 501 >> 1 = 250 is shown as 2.50
                                            // in the threshold text.
                                            if ((configHex & 1) == 0)
                                                e.Value = CommonTranslations.CrashCountAlarmAuto;
                                            else
                                                e.Value = string.Format(CommonTranslations.CrashCountAlarmFixedThreshold, ((configHex >> 1) / 100d).ToString("0.00"));
                                            e.FormattingApplied = true;
                                        }
                                    }
                                    catch (Exception ex)
                                    {
                                        e.Value = ex.Message;
                                        e.FormattingApplied = true;
                                    }
                                    break;
                            }
                            break;
                        case MekmDt.Tables.DbUsers:  //Wert = User ID, Spalte kann unter anderem sein: Statistik, Versteckt...
                        case MekmDt.Tables.DbUsersAdmin:
                            if (column.EndsWith(".Transponder"))
                            {
                                FormatTransponder(e);
                            }
                            else if (colLogID1 != null)
                            {
                                // User rows use key1 for first and last name, and key2 for all
                                // other personal fields and for the extra fields U0 to U29.
                                DataSetMekm3.UsersRow row = null;
                                string[] tColName = column.Split('.');
                                switch (tColName[tColName.Length - 1])
                                {
                                    case "Lastname":
                                    case "Firstname":
                                        row = ((Mekm3DataSet)Database).dsRenvatix.Users.FindByUserID((Guid)dgvTraceLog.Rows[e.RowIndex].Cells[colLogID1.Index].Value);
                                        // Only users and software users have encrypted name
                                        // fields. For other user types, the value is shown as
                                        // stored.
                                        if (row?.UserType == (int)UserTypes.User || row?.UserType == (int)UserTypes.SwUser)
                                        {
                                            // A missing key1 is reported as key deleted before
                                            // MekmCrypt.K is checked, so deleted keys show that
                                            // text even when MekmCrypt.K is null.
                                            if (row?.Iskey1Null() ?? true)
                                            {
                                                e.Value = CommonTranslations.KeyDeleted;
                                            }
                                            else if (MekmCrypt.K == null)
                                            {
                                                e.Value = CommonTranslations.Crypted;
                                            }
                                            else
                                            {
                                                using (MekmCrypt mecCrypt = new MekmCrypt(row.key1))
                                                {
                                                    string tContent = mecCrypt.Decrypt(e.Value.ToString(), false);
                                                    if (ServiceMode.Active && !String.IsNullOrEmpty(tContent))
                                                    {
                                                        e.Value = CommonTranslations.ServiceMode;
                                                    }
                                                    else
                                                    {
                                                        e.Value = tContent;
                                                    }
                                                }
                                            }
                                            e.FormattingApplied = true;
                                        }
                                        break;
                                    case "SwWinLogonName":
                                    case "SwWinDomainName":
                                    case "Email":
                                    case "Company":
                                    case "Department":
                                    case "Notes":
                                    case "PkNumber":
                                    case "Phone":
                                    case "MobilePhone":
                                    case "Description":
                                    case "Description1":
                                    case "Description2":
                                    case "U0":
                                    case "U1":
                                    case "U2":
                                    case "U3":
                                    case "U4":
                                    case "U5":
                                    case "U6":
                                    case "U7":
                                    case "U8":
                                    case "U9":
                                    case "U10":
                                    case "U11":
                                    case "U12":
                                    case "U13":
                                    case "U14":
                                    case "U15":
                                    case "U16":
                                    case "U17":
                                    case "U18":
                                    case "U19":
                                    case "U20":
                                    case "U21":
                                    case "U22":
                                    case "U23":
                                    case "U24":
                                    case "U25":
                                    case "U26":
                                    case "U27":
                                    case "U28":
                                    case "U29":
                                        // Same UserType filter and check order as the name case,
                                        // but using key2. Rows of other user types keep their
                                        // stored value and stay unformatted.
                                        row = ((Mekm3DataSet)Database).dsRenvatix.Users.FindByUserID((Guid)dgvTraceLog.Rows[e.RowIndex].Cells[colLogID1.Index].Value);
                                        if (row?.UserType == (int)UserTypes.User || row?.UserType == (int)UserTypes.SwUser)
                                        {
                                            if (row == null || row.Iskey2Null())
                                            {
                                                e.Value = CommonTranslations.KeyDeleted;
                                            }
                                            else if (MekmCrypt.K == null)
                                            {
                                                e.Value = CommonTranslations.Crypted;
                                            }
                                            else
                                            {
                                                using (MekmCrypt mecCrypt = new MekmCrypt(row.key2))
                                                {
                                                    string tContent = mecCrypt.Decrypt(e.Value.ToString(), false);
                                                    if (ServiceMode.Active && !String.IsNullOrEmpty(tContent))
                                                    {
                                                        e.Value = CommonTranslations.ServiceMode;
                                                    }
                                                    else
                                                    {
                                                        e.Value = tContent;
                                                    }
                                                }
                                            }
                                            e.FormattingApplied = true;
                                        }
                                        break;
                                    case "AllowEmailReset":
                                        // Only the first character of the stored value is read:
                                        // "1" shows yes, and anything else shows no.
                                        e.Value = e.Value?.ToString().Substring(0, 1) == "1" ? CommonTranslations.Yes : CommonTranslations.No;
                                        e.FormattingApplied = true;
                                        break;
                                }
                            }
                            break;
                        case MekmDt.Tables.TrainingHistAdmin:
                            // Training history admin entries only get transponder formatting.
                            // Other columns fall through to the generic checks after the switch.
                            if (column.EndsWith(".Transponder"))
                            {
                                FormatTransponder(e);
                            }
                            break;
                        case MekmDt.Tables.DbTrainingHist:
                            // Trainer contact fields and notes are decrypted with a
                            // MekmCrypt(false) instance rather than a per-row key. Values that are
                            // only whitespace are left as they are.
                            string[] tCat = column.Split('.');
                            switch (tCat[tCat.Length - 1])
                            {
                                case "TrainerName":
                                case "TrainerTitle":
                                case "TrainerPhone":
                                case "TrainerMail":
                                case "Notes":
                                    if (!String.IsNullOrWhiteSpace(e.Value.ToString()))
                                    {
                                        // Unlike the per-row key cases, service mode here replaces
                                        // the value without decrypting it first.
                                        if (MekmCrypt.K == null)
                                            e.Value = CommonTranslations.Crypted;
                                        else if (ServiceMode.Active)
                                            e.Value = CommonTranslations.ServiceMode;
                                        else
                                        {
                                            using (MekmCrypt mMpTmp = new MekmCrypt(false))
                                                e.Value = mMpTmp.Decrypt(e.Value.ToString(), false);
                                        }
                                        e.FormattingApplied = true;
                                    }
                                    break;
                            }
                            break;
                        case MekmDt.Tables.TrainingEventPdfFormFields:
                            // Form-field values are underscore-separated tokens. A leading "u_" or
                            // "U_" is dropped, and each part goes through
                            // TransReport.TranslatePart with "Users" as the first argument and the
                            // part itself as the other two. The results are joined with "->".
                            // Example: "u_Address_City" yields the results for "Address" and
                            // "City" joined by "->".
                            if (column.StartsWith("TrainingEventPdfForms.Field") && !String.IsNullOrWhiteSpace(e.Value.ToString()))
                            {
                                StringBuilder sbTbs = new StringBuilder();
                                string tokens = e.Value.ToString();
                                if (tokens.StartsWith("u_") || tokens.StartsWith("U_"))
                                    tokens = tokens.Substring(2);
                                string[] tCats = tokens.Split('_');
                                foreach (string tCat1 in tCats)
                                {
                                    if (sbTbs.Length > 0)
                                        sbTbs.Append("->");
                                    sbTbs.Append(TransReport.TranslatePart("Users", tCat1, tCat1));
                                }
                                e.Value = sbTbs.ToString();
                                e.FormattingApplied = true;
                            }
                            break;
                        case MekmDt.Tables.ModulClassConfig:
                            if (column.StartsWith("ModulClasses.DefaultDate"))
                            {
                                // Conversion errors are swallowed by the empty catch, so a value
                                // that Convert.ToInt32 rejects is shown raw.
                                try
                                {
                                    // DefaultDate packs a kind and an amount into one int. Bits 16
                                    // to 19 (mask 0xF0000) give the kind, and the low 16 bits give
                                    // the amount. Kind 0 is an absolute date counted in days from
                                    // Globals.NullDate, while 0x10000, 0x20000 and any other kind
                                    // add days, months or years. Example: 0x2000C has kind 0x20000
                                    // and amount 12, shown as "+ 12" followed by the months label.
                                    int nDate = Convert.ToInt32(e.Value);
                                    switch (nDate & 0xF0000)
                                    {
                                        case 0:
                                            // Example: nDate = 30 has kind 0 and shows the short
                                            // date 30 days after Globals.NullDate.
                                            e.Value = Globals.NullDate.AddDays(nDate & 0xFFFF).ToShortDateString();
                                            break;
                                        case 0x10000:
                                            e.Value = "+ " + (nDate & 0xFFFF) + " " + CommonTranslations.Days;
                                            break;
                                        case 0x20000:
                                            e.Value = "+ " + (nDate & 0xFFFF) + " " + CommonTranslations.Months;
                                            break;
                                        default:
                                            e.Value = "+ " + (nDate & 0xFFFF) + " " + CommonTranslations.Years;
                                            break;
                                    }
                                    e.FormattingApplied = true;
                                }
                                catch { }
                            }
                            break;
                        case MekmDt.Tables.DbModulStateHist:
                        case MekmDt.Tables.DbModulState:
                        case MekmDt.Tables.DbBtrState:
                            // The module state history, module state and battery state tables all
                            // share one helper.
                            FormatModulState(column, e);
                            break;
                        case MekmDt.Tables.DgSwDbTasks:
                        case MekmDt.Tables.DsTasks:
                            FormatDsTasks(column, e);
                            break;
                        case MekmDt.Tables.DbInvoviceAddress:
                            FormatInvoice(column, e);
                            break;
                        case MekmDt.Tables.DbInvoceItems:
                            FormatInvoice(column, e);
                            break;
                        case MekmDt.Tables.DbShift:
                            FormatShift(column, e);
                            break;
                    }
                    // Computer-name columns from several log tables are matched by their full
                    // underscore key, whatever iTable is, but only if no step above set
                    // FormattingApplied.
                    if (!e.FormattingApplied)
                    {
                        if (column == "DgSwConfidentialLog_Computername"
                            || column == "DgSwDatabase_Computername"
                            || column == "DbBtr_Computername"
                            || column == "DbError_Computername"
                            || column == "DbLog_Computername")
                        {
                            // Empty names become "" without any crypto call. Otherwise the usual
                            // placeholder order applies, and decryption uses a MekmCrypt(false)
                            // instance.
                            if (String.IsNullOrEmpty(e.Value?.ToString()))
                                e.Value = "";
                            else if (MekmCrypt.K == null)
                                e.Value = CommonTranslations.Crypted;
                            else if (ServiceMode.Active)
                                e.Value = CommonTranslations.ServiceMode;
                            else
                            {
                                using (MekmCrypt mMpTmp = new MekmCrypt(false))
                                    e.Value = mMpTmp.Decrypt(e.Value.ToString(), false);
                            }

                            e.FormattingApplied = true;
                        }
                    }
                    // A remaining boolean value is shown as the translated yes or no instead of
                    // the grid's default text for it.
                    if (!e.FormattingApplied && e.Value.GetType() == typeof(bool))
                    {
                        if ((bool)e.Value)
                            e.Value = CommonTranslations.Yes;
                        else
                            e.Value = CommonTranslations.No;
                        e.FormattingApplied = true;
                    }
                }
            }
        }
    }
}
