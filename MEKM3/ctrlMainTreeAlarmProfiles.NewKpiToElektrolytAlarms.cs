/*
 * Creates new alarm profiles of many sorts for the alarm-profile tree, one public method per sort,
 * most with a button click handler that calls it with the control's current activeGroupID and
 * activeScopeID. Each method first switches the main view to the alarm-profile tree and its
 * properties tab. It then makes a new Guid, derives a display name from a translated base text,
 * and adds a typed row through AddUI_AlarmProfilesRow with fixed default flags, numbers and
 * translated texts. The row becomes a tree node, the shared actualProfileCount and the control
 * caption are updated, the control is marked changed, isNewNode is set and the node is selected.
 * The methods differ only in sort value, icon Guid, name and the defaults passed to the row.
 */
using System;
using System.Windows.Forms;
using MWControlSuite;
using IxleRia.RwTreeViews;


namespace MEKM3
{
    /// <summary>
    /// Control für die Verwaltung von Alarmprofilen
    /// </summary>
    public partial class ctrlMainTreeAlarmProfiles : InitTrans
    {
        // source

        #region alarm profiles

        //! NewKpiAlarm
        /*! 
          New KPI alarm
          
          \param activeGroupID Activ group
          \param activeScopeID Activ scope
          \return Actual Guid

          Creates a new KPI alarm activity description from the parameters.

        */
        public Guid NewKpiAlarm(Guid activeGroupID, Guid activeScopeID)
        {
            // Switching to the alarm-profile tree and its properties tab comes before anything is
            // created, so that view is already active when the new node is selected at the end of
            // the method. Every creator in this class starts with the same call.
            Main.Goto(ctrlMain.MainTrees.AlarmProfiles, ctrlMain.SubTabs.Properties);

            // Guid.NewGuid gives a random identifier with no check against existing ids. It is the
            // first argument of AddUI_AlarmProfilesRow, so it keys the new row, and it is also the
            // return value, so a caller can find that row again.
            Guid newID = Guid.NewGuid();

            // The display name comes from GetNewAlarmProfileName applied to the result of
            // Translate, which is given a sort-specific key and a German text. Each creator
            // follows this same pattern with its own key.
            string actName = GetNewAlarmProfileName(Translate("AlarmProfileKpi", "KPI-Alarm Profil"));

            // All arguments are positional: the new id, null as the second argument, the sort enum
            // cast to int, the icon Guid and the name, then default flags, numbers and texts, with
            // activeGroupID and activeScopeID near the end. Many neighbours are bare literals of
            // the same type, so swapping two of them still compiles; any edit must be checked
            // against the row method's signature. For KPI the leading flags and the ten-number
            // block are all false and zero, and four texts are filled: alarm, reset, change limit
            // and warning.
            DataSetMekm3.UI_AlarmProfilesRow newProfileRow = AddUI_AlarmProfilesRow(newID, null, (int)AlarmProfileSort.Kpi, MekmGuids.GuidAlarmProfileKpiIcon, actName, "", false, false, false, false, "", "", "", "",
            false, false, 0, 0, 0, 0, 0, 0, 0, 0,
            true, 0, MekmTranslator.CommonTranslations.Alarm_KpiAlarmDefaultText, "", 0, 0, false, 0, MekmTranslator.CommonTranslations.Alarm_KpiResetDefaultText, "", 0, 0, false, 0, MekmTranslator.CommonTranslations.Alarm_KpiChangeLimitDefaultText, "", 0, 0, true, true, 0, MekmTranslator.CommonTranslations.Alarm_KpiWarningDefaultText, "", 0, 0, false, false, 0, "", "", 0, 0, false, false, false, activeGroupID, activeScopeID, 0, 0, true);

            TreeNode alarmProfileNode;
            // AddAlarmProfileToTreeView builds the node for the new row; every creator here passes
            // false as its second argument. The returned node is kept for the selection step
            // below.
            alarmProfileNode = AddAlarmProfileToTreeView(newProfileRow, false);

            // One row was added above, so the count rises by exactly one. It feeds the caption on
            // the next line; for example, with 4 profiles before the call the caption ends in "
            // (5)".
            actualProfileCount++;
            this.Text = MekmTranslator.CommonTranslations.AlarmProfiles + " (" + actualProfileCount.ToString() + ")";
            // SetChanged follows the row and node creation, so the changed state is raised only
            // once the new profile exists in both the data set and the tree.
            SetChanged();
            // isNewNode is set before the node is selected in the next statement, so the flag is
            // already true while the selection takes place.
            isNewNode = true;

            ((MWTreeView)tvAlarmProfiles).SelectSingleNode(alarmProfileNode, true);

            // The click handlers ignore this value; callers of the public method, which may pass
            // group and scope ids other than the control's own, can use it to find the new row.
            return newID;
        }


        //! btnNewRelBtrAlarm_Click
        /*! 
          Button "New relative BTR-Alarm" clicked
        */
        private void btnNewRelBtrAlarm_Click(object sender, EventArgs e)
        {
            // Passes the control's activeGroupID and activeScopeID fields as they are at click
            // time, so the new relative BTR profile takes that group and scope; the returned Guid
            // is dropped.
            NewRelBtrAlarm(this.activeGroupID, this.activeScopeID);
        }


