/*
 * Deletes the node selected in the alarm-profile tree, together with the in-memory data row behind
 * it. A group node can only be removed when it has no children. A profile node goes through two
 * switches on its AlarmSort. The first counts how many module, user or user-class rows reference
 * the profile's Guid in the columns for that sort, and builds the confirmation text from that
 * count. The second runs only after the user confirms: it clears or replaces those references
 * before the profile row itself is deleted. In both branches the selection moves to a neighbouring
 * node before the node is removed, and refresnNeeded and SetChanged mark the control as modified.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Security.Cryptography;
using System.Windows.Forms;
using MEKM3;
using System.Drawing.Printing;
using ComponentProPdf;
using System.Drawing.Imaging;
using AlroLor;
using ValsaRa;
using MekmTranslator;

namespace MEKM3
{
    /// <summary>
    /// Controll, mit dem Alarmprofile bearbeitet werden können
    /// </summary>
    public partial class ctrlMainTreeAlarmProfiles : InitTrans
    {
        #region btnDelete_Click()
        /// -------------------------------------------------------------------
        /// <summary>
        /// Löschen aktivieren
        /// Gruppen dürfen nur gelöscht werden, wenn sie leer sind
        /// Zuordnungen von Modulen, Benutzern und Benutzerklassen zum gelöschten Profil werden zurückgesetzt
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        /// -------------------------------------------------------------------
        private void btnDelete_Click(System.Object sender, System.EventArgs e)
        {
            // angewaehltes Blatt loeschen (keine Wurzel!)
            if (!(tvAlarmProfiles.SelectedNode.Parent == null))
            {
                // kein Root-Node!
                if (tvAlarmProfiles.SelectedNode.Name[0] != 'R')
                {
                    // kann nur gruppe löschen wenn gruppe keine subitems mehr hat
                    if (tvAlarmProfiles.SelectedNode.Name[0] == 'G')
                    {
                        // A group is identified by the first letter 'G' of its node name. A group
                        // with at least one child node cannot be deleted, so the user must first
                        // delete or move every profile inside it. This keeps a group row from
                        // being removed while tree nodes still sit under it.
                        if (tvAlarmProfiles.SelectedNode.Nodes.Count > 0)
                        {
                            // The warning is modal. The return right after it leaves the tree, the
                            // selection and the data set untouched.
                            frmInfoBox.ShowDialog(this, CommonTranslations.DeleteGroup, Translate("GroupNotEmpty", "Die Gruppe ist nicht leer!\nNur leere Gruppen können gelöscht werden."), frmInfoBox.InfoIcons.Warning);
                            // Nothing has changed yet at this point, so returning needs no
                            // clean-up.
                            return;
                        }
                        // Gruppe aus der Datenbank holen!
                        DataSetMekm3.UI_AlarmProfileGroupsRow GroupRow = Database.dsMekm3.UI_AlarmProfileGroups.FindByGroupID((Guid)((TreeNodeEx)tvAlarmProfiles.SelectedNode.Tag).Guid);
                        // FindByGroupID looks up the group by the Guid stored in the node's
                        // TreeNodeEx tag and returns null when the table has no such row. In that
                        // case the node and the data disagree, and only a warning is shown.
                        if (GroupRow == null)
                        {
                            // The node is not removed either, so the tree keeps showing the group
                            // even though it has no row behind it.
                            frmInfoBox.ShowDialog(this, CommonTranslations.DeleteGroup, Translate("GroupNotFound", "Gruppe nicht gefunden!"), frmInfoBox.InfoIcons.Warning);
                            // Returning here keeps the tree node, so the user still sees the group
                            // they tried to delete.
                            return;
                        }
                        // Only an explicit Yes continues. Any other dialog result leaves the group
                        // in place.
                        if (frmQuestionBox.ShowYesNoDialog(this, CommonTranslations.DeleteGroup, string.Format(Translate("DeleteProfileGroupQuestion", "Gruppe '{0}' löschen"), tvAlarmProfiles.SelectedNode.Text)) == System.Windows.Forms.DialogResult.Yes)
                        {
                            // Punkt vor loeschen des Punkts auf den naechsten Punkt setzen
                            TreeNode NodeFocus = tvAlarmProfiles.SelectedNode;
                            // Selection moves before the node is removed, in this order: next
                            // sibling, else previous sibling, else parent. For example, deleting
                            // the middle of three siblings selects the third one, and deleting the
                            // last selects the second. A sole child hands the selection to its
                            // parent.
                            if (NodeFocus.NextNode != null)
                            {
                                // The node is selected through SelectSingleNode with true as its
                                // second argument, the same call used for the other two fallbacks.
                                tvAlarmProfiles.SelectSingleNode(NodeFocus.NextNode, true);
                            }
                            else if (NodeFocus.PrevNode != null)
                            {
                                // Reached only when the node is the last among its siblings.
                                tvAlarmProfiles.SelectSingleNode(NodeFocus.PrevNode, true);
                            }
                            else if (NodeFocus.Parent != null)
                            {
                                // Reached only when the node has no siblings at all. Because of
                                // the root check above, Parent is never null here, so some node is
                                // always selected.
                                tvAlarmProfiles.SelectSingleNode(NodeFocus.Parent, true);
                            }

                            // Punkt löschen
                            NodeFocus.Remove();

                            // aus der Datenbank löschen
                            GroupRow.Delete();
                            // Set only after the group row has been deleted, and only on this
                            // confirmed path. The cancel and not-found paths leave it untouched.
                            refresnNeeded = true;
                            // SetChanged is called after both the tree node and the data row are
                            // gone, so it sees the finished state.
                            SetChanged();
                        }
                    }
                    else
                    {
                        // Every non-root node whose name does not start with 'G' is treated as an
                        // alarm profile. The profile's name is taken from SelectedAlarmProfileRow,
                        // not from the tree node text, and it is reused in every question and
                        // error text below.
                        string Name;
                        // Without a current profile row, the method returns without any message
                        // and nothing is changed.
                        if (SelectedAlarmProfileRow != null)
                            Name = SelectedAlarmProfileRow.Name;
                        else
                            return;

                        // The Guid and the sort are copied into locals because the row is deleted
                        // at the end. Every filter string below and the final FindByAlarmProfileID
                        // lookup use this copied ID.
                        Guid ID = SelectedAlarmProfileRow.AlarmProfileID;
                        // AlarmSort is stored numerically and cast to the enum here. A value that
                        // matches no case below skips both switches' special handling.
                        AlarmProfileSort ProfileType = (AlarmProfileSort)SelectedAlarmProfileRow.AlarmSort;
                        // TotalCount collects matching row counts across several columns. A row
                        // that references the profile in two columns is counted twice. For
                        // example, one module that uses it as CrashCountI and CrashCountIII adds
                        // 2.
                        int TotalCount = 0;
                        // Staying null means "use the generic module wording after the switch".
                        // Only the Expiration, BatExpiration, Elektrolyt and ClassExpiration cases
                        // fill it themselves, because their references live in Users or
                        // nmUserClass rows rather than in Modules.
                        string Question = null;
                        // First pass: this only counts references, with DataTable.Select filters
                        // of the form column = 'guid'. No data is changed before the user
                        // confirms.
                        switch (ProfileType)
                        {
                            // Expiration profiles are referenced from the Users table in five slot
                            // columns, AlarmProfileExpiration1 to 5. A slot is counted only when
                            // the matching ExpirationDate.AlarmName entry is not an empty string.
                            // For example, if only entries 0 and 2 have names, only columns 1 and
                            // 3 are queried.
                            case AlarmProfileSort.Expiration:
                                // AlarmName index 0 gates column AlarmProfileExpiration1. The
                                // index is always one less than the column suffix.
                                if (MekmDatabaseSettings.DatabaseSettins.ExpirationDate.AlarmName[0] != "")
                                    TotalCount += Database.dsMekm3.Users.Select("AlarmProfileExpiration1 = '" + ID.ToString() + "'").Length;
                                // Index 1 gates column 2.
                                if (MekmDatabaseSettings.DatabaseSettins.ExpirationDate.AlarmName[1] != "")
                                    TotalCount += Database.dsMekm3.Users.Select("AlarmProfileExpiration2 = '" + ID.ToString() + "'").Length;
                                // Index 2 gates column 3.
                                if (MekmDatabaseSettings.DatabaseSettins.ExpirationDate.AlarmName[2] != "")
                                    TotalCount += Database.dsMekm3.Users.Select("AlarmProfileExpiration3 = '" + ID.ToString() + "'").Length;
                                // Index 3 gates column 4.
                                if (MekmDatabaseSettings.DatabaseSettins.ExpirationDate.AlarmName[3] != "")
                                    TotalCount += Database.dsMekm3.Users.Select("AlarmProfileExpiration4 = '" + ID.ToString() + "'").Length;
                                // Index 4 gates column 5, the last of the five slots.
                                if (MekmDatabaseSettings.DatabaseSettins.ExpirationDate.AlarmName[4] != "")
                                    TotalCount += Database.dsMekm3.Users.Select("AlarmProfileExpiration5 = '" + ID.ToString() + "'").Length;
                                // When users reference the profile, the question combines a count
                                // line and a confirmation line, joined by a newline. For example,
                                // with 3 references the first line carries 3 and the second
                                // carries the profile name.
                                if (TotalCount > 0)
                                    Question = string.Format(Translate("DeleteUsedProfileByUserQuestion", "Dieses Profil ist derzeit {0} Benutzern zugewiesen!"), TotalCount.ToString()) + "\n" +
                                           string.Format(Translate("DeleteProfileNevertheless", "Das Profil '{0}' jetzt trotzdem löschen?"), Name);
                                else
                                    Question = string.Format(Translate("DeleteProfileQuestion", "Profil '{0}' löschen"), Name);
                                // Question is set here in both cases, so the generic fallback
                                // after the switch is skipped for this sort.
                                break;

                            // The five gates are taken from BatteryExpirationDate.AlarmName
                            // instead of ExpirationDate, but the queried columns are the same
                            // Users columns, AlarmProfileExpiration1 to 5, as in the Expiration
                            // case. Only the wording differs, speaking of batteries.
                            case AlarmProfileSort.BatExpiration:
                                // Same one-less index mapping as above:
                                // BatteryExpirationDate.AlarmName[0] gates column
                                // AlarmProfileExpiration1.
                                if (MekmDatabaseSettings.DatabaseSettins.BatteryExpirationDate.AlarmName[0] != "")
                                    TotalCount += Database.dsMekm3.Users.Select("AlarmProfileExpiration1 = '" + ID.ToString() + "'").Length;
                                // Index 1 gates column 2.
                                if (MekmDatabaseSettings.DatabaseSettins.BatteryExpirationDate.AlarmName[1] != "")
                                    TotalCount += Database.dsMekm3.Users.Select("AlarmProfileExpiration2 = '" + ID.ToString() + "'").Length;
                                // Index 2 gates column 3.
                                if (MekmDatabaseSettings.DatabaseSettins.BatteryExpirationDate.AlarmName[2] != "")
                                    TotalCount += Database.dsMekm3.Users.Select("AlarmProfileExpiration3 = '" + ID.ToString() + "'").Length;
                                // Index 3 gates column 4.
                                if (MekmDatabaseSettings.DatabaseSettins.BatteryExpirationDate.AlarmName[3] != "")
                                    TotalCount += Database.dsMekm3.Users.Select("AlarmProfileExpiration4 = '" + ID.ToString() + "'").Length;
                                // Index 4 gates column 5.
                                if (MekmDatabaseSettings.DatabaseSettins.BatteryExpirationDate.AlarmName[4] != "")
                                    TotalCount += Database.dsMekm3.Users.Select("AlarmProfileExpiration5 = '" + ID.ToString() + "'").Length;
                                // The text key DeleteUsedProfileBybatteryQuestion is also used in
                                // the Elektrolyt case, so changing its wording affects both.
                                if (TotalCount > 0)
                                    Question = string.Format(Translate("DeleteUsedProfileBybatteryQuestion", "Dieses Profil ist derzeit {0} Batterien zugewiesen!"), TotalCount.ToString()) + "\n" +
                                           string.Format(Translate("DeleteProfileNevertheless", "Das Profil '{0}' jetzt trotzdem löschen?"), Name);
                                else
                                    Question = string.Format(Translate("DeleteProfileQuestion", "Profil '{0}' löschen"), Name);
                                // Question is always set on this path.
                                break;

                            // Elektrolyt profiles can be referenced from both Modules and Users
                            // rows. The two counts are kept separate, and TotalCount stays 0. One
                            // of four texts is chosen. For example, 3 modules and 2 users give the
                            // combined text with 3 and 2. 3 and 0 give the module-only text. 0 and
                            // 0 give the plain question.
                            case AlarmProfileSort.Elektrolyt:
                                // Counts the module rows whose AlarmProfileElektrolyt column holds
                                // this profile's Guid.
                                int TotalCount1 = Database.dsMekm3.Modules.Select("AlarmProfileElektrolyt = '" + ID.ToString() + "'").Length;
                                // Counts the user rows with the same column name. The message
                                // calls them batteries.
                                int TotalCount2 = Database.dsMekm3.Users.Select("AlarmProfileElektrolyt = '" + ID.ToString() + "'").Length;
                                // The combined text is chosen only when both counts are positive.
                                // Testing the single cases first would hide one of the two
                                // numbers.
                                if (TotalCount1 > 0 && TotalCount2 > 0)
                                    Question = string.Format(Translate("DeleteUsedProfileByBatteryAndModulQuestion", "Dieses Profil ist derzeit {0} Modulen und {1} Batterien zugewiesen!"), TotalCount1.ToString(), TotalCount2.ToString()) + "\n" +
                                           string.Format(Translate("DeleteProfileNevertheless", "Das Profil '{0}' jetzt trotzdem löschen?"), Name);
                                else if (TotalCount1 > 0)
                                    Question = string.Format(Translate("DeleteUsedProfileByModulQuestion", "Dieses Profil ist derzeit {0} Modulen zugewiesen!"), TotalCount1.ToString()) + "\n" +
                                           string.Format(Translate("DeleteProfileNevertheless", "Das Profil '{0}' jetzt trotzdem löschen?"), Name);
                                else if (TotalCount2 > 0)
                                    Question = string.Format(Translate("DeleteUsedProfileBybatteryQuestion", "Dieses Profil ist derzeit {0} Batterien zugewiesen!"), TotalCount2.ToString()) + "\n" +
                                           string.Format(Translate("DeleteProfileNevertheless", "Das Profil '{0}' jetzt trotzdem löschen?"), Name);
                                else
                                    Question = string.Format(Translate("DeleteProfileQuestion", "Profil '{0}' löschen"), Name);
                                // Question is always set here, so the generic fallback is not used
                                // for Elektrolyt.
                                break;

                            // ClassExpiration references live in nmUserClass, in its single
                            // AlarmProfile column. The count wording speaks of uses rather than
                            // modules or users.
                            case AlarmProfileSort.ClassExpiration:
                                // TotalCount is 0 before this line, so the sum is just the number
                                // of matching nmUserClass rows.
                                TotalCount += Database.dsMekm3.nmUserClass.Select("AlarmProfile = '" + ID.ToString() + "'").Length;
                                // A positive count gets the two-line warning. Zero gets the plain
                                // question.
                                if (TotalCount > 0)
                                    Question = string.Format(Translate("DeleteUsedProfileByClassExpirationQuestion", "Dieses Profil wird derzeit {0} Mal verwendet!"), TotalCount.ToString()) + "\n" +
                                           string.Format(Translate("DeleteProfileNevertheless", "Das Profil '{0}' jetzt trotzdem löschen?"), Name);
                                else
                                    Question = string.Format(Translate("DeleteProfileQuestion", "Profil '{0}' löschen"), Name);
                                // Question is always set on this path.
                                break;

                            // From here on, each case only adds to TotalCount and leaves Question
                            // null. The shared module wording after the switch then builds the
                            // text.
                            case AlarmProfileSort.Crashalarm:
                                // Counts the modules whose AlarmProfileCrash column holds this
                                // profile's Guid.
                                TotalCount += Database.dsMekm3.Modules.Select("AlarmProfileCrash = '" + ID.ToString() + "'").Length;
                                // Question stays null, so the generic module wording is used.
                                break;

                            // Three module columns, I, II and III, are summed. A module using the
                            // profile in all three columns adds 3.
                            case AlarmProfileSort.CrashCount:
                                TotalCount += Database.dsMekm3.Modules.Select("AlarmProfileCrashCountI = '" + ID.ToString() + "'").Length;
                                // Column II, added to the same total.
                                TotalCount += Database.dsMekm3.Modules.Select("AlarmProfileCrashCountII = '" + ID.ToString() + "'").Length;
                                // Column III, completing the three-column sum.
                                TotalCount += Database.dsMekm3.Modules.Select("AlarmProfileCrashCountIII = '" + ID.ToString() + "'").Length;
                                // Question stays null here.
                                break;

                            // Same three-column pattern as CrashCount, with the RelCrashCount
                            // columns.
                            case AlarmProfileSort.RelCrashCount:
                                // Column I.
                                TotalCount += Database.dsMekm3.Modules.Select("AlarmProfileRelCrashCountI = '" + ID.ToString() + "'").Length;
                                // Column II.
                                TotalCount += Database.dsMekm3.Modules.Select("AlarmProfileRelCrashCountII = '" + ID.ToString() + "'").Length;
                                // Column III.
                                TotalCount += Database.dsMekm3.Modules.Select("AlarmProfileRelCrashCountIII = '" + ID.ToString() + "'").Length;
                                // Question stays null here.
                                break;

                            // Two event columns are summed. A module using the profile in both
                            // adds 2.
                            case AlarmProfileSort.Event:
                                // First event column.
                                TotalCount += Database.dsMekm3.Modules.Select("AlarmProfileEvent1 = '" + ID.ToString() + "'").Length;
                                // Second event column.
                                TotalCount += Database.dsMekm3.Modules.Select("AlarmProfileEvent2 = '" + ID.ToString() + "'").Length;
                                // Question stays null here.
                                break;

                            // A RelBtr profile is also counted in the AlarmProfileRelEff column.
                            // The second pass clears both columns to match.
                            case AlarmProfileSort.RelBtr:
                                // References from the RelBtr column.
                                TotalCount += Database.dsMekm3.Modules.Select("AlarmProfileRelBtr = '" + ID.ToString() + "'").Length;
                                // References from the RelEff column, added to the same total.
                                TotalCount += Database.dsMekm3.Modules.Select("AlarmProfileRelEff = '" + ID.ToString() + "'").Length;
                                // Question stays null here.
                                break;

                            // Ten Btr slot columns on Modules are counted, each gated by a
                            // non-empty BtrAlarm.AlarmName entry. AlarmName[k] gates column
                            // AlarmProfileBtr(k+1). An unnamed slot adds nothing to the warning,
                            // even if a module references the profile there.
                            case AlarmProfileSort.Btr:
                                // Index 0 gates AlarmProfileBtr1.
                                if (MekmDatabaseSettings.DatabaseSettins.BtrAlarm.AlarmName[0] != "")
                                    TotalCount += Database.dsMekm3.Modules.Select("AlarmProfileBtr1 = '" + ID.ToString() + "'").Length;
                                // Index 1 gates AlarmProfileBtr2.
                                if (MekmDatabaseSettings.DatabaseSettins.BtrAlarm.AlarmName[1] != "")
                                    TotalCount += Database.dsMekm3.Modules.Select("AlarmProfileBtr2 = '" + ID.ToString() + "'").Length;
                                // Index 2 gates AlarmProfileBtr3.
                                if (MekmDatabaseSettings.DatabaseSettins.BtrAlarm.AlarmName[2] != "")
                                    TotalCount += Database.dsMekm3.Modules.Select("AlarmProfileBtr3 = '" + ID.ToString() + "'").Length;
                                // Index 3 gates AlarmProfileBtr4.
                                if (MekmDatabaseSettings.DatabaseSettins.BtrAlarm.AlarmName[3] != "")
                                    TotalCount += Database.dsMekm3.Modules.Select("AlarmProfileBtr4 = '" + ID.ToString() + "'").Length;
                                // Index 4 gates AlarmProfileBtr5.
                                if (MekmDatabaseSettings.DatabaseSettins.BtrAlarm.AlarmName[4] != "")
                                    TotalCount += Database.dsMekm3.Modules.Select("AlarmProfileBtr5 = '" + ID.ToString() + "'").Length;
                                // Index 5 gates AlarmProfileBtr6.
                                if (MekmDatabaseSettings.DatabaseSettins.BtrAlarm.AlarmName[5] != "")
                                    TotalCount += Database.dsMekm3.Modules.Select("AlarmProfileBtr6 = '" + ID.ToString() + "'").Length;
                                // Index 6 gates AlarmProfileBtr7.
                                if (MekmDatabaseSettings.DatabaseSettins.BtrAlarm.AlarmName[6] != "")
                                    TotalCount += Database.dsMekm3.Modules.Select("AlarmProfileBtr7 = '" + ID.ToString() + "'").Length;
                                // Index 7 gates AlarmProfileBtr8.
                                if (MekmDatabaseSettings.DatabaseSettins.BtrAlarm.AlarmName[7] != "")
                                    TotalCount += Database.dsMekm3.Modules.Select("AlarmProfileBtr8 = '" + ID.ToString() + "'").Length;
                                // Index 8 gates AlarmProfileBtr9.
                                if (MekmDatabaseSettings.DatabaseSettins.BtrAlarm.AlarmName[8] != "")
                                    TotalCount += Database.dsMekm3.Modules.Select("AlarmProfileBtr9 = '" + ID.ToString() + "'").Length;
                                // Index 9 gates AlarmProfileBtr10, the last Btr slot. The
                                // AlarmName array must therefore have at least ten entries.
                                if (MekmDatabaseSettings.DatabaseSettins.BtrAlarm.AlarmName[9] != "")
                                    TotalCount += Database.dsMekm3.Modules.Select("AlarmProfileBtr10 = '" + ID.ToString() + "'").Length;
                                // Question stays null here.
                                break;

                            // Twenty Uvv slot columns on Modules are counted, each gated by
                            // UvvAlarm.AlarmName with the same one-less index mapping. For
                            // example, AlarmName[10] gates AlarmProfileUvv11. The AlarmName array
                            // must have at least twenty entries.
                            case AlarmProfileSort.Uvv:
                                // Index 0 gates AlarmProfileUvv1.
                                if (MekmDatabaseSettings.DatabaseSettins.UvvAlarm.AlarmName[0] != "")
                                    TotalCount += Database.dsMekm3.Modules.Select("AlarmProfileUvv1 = '" + ID.ToString() + "'").Length;
                                // Index 1 gates AlarmProfileUvv2.
                                if (MekmDatabaseSettings.DatabaseSettins.UvvAlarm.AlarmName[1] != "")
                                    TotalCount += Database.dsMekm3.Modules.Select("AlarmProfileUvv2 = '" + ID.ToString() + "'").Length;
                                // Index 2 gates AlarmProfileUvv3.
                                if (MekmDatabaseSettings.DatabaseSettins.UvvAlarm.AlarmName[2] != "")
                                    TotalCount += Database.dsMekm3.Modules.Select("AlarmProfileUvv3 = '" + ID.ToString() + "'").Length;
                                // Index 3 gates AlarmProfileUvv4.
                                if (MekmDatabaseSettings.DatabaseSettins.UvvAlarm.AlarmName[3] != "")
                                    TotalCount += Database.dsMekm3.Modules.Select("AlarmProfileUvv4 = '" + ID.ToString() + "'").Length;
                                // Index 4 gates AlarmProfileUvv5.
                                if (MekmDatabaseSettings.DatabaseSettins.UvvAlarm.AlarmName[4] != "")
                                    TotalCount += Database.dsMekm3.Modules.Select("AlarmProfileUvv5 = '" + ID.ToString() + "'").Length;
                                // Index 5 gates AlarmProfileUvv6.
                                if (MekmDatabaseSettings.DatabaseSettins.UvvAlarm.AlarmName[5] != "")
                                    TotalCount += Database.dsMekm3.Modules.Select("AlarmProfileUvv6 = '" + ID.ToString() + "'").Length;
                                // Index 6 gates AlarmProfileUvv7.
                                if (MekmDatabaseSettings.DatabaseSettins.UvvAlarm.AlarmName[6] != "")
                                    TotalCount += Database.dsMekm3.Modules.Select("AlarmProfileUvv7 = '" + ID.ToString() + "'").Length;
                                // Index 7 gates AlarmProfileUvv8.
                                if (MekmDatabaseSettings.DatabaseSettins.UvvAlarm.AlarmName[7] != "")
                                    TotalCount += Database.dsMekm3.Modules.Select("AlarmProfileUvv8 = '" + ID.ToString() + "'").Length;
                                // Index 8 gates AlarmProfileUvv9.
                                if (MekmDatabaseSettings.DatabaseSettins.UvvAlarm.AlarmName[8] != "")
                                    TotalCount += Database.dsMekm3.Modules.Select("AlarmProfileUvv9 = '" + ID.ToString() + "'").Length;
                                // Index 9 gates AlarmProfileUvv10.
                                if (MekmDatabaseSettings.DatabaseSettins.UvvAlarm.AlarmName[9] != "")
                                    TotalCount += Database.dsMekm3.Modules.Select("AlarmProfileUvv10 = '" + ID.ToString() + "'").Length;
                                // Index 10 gates AlarmProfileUvv11.
                                if (MekmDatabaseSettings.DatabaseSettins.UvvAlarm.AlarmName[10] != "")
                                    TotalCount += Database.dsMekm3.Modules.Select("AlarmProfileUvv11 = '" + ID.ToString() + "'").Length;
                                // Index 11 gates AlarmProfileUvv12.
                                if (MekmDatabaseSettings.DatabaseSettins.UvvAlarm.AlarmName[11] != "")
                                    TotalCount += Database.dsMekm3.Modules.Select("AlarmProfileUvv12 = '" + ID.ToString() + "'").Length;
                                // Index 12 gates AlarmProfileUvv13.
                                if (MekmDatabaseSettings.DatabaseSettins.UvvAlarm.AlarmName[12] != "")
                                    TotalCount += Database.dsMekm3.Modules.Select("AlarmProfileUvv13 = '" + ID.ToString() + "'").Length;
                                // Index 13 gates AlarmProfileUvv14.
                                if (MekmDatabaseSettings.DatabaseSettins.UvvAlarm.AlarmName[13] != "")
                                    TotalCount += Database.dsMekm3.Modules.Select("AlarmProfileUvv14 = '" + ID.ToString() + "'").Length;
                                // Index 14 gates AlarmProfileUvv15.
                                if (MekmDatabaseSettings.DatabaseSettins.UvvAlarm.AlarmName[14] != "")
                                    TotalCount += Database.dsMekm3.Modules.Select("AlarmProfileUvv15 = '" + ID.ToString() + "'").Length;
                                // Index 15 gates AlarmProfileUvv16.
                                if (MekmDatabaseSettings.DatabaseSettins.UvvAlarm.AlarmName[15] != "")
                                    TotalCount += Database.dsMekm3.Modules.Select("AlarmProfileUvv16 = '" + ID.ToString() + "'").Length;
                                // Index 16 gates AlarmProfileUvv17.
                                if (MekmDatabaseSettings.DatabaseSettins.UvvAlarm.AlarmName[16] != "")
                                    TotalCount += Database.dsMekm3.Modules.Select("AlarmProfileUvv17 = '" + ID.ToString() + "'").Length;
                                // Index 17 gates AlarmProfileUvv18.
                                if (MekmDatabaseSettings.DatabaseSettins.UvvAlarm.AlarmName[17] != "")
                                    TotalCount += Database.dsMekm3.Modules.Select("AlarmProfileUvv18 = '" + ID.ToString() + "'").Length;
                                // Index 18 gates AlarmProfileUvv19.
                                if (MekmDatabaseSettings.DatabaseSettins.UvvAlarm.AlarmName[18] != "")
                                    TotalCount += Database.dsMekm3.Modules.Select("AlarmProfileUvv19 = '" + ID.ToString() + "'").Length;
                                // Index 19 gates AlarmProfileUvv20, the last Uvv slot.
                                if (MekmDatabaseSettings.DatabaseSettins.UvvAlarm.AlarmName[19] != "")
                                    TotalCount += Database.dsMekm3.Modules.Select("AlarmProfileUvv20 = '" + ID.ToString() + "'").Length;
                                // Question stays null here.
                                break;

                            // Single-column sort: the count is the number of modules with this
                            // profile in AlarmProfileHwClock.
                            case AlarmProfileSort.HwClockAccuracy:
                                TotalCount += Database.dsMekm3.Modules.Select("AlarmProfileHwClock = '" + ID.ToString() + "'").Length;
                                // Question stays null here.
                                break;

                            // Single-column sort using AlarmProfileGarage.
                            case AlarmProfileSort.Garage:
                                TotalCount += Database.dsMekm3.Modules.Select("AlarmProfileGarage = '" + ID.ToString() + "'").Length;
                                // Question stays null here.
                                break;

                            // Single-column sort using AlarmProfileBatLoad.
                            case AlarmProfileSort.BatLoad:
                                TotalCount += Database.dsMekm3.Modules.Select("AlarmProfileBatLoad = '" + ID.ToString() + "'").Length;
                                // Question stays null here.
                                break;

                            // Single-column sort using AlarmProfileBatChange.
                            case AlarmProfileSort.BatChange:
                                TotalCount += Database.dsMekm3.Modules.Select("AlarmProfileBatChange = '" + ID.ToString() + "'").Length;
                                // Question stays null here.
                                break;

                            // The three Workload columns, Power, Login and Eff, are summed into
                            // one module count.
                            case AlarmProfileSort.Workload:
                                // Power column.
                                TotalCount += Database.dsMekm3.Modules.Select("AlarmProfileWorkloadPower = '" + ID.ToString() + "'").Length;
                                // Login column.
                                TotalCount += Database.dsMekm3.Modules.Select("AlarmProfileWorkloadLogin = '" + ID.ToString() + "'").Length;
                                // Eff column.
                                TotalCount += Database.dsMekm3.Modules.Select("AlarmProfileWorkloadEff = '" + ID.ToString() + "'").Length;
                                // Question stays null here.
                                break;

                            // The five Kpi columns are summed. A module using the profile in all
                            // five adds 5 to the number shown.
                            case AlarmProfileSort.Kpi:
                                // Power column.
                                TotalCount += Database.dsMekm3.Modules.Select("AlarmProfileKpiPower = '" + ID.ToString() + "'").Length;
                                // Login column.
                                TotalCount += Database.dsMekm3.Modules.Select("AlarmProfileKpiLogin = '" + ID.ToString() + "'").Length;
                                // Used column.
                                TotalCount += Database.dsMekm3.Modules.Select("AlarmProfileKpiUsed = '" + ID.ToString() + "'").Length;
                                // Bls column.
                                TotalCount += Database.dsMekm3.Modules.Select("AlarmProfileKpiBls = '" + ID.ToString() + "'").Length;
                                // Total column.
                                TotalCount += Database.dsMekm3.Modules.Select("AlarmProfileKpiTotal = '" + ID.ToString() + "'").Length;
                                // Question stays null here.
                                break;

                            // Single-column sort using AlarmProfileGPS.
                            case AlarmProfileSort.GPS:
                                TotalCount += Database.dsMekm3.Modules.Select("AlarmProfileGPS = '" + ID.ToString() + "'").Length;
                                // Question stays null here.
                                break;

                            // Single-column sort using AlarmProfileState.
                            case AlarmProfileSort.State:
                                TotalCount += Database.dsMekm3.Modules.Select("AlarmProfileState = '" + ID.ToString() + "'").Length;
                                // Question stays null here.
                                break;

                            // The sort name and the column name differ here: the column is
                            // AlarmProfileLoadSensorBattery.
                            case AlarmProfileSort.LoadSensorBatteryCapacity:
                                TotalCount += Database.dsMekm3.Modules.Select("AlarmProfileLoadSensorBattery = '" + ID.ToString() + "'").Length;
                                // Question stays null here.
                                break;

                            // Single-column sort using AlarmProfileLongPower.
                            case AlarmProfileSort.LongPower:
                                TotalCount += Database.dsMekm3.Modules.Select("AlarmProfileLongPower = '" + ID.ToString() + "'").Length;
                                // Question stays null here.
                                break;

                            // Single-column sort using AlarmProfileLongLogin.
                            case AlarmProfileSort.LongLogin:
                                TotalCount += Database.dsMekm3.Modules.Select("AlarmProfileLongLogin = '" + ID.ToString() + "'").Length;
                                // Question stays null here.
                                break;

                            // The four Finance columns, month and average for Btr and Eff, are
                            // summed.
                            case AlarmProfileSort.Finance:
                                // Monthly Btr column.
                                TotalCount += Database.dsMekm3.Modules.Select("AlarmProfileFinanceMonthBtr = '" + ID.ToString() + "'").Length;
                                // Monthly Eff column.
                                TotalCount += Database.dsMekm3.Modules.Select("AlarmProfileFinanceMonthEff = '" + ID.ToString() + "'").Length;
                                // Average Btr column.
                                TotalCount += Database.dsMekm3.Modules.Select("AlarmProfileFinanceAvgBtr = '" + ID.ToString() + "'").Length;
                                // Average Eff column.
                                TotalCount += Database.dsMekm3.Modules.Select("AlarmProfileFinanceAvgEff = '" + ID.ToString() + "'").Length;
                                // Question stays null here.
                                break;

                            // Single-column sort using AlarmProfileHybridBat.
                            case AlarmProfileSort.HybridBat:
                                TotalCount += Database.dsMekm3.Modules.Select("AlarmProfileHybridBat = '" + ID.ToString() + "'").Length;
                                // Question stays null here.
                                break;
                            
                            // Single-column sort using AlarmProfileDepartureControl. Enum values
                            // without a case leave TotalCount at 0, so they get the plain
                            // question.
                            case AlarmProfileSort.DepartureControl:
                                TotalCount += Database.dsMekm3.Modules.Select("AlarmProfileDepartureControl = '" + ID.ToString() + "'").Length;
                                // This is the last case of the counting switch.
                                break;
                        }

                        // This fallback covers every module-only sort and any sort without a case.
                        // The warning text always speaks of modules here.
                        if (Question == null)
                        {
                            // For example, with a TotalCount of 4 the warning names 4 modules and
                            // then asks again with the profile name. With 0, only the plain
                            // question is shown.
                            if (TotalCount > 0)
                                Question = string.Format(Translate("DeleteUsedProfileByModulQuestion", "Dieses Profil ist derzeit {0} Modulen zugewiesen!"), TotalCount.ToString()) + "\n" +
                                       string.Format(Translate("DeleteProfileNevertheless", "Das Profil '{0}' jetzt trotzdem löschen?"), Name);
                            else
                                Question = string.Format(Translate("DeleteProfileQuestion", "Profil '{0}' löschen"), Name);
                        }

                        // The dialog title comes from CommonTranslations.DeleteProfile. Anything
                        // other than Yes leaves the profile and all its references unchanged,
                        // because the counting pass above only read data.
                        if (frmQuestionBox.ShowYesNoDialog(this, CommonTranslations.DeleteProfile, Question) == System.Windows.Forms.DialogResult.Yes)
                        {
                            // Punkt vor loeschen des Punkts auf den naechsten Punkt setzen
                            TreeNode NodeFocus = tvAlarmProfiles.SelectedNode;
                            // The selection moves in the same order as for groups: next sibling,
                            // else previous, else parent.
                            if (NodeFocus.NextNode != null)
                            {
                                // Next sibling first.
                                tvAlarmProfiles.SelectSingleNode(NodeFocus.NextNode, true);
                            }
                            else if (NodeFocus.PrevNode != null)
                            {
                                // Used when the profile was the last child.
                                tvAlarmProfiles.SelectSingleNode(NodeFocus.PrevNode, true);
                            }
                            else if (NodeFocus.Parent != null)
                            {
                                // Used when the profile was the only child. The parent then
                                // becomes the selected node.
                                tvAlarmProfiles.SelectSingleNode(NodeFocus.Parent, true);
                            }

                            // Punkt löschen
                            NodeFocus.Remove();

                            // A single loop counter is shared by the Expiration and BatExpiration
                            // loops below.
                            int i;
                            // Ändern der zugeordneten Module, Benutzer und Benutzerklassen, falls noetig
                            switch (ProfileType)
                            {
                                // Second pass. Most sorts set the referencing module columns to
                                // DBNull through the typed Set...Null methods. Select returns an
                                // array of rows, so changing the filtered column inside the loop
                                // does not disturb the iteration.
                                case AlarmProfileSort.Crashalarm:
                                    // Clears AlarmProfileCrash on every module that held this
                                    // profile.
                                    foreach (DataRow r in Database.dsMekm3.Modules.Select("AlarmProfileCrash = '" + ID.ToString() + "'"))
                                        ((DataSetMekm3.ModulesRow)r).SetAlarmProfileCrashNull();
                                    // Only this one column is cleared for Crashalarm.
                                    break;

                                // All three CrashCount columns are cleared, one Select per column,
                                // so a module referencing the profile in several columns has each
                                // of them cleared.
                                case AlarmProfileSort.CrashCount:
                                    // Column I.
                                    foreach (DataRow r in Database.dsMekm3.Modules.Select("AlarmProfileCrashCountI = '" + ID.ToString() + "'"))
                                        ((DataSetMekm3.ModulesRow)r).SetAlarmProfileCrashCountINull();
                                    // Column II.
                                    foreach (DataRow r in Database.dsMekm3.Modules.Select("AlarmProfileCrashCountII = '" + ID.ToString() + "'"))
                                        ((DataSetMekm3.ModulesRow)r).SetAlarmProfileCrashCountIINull();
                                    // Column III.
                                    foreach (DataRow r in Database.dsMekm3.Modules.Select("AlarmProfileCrashCountIII = '" + ID.ToString() + "'"))
                                        ((DataSetMekm3.ModulesRow)r).SetAlarmProfileCrashCountIIINull();
                                    // End of CrashCount clearing.
                                    break;

                                // The three RelCrashCount columns are cleared in the same way.
                                case AlarmProfileSort.RelCrashCount:
                                    // Column I.
                                    foreach (DataRow r in Database.dsMekm3.Modules.Select("AlarmProfileRelCrashCountI = '" + ID.ToString() + "'"))
                                        ((DataSetMekm3.ModulesRow)r).SetAlarmProfileRelCrashCountINull();
                                    // Column II.
                                    foreach (DataRow r in Database.dsMekm3.Modules.Select("AlarmProfileRelCrashCountII = '" + ID.ToString() + "'"))
                                        ((DataSetMekm3.ModulesRow)r).SetAlarmProfileRelCrashCountIINull();
                                    // Column III.
                                    foreach (DataRow r in Database.dsMekm3.Modules.Select("AlarmProfileRelCrashCountIII = '" + ID.ToString() + "'"))
                                        ((DataSetMekm3.ModulesRow)r).SetAlarmProfileRelCrashCountIIINull();
                                    // End of RelCrashCount clearing.
                                    break;

                                // Both event columns are cleared.
                                case AlarmProfileSort.Event:
                                    // First event column.
                                    foreach (DataRow r in Database.dsMekm3.Modules.Select("AlarmProfileEvent1 = '" + ID.ToString() + "'"))
                                        ((DataSetMekm3.ModulesRow)r).SetAlarmProfileEvent1Null();
                                    // Second event column.
                                    foreach (DataRow r in Database.dsMekm3.Modules.Select("AlarmProfileEvent2 = '" + ID.ToString() + "'"))
                                        ((DataSetMekm3.ModulesRow)r).SetAlarmProfileEvent2Null();
                                    // End of Event clearing.
                                    break;

                                // The RelBtr and RelEff columns are cleared together, matching the
                                // two columns counted earlier.
                                case AlarmProfileSort.RelBtr:
                                    // RelBtr column.
                                    foreach (DataRow r in Database.dsMekm3.Modules.Select("AlarmProfileRelBtr = '" + ID.ToString() + "'"))
                                        ((DataSetMekm3.ModulesRow)r).SetAlarmProfileRelBtrNull();
                                    // RelEff column.
                                    foreach (DataRow r in Database.dsMekm3.Modules.Select("AlarmProfileRelEff = '" + ID.ToString() + "'"))
                                        ((DataSetMekm3.ModulesRow)r).SetAlarmProfileRelEffNull();
                                    // End of RelBtr clearing.
                                    break;

                                // All ten Btr columns are cleared without the AlarmName gates used
                                // in counting. A reference in an unnamed slot is therefore removed
                                // here even though it was not included in the warning count.
                                case AlarmProfileSort.Btr:
                                    // Btr slot 1.
                                    foreach (DataRow r in Database.dsMekm3.Modules.Select("AlarmProfileBtr1 = '" + ID.ToString() + "'"))
                                        ((DataSetMekm3.ModulesRow)r).SetAlarmProfileBtr1Null();
                                    // Btr slot 2.
                                    foreach (DataRow r in Database.dsMekm3.Modules.Select("AlarmProfileBtr2 = '" + ID.ToString() + "'"))
                                        ((DataSetMekm3.ModulesRow)r).SetAlarmProfileBtr2Null();
                                    // Btr slot 3.
                                    foreach (DataRow r in Database.dsMekm3.Modules.Select("AlarmProfileBtr3 = '" + ID.ToString() + "'"))
                                        ((DataSetMekm3.ModulesRow)r).SetAlarmProfileBtr3Null();
                                    // Btr slot 4.
                                    foreach (DataRow r in Database.dsMekm3.Modules.Select("AlarmProfileBtr4 = '" + ID.ToString() + "'"))
                                        ((DataSetMekm3.ModulesRow)r).SetAlarmProfileBtr4Null();
                                    // Btr slot 5.
                                    foreach (DataRow r in Database.dsMekm3.Modules.Select("AlarmProfileBtr5 = '" + ID.ToString() + "'"))
                                        ((DataSetMekm3.ModulesRow)r).SetAlarmProfileBtr5Null();
                                    // Btr slot 6.
                                    foreach (DataRow r in Database.dsMekm3.Modules.Select("AlarmProfileBtr6 = '" + ID.ToString() + "'"))
                                        ((DataSetMekm3.ModulesRow)r).SetAlarmProfileBtr6Null();
                                    // Btr slot 7.
                                    foreach (DataRow r in Database.dsMekm3.Modules.Select("AlarmProfileBtr7 = '" + ID.ToString() + "'"))
                                        ((DataSetMekm3.ModulesRow)r).SetAlarmProfileBtr7Null();
                                    // Btr slot 8.
                                    foreach (DataRow r in Database.dsMekm3.Modules.Select("AlarmProfileBtr8 = '" + ID.ToString() + "'"))
                                        ((DataSetMekm3.ModulesRow)r).SetAlarmProfileBtr8Null();
                                    // Btr slot 9.
                                    foreach (DataRow r in Database.dsMekm3.Modules.Select("AlarmProfileBtr9 = '" + ID.ToString() + "'"))
                                        ((DataSetMekm3.ModulesRow)r).SetAlarmProfileBtr9Null();
                                    // Btr slot 10.
                                    foreach (DataRow r in Database.dsMekm3.Modules.Select("AlarmProfileBtr10 = '" + ID.ToString() + "'"))
                                        ((DataSetMekm3.ModulesRow)r).SetAlarmProfileBtr10Null();
                                    // End of Btr clearing.
                                    break;

                                // All twenty Uvv columns are cleared, again without the AlarmName
                                // gates used in counting.
                                case AlarmProfileSort.Uvv:
                                    // Uvv slot 1.
                                    foreach (DataRow r in Database.dsMekm3.Modules.Select("AlarmProfileUvv1 = '" + ID.ToString() + "'"))
                                        ((DataSetMekm3.ModulesRow)r).SetAlarmProfileUvv1Null();
                                    // Uvv slot 2.
                                    foreach (DataRow r in Database.dsMekm3.Modules.Select("AlarmProfileUvv2 = '" + ID.ToString() + "'"))
                                        ((DataSetMekm3.ModulesRow)r).SetAlarmProfileUvv2Null();
                                    // Uvv slot 3.
                                    foreach (DataRow r in Database.dsMekm3.Modules.Select("AlarmProfileUvv3 = '" + ID.ToString() + "'"))
                                        ((DataSetMekm3.ModulesRow)r).SetAlarmProfileUvv3Null();
                                    // Uvv slot 4.
                                    foreach (DataRow r in Database.dsMekm3.Modules.Select("AlarmProfileUvv4 = '" + ID.ToString() + "'"))
                                        ((DataSetMekm3.ModulesRow)r).SetAlarmProfileUvv4Null();
                                    // Uvv slot 5.
                                    foreach (DataRow r in Database.dsMekm3.Modules.Select("AlarmProfileUvv5 = '" + ID.ToString() + "'"))
                                        ((DataSetMekm3.ModulesRow)r).SetAlarmProfileUvv5Null();
                                    // Uvv slot 6.
                                    foreach (DataRow r in Database.dsMekm3.Modules.Select("AlarmProfileUvv6 = '" + ID.ToString() + "'"))
                                        ((DataSetMekm3.ModulesRow)r).SetAlarmProfileUvv6Null();
                                    // Uvv slot 7.
                                    foreach (DataRow r in Database.dsMekm3.Modules.Select("AlarmProfileUvv7 = '" + ID.ToString() + "'"))
                                        ((DataSetMekm3.ModulesRow)r).SetAlarmProfileUvv7Null();
                                    // Uvv slot 8.
                                    foreach (DataRow r in Database.dsMekm3.Modules.Select("AlarmProfileUvv8 = '" + ID.ToString() + "'"))
                                        ((DataSetMekm3.ModulesRow)r).SetAlarmProfileUvv8Null();
                                    // Uvv slot 9.
                                    foreach (DataRow r in Database.dsMekm3.Modules.Select("AlarmProfileUvv9 = '" + ID.ToString() + "'"))
                                        ((DataSetMekm3.ModulesRow)r).SetAlarmProfileUvv9Null();
                                    // Uvv slot 10.
                                    foreach (DataRow r in Database.dsMekm3.Modules.Select("AlarmProfileUvv10 = '" + ID.ToString() + "'"))
                                        ((DataSetMekm3.ModulesRow)r).SetAlarmProfileUvv10Null();
                                    // Uvv slot 11.
                                    foreach (DataRow r in Database.dsMekm3.Modules.Select("AlarmProfileUvv11 = '" + ID.ToString() + "'"))
                                        ((DataSetMekm3.ModulesRow)r).SetAlarmProfileUvv11Null();
                                    // Uvv slot 12.
                                    foreach (DataRow r in Database.dsMekm3.Modules.Select("AlarmProfileUvv12 = '" + ID.ToString() + "'"))
                                        ((DataSetMekm3.ModulesRow)r).SetAlarmProfileUvv12Null();
                                    // Uvv slot 13.
                                    foreach (DataRow r in Database.dsMekm3.Modules.Select("AlarmProfileUvv13 = '" + ID.ToString() + "'"))
                                        ((DataSetMekm3.ModulesRow)r).SetAlarmProfileUvv13Null();
                                    // Uvv slot 14.
                                    foreach (DataRow r in Database.dsMekm3.Modules.Select("AlarmProfileUvv14 = '" + ID.ToString() + "'"))
                                        ((DataSetMekm3.ModulesRow)r).SetAlarmProfileUvv14Null();
                                    // Uvv slot 15.
                                    foreach (DataRow r in Database.dsMekm3.Modules.Select("AlarmProfileUvv15 = '" + ID.ToString() + "'"))
                                        ((DataSetMekm3.ModulesRow)r).SetAlarmProfileUvv15Null();
                                    // Uvv slot 16.
                                    foreach (DataRow r in Database.dsMekm3.Modules.Select("AlarmProfileUvv16 = '" + ID.ToString() + "'"))
                                        ((DataSetMekm3.ModulesRow)r).SetAlarmProfileUvv16Null();
                                    // Uvv slot 17.
                                    foreach (DataRow r in Database.dsMekm3.Modules.Select("AlarmProfileUvv17 = '" + ID.ToString() + "'"))
                                        ((DataSetMekm3.ModulesRow)r).SetAlarmProfileUvv17Null();
                                    // Uvv slot 18.
                                    foreach (DataRow r in Database.dsMekm3.Modules.Select("AlarmProfileUvv18 = '" + ID.ToString() + "'"))
                                        ((DataSetMekm3.ModulesRow)r).SetAlarmProfileUvv18Null();
                                    // Uvv slot 19.
                                    foreach (DataRow r in Database.dsMekm3.Modules.Select("AlarmProfileUvv19 = '" + ID.ToString() + "'"))
                                        ((DataSetMekm3.ModulesRow)r).SetAlarmProfileUvv19Null();
                                    // Uvv slot 20.
                                    foreach (DataRow r in Database.dsMekm3.Modules.Select("AlarmProfileUvv20 = '" + ID.ToString() + "'"))
                                        ((DataSetMekm3.ModulesRow)r).SetAlarmProfileUvv20Null();
                                    // End of Uvv clearing.
                                    break;

                                // Clears the single HwClock column.
                                case AlarmProfileSort.HwClockAccuracy:
                                    // Every module row that held this profile in
                                    // AlarmProfileHwClock is set to null.
                                    foreach (DataRow r in Database.dsMekm3.Modules.Select("AlarmProfileHwClock = '" + ID.ToString() + "'"))
                                        ((DataSetMekm3.ModulesRow)r).SetAlarmProfileHwClockNull();
                                    // End of HwClockAccuracy clearing.
                                    break;

                                // Clears the single Garage column.
                                case AlarmProfileSort.Garage:
                                    foreach (DataRow r in Database.dsMekm3.Modules.Select("AlarmProfileGarage = '" + ID.ToString() + "'"))
                                        ((DataSetMekm3.ModulesRow)r).SetAlarmProfileGarageNull();
                                    // End of Garage clearing.
                                    break;

                                // Clears the single BatLoad column.
                                case AlarmProfileSort.BatLoad:
                                    foreach (DataRow r in Database.dsMekm3.Modules.Select("AlarmProfileBatLoad = '" + ID.ToString() + "'"))
                                        ((DataSetMekm3.ModulesRow)r).SetAlarmProfileBatLoadNull();
                                    // End of BatLoad clearing.
                                    break;

                                // Clears the single BatChange column.
                                case AlarmProfileSort.BatChange:
                                    foreach (DataRow r in Database.dsMekm3.Modules.Select("AlarmProfileBatChange = '" + ID.ToString() + "'"))
                                        ((DataSetMekm3.ModulesRow)r).SetAlarmProfileBatChangeNull();
                                    // End of BatChange clearing.
                                    break;

                                // The three Workload columns are cleared, matching the counting
                                // pass.
                                case AlarmProfileSort.Workload:
                                    // Power column.
                                    foreach (DataRow r in Database.dsMekm3.Modules.Select("AlarmProfileWorkloadPower = '" + ID.ToString() + "'"))
                                        ((DataSetMekm3.ModulesRow)r).SetAlarmProfileWorkloadPowerNull();
                                    // Login column.
                                    foreach (DataRow r in Database.dsMekm3.Modules.Select("AlarmProfileWorkloadLogin = '" + ID.ToString() + "'"))
                                        ((DataSetMekm3.ModulesRow)r).SetAlarmProfileWorkloadLoginNull();
                                    // Eff column.
                                    foreach (DataRow r in Database.dsMekm3.Modules.Select("AlarmProfileWorkloadEff = '" + ID.ToString() + "'"))
                                        ((DataSetMekm3.ModulesRow)r).SetAlarmProfileWorkloadEffNull();
                                    // End of Workload clearing.
                                    break;

                                // The five Kpi columns are cleared.
                                case AlarmProfileSort.Kpi:
                                    // Power column.
                                    foreach (DataRow r in Database.dsMekm3.Modules.Select("AlarmProfileKpiPower = '" + ID.ToString() + "'"))
                                        ((DataSetMekm3.ModulesRow)r).SetAlarmProfileKpiPowerNull();
                                    // Login column.
                                    foreach (DataRow r in Database.dsMekm3.Modules.Select("AlarmProfileKpiLogin = '" + ID.ToString() + "'"))
                                        ((DataSetMekm3.ModulesRow)r).SetAlarmProfileKpiLoginNull();
                                    // Used column.
                                    foreach (DataRow r in Database.dsMekm3.Modules.Select("AlarmProfileKpiUsed = '" + ID.ToString() + "'"))
                                        ((DataSetMekm3.ModulesRow)r).SetAlarmProfileKpiUsedNull();
                                    // Bls column.
                                    foreach (DataRow r in Database.dsMekm3.Modules.Select("AlarmProfileKpiBls = '" + ID.ToString() + "'"))
                                        ((DataSetMekm3.ModulesRow)r).SetAlarmProfileKpiBlsNull();
                                    // Total column.
                                    foreach (DataRow r in Database.dsMekm3.Modules.Select("AlarmProfileKpiTotal = '" + ID.ToString() + "'"))
                                        ((DataSetMekm3.ModulesRow)r).SetAlarmProfileKpiTotalNull();
                                    // End of Kpi clearing.
                                    break;

                                // Clears the single GPS column.
                                case AlarmProfileSort.GPS:
                                    foreach (DataRow r in Database.dsMekm3.Modules.Select("AlarmProfileGPS = '" + ID.ToString() + "'"))
                                        ((DataSetMekm3.ModulesRow)r).SetAlarmProfileGPSNull();
                                    // End of GPS clearing.
                                    break;

                                // Clears the single State column.
                                case AlarmProfileSort.State:
                                    foreach (DataRow r in Database.dsMekm3.Modules.Select("AlarmProfileState = '" + ID.ToString() + "'"))
                                        ((DataSetMekm3.ModulesRow)r).SetAlarmProfileStateNull();
                                    // End of State clearing.
                                    break;

                                // Clears AlarmProfileLoadSensorBattery, the column used for the
                                // LoadSensorBatteryCapacity sort.
                                case AlarmProfileSort.LoadSensorBatteryCapacity:
                                    foreach (DataRow r in Database.dsMekm3.Modules.Select("AlarmProfileLoadSensorBattery = '" + ID.ToString() + "'"))
                                        ((DataSetMekm3.ModulesRow)r).SetAlarmProfileLoadSensorBatteryNull();
                                    // End of LoadSensorBatteryCapacity clearing.
                                    break;

                                // Clears the single LongPower column.
                                case AlarmProfileSort.LongPower:
                                    foreach (DataRow r in Database.dsMekm3.Modules.Select("AlarmProfileLongPower = '" + ID.ToString() + "'"))
                                        ((DataSetMekm3.ModulesRow)r).SetAlarmProfileLongPowerNull();
                                    // End of LongPower clearing.
                                    break;

                                // Clears the single LongLogin column.
                                case AlarmProfileSort.LongLogin:
                                    foreach (DataRow r in Database.dsMekm3.Modules.Select("AlarmProfileLongLogin = '" + ID.ToString() + "'"))
                                        ((DataSetMekm3.ModulesRow)r).SetAlarmProfileLongLoginNull();
                                    // End of LongLogin clearing.
                                    break;

                                // The four Finance columns are cleared.
                                case AlarmProfileSort.Finance:
                                    // Monthly Btr column.
                                    foreach (DataRow r in Database.dsMekm3.Modules.Select("AlarmProfileFinanceMonthBtr = '" + ID.ToString() + "'"))
                                        ((DataSetMekm3.ModulesRow)r).SetAlarmProfileFinanceMonthBtrNull();
                                    // Monthly Eff column.
                                    foreach (DataRow r in Database.dsMekm3.Modules.Select("AlarmProfileFinanceMonthEff = '" + ID.ToString() + "'"))
                                        ((DataSetMekm3.ModulesRow)r).SetAlarmProfileFinanceMonthEffNull();
                                    // Average Btr column.
                                    foreach (DataRow r in Database.dsMekm3.Modules.Select("AlarmProfileFinanceAvgBtr = '" + ID.ToString() + "'"))
                                        ((DataSetMekm3.ModulesRow)r).SetAlarmProfileFinanceAvgBtrNull();
                                    // Average Eff column.
                                    foreach (DataRow r in Database.dsMekm3.Modules.Select("AlarmProfileFinanceAvgEff = '" + ID.ToString() + "'"))
                                        ((DataSetMekm3.ModulesRow)r).SetAlarmProfileFinanceAvgEffNull();
                                    // End of Finance clearing.
                                    break;

                                // Elektrolyt references are cleared in both tables, each through
                                // its own typed row method: ModulesRow and UsersRow.
                                case AlarmProfileSort.Elektrolyt:
                                    // Module rows first.
                                    foreach (DataRow r in Database.dsMekm3.Modules.Select("AlarmProfileElektrolyt = '" + ID.ToString() + "'"))
                                        ((DataSetMekm3.ModulesRow)r).SetAlarmProfileElektrolytNull();
                                    // Then user rows, through the UsersRow method of the same
                                    // name.
                                    foreach (DataRow r in Database.dsMekm3.Users.Select("AlarmProfileElektrolyt = '" + ID.ToString() + "'"))
                                        ((DataSetMekm3.UsersRow)r).SetAlarmProfileElektrolytNull();
                                    // End of Elektrolyt clearing.
                                    break;

                                // Clears the single HybridBat column.
                                case AlarmProfileSort.HybridBat:
                                    foreach (DataRow r in Database.dsMekm3.Modules.Select("AlarmProfileHybridBat = '" + ID.ToString() + "'"))
                                        ((DataSetMekm3.ModulesRow)r).SetAlarmProfileHybridBatNull();
                                    // End of HybridBat clearing.
                                    break;

                                // Clears the single DepartureControl column.
                                case AlarmProfileSort.DepartureControl:
                                    foreach (DataRow r in Database.dsMekm3.Modules.Select("AlarmProfileDepartureControl = '" + ID.ToString() + "'"))
                                        ((DataSetMekm3.ModulesRow)r).SetAlarmProfileDepartureControlNull();
                                    // End of DepartureControl clearing.
                                    break;

                                // User-class references are not set to null. The AlarmProfile
                                // column is overwritten with Guid.Empty instead, so code that
                                // reads this column sees an empty Guid rather than DBNull.
                                case AlarmProfileSort.ClassExpiration:
                                    // Every nmUserClass row that held this profile is changed.
                                    foreach (DataRow r in Database.dsMekm3.nmUserClass.Select("AlarmProfile = '" + ID.ToString() + "'"))
                                        ((DataSetMekm3.nmUserClassRow)r).AlarmProfile = Guid.Empty;
                                    // End of ClassExpiration clearing.
                                    break;

                                // Expiration references are replaced, not cleared. Each of the
                                // five slots gets its configured DefaultAlarmProfile[i]. If that
                                // default is Guid.Empty and NoProfileMayDrive[i] is false, the
                                // user is also marked invalid. Unlike counting, every slot is
                                // processed, whatever its AlarmName.
                                case AlarmProfileSort.Expiration:
                                    // The bound 5 matches the five AlarmProfileExpiration columns.
                                    // i runs from 0 to 4.
                                    for (i = 0; i < 5; i++)
                                    {
                                        // The default is read once per slot and shared by all
                                        // users found in that slot.
                                        Guid DfltProfile = MekmDatabaseSettings.DatabaseSettins.ExpirationDate.DefaultAlarmProfile[i];

                                        // The column name is built from i+1. For example, i = 0
                                        // filters AlarmProfileExpiration1 and i = 4 filters
                                        // AlarmProfileExpiration5.
                                        foreach (DataRow r in Database.dsMekm3.Users.Select("AlarmProfileExpiration" + (i+1).ToString() + " = '" + ID.ToString() + "'"))
                                        {
                                            ((DataSetMekm3.UsersRow)r).SetAlarmProfileExpiration(i, DfltProfile);
                                            // Example: slot 2 has an empty default and
                                            // NoProfileMayDrive[2] is false. A user whose
                                            // AlarmProfileExpiration3 held this profile gets
                                            // Guid.Empty there and IsValid = false. With
                                            // NoProfileMayDrive[2] true, only the Guid changes.
                                            if (DfltProfile == Guid.Empty && !MekmDatabaseSettings.DatabaseSettins.ExpirationDate.NoProfileMayDrive[i])
                                                ((DataSetMekm3.UsersRow)r).IsValid = false;
                                        }
                                    }
                                    // End of Expiration replacement.
                                    break;

                                // Same replacement as Expiration, on the same five Users columns,
                                // but the defaults and NoProfileMayDrive flags come from
                                // BatteryExpirationDate.
                                case AlarmProfileSort.BatExpiration:
                                    // Five slots, i from 0 to 4.
                                    for (i = 0; i < 5; i++)
                                    {
                                        // The battery default for slot i, shared by all matching
                                        // users.
                                        Guid DfltProfile = MekmDatabaseSettings.DatabaseSettins.BatteryExpirationDate.DefaultAlarmProfile[i];

                                        // i + 1 picks the column, as in the Expiration loop.
                                        foreach (DataRow r in Database.dsMekm3.Users.Select("AlarmProfileExpiration" + (i + 1).ToString() + " = '" + ID.ToString() + "'"))
                                        {
                                            ((DataSetMekm3.UsersRow)r).SetAlarmProfileExpiration(i, DfltProfile);
                                            // Here the invalid flag depends on the battery
                                            // settings' NoProfileMayDrive[i].
                                            if (DfltProfile == Guid.Empty && !MekmDatabaseSettings.DatabaseSettins.BatteryExpirationDate.NoProfileMayDrive[i])
                                                ((DataSetMekm3.UsersRow)r).IsValid = false;
                                        }
                                    }
                                    // Sorts without a case here change no references before the
                                    // profile row is deleted.
                                    break;
                            }

                            // aus der Datenbank löschen
                            DataSetMekm3.UI_AlarmProfilesRow SelectedRow;

                            // The profile row is looked up again by the saved ID rather than taken
                            // from SelectedAlarmProfileRow. By now the tree selection has moved to
                            // another node.
                            SelectedRow = Database.dsMekm3.UI_AlarmProfiles.FindByAlarmProfileID(ID);
                            // DataRow.Delete marks the row as deleted, or removes it at once if it
                            // was added and never accepted. Either way, the change stays in the
                            // data set.
                            if (SelectedRow != null)
                                SelectedRow.Delete();

                            // Both change markers are set even when the row was not found, because
                            // references may already have been cleared and the node removed above.
                            refresnNeeded = true;
                            // SetChanged runs after all data changes on this path.
                            SetChanged();

                            // gelöscht aber nicht gefunden?
                            if (SelectedRow == null)
                            {
                                // An error dialog is shown when the row had already vanished. The
                                // error number is ErrorNums.OracleDeleteNoDataFound. By this
                                // point, the tree node and the reference changes are already
                                // applied and are not undone.
                                frmErrorBox.ShowDialog(this, ErrorNums.OracleDeleteNoDataFound, CommonTranslations.Delete, string.Format(Translate("RowDoesNotExist", "Das Profil '{0}' existiert nicht mehr"), Name));
                            }
                        }
                    }
                }
            }
        }
        #endregion
    }
}
