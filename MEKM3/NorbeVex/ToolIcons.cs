/*
 * Serves icons read from .ico files embedded in the assembly and keeps one Icon instance per name
 * in a shared static dictionary. Each public property passes a fixed key to GetIcon, which returns
 * the cached instance or loads the resource on first request. When loading fails, GetIcon falls
 * back to a shared placeholder. Setting IconHeight disposes every cached icon and calls
 * PreloadIcons, which either refills the dictionary from all matching resources at the new size
 * or, when the translator's PreTranslateAll flag is set, leaves it empty for lazy loading.
 * PreloadIcons is reached only through that setter, so until the first assignment every icon is
 * loaded lazily at the default size.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace NorbeVex
{
    /// <summary>
    /// Static cache of named icons read from embedded ".ico" resources under iconPath, all at one
    /// square size of iconHeight. The public properties are thin wrappers over GetIcon, and the
    /// string each one passes must match the resource file name exactly.
    /// </summary>
    public static class ToolIcons
    {
        #region Tool

        /// <summary>
        /// Returns the cached icon for name, loading it from "NorbeVex.ToolIcons.&lt;name&gt;.ico"
        /// on first use. If loading fails, it returns the placeholder, which can itself be null
        /// when "null.ico" could not be loaded.
        /// </summary>
        private static Icon GetIcon(string name)
        {
            // The cache lookup and both icon loads sit inside one try, so a missing or unreadable
            // resource never raises an exception to the caller. A null name also ends in the
            // catch, because Dictionary.TryGetValue throws on a null key. In that case the
            // message, if shown, reads just ".ico not found".
            try
            {
                // This holds either the entry found in the cache or the icon loaded just below. On
                // the catch path its value is discarded and the placeholder field is returned
                // instead.
                Icon retVal;

                // The dictionary uses default string comparison, so lookups are case-sensitive.
                // "Leaf" and "leaf" are different keys, and only the spelling used for the
                // embedded file is found.
                if (!iconCash.TryGetValue(name, out retVal))
                {
                    // The placeholder is loaded before the requested icon. That way it is already
                    // set when the requested resource turns out to be missing and the catch below
                    // returns it.
                    if (nullIcon == null)
                    {
                        // If null.ico itself is missing, this line throws first and the requested
                        // icon is never attempted. nullIcon stays null, so the method returns
                        // null. The next cache miss repeats this attempt because the null check
                        // runs again. This field is separate from any "null" entry that
                        // PreloadIcons may add to the cache.
                        nullIcon = new Icon(typeof(ToolIcons).Assembly.GetManifestResourceStream(iconPath + "null.ico"), iconHeight, iconHeight);
                    }

                    // The width and height are both iconHeight, so a multi-size .ico yields the
                    // frame closest to that square size. A name with no matching resource makes
                    // this line throw, and control moves to the catch.
                    retVal = new Icon(typeof(ToolIcons).Assembly.GetManifestResourceStream(iconPath + name + ".ico"), iconHeight, iconHeight);

                    // This is reached only after both loads succeed. A name that failed is never
                    // added, so every later request for it repeats the resource lookup and the
                    // failure.
                    iconCash.Add(name, retVal);
                }

                // Every caller asking for this name gets the same Icon object until IconHeight is
                // set, so the object is shared. A caller that disposes it leaves the cache holding
                // a disposed icon for everyone else.
                return retVal;
            }
            catch (Exception)
            {
                // The message box appears only while a debugger is attached, so a missing icon is
                // visible during development and silent in normal runs.
                if (Debugger.IsAttached)
                {
                    // MessageBox.Show is modal, so the calling code waits until the box is closed.
                    // Failed names are not cached, so each later request for the same missing name
                    // shows the box again.
                    MessageBox.Show(name + ".ico not found");
                }
            }

            // Any exception in the lookup ends here, not only a missing resource. The caller
            // receives the shared placeholder instance.
            return nullIcon;
        }

        /// <summary>
        /// Fills the cache with every embedded icon under iconPath at the current iconHeight. When
        /// the translator's PreTranslateAll flag is set, it leaves the cache empty, and icons are
        /// then loaded one by one through GetIcon.
        /// </summary>
        private static void PreloadIcons()
        {
            // The cache is emptied first so that an early return leaves no entries at the old
            // size.
            iconCash.Clear();

            // The flag is read on every rebuild. Its value at the moment IconHeight is assigned
            // decides whether that rebuild loads eagerly or leaves loading to GetIcon.
            if (MekmTranslator.MekmLanguages.PreTranslateAll)
            {
                // After this return the cache is empty, and each property loads its own icon at
                // the new iconHeight on its first access through GetIcon. The placeholder field is
                // not touched on this path.
                return;
            }

            // The length of the folder prefix plus the 4-character ".ico" extension. For example,
            // "NorbeVex.ToolIcons." is 18 characters, so prefixLen is 22.
            int prefixLen = iconPath.Length + 4; //iconPath + ".ico"

            // GetManifestResourceNames lists every embedded resource of the assembly, not only
            // icons, so the filter below picks the entries. The placeholder file is included:
            // "NorbeVex.ToolIcons.null.ico" yields the key "null", a cache entry separate from the
            // nullIcon field. A resource named "NorbeVex.ToolIcons.Sub.X.ico" would yield the key
            // "Sub.X", because only the prefix and the extension are removed.
            foreach (var resName in typeof(ToolIcons).Assembly.GetManifestResourceNames())
            {
                // The length check requires at least one character between the prefix and the
                // extension, so an empty key is never produced. The extension test ignores case,
                // so ".ico" and ".ICO" both match. The prefix test does not ignore case.
                if (resName.Length > prefixLen && resName.StartsWith(iconPath) && resName.EndsWith(".ICO", StringComparison.OrdinalIgnoreCase))
                {
                    // The using block disposes the resource stream when the block ends, and it
                    // does so even when the Icon constructor throws.
                    using (Stream stream = typeof(ToolIcons).Assembly.GetManifestResourceStream(resName))
                    {
                        // Nothing in this loop catches exceptions. If a resource under the prefix
                        // cannot be read as an icon, the loop stops and the exception leaves both
                        // PreloadIcons and the IconHeight setter. The cache then keeps only the
                        // entries added before the failure. Icons loaded here never trigger the
                        // debugger message box that GetIcon shows.
                        Icon retVal = new Icon(stream, iconHeight, iconHeight);

                        // Strips the prefix and the extension to get the key. For example,
                        // "NorbeVex.ToolIcons.Edit.ico" has length 26, so Substring(18, 26 - 22)
                        // gives "Edit". Dictionary.Add throws on a duplicate key, such as two
                        // resources that differ only in the case of the extension, and nothing
                        // here catches it.
                        iconCash.Add(resName.Substring(iconPath.Length, resName.Length - prefixLen), retVal);
                    }
                }
            }
        }

        /// <summary>
        /// Maps an icon name without folder or extension to the loaded icon. It is filled either
        /// all at once by PreloadIcons or one entry at a time by GetIcon.
        /// </summary>
        private static Dictionary<string, Icon> iconCash = new Dictionary<string, Icon>();
        /// <summary>
        /// The manifest resource prefix is the default namespace plus the folder, with '.' as the
        /// separator. Both the key calculation and the resource lookups depend on its exact length
        /// and spelling.
        /// </summary>
        private static string iconPath = "NorbeVex.ToolIcons.";
        /// <summary>
        /// This is the pixel size used for both the width and height of every icon loaded after it
        /// is set.
        /// </summary>
        private static int iconHeight = 24;
        /// <summary>
        /// The placeholder is loaded lazily on the first cache miss in GetIcon. Nothing here resets
        /// it, so it keeps the size it had when it was first loaded.
        /// </summary>
        private static Icon nullIcon = null;

        /// <summary>
        /// Get or Set Icon height(default=24)
        /// </summary>
        public static int IconHeight
        {
            // Reading the height has no side effects. It neither loads nor reloads any icon.
            get
            {
                return iconHeight;
            }
            // Setting the height rebuilds the whole cache at the new size, even when the value has
            // not changed.
            set
            {
                // The new size has to be stored before PreloadIcons runs, because the reload reads
                // iconHeight.
                iconHeight = value;

                // Every cached icon is disposed. Any Icon a caller obtained earlier from this
                // class becomes unusable, so controls must fetch their icons again after the
                // height changes.
                foreach (var icon in iconCash.Values)
                {
                    // The placeholder in nullIcon is not stored in the cache, so this loop leaves
                    // it alive. Each key maps to its own Icon, so every cached instance is
                    // disposed once, including the one shared by Profile, CrashProfile and
                    // KpiProfile.
                    icon.Dispose();
                }

                // PreloadIcons clears the cache again at its start, so the cache is empty before
                // the reload on either of its paths.
                iconCash.Clear();

                // This code applies no range check to value. The value reaches the Icon
                // constructors as given, both in this reload and in later GetIcon calls.
                PreloadIcons();
            }
        }
        #endregion

        /// <summary>
        /// Properties here are computed on every read and store nothing themselves; all state lives
        /// in the shared dictionary. Reading one before IconHeight is ever set loads only that
        /// icon, at the default 24 pixels.
        /// </summary>
        public static Icon Invisible            { get { return GetIcon("Invisible"); } }
        /// <summary>
        /// AddNew and NewElement pass different keys, so they are separate cache entries backed by
        /// separate resource files.
        /// </summary>
        public static Icon AddNew               { get { return GetIcon("AddNew"); } }
        public static Icon NewElement           { get { return GetIcon("NewElement"); } }
        public static Icon AddList              { get { return GetIcon("AddList"); } }
        /// <summary>
        /// This key is the one traced in PreloadIcons, where "NorbeVex.ToolIcons.Edit.ico" becomes
        /// "Edit". GetIcon rebuilds the same resource name from the key by adding the prefix and
        /// ".ico" again.
        /// </summary>
        public static Icon Edit                 { get { return GetIcon("Edit"); } }
        public static Icon Locked               { get { return GetIcon("Locked"); } }
        public static Icon Dataprotection       { get { return GetIcon("Dataprotection"); } }
        public static Icon ChangePassword       { get { return GetIcon("ChangePassword"); } }
        public static Icon SwUser               { get { return GetIcon("SwUser"); } }
        public static Icon SwAdmin              { get { return GetIcon("SwAdmin"); } }
        /// <summary>
        /// Suffix variants such as SwAdmin and SwAdminNew are independent keys. Nothing derives one
        /// from the other, so each needs its own .ico file.
        /// </summary>
        public static Icon SwAdminNew           { get { return GetIcon("SwAdminNew"); } }
        public static Icon ScopeNew             { get { return GetIcon("ScopeNew"); } }
        public static Icon SwRightsGlobal       { get { return GetIcon("SwRightsGlobal"); } }
        public static Icon SwRightsScope        { get { return GetIcon("SwRightsScope"); } }
        public static Icon SwRightsGlobalNew    { get { return GetIcon("SwRightsGlobalNew"); } }
        public static Icon SwRightsScopeNew     { get { return GetIcon("SwRightsScopeNew"); } }
        public static Icon Move                 { get { return GetIcon("Move"); } }
        public static Icon MoveFolder           { get { return GetIcon("MoveFolder"); } }
        public static Icon CreateLink           { get { return GetIcon("CreateLink"); } }
        /// <summary>
        /// Link and CreateLink each load their own resource. If one is missing, only that property
        /// returns the placeholder; the other is unaffected.
        /// </summary>
        public static Icon Link                 { get { return GetIcon("Link"); } }
        public static Icon AccessPoint          { get { return GetIcon("AccessPoint"); } }
        public static Icon AccessPointNew       { get { return GetIcon("AccessPointNew"); } }
        public static Icon ShiftModelNew        { get { return GetIcon("ShiftModelNew"); } }
        public static Icon ShiftModel           { get { return GetIcon("ShiftModel"); } }
        public static Icon HolidayListNew       { get { return GetIcon("HolidayListNew"); } }
        public static Icon HolidayList         { get { return GetIcon("HolidayList"); } }
        public static Icon FiInvoice            { get { return GetIcon("FiInvoice"); } }
        public static Icon FiItems              { get { return GetIcon("FiItems"); } }
        public static Icon FiMax                { get { return GetIcon("FiMax"); } }
        public static Icon GoTo                 { get { return GetIcon("GoTo"); } }
        /// <summary>
        /// The key spells "Goto" with a lower-case t, while GoTo above passes "GoTo". Under the
        /// case-sensitive lookup these are two distinct keys.
        /// </summary>
        public static Icon HolidayListGoto      { get { return GetIcon("HolidayListGoto"); } }
        public static Icon ModulesWithUsers     { get { return GetIcon("ModulesWithUsers"); } }
        public static Icon ModulesWithInvoices  { get { return GetIcon("ModulesWithInvoices"); } }
        public static Icon ModulesAndInvoices   { get { return GetIcon("ModulesAndInvoices"); } }
        public static Icon ModulesWithUserLinks { get { return GetIcon("ModulesWithUserLinks"); } }
        public static Icon ModulesWithBatteries { get { return GetIcon("ModulesWithBatteries"); } }
        public static Icon ModulesWithBatteryLinks { get { return GetIcon("ModulesWithBatteryLinks"); } }
        public static Icon UsersWithModules     { get { return GetIcon("UsersWithModules"); } }
        /// <summary>
        /// Here and in BatteriesWithModulLinks the key uses "Modul", while ModulesWithUserLinks
        /// uses "Modules". Each key must match its file letter for letter.
        /// </summary>
        public static Icon UsersWithModulLinks  { get { return GetIcon("UsersWithModulLinks"); } }
        public static Icon BatteriesWithModules { get { return GetIcon("BatteriesWithModules"); } }
        public static Icon BatteriesWithModulLinks { get { return GetIcon("BatteriesWithModulLinks"); } }
        /// <summary>
        /// Modul, ModulGroup, ModulLink and ModulClass are four unrelated entries. A shared prefix
        /// has no meaning to the dictionary, which compares whole keys.
        /// </summary>
        public static Icon Modul                    { get { return GetIcon("Modul"); } }
        public static Icon ModulGroup               { get { return GetIcon("ModulGroup"); } }
        public static Icon ModulLink                { get { return GetIcon("ModulLink"); } }
        public static Icon ModulClass               { get { return GetIcon("ModulClass"); } }
        public static Icon User                     { get { return GetIcon("User"); } }
        public static Icon UserGroup                { get { return GetIcon("UserGroup"); } }
        public static Icon SwUserGroup              { get { return GetIcon("SwUserGroup"); } }
        public static Icon UserLink                 { get { return GetIcon("UserLink"); } }
        public static Icon TrainingEvent            { get { return GetIcon("TrainingEvent"); } }
        public static Icon TrainingEventWithParticipants { get { return GetIcon("TrainingEventWithParticipants"); } }
        /// <summary>
        /// BatteryThis is a separate key from Battery, so the two load separate files and can fall
        /// back to the placeholder independently.
        /// </summary>
        public static Icon Battery           { get { return GetIcon("Battery"); } }
        public static Icon BatteryThis       { get { return GetIcon("BatteryThis"); } }
        public static Icon BatteryGroup      { get { return GetIcon("BatteryGroup"); } }
        public static Icon BatteryLink       { get { return GetIcon("BatteryLink"); } }
        public static Icon SwUserLink        { get { return GetIcon("SwUserLink"); } }
        public static Icon ExportSwUsers     { get { return GetIcon("ExportSwUsers"); } }
        public static Icon BatLoad           { get { return GetIcon("BatLoad"); } }
        public static Icon ModulClassAdd     { get { return GetIcon("ModulClassAdd"); } }
        public static Icon ModulClassRemove  { get { return GetIcon("ModulClassRemove"); } }
        public static Icon DriveChange       { get { return GetIcon("DriveChange"); } }
        public static Icon DriveFuel         { get { return GetIcon("DriveFuel"); } }
        public static Icon DriveHydrogen     { get { return GetIcon("DriveHydrogen"); } }
        public static Icon DriveLoad         { get { return GetIcon("DriveLoad"); } }
        public static Icon DriveOther        { get { return GetIcon("DriveOther"); } }
        public static Icon EventModul        { get { return GetIcon("EventModul"); } }
        public static Icon Documents            { get { return GetIcon("Documents"); } }
        public static Icon ExtraGroupNew        { get { return GetIcon("ExtraGroupNew"); } }
        public static Icon ExtraGroupEdit       { get { return GetIcon("ExtraGroupEdit"); } }
        public static Icon ExtraGroupDelete     { get { return GetIcon("ExtraGroupDelete"); } }
        public static Icon Finance                  { get { return GetIcon("Finance"); } }
        public static Icon ServiceCallCenter        { get { return GetIcon("ServiceCallCenter"); } }
        /// <summary>
        /// These three keys differ only by suffix and are each loaded and cached separately. After
        /// the first use of each, switching between the three properties only reads the cache.
        /// </summary>
        public static Icon BlinkMissingValue        { get { return GetIcon("BlinkMissingValue"); } }
        public static Icon BlinkMissingValueLeft    { get { return GetIcon("BlinkMissingValueLeft"); } }
        public static Icon BlinkMissingValueLeftGray{ get { return GetIcon("BlinkMissingValueLeftGray"); } }
        /// <summary>
        /// The key is lowercase "leaf" to match the resource file. Because the cache is
        /// case-sensitive, "Leaf" would not be found.
        /// </summary>
        public static Icon Leaf     { get { return GetIcon("leaf"); } }
        public static Icon NmGroup  { get { return GetIcon("NmGroup"); } }
        public static Icon FolderNoDrop { get { return GetIcon("FolderNoDrop"); } }
        public static Icon ScopeNoDrop { get { return GetIcon("ScopeNoDrop"); } }
        public static Icon Exit             { get { return GetIcon("Exit"); } }
        public static Icon Next             { get { return GetIcon("Next"); } }
        public static Icon Prev             { get { return GetIcon("Prev"); } }
        /// <summary>
        /// KPI and KPI_selected use an all-capital key and an underscore with a lower-case
        /// "selected", unlike Page1Selected. The lookup accepts only that exact spelling.
        /// </summary>
        public static Icon KPI              { get { return GetIcon("KPI"); } }
        public static Icon KPI_selected     { get { return GetIcon("KPI_selected"); } }
        public static Icon RenamePage       { get { return GetIcon("RenamePage"); } }
        public static Icon Delete           { get { return GetIcon("Delete"); } }
        public static Icon Open             { get { return GetIcon("Open"); } }
        public static Icon Copy             { get { return GetIcon("Copy"); } }
        public static Icon PdfFormEdit      { get { return GetIcon("PdfFormEdit"); } }
        /// <summary>
        /// Lowercase keys "pdf", "pdf_hover" and "pdf_no" are used here and in the next two
        /// properties, matching the resource file names.
        /// </summary>
        public static Icon Pdf              { get { return GetIcon("pdf"); } }
        public static Icon Pdf_hover        { get { return GetIcon("pdf_hover"); } }
        public static Icon Pdf_no           { get { return GetIcon("pdf_no"); } }
        public static Icon DrivingRightsCopy    { get { return GetIcon("DrivingRightsCopy"); } }
        public static Icon DrivingRightsPaste   { get { return GetIcon("DrivingRightsPaste"); } }
        public static Icon SwRightsCopy         { get { return GetIcon("SwRightsCopy"); } }
        public static Icon SwRightsPaste        { get { return GetIcon("SwRightsPaste"); } }
        public static Icon CopyToDB         { get { return GetIcon("CopyToDB"); } }
        public static Icon TraceLog         { get { return GetIcon("TraceLog"); } }
        public static Icon ImportSoftwareModules { get { return GetIcon("ImportSoftwareModules"); } }
        /// <summary>
        /// The resource name contains a hyphen, which no C# identifier can hold, so the property
        /// name differs from the key "SW-ModulNew".
        /// </summary>
        public static Icon SwModulNew       { get { return GetIcon("SW-ModulNew"); } }
        /// <summary>
        /// Like every property here, this one keeps no reference of its own. After IconHeight
        /// changes, reading it again returns the newly loaded icon, not the disposed one.
        /// </summary>
        public static Icon CopySettings     { get { return GetIcon("CopySettings"); } }
        public static Icon SaveToDB         { get { return GetIcon("SaveToDB"); } }
        public static Icon DiscardChanges   { get { return GetIcon("DiscardChanges"); } }
        public static Icon AcceptChanges    { get { return GetIcon("AcceptChanges"); } }
        public static Icon PageAdd          { get { return GetIcon("PageAdd"); } }
        /// <summary>
        /// Page1 and Page(1) build the same key, "Page1", so they return one shared instance. The
        /// same holds for each PageN and Page(N) pair, and for each PageNSelected and
        /// PageSelected(N) pair.
        /// </summary>
        public static Icon Page1            { get { return GetIcon("Page1"); } }
        public static Icon Page1Selected    { get { return GetIcon("Page1Selected"); } }
        public static Icon Page2            { get { return GetIcon("Page2"); } }
        public static Icon Page2Selected    { get { return GetIcon("Page2Selected"); } }
        public static Icon Page3            { get { return GetIcon("Page3"); } }
        public static Icon Page3Selected    { get { return GetIcon("Page3Selected"); } }
        public static Icon Page4            { get { return GetIcon("Page4"); } }
        public static Icon Page4Selected    { get { return GetIcon("Page4Selected"); } }
        public static Icon Page5            { get { return GetIcon("Page5"); } }
        public static Icon Page5Selected    { get { return GetIcon("Page5Selected"); } }
        public static Icon Page6            { get { return GetIcon("Page6"); } }
        public static Icon Page6Selected    { get { return GetIcon("Page6Selected"); } }
        public static Icon Page7            { get { return GetIcon("Page7"); } }
        public static Icon Page7Selected    { get { return GetIcon("Page7Selected"); } }
        public static Icon Page8            { get { return GetIcon("Page8"); } }
        public static Icon Page8Selected    { get { return GetIcon("Page8Selected"); } }
        public static Icon Page9            { get { return GetIcon("Page9"); } }
        /// <summary>
        /// Page9Selected is the highest numbered Page property. Page(10) and PageSelected(10) ask
        /// for "Page10" and "Page10Selected", which return the placeholder unless resources with
        /// those names are embedded.
        /// </summary>
        public static Icon Page9Selected    { get { return GetIcon("Page9Selected"); } }
        /// <summary>
        /// Builds the name from the number, so Page(3) gives the same cached icon as Page3. A
        /// number with no matching "PageN.ico" resource returns the placeholder.
        /// </summary>
        public static Icon Page(int i)          { return GetIcon("Page" + i.ToString()); }
        /// <summary>
        /// Page(3) here looks up "Page3Selected". Numbers without a resource fall back to the
        /// placeholder in the same way.
        /// </summary>
        public static Icon PageSelected(int i)  { return GetIcon("Page" + i.ToString() + "Selected"); }
        /// <summary>
        /// Alert here and Alarm further down are different keys and load different files.
        /// </summary>
        public static Icon Alert            { get { return GetIcon("Alert"); } }
        /// <summary>
        /// The Std-prefixed keys are separate from the unprefixed ones, so StdUser and User each
        /// load their own file.
        /// </summary>
        public static Icon StdUser          { get { return GetIcon("StdUser"); } }
        public static Icon UserDouble       { get { return GetIcon("UserDouble"); } }
        public static Icon StdUserGroup     { get { return GetIcon("StdUserGroup"); } }
        public static Icon StdSwUser        { get { return GetIcon("StdSwUser"); } }
        public static Icon StdBattery       { get { return GetIcon("StdBattery"); } }
        public static Icon StdBatteryGroup  { get { return GetIcon("StdBatteryGroup"); } }
        public static Icon StdSwUserGroup   { get { return GetIcon("StdSwUserGroup"); } }
        public static Icon StdModul         { get { return GetIcon("StdModul"); } }
        public static Icon StdModulGroup    { get { return GetIcon("StdModulGroup"); } }
        public static Icon FolderAlarmProfileNew { get { return GetIcon("FolderAlarmProfileNew"); } }
        public static Icon FolderProfileNew     { get { return GetIcon("FolderProfileNew"); } }
        public static Icon FolderBatteryNew    { get { return GetIcon("FolderBatteryNew"); } }
        public static Icon StdProfileSmartLock  { get { return GetIcon("StdProfileSmartLock"); } }
        /// <summary>
        /// The V2 and V3 suffixes are literal parts of the keys and are not treated as versions of
        /// StdProfileSmartLock. Each one is looked up on its own.
        /// </summary>
        public static Icon StdProfileSmartLockV2{ get { return GetIcon("StdProfileSmartLockV2"); } }
        public static Icon StdProfileSmartLockV3{ get { return GetIcon("StdProfileSmartLockV3"); } }
        /// <summary>
        /// The property name and the resource name differ here. The resource is
        /// "StdProfileBasicSmart_II".
        /// </summary>
        public static Icon StdProfileBasicSmart2{ get { return GetIcon("StdProfileBasicSmart_II"); } }
        /// <summary>
        /// This property loads "StdProfileBasicSmart", which has no numeric suffix.
        /// </summary>
        public static Icon StdProfileBasicSmart3{ get { return GetIcon("StdProfileBasicSmart"); } }
        public static Icon StdProfileBasic      { get { return GetIcon("StdProfileBasic"); } }
        public static Icon StdProfileKpi        { get { return GetIcon("StdProfileKpi"); } }
        public static Icon StdProfileFinance    { get { return GetIcon("StdProfileFinance"); } }
        public static Icon StdProfileCrash      { get { return GetIcon("StdProfileCrash"); } }
        /// <summary>
        /// The resource name puts the 2 before the R ("StdProfileCrash2R"), the reverse of the
        /// property name.
        /// </summary>
        public static Icon StdProfileCrashR2    { get { return GetIcon("StdProfileCrash2R"); } }
        /// <summary>
        /// As with StdProfileCrashR2, the key puts 2 before R and then adds "C3", giving
        /// "StdProfileCrash2RC3".
        /// </summary>
        public static Icon StdProfileCrashR2C3  { get { return GetIcon("StdProfileCrash2RC3"); } }
        public static Icon StdProfileModularPlusBasic { get { return GetIcon("StdProfileModularPlusBasic"); } }
        public static Icon StdProfileModularPlusCrash { get { return GetIcon("StdProfileModularPlusCrash"); } }
        public static Icon StdProfileModularPro       { get { return GetIcon("StdProfileModularPro"); } }
        public static Icon StdProfileFleetCrash       { get { return GetIcon("StdProfileFleetCrash"); } }
        public static Icon StdProfileFleet      { get { return GetIcon("StdProfileFleet"); } }
        /// <summary>
        /// The word order "ProfileFolder" here differs from FolderProfileNew above. The two keys
        /// are unrelated, and each must match its own file.
        /// </summary>
        public static Icon FinanceProfileFolderNew   { get { return GetIcon("FinanceProfileFolderNew"); } }
        public static Icon FinanceProfileNew    { get { return GetIcon("FinanceProfileNew"); } }
        public static Icon Location             { get { return GetIcon("Location"); } }
        public static Icon LocationNew          { get { return GetIcon("LocationNew"); } }
        public static Icon LocationAdd          { get { return GetIcon("LocationAdd"); } }
        public static Icon FolderLocation       { get { return GetIcon("FolderLocation"); } }
        public static Icon FolderLocationNew    { get { return GetIcon("FolderLocationNew"); } }
        /// <summary>
        /// The key "AlarmProfil" has no final e, while the AlarmProfile...New keys below do. Each
        /// property is looked up with exactly the spelling it passes.
        /// </summary>
        public static Icon AlarmProfil          { get { return GetIcon("AlarmProfil"); } }
        public static Icon AlarmProfileBtrNew   { get { return GetIcon("AlarmProfileBtrNew"); } }
        public static Icon AlarmProfileCrashNew { get { return GetIcon("AlarmProfileCrashNew"); } }
        public static Icon AlarmProfileEventNew { get { return GetIcon("AlarmProfileEventNew"); } }
        public static Icon AlarmProfileExpirationNew { get { return GetIcon("AlarmProfileExpirationNew"); } }
        public static Icon AlarmProfileRelBtrNew { get { return GetIcon("AlarmProfileRelBtrNew"); } }
        public static Icon AlarmProfileUvvNew   { get { return GetIcon("AlarmProfileUvvNew"); } }
        public static Icon AlarmProfileClockNew { get { return GetIcon("AlarmProfileClockNew"); } }
        public static Icon ProfileChanged       { get { return GetIcon("ProfileChanged"); } }
        public static Icon Profile              { get { return GetIcon("Profile"); } }
        /// <summary>
        /// This has the same key as Profile, so Profile, CrashProfile and KpiProfile all return the
        /// same cached instance.
        /// </summary>
        public static Icon CrashProfile         { get { return GetIcon("Profile"); } }
        /// <summary>
        /// Profile, CrashProfile and KpiProfile share one cached instance, so the IconHeight setter
        /// disposes it once. A caller that disposes it through any of the three names affects the
        /// other two.
        /// </summary>
        public static Icon KpiProfile           { get { return GetIcon("Profile"); } }
        public static Icon ProfileNew           { get { return GetIcon("ProfileNew"); } }
        public static Icon ProfileChangedCritically { get { return GetIcon("ProfileChangedCritically"); } }
        public static Icon ProfileOK                { get { return GetIcon("ProfileOK"); } }
        public static Icon UpdateDiff           { get { return GetIcon("UpdateDiff"); } }
        public static Icon UpdateFull           { get { return GetIcon("UpdateFull"); } }
        public static Icon UpdateInit           { get { return GetIcon("UpdateInit"); } }
        public static Icon UpdateInitRunning    { get { return GetIcon("UpdateInitRunning"); } }
        public static Icon ModulXchangeRunning  { get { return GetIcon("ModulXchangeRunning"); } }
        public static Icon UpdateAutoInit       { get { return GetIcon("UpdateAutoInit"); } }
        public static Icon UpdateOK             { get { return GetIcon("UpdateOK"); } }
        /// <summary>
        /// Underscored keys such as "UpdateOK_WLAN" and "UpdateOK_ButLocked" pass through the
        /// PreloadIcons key calculation unchanged, because only the prefix and the extension are
        /// cut.
        /// </summary>
        public static Icon UpdateOK_WLAN        { get { return GetIcon("UpdateOK_WLAN"); } }
        public static Icon UpdateOK_ButLocked   { get { return GetIcon("UpdateOK_ButLocked"); } }
        public static Icon UpdateUnconfirmed    { get { return GetIcon("UpdateUnconfirmed"); } }
        public static Icon UpdateImpossible     { get { return GetIcon("UpdateImpossible"); } }
        public static Icon Firmware             { get { return GetIcon("Firmware"); } }
        public static Icon ServiceCallWindow        { get { return GetIcon("ServiceCallWindow"); } }
        /// <summary>
        /// The digit inside each ServiceCallState key is part of the file name. Unlike Page(int),
        /// nothing here formats a number into the key.
        /// </summary>
        public static Icon ServiceCallState1Created { get { return GetIcon("ServiceCallState1Created"); } }
        public static Icon ServiceCallState2Sent    { get { return GetIcon("ServiceCallState2Sent"); } }
        public static Icon ServiceCallState3Read    { get { return GetIcon("ServiceCallState3Read"); } }
        public static Icon ServiceCallState4Working { get { return GetIcon("ServiceCallState4Working"); } }
        public static Icon ServiceCallState5Finished { get { return GetIcon("ServiceCallState5Finished"); } }
        public static Icon ServiceCallState6Completed { get { return GetIcon("ServiceCallState6Completed"); } }
        public static Icon ServiceCallStateCanceled { get { return GetIcon("ServiceCallStateCanceled"); } }
        /// <summary>
        /// "ServiceCallStateCanceled2" is a key of its own. It is not a second size or state of
        /// ServiceCallStateCanceled.
        /// </summary>
        public static Icon ServiceCallStateCanceled2 { get { return GetIcon("ServiceCallStateCanceled2"); } }
        public static Icon LastUpdateNone        { get { return GetIcon("LastUpdateNone"); } }
        public static Icon LastUpdateDiff        { get { return GetIcon("LastUpdateDiff"); } }
        public static Icon LastUpdateQuick       { get { return GetIcon("LastUpdateQuick"); } }
        public static Icon LastUpdateFull        { get { return GetIcon("LastUpdateFull"); } }
        public static Icon MemSizeError         { get { return GetIcon("MemSizeError"); } }
        public static Icon MemSizeInvalid       { get { return GetIcon("MemSizeInvalid"); } }
        /// <summary>
        /// The key keeps the spelling "MemSizeIgnor". Renaming it without renaming the file makes
        /// this property return the placeholder.
        /// </summary>
        public static Icon MemSizeIgnor         { get { return GetIcon("MemSizeIgnor"); } }
        public static Icon MemSizeUnknown       { get { return GetIcon("MemSizeUnknown"); } }
        /// <summary>
        /// All-capital keys such as "VDI" and "App" in mixed case are looked up exactly as written.
        /// </summary>
        public static Icon VDI                  { get { return GetIcon("VDI"); } }
        public static Icon App                  { get { return GetIcon("App"); } }
        public static Icon ModulLocked          { get { return GetIcon("ModulLocked"); } }
        public static Icon ModulNotLocked       { get { return GetIcon("ModulNotLocked"); } }
        public static Icon ModulLockedIndeterminate       { get { return GetIcon("ModulLockedIndeterminate"); } }
        public static Icon ModulDisconnected    { get { return GetIcon("ModulDisconnected"); } }
        public static Icon ModulNotDisconnected { get { return GetIcon("ModulNotDisconnected"); } }
        public static Icon StdEventOn           { get { return GetIcon("StdEventOn"); } }
        /// <summary>
        /// Unknown, StateUnknown and LogActionUnknown are three different keys, so they resolve to
        /// three different resources.
        /// </summary>
        public static Icon Unknown              { get { return GetIcon("Unknown"); } }
        public static Icon InfoError            { get { return GetIcon("InfoError"); } }
        public static Icon InfoOK               { get { return GetIcon("InfoOK"); } }
        public static Icon InfoRunning          { get { return GetIcon("InfoRunning"); } }
        public static Icon HardwareData         { get { return GetIcon("HardwareData"); } }
        public static Icon Alarm                { get { return GetIcon("Alarm"); } }
        public static Icon StateNoRunningOrders { get { return GetIcon("StateNoRunningOrders"); } }
        public static Icon StateRunningOrders   { get { return GetIcon("StateRunningOrders"); } }
        public static Icon StateRunningOrderError { get { return GetIcon("StateRunningOrderError"); } }
        public static Icon StateOK              { get { return GetIcon("StateOK"); } }
        public static Icon StateUnknown         { get { return GetIcon("StateUnknown"); } }
        public static Icon StateModulUnknown    { get { return GetIcon("StateModulUnknown"); } }
        public static Icon StateCrashActive     { get { return GetIcon("StateCrashActive"); } }
        public static Icon StateCrashPassive    { get { return GetIcon("StateCrashPassive"); } }
        public static Icon StateCrashReset      { get { return GetIcon("StateCrashReset"); } }
        public static Icon StateLogOn           { get { return GetIcon("StateLogOn"); } }
        /// <summary>
        /// "SignalState0" ends in a digit as part of its literal name. No other SignalState key
        /// here is numbered from it.
        /// </summary>
        public static Icon SignalState0         { get { return GetIcon("SignalState0"); } }
        public static Icon SignalStateCrashActive   { get { return GetIcon("SignalStateCrashActive"); } }
        public static Icon SignalStateCrashPassive  { get { return GetIcon("SignalStateCrashPassive"); } }
        public static Icon SignalStateEffectiveOn   { get { return GetIcon("SignalStateEffectiveOn"); } }
        public static Icon SignalStateEvent1        { get { return GetIcon("SignalStateEvent1"); } }
        public static Icon SignalStateEvent2        { get { return GetIcon("SignalStateEvent2"); } }
        public static Icon SignalStateRelais        { get { return GetIcon("SignalStateRelais"); } }
        public static Icon SignalStateSeat          { get { return GetIcon("SignalStateSeat"); } }
        public static Icon OK               { get { return GetIcon("OK"); } }
        public static Icon DBRestart        { get { return GetIcon("DBRestart"); } }
        public static Icon DeleteNm1        { get { return GetIcon("DeleteNm1"); } }
        public static Icon DeleteNm2        { get { return GetIcon("DeleteNm2"); } }
        public static Icon DB               { get { return GetIcon("DB"); } }
        public static Icon Save             { get { return GetIcon("Save"); } }
        /// <summary>
        /// "DbServer" uses "Db", while DB, CopyToDB and SaveToDB use "DB". With case-sensitive
        /// keys, each must match its file.
        /// </summary>
        public static Icon DbServer         { get { return GetIcon("DbServer"); } }
        public static Icon DeleteAll        { get { return GetIcon("DeleteAll"); } }
        public static Icon LogActionBtr         { get { return GetIcon("LogActionBtr"); } }
        public static Icon LogActionBtrSet      { get { return GetIcon("LogActionBtrSet"); } }
        public static Icon LogAction1Off        { get { return GetIcon("LogAction1Off"); } }
        public static Icon LogAction1On         { get { return GetIcon("LogAction1On"); } }
        public static Icon LogAction2Off        { get { return GetIcon("LogAction2Off"); } }
        public static Icon LogAction2On         { get { return GetIcon("LogAction2On"); } }
        public static Icon LogActionModulChangeInit   { get { return GetIcon("LogActionModulChangeInit"); } }
        public static Icon LogActionConfigMem   { get { return GetIcon("LogActionConfigMem"); } }
        public static Icon LogActionCrashActive    { get { return GetIcon("LogActionCrashActive"); } }
        /// <summary>
        /// The Roman numeral suffixes I, II and III give three distinct keys.
        /// "LogActionCrashActiveI" is also the start of the other two, which does not matter here
        /// because lookups compare whole keys.
        /// </summary>
        public static Icon LogActionCrashActiveI   { get { return GetIcon("LogActionCrashActiveI"); } }
        public static Icon LogActionCrashActiveII  { get { return GetIcon("LogActionCrashActiveII"); } }
        public static Icon LogActionCrashActiveIII { get { return GetIcon("LogActionCrashActiveIII"); } }
        public static Icon LogActionCrashPassive    { get { return GetIcon("LogActionCrashPassive"); } }
        public static Icon LogActionCrashPassiveI   { get { return GetIcon("LogActionCrashPassiveI"); } }
        public static Icon LogActionCrashPassiveII  { get { return GetIcon("LogActionCrashPassiveII"); } }
        public static Icon LogActionCrashPassiveIII { get { return GetIcon("LogActionCrashPassiveIII"); } }
        public static Icon LogActionCrashReset  { get { return GetIcon("LogActionCrashReset"); } }
        public static Icon LogActionLogIn       { get { return GetIcon("LogActionLogIn"); } }
        public static Icon LogActionLogOut      { get { return GetIcon("LogActionLogOut"); } }
        public static Icon LogActionLogOutSeat  { get { return GetIcon("LogActionLogOutSeat"); } }
        public static Icon LogActionEffOn       { get { return GetIcon("LogActionEffOn"); } }
        public static Icon LogActionEffOff      { get { return GetIcon("LogActionEffOff"); } }
        public static Icon LogActionPowerOff    { get { return GetIcon("LogActionPowerOff"); } }
        public static Icon LogActionPowerOffFailure { get { return GetIcon("LogActionPowerOffFailure"); } }
        public static Icon LogActionPowerFluctuation { get { return GetIcon("LogActionPowerFluctuation"); } }
        public static Icon LogActionPowerOn     { get { return GetIcon("LogActionPowerOn"); } }
        public static Icon LogActionPowerOnRestart     { get { return GetIcon("LogActionPowerOnRestart"); } }
        public static Icon LogActionCrashFlashLampOn { get { return GetIcon("LogActionCrashFlashLampOn"); } }
        public static Icon LogActionCrashFlashLampTempOff { get { return GetIcon("LogActionCrashFlashLampTempOff"); } }
        public static Icon LogActionCrashRelaisOn     { get { return GetIcon("LogActionCrashRelaisOn"); } }
        public static Icon LogActionCrashRelaisOff    { get { return GetIcon("LogActionCrashRelaisOff"); } }
        public static Icon LogActionUnknownSpecialTransponder  { get { return GetIcon("LogActionUnknownSpecialTransponder"); } }
        public static Icon LogActionTimeSynced    { get { return GetIcon("LogActionTimeSynced"); } }
        public static Icon LogActionTimeSyncing   { get { return GetIcon("LogActionTimeSyncing"); } }
        public static Icon LogActionUnknown       { get { return GetIcon("LogActionUnknown"); } }
        public static Icon LogActionFilterDisabled { get { return GetIcon("LogActionFilterDisabled"); } }
        public static Icon LogActionExtendedStatus { get { return GetIcon("LogActionExtendedStatus"); } }
        public static Icon LogActionLimitWarning    { get { return GetIcon("LogActionLimitWarning"); } }
        public static Icon LogActionLimitAlarm      { get { return GetIcon("LogActionLimitAlarm"); } }
        public static Icon LogActionLimitOverdue    { get { return GetIcon("LogActionLimitOverdue"); } }
        public static Icon LogActionLimitWarningOff { get { return GetIcon("LogActionLimitWarningOff"); } }
        public static Icon LogActionLimitAlarmOff   { get { return GetIcon("LogActionLimitAlarmOff"); } }
        public static Icon LogActionLimitOverdueOff { get { return GetIcon("LogActionLimitOverdueOff"); } }
        public static Icon LogActionLimitChangedWarning    { get { return GetIcon("LogActionLimitChangedWarning"); } }
        public static Icon LogActionLimitChangedAlarm      { get { return GetIcon("LogActionLimitChangedAlarm"); } }
        public static Icon LogActionLimitChangedOverdue    { get { return GetIcon("LogActionLimitChangedOverdue"); } }
        public static Icon LogActionLimitUnchangedWarning   { get { return GetIcon("LogActionLimitUnchangedWarning"); } }
        public static Icon LogActionLimitUnchangedAlarm     { get { return GetIcon("LogActionLimitUnchangedAlarm"); } }
        public static Icon LogActionLimitUnchangedOverdue   { get { return GetIcon("LogActionLimitUnchangedOverdue"); } }
        public static Icon LogActionElektrolytLow   { get { return GetIcon("LogActionElektrolytLow"); } }
        public static Icon LogActionElektrolytOK    { get { return GetIcon("LogActionElektrolytOK"); } }
        /// <summary>
        /// These keys mix an underscore with the upper-case "ELS", and the lookup requires both
        /// exactly as written.
        /// </summary>
        public static Icon LogActionBatELS_ElektrolytLow { get { return GetIcon("LogActionBatELS_ElektrolytLow"); } }
        public static Icon LogActionBatELS_ElektrolytOK  { get { return GetIcon("LogActionBatELS_ElektrolytOK"); } }
        /// <summary>
        /// "LOGOFF" is upper case here, while LogActionLogOut above passes "LogOut". The two keys
        /// do not collide.
        /// </summary>
        public static Icon LogActionBatELS_LOGOFF        { get { return GetIcon("LogActionBatELS_LOGOFF"); } }
        public static Icon LogActionGarageOn             { get { return GetIcon("LogActionGarageOn"); } }
        public static Icon LogActionGarageOff            { get { return GetIcon("LogActionGarageOff"); } }
        public static Icon LogActionBatteryReaderOK       { get { return GetIcon("LogActionBatteryReaderOK"); } }
        public static Icon LogActionBatteryFailure       { get { return GetIcon("LogActionBatteryFailure"); } }
        public static Icon LogActionBatteryInvalid       { get { return GetIcon("LogActionBatteryInvalid"); } }
        public static Icon LogActionBatteryOK            { get { return GetIcon("LogActionBatteryOK"); } }
        public static Icon LogActionBattery              { get { return GetIcon("LogActionBattery"); } }
        public static Icon LogActionLogPointerCorrupted  { get { return GetIcon("LogActionLogPointerCorrupted"); } }
        public static Icon LogActionFlashEraseOK          { get { return GetIcon("LogActionFlashEraseOK"); } }
        public static Icon LogActionFlashEraseError       { get { return GetIcon("LogActionFlashEraseError"); } }
        public static Icon LogActionFlashPageEraseOK      { get { return GetIcon("LogActionFlashPageEraseOK"); } }
        public static Icon LogActionFlashPageEraseError   { get { return GetIcon("LogActionFlashPageEraseError"); } }
        public static Icon LogActionFilterFlashErase      { get { return GetIcon("LogActionFilterFlashErase"); } }
        public static Icon DepartureControlMulti  { get { return GetIcon("DepartureControlMulti"); } }
        public static Icon LogActionDepartureControlOK  { get { return GetIcon("LogActionDepartureControlOK"); } }
        public static Icon LogActionDepartureControlWarning  { get { return GetIcon("LogActionDepartureControlWarning"); } }
        public static Icon LogActionDepartureControlError  { get { return GetIcon("LogActionDepartureControlError"); } }
        public static Icon LogActionDepartureStart       { get { return GetIcon("LogActionDepartureStart"); } }
        public static Icon LogActionDepartureAbort       { get { return GetIcon("LogActionDepartureAbort"); } }
        /// <summary>
        /// LogActionVDI and the LogActionVDICAN keys below share a prefix but are separate entries,
        /// each loaded on its own first access.
        /// </summary>
        public static Icon LogActionVDI  { get { return GetIcon("LogActionVDI"); } }
        public static Icon LogActionVDICANStarted  { get { return GetIcon("LogActionVDICANStarted"); } }
        public static Icon LogActionVDICANStopped  { get { return GetIcon("LogActionVDICANStopped"); } }
        public static Icon LogActionVDICANErrorOn  { get { return GetIcon("LogActionVDICANErrorOn"); } }
        public static Icon LogActionVDICANErrorOff  { get { return GetIcon("LogActionVDICANErrorOff"); } }
        public static Icon LogActionLoadSensorError     { get { return GetIcon("LogActionLoadSensorError"); } }
        public static Icon LogActionLoadSensorOn        { get { return GetIcon("LogActionLoadSensorOn"); } }
        public static Icon LogActionLoadSensorOff       { get { return GetIcon("LogActionLoadSensorOff"); } }
        public static Icon LogActionPosition       { get { return GetIcon("LogActionPosition"); } }
        public static Icon ErrorLogMessage       { get { return GetIcon("ErrorLogMessage"); } }
        public static Icon ErrorLogWarning       { get { return GetIcon("ErrorLogWarning"); } }
        public static Icon ErrorLogError       { get { return GetIcon("ErrorLogError"); } }
        public static Icon ErrorLogCritical       { get { return GetIcon("ErrorLogCritical"); } }
        public static Icon ButtonEdit       { get { return GetIcon("ButtonEdit"); } }
        /// <summary>
        /// The spelling "Hoover" is used by every Button key ending in it, while Pdf_hover passes
        /// "pdf_hover". Each property has to keep its own file's spelling.
        /// </summary>
        public static Icon ButtonEditHoover { get { return GetIcon("ButtonEditHoover"); } }
        public static Icon ButtonEditLocked { get { return GetIcon("ButtonEditLocked"); } }
        public static Icon ButtonEditLockedHoover { get { return GetIcon("ButtonEditLockedHoover"); } }
        public static Icon ButtonRead       { get { return GetIcon("ButtonRead"); } }
        public static Icon ButtonError      { get { return GetIcon("ButtonError"); } }
        public static Icon ButtonReadHoover { get { return GetIcon("ButtonReadHoover"); } }
        public static Icon ButtonErrorHoover { get { return GetIcon("ButtonErrorHoover"); } }
        public static Icon ButtonSent       { get { return GetIcon("ButtonSent"); } }
        public static Icon ButtonSentHoover { get { return GetIcon("ButtonSentHoover"); } }
        public static Icon ButtonSending    { get { return GetIcon("ButtonSending"); } }
        public static Icon ButtonSendingHoover { get { return GetIcon("ButtonSendingHoover"); } }
        public static Icon ButtonOK         { get { return GetIcon("ButtonOK"); } }
        public static Icon ButtonSearch     { get { return GetIcon("ButtonSearch"); } }
        public static Icon ButtonOKHoover   { get { return GetIcon("ButtonOKHoover"); } }
        public static Icon ButtonSearchHoover { get { return GetIcon("ButtonSearchHoover"); } }
        public static Icon SearchCrash   { get { return GetIcon("SearchCrash"); } }
        public static Icon SelectDefault { get { return GetIcon("SelectDefault"); } }
        /// <summary>
        /// The five Tendency keys run from Minus2 through Tendency0 to Plus2 as written words. No
        /// index is formatted into them the way Page(int) builds its key.
        /// </summary>
        public static Icon TendencyMinus2 { get { return GetIcon("TendencyMinus2"); } }
        public static Icon TendencyMinus1 { get { return GetIcon("TendencyMinus1"); } }
        public static Icon Tendency0      { get { return GetIcon("Tendency0"); } }
        public static Icon TendencyPlus1  { get { return GetIcon("TendencyPlus1"); } }
        public static Icon TendencyPlus2  { get { return GetIcon("TendencyPlus2"); } }
        /// <summary>
        /// ShiftNSelect and ShiftNSelected differ only by the final "ed", and both forms exist for
        /// 1 to 4. Shift12Select to Shift14Select have no Selected form in this class.
        /// </summary>
        public static Icon Shift1Select  { get { return GetIcon("Shift1Select"); } }
        public static Icon Shift1Selected { get { return GetIcon("Shift1Selected"); } }
        public static Icon Shift2Select  { get { return GetIcon("Shift2Select"); } }
        public static Icon Shift2Selected { get { return GetIcon("Shift2Selected"); } }
        public static Icon Shift3Select  { get { return GetIcon("Shift3Select"); } }
        public static Icon Shift3Selected { get { return GetIcon("Shift3Selected"); } }
        public static Icon Shift4Select  { get { return GetIcon("Shift4Select"); } }
        public static Icon Shift4Selected { get { return GetIcon("Shift4Selected"); } }
        public static Icon Shift12Select { get { return GetIcon("Shift12Select"); } }
        public static Icon Shift13Select { get { return GetIcon("Shift13Select"); } }
        public static Icon Shift14Select { get { return GetIcon("Shift14Select"); } }
        /// <summary>
        /// Dia1 to Dia5 and the "b" variants below are ten independent keys. No helper builds them
        /// from a number.
        /// </summary>
        public static Icon Dia1          { get { return GetIcon("Dia1"); } }
        public static Icon Dia2          { get { return GetIcon("Dia2"); } }
        public static Icon Dia3          { get { return GetIcon("Dia3"); } }
        public static Icon Dia4          { get { return GetIcon("Dia4"); } }
        public static Icon Dia5          { get { return GetIcon("Dia5"); } }
        public static Icon Dia1b        { get { return GetIcon("Dia1b"); } }
        public static Icon Dia2b        { get { return GetIcon("Dia2b"); } }
        public static Icon Dia3b        { get { return GetIcon("Dia3b"); } }
        public static Icon Dia4b        { get { return GetIcon("Dia4b"); } }
        public static Icon Dia5b        { get { return GetIcon("Dia5b"); } }
        public static Icon InformationCenterNew  { get { return GetIcon("InformationCenterNew"); } }
        public static Icon ProgramCenterNew      { get { return GetIcon("ProgramCenterNew"); } }
        public static Icon StateCenterNew        { get { return GetIcon("StateCenterNew"); } }
        public static Icon TaskExportDB          { get { return GetIcon("TaskExportDB"); } }
        /// <summary>
        /// "TaskAnonymizateLog" is spelled differently from the two TaskAnonymize keys below. Each
        /// key must match its own file.
        /// </summary>
        public static Icon TaskAnonymizateLog     { get { return GetIcon("TaskAnonymizateLog"); } }
        public static Icon TaskAnonymizeModulAlarms { get { return GetIcon("TaskAnonymizeModulAlarms"); } }
        public static Icon TaskAnonymizeUserAlarms { get { return GetIcon("TaskAnonymizeUserAlarms"); } }
        public static Icon TaskDelLog            { get { return GetIcon("TaskDelLog"); } }
        public static Icon TaskReport            { get { return GetIcon("TaskReport"); } }
        public static Icon TaskTesma             { get { return GetIcon("TaskTesma"); } }
        public static Icon TaskStatistic         { get { return GetIcon("TaskStatistic"); } }
        public static Icon TaskExportExcel   { get { return GetIcon("TaskExportExcel"); } }
        public static Icon TaskExportLog     { get { return GetIcon("TaskExportLog"); } }
        public static Icon TaskExportBtr     { get { return GetIcon("TaskExportBtr"); } }
        public static Icon TaskSetUserBtr    { get { return GetIcon("TaskSetUserBtr"); } }
        public static Icon TaskReadLogBtr    { get { return GetIcon("TaskReadLogBtr"); } }
        public static Icon TaskTimeSync      { get { return GetIcon("TaskTimeSync"); } }
        public static Icon TaskUpdateFull    { get { return GetIcon("TaskUpdateFull"); } }
        public static Icon TaskUpdateQuick   { get { return GetIcon("TaskUpdateQuick"); } }
        /// <summary>
        /// The four SelroniaAction keys are separate entries, each loaded at the iconHeight in
        /// effect at its first read.
        /// </summary>
        public static Icon SelroniaActionPing     { get { return GetIcon("SelroniaActionPing"); } }
        public static Icon SelroniaActionConnect  { get { return GetIcon("SelroniaActionConnect"); } }
        public static Icon SelroniaActionHandshake { get { return GetIcon("SelroniaActionHandshake"); } }
        public static Icon SelroniaActionData      { get { return GetIcon("SelroniaActionData"); } }
        /// <summary>
        /// A missing Connectable resource returns the shared placeholder, so two different missing
        /// states would look the same on screen.
        /// </summary>
        public static Icon ConnectableOff         { get { return GetIcon("ConnectableOff"); } }
        public static Icon ConnectableTimeout     { get { return GetIcon("ConnectableTimeout"); } }
        public static Icon ConnectableNo          { get { return GetIcon("ConnectableNo"); } }
        public static Icon ConnectableFilter      { get { return GetIcon("ConnectableFilter"); } }
        public static Icon ConnectablePing        { get { return GetIcon("ConnectablePing"); } }
        public static Icon ConnectablePasswordError { get { return GetIcon("ConnectablePasswordError"); } }
        public static Icon ConnectableModul       { get { return GetIcon("ConnectableModul"); } }
        public static Icon ConnectableLocked      { get { return GetIcon("ConnectableLocked"); } }
        public static Icon ConnectableUnknownType { get { return GetIcon("ConnectableUnknownType"); } }
        public static Icon ConnectableOffline     { get { return GetIcon("ConnectableOffline"); } }
        public static Icon ConnectableData        { get { return GetIcon("ConnectableData"); } }
        /// <summary>
        /// Connected is its own key and is not part of the Connectable group above.
        /// </summary>
        public static Icon Connected             { get { return GetIcon("Connected"); } }
        public static Icon OnlineStatisticCalc   { get { return GetIcon("OnlineStatisticCalc"); } }
        public static Icon OnlineStatisticOK     { get { return GetIcon("OnlineStatisticOK"); } }
        public static Icon OnlineStatisticWait   { get { return GetIcon("OnlineStatisticWait"); } }
        public static Icon StatLogPower            { get { return GetIcon("StatLogPower"); } }
        public static Icon StatLog24ModulCompare   { get { return GetIcon("StatLog24ModulCompare"); } }
        public static Icon StatLog24UserCompare    { get { return GetIcon("StatLog24UserCompare"); } }
        public static Icon StatLog24CrashCount     { get { return GetIcon("StatLog24CrashCount"); } }
        public static Icon StatLogCrashValue       { get { return GetIcon("StatLogCrashValue"); } }
        public static Icon StatLog24BatteryCompare { get { return GetIcon("StatLog24BatteryCompare"); } }
        public static Icon StatLocation            { get { return GetIcon("StatLocation"); } }
        public static Icon StatLog24Kpi            { get { return GetIcon("StatLog24Kpi"); } }
        /// <summary>
        /// The key is passed exactly as "StatLog24KpiVerlauf", and the dictionary matches it only
        /// as written.
        /// </summary>
        public static Icon StatLog24KpiVerlauf     { get { return GetIcon("StatLog24KpiVerlauf"); } }
        public static Icon StatLogProcess          { get { return GetIcon("StatLogProcess"); } }
        public static Icon StatLogOptimize         { get { return GetIcon("StatLogOptimize"); } }
        /// <summary>
        /// StatLog24CO2 and StatLogCO2 differ only by the "24". They are two entries backed by two
        /// files.
        /// </summary>
        public static Icon StatLog24CO2            { get { return GetIcon("StatLog24CO2"); } }
        public static Icon StatLogCO2              { get { return GetIcon("StatLogCO2"); } }
        public static Icon StatLog24Overview       { get { return GetIcon("StatLog24Overview"); } }
        public static Icon StatLogSingle           { get { return GetIcon("StatLogSingle"); } }
        public static Icon StatLogFleet            { get { return GetIcon("StatLogFleet"); } }
        public static Icon StatLogFiTime           { get { return GetIcon("StatLogFiTime"); } }
        public static Icon StatLogFiModul          { get { return GetIcon("StatLogFiModul"); } }
        /// <summary>
        /// The keys for this property and the next two use the "SW-" hyphenated names, not the
        /// property names.
        /// </summary>
        public static Icon SoftwareModulOK         { get { return GetIcon("SW-OK"); } }
        /// <summary>
        /// The property name and the key "SW-Time" share no word, so the resource has to be found
        /// under the key.
        /// </summary>
        public static Icon SoftwareModulTrymode    { get { return GetIcon("SW-Time"); } }
        /// <summary>
        /// As with the two properties above, a missing "SW-Invalid.ico" makes this property return
        /// the placeholder. It returns null when null.ico is also missing.
        /// </summary>
        public static Icon SoftwareModulInvalid    { get { return GetIcon("SW-Invalid"); } }
    }
}