        //! NewRelBtrAlarm
        /*! 
          New relative BTR alarm
          
          \param activeGroupID Activ group
          \param activeScopeID Activ scope
          \return Actual Guid

          Creates a new relative BTR alarm activity description from the parameters.

        */
        public Guid NewRelBtrAlarm(Guid activeGroupID, Guid activeScopeID)
        {
            Main.Goto(ctrlMain.MainTrees.AlarmProfiles, ctrlMain.SubTabs.Properties);

            Guid newID = Guid.NewGuid();

            string actName = GetNewAlarmProfileName(Translate("AlarmProfileRelBtr", "Relativer Betriebsstunden-Alarm Profil"));

            // The relative BTR defaults keep the leading flags and the ten-number block false and
            // zero, as in NewKpiAlarm. The alarm text is followed by 30 and 360, the reset text by
            // zeros, the third text slot is empty, and the warning text is followed by 30 and 200.
            // The flag triple just before activeGroupID is false, true, false, while NewKpiAlarm
            // passes false, false, false there.
            DataSetMekm3.UI_AlarmProfilesRow newProfileRow = AddUI_AlarmProfilesRow(newID, null, (int)AlarmProfileSort.RelBtr, MekmGuids.GuidAlarmProfileRelBtrIcon, actName, "", false, false, false, false, "", "", "", "",
            false, false, 0, 0, 0, 0, 0, 0, 0, 0,
            true, 0, MekmTranslator.CommonTranslations.Alarm_RelBtrAlarmDefaultText, "", 30, 360, false, 0, MekmTranslator.CommonTranslations.Alarm_RelBtrResetDefaultText, "", 0, 0, false, 0, "", "", 0, 0, true, true, 0, MekmTranslator.CommonTranslations.Alarm_RelBtrWarningDefaultText, "", 30, 200, false, false, 0, "", "", 0, 0, false, true, false, activeGroupID, activeScopeID, 0, 0, true);

            TreeNode alarmProfileNode;
            // The node is built from the row just returned, so the tree and data set stay in step
            // for this profile.
            alarmProfileNode = AddAlarmProfileToTreeView(newProfileRow, false);

            // The count and caption statements are identical in every creator; a change to the
            // caption format has to be made in each one.
            actualProfileCount++;
            this.Text = MekmTranslator.CommonTranslations.AlarmProfiles + " (" + actualProfileCount.ToString() + ")";
            SetChanged();
            isNewNode = true;

            ((MWTreeView)tvAlarmProfiles).SelectSingleNode(alarmProfileNode, true);

            return newID;
        }


        //! btnNewUvvAlarm_Click
        /*! 
          Button "New UVV-Alarm" clicked
        */
        private void btnNewUvvAlarm_Click(object sender, EventArgs e)
        {
            // Same pattern as the other handlers: current group and scope fields in, Guid result
            // unused.
            NewUvvAlarm(this.activeGroupID, this.activeScopeID);
        }


        //! NewUvvAlarm
        /*! 
          New UVV alarm
          
          \param activeGroupID Activ group
          \param activeScopeID Activ scope
          \return Actual Guid

          Creates a new UVV alarm activity description from the parameters.

        */
        public Guid NewUvvAlarm(Guid activeGroupID, Guid activeScopeID)
        {
            Main.Goto(ctrlMain.MainTrees.AlarmProfiles, ctrlMain.SubTabs.Properties);

            Guid newID = Guid.NewGuid();

            string actName = GetNewAlarmProfileName(Translate("AlarmProfileUvv", "Zeit-Alarm Profil (UVV)"));

            // UVV is the only creator whose leading flags are true, true, false, false together
            // with true, true before the number block 6, 12, 18, 2, 2, 2, 2, 3. Five texts are
            // filled: alarm, reset and change limit with zeros after them, then warning and
            // overdue, each followed by 30 and 0 and preceded by true, true.
            DataSetMekm3.UI_AlarmProfilesRow newProfileRow = AddUI_AlarmProfilesRow(newID, null, (int)AlarmProfileSort.Uvv, MekmGuids.GuidAlarmProfileUvvIcon, actName, "", true, true, false, false, "", "", "", "",
            true, true, 6, 12, 18, 2, 2, 2, 2, 3,
            true, 0, MekmTranslator.CommonTranslations.Alarm_UvvAlarmDefaultText, "", 0, 0, false, 0, MekmTranslator.CommonTranslations.Alarm_UvvResetDefaultText, "", 0, 0, false, 0, MekmTranslator.CommonTranslations.Alarm_UvvChangeLimitDefaultText, "", 0, 0, true, true, 0, MekmTranslator.CommonTranslations.Alarm_UvvWarningDefaultText, "", 30, 0, true, true, 0, MekmTranslator.CommonTranslations.Alarm_UvvOverdueDefaultText, "", 30, 0, false, false, false, activeGroupID, activeScopeID, 0, 0, true);

            TreeNode alarmProfileNode;
            // The returned node is the one selected at the end of the method.
            alarmProfileNode = AddAlarmProfileToTreeView(newProfileRow, false);

            actualProfileCount++;
            this.Text = MekmTranslator.CommonTranslations.AlarmProfiles + " (" + actualProfileCount.ToString() + ")";
            SetChanged();
            // As in the other creators, the flag is raised after SetChanged and before selection.
            isNewNode = true;

            ((MWTreeView)tvAlarmProfiles).SelectSingleNode(alarmProfileNode, true);

            return newID;
        }


        //! btnNewExpirationAlarm_Click
        /*! 
          Button "New expiration-Alarm" clicked
        */
        private void btnNewExpirationAlarm_Click(object sender, EventArgs e)
        {
            // Creates a user expiration profile for the control's current group and scope.
            NewExpirationAlarm(this.activeGroupID, this.activeScopeID);
        }


        //! NewExpirationAlarm
        /*! 
          New expiration alarm
          
          \param activeGroupID Activ group
          \param activeScopeID Activ scope
          \return Actual Guid

          Creates a new expiration alarm activity description from the parameters.

        */
        public Guid NewExpirationAlarm(Guid activeGroupID, Guid activeScopeID)
        {
            Main.Goto(ctrlMain.MainTrees.AlarmProfiles, ctrlMain.SubTabs.Properties);

            // The user placeholder depends on the first letter of the translated word for "User".
            // If it starts with B (case-insensitive, invariant culture), "%B" is kept; otherwise
            // "%U" is used. In the first case each Replace("%B", successUser) below leaves the
            // text unchanged; in the second case every "%B" becomes "%U".
            string successUser = MekmTranslator.CommonTranslations.User.StartsWith("B", StringComparison.InvariantCultureIgnoreCase) ? "%B" : "%U"; // Benutzer / User
            // The channel placeholder follows the same rule with K: "%K" when the translated word
            // starts with K, else "%C". For a translation "Channel", every "%K" in the default
            // texts becomes "%C".
            string successChannel = MekmTranslator.CommonTranslations.Channel.StartsWith("K", StringComparison.InvariantCultureIgnoreCase) ? "%K" : "%C"; // Kanal / Channel

            Guid newID = Guid.NewGuid();

            string actName = GetNewAlarmProfileName(Translate("AlarmProfileExpiration", "Benutzer Ablaufdatum Profil"));

            // The expiration defaults share UVV's leading flags and number block, except that the
            // flag just before 6, 12, 18 is false. Each of the five Alarm_Expiration* texts gets
            // both replacements, "%B" first and then "%K". Neither replacement inserts the other's
            // marker, so their order does not change the result. The alarm text is followed by 0
            // and 7.
            DataSetMekm3.UI_AlarmProfilesRow newProfileRow = AddUI_AlarmProfilesRow(newID, null, (int)AlarmProfileSort.Expiration, MekmGuids.GuidAlarmProfileExpiration1Icon, actName, "", true, true, false, false, "", "", "", "",
            true, false, 6, 12, 18, 2, 2, 2, 2, 3,
            true, 0, MekmTranslator.CommonTranslations.Alarm_ExpirationAlarmDefaultText.Replace("%B", successUser).Replace("%K", successChannel), "", 0, 7, false, 0, MekmTranslator.CommonTranslations.Alarm_ExpirationResetDefaultText.Replace("%B", successUser).Replace("%K", successChannel), "", 0, 0, false, 0, MekmTranslator.CommonTranslations.Alarm_ExpirationChangeLimitDefaultText.Replace("%B", successUser).Replace("%K", successChannel), "", 0, 0, true, true, 0, MekmTranslator.CommonTranslations.Alarm_ExpirationWarningDefaultText.Replace("%B", successUser).Replace("%K", successChannel), "", 30, 0, true, true, 0, MekmTranslator.CommonTranslations.Alarm_ExpirationOverdueDefaultText.Replace("%B", successUser).Replace("%K", successChannel), "", 30, 0, false, false, false, activeGroupID, activeScopeID, 0, 0, true);

            TreeNode alarmProfileNode;
            // The node is created from the row that now holds the placeholder-adjusted texts.
            alarmProfileNode = AddAlarmProfileToTreeView(newProfileRow, false);

            actualProfileCount++;
            this.Text = MekmTranslator.CommonTranslations.AlarmProfiles + " (" + actualProfileCount.ToString() + ")";
            SetChanged();
            isNewNode = true;

            ((MWTreeView)tvAlarmProfiles).SelectSingleNode(alarmProfileNode, true);

            // The caller receives the same Guid that keys the expiration row.
            return newID;
        }


        //! btnNewBatExpirationAlarm_Click
        /*! 
          Button "New BAt-expiration-Alarm" clicked
        */
        private void btnNewBatExpirationAlarm_Click(object sender, EventArgs e)
        {
            // Battery expiration profile for the control's current group and scope; the result is
            // not used.
            NewBatExpirationAlarm(this.activeGroupID, this.activeScopeID);
        }


        //! NewBatExpirationAlarm
        /*! 
          New BAt-expiration alarm
          
          \param activeGroupID Activ group
          \param activeScopeID Activ scope
          \return Actual Guid

          Creates a new BAt-expiration alarm activity description from the parameters.

        */
        public Guid NewBatExpirationAlarm(Guid activeGroupID, Guid activeScopeID)
        {
            Main.Goto(ctrlMain.MainTrees.AlarmProfiles, ctrlMain.SubTabs.Properties);

            // Only the channel placeholder is computed here, with the same K / C test on the
            // translated channel word as in NewExpirationAlarm.
            string successChannel = MekmTranslator.CommonTranslations.Channel.StartsWith("K", StringComparison.InvariantCultureIgnoreCase) ? "%K" : "%C"; // Kanal / Channel

            Guid newID = Guid.NewGuid();

            string actName = GetNewAlarmProfileName(Translate("AlarmProfileBatExpiration", "Batterie-Ablaufdatum Profil"));

            // This uses the same Alarm_Expiration* texts as NewExpirationAlarm but applies only
            // the "%K" replacement, so any "%B" in them is left as it is. The value after the
            // alarm text is 1, where NewExpirationAlarm passes 7. Sort and icon are the
            // BatExpiration ones.
            DataSetMekm3.UI_AlarmProfilesRow newProfileRow = AddUI_AlarmProfilesRow(newID, null, (int)AlarmProfileSort.BatExpiration, MekmGuids.GuidAlarmProfileBatExpiration1Icon, actName, "", true, true, false, false, "", "", "", "",
            true, false, 6, 12, 18, 2, 2, 2, 2, 3,
            true, 0, MekmTranslator.CommonTranslations.Alarm_ExpirationAlarmDefaultText.Replace("%K", successChannel), "", 0, 1, false, 0, MekmTranslator.CommonTranslations.Alarm_ExpirationResetDefaultText.Replace("%K", successChannel), "", 0, 0, false, 0, MekmTranslator.CommonTranslations.Alarm_ExpirationChangeLimitDefaultText.Replace("%K", successChannel), "", 0, 0, true, true, 0, MekmTranslator.CommonTranslations.Alarm_ExpirationWarningDefaultText.Replace("%K", successChannel), "", 30, 0, true, true, 0, MekmTranslator.CommonTranslations.Alarm_ExpirationOverdueDefaultText.Replace("%K", successChannel), "", 30, 0, false, false, false, activeGroupID, activeScopeID, 0, 0, true);

            TreeNode alarmProfileNode;
            alarmProfileNode = AddAlarmProfileToTreeView(newProfileRow, false);

            actualProfileCount++;
            this.Text = MekmTranslator.CommonTranslations.AlarmProfiles + " (" + actualProfileCount.ToString() + ")";
            // Marks the control changed for the battery expiration row added above.
            SetChanged();
            isNewNode = true;

            ((MWTreeView)tvAlarmProfiles).SelectSingleNode(alarmProfileNode, true);

            // Returned id equals the key given to AddUI_AlarmProfilesRow.
            return newID;
        }


        //! btnNewClassExpirationAlarm_Click
        /*! 
          Button "New Class-expiration-Alarm" clicked
        */
        private void btnNewClassExpirationAlarm_Click(object sender, EventArgs e)
        {
            // Class expiration profile for the current group and scope.
            NewClassExpirationAlarm(this.activeGroupID, this.activeScopeID);
        }


        //! NewClassExpirationAlarm
        /*! 
          New Class-expiration alarm
          
          \param activeGroupID Activ group
          \param activeScopeID Activ scope
          \return Actual Guid

          Creates a new Class-expiration alarm activity description from the parameters.

        */
        public Guid NewClassExpirationAlarm(Guid activeGroupID, Guid activeScopeID)
        {
            Main.Goto(ctrlMain.MainTrees.AlarmProfiles, ctrlMain.SubTabs.Properties);

            // Same B / U rule on the translated user word as in NewExpirationAlarm.
            string successUser = MekmTranslator.CommonTranslations.User.StartsWith("B", StringComparison.InvariantCultureIgnoreCase) ? "%B" : "%U"; // Benutzer / User
            // Here the K / C test is applied to the translated word for "Class", not "Channel", so
            // the placeholder written into the texts follows the class wording of the current
            // language while reusing the "%K" marker.
            string successChannel = MekmTranslator.CommonTranslations.Class.StartsWith("K", StringComparison.InvariantCultureIgnoreCase) ? "%K" : "%C"; // Klasse / Class

            Guid newID = Guid.NewGuid();

            string actName = GetNewAlarmProfileName(Translate("AlarmProfileClassExpiration", "Fahrzeugklassen-Ablaufdatum Profil"));

            // Flags, number block and the five expiration texts with both replacements match
            // NewExpirationAlarm. The value after the alarm text is 3, the sort is ClassExpiration
            // and the icon is GuidAlarmProfileClassIcon.
            DataSetMekm3.UI_AlarmProfilesRow newProfileRow = AddUI_AlarmProfilesRow(newID, null, (int)AlarmProfileSort.ClassExpiration, MekmGuids.GuidAlarmProfileClassIcon, actName, "", true, true, false, false, "", "", "", "",
            true, false, 6, 12, 18, 2, 2, 2, 2, 3,
            true, 0, MekmTranslator.CommonTranslations.Alarm_ExpirationAlarmDefaultText.Replace("%B", successUser).Replace("%K", successChannel), "", 0, 3, false, 0, MekmTranslator.CommonTranslations.Alarm_ExpirationResetDefaultText.Replace("%B", successUser).Replace("%K", successChannel), "", 0, 0, false, 0, MekmTranslator.CommonTranslations.Alarm_ExpirationChangeLimitDefaultText.Replace("%B", successUser).Replace("%K", successChannel), "", 0, 0, true, true, 0, MekmTranslator.CommonTranslations.Alarm_ExpirationWarningDefaultText.Replace("%B", successUser).Replace("%K", successChannel), "", 30, 0, true, true, 0, MekmTranslator.CommonTranslations.Alarm_ExpirationOverdueDefaultText.Replace("%B", successUser).Replace("%K", successChannel), "", 30, 0, false, false, false, activeGroupID, activeScopeID, 0, 0, true);

            TreeNode alarmProfileNode;
            alarmProfileNode = AddAlarmProfileToTreeView(newProfileRow, false);

            actualProfileCount++;
            this.Text = MekmTranslator.CommonTranslations.AlarmProfiles + " (" + actualProfileCount.ToString() + ")";
            SetChanged();
            isNewNode = true;

            ((MWTreeView)tvAlarmProfiles).SelectSingleNode(alarmProfileNode, true);

            // Same return contract as the other creators.
            return newID;
        }


        //! btnNewHybridBatAlarm_Click
        /*! 
          Button "New Hybrid battery alarm" clicked
        */
        private void btnNewHybridBatAlarm_Click(object sender, EventArgs e)
        {
            // Hybrid battery profile for the current group and scope.
            NewHybridBatAlarm(this.activeGroupID, this.activeScopeID);
        }


        //! NewHybridBatAlarm
        /*! 
          New expiration Hybrid battery alarm
          
          \param activeGroupID Activ group
          \param activeScopeID Activ scope
          \return Actual Guid

          Creates a new Hybrid battery alarm activity description from the parameters.

        */
        public Guid NewHybridBatAlarm(Guid activeGroupID, Guid activeScopeID)
        {
            Main.Goto(ctrlMain.MainTrees.AlarmProfiles, ctrlMain.SubTabs.Properties);

            Guid newID = Guid.NewGuid();

            string actName = GetNewAlarmProfileName(Translate("AlarmProfileHybridBat", "Hybrid-Batterie-Alarm Profil"));

            // The hybrid battery defaults put Alarm_HybridBatOkDefaultText in the second text
            // slot, which most creators fill with a reset text, and leave the third slot empty.
            // The warning text is followed by 40 and 0, and the overdue text by zeros. Leading
            // flags and the number block stay false and zero.
            DataSetMekm3.UI_AlarmProfilesRow newProfileRow = AddUI_AlarmProfilesRow(newID, null, (int)AlarmProfileSort.HybridBat, MekmGuids.GuidAlarmProfileHybridBatIcon, actName, "", false, false, false, false, "", "", "", "",
            false, false, 0, 0, 0, 0, 0, 0, 0, 0,
            true, 0, MekmTranslator.CommonTranslations.Alarm_HybridBatAlarmDefaultText, "", 0, 0, false, 0, MekmTranslator.CommonTranslations.Alarm_HybridBatOkDefaultText, "", 0, 0, false, 0, "", "", 0, 0, true, true, 0, MekmTranslator.CommonTranslations.Alarm_HybridBatWarningDefaultText, "", 40, 0, true, true, 0, MekmTranslator.CommonTranslations.Alarm_HybridBatOverdueDefaultText, "", 0, 0, false, false, false, activeGroupID, activeScopeID, 0, 0, true);

            TreeNode alarmProfileNode;
            alarmProfileNode = AddAlarmProfileToTreeView(newProfileRow, false);

            actualProfileCount++;
            this.Text = MekmTranslator.CommonTranslations.AlarmProfiles + " (" + actualProfileCount.ToString() + ")";
            // Changed state is set for the hybrid battery row.
            SetChanged();
            isNewNode = true;

            ((MWTreeView)tvAlarmProfiles).SelectSingleNode(alarmProfileNode, true);

            return newID;
        }


        //! btnNewHwClockAccuracyAlarm_Click
        /*! 
          Button "New hardware clock accuracy alarm" clicked
        */
        private void btnNewHwClockAccuracyAlarm_Click(object sender, EventArgs e)
        {
            // Hardware clock accuracy profile for the current group and scope.
            NewHwClockAccuracyAlarm(this.activeGroupID, this.activeScopeID);
        }


        //! NewHwClockAccuracyAlarm
        /*! 
          New hardware clock accuracy alarm
          
          \param activeGroupID Activ group
          \param activeScopeID Activ scope
          \return Actual Guid

          Creates a new hardware clock accuracy alarm activity description from the parameters.

        */
        public Guid NewHwClockAccuracyAlarm(Guid activeGroupID, Guid activeScopeID)
        {
            Main.Goto(ctrlMain.MainTrees.AlarmProfiles, ctrlMain.SubTabs.Properties);

            Guid newID = Guid.NewGuid();

            string actName = GetNewAlarmProfileName(Translate("AlarmProfileHwClockAccuracy", "Uhr-Alarm Profil (Ganggenauigkeit)"));

            // Only the alarm text, followed by 300 and 0, and its reset text are filled. The
            // change-limit, warning and overdue text slots are empty, and the flags before the
            // warning and overdue slots are false, false, where most creators pass true, true.
            DataSetMekm3.UI_AlarmProfilesRow newProfileRow = AddUI_AlarmProfilesRow(newID, null, (int)AlarmProfileSort.HwClockAccuracy, MekmGuids.GuidAlarmProfileHwClockAccuracyIcon, actName, "", false, false, false, false, "", "", "", "",
            false, false, 0, 0, 0, 0, 0, 0, 0, 0,
            true, 0, MekmTranslator.CommonTranslations.Alarm_HwClockAccuracyAlarmDefaultText, "", 300, 0, false, 0, MekmTranslator.CommonTranslations.Alarm_HwClockAccuracyAlarmResetDefaultText, "", 0, 0, false, 0, "", "", 0, 0, false, false, 0, "", "", 0, 0, false, false, 0, "", "", 0, 0, false, false, false, activeGroupID, activeScopeID, 0, 0, true);

            TreeNode alarmProfileNode;
            alarmProfileNode = AddAlarmProfileToTreeView(newProfileRow, false);

            actualProfileCount++;
            this.Text = MekmTranslator.CommonTranslations.AlarmProfiles + " (" + actualProfileCount.ToString() + ")";
            // Marks the control changed after the hardware clock row and node exist.
            SetChanged();
            isNewNode = true;

            ((MWTreeView)tvAlarmProfiles).SelectSingleNode(alarmProfileNode, true);

            return newID;
        }


        //! btnNewGPSAlarm_Click
        /*! 
          Button "New GPS alarm" clicked
        */
        private void btnNewGPSAlarm_Click(object sender, EventArgs e)
        {
            // GPS profile for the current group and scope.
            NewGPSAlarm(this.activeGroupID, this.activeScopeID);
        }


        //! NewGPSAlarm
        /*! 
          New GPS alarm
          
          \param activeGroupID Activ group
          \param activeScopeID Activ scope
          \return Actual Guid

          Creates a new GPS alarm activity description from the parameters.

        */
        public Guid NewGPSAlarm(Guid activeGroupID, Guid activeScopeID)
        {
            Main.Goto(ctrlMain.MainTrees.AlarmProfiles, ctrlMain.SubTabs.Properties);

            Guid newID = Guid.NewGuid();

            string actName = GetNewAlarmProfileName(Translate("AlarmProfileGPS", "GPS-Alarm Profil"));

            // The GPS alarm text is followed by 4000 and 200, and the warning text by 3000 and
            // 200. The overdue text slot is empty but still carries 5000 and 200, with false,
            // false in the flags before it.
            DataSetMekm3.UI_AlarmProfilesRow newProfileRow = AddUI_AlarmProfilesRow(newID, null, (int)AlarmProfileSort.GPS, MekmGuids.GuidAlarmProfileGPSIcon, actName, "", false, false, false, false, "", "", "", "",
            false, false, 0, 0, 0, 0, 0, 0, 0, 0,
            true, 0, MekmTranslator.CommonTranslations.Alarm_GPSAlarmDefaultText, "", 4000, 200, false, 0, MekmTranslator.CommonTranslations.Alarm_GPSAlarmResetDefaultText, "", 0, 0, false, 0, "", "", 0, 0, true, true, 0, MekmTranslator.CommonTranslations.Alarm_GPSWarningDefaultText, "", 3000, 200, false, false, 0, "", "", 5000, 200, false, false, false, activeGroupID, activeScopeID, 0, 0, true);

            TreeNode alarmProfileNode;
            alarmProfileNode = AddAlarmProfileToTreeView(newProfileRow, false);

            actualProfileCount++;
            this.Text = MekmTranslator.CommonTranslations.AlarmProfiles + " (" + actualProfileCount.ToString() + ")";
            // Changed state covers the GPS row added above.
            SetChanged();
            isNewNode = true;

            ((MWTreeView)tvAlarmProfiles).SelectSingleNode(alarmProfileNode, true);

            return newID;
        }


        //! btnNewStateAlarm_Click
        /*! 
          Button "New State-Alarm" clicked
        */
        private void btnNewStateAlarm_Click(object sender, EventArgs e)
        {
            // State profile for the current group and scope.
            NewStateAlarm(this.activeGroupID, this.activeScopeID);
        }


        //! NewStateAlarm
        /*! 
          New state alarm
          
          \param activeGroupID Activ group
          \param activeScopeID Activ scope
          \return Actual Guid

          Creates a new state alarm activity description from the parameters.

        */
        public Guid NewStateAlarm(Guid activeGroupID, Guid activeScopeID)
        {
            Main.Goto(ctrlMain.MainTrees.AlarmProfiles, ctrlMain.SubTabs.Properties);

            Guid newID = Guid.NewGuid();

            string actName = GetNewAlarmProfileName(Translate("AlarmProfileState", "Status-Alarm Profil"));

            // Alarm_StateDefaultText fills the alarm, warning and overdue slots, so only the reset
            // text differs. The numbers after them are 36000, 18000 and 86400: the warning value
            // is half the alarm value, and the overdue value is the largest of the three.
            DataSetMekm3.UI_AlarmProfilesRow newProfileRow = AddUI_AlarmProfilesRow(newID, null, (int)AlarmProfileSort.State, MekmGuids.GuidAlarmProfileStateIcon, actName, "", false, false, false, false, "", "", "", "",
            false, false, 0, 0, 0, 0, 0, 0, 0, 0,
            true, 0, MekmTranslator.CommonTranslations.Alarm_StateDefaultText, "", 36000, 0, false, 0, MekmTranslator.CommonTranslations.Alarm_StateAlarmResetDefaultText, "", 0, 0, false, 0, "", "", 0, 0, true, true, 0, MekmTranslator.CommonTranslations.Alarm_StateDefaultText, "", 18000, 0, true, true, 0, MekmTranslator.CommonTranslations.Alarm_StateDefaultText, "", 86400, 0, false, false, false, activeGroupID, activeScopeID, 0, 0, true);

            TreeNode alarmProfileNode;
            alarmProfileNode = AddAlarmProfileToTreeView(newProfileRow, false);

            actualProfileCount++;
            this.Text = MekmTranslator.CommonTranslations.AlarmProfiles + " (" + actualProfileCount.ToString() + ")";
            // Marks the control changed after the state profile is added.
            SetChanged();
            isNewNode = true;

            ((MWTreeView)tvAlarmProfiles).SelectSingleNode(alarmProfileNode, true);

            return newID;
        }


        //! btnNewLoadSensorBatteryCapacityAlarm_Click
        /*! 
          Button "New load sensor battery capacity alarm" clicked
        */
        private void btnNewLoadSensorBatteryCapacityAlarm_Click(object sender, EventArgs e)
        {
            // Load sensor battery capacity profile for the current group and scope.
            NewLoadSensorBatteryCapacityAlarm(this.activeGroupID, this.activeScopeID);
        }


        //! NewLoadSensorBatteryCapacityAlarm
        /*! 
          New load sensor battery capacity alarm
          
          \param activeGroupID Activ group
          \param activeScopeID Activ scope
          \return Actual Guid

          Creates a new load sensor battery capacity alarm activity description from the parameters.

        */
        public Guid NewLoadSensorBatteryCapacityAlarm(Guid activeGroupID, Guid activeScopeID)
        {
            Main.Goto(ctrlMain.MainTrees.AlarmProfiles, ctrlMain.SubTabs.Properties);

            Guid newID = Guid.NewGuid();

            string actName = GetNewAlarmProfileName(Translate("AlarmProfileLoadSensorBatteryCapacity", "Beladungssensor Batteriekapazität Profil"));

            // The first two text slots hold the alarm-on and alarm-off texts. There is no
            // change-limit or warning text, and false, false sits before the warning slot. The
            // overdue text has true, true before it, and all numbers are zero.
            DataSetMekm3.UI_AlarmProfilesRow newProfileRow = AddUI_AlarmProfilesRow(newID, null, (int)AlarmProfileSort.LoadSensorBatteryCapacity, MekmGuids.GuidAlarmProfileLoadSensorBatteryCapacityIcon, actName, "", false, false, false, false, "", "", "", "",
            false, false, 0, 0, 0, 0, 0, 0, 0, 0,
            true, 0, MekmTranslator.CommonTranslations.Alarm_LoadSensorBatteryCapacityAlarmOnDefaultText, "", 0, 0, false, 0, MekmTranslator.CommonTranslations.Alarm_LoadSensorBatteryCapacityAlarmOffDefaultText, "", 0, 0, false, 0, "", "", 0, 0, false, false, 0, "", "", 0, 0, true, true, 0, MekmTranslator.CommonTranslations.Alarm_LoadSensorBatteryCapacityOverdueDefaultText, "", 0, 0, false, false, false, activeGroupID, activeScopeID, 0, 0, true);

            TreeNode alarmProfileNode;
            alarmProfileNode = AddAlarmProfileToTreeView(newProfileRow, false);

            actualProfileCount++;
            this.Text = MekmTranslator.CommonTranslations.AlarmProfiles + " (" + actualProfileCount.ToString() + ")";
            // Changed state covers the load sensor row.
            SetChanged();
            isNewNode = true;

            ((MWTreeView)tvAlarmProfiles).SelectSingleNode(alarmProfileNode, true);

            return newID;
        }


        //! btnNewLongPowerAlarm_Click
        /*! 
          Button "New Long-Power-Alarm" clicked
        */
        private void btnNewLongPowerAlarm_Click(object sender, EventArgs e)
        {
            // Long power profile for the current group and scope.
            NewLongPowerAlarm(this.activeGroupID, this.activeScopeID);
        }


        //! NewLongPowerAlarm
        /*! 
          New long power alarm
          
          \param activeGroupID Activ group
          \param activeScopeID Activ scope
          \return Actual Guid

          Creates a new long power alarm activity description from the parameters.

        */
        public Guid NewLongPowerAlarm(Guid activeGroupID, Guid activeScopeID)
        {
            Main.Goto(ctrlMain.MainTrees.AlarmProfiles, ctrlMain.SubTabs.Properties);

            Guid newID = Guid.NewGuid();

            string actName = GetNewAlarmProfileName(Translate("AlarmProfileLongPower", "Dauerbestromt-Alarm Profil"));

            // One text, Alarm_LongPowerDefaultText, fills the alarm, warning and overdue slots.
            // The numbers 86400, 43200 and 172800 put the warning at half and the overdue at
            // double the alarm value; the same ratios appear in NewFinanceAlarm with 1000, 500 and
            // 2000.
            DataSetMekm3.UI_AlarmProfilesRow newProfileRow = AddUI_AlarmProfilesRow(newID, null, (int)AlarmProfileSort.LongPower, MekmGuids.GuidAlarmProfileLongPowerIcon, actName, "", false, false, false, false, "", "", "", "",
            false, false, 0, 0, 0, 0, 0, 0, 0, 0,
            true, 0, MekmTranslator.CommonTranslations.Alarm_LongPowerDefaultText, "", 86400, 0, false, 0, MekmTranslator.CommonTranslations.Alarm_LongPowerAlarmResetDefaultText, "", 0, 0, false, 0, "", "", 0, 0, true, true, 0, MekmTranslator.CommonTranslations.Alarm_LongPowerDefaultText, "", 43200, 0, true, true, 0, MekmTranslator.CommonTranslations.Alarm_LongPowerDefaultText, "", 172800, 0, false, false, false, activeGroupID, activeScopeID, 0, 0, true);

            TreeNode alarmProfileNode;
            alarmProfileNode = AddAlarmProfileToTreeView(newProfileRow, false);

            actualProfileCount++;
            this.Text = MekmTranslator.CommonTranslations.AlarmProfiles + " (" + actualProfileCount.ToString() + ")";
            // Marks the control changed after the long power row is added.
            SetChanged();
            isNewNode = true;

            ((MWTreeView)tvAlarmProfiles).SelectSingleNode(alarmProfileNode, true);

            return newID;
        }


        //! btnNewLongLoginAlarm_Click
        /*! 
          Button "New Long-Login-Alarm" clicked
        */
        private void btnNewLongLoginAlarm_Click(object sender, EventArgs e)
        {
            // Long login profile for the current group and scope.
            NewLongLoginAlarm(this.activeGroupID, this.activeScopeID);
        }


        //! NewLongLoginAlarm
        /*! 
          New long login alarm
          
          \param activeGroupID Activ group
          \param activeScopeID Activ scope
          \return Actual Guid

          Creates a new long login alarm activity description from the parameters.

        */
        public Guid NewLongLoginAlarm(Guid activeGroupID, Guid activeScopeID)
        {
            Main.Goto(ctrlMain.MainTrees.AlarmProfiles, ctrlMain.SubTabs.Properties);

            Guid newID = Guid.NewGuid();

            string actName = GetNewAlarmProfileName(Translate("AlarmProfileLongLogin", "Dauer-Eingeloggt-Alarm Profil"));

            // As with long power, one text fills the alarm, warning and overdue slots. The numbers
            // are 28800, 21600 and 36000, so the warning is three quarters and the overdue one and
            // a quarter times the alarm value.
            DataSetMekm3.UI_AlarmProfilesRow newProfileRow = AddUI_AlarmProfilesRow(newID, null, (int)AlarmProfileSort.LongLogin, MekmGuids.GuidAlarmProfileLongLoginIcon, actName, "", false, false, false, false, "", "", "", "",
            false, false, 0, 0, 0, 0, 0, 0, 0, 0,
            true, 0, MekmTranslator.CommonTranslations.Alarm_LongLoginDefaultText, "", 28800, 0, false, 0, MekmTranslator.CommonTranslations.Alarm_LongLoginAlarmResetDefaultText, "", 0, 0, false, 0, "", "", 0, 0, true, true, 0, MekmTranslator.CommonTranslations.Alarm_LongLoginDefaultText, "", 21600, 0, true, true, 0, MekmTranslator.CommonTranslations.Alarm_LongLoginDefaultText, "", 36000, 0, false, false, false, activeGroupID, activeScopeID, 0, 0, true);

            TreeNode alarmProfileNode;
            alarmProfileNode = AddAlarmProfileToTreeView(newProfileRow, false);

            actualProfileCount++;
            this.Text = MekmTranslator.CommonTranslations.AlarmProfiles + " (" + actualProfileCount.ToString() + ")";
            // Changed state covers the long login row.
            SetChanged();
            isNewNode = true;

            ((MWTreeView)tvAlarmProfiles).SelectSingleNode(alarmProfileNode, true);

            return newID;
        }


        //! btnNewFinanceAlarm_Click
        /*! 
          Button "New Finance-Alarm" clicked
        */
        private void btnNewFinanceAlarm_Click(object sender, EventArgs e)
        {
            // Finance profile for the current group and scope.
            NewFinanceAlarm(this.activeGroupID, this.activeScopeID);
        }


        //! NewFinanceAlarm
        /*! 
          New finance alarm
          
          \param activeGroupID Activ group
          \param activeScopeID Activ scope
          \return Actual Guid

          Creates a new finance alarm activity description from the parameters.

        */
        public Guid NewFinanceAlarm(Guid activeGroupID, Guid activeScopeID)
        {
            Main.Goto(ctrlMain.MainTrees.AlarmProfiles, ctrlMain.SubTabs.Properties);

            Guid newID = Guid.NewGuid();

            string actName = GetNewAlarmProfileName(Translate("AlarmProfileFinance", "Finanz-Alarm Profil"));

            // Alarm_FinanceDefaultText is reused for the alarm, warning and overdue slots with
            // 1000, 500 and 2000; only the reset slot has its own text.
            DataSetMekm3.UI_AlarmProfilesRow newProfileRow = AddUI_AlarmProfilesRow(newID, null, (int)AlarmProfileSort.Finance, MekmGuids.GuidAlarmProfileFinanceAlarmIcon, actName, "", false, false, false, false, "", "", "", "",
            false, false, 0, 0, 0, 0, 0, 0, 0, 0,
            true, 0, MekmTranslator.CommonTranslations.Alarm_FinanceDefaultText, "", 1000, 0, false, 0, MekmTranslator.CommonTranslations.Alarm_FinanceAlarmResetDefaultText, "", 0, 0, false, 0, "", "", 0, 0, true, true, 0, MekmTranslator.CommonTranslations.Alarm_FinanceDefaultText, "", 500, 0, true, true, 0, MekmTranslator.CommonTranslations.Alarm_FinanceDefaultText, "", 2000, 0, false, false, false, activeGroupID, activeScopeID, 0, 0, true);

            TreeNode alarmProfileNode;
            alarmProfileNode = AddAlarmProfileToTreeView(newProfileRow, false);

            actualProfileCount++;
            this.Text = MekmTranslator.CommonTranslations.AlarmProfiles + " (" + actualProfileCount.ToString() + ")";
            // Marks the control changed after the finance row is added.
            SetChanged();
            isNewNode = true;

            ((MWTreeView)tvAlarmProfiles).SelectSingleNode(alarmProfileNode, true);

            return newID;
        }


        //! btnNewDepartureControlAlarm_Click
        /*! 
          Button "New departure-control-Alarm" clicked
        */
        private void btnNewDepartureControlAlarm_Click(object sender, EventArgs e)
        {
            // Departure control profile for the current group and scope.
            NewDepartureControlAlarm(this.activeGroupID, this.activeScopeID);
        }


        //! NewDepartureControlAlarm
        /*! 
          New departure control alarm
          
          \param activeGroupID Activ group
          \param activeScopeID Activ scope
          \return Actual Guid

          Creates a new departure control alarm activity description from the parameters.

        */
        public Guid NewDepartureControlAlarm(Guid activeGroupID, Guid activeScopeID)
        {
            Main.Goto(ctrlMain.MainTrees.AlarmProfiles, ctrlMain.SubTabs.Properties);

            Guid newID = Guid.NewGuid();

            string actName = GetNewAlarmProfileName(Translate("AlarmProfileDepartureControl", "Abfahrtskontroll-Alarm Profil"));

            // Only an alarm text and a warning text are set; the reset and change-limit text slots
            // are empty, and every number passed is zero.
            DataSetMekm3.UI_AlarmProfilesRow newProfileRow = AddUI_AlarmProfilesRow(newID, null, (int)AlarmProfileSort.DepartureControl, MekmGuids.GuidAlarmProfileDepartureControlIcon, actName, "", false, false, false, false, "", "", "", "",
            false, false, 0, 0, 0, 0, 0, 0, 0, 0,
            true, 0, MekmTranslator.CommonTranslations.Alarm_DepartureControlAlarmDefaultText, "", 0, 0, false, 0, "", "", 0, 0, false, 0, "", "", 0, 0, true, true, 0, MekmTranslator.CommonTranslations.Alarm_DepartureControlWarningDefaultText, "", 0, 0, false, false, 0, "", "", 0, 0, false, false, false, activeGroupID, activeScopeID, 0, 0, true);

            TreeNode alarmProfileNode;
            alarmProfileNode = AddAlarmProfileToTreeView(newProfileRow, false);

            actualProfileCount++;
            this.Text = MekmTranslator.CommonTranslations.AlarmProfiles + " (" + actualProfileCount.ToString() + ")";
            // Changed state covers the departure control row.
            SetChanged();
            isNewNode = true;

            ((MWTreeView)tvAlarmProfiles).SelectSingleNode(alarmProfileNode, true);

            return newID;
        }


        //! btnNewElektrolytAlarm_Click
        /*! 
          Button "New elektrolyt-Alarm" clicked
        */
        private void btnNewElektrolytAlarm_Click(object sender, EventArgs e)
        {
            // Electrolyte profile for the current group and scope.
            NewElektrolytAlarm(this.activeGroupID, this.activeScopeID);
        }


        //! NewElektrolytAlarm
        /*! 
          New elektrolyt alarm
          
          \param activeGroupID Activ group
          \param activeScopeID Activ scope
          \return Actual Guid

          Creates a new elektrolyt alarm activity description from the parameters.

        */
        public Guid NewElektrolytAlarm(Guid activeGroupID, Guid activeScopeID)
        {
            Main.Goto(ctrlMain.MainTrees.AlarmProfiles, ctrlMain.SubTabs.Properties);

            Guid newID = Guid.NewGuid();

            string actName = GetNewAlarmProfileName(Translate("AlarmProfileElektrolyt", "Elektrolyt-Alarm Profil"));

            // Alarm_ElektrolytOkDefaultText goes in the second slot, as the Ok text does in
            // NewHybridBatAlarm. This is the only creator that fills a warning text while passing
            // false, false before it; the overdue text follows true, false. All numbers are zero.
            DataSetMekm3.UI_AlarmProfilesRow newProfileRow = AddUI_AlarmProfilesRow(newID, null, (int)AlarmProfileSort.Elektrolyt, MekmGuids.GuidAlarmProfileElektrolytIcon, actName, "", false, false, false, false, "", "", "", "",
            false, false, 0, 0, 0, 0, 0, 0, 0, 0,
            true, 0, MekmTranslator.CommonTranslations.Alarm_ElektrolytAlarmDefaultText, "", 0, 0, false, 0, MekmTranslator.CommonTranslations.Alarm_ElektrolytOkDefaultText, "", 0, 0, false, 0, "", "", 0, 0, false, false, 0, MekmTranslator.CommonTranslations.Alarm_ElektrolytWarningDefaultText, "", 0, 0, true, false, 0, MekmTranslator.CommonTranslations.Alarm_ElektrolytOverdueDefaultText, "", 0, 0, false, false, false, activeGroupID, activeScopeID, 0, 0, true);

            TreeNode alarmProfileNode;
            alarmProfileNode = AddAlarmProfileToTreeView(newProfileRow, false);

            actualProfileCount++;
            this.Text = MekmTranslator.CommonTranslations.AlarmProfiles + " (" + actualProfileCount.ToString() + ")";
            // Marks the control changed after the electrolyte row and node exist.
            SetChanged();
            isNewNode = true;

            ((MWTreeView)tvAlarmProfiles).SelectSingleNode(alarmProfileNode, true);

            // As in every creator, the returned Guid is the key of the row just added.
            return newID;
        }

        #endregion
    }
}
